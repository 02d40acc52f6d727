// Stand-in for the runtime library (see README): strings, numbers, dates, regular expressions,
// collections and service locations, written from the callers in this repository.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      public static string Concat(string a, string b, string sep) { return (a ?? "") + sep + (b ?? ""); }
      public static bool Contains(string s, string sub) { return (s ?? "").Contains(sub ?? ""); }
      /* %1..%9 are replaced by the arguments; "%%" is a literal percent. */
      public static string Format(string fmt, params string[] args)
      {
         StringBuilder sb = new StringBuilder();
         for (int i = 0; i < fmt.Length; i++)
         {
            if (fmt[i] == '%' && i + 1 < fmt.Length && fmt[i + 1] >= '1' && fmt[i + 1] <= '9')
            {
               int n = fmt[i + 1] - '1';
               sb.Append(n < args.Length ? args[n] : "");
               i++;
            }
            else sb.Append(fmt[i]);
         }
         return sb.ToString();
      }
      public static int Len(string s) { return (s ?? "").Length; }
      public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
      public static string Trim(string s) { return (s ?? "").Trim(' '); }
      public static string Upper(string s) { return (s ?? "").ToUpperInvariant(); }
      public static string Lower(string s) { return (s ?? "").ToLowerInvariant(); }
      /* The number right-aligned in a field of the given length, with the given decimals. */
      public static string Str(decimal v, int len, int dec)
      {
         string s = Math.Round(v, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
         return s.Length > len ? new string('*', len) : s.PadLeft(len);
      }
      public static string Str(long v, int len, int dec) { return Str((decimal)v, len, dec); }
      public static string Str(double v, int len, int dec) { return Str((decimal)v, len, dec); }
      public static string LTrimStr(decimal v, int len, int dec) { return Str(v, len, dec).TrimStart(); }
      public static string LTrimStr(long v, int len, int dec) { return Str((decimal)v, len, dec).TrimStart(); }
      public static string LTrimStr(double v, int len, int dec) { return Str((decimal)v, len, dec).TrimStart(); }
      public static int StrCmp(string a, string b) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
      public static string StringReplace(string s, string from, string to)
      {
         return string.IsNullOrEmpty(from) ? (s ?? "") : (s ?? "").Replace(from, to ?? "");
      }
      /* 1-based position of sub in s from start, 0 when absent. */
      public static int StringSearch(string s, string sub, int start)
      {
         s = s ?? ""; if (start < 1) start = 1;
         if (start > s.Length + 1) return 0;
         return s.IndexOf(sub ?? "", start - 1, StringComparison.Ordinal) + 1;
      }
      /* 1-based position of the last sub in s, searching back from start (-1: the end); 0 when absent. */
      public static int StringSearchRev(string s, string sub, int start)
      {
         s = s ?? "";
         int from = (start < 0 || start > s.Length) ? s.Length - 1 : start - 1;
         if (from < 0) return 0;
         return s.LastIndexOf(sub ?? "", from, StringComparison.Ordinal) + 1;
      }
      /* 1-based; a length of -1 takes the rest. */
      public static string Substring(string s, int start, int len)
      {
         s = s ?? "";
         if (start < 1) start = 1;
         if (start > s.Length) return "";
         if (len < 0 || start - 1 + len > s.Length) len = s.Length - start + 1;
         return s.Substring(start - 1, len);
      }
      public static string Space(int n) { return new string(' ', Math.Max(0, n)); }
      public static string PadL(string s, int len, string c) { return (s ?? "").PadLeft(len, c[0]); }
      public static string PadR(string s, int len, string c) { return (s ?? "").PadRight(len, c[0]); }
      public static string NewLine() { return Environment.NewLine; }
      public static string Chr(int c) { return ((char)c).ToString(); }
      public static string ToLower(string s) { return Lower(s); }
      public static bool StartsWith(string s, string p) { return (s ?? "").StartsWith(p ?? "", StringComparison.Ordinal); }
      public static string BoolToStr(bool b) { return b ? "true" : "false"; }
      public static bool StrToBool(string s) { s = Trim(s).ToLowerInvariant(); return s == "true" || s == "1"; }
      public static string JSONEncode(string s) { return JSON.Quote(s ?? "").Trim('"'); }
   }

   public static class NumberUtil
   {
      /* The leading number of the text ("" or no digits give 0), with decSep as decimal separator. */
      public static decimal Val(string s, string decSep)
      {
         s = (s ?? "").Trim();
         if (!string.IsNullOrEmpty(decSep) && decSep != ".") s = s.Replace(decSep, ".");
         Match m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
         decimal d;
         if (!m.Success || !decimal.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
         return d;
      }
      public static decimal Val(string s) { return Val(s, "."); }
      public static decimal Round(decimal v, int dec) { return Math.Round(v, dec, MidpointRounding.AwayFromZero); }
      public static decimal Int(decimal v) { return Math.Truncate(v); }
   }

   public static class DateTimeUtil
   {
      public static DateTime Now(IGxContext context) { DateTime n = DateTime.Now; return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond)); }
      /// <summary>
      /// The data store argument is ignored, so this gives the web server's local time to the
      /// second. GeneXus's ServerNow reads the date and time from the database server.
      /// </summary>
      public static DateTime ServerNow(IGxContext context, object ds) { return Now(context); }
      public static DateTime Today(IGxContext context) { return DateTime.Today; }
      /// <summary>
      /// The data store argument is ignored, so this gives the web server's local date. GeneXus's
      /// ServerDate asks the database server.
      /// </summary>
      public static DateTime ServerDate(IGxContext context, object ds) { return DateTime.Today; }
      public static int Year(DateTime d) { return d == DateTime.MinValue ? 0 : d.Year; }
      public static int Month(DateTime d) { return d == DateTime.MinValue ? 0 : d.Month; }
      public static int Day(DateTime d) { return d == DateTime.MinValue ? 0 : d.Day; }
      public static DateTime ResetTime(DateTime d) { return d.Date; }
      public static DateTime ResetDate(DateTime d) { return DateTime.MinValue + d.TimeOfDay; }
      public static DateTime NullDate() { return DateTime.MinValue; }
      public static DateTime TAdd(DateTime d, int seconds) { return d == DateTime.MinValue ? d : d.AddSeconds(seconds); }
   }

   /* Dates and times in the application's format, dd/MM/yyyy HH:mm[:ss]; the empty date is the minimum date. */
   public partial class LocalUtil
   {
      public string DateFormat = "DMY";
      public string TimeFormat = "24";
      /// <summary>
      /// fmt is ignored, so the order is always day, month, four-digit year. GeneXus's DToC takes
      /// the order of the date parts from fmt.
      /// </summary>
      public string DToC(DateTime d, int fmt, string sep)
      {
         if (d == DateTime.MinValue) return "";
         return d.ToString("dd" + sep + "MM" + sep + "yyyy", CultureInfo.InvariantCulture);
      }
      /// <summary>
      /// ampm and fmt are ignored, so hours are always 24-hour and the date always starts with the
      /// day. GeneXus's TToC uses ampm for 12-hour output and fmt for the order of the date parts.
      /// </summary>
      public string TToC(DateTime d, int lenDate, int lenTime, int ampm, int fmt, string dSep, string tSep, string dtSep)
      {
         if (d == DateTime.MinValue) return "";
         string date = lenDate == 8 ? "dd" + dSep + "MM" + dSep + "yy" : "dd" + dSep + "MM" + dSep + "yyyy";
         string time = lenTime >= 8 ? "HH" + tSep + "mm" + tSep + "ss" : lenTime >= 5 ? "HH" + tSep + "mm" : lenTime > 0 ? "HH" : "";
         if (lenDate == 0) return d.ToString(time, CultureInfo.InvariantCulture);
         return d.ToString(date + (time.Length > 0 ? "'" + dtSep + "'" + time : ""), CultureInfo.InvariantCulture);
      }
      static readonly string[] formats = {
         "d/M/yyyy H:m:s", "d/M/yyyy H:m", "d/M/yyyy H", "d/M/yyyy", "d/M/yy H:m:s", "d/M/yy H:m", "d/M/yy",
         "yyyy-M-d'T'H:m:s", "yyyy-M-d H:m:s", "yyyy-M-d'T'H:m", "yyyy-M-d H:m", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy/M/d" };
      /* The date and time the text holds, or the minimum date when it holds none. */
      public bool TryCToT(string s, out DateTime d)
      {
         d = DateTime.MinValue;
         s = (s ?? "").Trim();
         if (s.Length == 0 || s.Replace("/", "").Replace(":", "").Replace("-", "").Trim().Length == 0) return true;
         return DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
      }
      /// <summary>
      /// fmt is ignored: the text is tried only against the fixed day-first and year-first patterns
      /// above. GeneXus's CToT reads the date in the order that fmt names.
      /// </summary>
      public DateTime CToT(string s, int fmt) { DateTime d; TryCToT(s, out d); return d; }
      public DateTime CToT(string s) { return CToT(s, 0); }
      public DateTime CToD(string s, int fmt) { return CToT(s, fmt).Date; }
      /* 1 when the text is a valid date-time (or empty), 0 otherwise. */
      public int VCDateTime(string s, int fmt, int mode) { DateTime d; return TryCToT(s, out d) ? 1 : 0; }
      public int VCDate(string s, int fmt) { return VCDateTime(s, fmt, 0); }
      public DateTime YMDHMSToT(int y, int m, int d, int h, int mi, int s)
      {
         if (y == 0 && m == 0 && d == 0) return DateTime.MinValue;
         try { return new DateTime(y, m, d, h, mi, s); } catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
      }
      public DateTime YMDToD(int y, int m, int d) { return YMDHMSToT(y, m, d, 0, 0, 0); }
      /* A number in the text, with the given thousands and decimal separators. */
      public decimal CToN(string s, string thousands, string dec)
      {
         s = (s ?? "").Trim();
         if (!string.IsNullOrEmpty(thousands) && thousands != dec) s = s.Replace(thousands, "");
         return NumberUtil.Val(s, dec);
      }
      public decimal CToN(string s) { return CToN(s, ",", "."); }
      /* Formats a number with a picture: Z and 9 are digit places, "," groups, "." the decimal point. */
      public string Format(decimal v, string picture)
      {
         int dot = picture.IndexOf('.');
         int dec = dot < 0 ? 0 : picture.Length - dot - 1;
         int digits = picture.Count(c => c == 'Z' || c == '9') - dec;
         bool group = picture.Contains(",");
         string s = Math.Abs(Math.Round(v, dec, MidpointRounding.AwayFromZero)).ToString((group ? "#,0" : "0") + (dec > 0 ? "." + new string('0', dec) : ""), CultureInfo.InvariantCulture);
         if (v < 0) s = "-" + s;
         return s.PadLeft(picture.Length);
      }
      public string Format(long v, string picture) { return Format((decimal)v, picture); }
      /// <summary>
      /// The picture is ignored and any non-empty date comes out as dd/MM/yyyy with no time.
      /// GeneXus formats the date and time parts as the picture gives them.
      /// </summary>
      public string Format(DateTime d, string picture) { return d == DateTime.MinValue ? "" : d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }
      public string Format(string s, string picture) { return picture == "@!" ? (s ?? "").ToUpperInvariant() : (s ?? ""); }
      public string Format(bool b, string picture) { return b ? "true" : "false"; }
   }

   public class GxRegexMatch
   {
      public string Value = "";
      public GxSimpleCollection<string> Groups = new GxSimpleCollection<string>();
   }

   public class GxRegex
   {
      public static GxUnknownObjectCollection Matches(string s, string pattern)
      {
         GxUnknownObjectCollection c = new GxUnknownObjectCollection();
         foreach (Match m in Regex.Matches(s ?? "", pattern ?? ""))
         {
            GxRegexMatch r = new GxRegexMatch { Value = m.Value };
            for (int i = 1; i < m.Groups.Count; i++) r.Groups.Add(m.Groups[i].Value, 0);
            c.Add(r);
         }
         return c;
      }
      public static GxSimpleCollection<string> Split(string s, string pattern)
      {
         GxSimpleCollection<string> c = new GxSimpleCollection<string>();
         foreach (string p in Regex.Split(s ?? "", pattern ?? "")) c.Add(p, 0);
         return c;
      }
      public static bool IsMatch(string s, string pattern) { return Regex.IsMatch(s ?? "", pattern ?? ""); }
   }

   /* A 1-based list. */
   public class GxCollection<T> : IEnumerable
   {
      protected List<T> items = new List<T>();
      public int Count { get { return items.Count; } }
      public T Item(int i) { return items[i - 1]; }
      /* index 0 appends; otherwise inserts at that 1-based place. */
      public void Add(T item, int index) { if (index <= 0 || index > items.Count) items.Add(item); else items.Insert(index - 1, item); }
      public void Add(T item) { items.Add(item); }
      public void Clear() { items.Clear(); }
      public void RemoveItem(int i) { items.RemoveAt(i - 1); }
      public bool Contains(T item) { return items.Contains(item); }
      public int IndexOf(T item) { return items.IndexOf(item) + 1; }
      public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
      public List<T> ToList() { return items; }
   }

   public class GxSimpleCollection<T> : GxCollection<T>
   {
      public GxSimpleCollection() { }
      public string GetString(int i) { return Convert.ToString(Item(i), CultureInfo.InvariantCulture); }
      public string ToJSonString(bool b) { return JSON.Serialize(items.Cast<object>().ToList()); }
      public string ToJSonString() { return ToJSonString(false); }
      public void FromJSonString(string s, object messages) { FromJSonString(s); }
      public void FromJSonString(string s)
      {
         items.Clear();
         if (string.IsNullOrWhiteSpace(s)) return;
         foreach (object o in (IList)JSON.Parse(s)) items.Add((T)Convert.ChangeType(o is string && typeof(T) != typeof(string) ? (object)((string)o).Trim() : o, typeof(T), CultureInfo.InvariantCulture));
      }
      public string ToXml(bool a, bool b, string name, string ns)
      {
         StringBuilder sb = new StringBuilder("<" + (string.IsNullOrEmpty(name) ? "Collection" : name) + ">");
         foreach (T t in items) sb.Append("<item>").Append(System.Security.SecurityElement.Escape(Convert.ToString(t, CultureInfo.InvariantCulture))).Append("</item>");
         return sb.Append("</" + (string.IsNullOrEmpty(name) ? "Collection" : name) + ">").ToString();
      }
   }

   public class GxUnknownObjectCollection : GxCollection<object>
   {
   }

   /* A list of structured values, each serialised by its own ToDictionary. */
   public class GXBaseCollection<T> : GxCollection<T> where T : GxUserType
   {
      public string Name, Module;
      public GXBaseCollection() { }
      public GXBaseCollection(IGxContext context, string name, string module) { Name = name; Module = module; }
      public string ToJSonString(bool b) { return JSON.Serialize(items.Select(i => (object)i.ToDictionary()).ToList()); }
      public string ToJSonString() { return ToJSonString(false); }
      /* The items of a JSON list of objects, in place of the present ones. */
      public void FromJSonString(string s, object messages) { FromJSonString(s); }
      public void FromJSonString(string s)
      {
         items.Clear();
         IList list = string.IsNullOrWhiteSpace(s) ? null : JSON.Parse(s) as IList;
         foreach (Dictionary<string, object> d in (list ?? new List<object>()).OfType<Dictionary<string, object>>())
         {
            T i = (T)Activator.CreateInstance(typeof(T));
            i.FromDictionary(d); items.Add(i);
         }
      }
   }

   /* Base of the structured types: their fields as a name/value map for JSON and XML. */
   public abstract class GxUserType
   {
      public abstract Dictionary<string, object> ToDictionary();
      public virtual void FromDictionary(Dictionary<string, object> d) { }
      public string ToJSonString(bool a, bool b) { return JSON.Serialize(ToDictionary()); }
      public string ToJSonString() { return ToJSonString(false, true); }
      public bool FromJSonString(string s, object messages) { return FromJSonString(s); }
      public bool FromJSonString(string s)
      {
         if (string.IsNullOrWhiteSpace(s)) return false;
         Dictionary<string, object> d = JSON.Parse(s) as Dictionary<string, object>;
         if (d == null) return false;
         FromDictionary(d); return true;
      }
      public string ToXml(bool a, bool b, string name, string ns)
      {
         if (string.IsNullOrEmpty(name)) name = GetType().Name.StartsWith("Sdt") ? GetType().Name.Substring(3) : GetType().Name;
         StringBuilder sb = new StringBuilder("<" + name + (string.IsNullOrEmpty(ns) ? "" : " xmlns=\"" + ns + "\"") + ">");
         foreach (KeyValuePair<string, object> kv in ToDictionary()) XmlValue(sb, kv.Key, kv.Value);
         return sb.Append("</" + name + ">").ToString();
      }
      /* A structured value as its fields, a list as <item> elements, anything else as text. */
      static void XmlValue(StringBuilder sb, string key, object v)
      {
         sb.Append("<" + key + ">");
         if (v is GxUserType) v = ((GxUserType)v).ToDictionary();
         if (v is IDictionary) foreach (DictionaryEntry e in (IDictionary)v) XmlValue(sb, e.Key.ToString(), e.Value);
         else if (v is IEnumerable && !(v is string)) foreach (object o in (IEnumerable)v) XmlValue(sb, "item", o);
         else sb.Append(System.Security.SecurityElement.Escape(JSON.Plain(v)));
         sb.Append("</" + key + ">");
      }
      /* The reverse of XmlValue, in the shapes JSON.Parse gives: text, a list of <item>s or a name/value map. */
      static object XmlObject(XmlElement e)
      {
         List<XmlElement> children = e.ChildNodes.OfType<XmlElement>().ToList();
         if (children.Count == 0) return e.InnerText;
         if (children.All(c => c.LocalName == "item")) return children.Select(XmlObject).ToList();
         Dictionary<string, object> d = new Dictionary<string, object>();
         foreach (XmlElement c in children) d[c.LocalName] = XmlObject(c);
         return d;
      }
      public void FromXml(string xml, object a, string name, string ns)
      {
         if (string.IsNullOrWhiteSpace(xml)) return;
         XmlDocument doc = new XmlDocument(); doc.LoadXml(xml);
         Dictionary<string, object> d = new Dictionary<string, object>();
         foreach (XmlNode n in doc.DocumentElement.ChildNodes) if (n is XmlElement) d[n.LocalName] = XmlObject((XmlElement)n);
         FromDictionary(d);
      }
   }

   /* Minimal JSON writer and reader for the structured types and collections. */
   public static class JSON
   {
      public static string Quote(string s)
      {
         StringBuilder sb = new StringBuilder("\"");
         foreach (char c in s)
         {
            switch (c)
            {
               case '"': sb.Append("\\\""); break;
               case '\\': sb.Append("\\\\"); break;
               case '\n': sb.Append("\\n"); break;
               case '\r': sb.Append("\\r"); break;
               case '\t': sb.Append("\\t"); break;
               default: if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c); else sb.Append(c); break;
            }
         }
         return sb.Append('"').ToString();
      }
      public static string Plain(object v)
      {
         if (v == null) return "";
         if (v is DateTime) { DateTime d = (DateTime)v; return d == DateTime.MinValue ? "" : d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture); }
         if (v is bool) return (bool)v ? "true" : "false";
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }
      public static string Serialize(object v)
      {
         if (v == null) return "null";
         if (v is string || v is Guid || v is DateTime) return Quote(Plain(v));
         if (v is bool) return Plain(v);
         if (v is GxUserType) return Serialize(((GxUserType)v).ToDictionary());
         if (v is IDictionary)
         {
            List<string> parts = new List<string>();
            foreach (DictionaryEntry e in (IDictionary)v) parts.Add(Quote(e.Key.ToString()) + ":" + Serialize(e.Value));
            return "{" + string.Join(",", parts) + "}";
         }
         if (v is IEnumerable)
         {
            List<string> parts = new List<string>();
            foreach (object o in (IEnumerable)v) parts.Add(Serialize(o));
            return "[" + string.Join(",", parts) + "]";
         }
         return Plain(v);
      }
      public static object Parse(string s) { int i = 0; return Value(s, ref i); }
      static void Ws(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
      static object Value(string s, ref int i)
      {
         Ws(s, ref i);
         if (i >= s.Length) return null;
         char c = s[i];
         if (c == '{')
         {
            Dictionary<string, object> d = new Dictionary<string, object>(); i++;
            Ws(s, ref i);
            if (s[i] == '}') { i++; return d; }
            while (true)
            {
               Ws(s, ref i); string k = (string)Value(s, ref i); Ws(s, ref i); i++;
               d[k] = Value(s, ref i); Ws(s, ref i);
               if (s[i++] == '}') return d;
            }
         }
         if (c == '[')
         {
            List<object> l = new List<object>(); i++;
            Ws(s, ref i);
            if (s[i] == ']') { i++; return l; }
            while (true)
            {
               l.Add(Value(s, ref i)); Ws(s, ref i);
               if (s[i++] == ']') return l;
            }
         }
         if (c == '"')
         {
            StringBuilder sb = new StringBuilder(); i++;
            while (s[i] != '"')
            {
               if (s[i] == '\\')
               {
                  i++;
                  switch (s[i])
                  {
                     case 'n': sb.Append('\n'); break;
                     case 'r': sb.Append('\r'); break;
                     case 't': sb.Append('\t'); break;
                     case 'b': sb.Append('\b'); break;
                     case 'f': sb.Append('\f'); break;
                     case 'u': sb.Append((char)Convert.ToInt32(s.Substring(i + 1, 4), 16)); i += 4; break;
                     default: sb.Append(s[i]); break;
                  }
               }
               else sb.Append(s[i]);
               i++;
            }
            i++;
            return sb.ToString();
         }
         int st = i;
         while (i < s.Length && ",}] \t\r\n".IndexOf(s[i]) < 0) i++;
         string w = s.Substring(st, i - st);
         if (w == "true") return true;
         if (w == "false") return false;
         if (w == "null") return null;
         return decimal.Parse(w, NumberStyles.Float, CultureInfo.InvariantCulture);
      }
   }

   public class GxLocation
   {
      public string Host = "";
      public int Port;
      public string BaseUrl = "";
      public short Secure;
      public int Timeout;
      public int CancelOnError;
      public string ResourceName = "";
   }

   public static class SoapParm
   {
      /* The context's own location object of that name: changes to it are seen by later calls. */
      public static GxLocation getlocation(IGxContext context, string name) { return context.GetLocation(name); }
   }
}
