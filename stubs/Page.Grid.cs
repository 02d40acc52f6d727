// Stand-in for the runtime library (see README): the grids of the pages (GXWebGrid, GXWebRow,
// GXWebColumn), the answer members the "work with" pages call on the context, and the renderer
// stand-ins of their user controls: the dropdown options of a grid's columns (order and filters),
// the columns selector, the filters menu and the pagination bar. Written from the callers in this
// repository. Without the original client script, a control is drawn as plain HTML inside the page's
// form (a dropdown is a <details> block); its buttons post the page with the event name the page's
// dispatch reads (_EventName, "<CONTROL>.<EVENT>") and, through the few lines of script below, the
// control properties that event's handler reads, as fields named "<CONTROL>_<Property>"
// (DDO_GRID_ActiveEventKey, GRIDPAGINATIONBAR_SelectedPage, ...). A text filter asks the page's
// filter-data procedure (REST) for suggestions as the person types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public partial class GxHttpAjaxContext
   {
      internal bool UcScriptSent;
      /* In a handler's answer, the structured value or collection as JSON; a whole page shows it anyway. */
      public void ajax_rsp_assign_sdt_attri(string prefix, bool sendAjax, string name, object value)
      {
         if (isAjaxCallMode) Values[prefix + name] = value;
      }
   }

   public partial interface IGxContext
   {
      void DoAjaxRefresh();
      void DoAjaxLoad(int gridId, GXWebRow row);
      void PopUp(string url, object[] args);
      void setWebReturnParms(object[] parms);
   }

   public partial class GxContext
   {
      /* Every post redraws the whole page (and its grids), so there is nothing more to ask for. */
      public void DoAjaxRefresh() { }
      public void DoAjaxLoad(int gridId, GXWebRow row) { }
      /* Without client script the popup is opened in place: the page redirects to it (see WillRedirect),
         and the address of the page that opened it is kept in the session for the popup's return. */
      public void PopUp(string url, object[] args)
      {
         wjLoc = url;
         if (HttpContext != null) GetSession().Set("gxPopUpCaller", HttpContext.Request.RawUrl);
      }
      /* A page's return: back to the page that opened it with PopUp (a redirect); a page that was not
         opened so stays where it is. */
      public void setWebReturnParms(object[] parms) { wjLoc = GetSession().Get("gxPopUpCaller"); }
   }
}

namespace GeneXus.WebControls
{
   /* A grid column's header: its title, whether it shows, and its class. */
   public class GXWebColumn
   {
      public string Title = "", Class = "";
      public int Visible = 1;
   }

   /* A row of a grid, built cell by cell. Cell types: "edit" (text), "html" (markup), "hidden" (a field
      posted with the form, not shown) and "group" (a row heading that spans the grid). A cell with an
      event is a button that posts that event. */
   public class GXWebRow
   {
      internal class Cell { public string Type, Name, Value, Class, Event; public int Visible; }
      internal List<Cell> Cells = new List<Cell>();
      public string Class = "";
      public void AddColumnProperties(string type, int visible, string name, string value, string cls) { AddColumnProperties(type, visible, name, value, cls, ""); }
      public void AddColumnProperties(string type, int visible, string name, string value, string cls, string eventName)
      {
         Cells.Add(new Cell { Type = type, Visible = visible, Name = name ?? "", Value = value ?? "", Class = cls ?? "", Event = eventName ?? "" });
      }
   }

