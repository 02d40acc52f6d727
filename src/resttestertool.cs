/*
 * Checks whether REST services and URL rewriting respond in this application. It sends a POST to
 * rest/resttestsvc/ under the current script path. If the reply contains SUCCESS, the reply is
 * echoed to the HTTP response; otherwise a fixed error line is written. webExecute prepares the
 * session cookie and key and reads the first parameter before it calls executePrivate. initialize
 * must run before executePrivate, because it creates the client, request and response objects that
 * executePrivate uses.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
	public class resttestertool : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		short gxcookieaux;
		short nGotPars ;
		short GxWebError;
		String GXKey , gxfirstwebparm ;
		string AV9result ;
		bool entryPointCalled;
		bool toggleJsOutput;

		GxHttpClient AV8httpclient ;
		GxHttpRequest AV11httprequest ;
		GxHttpResponse AV10httpresponse ;
		public override void webExecute( )
		{
			context.SetDefaultTheme("WorkWithPlusDS", true);
			this.initialize();
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// With no session cookie present, one is created that holds the encryption key
				// encrypted with the server key; the next step decrypts it back into GXKey.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( ) ;
				toggleJsOutput = isJsOutputEnabled( );
			}
			if ( (0==GxWebError) )
			{
				this.executePrivate();
			}
			cleanup();
		}

		public resttestertool( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public resttestertool( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			resttestertool objresttestertool;
			objresttestertool = new resttestertool();
			objresttestertool.context.SetSubmitInitialConfig(context);
			objresttestertool.initialize();
			// Runs a separate instance through Submit with a copy of this context's submit
			// settings, so the caller does not wait for the HTTP round trip.
			Submit( executePrivateCatch,objresttestertool);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{    ((resttestertool)stateInfo).executePrivate();
			}
			catch (Exception e)
			{				GXUtil.SaveToEventLog("Design", e);
				// Rethrows after logging, to Submit's background worker; the caller of executeSubmit
				// has already returned and does not see it.
				throw;
			}
		}

		void executePrivate( )
		{
			AV8httpclient.Host = "localhost";
			// The base URL is the incoming request's script path, so the call reaches this same
			// application on localhost over plain HTTP.
			AV8httpclient.BaseURL = AV11httprequest.ScriptPath;
			AV8httpclient.AddHeader("Content-Type", "application/json");
			AV8httpclient.Secure = 0;
			AV8httpclient.Execute("POST", "rest/resttestsvc/");
			AV9result = AV8httpclient.ToString();
			// StringSearch gives a 1-based position, or 0 when not found, so a reply with SUCCESS
			// anywhere in it passes.
			if ( StringUtil.StringSearch( AV9result, "SUCCESS", 1) > 0 )
			{
				AV10httpresponse.AddString(AV9result);
			}
			else
			{
				AV10httpresponse.AddString("ERROR - URL Rewrite or REST services not working");
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// webExecute calls cleanup again after this returns.
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			base.cleanup( );
			// Only an instance built by the parameterless constructor owns its context, so only it
			// closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV8httpclient = new GxHttpClient( context);
			AV11httprequest = new GxHttpRequest( context);
			AV9result = "";
			AV10httpresponse = new GxHttpResponse( context);
			context.Gx_err = 0;
		}

	}

}
