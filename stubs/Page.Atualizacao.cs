// Stand-in for the runtime library's page part (see README): the members the Atualizacao screen
// calls beyond the shared page machinery (Page.cs). Written from the callers in this repository.
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      int wbGlbDoneStart { get; set; }
      int nUserReturn { get; set; }
   }

   public partial class GxContext
   {
      public int wbGlbDoneStart { get; set; }
      public int nUserReturn { get; set; }
   }
}

namespace GeneXus.WebControls
{
   public partial class GXWebForm
   {
      public string Headerrawhtml = "", Background = "";
      public int Textcolor, Backcolor;
   }
}

namespace GeneXus.Http
{
   public partial class GXDataArea
   {
      protected bool isStatic;
      /* Script output: there is no client script here, so it is always on. */
      public void disableJsOutput() { }
      public void enableJsOutput() { }
      /* Fills the structured value or collection from the JSON a hidden field kept; empty text leaves it as it is. */
      public void ajax_req_read_hidden_sdt(string json, object target)
      {
         if (string.IsNullOrWhiteSpace(json)) return;
         GxUserType sdt = target as GxUserType;
         if (sdt != null) { sdt.FromJSonString(json); return; }
         IList list = JSON.Parse(json) as IList;
         if (list == null || target == null || !target.GetType().IsGenericType) return;
         Type t = target.GetType().GetGenericArguments()[0];
         target.GetType().GetMethod("Clear").Invoke(target, null);
         foreach (object o in list)
         {
            GxUserType item = (GxUserType)Activator.CreateInstance(t);
            Dictionary<string, object> d = o as Dictionary<string, object>;
            if (d != null) item.FromDictionary(d);
            target.GetType().GetMethod("Add", new Type[] { t }).Invoke(target, new object[] { item });
         }
      }
   }
}
