/*
 * Turns a URL into a configured GxHttpClient plus the file path part of that URL. obterdadosurl
 * splits the URL into a secure flag, host, port, base URL and path. executePrivate copies the
 * first four onto the client, and the path is returned unchanged. No request is sent here.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public class obterhttpclienturl : GXProcedure
   {
      public obterhttpclienturl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterhttpclienturl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the client created here with a new one, so the client handed back is
      /// the one built in initialize and then configured in executePrivate.
      /// </summary>
      public void execute( string aP0_CaminhoURL ,
                           out GxHttpClient aP1_HttpClient ,
                           out string aP2_CaminhoArquivo )
      {
         this.AV9CaminhoURL = aP0_CaminhoURL;
         this.AV8HttpClient = new GxHttpClient( context) ;
         this.AV14CaminhoArquivo = "" ;
         initialize();
         executePrivate();
         aP1_HttpClient=this.AV8HttpClient;
         aP2_CaminhoArquivo=this.AV14CaminhoArquivo;
      }

      /// <summary>
      /// Returns the file path and gives the configured client through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_CaminhoURL ,
                                out GxHttpClient aP1_HttpClient )
      {
         execute(aP0_CaminhoURL, out aP1_HttpClient, out aP2_CaminhoArquivo);
         return AV14CaminhoArquivo ;
      }

      public void executeSubmit( string aP0_CaminhoURL ,
                                 out GxHttpClient aP1_HttpClient ,
                                 out string aP2_CaminhoArquivo )
      {
         obterhttpclienturl objobterhttpclienturl;
         objobterhttpclienturl = new obterhttpclienturl();
         objobterhttpclienturl.AV9CaminhoURL = aP0_CaminhoURL;
         objobterhttpclienturl.AV8HttpClient = new GxHttpClient( context) ;
         objobterhttpclienturl.AV14CaminhoArquivo = "" ;
         objobterhttpclienturl.context.SetSubmitInitialConfig(context);
         objobterhttpclienturl.initialize();
         Submit( executePrivateCatch,objobterhttpclienturl);
         aP1_HttpClient=this.AV8HttpClient;
         aP2_CaminhoArquivo=this.AV14CaminhoArquivo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterhttpclienturl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Programs.obterdadosurl(context ).execute(  AV9CaminhoURL, out  AV12Seguro, out  AV11Host, out  AV13Porta, out  AV10BaseUrl, out  AV14CaminhoArquivo) ;
         // The client takes a short flag rather than a bool, so a secure URL sets 1 and any other
         // sets 0.
         AV8HttpClient.Secure = (short)(AV12Seguro ? 1 : 0) ;
         AV8HttpClient.Host = AV11Host;
         // Host, port and base URL are copied exactly as obterdadosurl returned them, with no
         // checks, so an empty host or a zero port reaches the client as is.
         AV8HttpClient.Port = AV13Porta;
         AV8HttpClient.BaseURL = AV10BaseUrl;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the text outputs to empty so that nothing from an earlier run on this instance
      /// carries over into them.
      /// </summary>
      public override void initialize( )
      {
         AV8HttpClient = new GxHttpClient(context);
         AV14CaminhoArquivo = "";
         AV11Host = "";
         AV10BaseUrl = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13Porta ;
      private bool AV12Seguro ;
      private string AV9CaminhoURL ;
      private string AV14CaminhoArquivo ;
      private string AV11Host ;
      private string AV10BaseUrl ;
      private GxHttpClient aP1_HttpClient ;
      private string aP2_CaminhoArquivo ;
      private GxHttpClient AV8HttpClient ;
   }

}
