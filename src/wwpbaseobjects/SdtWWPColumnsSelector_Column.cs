/*
 * Holds one column's name, display title and visibility, and maps them to and from a dictionary.
 * Both directions use the same keys, ColumnName, DisplayName and IsVisible, so a round trip keeps
 * all three values.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One grid column of a columns selector: its name, the title shown for it and whether it is
   /// visible.
   /// </summary>
   [Serializable]
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      public SdtWWPColumnsSelector_Column( )
      {
      }

      public SdtWWPColumnsSelector_Column( IGxContext context )
      {
      }

      public string gxTpr_Columnname { get; set; } = "";

      public string gxTpr_Displayname { get; set; } = "";

      /// <summary>
      /// Defaults to false, so a column is hidden until a value is set or read.
      /// </summary>
      public bool gxTpr_Isvisible { get; set; }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "ColumnName", gxTpr_Columnname }, { "DisplayName", gxTpr_Displayname }, { "IsVisible", gxTpr_Isvisible } };
      }

      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         if ( d.TryGetValue("ColumnName", out v) ) gxTpr_Columnname = JSON.Plain(v);
         if ( d.TryGetValue("DisplayName", out v) ) gxTpr_Displayname = JSON.Plain(v);
         // IsVisible arrives as text and becomes a bool through StrToBool. A key missing from the
         // dictionary leaves that value unchanged.
         if ( d.TryGetValue("IsVisible", out v) ) gxTpr_Isvisible = StringUtil.StrToBool(JSON.Plain(v));
      }
   }
}
