// Stand-in for the runtime library's page part (see README): the base of the pages (GXDataArea),
// the request's messages and answer state on the context, the controls the pages draw as plain
// HTML (fields, combos, check boxes, buttons, panels), the form's hidden fields and the hashes
// that keep them from being changed. Pages work with full-page posts; the handlers the page code
// registers can also be called over plain HTTP (dyncall) and answer the assigned values as JSON.
// Written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Application
{
   /* The messages of a request; type 1 is an error. */
   public class msglist
   {
      public class Item { public string Text = "", Id = "", Att = ""; public int Type; }
      List<Item> items = new List<Item>();
      public int DisplayMode;
      public int ItemCount { get { return items.Count; } }
      public IList<Item> Items { get { return items; } }
      public void addItem(string text) { addItem(text, "", 0, ""); }
      public void addItem(string text, int type, string att) { addItem(text, "", type, att); }
      public void addItem(string text, string id, int type, string att)
      {
         items.Add(new Item { Text = text ?? "", Id = id ?? "", Type = type, Att = att ?? "" });
      }
   }

   /* What a response carries besides its HTML: the hidden fields of the form, and for a handler
      called over HTTP (ajax call mode) the values and control properties the handler assigned. */
   public partial class GxHttpAjaxContext
   {
      public bool isAjaxCallMode;
      public Dictionary<string, string> Hiddens = new Dictionary<string, string>();
      public Dictionary<string, object> Values = new Dictionary<string, object>();
      public Dictionary<string, object> Props = new Dictionary<string, object>();
   }

   public partial interface IGxContext
   {
      msglist GX_msglist { get; }
      GxHttpAjaxContext httpAjaxContext { get; }
      bool isAjaxRequest();
      bool isSpaRequest();
      int wbHandled { get; set; }
      string GetRequestMethod();
      void WriteHtmlText(string s);
      string GetMessage(string code, string lang);
      string GetMessage(string code, object[] args);
   }

   public partial class GxContext
   {
      msglist _msglist = new msglist();
      public msglist GX_msglist { get { return _msglist; } }
      GxHttpAjaxContext _ajax = new GxHttpAjaxContext();
      public GxHttpAjaxContext httpAjaxContext { get { return _ajax; } }
      public bool isAjaxRequest() { return _ajax.isAjaxCallMode; }
      /* Pages are always served whole here. */
      public bool isSpaRequest() { return false; }
      public int wbHandled { get; set; }
      public string GetRequestMethod() { return HttpContext == null ? "" : HttpContext.Request.HttpMethod; }
      public void WriteHtmlText(string s) { if (HttpContext != null) HttpContext.Response.Write(s); }
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         { "GXM_badnum", "Número inválido." },
         { "GXM_baddatetime", "Data ou hora inválida em %1." },
         { "GXM_noinsert", "Não existe registro com esta chave." },
         { "GXM_duplicatekey", "Já existe um registro com esta chave." },
         { "GXM_changed", "O registro foi alterado por outro usuário; recarregue a página." },
         { "GXM_locked", "O registro está bloqueado por outro usuário." },
         { "GXM_added", "Dados incluídos com sucesso." },
         { "GXM_updated", "Dados alterados com sucesso." },
         { "GXM_deleted", "Dados excluídos com sucesso." },
      };
      public string GetMessage(string code, string lang) { return GetMessage(code, new object[0]); }
      /* The text of the message code, %1.. replaced by the arguments; an unknown code is its own text. */
      public string GetMessage(string code, object[] args)
      {
         string t;
         if (!messages.TryGetValue(code ?? "", out t)) t = code ?? "";
         return StringUtil.Format(t, (args ?? new object[0]).Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)).ToArray());
      }
   }
}

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      public static void WriteLogError(string msg) { WriteLog("ERROR " + msg); }
      /* The value's keyed hash (HMAC-SHA256), base64. */
      public static string GetEncryptedHash(string value, string key)
      {
         using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
            return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
      }
      /* True when hash is the value's hash under key. */
      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         byte[] a = Encoding.UTF8.GetBytes(GetEncryptedHash(value, key)), b = Encoding.UTF8.GetBytes(hash ?? "");
         int diff = a.Length ^ b.Length;
         for (int i = 0; i < a.Length && i < b.Length; i++) diff |= a[i] ^ b[i];
         return diff == 0;
      }
   }

   /* Named values in the order they were added; what the form's hash is made of. */
   public class GXProperties
   {
      List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public void Add(string name, string value) { items.RemoveAll(i => i.Key == name); items.Add(new KeyValuePair<string, string>(name, value ?? "")); }
      public override string ToString() { return string.Concat(items.Select(i => i.Key + "=" + i.Value + ";")); }
      public string ToJSonString() { return JSON.Serialize(items.ToDictionary(i => i.Key, i => (object)i.Value)); }
   }

   public static partial class StringUtil
   {
      public static Guid StrToGuid(string s) { Guid g; return Guid.TryParse((s ?? "").Trim(), out g) ? g : Guid.Empty; }
      /* As Str, with decSep as the decimal separator. */
      public static string NToC(decimal v, int len, int dec, string decSep, string thousandsSep) { return Str(v, len, dec).Replace(".", decSep ?? "."); }
   }

   public partial class LocalUtil
   {
      /* 1 when the text is empty or a number the picture holds (Z and 9 places, "." decimals, no sign
         unless the picture has "-"), 0 otherwise. */
      public int VCNumber(string s, string picture)
      {
         s = (s ?? "").Trim().Replace(",", "");
         if (s.Length == 0) return 1;
         int dot = picture.IndexOf('.');
         int dec = dot < 0 ? 0 : picture.Length - dot - 1;
         int ints = picture.Count(c => c == 'Z' || c == '9') - dec;
         string sign = picture.Contains("-") ? "-?" : "";
         return Regex.IsMatch(s, "^" + sign + "\\d{1," + ints + "}" + (dec > 0 ? "(\\.\\d{0," + dec + "})?" : "") + "$") ? 1 : 0;
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption = "";
      public string Internalname = "";
   }

   /* A combo box: drawn as a <select> of its items, posting its value under its name. */
   public class GXCombobox
   {
      public string Name = "", WebTags = "", CurrentValue = "";
      public int Enabled = 1, Visible = 1;
      List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
      public int ItemCount { get { return items.Count; } }
      public IList<KeyValuePair<string, string>> Items { get { return items; } }
      public void addItem(string value, string description, int index) { items.Add(new KeyValuePair<string, string>(value ?? "", description ?? "")); }
      /* The item's value that equals the given one (blanks aside), else the first item's value. */
      public string getValidValue(string value)
      {
         foreach (KeyValuePair<string, string> i in items) if (i.Key.Trim() == (value ?? "").Trim()) return i.Key;
         return items.Count > 0 ? items[0].Key : value;
      }
      /* The items and the current value as JSON, for a handler's answer. */
      public string ToJavascriptSource()
      {
         return JSON.Serialize(new Dictionary<string, object> { { "v", items.Select(i => (object)new List<object> { i.Key, i.Value }).ToList() }, { "s", CurrentValue } });
      }
   }

   /* A user control's renderer stand-in: a panel is a titled block around the content the page draws
      between Render and RenderEnd. */
   public partial class GXUserControl
   {
      Dictionary<string, string> props = new Dictionary<string, string>();
      public void SetProperty(string name, object value) { props[name] = Convert.ToString(value, CultureInfo.InvariantCulture); }
      string Prop(string name) { string v; return props.TryGetValue(name, out v) ? v : ""; }
      public void Render(IGxContext context, string type, string internalName, string containerName)
      {
         if (RenderStandIn(context, type, internalName)) return;
         context.WriteHtmlText("<fieldset id=\"" + GxWebStd.H(internalName) + "\" class=\"" + GxWebStd.H(type + " " + Prop("Cls")) + "\">");
         if (Prop("Title").Length > 0) context.WriteHtmlText("<legend>" + GxWebStd.H(Prop("Title")) + "</legend>");
      }
      public void RenderEnd(IGxContext context) { context.WriteHtmlText("</fieldset>"); }
   }

   /* The page's controls as plain HTML. A control that is not enabled is shown read-only. */
   public static class GxWebStd
   {
      internal static string H(string s) { return HttpUtility.HtmlEncode(s ?? ""); }
      /* Hidden fields are kept until the form is closed (SendCloseFormHiddens), or answered with a handler's values. */
      public static void gx_hidden_field(IGxContext context, string name, string value) { context.httpAjaxContext.Hiddens[name] = value ?? ""; }
      static void Row(IGxContext context, string name, string caption, string control)
      {
         context.WriteHtmlText("<div class=\"row\"><label for=\"" + H(name) + "\">" + H(caption) + "</label>" + control + "</div>");
      }
      public static void gx_single_line_edit(IGxContext context, string name, string caption, string value, int maxLength, int enabled)
      {
         Row(context, name, caption, "<input type=\"text\" id=\"" + H(name) + "\" name=\"" + H(name) + "\" value=\"" + H(value) + "\""
            + (maxLength > 0 ? " maxlength=\"" + maxLength + "\"" : "") + (enabled == 0 ? " readonly" : "") + "/>");
      }
      public static void gx_checkbox_ctrl(IGxContext context, string name, string caption, bool value, int enabled)
      {
         Row(context, name, caption, "<input type=\"checkbox\" id=\"" + H(name) + "\" name=\"" + H(name) + "\" value=\"true\"" + (value ? " checked" : "") + (enabled == 0 ? " disabled" : "") + "/>");
      }
      public static void gx_combobox_ctrl(IGxContext context, GXCombobox combo, string caption, int enabled)
      {
         StringBuilder sb = new StringBuilder("<select id=\"" + H(combo.Name) + "\" name=\"" + H(combo.Name) + "\"" + (enabled == 0 ? " disabled" : "") + ">");
         foreach (KeyValuePair<string, string> i in combo.Items)
            sb.Append("<option value=\"" + H(i.Key) + "\"" + (i.Key.Trim() == (combo.CurrentValue ?? "").Trim() ? " selected" : "") + ">" + H(i.Value) + "</option>");
         // A current value that is not among the items is kept as an option of its own, so a post does not change it.
         if ((combo.CurrentValue ?? "").Trim().Length > 0 && !combo.Items.Any(i => i.Key.Trim() == combo.CurrentValue.Trim()))
            sb.Append("<option value=\"" + H(combo.CurrentValue) + "\" selected>" + H(combo.CurrentValue) + "</option>");
         Row(context, combo.Name, caption, sb.Append("</select>").ToString());
      }
      /* A button that posts the form with the event name the page's dispatch reads (_EventName). */
      public static void gx_button_ctrl(IGxContext context, string name, string caption, string eventName, int enabled)
      {
         context.WriteHtmlText("<button type=\"submit\" id=\"" + H(name) + "\" name=\"_EventName\" value=\"" + H(eventName) + "\"" + (enabled == 0 ? " disabled" : "") + ">" + H(caption) + "</button>");
      }
      public static void gx_div_start(IGxContext context, string name, string cls)
      {
         context.WriteHtmlText("<div" + (string.IsNullOrEmpty(name) ? "" : " id=\"" + H(name) + "\"") + " class=\"" + H(cls) + "\">");
      }
      public static void gx_div_end(IGxContext context) { context.WriteHtmlText("</div>"); }
   }
}

