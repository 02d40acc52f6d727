// Stand-in for the runtime library's page part (see README): the members the transaction pages
// (Atualizacao, AtualizacaoProgramada) call besides those of Page.cs — their start-up flags, the form's head settings, the hidden
// structured values it reads back, the answer of a lookup called over plain HTTP, and the combo
// control's renderer stand-in.
// Written from the callers in this repository.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      int wbGlbDoneStart { get; set; }
      int nUserReturn { get; set; }
      bool ExposeMetadata();
      bool IsLocalStorageSupported();
      void PushCurrentUrl();
   }

   public partial class GxContext
   {
      /* 0 while a page's Start event runs, 1 after it. */
      public int wbGlbDoneStart { get; set; }
      /* 1 when the page's work ends by returning to its caller. */
      public int nUserReturn { get; set; }
      /* The pages do not name their generator in their head. */
      public bool ExposeMetadata() { return false; }
      /* The pages are plain posts: the browser's history is where a page returns to, nothing is kept on the server. */
      public bool IsLocalStorageSupported() { return true; }
      public void PushCurrentUrl() { }
   }
}

namespace GeneXus.WebControls
{
   /* The form's head settings; the meta items are kept by name. */
   public partial class GXWebForm
   {
      public string Headerrawhtml = "";
      public string Background = "";
      public int Textcolor;
      public int Backcolor;
      public GXMeta Meta = new GXMeta();
   }

   public partial class GXUserControl
   {
      /* A combo of the field it is named after (COMBO_X posts its choice as X): a <select> of its items
         (DropDownOptionsData, a JSON list of {Id, Title}) under its Caption, with SelectedValue_set
         chosen, or an empty first option while nothing is. One that is not Enabled is shown disabled
         and posts its value in a hidden field. */
      void Combo(IGxContext context, string name)
      {
         GXCombobox c = new GXCombobox { Name = name.StartsWith("COMBO_") ? name.Substring(6) : name, CurrentValue = P("SelectedValue_set") };
         if (c.CurrentValue.Trim().Length == 0) c.addItem("", "", 0);
         foreach (KeyValuePair<string, string> o in Options()) c.addItem(o.Key, o.Value, 0);
         bool enabled = StringUtil.StrToBool(P("Enabled"));
         GxWebStd.gx_combobox_ctrl(context, c, P("Caption"), enabled ? 1 : 0);
         if (!enabled) GxWebStd.gx_hidden_field(context, c.Name, c.CurrentValue);
      }
   }

   public class GXMeta
   {
      Dictionary<string, string> items = new Dictionary<string, string>();
      public IDictionary<string, string> Items { get { return items; } }
      public void addItem(string name, string content, int type) { items[name] = content ?? ""; }
   }
}

namespace GeneXus.Http
{
   public partial class GXDataArea
   {
      protected bool isStatic;

      /* The pages send no script, so there is no script output to switch off or on. */
      public void disableJsOutput() { }
      public void enableJsOutput() { }
      /* An event post (gxajaxEvt) is answered with the whole page, as any post. */
      public void setAjaxEventMode() { }

      /* Reads a structured value or a collection of them back from the JSON of a hidden field; an
         empty field leaves the target as it is. */
      public void ajax_req_read_hidden_sdt(string json, object target)
      {
         if (string.IsNullOrWhiteSpace(json)) return;
         GxUserType sdt = target as GxUserType;
         if (sdt != null) { sdt.FromJSonString(json); return; }
         Type t = target.GetType();
         while (t != null && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(GXBaseCollection<>))) t = t.BaseType;
         if (t != null) t.GetMethod("FromJSonString", new[] { typeof(string) }).Invoke(target, new object[] { json });
      }

      /* The answer of a lookup called over plain HTTP (gxajaxExecAct_gxLoad_N), in the form of
         dyncall's: JSON of the values the page assigned and of its messages. */
      public void SendAjaxValues()
      {
         HttpResponse resp = context.HttpContext.Response;
         resp.ContentType = "application/json; charset=utf-8";
         resp.Write(JSON.Serialize(new Dictionary<string, object> {
            { "values", context.httpAjaxContext.Values },
            { "messages", GX_msglist.Items.Select(i => (object)new Dictionary<string, object> { { "text", i.Text }, { "type", i.Type }, { "att", i.Att } }).ToList() } }));
      }
   }
}
