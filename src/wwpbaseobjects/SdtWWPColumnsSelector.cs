/*
 * Converts a grid's column list to and from a dictionary of plain values. ToDictionary puts the
 * whole column collection under "Columns", and FromDictionary rebuilds that collection from a list
 * of per-column dictionaries, handing each one to SdtWWPColumnsSelector_Column.FromDictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The columns of a grid in display order, each with its visibility, as the columns selector
   /// shows and changes them.
   /// </summary>
   [Serializable]
   public class SdtWWPColumnsSelector : GxUserType
   {
      public SdtWWPColumnsSelector( IGxContext context )
      {
         // The context is kept so that each column rebuilt in FromDictionary is created with it.
         this.context = context;
         // The collection is created here, so it is never null after construction and
         // FromDictionary can clear it.
         gxTpr_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "");
      }

      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; set; }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "Columns", gxTpr_Columns } };
      }

      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         if ( d.TryGetValue("Columns", out v) )
         {
            // Old columns are dropped only when the key is present. A value that is not a list
            // leaves the selector with no columns.
            gxTpr_Columns.Clear();
            if ( v is IList )
            {
               foreach ( object o in (IList)v )
               {
                  SdtWWPColumnsSelector_Column item = new SdtWWPColumnsSelector_Column(context);
                  // An element that is not a dictionary is still added, as a column with default
                  // values.
                  if ( o is Dictionary<string, object> ) item.FromDictionary((Dictionary<string, object>)o);
                  gxTpr_Columns.Add(item, 0);
               }
            }
         }
      }

      [NonSerialized]
      private IGxContext context ;
   }
}
