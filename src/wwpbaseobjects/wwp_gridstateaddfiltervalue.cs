/*
 * Appends one filter entry to a grid state passed by reference. execute copies the arguments, and
 * executePrivate builds a new entry with the name, title, set flag, value and upper bound, adds it
 * to the state's filter values, then runs cleanup. The same state object goes back to the caller
 * with one more entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Adds a filter to a grid state: its name, title, whether it is set, and its value and upper
   /// bound. A filter that is not set is added too, with its flag false.
   /// </summary>
   public class wwp_gridstateaddfiltervalue : GXProcedure
   {
      public wwp_gridstateaddfiltervalue( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_gridstateaddfiltervalue( IGxContext context )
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
                           string aP6_ValueTo )
      {
         this.AV8GridState = aP0_GridState;
         this.AV9FilterName = aP1_FilterName;
         this.AV10FilterTitle = aP2_FilterTitle;
         this.AV11IsSet = aP3_IsSet;
         this.AV12Value = aP5_Value;
         this.AV13ValueTo = aP6_ValueTo;
         initialize();
         executePrivate();
         aP0_GridState=this.AV8GridState;
      }

      void executePrivate( )
      {
         // Every call creates a new entry and does not search the existing ones, so calling twice
         // with the same name leaves two entries with that name.
         AV14GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         AV14GridStateFilterValue.gxTpr_Name = AV9FilterName;
         AV14GridStateFilterValue.gxTpr_Title = AV10FilterTitle;
         AV14GridStateFilterValue.gxTpr_Isset = AV11IsSet;
         AV14GridStateFilterValue.gxTpr_Value = AV12Value;
         // The upper bound is stored as given. An empty upper bound is what
         // wwp_getappliedfiltersdescription treats as a single value rather than a range.
         AV14GridStateFilterValue.gxTpr_Valueto = AV13ValueTo;
         // Entries stay in the order of the calls, and the applied-filters text lists them in that
         // order.
         AV8GridState.gxTpr_Filtervalues.Add(AV14GridStateFilterValue, 0);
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

      private bool AV11IsSet ;
      private string AV9FilterName ;
      private string AV10FilterTitle ;
      private string AV12Value ;
      private string AV13ValueTo ;
      private SdtWWPGridState AV8GridState ;
      private SdtWWPGridState_FilterValue AV14GridStateFilterValue ;
   }
}
