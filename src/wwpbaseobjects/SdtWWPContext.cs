using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context of the "work with" pages, loaded by loadwwpcontext. The pages only keep it; none
   /// of its fields is read by them.
   /// </summary>
   [Serializable]
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( )
      {
      }

      public SdtWWPContext( IGxContext context )
      {
      }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object>();
      }
   }
}
