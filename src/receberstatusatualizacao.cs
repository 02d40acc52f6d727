/*
 * Records a status report that a server sends for one of its updates. A join query first checks
 * that the update id belongs to the server with the given code. The update record is then loaded,
 * its situation, stage and error message are overwritten, it gets an end time when the situation
 * is 2, and it is saved and committed. Any failure puts a Portuguese message in the out parameter,
 * while success leaves it empty. The helper class holds the single cursor's SQL and parameters and
 * copies its columns into the buffers that initialize creates, so initialize must run before
 * executePrivate.
 */
#pragma warning disable 162

using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class receberstatusatualizacao : GXProcedure
	{
		public receberstatusatualizacao( )
		{
			// This constructor builds its own context and sets IsMain, so cleanup also closes the
			// database connections it opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open in cleanup; a successful save
		/// still commits on that shared context.
		/// </summary>
		public receberstatusatualizacao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields, clears the message, builds the cursor provider and
		/// business object, and runs the whole check-and-save synchronously before handing back the
		/// message.
		/// </summary>
		public void execute( Guid aP0_ServidorCodigo ,
		                     long aP1_AtualizacaoId ,
		                     short aP2_AtualizacaoSituacao ,
		                     short aP3_AtualizacaoEtapa ,
		                     string aP4_AtualizacaoMensagemErro ,
		                     out string aP5_MensagemErro )
		{
			this.AV9ServidorCodigo = aP0_ServidorCodigo;
			this.AV8AtualizacaoId = aP1_AtualizacaoId;
			this.AV13AtualizacaoSituacao = aP2_AtualizacaoSituacao;
			this.AV12AtualizacaoEtapa = aP3_AtualizacaoEtapa;
			this.AV11AtualizacaoMensagemErro = aP4_AtualizacaoMensagemErro;
			this.AV10MensagemErro = "" ;
			initialize();
			executePrivate();
			aP5_MensagemErro=this.AV10MensagemErro;
		}

		/// <summary>
		/// Returns the message instead of using an out parameter; the discarded out value lands in
		/// the aP5_MensagemErro field.
		/// </summary>
		public string executeUdp( Guid aP0_ServidorCodigo ,
		                          long aP1_AtualizacaoId ,
		                          short aP2_AtualizacaoSituacao ,
		                          short aP3_AtualizacaoEtapa ,
		                          string aP4_AtualizacaoMensagemErro )
		{
			execute(aP0_ServidorCodigo, aP1_AtualizacaoId, aP2_AtualizacaoSituacao, aP3_AtualizacaoEtapa, aP4_AtualizacaoMensagemErro, out aP5_MensagemErro);
			return AV10MensagemErro ;
		}

		/// <summary>
		/// Runs on a fresh instance with its own context, which copies this context's submit
		/// configuration, and hands executePrivateCatch to Submit with that instance as state.
		/// </summary>
		public void executeSubmit( Guid aP0_ServidorCodigo ,
		                           long aP1_AtualizacaoId ,
		                           short aP2_AtualizacaoSituacao ,
		                           short aP3_AtualizacaoEtapa ,
		                           string aP4_AtualizacaoMensagemErro ,
		                           out string aP5_MensagemErro )
		{
			receberstatusatualizacao objreceberstatusatualizacao;
			objreceberstatusatualizacao = new receberstatusatualizacao();
			objreceberstatusatualizacao.AV9ServidorCodigo = aP0_ServidorCodigo;
			objreceberstatusatualizacao.AV8AtualizacaoId = aP1_AtualizacaoId;
			objreceberstatusatualizacao.AV13AtualizacaoSituacao = aP2_AtualizacaoSituacao;
			objreceberstatusatualizacao.AV12AtualizacaoEtapa = aP3_AtualizacaoEtapa;
			objreceberstatusatualizacao.AV11AtualizacaoMensagemErro = aP4_AtualizacaoMensagemErro;
			objreceberstatusatualizacao.AV10MensagemErro = "" ;
			objreceberstatusatualizacao.context.SetSubmitInitialConfig(context);
			objreceberstatusatualizacao.initialize();
			Submit( executePrivateCatch,objreceberstatusatualizacao);
			aP5_MensagemErro=this.AV10MensagemErro;
		}

		/// <summary>
		/// Writes any exception from the submitted run to the event log under "Design", then
		/// rethrows it so the failure is not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((receberstatusatualizacao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Cursor 0 (P001X2) returns a row only when the update id is linked to a server with the
		/// given code. Only the existence of a row matters, so the loop stops after the first one.
		/// </summary>
		void executePrivate( )
		{
			// Acts as a found flag: it stays 0 unless cursor 0 returns at least one row.
			AV17GXLvl1 = 0;
			/* Using cursor P001X2 */
			pr_default.execute(0, new Object[] {AV8AtualizacaoId, AV9ServidorCodigo});
			// A status of 101 means the cursor has no more rows, so an unmatched id and code never
			// enter the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A22AtualizacaoServidorId = P001X2_A22AtualizacaoServidorId[0];
				A47AtualizacaoServidorCodigo = P001X2_A47AtualizacaoServidorCodigo[0];
				A15AtualizacaoId = P001X2_A15AtualizacaoId[0];
				A47AtualizacaoServidorCodigo = P001X2_A47AtualizacaoServidorCodigo[0];
				AV17GXLvl1 = 1;
				break;
			}
			pr_default.close(0);
			// Here the update id and server code did not match, for example id 42 with a code from
			// another server, and the message reads "...informado: 42 - <code>".
			if ( AV17GXLvl1 == 0 )
			{
				AV10MensagemErro = StringUtil.Format( "Esta atualização não pertence ao servidor informado: %1 - %2", StringUtil.LTrimStr( (decimal)(AV8AtualizacaoId), 18, 0), StringUtil.Trim( AV9ServidorCodigo.ToString()), "", "", "", "", "", "", "");
				this.cleanup();
			}
			else
			{
				// The record is loaded again through the business object because the cursor only
				// proves the link and does not give an editable record.
				AV16Atualizacao.Load(AV8AtualizacaoId);
				if ( AV16Atualizacao.Fail() )
				{
					// Only the first message of the business object is reported.
					AV10MensagemErro = StringUtil.Format( "Erro ao localizar atualização: %1", AV16Atualizacao.GetMessages().Item(1).gxTpr_Description, "", "", "", "", "", "", "", "");
					this.cleanup();
				}
				else
				{
					AV16Atualizacao.gxTpr_Atualizacaosituacao = AV13AtualizacaoSituacao;
					AV16Atualizacao.gxTpr_Atualizacaoetapa = AV12AtualizacaoEtapa;
					AV16Atualizacao.gxTpr_Atualizacaomensagemerro = AV11AtualizacaoMensagemErro;
					// Only situation 2 sets the end time to the context's current time, and any
					// other value leaves the stored end time as it was.
					if ( AV13AtualizacaoSituacao == 2 )
					{
						AV16Atualizacao.gxTpr_Atualizacaodatahorafim = DateTimeUtil.Now( context);
					}
					AV16Atualizacao.Save();
					if ( AV16Atualizacao.Fail() )
					{
						AV10MensagemErro = StringUtil.Format( "Erro ao atualizar atualização: %1", AV16Atualizacao.GetMessages().Item(1).gxTpr_Description, "", "", "", "", "", "", "", "");
						this.cleanup();
					}
					else
					{
						// The commit happens only after a successful save, so a failed save leaves
						// nothing committed by this procedure.
						context.CommitDataStores( "receberstatusatualizacao",pr_default);
						this.cleanup();
					}
				}
			}
		}

		/// <summary>
		/// Every path of executePrivate ends here: cursors are closed, connections are closed only
		/// for a main instance, and then ExitApp is called.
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

		/// <summary>
		/// The one-element arrays are the receive buffers for cursor 0, and getResults writes each
		/// row's columns into their first slot in this order.
		/// </summary>
		public override void initialize( )
		{
			AV10MensagemErro = "" ;
			scmdbuf = "";
			P001X2_A22AtualizacaoServidorId = new long[1] ;
			P001X2_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
			P001X2_A15AtualizacaoId = new long[1] ;
			A47AtualizacaoServidorCodigo = Guid.Empty;
			AV16Atualizacao = new SdtAtualizacao(context);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.receberstatusatualizacao__default(),
				new Object[][] {
					new Object[] {
					P001X2_A22AtualizacaoServidorId, P001X2_A47AtualizacaoServidorCodigo, P001X2_A15AtualizacaoId
					}
				}
			);
			// Resets the context's error code before the procedure runs.
			this.context.Gx_err = 0;
		}

		private short AV13AtualizacaoSituacao ;
		private short AV12AtualizacaoEtapa ;
		/// <summary>
		/// Holds the found flag that executePrivate sets when cursor 0 returns a row.
		/// </summary>
		private short AV17GXLvl1 ;
		private long AV8AtualizacaoId ;
		private long A22AtualizacaoServidorId ;
		private long A15AtualizacaoId ;
		private String scmdbuf ;
		private String AV10MensagemErro ;
		private String AV11AtualizacaoMensagemErro ;
		private Guid AV9ServidorCodigo ;
		private Guid A47AtualizacaoServidorCodigo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P001X2_A22AtualizacaoServidorId ;
		private Guid[] P001X2_A47AtualizacaoServidorCodigo ;
		private long[] P001X2_A15AtualizacaoId ;
		private String aP5_MensagemErro ;
		private SdtAtualizacao AV16Atualizacao ;
	}

   /// <summary>
   /// Supplies the cursor definitions and the result mapping for the procedure's data store
   /// provider.
   /// </summary>
   public class receberstatusatualizacao__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor definitions are static, so every instance shares one array, built the first
      /// time getCursors is called.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ 
         new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001X2;
          prmP001X2 = new Object[] {
          new ParDef("AV8AtualizacaoId",GXType.Int64,18,0) ,
          new ParDef("AV9ServidorCodigo",GXType.UniqueIdentifier,36,0)
          } ;
          // Joins each update to its server and filters on both the update id and the server code,
          // so a row exists only when the two belong together.
          def= new CursorDef[] {
              new CursorDef("P001X2", "SELECT T1.AtualizacaoServidorId AS AtualizacaoServidorId, T2.ServidorCodigo AS AtualizacaoServidorCodigo, T1.AtualizacaoId FROM (public.Atualizacao T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoServidorId) WHERE (T1.AtualizacaoId = :AV8AtualizacaoId) AND (T2.ServidorCodigo = :AV9ServidorCodigo) ORDER BY T1.AtualizacaoId ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies columns 1 to 3 (server id, server code, update id) into buffers 0 to 2,
             // which are the P001X2 arrays passed in initialize.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
     }
  }

}

}
