using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context structure the pages create at start (new SdtWWPContext(context)); no member of it
   /// is read yet, so it holds no fields.
   /// </summary>
   public class SdtWWPContext : GxUserType
   {
      public SdtWWPContext( IGxContext context )
      {
      }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object>();
      }

   }

}
