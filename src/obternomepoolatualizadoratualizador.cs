/*
 * Reads the updater pool name from the Parametro row with id 1, falling back to a fixed default
 * name when that row is missing or its value is blank. The procedure class runs the query and
 * chooses the name. obternomepoolatualizadoratualizador__default holds the one cursor and copies
 * its two columns into the one-element buffers built in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class obternomepoolatualizadoratualizador : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup also closes the connections this instance opened.
      /// </summary>
      public obternomepoolatualizadoratualizador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obternomepoolatualizadoratualizador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out string aP0_NomePool )
      {
         this.AV8NomePool = "" ;
         initialize();
         executePrivate();
         aP0_NomePool=this.AV8NomePool;
      }

      /// <summary>
      /// Returns the pool name directly; the aP0_NomePool field only receives the out value of
      /// execute.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_NomePool);
         return AV8NomePool ;
      }

      public void executeSubmit( out string aP0_NomePool )
      {
         obternomepoolatualizadoratualizador objobternomepoolatualizadoratualizador;
         objobternomepoolatualizadoratualizador = new obternomepoolatualizadoratualizador();
         objobternomepoolatualizadoratualizador.AV8NomePool = "" ;
         objobternomepoolatualizadoratualizador.context.SetSubmitInitialConfig(context);
         objobternomepoolatualizadoratualizador.initialize();
         Submit( executePrivateCatch,objobternomepoolatualizadoratualizador);
         aP0_NomePool=this.AV8NomePool;
      }

      /// <summary>
      /// Background failures are written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obternomepoolatualizadoratualizador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P002E2 */
         pr_default.execute(0);
         // The cursor selects only ParametroId = 1, and the break after the first row means the
         // loop body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A23ParametroId = P002E2_A23ParametroId[0];
            A59ParametroNomePoolAtualizador = P002E2_A59ParametroNomePoolAtualizador[0];
            AV10ParametroNomePoolAtualizador = A59ParametroNomePoolAtualizador;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // RTrim makes a value of only spaces count as empty. For example, "   " or a missing row
         // (which leaves the variable at "" from initialize) both give "atualizadoratualizador",
         // while "poolA " is returned with its trailing space kept.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ParametroNomePoolAtualizador)) )
         {
            AV8NomePool = "atualizadoratualizador";
         }
         else
         {
            AV8NomePool = AV10ParametroNomePoolAtualizador;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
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
      /// The two P002E2 arrays match the SELECT column order and the buffer slots in getResults, so
      /// both must change together. The name buffers start as "" so that a run with no row reaches
      /// the default branch.
      /// </summary>
      public override void initialize( )
      {
         AV8NomePool = "";
         scmdbuf = "";
         P002E2_A23ParametroId = new long[1] ;
         P002E2_A59ParametroNomePoolAtualizador = new string[] {""} ;
         A59ParametroNomePoolAtualizador = "";
         AV10ParametroNomePoolAtualizador = "";
         pr_default = new DataStoreProvider(context, new obternomepoolatualizadoratualizador__default(),
            new Object[][] {
                new Object[] {
               P002E2_A23ParametroId, P002E2_A59ParametroNomePoolAtualizador
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long A23ParametroId ;
      private string scmdbuf ;
      private string AV8NomePool ;
      private string A59ParametroNomePoolAtualizador ;
      private string AV10ParametroNomePoolAtualizador ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002E2_A23ParametroId ;
      private string[] P002E2_A59ParametroNomePoolAtualizador ;
      private string aP0_NomePool ;
   }

   public class obternomepoolatualizadoratualizador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002E2;
            prmP002E2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P002E2", "SELECT ParametroId, ParametroNomePoolAtualizador FROM public.Parametro WHERE ParametroId = 1 ORDER BY ParametroId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002E2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies column 1 (ParametroId) into slot 0 and column 2 (the pool name) into
         // slot 1.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
         }
      }

      public obternomepoolatualizadoratualizador__default( )
                                   : base()
      {
      }
   }

}