namespace GeneXus.Http
{
   using GeneXus.Procedure;
   using GeneXus.WebControls;

   /* Base of the pages. The page code reads the post (cgiGet), assigns what changed (AssignAttri,
      AssignProp), keeps hidden fields (GxWebStd.gx_hidden_field), collects messages (GX_msglist) and
      draws itself between RenderHtmlOpenForm and SendCloseFormHiddens. */
   public class GXDataArea : GXHttpHandler
   {
      public msglist GX_msglist { get { return context.GX_msglist; } }
      public virtual bool SupportAjaxEvent() { return false; }
      public virtual void InitializeDynEvents() { }
      public virtual void initialize_properties() { }
      protected virtual void createObjects() { }

      /* The posted field's value ("" when absent). */
      public string cgiGet(string name)
      {
         HttpRequest r = context.HttpContext == null ? null : context.HttpContext.Request;
         if (r == null) return "";
         try { return r.Unvalidated.Form[name] ?? ""; }
         catch (NotImplementedException) { return r.Form[name] ?? ""; }
      }

      public void setAjaxCallMode() { context.httpAjaxContext.isAjaxCallMode = true; }
      public bool isAjaxCallMode() { return context.httpAjaxContext.isAjaxCallMode; }
      /* Posts are whole pages here; no request is a full-ajax one. */
      public bool isFullAjaxMode() { return false; }
      /* Nothing to check without the client script: the page checks its own hashes. */
      public bool IsValidAjaxCall(bool insideAjaxCall) { return true; }
      /* A parameter encrypted with the server key is decrypted; any other is returned as it is. */
      public string DecryptAjaxCall(string value)
      {
         string d = Crypto.Decrypt64(value, Crypto.GetServerKey());
         return string.IsNullOrEmpty(d) ? value : d;
      }
      /* A token that signs the value (for a variable sent to the client as hashed). */
      public string GetSecureSignedToken(string prefix, string value, IGxContext context)
      {
         return GXUtil.GetEncryptedHash(prefix + (value ?? "").Trim(), Crypto.GetServerKey());
      }

