/*
 * Starts a named pool by running the updater's ainiciarpool.exe through a shell object, passing
 * the pool name as its single argument. execute stores the inputs, initialize resets the fields,
 * and executePrivate builds the command path, runs it and returns both the process output and the
 * shell's error message. Each step writes its value to the update log, so the command, arguments,
 * output and error of every run can be traced there.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class iniciarpoolinterno : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public iniciarpoolinterno( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public iniciarpoolinterno( IGxContext context )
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

		public string executeUdp( string aP0_NomePool ,
                                  short aP1_TipoSistema ,
                                  out string aP2_Retorno )
		{
			// Returns the error message, while the shell output comes back through aP2_Retorno.
			execute(aP0_NomePool, aP1_TipoSistema, out aP2_Retorno, out aP3_MensagemErro );
			return AV11MensagemErro ;
		}

		public void executeSubmit( string aP0_NomePool ,
                                   short aP1_TipoSistema ,
                                   out string aP2_Retorno ,
                                   out string aP3_MensagemErro )
		{
			iniciarpoolinterno objiniciarpoolinterno;
			objiniciarpoolinterno = new iniciarpoolinterno();
			objiniciarpoolinterno.AV10NomePool = aP0_NomePool;
			objiniciarpoolinterno.AV14TipoSistema = aP1_TipoSistema;
			objiniciarpoolinterno.AV12Retorno = "" ;
			objiniciarpoolinterno.AV11MensagemErro = "" ;
			objiniciarpoolinterno.context.SetSubmitInitialConfig(context);
			objiniciarpoolinterno.initialize();
			// Queues executePrivateCatch on a separate instance that carries the caller's submit
			// settings, and returns without waiting for the pool to start.
			Submit( new System.Action<object>( executePrivateCatch ),objiniciarpoolinterno) ;
			aP2_Retorno=this.AV12Retorno;
			aP3_MensagemErro=this.AV11MensagemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((iniciarpoolinterno)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Clearing first leaves the pool name as the only argument, since the collection is
			// created once in initialize.
			AV9Parametros.Clear();
			AV9Parametros.Add(AV10NomePool, 0);
			GXt_char1 = AV13Comando;
			new obterdiretorioatualizador(context ).execute( out  GXt_char1) ;
			// The directory is joined by plain concatenation, so it must end with a separator:
			// "X\" gives "X\bin\ainiciarpool.exe".
			AV13Comando = GXt_char1+"bin\\ainiciarpool.exe";
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "Comando %1", AV13Comando, "", "", "", "", "", "", "", "")) ;
			new logatualizacao(context ).execute(  999,  StringUtil.Format( "&Parametros %1", AV9Parametros.ToXml(false, true, "Collection", ""), "", "", "", "", "", "", "", "")) ;
			// Retorno holds what the shell's execute returns; the error text is read from the same
			// shell object right after, so both describe this one run.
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
			// A new shell object on each initialize keeps an earlier run's error message from
			// being read here.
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
