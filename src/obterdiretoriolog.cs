/*
 * Returns the fixed directory used for the update logs, creating it first when it does not exist,
 * so callers such as logatualizacao can write files there straight away. The path is set in
 * executePrivate and handed back through the out parameter once the run ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class obterdiretoriolog : GXProcedure
   {
      public obterdiretoriolog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterdiretoriolog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Diretorio )
      {
         this.AV8Diretorio = "" ;
         initialize();
         executePrivate();
         aP0_Diretorio=this.AV8Diretorio;
      }

      /// <summary>
      /// Returns the same directory as execute; the aP0_Diretorio field only receives the out value
      /// and is not read.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_Diretorio);
         return AV8Diretorio ;
      }

      public void executeSubmit( out string aP0_Diretorio )
      {
         obterdiretoriolog objobterdiretoriolog;
         objobterdiretoriolog = new obterdiretoriolog();
         objobterdiretoriolog.AV8Diretorio = "" ;
         objobterdiretoriolog.context.SetSubmitInitialConfig(context);
         objobterdiretoriolog.initialize();
         Submit( executePrivateCatch,objobterdiretoriolog);
         aP0_Diretorio=this.AV8Diretorio;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterdiretoriolog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The path ends with a backslash because logatualizacao appends the file name straight
         // onto it.
         AV8Diretorio = "C:\\sistemas\\log\\";
         AV9Directory.Source = AV8Diretorio;
         // Create is called only when the directory is missing, so repeated calls leave an
         // existing directory as it is.
         if ( ! AV9Directory.Exists() )
         {
            AV9Directory.Create();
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
      /// The directory object is rebuilt against the application's physical path on each run.
      /// </summary>
      public override void initialize( )
      {
         AV8Diretorio = "";
         AV9Directory = new GxDirectory(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Diretorio ;
      private string aP0_Diretorio ;
      private GxDirectory AV9Directory ;
   }

}
