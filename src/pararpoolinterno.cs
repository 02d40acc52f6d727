/*
 * Stops a named pool by running an external program from the updater's directory, and returns that
 * program's output and error text. execute copies the inputs, resets the outputs, builds fresh
 * working objects in initialize and then runs executePrivate. executePrivate derives the program
 * path, passes the pool name as the only argument through Sdti4iShell, and logs the command,
 * arguments, output and error through logatualizacao. executeSubmit instead prepares a separate
 * instance with its own context and hands it to Submit, which runs executePrivateCatch.
 */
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
		/// Returns the error text and delivers the program output through aP2_Retorno.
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
			// The copy gets the caller's submit settings before initialize, and
			// executePrivateCatch runs on that copy, not on this instance.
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
				// The exception is logged first; the bare throw then rethrows it with its original
				// stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared first so the argument list holds exactly the pool name.
			AV9Parametros.Clear();
			AV9Parametros.Add(AV10NomePool, 0);
			GXt_char1 = AV13Comando;
			new obterdiretorioatualizador(context ).execute( out  GXt_char1) ;
			AV13Comando = GXt_char1+"bin\\apararpool.exe";
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "Comando %1", AV13Comando, "", "", "", "", "", "", "", "")) ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&Parametros %1", AV9Parametros.ToXml(false, true, "Collection", ""), "", "", "", "", "", "", "", "")) ;
			// The output comes from the return value, while the error text is read from the same
			// Sdti4iShell object after execute has finished.
			AV12Retorno = AV8i4iShell.execute( AV13Comando, AV9Parametros)  ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&Retorno %1", AV12Retorno, "", "", "", "", "", "", "", "")) ;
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

}
