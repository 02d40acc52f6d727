using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One option of a dropdown menu: the key the menu posts when it is chosen and its title.
   /// </summary>
   [Serializable]
   public class SdtDVB_SDTDropDownOptionsData_Item : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsData_Item( )
      {
      }

      public SdtDVB_SDTDropDownOptionsData_Item( IGxContext context )
      {
      }

      public string gxTpr_Id { get; set; } = "";

      public string gxTpr_Title { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "Id", gxTpr_Id }, { "Title", gxTpr_Title } };
      }
   }
}
