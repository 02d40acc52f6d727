using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Server side of obterultimaversao: the newest scheduled update of the server that is due now
   /// (P001Y2) and that version's code and date (P001Y3).
   /// </summary>
   public class obterultimaversao : GXProcedure
   {
      public obterultimaversao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterultimaversao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         AV15DataHoraAtual = DateTimeUtil.Now( context);
         AV13VersaoId = 0;
         /* Using cursor P001Y2 */
         pr_default.execute(0, new Object[] {AV15DataHoraAtual, AV12ServidorCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV13VersaoId = P001Y2_A63AtualizacaoProgramadaVersaoId[0];
            break;
         }
         pr_default.close(0);
         if ( ! (0==AV13VersaoId) )
         {
            /* Using cursor P001Y3 */
            pr_default.execute(1, new Object[] {AV13VersaoId});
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
         AV16Retorno = new SdtWSServidorRetornoObterVersao(context);
         P001Y2_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P001Y2_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {Guid.Empty} ;
         P001Y2_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         P001Y2_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P001Y2_A60AtualizacaoProgramadaId = new long[1] ;
         P001Y3_A19VersaoId = new long[1] ;
         P001Y3_A8VersaoCodigo = new string[] {""} ;
         P001Y3_A7VersaoDataHora = new DateTime[] {DateTime.MinValue} ;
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
}
