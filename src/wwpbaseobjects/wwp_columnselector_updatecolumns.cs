/*
 * Copies visibility from a saved columns selector onto the current one, matching columns by exact
 * name. For each column of the current list it scans the whole saved list, and both lists are
 * indexed from 1. The saved list is only read. The current list's column objects are changed in
 * place and returned through the ref argument.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Gives the columns of the default list the visibility they have in the saved list. The default
   /// list keeps its columns and their order, so a column added after the layout was saved still
   /// shows, and the pages can read the columns by position.
   /// </summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_SavedColumnsSelector ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         this.AV8SavedColumnsSelector = aP0_SavedColumnsSelector;
         this.AV9ColumnsSelector = aP1_ColumnsSelector;
         initialize();
         executePrivate();
         aP0_SavedColumnsSelector=this.AV8SavedColumnsSelector;
         aP1_ColumnsSelector=this.AV9ColumnsSelector;
      }

      void executePrivate( )
      {
         AV10i = 1;
         // An empty current list leaves everything unchanged, and a saved column whose name is not
         // in the current list is ignored.
         while ( AV10i <= AV9ColumnsSelector.gxTpr_Columns.Count )
         {
            AV12Column = AV9ColumnsSelector.gxTpr_Columns.Item(AV10i);
            AV11j = 1;
            // The scan does not stop at the first match, so if the saved list holds a name twice,
            // the later entry's visibility is the one kept.
            while ( AV11j <= AV8SavedColumnsSelector.gxTpr_Columns.Count )
            {
               AV13SavedColumn = AV8SavedColumnsSelector.gxTpr_Columns.Item(AV11j);
               // Example: with current columns A, B, C and saved columns B hidden and D visible, A
               // and C stay as they were, B becomes hidden and D is ignored.
               if ( StringUtil.StrCmp(AV13SavedColumn.gxTpr_Columnname, AV12Column.gxTpr_Columnname) == 0 )
               {
                  AV12Column.gxTpr_Isvisible = AV13SavedColumn.gxTpr_Isvisible;
               }
               AV11j = AV11j+1;
            }
            AV10i = AV10i+1;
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

      private int AV10i ;
      private int AV11j ;
      private SdtWWPColumnsSelector AV8SavedColumnsSelector ;
      private SdtWWPColumnsSelector AV9ColumnsSelector ;
      private SdtWWPColumnsSelector_Column AV12Column ;
      private SdtWWPColumnsSelector_Column AV13SavedColumn ;
   }
}
