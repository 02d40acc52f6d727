using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The icons of the dropdown options' titles (new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context));
   /// no member of it is read yet, so it holds no fields.
   /// </summary>
   public class SdtDVB_SDTDropDownOptionsTitleSettingsIcons : GxUserType
   {
      public SdtDVB_SDTDropDownOptionsTitleSettingsIcons( IGxContext context )
      {
      }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object>();
      }

   }

}