      /* In a handler's answer, the field's new value; a whole page shows its fields anyway. */
      public void AssignAttri(string prefix, bool sendAjax, string name, string value) { if (isAjaxCallMode()) context.httpAjaxContext.Values[prefix + name] = value ?? ""; }
      public void AssignAttri(string prefix, bool sendAjax, string name, bool value) { if (isAjaxCallMode()) context.httpAjaxContext.Values[prefix + name] = value; }
      public void AssignProp(string prefix, bool sendAjax, string control, string property, string value, bool send)
      {
         if (!isAjaxCallMode()) return;
         object o;
         if (!context.httpAjaxContext.Props.TryGetValue(control, out o)) context.httpAjaxContext.Props[control] = o = new Dictionary<string, object>();
         ((Dictionary<string, object>)o)[property] = value ?? "";
      }

      Dictionary<string, string> eventMetadata = new Dictionary<string, string>();
      /* The event's metadata, given in parts that together make one object. */
      public void setEventMetadata(string eventName, string part)
      {
         string s;
         eventMetadata[eventName] = (eventMetadata.TryGetValue(eventName, out s) ? s : "") + part;
      }

      /* Runs the handler the metadata names (its name, or the event's), over plain HTTP: each input
         parameter with a field (fld), a control property (ctrl/prop) or a combo (cmbX, field X) takes
         the request's value of that name, else the next positional parameter (one not given keeps its
         value); then the handler runs
         and the answer is JSON of what it assigned, its hidden fields and its messages. */
      public void dyncall(string handler)
      {
         if (eventMetadata.Count == 0) InitializeDynEvents();
         KeyValuePair<string, string> evt = eventMetadata.FirstOrDefault(e =>
            string.Equals(e.Key, handler, StringComparison.OrdinalIgnoreCase) || Regex.IsMatch(e.Value, "handler:'" + Regex.Escape(handler ?? "") + "'", RegexOptions.IgnoreCase));
         Match h = evt.Value == null ? Match.Empty : Regex.Match(evt.Value, "handler:'([^']*)'");
         MethodInfo m = h.Success ? GetType().GetMethod(h.Groups[1].Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) : null;
         HttpResponse resp = context.HttpContext.Response;
         resp.ContentType = "application/json; charset=utf-8";
         if (m == null) { resp.StatusCode = 404; resp.Write("{\"error\":\"no handler\"}"); return; }
         string iparms = Regex.Match(evt.Value, "iparms:\\[(.*?)\\](,oparms|\\}$|$)").Groups[1].Value;
         foreach (Match p in Regex.Matches(iparms, "\\{([^{}]*)\\}"))
         {
            Dictionary<string, string> a = new Dictionary<string, string>();
            foreach (Match kv in Regex.Matches(p.Groups[1].Value, "(\\w+):'([^']*)'")) a[kv.Groups[1].Value] = kv.Groups[2].Value;
            string av; if (!a.TryGetValue("av", out av)) continue;
            string name = a.ContainsKey("fld") ? a["fld"] : a.ContainsKey("ctrl") ? a["ctrl"] + "_" + a["prop"] : av.StartsWith("cmb") ? av.Substring(3).ToUpperInvariant() : null;
            if (name == null) continue;
            HttpRequest r = context.HttpContext.Request;
            string v = r.QueryString[name] ?? r.Form[name] ?? (parIndex < WebParms.Count ? GetNextPar() : null);
            FieldInfo f = GetType().GetField(av, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null && v != null) SetField(f, v);
         }
         m.Invoke(this, null);
         GxHttpAjaxContext ax = context.httpAjaxContext;
         resp.Write(JSON.Serialize(new Dictionary<string, object> {
            { "values", ax.Values }, { "props", ax.Props }, { "hiddens", ax.Hiddens.ToDictionary(x => x.Key, x => (object)x.Value) },
            { "messages", GX_msglist.Items.Select(i => (object)new Dictionary<string, object> { { "text", i.Text }, { "type", i.Type }, { "att", i.Att } }).ToList() } }));
      }

