using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// An item of a combo's list (the type of the collections atualizacaoprogramada keeps for its
   /// combos); no member of it is read yet, so it holds no fields.
   /// </summary>
   public class SdtDVB_SDTComboData_Item : GxUserType
   {
      public SdtDVB_SDTComboData_Item( IGxContext context )
      {
      }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object>();
      }

   }

}
