using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The state of a "work with" grid that is kept between requests: order, page, page size,
   /// collapsed groups and the filter values.
   /// </summary>
   [Serializable]
   public class SdtWWPGridState : GxUserType
   {
      public SdtWWPGridState( IGxContext context )
      {
         this.context = context;
         gxTpr_Filtervalues = new GXBaseCollection<SdtWWPGridState_FilterValue>( context, "FilterValue", "");
      }

      public short gxTpr_Currentpage { get; set; }

      public short gxTpr_Orderedby { get; set; }

      public bool gxTpr_Ordereddsc { get; set; }

      public string gxTpr_Pagesize { get; set; } = "";

      public string gxTpr_Collapsedrecords { get; set; } = "";

      public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; set; }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "CurrentPage", gxTpr_Currentpage }, { "OrderedBy", gxTpr_Orderedby }, { "OrderedDsc", gxTpr_Ordereddsc }, { "PageSize", gxTpr_Pagesize }, { "CollapsedRecords", gxTpr_Collapsedrecords }, { "FilterValues", gxTpr_Filtervalues } };
      }

      /// <summary>
      /// Fields missing from the text keep their values; the filter list is replaced by the one
      /// the text holds (an empty list when it holds none).
      /// </summary>
      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         if ( d.TryGetValue("CurrentPage", out v) ) gxTpr_Currentpage = (short)(NumberUtil.Val( JSON.Plain(v), "."));
         if ( d.TryGetValue("OrderedBy", out v) ) gxTpr_Orderedby = (short)(NumberUtil.Val( JSON.Plain(v), "."));
         if ( d.TryGetValue("OrderedDsc", out v) ) gxTpr_Ordereddsc = StringUtil.StrToBool(JSON.Plain(v));
         if ( d.TryGetValue("PageSize", out v) ) gxTpr_Pagesize = JSON.Plain(v);
         if ( d.TryGetValue("CollapsedRecords", out v) ) gxTpr_Collapsedrecords = JSON.Plain(v);
         if ( d.TryGetValue("FilterValues", out v) )
         {
            gxTpr_Filtervalues.Clear();
            if ( v is IList )
            {
               foreach ( object o in (IList)v )
               {
                  SdtWWPGridState_FilterValue item = new SdtWWPGridState_FilterValue(context);
                  if ( o is Dictionary<string, object> ) item.FromDictionary((Dictionary<string, object>)o);
                  gxTpr_Filtervalues.Add(item, 0);
               }
            }
         }
      }

      [NonSerialized]
      private IGxContext context ;
   }
}
