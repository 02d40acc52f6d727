/*
 * Returns the application's physical folder with a trailing separator. A backslash is appended
 * unless the path already ends in a backslash or a forward slash.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The updater application's own folder (where it runs, with its programs under bin\), ending
   /// with a separator.
   /// </summary>
   public class obterdiretorioatualizador : GXProcedure
   {
      public obterdiretorioatualizador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Shares the caller's context, and with IsMain false cleanup leaves its connections open.
      /// </summary>
      public obterdiretorioatualizador( IGxContext context )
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

      void executePrivate( )
      {
         AV8Diretorio = context.GetPhysicalPath( );
         // The last character is read with Substring at position Len and length 1. "C:\app"
         // becomes "C:\app\", while "/opt/app/" is returned unchanged.
         if ( ! ( StringUtil.StrCmp(StringUtil.Substring( AV8Diretorio, StringUtil.Len( AV8Diretorio), 1), "\\") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV8Diretorio, StringUtil.Len( AV8Diretorio), 1), "/") == 0 ) )
         {
            AV8Diretorio += "\\";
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
         context.Gx_err = 0;
      }

      private string AV8Diretorio ;
   }
}
