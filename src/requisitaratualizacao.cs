/*
 * Given a server code and a date, the procedure finds the version most recently scheduled for that
 * server and checks that the version is active. It then compares that version's code, as text,
 * with the version code of the server's latest update row at situation 2. When the scheduled code
 * is greater, it collects the script commands of active versions dated after the given date, saves
 * and commits a new update row for the server and version, and returns that row's id; otherwise it
 * returns a message. execute and executeUdp fill the fields, call initialize to build the row
 * buffers and the data-store provider, and run executePrivate on this instance; executeSubmit
 * prepares a separate instance and hands it to Submit. executePrivate reads the five cursors of
 * requisitaratualizacao__default by index and always ends in cleanup, with results travelling back
 * through the AV fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Configuration;
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Application;
using System.Data.Common;
using GeneXus.Data;
/// <summary>
/// RequisitarAtualizacao
/// </summary>
namespace GeneXus.Programs {
	/// <summary>
	/// The AV fields hold parameters and working values, the A fields hold the columns of the
	/// current row, and the P001Z arrays are the one-slot buffers that the cursors write into.
	/// </summary>
	public class requisitaratualizacao : GXProcedure {
		/// <summary>
		/// Standalone use: it builds its own context and loads its data stores, and IsMain = true
		/// makes cleanup close that context's connections.
		/// </summary>
		public requisitaratualizacao( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
			return  ;
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and IsMain = false leaves those connections
		/// open at cleanup.
		/// </summary>
		public requisitaratualizacao(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Inputs are copied to fields and outputs are reset. initialize must run before
		/// executePrivate because it creates pr_default and the buffers the cursors fill. Outputs
		/// are read back from the fields after executePrivate returns, including after the early
		/// return that follows a failed save.
		/// </summary>
		public void execute( short aP0_VersaoTipoSistema ,
		                     Guid aP1_ServidorCodigo ,
		                     DateTime aP2_ParametroVersaoDataHora ,
		                     out String aP3_VersaoCodigo ,
		                     out DateTime aP4_VersaoDataHora ,
		                     out string aP5_VersaoUrlArquivoDeploy ,
		                     out GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts ,
		                     out long aP7_AtualizacaoId ,
		                     out string aP8_MensagemErro )
		{
			this.AV15VersaoTipoSistema = aP0_VersaoTipoSistema;
			this.AV19ServidorCodigo = aP1_ServidorCodigo;
			this.AV9ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			this.AV13VersaoCodigo = "" ;
			this.AV14VersaoDataHora = DateTime.MinValue ;
			this.AV10VersaoUrlArquivoDeploy = "" ;
			this.AV12SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "VersaoScript", "TotaliPoSAtualizador") ;
			this.AV16AtualizacaoId = 0 ;
			this.AV8MensagemErro = "" ;
			// initialize resets the output fields again and replaces the collection created just
			// above with a new empty one.
			initialize();
			executePrivate();
			aP3_VersaoCodigo=this.AV13VersaoCodigo;
			aP4_VersaoDataHora=this.AV14VersaoDataHora;
			aP5_VersaoUrlArquivoDeploy=this.AV10VersaoUrlArquivoDeploy;
			aP6_SDTVersoesScripts=this.AV12SDTVersoesScripts;
			aP7_AtualizacaoId=this.AV16AtualizacaoId;
			aP8_MensagemErro=this.AV8MensagemErro;
		}

		/// <summary>
		/// Works like execute but returns the error message. The ninth output goes to the private
		/// field aP8_MensagemErro, since this signature has no parameter for it. An empty return
		/// covers both a created update and the case where no active scheduled version was found.
		/// </summary>
		public String executeUdp(  short aP0_VersaoTipoSistema ,
		                           Guid aP1_ServidorCodigo ,
		                           DateTime aP2_ParametroVersaoDataHora ,
		                           out String aP3_VersaoCodigo ,
		                           out DateTime aP4_VersaoDataHora ,
		                           out string aP5_VersaoUrlArquivoDeploy ,
		                           out GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts ,
		                           out long aP7_AtualizacaoId )
		{
			execute(aP0_VersaoTipoSistema, aP1_ServidorCodigo, aP2_ParametroVersaoDataHora, out aP3_VersaoCodigo, out aP4_VersaoDataHora, out aP5_VersaoUrlArquivoDeploy, out aP6_SDTVersoesScripts, out aP7_AtualizacaoId, out aP8_MensagemErro );
			return AV8MensagemErro ;
		}

		/// <summary>
		/// The work runs on a separate instance built with the parameterless constructor, so it has
		/// its own context and IsMain = true. Its context is configured from this one through
		/// SetSubmitInitialConfig, and initialize runs on it before it is handed to Submit.
		/// </summary>
		public void executeSubmit( short aP0_VersaoTipoSistema ,
		                           Guid aP1_ServidorCodigo ,
		                           DateTime aP2_ParametroVersaoDataHora ,
		                           out String aP3_VersaoCodigo ,
		                           out DateTime aP4_VersaoDataHora ,
		                           out string aP5_VersaoUrlArquivoDeploy ,
		                           out GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts ,
		                           out long aP7_AtualizacaoId ,
		                           out string aP8_MensagemErro )
		{
			requisitaratualizacao objrequisitaratualizacao;
			objrequisitaratualizacao = new requisitaratualizacao();
			objrequisitaratualizacao.AV15VersaoTipoSistema = aP0_VersaoTipoSistema;
			objrequisitaratualizacao.AV19ServidorCodigo = aP1_ServidorCodigo;
			objrequisitaratualizacao.AV9ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			objrequisitaratualizacao.AV13VersaoCodigo = "" ;
			objrequisitaratualizacao.AV14VersaoDataHora = DateTime.MinValue ;
			objrequisitaratualizacao.AV10VersaoUrlArquivoDeploy = "" ;
			objrequisitaratualizacao.AV12SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "VersaoScript", "TotaliPoSAtualizador") ;
			objrequisitaratualizacao.AV16AtualizacaoId = 0 ;
			objrequisitaratualizacao.AV8MensagemErro = "" ;
			objrequisitaratualizacao.context.SetSubmitInitialConfig(context);
			objrequisitaratualizacao.initialize();
			// executePrivateCatch receives the prepared object as its state and runs
			// executePrivate on that object, not on this instance.
			Submit( executePrivateCatch,objrequisitaratualizacao);
			aP3_VersaoCodigo=this.AV13VersaoCodigo;
			aP4_VersaoDataHora=this.AV14VersaoDataHora;
			aP5_VersaoUrlArquivoDeploy=this.AV10VersaoUrlArquivoDeploy;
			aP6_SDTVersoesScripts=this.AV12SDTVersoesScripts;
			aP7_AtualizacaoId=this.AV16AtualizacaoId;
			aP8_MensagemErro=this.AV8MensagemErro;
		}

		/// <summary>
		/// Casts the state back to the procedure and logs any exception under the Design category.
		/// throw; then rethrows it with the original stack trace kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((requisitaratualizacao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// The steps form a chain, each gated on AV18VersaoId still being non-zero: scheduled
		/// version, active check, comparison with the last update, then script collection and
		/// insert. A zero id at any gate ends the run with no message and empty or default outputs.
		/// </summary>
		void executePrivate()
		{
			AV18VersaoId = 0;
			AV13VersaoCodigo = "";
			// Always true here, since the id was just set to zero.
			if ( 0 == AV18VersaoId )
			{
				/* Using cursor P001Z2 */
				pr_default.execute(0, new Object[] {AV19ServidorCodigo});
				// The break after the first row keeps only the newest schedule by
				// AtualizacaoProgramadaAgendamento. With no row for the server, the id stays zero
				// and every later step is skipped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A62AtualizacaoProgramadaServidorId = P001Z2_A62AtualizacaoProgramadaServidorId[0];
					A70AtualizacaoProgramadaServidorCodigo = P001Z2_A70AtualizacaoProgramadaServidorCodigo[0];
					A65AtualizacaoProgramadaAgendamento = P001Z2_A65AtualizacaoProgramadaAgendamento[0];
					A69AtualizacaoProgramadaVersaoCodigo = P001Z2_A69AtualizacaoProgramadaVersaoCodigo[0];
					A63AtualizacaoProgramadaVersaoId = P001Z2_A63AtualizacaoProgramadaVersaoId[0];
					A60AtualizacaoProgramadaId = P001Z2_A60AtualizacaoProgramadaId[0];
					A70AtualizacaoProgramadaServidorCodigo = P001Z2_A70AtualizacaoProgramadaServidorCodigo[0];
					A69AtualizacaoProgramadaVersaoCodigo = P001Z2_A69AtualizacaoProgramadaVersaoCodigo[0];
					AV13VersaoCodigo = A69AtualizacaoProgramadaVersaoCodigo;
					AV18VersaoId = A63AtualizacaoProgramadaVersaoId;
					break;
				}
				pr_default.close(0);
			}
			if ( ! (0 == AV18VersaoId) )
			{
				// Set to 1 only when the version row comes back. The query excludes inactive
				// versions, so an inactive scheduled version looks the same as a missing one.
				AV25GXLvl16 = 0;
				/* Using cursor P001Z3 */
				pr_default.execute(1, new Object[] {AV18VersaoId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A38VersaoInativa = P001Z3_A38VersaoInativa[0];
					A19VersaoId = P001Z3_A19VersaoId[0];
					A8VersaoCodigo = P001Z3_A8VersaoCodigo[0];
					A7VersaoDataHora = P001Z3_A7VersaoDataHora[0];
					A28VersaoUrlArquivoDeploy = P001Z3_A28VersaoUrlArquivoDeploy[0];
					AV25GXLvl16 = 1;
					AV13VersaoCodigo = A8VersaoCodigo;
					AV14VersaoDataHora = A7VersaoDataHora;
					AV10VersaoUrlArquivoDeploy = A28VersaoUrlArquivoDeploy;
					AV18VersaoId = A19VersaoId;
					break;
				}
				pr_default.close(1);
				// No active row: the id and code are cleared so the next block is skipped. For
				// example, a schedule pointing at version 7 that is marked inactive gives no
				// update and no message, and the date and URL keep their defaults.
				if ( AV25GXLvl16 == 0 )
				{
					AV18VersaoId = 0;
					AV13VersaoCodigo = "";
				}
			}
			if ( ! (0 == AV18VersaoId) )
			{
				// Default used when the server has no row matching P001Z4, so the comparison below
				// runs against "0".
				AV21AtualizacaoVersaoCodigo = "0";
				/* Using cursor P001Z4 */
				pr_default.execute(2, new Object[] {AV19ServidorCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A22AtualizacaoServidorId = P001Z4_A22AtualizacaoServidorId[0];
					A10AtualizacaoSituacao = P001Z4_A10AtualizacaoSituacao[0];
					A47AtualizacaoServidorCodigo = P001Z4_A47AtualizacaoServidorCodigo[0];
					A37AtualizacaoVersaoCodigo = P001Z4_A37AtualizacaoVersaoCodigo[0];
					A21AtualizacaoVersaoId = P001Z4_A21AtualizacaoVersaoId[0];
					A15AtualizacaoId = P001Z4_A15AtualizacaoId[0];
					A47AtualizacaoServidorCodigo = P001Z4_A47AtualizacaoServidorCodigo[0];
					A37AtualizacaoVersaoCodigo = P001Z4_A37AtualizacaoVersaoCodigo[0];
					AV21AtualizacaoVersaoCodigo = A37AtualizacaoVersaoCodigo;
					break;
				}
				pr_default.close(2);
				// StrCmp compares the codes as text. With a last code of "1.3" and a scheduled
				// code of "1.4", the result is negative and an update is created. Equal codes,
				// such as both "1.4", go to the else branch with a message. A server with no
				// earlier row compares "0" against "1.4", which is also negative.
				if ( StringUtil.StrCmp(AV21AtualizacaoVersaoCodigo, AV13VersaoCodigo) < 0 )
				{
					// A new collection, so only scripts from the query below are returned.
					AV12SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "VersaoScript", "TotaliPoSAtualizador") ;
					/* Using cursor P001Z5 */
					pr_default.execute(3, new Object[] {AV9ParametroVersaoDataHora});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A19VersaoId = P001Z5_A19VersaoId[0];
						A38VersaoInativa = P001Z5_A38VersaoInativa[0];
						A7VersaoDataHora = P001Z5_A7VersaoDataHora[0];
						A29VersaoScriptComando = P001Z5_A29VersaoScriptComando[0];
						A20VersaoScriptId = P001Z5_A20VersaoScriptId[0];
						A38VersaoInativa = P001Z5_A38VersaoInativa[0];
						A7VersaoDataHora = P001Z5_A7VersaoDataHora[0];
						// Each row becomes a new item that holds only its command text; the other
						// columns read here are not copied into it.
						AV11SDTVersaoScript = new SdtSDTVersoesScripts_VersaoScript(context);
						AV11SDTVersaoScript.gxTpr_Versaoscriptcomando = A29VersaoScriptComando;
						AV12SDTVersoesScripts.Add(AV11SDTVersaoScript, 0);
						pr_default.readNext(3);
					}
					pr_default.close(3);
					/* Using cursor P001Z6 */
					pr_default.execute(4, new Object[] {AV19ServidorCodigo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A14ServidorCodigo = P001Z6_A14ServidorCodigo[0];
						A17ServidorId = P001Z6_A17ServidorId[0];
						AV20ServidorId = A17ServidorId;
						break;
					}
					pr_default.close(4);
					// The update record is built from the server id and version id only;
					// AtualizacaoId is read from it after a successful save.
					AV17Atualizacao = new SdtAtualizacao(context);
					AV17Atualizacao.gxTpr_Atualizacaoservidorid = AV20ServidorId;
					AV17Atualizacao.gxTpr_Atualizacaoversaoid = AV18VersaoId;
					AV17Atualizacao.Save();
					// On failure the data-store work is rolled back and the description of the
					// message at Item(1) goes into AV8MensagemErro. cleanup is called here because
					// the return skips the call at the end of the method.
					if ( AV17Atualizacao.Fail() )
					{
						context.RollbackDataStores( "requisitaratualizacao",pr_default);
						AV8MensagemErro = StringUtil.Format( "Erro ao criar atualização: %1", AV17Atualizacao.GetMessages().Item(1).gxTpr_Description, "", "", "", "", "", "", "", "");
						cleanup();
						return  ;
					}
					// The commit comes before AtualizacaoId is read, so the returned id refers to
					// a committed row.
					context.CommitDataStores( "requisitaratualizacao",pr_default);
					AV16AtualizacaoId = AV17Atualizacao.gxTpr_Atualizacaoid;
				}
				else
				{
					// Reports both codes, for example current=1.4 and released=1.4. The version
					// code, date and URL from P001Z3 are still returned, along with the empty
					// script collection from initialize.
					AV8MensagemErro = StringUtil.Format( "Sem atualizações disponíveis para este servidor versão atual=%1 Versão liberada=%2", AV21AtualizacaoVersaoCodigo, AV13VersaoCodigo, "", "", "", "", "", "", "");
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs once per executePrivate run, either at its end or before its early return.
		/// Connections are closed only by an instance that owns its context, and ExitApp is called
		/// in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates one-element arrays for every column the cursors read and registers them with the
		/// provider, one inner array per cursor in index order. The positions inside each inner
		/// array must match the buf indexes that getResults uses for that cursor, or values land in
		/// the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			AV13VersaoCodigo = "";
			AV14VersaoDataHora = DateTime.MinValue;
			AV10VersaoUrlArquivoDeploy = "";
			AV12SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "VersaoScript", "TotaliPoSAtualizador");
			AV8MensagemErro = "";
			scmdbuf = "";
			P001Z2_A62AtualizacaoProgramadaServidorId = new long[1] ;
			P001Z2_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {Guid.Empty} ;
			P001Z2_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
			P001Z2_A69AtualizacaoProgramadaVersaoCodigo = new String[] {""} ;
			P001Z2_A63AtualizacaoProgramadaVersaoId = new long[1] ;
			P001Z2_A60AtualizacaoProgramadaId = new long[1] ;
			A70AtualizacaoProgramadaServidorCodigo = Guid.Empty;
			A65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
			A69AtualizacaoProgramadaVersaoCodigo = "";
			P001Z3_A38VersaoInativa = new bool[] {false} ;
			P001Z3_A19VersaoId = new long[1] ;
			P001Z3_A8VersaoCodigo = new String[] {""} ;
			P001Z3_A7VersaoDataHora = new DateTime[] {DateTime.MinValue} ;
			P001Z3_A28VersaoUrlArquivoDeploy = new String[] {""} ;
			A8VersaoCodigo = "";
			A7VersaoDataHora = DateTime.MinValue;
			A28VersaoUrlArquivoDeploy = "";
			AV21AtualizacaoVersaoCodigo = "";
			P001Z4_A22AtualizacaoServidorId = new long[1] ;
			P001Z4_A10AtualizacaoSituacao = new short[1] ;
			P001Z4_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
			P001Z4_A37AtualizacaoVersaoCodigo = new String[] {""} ;
			P001Z4_A21AtualizacaoVersaoId = new long[1] ;
			P001Z4_A15AtualizacaoId = new long[1] ;
			A47AtualizacaoServidorCodigo = Guid.Empty;
			A37AtualizacaoVersaoCodigo = "";
			P001Z5_A19VersaoId = new long[1] ;
			P001Z5_A38VersaoInativa = new bool[] {false} ;
			P001Z5_A7VersaoDataHora = new DateTime[] {DateTime.MinValue} ;
			P001Z5_A29VersaoScriptComando = new String[] {""} ;
			P001Z5_A20VersaoScriptId = new long[1] ;
			A29VersaoScriptComando = "";
			AV11SDTVersaoScript = new SdtSDTVersoesScripts_VersaoScript(context);
			P001Z6_A14ServidorCodigo = new Guid[] {Guid.Empty} ;
			P001Z6_A17ServidorId = new long[1] ;
			A14ServidorCodigo = Guid.Empty;
			AV17Atualizacao = new SdtAtualizacao(context);
			pr_default = new DataStoreProvider(context, new requisitaratualizacao__default(),
				new Object[][] {
					new Object[] {
					P001Z2_A62AtualizacaoProgramadaServidorId, P001Z2_A70AtualizacaoProgramadaServidorCodigo, P001Z2_A65AtualizacaoProgramadaAgendamento, P001Z2_A69AtualizacaoProgramadaVersaoCodigo, P001Z2_A63AtualizacaoProgramadaVersaoId, P001Z2_A60AtualizacaoProgramadaId
					}
					, new Object[] {
					P001Z3_A38VersaoInativa, P001Z3_A19VersaoId, P001Z3_A8VersaoCodigo, P001Z3_A7VersaoDataHora, P001Z3_A28VersaoUrlArquivoDeploy
					}
					, new Object[] {
					P001Z4_A22AtualizacaoServidorId, P001Z4_A10AtualizacaoSituacao, P001Z4_A47AtualizacaoServidorCodigo, P001Z4_A37AtualizacaoVersaoCodigo, P001Z4_A21AtualizacaoVersaoId, P001Z4_A15AtualizacaoId
					}
					, new Object[] {
					P001Z5_A19VersaoId, P001Z5_A38VersaoInativa, P001Z5_A7VersaoDataHora, P001Z5_A29VersaoScriptComando, P001Z5_A20VersaoScriptId
					}
					, new Object[] {
					P001Z6_A14ServidorCodigo, P001Z6_A17ServidorId
					}
				}
			);
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		private short AV15VersaoTipoSistema ;
		/// <summary>
		/// Found flag for the P001Z3 read: 0 when no active version row was returned, 1 otherwise.
		/// </summary>
		private short AV25GXLvl16 ;
		private short A10AtualizacaoSituacao ;
		private long AV16AtualizacaoId ;
		private long AV18VersaoId ;
		private long A62AtualizacaoProgramadaServidorId ;
		private long A63AtualizacaoProgramadaVersaoId ;
		private long A60AtualizacaoProgramadaId ;
		private long A19VersaoId ;
		private long A22AtualizacaoServidorId ;
		private long A21AtualizacaoVersaoId ;
		private long A15AtualizacaoId ;
		private long A20VersaoScriptId ;
		private long A17ServidorId ;
		private long AV20ServidorId ;
		private string scmdbuf ;
		private DateTime AV9ParametroVersaoDataHora ;
		private DateTime AV14VersaoDataHora ;
		private DateTime A65AtualizacaoProgramadaAgendamento ;
		private DateTime A7VersaoDataHora ;
		private bool A38VersaoInativa ;
		private string AV13VersaoCodigo ;
		private string AV10VersaoUrlArquivoDeploy ;
		private string AV8MensagemErro ;
		private string A69AtualizacaoProgramadaVersaoCodigo ;
		private string A8VersaoCodigo ;
		private string A28VersaoUrlArquivoDeploy ;
		private string AV21AtualizacaoVersaoCodigo ;
		private string A37AtualizacaoVersaoCodigo ;
		private string A29VersaoScriptComando ;
		private Guid AV19ServidorCodigo ;
		private Guid A70AtualizacaoProgramadaServidorCodigo ;
		private Guid A47AtualizacaoServidorCodigo ;
		private Guid A14ServidorCodigo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers filled by getResults; after each fetch, executePrivate copies slot 0
		/// into the matching A fields.
		/// </summary>
		private long[] P001Z2_A62AtualizacaoProgramadaServidorId ;
		private Guid[] P001Z2_A70AtualizacaoProgramadaServidorCodigo ;
		private DateTime[] P001Z2_A65AtualizacaoProgramadaAgendamento ;
		private string[] P001Z2_A69AtualizacaoProgramadaVersaoCodigo ;
		private long[] P001Z2_A63AtualizacaoProgramadaVersaoId ;
		private long[] P001Z2_A60AtualizacaoProgramadaId ;
		private bool[] P001Z3_A38VersaoInativa ;
		private long[] P001Z3_A19VersaoId ;
		private string[] P001Z3_A8VersaoCodigo ;
		private DateTime[] P001Z3_A7VersaoDataHora ;
		private string[] P001Z3_A28VersaoUrlArquivoDeploy ;
		private long[] P001Z4_A22AtualizacaoServidorId ;
		private short[] P001Z4_A10AtualizacaoSituacao ;
		private Guid[] P001Z4_A47AtualizacaoServidorCodigo ;
		private string[] P001Z4_A37AtualizacaoVersaoCodigo ;
		private long[] P001Z4_A21AtualizacaoVersaoId ;
		private long[] P001Z4_A15AtualizacaoId ;
		private long[] P001Z5_A19VersaoId ;
		private bool[] P001Z5_A38VersaoInativa ;
		private DateTime[] P001Z5_A7VersaoDataHora ;
		private string[] P001Z5_A29VersaoScriptComando ;
		private long[] P001Z5_A20VersaoScriptId ;
		private Guid[] P001Z6_A14ServidorCodigo ;
		private long[] P001Z6_A17ServidorId ;
		private string aP3_VersaoCodigo ;
		private DateTime aP4_VersaoDataHora ;
		private string aP5_VersaoUrlArquivoDeploy ;
		private GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts ;
		private long aP7_AtualizacaoId ;
		private string aP8_MensagemErro ;
		private GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> AV12SDTVersoesScripts ;
		private SdtSDTVersoesScripts_VersaoScript AV11SDTVersaoScript ;
		private SdtAtualizacao AV17Atualizacao ;
	}


	/// <summary>
	/// Cursors of requisitaratualizacao, in the order it registers their buffers.
	/// </summary>
	public class requisitaratualizacao__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the cursor definitions on first use and wraps each one in a ForEachCursor. The
		/// array position is the cursor number passed to pr_default.execute, readNext and close, so
		/// 0 is P001Z2 and 4 is P001Z6.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the existing array.
			if ( def == null )
			{
				// Each parameter list names the value bound to the matching placeholder in its
				// SQL, for example :AV19ServidorCodigo in P001Z2, P001Z4 and P001Z6.
				Object[] prmP001Z2;
				prmP001Z2 = new Object[] {
				new ParDef("AV19ServidorCodigo",GXType.UniqueIdentifier,36,0)
				};
				Object[] prmP001Z3;
				prmP001Z3 = new Object[] {
				new ParDef("AV18VersaoId",GXType.Int64,18,0)
				};
				Object[] prmP001Z4;
				prmP001Z4 = new Object[] {
				new ParDef("AV19ServidorCodigo",GXType.UniqueIdentifier,36,0)
				};
				Object[] prmP001Z5;
				prmP001Z5 = new Object[] {
				new ParDef("AV9ParametroVersaoDataHora",GXType.DateTime,10,5)
				};
				Object[] prmP001Z6;
				prmP001Z6 = new Object[] {
				new ParDef("AV19ServidorCodigo",GXType.UniqueIdentifier,36,0)
				};
				// P001Z2: the server's newest scheduled update. P001Z3: that version, when active.
				// P001Z4: the server's last successful update. P001Z5: the scripts of the active
				// versions newer than the given date, in version order. P001Z6: the server by code.
				def = new CursorDef[] {
				    new CursorDef("P001Z2", "SELECT T1.AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, T2.ServidorCodigo AS AtualizacaoProgramadaServidorCodigo, T1.AtualizacaoProgramadaAgendamento, T3.VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo, T1.AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, T1.AtualizacaoProgramadaId FROM ((public.AtualizacaoProgramada T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoProgramadaServidorId) INNER JOIN public.Versao T3 ON T3.VersaoId = T1.AtualizacaoProgramadaVersaoId) WHERE T2.ServidorCodigo = :AV19ServidorCodigo ORDER BY T1.AtualizacaoProgramadaAgendamento DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P001Z3", "SELECT VersaoInativa, VersaoId, VersaoCodigo, VersaoDataHora, VersaoUrlArquivoDeploy FROM public.Versao WHERE (VersaoId = :AV18VersaoId) AND (Not VersaoInativa) ORDER BY VersaoId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z3,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P001Z4", "SELECT T1.AtualizacaoServidorId AS AtualizacaoServidorId, T1.AtualizacaoSituacao, T2.ServidorCodigo AS AtualizacaoServidorCodigo, T3.VersaoCodigo AS AtualizacaoVersaoCodigo, T1.AtualizacaoVersaoId AS AtualizacaoVersaoId, T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoServidorId) INNER JOIN public.Versao T3 ON T3.VersaoId = T1.AtualizacaoVersaoId) WHERE (T2.ServidorCodigo = :AV19ServidorCodigo) AND (T1.AtualizacaoSituacao = 2) ORDER BY T1.AtualizacaoId DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z4,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P001Z5", "SELECT T1.VersaoId, T2.VersaoInativa, T2.VersaoDataHora, T1.VersaoScriptComando, T1.VersaoScriptId FROM (public.VersaoScript T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.VersaoId) WHERE (T2.VersaoDataHora > :AV9ParametroVersaoDataHora) AND (Not T2.VersaoInativa) ORDER BY T2.VersaoDataHora, T1.VersaoId, T1.VersaoScriptId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z5,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P001Z6", "SELECT ServidorCodigo, ServidorId FROM public.Servidor WHERE ServidorCodigo = :AV19ServidorCodigo ORDER BY ServidorCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Z6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the provider's buffers. buf is the inner array registered
		/// for this cursor in initialize, column ordinals start at 1, and each value goes into slot
		/// 0, so every fetch overwrites the previous row.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Follows the SELECT of P001Z2: server id, server code, schedule, version
					// code, version id, schedule id.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((Guid[]) buf[1])[0] = rslt.getGuid(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
					// P001Z3 columns: inactive flag, version id, code, date and deploy URL.
					case 1 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					return;
					// P001Z4 columns: server id, situation, server code, version code, version id
					// and update id.
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((Guid[]) buf[2])[0] = rslt.getGuid(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
					// P001Z5 columns: version id, inactive flag, version date, script command and
					// script id.
					case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
					// P001Z6 columns: server code, then server id.
					case 4 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}
	}

}
