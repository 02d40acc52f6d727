/*
 * Decides whether a grid's collapsed groups must be reset by comparing the old and new grid
 * states. execute stores both states and clears the result, then executePrivate sets the result
 * from one comparison before cleanup. executeUdp runs the same steps and returns the result
 * directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// True when the new grid state orders or filters the rows otherwise than the old one: the
   /// collapsed groups kept for the old rows no longer fit them.
   /// </summary>
   public class wwp_resetcollapsedrecords : GXProcedure
   {
      public wwp_resetcollapsedrecords( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// The caller's context is shared, and IsMain stays false so cleanup leaves its connections
      /// open.
      /// </summary>
      public wwp_resetcollapsedrecords( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtWWPGridState aP0_OldGridState ,
                           SdtWWPGridState aP1_GridState ,
                           out bool aP2_Reset )
      {
         this.AV8OldGridState = aP0_OldGridState;
         this.AV9GridState = aP1_GridState;
         this.AV10Reset = false ;
         initialize();
         executePrivate();
         aP2_Reset=this.AV10Reset;
      }

      public bool executeUdp( SdtWWPGridState aP0_OldGridState ,
                              SdtWWPGridState aP1_GridState )
      {
         execute(aP0_OldGridState, aP1_GridState, out aP2_Reset);
         return AV10Reset ;
      }

      void executePrivate( )
      {
         // Reset is true when the order column, its direction or the filter values differ. Filter
         // values are compared through their JSON text, so any change in a value or in the order
         // of entries counts. For example, two states both ordered by 2, descending only in the
         // new one, give true. Other parts of the state are not compared.
         AV10Reset = (( AV8OldGridState.gxTpr_Orderedby != AV9GridState.gxTpr_Orderedby ) || ( AV8OldGridState.gxTpr_Ordereddsc != AV9GridState.gxTpr_Ordereddsc ) || ( StringUtil.StrCmp(AV8OldGridState.gxTpr_Filtervalues.ToJSonString(false), AV9GridState.gxTpr_Filtervalues.ToJSonString(false)) != 0 ));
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

      private bool AV10Reset ;
      private bool aP2_Reset ;
      private SdtWWPGridState AV8OldGridState ;
      private SdtWWPGridState AV9GridState ;
   }
}
