/*
 * A connectivity check: executePrivate sets a fixed success message in AV8response, and each entry
 * point returns that string. resttestsvc_services serves it as a POST endpoint at "/" with a JSON
 * body; it runs a worker on the service's own context. webExecute handles direct web requests: it
 * makes sure a session cookie exists, then reads the first request parameter before running. The
 * constructor used decides IsMain, and cleanup closes the context's connections only when IsMain
 * is true.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.ServiceModel;
namespace GeneXus.Programs {
   public class resttestsvc : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("WorkWithPlusDS", true);
         initialize();
         // A fresh session cookie is issued only when none is present, so that the decrypt below
         // always has a value to read.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Encryption.Crypto.GetEncryptionKey( ), Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is recovered from the cookie with the server key, reversing the Encrypt64 above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Encryption.Crypto.GetServerKey( ));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "response");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV8response = gxfirstwebparm;
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Used for standalone runs: it builds and owns a new context, so cleanup will close its
      /// connections.
      /// </summary>
      public resttestsvc( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Borrows the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public resttestsvc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_response )
      {
         // The output is reset before running, so a stale value from an earlier call on the same
         // object is never returned.
         this.AV8response = "" ;
         initialize();
         executePrivate();
         aP0_response=this.AV8response;
      }

      public string executeUdp( )
      {
         // The out value goes to a field, and AV8response holds the same string, so returning it
         // gives the caller that result.
         execute(out aP0_response);
         return AV8response ;
      }

      public void executeSubmit( out string aP0_response )
      {
         resttestsvc objresttestsvc;
         // The background work runs on a separate instance that gets its own initial configuration
         // from this context.
         objresttestsvc = new resttestsvc();
         objresttestsvc.AV8response = "" ;
         objresttestsvc.context.SetSubmitInitialConfig(context);
         objresttestsvc.initialize();
         Submit( executePrivateCatch,objresttestsvc);
         aP0_response=this.AV8response;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((resttestsvc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged and then rethrown to Submit's background worker; the caller of
            // executeSubmit has already returned and does not see it.
            throw;
         }
      }

      /// <summary>
      /// No data is read; the result is always the constant message, which makes the call a pure
      /// reachability test.
      /// </summary>
      void executePrivate( )
      {
         AV8response = "SUCCESS - URL Rewrite and REST services up and running ok!";
         // Any redirect that is pending is carried out, and wjLoc is cleared afterwards so it is
         // not applied a second time.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXKey = "" ;
         gxfirstwebparm = "" ;
         AV8response = "" ;
         context.Gx_err = 0 ;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private string AV8response ;
      private string aP0_response ;
   }

   [ServiceContract(Namespace = "GeneXus.Programs.resttestsvc_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class resttestsvc_services : GxRestService
   {
      [OperationContract(Name = "RESTTestSVC")]
      [WebInvoke(Method =  "POST" ,BodyStyle =  WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( out string response )
      {
         response = "" ;
         try
         {
            // If header processing refuses the call, the method returns early and the response
            // stays empty.
            if ( ! ProcessHeaders("resttestsvc") )
            {
               return  ;
            }
            resttestsvc worker = new resttestsvc(context);
            worker.IsMain = RunAsMain;
            worker.execute(out response );
            worker.cleanup();
         }
         catch ( Exception e )
         {
            // Errors are passed to WebException rather than rethrown, and the finally block still
            // runs Cleanup.
            WebException(e);
         }
         finally
         {
             Cleanup();
         }
      }

   }

}
