using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the log folder path and creates the folder when it is missing. The path always ends
   /// in a backslash, so callers can append a file name directly.
   /// </summary>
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

      /// <summary>
      /// The path is returned even when creating the folder fails to raise an error but leaves no
      /// folder behind. The existence check is not repeated after Create.
      /// </summary>
      public void execute( out string aP0_Diretorio )
      {
         this.AV8Diretorio = "" ;
         initialize();
         executePrivate();
         aP0_Diretorio=this.AV8Diretorio;
      }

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

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((obterdiretoriolog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The path is a fixed absolute Windows path. The physical path given to GxDirectory in
         // initialize does not affect the result.
         AV8Diretorio = "C:\\sistemas\\log\\";
         AV9Directory.Source = AV8Diretorio;
         // Checking existence first avoids calling Create on a folder that is already there. This
         // makes repeated calls harmless.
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
