using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One filter of a grid state: its name, the title shown for it, whether it is set, and its
   /// value and upper bound (the upper bound only for ranges).
   /// </summary>
   [Serializable]
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( )
      {
      }

      public SdtWWPGridState_FilterValue( IGxContext context )
      {
      }

      public string gxTpr_Name { get; set; } = "";

      public string gxTpr_Title { get; set; } = "";

      public bool gxTpr_Isset { get; set; }

      public string gxTpr_Value { get; set; } = "";

      public string gxTpr_Valueto { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "Name", gxTpr_Name }, { "Title", gxTpr_Title }, { "IsSet", gxTpr_Isset }, { "Value", gxTpr_Value }, { "ValueTo", gxTpr_Valueto } };
      }

      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         if ( d.TryGetValue("Name", out v) ) gxTpr_Name = JSON.Plain(v);
         if ( d.TryGetValue("Title", out v) ) gxTpr_Title = JSON.Plain(v);
         if ( d.TryGetValue("IsSet", out v) ) gxTpr_Isset = StringUtil.StrToBool(JSON.Plain(v));
         if ( d.TryGetValue("Value", out v) ) gxTpr_Value = JSON.Plain(v);
         if ( d.TryGetValue("ValueTo", out v) ) gxTpr_Valueto = JSON.Plain(v);
      }
   }
}
