using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A message of a business component: its id, type (0 warning, 1 error) and text.
   /// </summary>
   [Serializable]
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message( IGxContext context )
      {
      }

      public string gxTpr_Id { get; set; } = "";

      public short gxTpr_Type { get; set; }

      public string gxTpr_Description { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "Id", gxTpr_Id }, { "Type", gxTpr_Type }, { "Description", gxTpr_Description } };
      }
   }
}
