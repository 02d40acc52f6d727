/*
 * Finds the schedule rows for one server code and system-type version that are dated today or
 * later and have not been requested yet. It stamps each of those rows with the current time and
 * reports through the Atualizar output whether any row was found. Both execute and executeSubmit
 * call initialize before executePrivate, because executePrivate needs the cursor buffers and
 * today's date that initialize sets up. The helper class supplies the select and update SQL, and
 * copies each fetched row into the one-slot buffer arrays that the loop reads.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Inputs, outputs and per-row column values are fields, so that execute, executeSubmit and
   /// executePrivate can share them.
   /// </summary>
   public class verificarprogramacao : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; setting IsMain to true makes cleanup
      /// close the connections at the end of the run.
      /// </summary>
      public verificarprogramacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);

         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Reuses the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public verificarprogramacao( IGxContext context )
      {
         this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the outputs before the run, so Atualizar stays false and the message stays empty
      /// when no row matches.
      /// </summary>
      public void execute( short aP0_VersaoTipoSistema ,
                           Guid aP1_ServidorCodigo ,
                           out bool aP2_Atualizar ,
                           out string aP3_MensagemErro )
      {
         this.AV9VersaoTipoSistema = aP0_VersaoTipoSistema;
         this.AV10ServidorCodigo = aP1_ServidorCodigo;
         this.AV11Atualizar = false ;
         this.AV8MensagemErro = "" ;
         initialize();
         executePrivate();
         aP2_Atualizar=this.AV11Atualizar;
         aP3_MensagemErro=this.AV8MensagemErro;
      }

      /// <summary>
      /// Returns the error message as the result instead of through an out parameter; nothing in
      /// this procedure sets it to anything but empty.
      /// </summary>
      public string executeUdp( short aP0_VersaoTipoSistema ,
                                Guid aP1_ServidorCodigo ,
                                out bool aP2_Atualizar )
      {
         execute(aP0_VersaoTipoSistema, aP1_ServidorCodigo, out aP2_Atualizar, out aP3_MensagemErro);
         return AV8MensagemErro ;
      }

      /// <summary>
      /// Runs the work on a new instance that has its own context and is seeded with the inputs,
      /// and hands that instance to Submit together with executePrivateCatch.
      /// </summary>
      public void executeSubmit( short aP0_VersaoTipoSistema ,
                                 Guid aP1_ServidorCodigo ,
                                 out bool aP2_Atualizar ,
                                 out string aP3_MensagemErro )
      {
         verificarprogramacao objverificarprogramacao;
         objverificarprogramacao = new verificarprogramacao();
         objverificarprogramacao.AV9VersaoTipoSistema = aP0_VersaoTipoSistema;
         objverificarprogramacao.AV10ServidorCodigo = aP1_ServidorCodigo;
         objverificarprogramacao.AV11Atualizar = false ;
         objverificarprogramacao.AV8MensagemErro = "" ;
         objverificarprogramacao.context.SetSubmitInitialConfig(context);
         objverificarprogramacao.initialize();
         Submit( executePrivateCatch,objverificarprogramacao);
         aP2_Atualizar=this.AV11Atualizar;
         aP3_MensagemErro=this.AV8MensagemErro;
      }

      /// <summary>
      /// Writes any failure of the submitted run to the event log and then rethrows it, so the
      /// error still reaches the caller.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((verificarprogramacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Cursor 0 selects the matching rows with FOR UPDATE, so they stay locked until the commit
      /// below; each row is stamped through cursor 1 before readNext moves to the next one.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00202 */
         pr_default.execute(0, new Object[] {Gx_date, AV10ServidorCodigo, AV9VersaoTipoSistema});
         // The loop treats status 101 from cursor 0 as the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A25ProgramacaoServidorId = P00202_A25ProgramacaoServidorId[0];
            A51ProgramacaoRequisicaoDataHora = P00202_A51ProgramacaoRequisicaoDataHora[0];
            A50ProgramacaoData = P00202_A50ProgramacaoData[0];
            A53ProgramacaoTipoSistema = P00202_A53ProgramacaoTipoSistema[0];
            A52ProgramacaoServidorCodigo = P00202_A52ProgramacaoServidorCodigo[0];
            A24ProgramacaoId = P00202_A24ProgramacaoId[0];
            A52ProgramacaoServidorCodigo = P00202_A52ProgramacaoServidorCodigo[0];
            // A single matching row is enough to report Atualizar as true.
            AV11Atualizar = true;
            // Stamping the row with the current time takes it out of the select's filter, which
            // only matches rows whose request time is still DATE '00010101'. A later call
            // therefore does not pick the same row again.
            A51ProgramacaoRequisicaoDataHora = DateTimeUtil.Now( context);
            /* Using cursor P00203 */
            pr_default.execute(1, new Object[] {A51ProgramacaoRequisicaoDataHora, A24ProgramacaoId});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("Programacao");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits all the stamps from the loop together, after cursor 0 has been closed.
         context.CommitDataStores("verificarprogramacao", pr_default);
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
      /// Each P00202 array has one slot and is passed to the provider in the same order in which
      /// getResults fills buf[0] to buf[5]; if one list is reordered without the other, columns
      /// land in the wrong fields. Cursor 1 gets an empty buffer list because the update returns no
      /// columns. Gx_date is set to today, so the ProgramacaoData &gt;= filter keeps rows dated
      /// today or later, and a row dated yesterday is skipped.
      /// </summary>
      public override void initialize( )
      {
         AV8MensagemErro = "";
         scmdbuf = "";
         Gx_date = DateTime.MinValue;
         P00202_A25ProgramacaoServidorId = new long[1] ;
         P00202_A51ProgramacaoRequisicaoDataHora = new DateTime[] {DateTime.MinValue} ;
         P00202_A50ProgramacaoData = new DateTime[] {DateTime.MinValue} ;
         P00202_A53ProgramacaoTipoSistema = new short[1] ;
         P00202_A52ProgramacaoServidorCodigo = new Guid[] {System.Guid.Empty} ;
         P00202_A24ProgramacaoId = new long[1] ;
         A51ProgramacaoRequisicaoDataHora = DateTime.MinValue;
         A50ProgramacaoData = DateTime.MinValue;
         A52ProgramacaoServidorCodigo = System.Guid.Empty;
         pr_default = new DataStoreProvider(context, new verificarprogramacao__default(),
            new Object[][] {
                new Object[] {
               P00202_A25ProgramacaoServidorId, P00202_A51ProgramacaoRequisicaoDataHora, P00202_A50ProgramacaoData, P00202_A53ProgramacaoTipoSistema, P00202_A52ProgramacaoServidorCodigo, P00202_A24ProgramacaoId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV9VersaoTipoSistema ;
      private short A53ProgramacaoTipoSistema ;
      private long A25ProgramacaoServidorId ;
      private long A24ProgramacaoId ;
      private string scmdbuf ;
      private DateTime A51ProgramacaoRequisicaoDataHora ;
      private DateTime Gx_date ;
      private DateTime A50ProgramacaoData ;
      private bool AV11Atualizar ;
      private string AV8MensagemErro ;
      private Guid AV10ServidorCodigo ;
      private Guid A52ProgramacaoServidorCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00202_A25ProgramacaoServidorId ;
      private DateTime[] P00202_A51ProgramacaoRequisicaoDataHora ;
      private DateTime[] P00202_A50ProgramacaoData ;
      private short[] P00202_A53ProgramacaoTipoSistema ;
      private Guid[] P00202_A52ProgramacaoServidorCodigo ;
      private long[] P00202_A24ProgramacaoId ;
      private bool aP2_Atualizar ;
      private string aP3_MensagemErro ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter lists and column reads for the two cursors: index 0 is the
   /// row select and index 1 is the update, matching the numbers passed to pr_default.execute.
   /// </summary>
   public class verificarprogramacao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Shared by all instances and built on first use by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00202;
            // The parameter order matches the Object array passed to execute(0, ...): today's
            // date, then the server code, then the system-type version.
            prmP00202 = new Object[] {
            new ParDef("Gx_date",GXType.Date,8,0) ,
            new ParDef("AV10ServidorCodigo",GXType.UniqueIdentifier,36,0) ,
            new ParDef("AV9VersaoTipoSistema",GXType.Int16,1,0)
            };
            Object[] prmP00203;
            prmP00203 = new Object[] {
            new ParDef("ProgramacaoRequisicaoDataHora",GXType.DateTime,10,5) ,
            new ParDef("ProgramacaoId",GXType.Int64,18,0)
            };
            // The update runs between a savepoint and its release, and its error mask includes
            // GX_ROLLBACKSAVEPOINT.
            def = new CursorDef[] {
                new CursorDef("P00202", "SELECT T1.ProgramacaoServidorId AS ProgramacaoServidorId, T1.ProgramacaoRequisicaoDataHora, T1.ProgramacaoData, T1.ProgramacaoTipoSistema, T2.ServidorCodigo AS ProgramacaoServidorCodigo, T1.ProgramacaoId FROM (public.Programacao T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.ProgramacaoServidorId) WHERE (T1.ProgramacaoData >= :Gx_date) AND ((T1.ProgramacaoRequisicaoDataHora = DATE '00010101')) AND (T2.ServidorCodigo = :AV10ServidorCodigo) AND (T1.ProgramacaoTipoSistema = :AV9VersaoTipoSistema) ORDER BY T1.ProgramacaoId  FOR UPDATE OF T1, T1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00202,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00203", "SAVEPOINT gxupdate;UPDATE public.Programacao SET ProgramacaoRequisicaoDataHora=:ProgramacaoRequisicaoDataHora  WHERE ProgramacaoId = :ProgramacaoId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00203)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows. Column ordinals start at 1 while buffer slots start at 0, so
      /// column 6 (ProgramacaoId) lands in buf[5].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((Guid[]) buf[4])[0] = rslt.getGuid(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