      void SetField(FieldInfo f, string v)
      {
         Type t = f.FieldType;
         object o;
         if (t == typeof(string)) o = v;
         else if (t == typeof(bool)) o = StringUtil.StrToBool(v);
         else if (t == typeof(DateTime)) o = context.localUtil.CToT(v, 2);
         else if (t == typeof(Guid)) o = StringUtil.StrToGuid(v);
         else if (t == typeof(GXCombobox)) { ((GXCombobox)f.GetValue(this)).CurrentValue = v; return; }
         else if (t.IsPrimitive || t == typeof(decimal)) o = Convert.ChangeType(Math.Round(context.localUtil.CToN(v, ",", "."), t == typeof(decimal) ? 10 : 0, MidpointRounding.ToEven), t, CultureInfo.InvariantCulture);
         else return;
         f.SetValue(this, o);
      }

      public void flushBuffer() { }

      /* url?v1,v2,... with each value as text. */
      public string formatLink(string url, object[] values, string[] names)
      {
         return url + (values == null || values.Length == 0 ? "" : "?" + string.Join(",", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
      }
      public string UrlEncode(string s) { return HttpUtility.UrlEncode(s ?? ""); }

      /* The page's head, the form (posting back to the same URL) and the request's messages. */
      protected void RenderHtmlOpenForm(GXWebForm form)
      {
         context.WriteHtmlText("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/><title>" + GxWebStd.H(form.Caption) + "</title><style>"
            + "body{font-family:sans-serif;margin:1.5em}fieldset{margin:0 0 1em;border:1px solid #ccc}legend{font-weight:bold}"
            + ".row{margin:.3em 0}.row label{display:inline-block;width:18em}.row input[type=text],.row select{width:28em}"
            + ".Invisible{display:none}.msg{padding:.4em;margin:.3em 0;background:#e8f4e8}.msg.error{background:#fbe3e3;color:#900}"
            + "</style></head><body><h1>" + GxWebStd.H(form.Caption) + "</h1><form id=\"" + GxWebStd.H(form.Internalname) + "\" method=\"post\">");
         foreach (msglist.Item i in GX_msglist.Items)
            context.WriteHtmlText("<div class=\"msg" + (i.Type == 1 ? " error" : "") + "\"" + (i.Att.Length > 0 ? " data-att=\"" + GxWebStd.H(i.Att) + "\"" : "") + ">" + GxWebStd.H(i.Text) + "</div>");
      }

      /* Writes the kept hidden fields inside the form and closes it; a handler's answer carries them instead. */
      protected void SendCloseFormHiddens()
      {
         if (isAjaxCallMode()) return;
         foreach (KeyValuePair<string, string> hf in context.httpAjaxContext.Hiddens)
            context.WriteHtmlText("<input type=\"hidden\" name=\"" + GxWebStd.H(hf.Key) + "\" value=\"" + GxWebStd.H(hf.Value) + "\"/>");
         context.WriteHtmlText("</form></body></html>");
      }
   }
}
