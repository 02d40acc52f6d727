using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// This is the cursor helper that reads the updater folder from settings row 1.
	/// </summary>
	public class obterdiretorioatualizadoratualizador__default : DataStoreHelperBase, IDataStoreHelper {

		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
		   	new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// The cursor definitions are static, so they are built on first use and shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP002K2;
				prmP002K2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P002K2", "SELECT ParametroId, ParametroPathAtualizador FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002K2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Buffer slots follow the SELECT column order: slot 0 receives ParametroId and slot 1 the
		/// path. The provider's arrays must be registered in that same order.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}

		void IDataStoreHelper.setParameters (int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);
	}

	/// <summary>
	/// This is the web entry point. It queues the installer in the background and returns without
	/// waiting for it.
	/// </summary>
	public class atualizarnovaversao : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;

		public override void webExecute( )
		{
			base.context.SetDefaultTheme("WorkWithPlusDS", true);
			initialize();
			// The session cookie must exist before GXKey is decrypted from it, so a fresh one is
			// issued on the first visit.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			if ( (0==GxWebError) )
			{
				executePrivate();
			}
			cleanup();
		}

		public atualizarnovaversao( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public atualizarnovaversao( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			atualizarnovaversao objatualizarnovaversao;
			objatualizarnovaversao = new atualizarnovaversao();
			// The background instance uses its own context, configured from the caller's, rather
			// than the request's context.
			objatualizarnovaversao.context.SetSubmitInitialConfig(context);
			objatualizarnovaversao.initialize();
			Submit( executePrivateCatch,objatualizarnovaversao);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizarnovaversao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and then rethrown, so it is not swallowed on the worker.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// executeSubmit runs the install on a separate instance, so this request can finish
			// while the install is still running.
			new atualizarnovaversaointerno(context ).executeSubmit( );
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
			base.cleanup( );
			// Only an instance that created its own context closes the connections. One given a
			// caller's context leaves them to the caller.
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
			context.Gx_err = 0;
		}

	}

	public class obterlocationservidor : GXProcedure
   {
      private void executePrivate( )
      {
         // This starts from the configured "WebServiceServidor" location. Only the host, base
         // path, port, timeout and CancelOnError are overwritten below.
         AV8Location = SoapParm.getlocation(context, "WebServiceServidor");
         /* Using cursor P002C2 */
         pr_default.execute(0);
         // The query selects only row 1 of Parametro. If that row is absent, the URL stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A23ParametroId = P002C2_A23ParametroId[0];
            A58ParametroUrlAtualizador = P002C2_A58ParametroUrlAtualizador[0];
            AV9ParametroUrlAtualizador = A58ParametroUrlAtualizador;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The raw setting is logged before parsing, so the stored value shows in the log even
         // when parsing yields nothing.
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "Atualizador URL:%1", AV9ParametroUrlAtualizador, "", "", "", "", "", "", "", "")) ;
         AV12URI = AV9ParametroUrlAtualizador;
         AV21GXV2 = 1;
         AV20GXV1 = GxRegex.Matches( AV12URI, "(?:https?:\\/\\/)?([a-zA-Z0-9-.]+)(?::(\\d+))?(\\/.+\\/)?\\/?(.+)?");
         // Only the first match is read, and GeneXus collections are 1-based, so the index starts
         // at 1. An empty URL yields no match, which leaves Host empty and Port 0.
         while ( AV21GXV2 <= AV20GXV1.Count )
         {
            AV13RegExMatch = ((GxRegexMatch)AV20GXV1.Item(AV21GXV2));
            AV22Host = AV13RegExMatch.Groups.Item(1);
            // A missing port group converts to 0, and the check below turns that into 80. Unlike
            // obterdadosurl, an https scheme does not select 443 here. A port above 32767 does not
            // fit in a short, and the decimal conversion throws.
            AV16Port = (short)(Math.Round(NumberUtil.Val( AV13RegExMatch.Groups.Item(2), "."), 18, MidpointRounding.ToEven));
            AV15BaseUrl = AV13RegExMatch.Groups.Item(3);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // This handles both an absent port and an explicit 0.
         if ( AV16Port <= 0 )
         {
            AV16Port = 80;
         }
         // The timeout is fixed at 600 whatever the stored URL says.
         AV14Timeout = 600;
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "Atualizador Host:%1, BaseUrl:%2, Port:%3, TimeOut:%4", AV22Host, AV15BaseUrl, StringUtil.LTrimStr( (decimal)(AV16Port), 4, 0), StringUtil.LTrimStr( (decimal)(AV14Timeout), 4, 0), "", "", "", "", "")) ;
         AV8Location.Host = AV22Host;
         AV8Location.BaseUrl = AV15BaseUrl;
         AV8Location.Port = (int)AV16Port;
         AV8Location.Timeout = AV14Timeout;
         AV8Location.CancelOnError = 2;
         cleanup();
      }

      public obterlocationservidor( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterlocationservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out GeneXus.Utils.GxLocation aP0_Location )
      {
         this.AV8Location = new GeneXus.Utils.GxLocation() ;
         initialize();
         executePrivate();
         aP0_Location=this.AV8Location;
      }

      public GeneXus.Utils.GxLocation executeUdp( )
      {
         execute(out aP0_Location);
         return AV8Location ;
      }

      public void executeSubmit( out GeneXus.Utils.GxLocation aP0_Location )
      {
         obterlocationservidor objobterlocationservidor;
         objobterlocationservidor = new obterlocationservidor();
         objobterlocationservidor.AV8Location = new GeneXus.Utils.GxLocation() ;
         objobterlocationservidor.context.SetSubmitInitialConfig(context);
         objobterlocationservidor.initialize();
         Submit( executePrivateCatch,objobterlocationservidor);
         aP0_Location=this.AV8Location;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterlocationservidor)stateInfo).executePrivate();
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
         AV8Location = new GeneXus.Utils.GxLocation();
         scmdbuf = "";
         P002C2_A23ParametroId = new long[1] ;
         P002C2_A58ParametroUrlAtualizador = new String[] {""} ;
         A58ParametroUrlAtualizador = "";
         AV9ParametroUrlAtualizador = "";
         AV12URI = "";
         AV20GXV1 = new GxUnknownObjectCollection();
         AV13RegExMatch = new GxRegexMatch();
         AV22Host = "";
         AV15BaseUrl = "";
         pr_default = new DataStoreProvider(context, new obterlocationservidor__default(),
            new Object[][] {
                new Object[] {
               P002C2_A23ParametroId, P002C2_A58ParametroUrlAtualizador
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16Port ;
      private short AV14Timeout ;
      private int AV21GXV2 ;
      private long A23ParametroId ;
      private String scmdbuf ;
      private String AV22Host ;
      private String A58ParametroUrlAtualizador ;
      private String AV9ParametroUrlAtualizador ;
      private String AV12URI ;
      private String AV15BaseUrl ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002C2_A23ParametroId ;
      private String[] P002C2_A58ParametroUrlAtualizador ;
      private GeneXus.Utils.GxLocation aP0_Location ;
      private GeneXus.Utils.GxLocation AV8Location ;
      private GxRegexMatch AV13RegExMatch ;
      private GxUnknownObjectCollection AV20GXV1 ;
   }

   public class obterlocationservidor__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002C2;
            prmP002C2 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P002C2", "SELECT ParametroId, ParametroUrlAtualizador FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002C2, 1,GxCacheFrequency.OFF ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters (int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);
   }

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
         AV14UrlServico = StringUtil.StringReplace( StringUtil.StringReplace( AV10CaminhoURL, "https://", ""), "http://", "");
         AV16Separador = (short)(StringUtil.StringSearch( AV14UrlServico, "/", 1));
         AV15SeparadorFinal = (short)(StringUtil.StringSearchRev( AV14UrlServico, "/", -1));
         AV11Host = StringUtil.Substring( AV14UrlServico, 1, AV16Separador-1);
         // When there is a single slash, as in "srv/arq.zip", there is no base path and everything
         // after the slash is the file.
         if ( AV16Separador == AV15SeparadorFinal )
         {
            AV8BaseUrl = "";
            // The file part is capped at 999 characters.
            AV9CaminhoArquivo = StringUtil.Substring( AV14UrlServico, AV16Separador+1, 999);
         }
         else
         {
            // BaseUrl keeps both the leading and the trailing slash. In the example above it runs
            // from 9 to 16, giving "/app/ws/", and the file part is "arq.zip".
            AV8BaseUrl = StringUtil.Substring( AV14UrlServico, AV16Separador, AV15SeparadorFinal-AV16Separador+1);
            AV9CaminhoArquivo = StringUtil.Substring( AV14UrlServico, AV15SeparadorFinal+1, 999);
         }
         if ( StringUtil.Contains( AV11Host, ":") )
         {
            AV12Porta = (short)(((Math.Round(NumberUtil.Val( GxRegex.Split(AV11Host, ":").GetString(2), "."), 18, MidpointRounding.ToEven))));
            AV11Host = GxRegex.Split(AV11Host, ":").GetString(1);
         }
         cleanup();
      }

      public obterdadosurl( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterdadosurl( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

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

   public class obterdiretoriotemporario : GXProcedure
   {
      private void executePrivate( )
      {
         // This is a fixed folder ending in a backslash, so callers can append file names to it.
         // It is created when missing.
         AV8Diretorio = "C:\\sistemas\\temp\\";
         AV9Directory.Source = AV8Diretorio;
         if ( ! AV9Directory.Exists() )
         {
            AV9Directory.Create();
         }
         cleanup();
      }

      public obterdiretoriotemporario( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterdiretoriotemporario( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( out string aP0_Diretorio )
      {
         this.AV8Diretorio = "" ;
         initialize();
         executePrivate();
         aP0_Diretorio=this.AV8Diretorio;
      }

      public String executeUdp( )
      {
         execute(out aP0_Diretorio);
         return AV8Diretorio ;
      }

      public void executeSubmit( out string aP0_Diretorio )
      {
         obterdiretoriotemporario objobterdiretoriotemporario;
         objobterdiretoriotemporario = new obterdiretoriotemporario();
         objobterdiretoriotemporario.AV8Diretorio = "" ;
         objobterdiretoriotemporario.context.SetSubmitInitialConfig(context);
         objobterdiretoriotemporario.initialize();
         Submit( executePrivateCatch,objobterdiretoriotemporario);
         aP0_Diretorio=this.AV8Diretorio;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterdiretoriotemporario)stateInfo).executePrivate();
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
         AV8Diretorio = "";
         AV9Directory = new GxDirectory(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private String AV8Diretorio ;
      private String aP0_Diretorio ;
      private GxDirectory AV9Directory ;
   }

}
