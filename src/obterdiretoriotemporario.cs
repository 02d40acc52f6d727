/*
 * Returns a fixed temporary folder on drive C that ends in a backslash, creating the folder when
 * it does not exist yet. execute resets the output, then initialize builds the directory object,
 * and executePrivate sets the path, checks it, creates it if needed and runs cleanup. executeUdp
 * returns the same path as its value.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class obterdiretoriotemporario : GXProcedure
   {
      private void executePrivate( )
      {
         AV8Diretorio = "C:\\sistemas\\temp\\";
         // Exists and Create act on this Source, so the check targets the temporary folder and not
         // the physical path the object was built with in initialize.
         AV9Directory.Source = AV8Diretorio;
         if ( ! AV9Directory.Exists() )
         {
            AV9Directory.Create();
         }
         cleanup();
      }

      public obterdiretoriotemporario( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public obterdiretoriotemporario( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( out string aP0_Diretorio )
      {
         this.AV8Diretorio = "" ;
         initialize();
         executePrivate();
         aP0_Diretorio=this.AV8Diretorio;
      }

      public String executeUdp( )
      {
         execute(out aP0_Diretorio);
         return AV8Diretorio ;
      }

      /// <summary>
      /// The work runs on a new instance whose context is configured from this one, with
      /// executePrivateCatch passed to Submit as the work item.
      /// </summary>
      public void executeSubmit( out string aP0_Diretorio )
      {
         obterdiretoriotemporario objobterdiretoriotemporario;
         objobterdiretoriotemporario = new obterdiretoriotemporario();
         objobterdiretoriotemporario.AV8Diretorio = "" ;
         objobterdiretoriotemporario.context.SetSubmitInitialConfig(context);
         objobterdiretoriotemporario.initialize();
         Submit( executePrivateCatch,objobterdiretoriotemporario);
         aP0_Diretorio=this.AV8Diretorio;
      }

      /// <summary>
      /// Logs a failure to the event log under "Design", then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obterdiretoriotemporario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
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
         context.Gx_err = 0;
      }

      private String AV8Diretorio ;
      private String aP0_Diretorio ;
      private GxDirectory AV9Directory ;
   }

}
