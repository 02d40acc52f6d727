using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads the system pool name from the Parametro row with id 1, or returns a fixed default when
	/// that value is missing or blank.
	/// </summary>
	public class obternomepoolsistema : GXProcedure {
		/// <summary>
		/// This constructor builds its own context and becomes the main procedure, so cleanup
		/// closes its connections.
		/// </summary>
		public obternomepoolsistema( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		/// <summary>
		/// This constructor shares the caller's context, so its connections stay open after
		/// cleanup.
		/// </summary>
		public obternomepoolsistema( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The output is reset before initialize, so a failed lookup returns the default name and
		/// never a previous value.
		/// </summary>
		public void execute( out string aP0_NomePool )
		{
			this.AV8NomePool = "" ;
			initialize();
			executePrivate();
			aP0_NomePool=this.AV8NomePool;
		}

		public string executeUdp( )
		{
			execute(out aP0_NomePool);
			return AV8NomePool ;
		}

		/// <summary>
		/// The submitted copy gets its own context and fields. The out value is read from this
		/// instance, not from the background run, so it never carries that run's result.
		/// </summary>
		public void executeSubmit( out string aP0_NomePool )
		{
			obternomepoolsistema objobternomepoolsistema;
			objobternomepoolsistema = new obternomepoolsistema();
			objobternomepoolsistema.AV8NomePool = "" ;
			objobternomepoolsistema.context.SetSubmitInitialConfig(context);
			objobternomepoolsistema.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobternomepoolsistema) ;
			aP0_NomePool=this.AV8NomePool;
		}

		/// <summary>
		/// The failure is written to the event log and then rethrown, so it still reaches the
		/// submit machinery instead of being swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obternomepoolsistema)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The loop body runs at most once. The break keeps only the first row, and when no row
		/// exists the status is already 101, so the stored value stays empty.
		/// </summary>
		void executePrivate( )
		{
			AV9ParametroNomePoolPoS = "" ;
			/* Using cursor P002D2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002D2_A23ParametroId[0] ;
				A57ParametroNomePoolSistema = P002D2_A57ParametroNomePoolSistema[0] ;
				AV9ParametroNomePoolPoS = A57ParametroNomePoolSistema ;
				break;
			}
			pr_default.close(0);
			// RTrim makes a value of only spaces count as unset, so it falls back to the default
			// rather than returning blanks.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ParametroNomePoolPoS), "")==0 )
			{
				AV8NomePool = "MivinoPoS" ;
			}
			else
			{
				AV8NomePool = AV9ParametroNomePoolPoS ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context. A caller that
		/// passed its context keeps its connections open.
		/// </summary>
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
			AV8NomePool = "" ;
			AV9ParametroNomePoolPoS = "" ;
			scmdbuf = "" ;
			// Each buffer holds a single slot because the cursor copies one row at a time into
			// index 0.
			P002D2_A23ParametroId = new long[1] ;
			P002D2_A57ParametroNomePoolSistema = new string[] {""} ;
			A57ParametroNomePoolSistema = "" ;
			// The buffer order here must match the column order in getResults. Buffer 0 takes
			// column 1 and buffer 1 takes column 2.
			pr_default = new DataStoreProvider(context, new obternomepoolsistema__default(),
				new Object[][] {
					new Object[] {
					P002D2_A23ParametroId, P002D2_A57ParametroNomePoolSistema
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8NomePool ;
		private string AV9ParametroNomePoolPoS ;
		private long A23ParametroId ;
		private string A57ParametroNomePoolSistema ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002D2_A23ParametroId ;
		private string[] P002D2_A57ParametroNomePoolSistema ;
		private string aP0_NomePool ;
	}

	public class obternomepoolsistema__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		/// <summary>
		/// The static array is built on first use and then shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P002D2", "SELECT ParametroId, ParametroNomePoolSistema FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only cursor 0 exists. Any other number leaves the buffers unchanged.
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

	/// <summary>
	/// Runs the external pool-stop program from the updater folder, passing the pool name as its
	/// only argument. It logs each step under code 999.
	/// </summary>
	public class pararpoolinterno : GXProcedure
	{
		public pararpoolinterno( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public pararpoolinterno( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_NomePool ,
                             short aP1_TipoSistema ,
                             out string aP2_Retorno ,
                             out string aP3_MensagemErro )
		{
			this.AV10NomePool = aP0_NomePool;
			this.AV14TipoSistema = aP1_TipoSistema;
			this.AV12Retorno = "" ;
			this.AV11MensagemErro = "" ;
			initialize();
			executePrivate();
			aP2_Retorno=this.AV12Retorno;
			aP3_MensagemErro=this.AV11MensagemErro;
		}

		/// <summary>
		/// This returns the error message, not the program's return text. The return text comes
		/// back only through the out parameter.
		/// </summary>
		public string executeUdp( string aP0_NomePool ,
                                  short aP1_TipoSistema ,
                                  out string aP2_Retorno )
		{
			execute(aP0_NomePool, aP1_TipoSistema, out aP2_Retorno, out aP3_MensagemErro );
			return AV11MensagemErro ;
		}

		public void executeSubmit( string aP0_NomePool ,
                                   short aP1_TipoSistema ,
                                   out string aP2_Retorno ,
                                   out string aP3_MensagemErro )
		{
			pararpoolinterno objpararpoolinterno;
			objpararpoolinterno = new pararpoolinterno();
			objpararpoolinterno.AV10NomePool = aP0_NomePool;
			objpararpoolinterno.AV14TipoSistema = aP1_TipoSistema;
			objpararpoolinterno.AV12Retorno = "" ;
			objpararpoolinterno.AV11MensagemErro = "" ;
			objpararpoolinterno.context.SetSubmitInitialConfig(context);
			objpararpoolinterno.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objpararpoolinterno) ;
			aP2_Retorno=this.AV12Retorno;
			aP3_MensagemErro=this.AV11MensagemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pararpoolinterno)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9Parametros.Clear();
			AV9Parametros.Add(AV10NomePool, 0);
			GXt_char1 = AV13Comando;
			new obterdiretorioatualizador(context ).execute( out  GXt_char1) ;
			// The folder from obterdiretorioatualizador is joined directly with
			// "bin\\apararpool.exe", so the folder string has to end with a separator.
			AV13Comando = GXt_char1+"bin\\apararpool.exe";
			// The command and arguments are logged before the shell call, so they are on record
			// even if that call throws.
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "Comando %1", AV13Comando, "", "", "", "", "", "", "", "")) ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&Parametros %1", AV9Parametros.ToXml(false, true, "Collection", ""), "", "", "", "", "", "", "", "")) ;
			AV12Retorno = AV8i4iShell.execute( AV13Comando, AV9Parametros)  ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&Retorno %1", AV12Retorno, "", "", "", "", "", "", "", "")) ;
			// The error message comes from the shell object after the call. It can be filled even
			// when a return text was produced.
			AV11MensagemErro = AV8i4iShell.gxTpr_Errormessage ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&MensagemErro %1", AV11MensagemErro, "", "", "", "", "", "", "", "")) ;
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

		public override void initialize( )
		{
			AV12Retorno = "" ;
			AV11MensagemErro = "" ;
			AV9Parametros = new GxSimpleCollection<string>();
			AV13Comando = "" ;
			GXt_char1 = "" ;
			AV8i4iShell = new Sdti4iShell(context);
			context.Gx_err = 0 ;
		}

		private short AV14TipoSistema ;
		private GxSimpleCollection<string> AV9Parametros ;
		private string AV10NomePool ;
		private string AV12Retorno ;
		private string AV11MensagemErro ;
		private string AV13Comando ;
		private string GXt_char1 ;
		private Sdti4iShell AV8i4iShell ;
		private string aP2_Retorno ;
		private string aP3_MensagemErro ;
	}

	/// <summary>
	/// Returns the file name part of a path, accepting either "\\" or "/" as the separator.
	/// </summary>
	public class obternomearquivo : GXProcedure
	{
		public obternomearquivo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public obternomearquivo( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_CaminhoArquivo ,
                             out string aP1_NomeArquivo )
		{
			this.AV8CaminhoArquivo = aP0_CaminhoArquivo;
			this.AV9NomeArquivo = "" ;
			initialize();
			executePrivate();
			aP1_NomeArquivo=this.AV9NomeArquivo;
		}

		public string executeUdp( string aP0_CaminhoArquivo )
		{
			execute(aP0_CaminhoArquivo, out aP1_NomeArquivo);
			return AV9NomeArquivo ;
		}

		public void executeSubmit( string aP0_CaminhoArquivo ,
                                   out string aP1_NomeArquivo )
		{
			obternomearquivo objobternomearquivo;
			objobternomearquivo = new obternomearquivo();
			objobternomearquivo.AV8CaminhoArquivo = aP0_CaminhoArquivo;
			objobternomearquivo.AV9NomeArquivo = "" ;
			objobternomearquivo.context.SetSubmitInitialConfig(context);
			objobternomearquivo.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobternomearquivo) ;
			aP1_NomeArquivo=this.AV9NomeArquivo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obternomearquivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Turning backslashes into slashes lets a single reverse search find the last
			// separator of either kind.
			AV10CaminhoArquivoInterno = StringUtil.StringReplace( AV8CaminhoArquivo, "\\", "/");
			// For "C:\\dir\\app.zip" the text becomes "C:/dir/app.zip" and the last "/" is at
			// position 7. Taking up to 999 characters from position 8 gives "app.zip". When no
			// separator is found the search yields 0, so the whole string is returned.
			AV9NomeArquivo = StringUtil.Substring( AV10CaminhoArquivoInterno, StringUtil.StringSearchRev( AV10CaminhoArquivoInterno, "/", -1)+1, 999);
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

		public override void initialize( )
		{
			AV9NomeArquivo = "" ;
			AV10CaminhoArquivoInterno = "" ;
			context.Gx_err = 0 ;
		}

		private string AV8CaminhoArquivo ;
		private string AV9NomeArquivo ;
		private string AV10CaminhoArquivoInterno ;
		private string aP1_NomeArquivo ;
	}

	/// <summary>
	/// Returns the system install folder from Parametro row 1, or a fixed default. The folder is
	/// created if it does not exist.
	/// </summary>
	public class obterdiretoriopos : GXProcedure
	{
		public obterdiretoriopos( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public obterdiretoriopos( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out string aP0_Diretorio )
		{
			this.AV8Diretorio = "" ;
			initialize();
			executePrivate();
			aP0_Diretorio=this.AV8Diretorio;
		}

		public string executeUdp( )
		{
			execute(out aP0_Diretorio);
			return AV8Diretorio ;
		}

		public void executeSubmit( out string aP0_Diretorio )
		{
			obterdiretoriopos objobterdiretoriopos;
			objobterdiretoriopos = new obterdiretoriopos();
			objobterdiretoriopos.AV8Diretorio = "" ;
			objobterdiretoriopos.context.SetSubmitInitialConfig(context);
			objobterdiretoriopos.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobterdiretoriopos) ;
			aP0_Diretorio=this.AV8Diretorio;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obterdiretoriopos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11ParametroPathSistema = "" ;
			/* Using cursor P002J2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002J2_A23ParametroId[0] ;
				A55ParametroPathSistema = P002J2_A55ParametroPathSistema[0] ;
				AV11ParametroPathSistema = A55ParametroPathSistema ;
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ParametroPathSistema), "")==0 )
			{
				// The default already ends with a backslash, so it bypasses the trailing-separator
				// check below.
				AV8Diretorio = "C:\\sistemas\\mivinoPos\\" ;
			}
			else
			{
				AV8Diretorio = AV11ParametroPathSistema ;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV8Diretorio, StringUtil.Len( AV8Diretorio), 1), "\\")!=0 )
				{
					AV8Diretorio += "\\";
				}
			}
			// Callers always receive a folder that exists on return, because a missing one is
			// created here.
			AV9Directory.Source = AV8Diretorio;
			if ( ! AV9Directory.Exists() )
			{
				AV9Directory.Create();
			}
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

		public override void initialize( )
		{
			AV8Diretorio = "" ;
			AV11ParametroPathSistema = "" ;
			scmdbuf = "" ;
			P002J2_A23ParametroId = new long[1] ;
			P002J2_A55ParametroPathSistema = new string[] {""} ;
			A55ParametroPathSistema = "" ;
			// The directory object starts from the application's physical path, and Source is set
			// to the real folder later.
			AV9Directory = new GxDirectory(context.GetPhysicalPath( ));
			pr_default = new DataStoreProvider(context, new obterdiretoriopos__default(),
				new Object[][] {
					new Object[] {
					P002J2_A23ParametroId, P002J2_A55ParametroPathSistema
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8Diretorio ;
		private string AV11ParametroPathSistema ;
		private long A23ParametroId ;
		private string A55ParametroPathSistema ;
		private global::GxDirectory AV9Directory ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002J2_A23ParametroId ;
		private string[] P002J2_A55ParametroPathSistema ;
		private string aP0_Diretorio ;
	}

	public class obterdiretoriopos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P002J2", "SELECT ParametroId, ParametroPathSistema FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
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
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}
	}

	/// <summary>
	/// Asks the update server for a newer version and, if one is offered, hands its data to
	/// atualizarsistema for installation.
	/// </summary>
	public class atualizarsistemas : GXProcedure
	{
		public atualizarsistemas( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public atualizarsistemas( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( short aP0_TipoSistema ,
                             Guid aP1_ServidorCodigo ,
                             DateTime aP2_ParametroVersaoDataHora ,
                             out string aP3_MensagemErro )
		{
			this.AV9TipoSistema = aP0_TipoSistema;
			this.AV10ServidorCodigo = aP1_ServidorCodigo;
			this.AV14ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			this.AV16MensagemErro = "" ;
			initialize();
			executePrivate();
			aP3_MensagemErro=this.AV16MensagemErro;
		}

		public string executeUdp( short aP0_TipoSistema ,
                                  Guid aP1_ServidorCodigo ,
                                  DateTime aP2_ParametroVersaoDataHora )
		{
			execute(aP0_TipoSistema, aP1_ServidorCodigo, aP2_ParametroVersaoDataHora, out aP3_MensagemErro);
			return AV16MensagemErro ;
		}

		public void executeSubmit( short aP0_TipoSistema ,
                                   Guid aP1_ServidorCodigo ,
                                   DateTime aP2_ParametroVersaoDataHora ,
                                   out string aP3_MensagemErro )
		{
			atualizarsistemas objatualizarsistemas;
			objatualizarsistemas = new atualizarsistemas();
			objatualizarsistemas.AV9TipoSistema = aP0_TipoSistema;
			objatualizarsistemas.AV10ServidorCodigo = aP1_ServidorCodigo;
			objatualizarsistemas.AV14ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			objatualizarsistemas.AV16MensagemErro = "" ;
			objatualizarsistemas.context.SetSubmitInitialConfig(context);
			objatualizarsistemas.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objatualizarsistemas) ;
			aP3_MensagemErro=this.AV16MensagemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizarsistemas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The query string of the current request decides further down whether the install
			// runs inline or is submitted.
			AV20QueryString = AV19HttpRequest.QueryString;
			GXt_location1 = AV18Location;
			new obterlocationservidor(context ).execute( out  GXt_location1) ;
			AV18Location = GXt_location1;
			// The date-time goes through a temporary because the service call takes it by ref. It
			// is copied back into AV12VersaoDataHora afterwards.
			GXt_dtime2 = AV12VersaoDataHora;
			AV8WebServiceServidor.requisitaratualizacao(AV9TipoSistema, AV10ServidorCodigo.ToString(), AV14ParametroVersaoDataHora, ref AV11VersaoCodigo, ref GXt_dtime2, ref AV15VersaoArquivoDeploy, ref AV13SDTVersoesScripts, ref AV17AtualizacaoId, ref AV16MensagemErro) ;
			AV12VersaoDataHora = GXt_dtime2;
			// An error message from the server ends the run here, before the SOAP status is
			// checked, and nothing is installed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MensagemErro)) )
			{
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - erro=%2", AV23Pgmname, AV16MensagemErro, "", "", "", "", "", "", "")) ;
				cleanup();
				return  ;
			}
			// A transport failure replaces the message with the connection error text, and no
			// install is attempted.
			if ( context.GetSoapErr() != 0 )
			{
				AV16MensagemErro = StringUtil.Format( "Erro ao conectar no servidor: %1", context.GetSoapErrMsg( ), "", "", "", "", "", "", "", "");
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "GetSOAPErr()=%1", AV16MensagemErro, "", "", "", "", "", "", "", "")) ;
			}
			else
			{
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - Vai fazer submit &QueryString=%2", AV23Pgmname, AV20QueryString, "", "", "", "", "", "", "")) ;
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - &VersaoArquivoDeploy=%2 &SDTVersoesScripts=%3", AV23Pgmname, AV15VersaoArquivoDeploy, AV13SDTVersoesScripts.ToJSonString(false), "", "", "", "", "", "")) ;
				// An empty query string runs the install inline, so this call waits for it to
				// finish. Otherwise the install is submitted and this call returns before it
				// completes.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20QueryString)) )
				{
					// Version code, date, deploy file and script list are passed on exactly as the
					// server returned them.
					new atualizarsistema(context ).execute(  AV10ServidorCodigo,  AV17AtualizacaoId,  AV11VersaoCodigo,  AV12VersaoDataHora,  AV9TipoSistema,  AV15VersaoArquivoDeploy,  AV13SDTVersoesScripts) ;
				}
				else
				{
					new atualizarsistema(context ).executeSubmit( AV10ServidorCodigo, AV17AtualizacaoId, AV11VersaoCodigo, AV12VersaoDataHora, AV9TipoSistema, AV15VersaoArquivoDeploy, AV13SDTVersoesScripts);
				}
			}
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

		public override void initialize( )
		{
			AV16MensagemErro = "" ;
			AV20QueryString = "" ;
			AV19HttpRequest = new GxHttpRequest( context);
			AV18Location = new GxLocation();
			GXt_location1 = new GxLocation();
			AV8WebServiceServidor = new SdtWebServiceServidor(context);
			AV11VersaoCodigo = "" ;
			AV12VersaoDataHora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV15VersaoArquivoDeploy = "" ;
			AV13SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "SDTVersoesScripts.VersaoScript", "AtualizadorVersao");
			AV23Pgmname = "" ;
			/* GeneXus formulas. */
			AV23Pgmname = "AtualizarSistemas";
			context.Gx_err = 0 ;
		}

		private short AV9TipoSistema ;
		private long AV17AtualizacaoId ;
		private string AV23Pgmname ;
		private DateTime AV14ParametroVersaoDataHora ;
		private DateTime AV12VersaoDataHora ;
		private DateTime GXt_dtime2 ;
		private string AV16MensagemErro ;
		private string AV20QueryString ;
		private string AV11VersaoCodigo ;
		private string AV15VersaoArquivoDeploy ;
		private Guid AV10ServidorCodigo ;
		private string aP3_MensagemErro ;
		private GeneXus.Http.Server.GxHttpRequest AV19HttpRequest ;
		private GeneXus.Utils.GxLocation AV18Location ;
		private GeneXus.Utils.GxLocation GXt_location1 ;
		private GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> AV13SDTVersoesScripts ;
		private SdtWebServiceServidor AV8WebServiceServidor ;
	}

	/// <summary>
	/// Returns the updater's own folder from Parametro row 1, or a fixed default. The folder is
	/// created if missing.
	/// </summary>
	public class obterdiretorioatualizadoratualizador : GXProcedure
	{
		public obterdiretorioatualizadoratualizador( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public obterdiretorioatualizadoratualizador( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( out string aP0_Diretorio )
		{
			this.AV8Diretorio = "" ;
			initialize();
			executePrivate();
			aP0_Diretorio=this.AV8Diretorio;
		}

		public string executeUdp( )
		{
			execute(out aP0_Diretorio);
			return AV8Diretorio ;
		}

		public void executeSubmit( out string aP0_Diretorio )
		{
			obterdiretorioatualizadoratualizador objobterdiretorioatualizadoratualizador;
			objobterdiretorioatualizadoratualizador = new obterdiretorioatualizadoratualizador();
			objobterdiretorioatualizadoratualizador.AV8Diretorio = "" ;
			objobterdiretorioatualizadoratualizador.context.SetSubmitInitialConfig(context);
			objobterdiretorioatualizadoratualizador.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobterdiretorioatualizadoratualizador) ;
			aP0_Diretorio=this.AV8Diretorio;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obterdiretorioatualizadoratualizador)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9ParametroPathAtualizador = "" ;
			/* Using cursor P002K2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23ParametroId = P002K2_A23ParametroId[0] ;
				A56ParametroPathAtualizador = P002K2_A56ParametroPathAtualizador[0] ;
				AV9ParametroPathAtualizador = A56ParametroPathAtualizador ;
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ParametroPathAtualizador), "")==0 )
			{
				AV8Diretorio = "C:\\sistemas\\atualizadoratualizador\\" ;
			}
			else
			{
				// The stored path is used as is. Unlike obterdiretoriopos, no trailing backslash
				// is added, so the stored value must supply one when callers append file names.
				AV8Diretorio = AV9ParametroPathAtualizador ;
			}
			// Callers always receive a folder that exists on return.
			AV10Directory.Source = AV8Diretorio;
			if ( ! AV10Directory.Exists() )
			{
				AV10Directory.Create();
			}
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

		public override void initialize( )
		{
			AV8Diretorio = "" ;
			AV9ParametroPathAtualizador = "" ;
			scmdbuf = "" ;
			P002K2_A23ParametroId = new long[1] ;
			P002K2_A56ParametroPathAtualizador = new string[] {""} ;
			A56ParametroPathAtualizador = "" ;
			AV10Directory = new GxDirectory(context.GetPhysicalPath( ));
			pr_default = new DataStoreProvider(context, new obterdiretorioatualizadoratualizador__default(),
				new Object[][] {
					new Object[] {
					P002K2_A23ParametroId, P002K2_A56ParametroPathAtualizador
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private string scmdbuf ;
		private string AV8Diretorio ;
		private string AV9ParametroPathAtualizador ;
		private long A23ParametroId ;
		private string A56ParametroPathAtualizador ;
		private global::GxDirectory AV10Directory ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002K2_A23ParametroId ;
		private string[] P002K2_A56ParametroPathAtualizador ;
		private string aP0_Diretorio ;
	}

}
