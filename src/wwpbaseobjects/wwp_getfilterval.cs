/*
 * Chooses the text a filter shows: nothing when the caller says the filter is empty, otherwise the
 * value exactly as given. execute clears the out argument, executePrivate picks the result and
 * runs cleanup, and the result is copied out last.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The value a filter shows in its dropdown: "" when the filter is empty, else its value.
   /// </summary>
   public class wwp_getfilterval : GXProcedure
   {
      public wwp_getfilterval( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_getfilterval( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_IsEmpty ,
                           string aP1_Value ,
                           out string aP2_FilterVal )
      {
         this.AV8IsEmpty = aP0_IsEmpty;
         this.AV9Value = aP1_Value;
         this.AV10FilterVal = "" ;
         initialize();
         executePrivate();
         aP2_FilterVal=this.AV10FilterVal;
      }

      void executePrivate( )
      {
         // The flag alone decides the result. (true, "abc") gives "", and (false, "") also gives
         // "" because the empty value passes through. A non-empty value is neither trimmed nor
         // checked.
         if ( AV8IsEmpty )
         {
            AV10FilterVal = "";
         }
         else
         {
            AV10FilterVal = AV9Value;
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
         AV10FilterVal = "";
         context.Gx_err = 0;
      }

      private bool AV8IsEmpty ;
      private string AV9Value ;
      private string AV10FilterVal ;
   }
}
