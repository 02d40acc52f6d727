/*
 * Finds the version a given server should run now and returns its code and timestamp. execute
 * stores the inputs, initialize builds the result object, the one-element buffers and the data
 * store provider, and executePrivate then runs two queries through pr_default. Cursor 0 picks the
 * newest scheduled update for the server whose schedule is at or before the current time, and
 * cursor 1 reads that version's row. obterultimaversao__default supplies both SQL statements and
 * copies each fetched row into the buffers registered in initialize, which executePrivate reads at
 * index 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Server side of obterultimaversao: the newest scheduled update of the server that is due now
   /// (P001Y2) and that version's code and date (P001Y3).
   /// </summary>
   public class obterultimaversao : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns its context, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public obterultimaversao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, so IsMain is false and
      /// cleanup leaves the connections open.
      /// </summary>
      public obterultimaversao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and AV16Retorno;
      /// the result reaches the out parameter only after the queries and cleanup have run.
      /// </summary>
      public void execute( short aP0_VersaoTipoSistema ,
                           Guid aP1_ServidorCodigo ,
                           out SdtWSServidorRetornoObterVersao aP2_Retorno )
      {
         this.AV14VersaoTipoSistema = aP0_VersaoTipoSistema;
         this.AV12ServidorCodigo = aP1_ServidorCodigo;
         initialize();
         executePrivate();
         aP2_Retorno=this.AV16Retorno;
      }

      void executePrivate( )
      {
         // The current time is the cut-off: the cursor leaves out schedules later than it, since
         // they are not yet due.
         AV15DataHoraAtual = DateTimeUtil.Now( context);
         // 0 means no version found, and the test below skips the second query in that case.
         AV13VersaoId = 0;
         /* Using cursor P001Y2 */
         pr_default.execute(0, new Object[] {AV15DataHoraAtual, AV12ServidorCodigo});
         // The break ends the loop after the first row, and cursor 0 orders by schedule
         // descending, so the newest due schedule wins: schedules at 08:00, 12:00 and 18:00
         // checked at 14:00 give the 12:00 one's version.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13VersaoId = P001Y2_A63AtualizacaoProgramadaVersaoId[0];
            break;
         }
         pr_default.close(0);
         // A version id of 0 read from a row is handled the same as no row at all.
         if ( ! (0==AV13VersaoId) )
         {
            /* Using cursor P001Y3 */
            pr_default.execute(1, new Object[] {AV13VersaoId});
            // If the version row is missing, Retorno keeps the values it was created with, even
            // though a schedule was found.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AV16Retorno.gxTpr_Versaocodigo = P001Y3_A8VersaoCodigo[0];
               AV16Retorno.gxTpr_Versaodatahora = P001Y3_A7VersaoDataHora[0];
               break;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // A fresh result object is made for each call, and it is returned unchanged when nothing
         // matches.
         AV16Retorno = new SdtWSServidorRetornoObterVersao(context);
         // Each buffer is a one-element array: getResults writes the fetched column into index 0,
         // and executePrivate reads it from there.
         P001Y2_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P001Y2_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {Guid.Empty} ;
         P001Y2_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         P001Y2_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P001Y2_A60AtualizacaoProgramadaId = new long[1] ;
         P001Y3_A19VersaoId = new long[1] ;
         P001Y3_A8VersaoCodigo = new string[] {""} ;
         P001Y3_A7VersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         // Each inner list must give its arrays in the buf index order that getResults uses for
         // that cursor, and the outer list follows cursor numbers 0 and 1.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.obterultimaversao__default(),
            new Object[][] {
                new Object[] {
               P001Y2_A62AtualizacaoProgramadaServidorId, P001Y2_A70AtualizacaoProgramadaServidorCodigo, P001Y2_A65AtualizacaoProgramadaAgendamento, P001Y2_A63AtualizacaoProgramadaVersaoId, P001Y2_A60AtualizacaoProgramadaId
               }
               , new Object[] {
               P001Y3_A19VersaoId, P001Y3_A8VersaoCodigo, P001Y3_A7VersaoDataHora
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV14VersaoTipoSistema ;
      private long AV13VersaoId ;
      private DateTime AV15DataHoraAtual ;
      private Guid AV12ServidorCodigo ;
      private SdtWSServidorRetornoObterVersao AV16Retorno ;
      private IDataStoreProvider pr_default ;
      private long[] P001Y2_A62AtualizacaoProgramadaServidorId ;
      private Guid[] P001Y2_A70AtualizacaoProgramadaServidorCodigo ;
      private DateTime[] P001Y2_A65AtualizacaoProgramadaAgendamento ;
      private long[] P001Y2_A63AtualizacaoProgramadaVersaoId ;
      private long[] P001Y2_A60AtualizacaoProgramadaId ;
      private long[] P001Y3_A19VersaoId ;
      private string[] P001Y3_A8VersaoCodigo ;
      private DateTime[] P001Y3_A7VersaoDataHora ;
   }

	public class obterultimaversao__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; cursorDefinitions fills it on first use.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// The cursors come back in def order, so cursor number 0 is P001Y2 and 1 is P001Y3.
			cursorDefinitions();
			return new Cursor[]{
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001Y2;
				 // The parameters are listed in the order their placeholders appear in the SQL.
				 prmP001Y2 = new Object[] {
				new ParDef("AV15DataHoraAtual",GXType.DateTime,8,5) ,
				new ParDef("AV12ServidorCodigo",GXType.UniqueIdentifier,36,0)
				} ;
				Object[] prmP001Y3;
				 prmP001Y3 = new Object[] {
				new ParDef("AV13VersaoId",GXType.Int64,18,0)
				} ;
				def= new CursorDef[] {
				new CursorDef("P001Y2", "SELECT T1.AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, T2.ServidorCodigo AS AtualizacaoProgramadaServidorCodigo, T1.AtualizacaoProgramadaAgendamento, T1.AtualizacaoProgramadaVersaoId, T1.AtualizacaoProgramadaId FROM (public.AtualizacaoProgramada T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoProgramadaServidorId) WHERE (T1.AtualizacaoProgramadaAgendamento <= :AV15DataHoraAtual) AND (T2.ServidorCodigo = :AV12ServidorCodigo) ORDER BY T1.AtualizacaoProgramadaAgendamento DESC ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Y2,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P001Y3", "SELECT VersaoId, VersaoCodigo, VersaoDataHora FROM public.Versao WHERE VersaoId = :AV13VersaoId ORDER BY VersaoId ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001Y3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column n of the row goes to buf[n-1], slot 0, so changing a SELECT list also needs the
		/// matching change here and in initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((Guid[]) buf[1])[0] = rslt.getGuid(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					return;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
			}
		}

	}
}
