/*
 * Appends one new column entry to a columns selector passed by reference, setting its name,
 * display name and visibility. execute keeps the arguments and executePrivate builds the entry and
 * adds it. cleanup closes connections only when the procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Adds a column at the end of a columns selector, with its title and visibility.
   /// </summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           string aP2_ColumnFormat ,
                           string aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           string aP5_Category )
      {
         this.AV8ColumnsSelector = aP0_ColumnsSelector;
         this.AV9ColumnName = aP1_ColumnName;
         this.AV10DisplayName = aP3_DisplayName;
         this.AV11IsVisible = aP4_IsVisible;
         initialize();
         executePrivate();
         aP0_ColumnsSelector=this.AV8ColumnsSelector;
      }

      void executePrivate( )
      {
         // Each call creates its own column object, so the added entry is separate from every
         // column already in the list.
         AV12Column = new SdtWWPColumnsSelector_Column(context);
         AV12Column.gxTpr_Columnname = AV9ColumnName;
         AV12Column.gxTpr_Displayname = AV10DisplayName;
         AV12Column.gxTpr_Isvisible = AV11IsVisible;
         // Nothing checks for an existing column with the same name, so adding a name twice leaves
         // two entries. The new entry goes after the ones already in the list.
         AV8ColumnsSelector.gxTpr_Columns.Add(AV12Column, 0);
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

      private bool AV11IsVisible ;
      private string AV9ColumnName ;
      private string AV10DisplayName ;
      private SdtWWPColumnsSelector AV8ColumnsSelector ;
      private SdtWWPColumnsSelector_Column AV12Column ;
   }
}
