/*
 * Splits a web address into a secure flag, host, port, base path and file part. execute resets the
 * outputs, runs initialize and then executePrivate, and finally copies the fields to the out
 * parameters. executePrivate removes the scheme and cuts the rest at slashes: the host ends at the
 * first slash, the base path runs from the first slash to the last, and the file part follows the
 * last slash. A ":port" suffix is then moved from the host into the port.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class obterdadosurl : GXProcedure
   {
      private void executePrivate( )
      {
         AV12Porta = 80;
         if ( StringUtil.StringSearch( AV10CaminhoURL, "https://", 1) > 0 )
         {
            AV13Seguro = true;
            AV12Porta = 443;
         }
         // Both schemes are removed before the slashes are searched, so the slash positions count
         // from the host's first character.
         AV14UrlServico = StringUtil.StringReplace( StringUtil.StringReplace( AV10CaminhoURL, "https://", ""), "http://", "");
         AV16Separador = (short)(StringUtil.StringSearch( AV14UrlServico, "/", 1));
         AV15SeparadorFinal = (short)(StringUtil.StringSearchRev( AV14UrlServico, "/", -1));
         AV11Host = StringUtil.Substring( AV14UrlServico, 1, AV16Separador-1);
         // With a single slash the first and last positions match. "host/arq.zip" gives 5 and 5,
         // so the host is "host", BaseUrl is empty and the file part is "arq.zip".
         if ( AV16Separador == AV15SeparadorFinal )
         {
            AV8BaseUrl = "";
            AV9CaminhoArquivo = StringUtil.Substring( AV14UrlServico, AV16Separador+1, 999);
         }
         else
         {
            // BaseUrl keeps both the leading and the trailing slash. For "srv:8080/app/ws/arq.zip"
            // it runs from 9 to 16, giving "/app/ws/", and the file part is "arq.zip".
            AV8BaseUrl = StringUtil.Substring( AV14UrlServico, AV16Separador, AV15SeparadorFinal-AV16Separador+1);
            AV9CaminhoArquivo = StringUtil.Substring( AV14UrlServico, AV15SeparadorFinal+1, 999);
         }
         // "srv:8080" gives port 8080 and host "srv", replacing the 80 or 443 chosen earlier. The
         // port goes through a decimal-to-short cast, which throws OverflowException above 32767.
         if ( StringUtil.Contains( AV11Host, ":") )
         {
            // The port is read before the host is cut down, because both reads split the original
            // "host:port" text.
            AV12Porta = (short)(((Math.Round(NumberUtil.Val( GxRegex.Split(AV11Host, ":").GetString(2), "."), 18, MidpointRounding.ToEven))));
            AV11Host = GxRegex.Split(AV11Host, ":").GetString(1);
         }
         cleanup();
      }

      /// <summary>
      /// This constructor creates and owns a new context, so IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public obterdadosurl( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// This constructor shares the caller's context, and IsMain false leaves those connections
      /// open.
      /// </summary>
      public obterdadosurl( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The secure flag and the port are reset here because initialize does not touch them.
      /// Without this, a reused instance would carry them over from the previous call.
      /// </summary>
      public void execute( string aP0_CaminhoURL ,
                           out bool aP1_Seguro ,
                           out String aP2_Host ,
                           out short aP3_Porta ,
                           out String aP4_BaseUrl ,
                           out String aP5_CaminhoArquivo )
      {
         this.AV10CaminhoURL = aP0_CaminhoURL;
         this.AV13Seguro = false ;
         this.AV11Host = "" ;
         this.AV12Porta = 0 ;
         this.AV8BaseUrl = "" ;
         this.AV9CaminhoArquivo = "" ;
         initialize();
         executePrivate();
         aP1_Seguro=this.AV13Seguro;
         aP2_Host=this.AV11Host;
         aP3_Porta=this.AV12Porta;
         aP4_BaseUrl=this.AV8BaseUrl;
         aP5_CaminhoArquivo=this.AV9CaminhoArquivo;
      }

      public String executeUdp( string aP0_CaminhoURL ,
                                out bool aP1_Seguro ,
                                out String aP2_Host ,
                                out short aP3_Porta ,
                                out String aP4_BaseUrl )
      {
         execute(aP0_CaminhoURL, out aP1_Seguro, out aP2_Host, out aP3_Porta, out aP4_BaseUrl, out aP5_CaminhoArquivo);
         return AV9CaminhoArquivo ;
      }

      /// <summary>
      /// The parse runs on a separate instance whose context is configured from this one, with
      /// executePrivateCatch as the work item passed to Submit.
      /// </summary>
      public void executeSubmit( string aP0_CaminhoURL ,
                                 out bool aP1_Seguro ,
                                 out String aP2_Host ,
                                 out short aP3_Porta ,
                                 out String aP4_BaseUrl ,
                                 out String aP5_CaminhoArquivo )
      {
         obterdadosurl objobterdadosurl;
         objobterdadosurl = new obterdadosurl();
         objobterdadosurl.AV10CaminhoURL = aP0_CaminhoURL;
         objobterdadosurl.AV13Seguro = false ;
         objobterdadosurl.AV11Host = "" ;
         objobterdadosurl.AV12Porta = 0 ;
         objobterdadosurl.AV8BaseUrl = "" ;
         objobterdadosurl.AV9CaminhoArquivo = "" ;
         objobterdadosurl.context.SetSubmitInitialConfig(context);
         objobterdadosurl.initialize();
         Submit( executePrivateCatch,objobterdadosurl);
         aP1_Seguro=this.AV13Seguro;
         aP2_Host=this.AV11Host;
         aP3_Porta=this.AV12Porta;
         aP4_BaseUrl=this.AV8BaseUrl;
         aP5_CaminhoArquivo=this.AV9CaminhoArquivo;
      }

      /// <summary>
      /// Logs any failure of the parse to the event log under "Design", then rethrows it with its
      /// original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterdadosurl)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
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

      public override void initialize( )
      {
         AV11Host = "";
         AV8BaseUrl = "";
         AV9CaminhoArquivo = "";
         AV14UrlServico = "";
         context.Gx_err = 0;
      }

      private short AV12Porta ;
      private short AV16Separador ;
      private short AV15SeparadorFinal ;
      private bool AV13Seguro ;
      private String AV10CaminhoURL ;
      private String AV11Host ;
      private String AV8BaseUrl ;
      private String AV9CaminhoArquivo ;
      private String AV14UrlServico ;
      private bool aP1_Seguro ;
      private String aP2_Host ;
      private short aP3_Porta ;
      private String aP4_BaseUrl ;
      private String aP5_CaminhoArquivo ;
   }

}
