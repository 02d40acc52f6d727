/*
 * Builds a one-line summary of the filters applied to a grid. It loads the XML kept under the
 * program's grid-state key and walks its filter values in order, skipping any not marked as set.
 * It normalises each remaining value and appends "Title: value" to the result. When no filter is
 * set, the result stays empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The filters applied to a grid, as text for its header: "Title: value" for each filter that is
   /// set in the grid state the page keeps (key <program>GridState), a range as "from - to" and a
   /// list of values without its brackets, joined by "; ".
   /// </summary>
   public class wwp_getappliedfiltersdescription : GXProcedure
   {
      public wwp_getappliedfiltersdescription( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_getappliedfiltersdescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Pgmname ,
                           out string aP1_AppliedFiltersDescription )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9AppliedFiltersDescription = "" ;
         initialize();
         executePrivate();
         aP1_AppliedFiltersDescription=this.AV9AppliedFiltersDescription;
      }

      void executePrivate( )
      {
         // For program name "WWOrder", the key read is "WWOrderGridState".
         AV10GridState.FromXml(new loadgridstate(context).executeUdp( AV8Pgmname+"GridState"), null, "", "");
         AV12i = 1;
         while ( AV12i <= AV10GridState.gxTpr_Filtervalues.Count )
         {
            AV11GridStateFilterValue = AV10GridState.gxTpr_Filtervalues.Item(AV12i);
            if ( AV11GridStateFilterValue.gxTpr_Isset )
            {
               AV13Value = StringUtil.Trim( AV11GridStateFilterValue.gxTpr_Value);
               // Only a value whose trimmed text starts with "[" is treated as a list. All
               // brackets and double quotes are removed and each comma gets a space after it, so
               // ["A","B"] becomes A, B. Commas inside the items themselves get the same space.
               if ( StringUtil.StartsWith( AV13Value, "[") )
               {
                  AV13Value = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV13Value, "[", ""), "]", ""), "\"", ""), ",", ", ");
               }
               // An upper bound is added after " - ", even to a list value, so a value of 1 with
               // an upper bound of 10 gives "1 - 10".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GridStateFilterValue.gxTpr_Valueto)) )
               {
                  AV13Value = AV13Value + " - " + StringUtil.Trim( AV11GridStateFilterValue.gxTpr_Valueto);
               }
               // The separator is added only once some text exists, so two set filters give
               // "Status: A, B; Date: 1 - 10" with no leading "; ".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AppliedFiltersDescription)) )
               {
                  AV9AppliedFiltersDescription = AV9AppliedFiltersDescription + "; ";
               }
               AV9AppliedFiltersDescription = AV9AppliedFiltersDescription + StringUtil.Format( "%1: %2", AV11GridStateFilterValue.gxTpr_Title, AV13Value, "", "", "", "", "", "", "");
            }
            AV12i = AV12i+1;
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
         AV9AppliedFiltersDescription = "";
         AV10GridState = new SdtWWPGridState(context);
         AV13Value = "";
         context.Gx_err = 0;
      }

      private int AV12i ;
      private string AV8Pgmname ;
      private string AV9AppliedFiltersDescription ;
      private string AV13Value ;
      private SdtWWPGridState AV10GridState ;
      private SdtWWPGridState_FilterValue AV11GridStateFilterValue ;
   }
}