   /* A grid: its column headers and rows, drawn as a table. */
   public class GXWebGrid
   {
      List<GXWebColumn> columns = new List<GXWebColumn>();
      List<GXWebRow> rows = new List<GXWebRow>();
      public string Internalname = "", Class = "Grid";
      public GXWebGrid(IGxContext context) { }
      public int RowCount { get { return rows.Count; } }
      public void ClearColumns() { columns.Clear(); }
      public void ClearRows() { rows.Clear(); }
      public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }
      public void AddRow(GXWebRow row) { rows.Add(row); }
      public void Render(IGxContext context)
      {
         int span = Math.Max(1, columns.Count(c => c.Visible != 0));
         StringBuilder sb = new StringBuilder("<table id=\"" + GxWebStd.H(Internalname) + "\" class=\"" + GxWebStd.H(Class) + "\"><thead><tr>");
         foreach (GXWebColumn c in columns.Where(c => c.Visible != 0)) sb.Append("<th class=\"" + GxWebStd.H(c.Class) + "\">" + GxWebStd.H(c.Title) + "</th>");
         sb.Append("</tr></thead><tbody>");
         foreach (GXWebRow r in rows)
         {
            bool group = r.Cells.Any(c => c.Type == "group");
            sb.Append("<tr class=\"" + GxWebStd.H(r.Class) + "\">");
            if (group) sb.Append("<td colspan=\"" + span + "\">");
            foreach (GXWebRow.Cell c in r.Cells)
            {
               string content;
               if (c.Type == "hidden") { sb.Append("<input type=\"hidden\" name=\"" + GxWebStd.H(c.Name) + "\" value=\"" + GxWebStd.H(c.Value) + "\"/>"); continue; }
               if (c.Visible == 0) continue;
               content = c.Type == "html" ? c.Value : GxWebStd.H(c.Value);
               if (c.Event.Length > 0) content = "<button type=\"submit\" name=\"_EventName\" value=\"" + GxWebStd.H(c.Event) + "\" class=\"" + GxWebStd.H(c.Class) + "\">" + content + "</button>";
               sb.Append(group ? "<span id=\"" + GxWebStd.H(c.Name) + "\">" + content + "</span> " : "<td id=\"" + GxWebStd.H(c.Name) + "\" class=\"" + GxWebStd.H(c.Class) + "\">" + content + "</td>");
            }
            if (group) sb.Append("</td>");
            sb.Append("</tr>");
         }
         context.WriteHtmlText(sb.Append("</tbody></table>").ToString());
      }
   }

   public partial class GXUserControl
   {
      /* A property the page sends while it runs (drawn with the control; in a handler's answer, also answered). */
      public void SendProperty(IGxContext context, string prefix, bool sendAjax, string internalName, string property, string value)
      {
         SetProperty(property, value);
         if (!context.httpAjaxContext.isAjaxCallMode) return;
         object o;
         if (!context.httpAjaxContext.Props.TryGetValue(internalName, out o)) context.httpAjaxContext.Props[internalName] = o = new Dictionary<string, object>();
         ((Dictionary<string, object>)o)[property] = value ?? "";
      }
      /* Structured values and collections are kept as JSON. */
      public void SetProperty(string name, GxUserType value) { SetProperty(name, (object)value.ToJSonString()); }
      public void SetProperty<T>(string name, GXBaseCollection<T> value) where T : GxUserType { SetProperty(name, (object)value.ToJSonString()); }

      /* The stand-ins of the "work with" controls by their type; false for any other type. */
      bool RenderStandIn(IGxContext context, string type, string internalName)
      {
         switch (type)
         {
            case "DDOGrid": Write(context, DdoGrid(internalName)); return true;
            case "DDOColumnsSelector": Write(context, ColumnsSelector(internalName)); return true;
            case "DDOManageFilters": Write(context, ManageFilters(internalName)); return true;
            case "PaginationBar": Write(context, PaginationBar(internalName)); return true;
            case "Combo": Combo(context, internalName); return true;
         }
         return false;
      }

      const string Script = "<script>"
         + "function gxUcPost(b,p){var f=b.form;for(var k in p){var e=f.querySelector('input[type=hidden][name=\"'+k+'\"]');"
         + "if(!e){e=document.createElement('input');e.type='hidden';e.name=k;f.appendChild(e);}e.value=p[k];}return true;}"
         + "function gxUcVal(id){return document.getElementById(id).value;}"
         + "function gxUcList(id){var v=[],c=document.querySelectorAll('input[data-uclist=\"'+id+'\"]');"
         + "for(var i=0;i<c.length;i++)if(c[i].checked)v.push(c[i].value);return JSON.stringify(v);}"
         + "function gxUcColumns(id){var v=[],c=document.querySelectorAll('input[data-uclist=\"'+id+'\"]');for(var i=0;i<c.length;i++)"
         + "v.push({ColumnName:c[i].value,DisplayName:c[i].getAttribute('data-title'),IsVisible:c[i].checked});return JSON.stringify({Columns:v});}"
         + "function gxUcSuggest(i,proc,ddo){if(!window.fetch)return;fetch('rest/'+proc+'/',{method:'POST',credentials:'same-origin',"
         + "headers:{'Content-Type':'application/json'},body:JSON.stringify({DDOName:ddo,SearchTxt:i.value,SearchTxtTo:''})})"
         + ".then(function(r){return r.json();}).then(function(d){var l=document.getElementById(i.getAttribute('list'));l.innerHTML='';"
         + "JSON.parse(d.OptionsJson||'[]').forEach(function(o){var e=document.createElement('option');e.value=o;l.appendChild(e);});});}"
         + "</script><style>.UcBlock{margin:.5em 0}.UcBlock details{display:inline-block;vertical-align:top;margin:0 .5em .3em 0;border:1px solid #ccc;padding:.2em .4em}"
         + ".UcBlock summary{cursor:pointer}.UcBlock .UcOn{font-weight:bold}.Grid{border-collapse:collapse;margin:.5em 0}.Grid th,.Grid td{border:1px solid #ddd;padding:.25em .5em}"
         + ".Grid tr.GridGroup td{background:#eef}.fa-angle-right:before{content:'\\25B8'}.fa-angle-down:before{content:'\\25BE'}"
         + ".WWColumnTagSuccess{color:#060}.WWColumnTagDanger{color:#a00}.WWColumnTagInfo{color:#035}</style>";

      void Write(IGxContext context, string html)
      {
         if (!context.httpAjaxContext.UcScriptSent) { context.httpAjaxContext.UcScriptSent = true; html = Script + html; }
         context.WriteHtmlText(html);
      }
      string P(string name) { string v; return props.TryGetValue(name, out v) ? v ?? "" : ""; }
      static string Slot(string list, int i) { string[] s = (list ?? "").Split('|'); return i < s.Length ? s[i] : ""; }
      static string Js(string s) { return JSON.Quote(s ?? ""); }
      static string H(string s) { return GxWebStd.H(s); }
      /* A button that posts the event with the properties given as script expressions. */
      static string Button(string eventName, string caption, IEnumerable<KeyValuePair<string, string>> props, bool enabled = true, string cls = "")
      {
         string onclick = "return gxUcPost(this,{" + string.Join(",", props.Select(p => Js(p.Key) + ":" + p.Value)) + "})";
         return "<button type=\"submit\" name=\"_EventName\" value=\"" + H(eventName) + "\" onclick=\"" + H(onclick) + "\"" + (enabled ? "" : " disabled") + (cls.Length > 0 ? " class=\"" + H(cls) + "\"" : "") + ">" + H(caption) + "</button>";
      }
      static KeyValuePair<string, string> Kv(string k, string jsExpr) { return new KeyValuePair<string, string>(k, jsExpr); }

      /* The dropdown options of a grid's columns: per column (ColumnIds, titles in Caption, all lists
         "|"-separated in column order) its order buttons (ColumnsSortValues), its filter (IncludeFilter,
         FilterType Date or Character, FilterIsRange) and its value list (IncludeDataList with
         DataListType FixedValues from DataListFixedValues "v:title,...", or Dynamic suggestions from
         DataListProc); the current state from SortedStatus ("key:ASC|DSC"), FilteredText_set,
         FilteredTextTo_set and SelectedValue_set. Posts <name>.ONOPTIONCLICKED with ActiveEventKey
         (<#OrderASC#>, <#OrderDSC#>, <#Filter#>), SelectedColumn, SelectedValue_get, FilteredText_get
         and FilteredTextTo_get. */
      string DdoGrid(string name)
      {
         string evt = name + ".ONOPTIONCLICKED";
         string[] ids = P("ColumnIds").Split('|');
         string sorted = P("SortedStatus");
         StringBuilder sb = new StringBuilder("<div id=\"" + H(name) + "\" class=\"UcBlock DDOGrid\">");
         for (int i = 0; i < ids.Length; i++)
         {
            string col = ids[i], title = Slot(P("Caption"), i), sortKey = Slot(P("ColumnsSortValues"), i), id = name + "_" + i;
            if (col.Length == 0) continue;
            string mark = sortKey.Length > 0 && sorted == sortKey + ":ASC" ? " \u25B2" : sortKey.Length > 0 && sorted == sortKey + ":DSC" ? " \u25BC" : "";
            bool filtered = Slot(P("FilteredText_set"), i).Length + Slot(P("FilteredTextTo_set"), i).Length + Slot(P("SelectedValue_set"), i).Length > 0;
            sb.Append("<details><summary" + (filtered || mark.Length > 0 ? " class=\"UcOn\"" : "") + ">" + H(title) + H(mark) + (filtered ? " (filtrado)" : "") + "</summary>");
            KeyValuePair<string, string>[] common = { Kv(name + "_SelectedColumn", Js(col)) };
            if (sortKey.Length > 0)
            {
               sb.Append("<div>" + Button(evt, "Ordenar crescente", common.Concat(new[] { Kv(name + "_ActiveEventKey", Js("<#OrderASC#>")), Kv(name + "_SelectedValue_get", Js(sortKey)) }))
                  + " " + Button(evt, "Ordenar decrescente", common.Concat(new[] { Kv(name + "_ActiveEventKey", Js("<#OrderDSC#>")), Kv(name + "_SelectedValue_get", Js(sortKey)) })) + "</div>");
            }
            KeyValuePair<string, string>[] filter = common.Concat(new[] { Kv(name + "_ActiveEventKey", Js("<#Filter#>")) }).ToArray();
            bool range = Slot(P("FilterIsRange"), i) == "T";
            if (Slot(P("IncludeFilter"), i) == "T")
            {
               bool date = Slot(P("FilterType"), i) == "Date";
               bool dynamic = Slot(P("IncludeDataList"), i) == "T" && Slot(P("DataListType"), i) == "Dynamic" && P("DataListProc").Length > 0;
               sb.Append("<div>");
               sb.Append("<input type=\"text\" id=\"" + H(id + "_from") + "\" value=\"" + H(Slot(P("FilteredText_set"), i)) + "\"" + (date ? " placeholder=\"dd/mm/aaaa\"" : "")
                  + (dynamic ? " list=\"" + H(id + "_list") + "\" autocomplete=\"off\" oninput=\"" + H("gxUcSuggest(this," + Js(P("DataListProc")) + "," + Js("DDO_" + col.ToUpperInvariant()) + ")") + "\"" : "") + "/>");
               if (dynamic) sb.Append("<datalist id=\"" + H(id + "_list") + "\"></datalist>");
               if (range) sb.Append(" até <input type=\"text\" id=\"" + H(id + "_to") + "\" value=\"" + H(Slot(P("FilteredTextTo_set"), i)) + "\"" + (date ? " placeholder=\"dd/mm/aaaa\"" : "") + "/>");
               sb.Append(" " + Button(evt, "Filtrar", filter.Concat(new[] { Kv(name + "_FilteredText_get", "gxUcVal(" + Js(id + "_from") + ")"),
                  Kv(name + "_FilteredTextTo_get", range ? "gxUcVal(" + Js(id + "_to") + ")" : "''"), Kv(name + "_SelectedValue_get", "''") })));
               sb.Append(" " + Button(evt, "Limpar", filter.Concat(new[] { Kv(name + "_FilteredText_get", "''"), Kv(name + "_FilteredTextTo_get", "''"), Kv(name + "_SelectedValue_get", "''") })));
               sb.Append("</div>");
            }
            else if (Slot(P("IncludeDataList"), i) == "T" && Slot(P("DataListType"), i) == "FixedValues")
            {
               List<string> selected = new List<string>();
               try { foreach (object o in (JSON.Parse(Slot(P("SelectedValue_set"), i)) as IList) ?? new List<object>()) selected.Add(JSON.Plain(o)); } catch (Exception) { }
               bool multiple = Slot(P("AllowMultipleSelection"), i) == "T";
               sb.Append("<div>");
               foreach (string fv in Slot(P("DataListFixedValues"), i).Split(',').Where(s => s.Length > 0))
               {
                  string v = fv.Split(':')[0], t = fv.Contains(":") ? fv.Substring(fv.IndexOf(':') + 1) : fv;
                  sb.Append("<label><input type=\"" + (multiple ? "checkbox" : "radio") + "\"" + (multiple ? "" : " name=\"" + H(id + "_radio") + "\"") + " data-uclist=\"" + H(id) + "\" value=\"" + H(v) + "\"" + (selected.Contains(v) ? " checked" : "") + "/>" + H(t) + "</label> ");
               }
               sb.Append(Button(evt, "Filtrar", filter.Concat(new[] { Kv(name + "_SelectedValue_get", "gxUcList(" + Js(id) + ")"), Kv(name + "_FilteredText_get", "''"), Kv(name + "_FilteredTextTo_get", "''") })));
               sb.Append(" " + Button(evt, "Limpar", filter.Concat(new[] { Kv(name + "_SelectedValue_get", "''"), Kv(name + "_FilteredText_get", "''"), Kv(name + "_FilteredTextTo_get", "''") })));
               sb.Append("</div>");
            }
            sb.Append("</details>");
         }
         return sb.Append("</div>").ToString();
      }

      /* The columns of a grid with their visibility (DropDownOptionsData: the columns selector as JSON);
         posts <name>.ONCOLUMNSCHANGED with ColumnsSelectorValues, the changed selector as JSON. */
      string ColumnsSelector(string name)
      {
         StringBuilder sb = new StringBuilder("<div id=\"" + H(name) + "\" class=\"UcBlock DDOColumnsSelector\"><details><summary>" + H(P("Caption").Length > 0 ? P("Caption") : "Colunas") + "</summary><div>");
         Dictionary<string, object> data = null;
         try { data = JSON.Parse(P("DropDownOptionsData")) as Dictionary<string, object>; } catch (Exception) { }
         object cols;
         if (data != null && data.TryGetValue("Columns", out cols) && cols is IList)
            foreach (Dictionary<string, object> c in ((IList)cols).OfType<Dictionary<string, object>>())
            {
               string title = JSON.Plain(c.ContainsKey("DisplayName") ? c["DisplayName"] : "");
               sb.Append("<label><input type=\"checkbox\" data-uclist=\"" + H(name) + "\" data-title=\"" + H(title) + "\" value=\"" + H(JSON.Plain(c.ContainsKey("ColumnName") ? c["ColumnName"] : "")) + "\""
                  + (StringUtil.StrToBool(JSON.Plain(c.ContainsKey("IsVisible") ? c["IsVisible"] : false)) ? " checked" : "") + "/>" + H(title) + "</label> ");
            }
         sb.Append(Button(name + ".ONCOLUMNSCHANGED", "Aplicar", new[] { Kv(name + "_ColumnsSelectorValues", "gxUcColumns(" + Js(name) + ")") }));
         return sb.Append("</div></details></div>").ToString();
      }

      /* A menu of options (DropDownOptionsData: a JSON list of {Id, Title}); posts <name>.ONOPTIONCLICKED
         with ActiveEventKey, the chosen option's Id. */
      string ManageFilters(string name)
      {
         StringBuilder sb = new StringBuilder("<div id=\"" + H(name) + "\" class=\"UcBlock DDOManageFilters\"><details><summary>" + H(P("Caption").Length > 0 ? P("Caption") : "Filtros") + "</summary><div>");
         foreach (KeyValuePair<string, string> o in Options())
            sb.Append(Button(name + ".ONOPTIONCLICKED", o.Value, new[] { Kv(name + "_ActiveEventKey", Js(o.Key)) }) + " ");
         return sb.Append("</div></details></div>").ToString();
      }

      /* The options of DropDownOptionsData, a JSON list of {Id, Title}: each Id with its Title. */
      IEnumerable<KeyValuePair<string, string>> Options()
      {
         IList items = null;
         try { items = JSON.Parse(P("DropDownOptionsData")) as IList; } catch (Exception) { }
         return (items ?? new List<object>()).OfType<Dictionary<string, object>>().Select(o =>
            new KeyValuePair<string, string>(JSON.Plain(o.ContainsKey("Id") ? o["Id"] : ""), JSON.Plain(o.ContainsKey("Title") ? o["Title"] : "")));
      }

      /* Previous, the page numbers and next (CurrentPage, PageCount), posting <name>.CHANGEPAGE with
         SelectedPage ("Previous", "Next" or the number); and the rows per page (RowsPerPageOptions
         "5|10|...", RowsPerPageSelectedValue), posting <name>.CHANGEROWSPERPAGE with
         RowsPerPageSelectedValue. */
      string PaginationBar(string name)
      {
         long current = (long)NumberUtil.Val(P("CurrentPage"), "."), count = Math.Max(1, (long)NumberUtil.Val(P("PageCount"), "."));
         string evt = name + ".CHANGEPAGE";
         StringBuilder sb = new StringBuilder("<div id=\"" + H(name) + "\" class=\"UcBlock PaginationBar\">");
         sb.Append(Button(evt, "\u00AB Anterior", new[] { Kv(name + "_SelectedPage", Js("Previous")) }, current > 1) + " ");
         for (long p = 1; p <= count; p++)
            sb.Append(Button(evt, p.ToString(CultureInfo.InvariantCulture), new[] { Kv(name + "_SelectedPage", Js(p.ToString(CultureInfo.InvariantCulture))) }, p != current, p == current ? "UcOn" : "") + " ");
         sb.Append(Button(evt, "Pr\u00F3xima \u00BB", new[] { Kv(name + "_SelectedPage", Js("Next")) }, current < count));
         sb.Append(" P\u00E1gina " + current + " de " + count + " &nbsp; <select name=\"" + H(name + "_RowsPerPageSelectedValue") + "\">");
         foreach (string o in P("RowsPerPageOptions").Split('|').Where(s => s.Length > 0))
            sb.Append("<option value=\"" + H(o) + "\"" + (o == P("RowsPerPageSelectedValue") ? " selected" : "") + ">" + H(o) + "</option>");
         sb.Append("</select> linhas por página <button type=\"submit\" name=\"_EventName\" value=\"" + H(name + ".CHANGEROWSPERPAGE") + "\">Aplicar</button>");
         return sb.Append("</div>").ToString();
      }
   }
}
