/*
 * Reads the version dates and server code kept in the Parametro table, asks
 * obtersituacaoversaosistemas for the state of the updater and of the main system, and passes the
 * stored values to atualizarsistemas for each part whose state is 2. The procedure class drives
 * the flow in executePrivate. atualizarnovaversaointerno__default supplies the single cursor
 * definition and copies each fetched row into the one-element buffers. Those buffers, and the data
 * store provider they are handed to, are built by initialize. initialize must therefore run before
 * executePrivate, and both execute and executeSubmit keep that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads the stored version dates and server code, asks for the current version state, and
   /// starts an update of the updater and of the main system, each when its state is 2. The
   /// updater is checked before the main system, and both can run in the same pass.
   /// </summary>
   public class atualizarnovaversaointerno : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public atualizarnovaversaointerno( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Shares the caller's context and connections; IsMain stays false, so cleanup leaves them
      /// open for the caller.
      /// </summary>
      public atualizarnovaversaointerno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance that has its own context, the copied submit settings and
      /// initialize already called, so the background call works only on that instance's state.
      /// </summary>
      public void executeSubmit( )
      {
         atualizarnovaversaointerno objatualizarnovaversaointerno;
         objatualizarnovaversaointerno = new atualizarnovaversaointerno();
         objatualizarnovaversaointerno.context.SetSubmitInitialConfig(context);
         objatualizarnovaversaointerno.initialize();
         Submit( executePrivateCatch,objatualizarnovaversaointerno);
      }

      /// <summary>
      /// Any failure in the background run is written to the event log under "Design" and then
      /// rethrown, so it is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atualizarnovaversaointerno)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00262 */
         pr_default.execute(0);
         // Fetches every row ordered by ParametroId until the cursor reports status 101 at the end
         // of data. Each row overwrites the values, so the row with the highest id wins; with no
         // rows, they keep Guid.Empty and DateTime.MinValue from initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A6ParametroServidorCodigo = P00262_A6ParametroServidorCodigo[0];
            A4ParametroSistemaVersaoDataHora = P00262_A4ParametroSistemaVersaoDataHora[0];
            A2ParametroAtualizadorVersaoDataHora = P00262_A2ParametroAtualizadorVersaoDataHora[0];
            A23ParametroId = P00262_A23ParametroId[0];
            AV8ParametroServidorCodigo = A6ParametroServidorCodigo;
            AV13ParametroERPVersaoDataHora = A4ParametroSistemaVersaoDataHora;
            AV14ParametroAtualizadorVersaoDataHora = A2ParametroAtualizadorVersaoDataHora;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Seven values come back through out parameters, but only the two states decide what runs
         // below, and the server code and dates read from the table above are what get passed on.
         new GeneXus.Programs.obtersituacaoversaosistemas(context ).execute( out  AV11ParametroERPVersaoSituacao, out  AV10ParametroAtualizadorVersaoSituacao, out  AV17ParametroERPVersaoServidorCodigo, out  AV18ParametroERPVersaoServidorDataHora, out  AV16ParametroAtualizadorVersaoServidorCodigo, out  AV15ParametroAtualizadorVersaoServidorDataHora, out  AV9MensagemErro) ;
         // A state of 2 for the updater starts atualizarsistemas with system type 2 and the
         // updater's installed date, from which the server chooses the scripts.
         if ( AV10ParametroAtualizadorVersaoSituacao == 2 )
         {
            new GeneXus.Programs.atualizarsistemas(context ).execute(  2,  AV8ParametroServidorCodigo,  AV14ParametroAtualizadorVersaoDataHora, out  AV9MensagemErro) ;
         }
         // A state of 2 for the main system starts atualizarsistemas with system type 1 and the
         // system's installed date.
         if ( AV11ParametroERPVersaoSituacao == 2 )
         {
            new GeneXus.Programs.atualizarsistemas(context ).execute(  1,  AV8ParametroServidorCodigo,  AV13ParametroERPVersaoDataHora, out  AV9MensagemErro) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance built its own context, then calls ExitApp.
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
      /// Each P00262 array holds one element that the cursor overwrites for every fetched row. They
      /// are passed to the provider in the same order as the SELECT columns and the buf slots
      /// filled in getResults, so reordering one list without the others puts values in the wrong
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00262_A6ParametroServidorCodigo = new Guid[] {Guid.Empty} ;
         P00262_A4ParametroSistemaVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         P00262_A2ParametroAtualizadorVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         P00262_A23ParametroId = new long[1] ;
         A6ParametroServidorCodigo = Guid.Empty;
         A4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         A2ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
         AV8ParametroServidorCodigo = Guid.Empty;
         AV13ParametroERPVersaoDataHora = DateTime.MinValue;
         AV14ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
         AV17ParametroERPVersaoServidorCodigo = "";
         AV18ParametroERPVersaoServidorDataHora = DateTime.MinValue;
         AV16ParametroAtualizadorVersaoServidorCodigo = "";
         AV15ParametroAtualizadorVersaoServidorDataHora = DateTime.MinValue;
         AV9MensagemErro = "";
         pr_default = new DataStoreProvider(context, new atualizarnovaversaointerno__default(),
            new Object[][] {
                new Object[] {
               P00262_A6ParametroServidorCodigo, P00262_A4ParametroSistemaVersaoDataHora, P00262_A2ParametroAtualizadorVersaoDataHora, P00262_A23ParametroId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// State codes from obtersituacaoversaosistemas; only the value 2 triggers an update.
      /// </summary>
      private short AV11ParametroERPVersaoSituacao ;
      private short AV10ParametroAtualizadorVersaoSituacao ;
      private long A23ParametroId ;
      private string scmdbuf ;
      private DateTime A4ParametroSistemaVersaoDataHora ;
      private DateTime A2ParametroAtualizadorVersaoDataHora ;
      private DateTime AV13ParametroERPVersaoDataHora ;
      private DateTime AV14ParametroAtualizadorVersaoDataHora ;
      private DateTime AV18ParametroERPVersaoServidorDataHora ;
      private DateTime AV15ParametroAtualizadorVersaoServidorDataHora ;
      private string AV17ParametroERPVersaoServidorCodigo ;
      private string AV16ParametroAtualizadorVersaoServidorCodigo ;
      private string AV9MensagemErro ;
      private Guid A6ParametroServidorCodigo ;
      private Guid AV8ParametroServidorCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private Guid[] P00262_A6ParametroServidorCodigo ;
      private DateTime[] P00262_A4ParametroSistemaVersaoDataHora ;
      private DateTime[] P00262_A2ParametroAtualizadorVersaoDataHora ;
      private long[] P00262_A23ParametroId ;
   }

   public class atualizarnovaversaointerno__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built once, on first use, and then shared by every
      /// instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00262;
            prmP00262 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P00262", "SELECT ParametroServidorCodigo, ParametroSistemaVersaoDataHora, ParametroAtualizadorVersaoDataHora, ParametroId FROM public.Parametro ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00262,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies result columns 1 to 4, counted from 1, into buffer slots 0 to 3: server
         // code, system date, updater date and id.
         switch ( cursor )
         {
               case 0 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      public atualizarnovaversaointerno__default( )
                                   : base()
      {
      }
   }

}
