using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One option of a combo's data list. The transaction pages keep their combos' lists in hidden
   /// fields and read them back on a post; none of its fields is read by them.
   /// </summary>
   [Serializable]
   public class SdtDVB_SDTComboData_Item : GxUserType
   {
      public SdtDVB_SDTComboData_Item( )
      {
      }

      public SdtDVB_SDTComboData_Item( IGxContext context )
      {
      }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object>();
      }
   }
}
