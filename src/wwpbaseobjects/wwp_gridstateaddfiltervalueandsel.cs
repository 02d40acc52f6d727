/*
 * Records a text filter as two grid-state entries by calling wwp_gridstateaddfiltervalue twice on
 * the same state. The first call adds the typed text with its own set flag, value and bound, and
 * the second adds the selection with its own flag, value and bound. Both calls share the title and
 * operator. The state passes by reference, so the second call adds to what the first returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Adds a text filter and its selected value to a grid state: the typed text under the filter's
   /// name and the value picked from the suggestions under the name with "_SEL".
   /// </summary>
   public class wwp_gridstateaddfiltervalueandsel : GXProcedure
   {
      public wwp_gridstateaddfiltervalueandsel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_gridstateaddfiltervalueandsel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPGridState aP0_GridState ,
                           string aP1_FilterName ,
                           string aP2_FilterTitle ,
                           bool aP3_IsSet ,
                           short aP4_Operator ,
                           string aP5_Value ,
                           string aP6_ValueTo ,
                           bool aP7_IsSelSet ,
                           string aP8_SelValue ,
                           string aP9_SelValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10FilterTitle = aP2_FilterTitle;
         this.AV11IsSet = aP3_IsSet;
         this.AV12Operator = aP4_Operator;
         this.AV13Value = aP5_Value;
         this.AV14ValueTo = aP6_ValueTo;
         this.AV15IsSelSet = aP7_IsSelSet;
         this.AV16SelValue = aP8_SelValue;
         this.AV17SelValueTo = aP9_SelValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         // Passing this procedure's context makes each nested call not main, so their cleanup
         // leaves the connections open.
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName, AV10FilterTitle, AV11IsSet, AV12Operator, AV13Value, AV14ValueTo) ;
         // For the filter name "CustomerName", the second entry is named "CustomerName_SEL" and
         // comes right after the first. Both entries have the same title, so when both are set the
         // applied-filters text shows that title twice.
         new wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, AV9FilterName+"_SEL", AV10FilterTitle, AV15IsSelSet, AV12Operator, AV16SelValue, AV17SelValueTo) ;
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

      private short AV12Operator ;
      private bool AV11IsSet ;
      private bool AV15IsSelSet ;
      private string AV9FilterName ;
      private string AV10FilterTitle ;
      private string AV13Value ;
      private string AV14ValueTo ;
      private string AV16SelValue ;
      private string AV17SelValueTo ;
      private SdtWWPGridState AV8GridState ;
   }
}
