using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One option of a combo's data list: the key the combo posts when it is chosen and its text.
   /// The transaction pages keep their combos' lists in hidden fields and read them back on a post.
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

      public string gxTpr_Id { get; set; } = "";

      public string gxTpr_Title { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "Id", gxTpr_Id }, { "Title", gxTpr_Title } };
      }

      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         if ( d.TryGetValue("Id", out v) ) gxTpr_Id = JSON.Plain(v);
         if ( d.TryGetValue("Title", out v) ) gxTpr_Title = JSON.Plain(v);
      }
   }
}
