/*
 * Checks whether a server code is registered and active, and puts an error message in the out
 * parameter when it is not. executePrivate runs a select on the Servidor table for that code and
 * reads at most the first row. It then sets one of two messages: one for an inactive server, and
 * one that includes the code when no row came back. An empty message means the server exists and
 * is active. Both execute and executeSubmit call initialize first, which creates the one-slot
 * buffers that getResults fills and the loop reads.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class verificarsituacaoservidor : GXProcedure
   {
      /// <summary>
      /// Builds its own context; setting IsMain to true makes cleanup close the connections when
      /// the run ends.
      /// </summary>
      public verificarsituacaoservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);

         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Reuses the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public verificarsituacaoservidor( IGxContext context )
      {
         this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears the message first, so an active server yields an empty string.
      /// </summary>
      public void execute( Guid aP0_ServidorCodigo ,
                           out string aP1_MensagemErro )
      {
         this.AV9ServidorCodigo = aP0_ServidorCodigo;
         this.AV8MensagemErro = "" ;
         initialize();
         executePrivate();
         aP1_MensagemErro=this.AV8MensagemErro;
      }

      public string executeUdp( Guid aP0_ServidorCodigo )
      {
         execute(aP0_ServidorCodigo, out aP1_MensagemErro);
         return AV8MensagemErro ;
      }

      /// <summary>
      /// Runs the work on a new instance seeded with the code, and hands it to Submit with
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( Guid aP0_ServidorCodigo ,
                                 out string aP1_MensagemErro )
      {
         verificarsituacaoservidor objverificarsituacaoservidor;
         objverificarsituacaoservidor = new verificarsituacaoservidor();
         objverificarsituacaoservidor.AV9ServidorCodigo = aP0_ServidorCodigo;
         objverificarsituacaoservidor.AV8MensagemErro = "" ;
         objverificarsituacaoservidor.context.SetSubmitInitialConfig(context);
         objverificarsituacaoservidor.initialize();
         Submit( executePrivateCatch,objverificarsituacaoservidor);
         aP1_MensagemErro=this.AV8MensagemErro;
      }

      /// <summary>
      /// Writes any failure of the submitted run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((verificarsituacaoservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Reset on every run, because the field keeps its value between calls on the same
         // instance.
         AV12GXLvl1 = 0;
         /* Using cursor P00212 */
         pr_default.execute(0, new Object[] {AV9ServidorCodigo});
         // The loop treats status 101 from cursor 0 as the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A14ServidorCodigo = P00212_A14ServidorCodigo[0];
            A34ServidorInativo = P00212_A34ServidorInativo[0];
            A17ServidorId = P00212_A17ServidorId[0];
            // This flag tells "no row found" apart from "row found and active": neither sets the
            // message here, so the check after the loop needs the flag.
            AV12GXLvl1 = 1;
            if ( A34ServidorInativo )
            {
               AV8MensagemErro = "Servidor inativo";
            }
            // Only the first row is read, so a second row with the same code would not be
            // examined.
            break;
         }
         pr_default.close(0);
         if ( AV12GXLvl1 == 0 )
         {
            // The %1 placeholder is replaced by the code's string form, so the message names the
            // code that was looked up.
            AV8MensagemErro = StringUtil.Format( "Servidor não cadastrado (%1)", AV9ServidorCodigo.ToString(), "", "", "", "", "", "", "", "");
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

      /// <summary>
      /// The buffer order here (code, inactive flag, id) must match getResults, which fills buf[0]
      /// to buf[2] in that order.
      /// </summary>
      public override void initialize( )
      {
         AV8MensagemErro = "";
         scmdbuf = "";
         P00212_A14ServidorCodigo = new Guid[] {System.Guid.Empty} ;
         P00212_A34ServidorInativo = new bool[] {false} ;
         P00212_A17ServidorId = new long[1] ;
         A14ServidorCodigo = System.Guid.Empty;
         pr_default = new DataStoreProvider(context, new verificarsituacaoservidor__default(),
            new Object[][] {
                new Object[] {
               P00212_A14ServidorCodigo, P00212_A34ServidorInativo, P00212_A17ServidorId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12GXLvl1 ;
      private long A17ServidorId ;
      private string scmdbuf ;
      private bool A34ServidorInativo ;
      private string AV8MensagemErro ;
      private Guid AV9ServidorCodigo ;
      private Guid A14ServidorCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private Guid[] P00212_A14ServidorCodigo ;
      private bool[] P00212_A34ServidorInativo ;
      private long[] P00212_A17ServidorId ;
      private string aP1_MensagemErro ;
   }

   public class verificarsituacaoservidor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00212;
            prmP00212 = new Object[] {
            new ParDef("AV9ServidorCodigo",GXType.UniqueIdentifier,36,0)
            };
            // Filters on the code alone, so inactive rows are still returned and the procedure can
            // tell an inactive server apart from a missing one.
            def = new CursorDef[] {
                new CursorDef("P00212", "SELECT ServidorCodigo, ServidorInativo, ServidorId FROM public.Servidor WHERE ServidorCodigo = :AV9ServidorCodigo ORDER BY ServidorCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00212,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Only cursor 0 exists; its 1-based columns map to buf[0] through buf[2] in select order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
