// Stand-in for the runtime library the application is written against (see README):
// procedures, the context, settings, paths and logging. Written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using GeneXus.Utils;

namespace GX
{
   public static class GXRuntime
   {
      public static int ExitCode;
   }
}

namespace GeneXus.Configuration
{
   public static class Config
   {
      /* Arguments of the form -key=value or /key:value set settings for this run; the rest stay. */
      public static void ParseArgs(ref string[] args)
      {
         List<string> rest = new List<string>();
         foreach (string a in args)
         {
            int i = a.IndexOfAny(new[] { '=', ':' });
            if (a.Length > 1 && (a[0] == '-' || a[0] == '/') && i > 1)
               GxConfig.Overrides[a.Substring(1, i - 1)] = a.Substring(i + 1);
            else
               rest.Add(a);
         }
         args = rest.ToArray();
      }
   }
}

namespace GeneXus.Utils
{
   /* The application's settings: appSettings and connectionStrings of its config file (web.config). */
   public static class GxConfig
   {
      internal static Dictionary<string, string> Overrides = new Dictionary<string, string>();
      static Dictionary<string, string> settings, connections;
      /* Read once from the config file itself: System.Web may later replace the configuration system. */
      static void Load()
      {
         if (settings != null) return;
         Dictionary<string, string> s = new Dictionary<string, string>(), c = new Dictionary<string, string>();
         string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
         if (File.Exists(file))
         {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(file);
            foreach (System.Xml.XmlElement e in doc.SelectNodes("/configuration/appSettings/add")) s[e.GetAttribute("key")] = e.GetAttribute("value");
            foreach (System.Xml.XmlElement e in doc.SelectNodes("/configuration/connectionStrings/add")) c[e.GetAttribute("name")] = e.GetAttribute("connectionString");
         }
         connections = c; settings = s;
      }
      public static string Get(string key, string dflt = "")
      {
         string v;
         if (Overrides.TryGetValue(key, out v)) return v;
         Load();
         if (!settings.TryGetValue(key, out v)) v = ConfigurationManager.AppSettings[key];
         return string.IsNullOrEmpty(v) ? dflt : v;
      }
      public static string ConnectionString(string name)
      {
         Load();
         string v;
         if (connections.TryGetValue(name, out v)) return v;
         ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name];
         return cs == null ? Get("Connection" + name) : cs.ConnectionString;
      }
   }

   /* Maps the Windows paths the code names onto this machine: backslashes become separators and
      a drive "X:" becomes the folder X under the DriveRoot setting. */
   public static class GxPath
   {
      public static string Map(string path)
      {
         if (string.IsNullOrEmpty(path)) return path;
         string p = path;
         if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0]))
            p = Path.Combine(GxConfig.Get("DriveRoot", "/var/lib/genexus-programs/drives"), p.Substring(0, 1).ToUpperInvariant()) + "/" + p.Substring(2);
         p = p.Replace('\\', '/');
         while (p.Contains("//")) p = p.Replace("//", "/");
         return p;
      }
   }

   public static partial class GXUtil
   {
      static readonly object sync = new object();
      public static void SaveToEventLog(string source, Exception e) { WriteLog(source + ": " + e); }
      public static void WriteLog(string msg)
      {
         try
         {
            string file = GxPath.Map(GxConfig.Get("EventLog", "C:\\sistemas\\log\\events.log"));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            lock (sync) File.AppendAllText(file, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + msg + Environment.NewLine);
         }
         catch (Exception) { Console.Error.WriteLine(msg); }
      }
   }
}

namespace GeneXus.Application
{
   public interface IGxSession
   {
      string Get(string key);
      void Set(string key, string value);
      void Remove(string key);
   }

   public partial interface IGxContext
   {
      int Gx_err { get; set; }
      LocalUtil localUtil { get; }
      void SetDefaultTheme(string theme, bool b);
      void SetSubmitInitialConfig(IGxContext ctx);
      string GetPhysicalPath();
      IGxSession GetSession();
      void StatusMessage(string msg);
      int GetSoapErr();
      string GetSoapErrMsg();
      void SetSoapErr(int err, string msg);
      GxLocation GetLocation(string name);
   }

   public partial class GxContext : IGxContext
   {
      public int Gx_err { get; set; }
      LocalUtil _localUtil = new LocalUtil();
      public LocalUtil localUtil { get { return _localUtil; } }
      public string Theme;
      public void SetDefaultTheme(string theme, bool b) { Theme = theme; }
      public void SetSubmitInitialConfig(IGxContext ctx)
      {
         /* The submitted work runs after the request: it keeps the caller's settings, not the request. */
         GxContext c = ctx as GxContext;
         if (c != null) { Theme = c.Theme; physicalPath = c.GetPhysicalPath(); }
         HttpContext = null;
      }
      string physicalPath;
      /* The application's folder: the site's root when hosted, else the parent of the bin folder. */
      public string GetPhysicalPath()
      {
         if (physicalPath != null) return physicalPath;
         // The web host's application folder, read without touching System.Web's hosting (which would
         // switch a process that is not hosted, such as the tests, to an empty web configuration).
         string p = AppDomain.CurrentDomain.GetData(".appPath") as string;
         if (string.IsNullOrEmpty(p))
         {
            p = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            if (Path.GetFileName(p) == "bin") p = Path.GetDirectoryName(p);
         }
         if (!p.EndsWith("/") && !p.EndsWith("\\")) p += "/";
         return physicalPath = p;
      }
      public void StatusMessage(string msg) { if (!string.IsNullOrEmpty(msg)) Console.WriteLine(msg); }
      int soapErr; string soapErrMsg = "";
      public int GetSoapErr() { return soapErr; }
      public string GetSoapErrMsg() { return soapErrMsg; }
      public void SetSoapErr(int err, string msg) { soapErr = err; soapErrMsg = msg ?? ""; }
      Dictionary<string, GxLocation> locations = new Dictionary<string, GxLocation>();
      public GxLocation GetLocation(string name)
      {
         GxLocation l;
         if (!locations.TryGetValue(name, out l)) locations[name] = l = new GxLocation();
         return l;
      }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;
   public class GXProcedure
   {
      public IGxContext context;
      public bool IsMain;
      public virtual void initialize() { }
      public virtual void cleanup() { }
      public void ExitApp() { }
      /* Runs the work in the background; a failure is logged, never thrown to the caller. */
      public void Submit(Action<object> work, object state)
      {
         ThreadPool.QueueUserWorkItem(s =>
         {
            try { work(s); }
            catch (Exception e) { GXUtil.SaveToEventLog("Submit", e); }
         }, state);
      }
   }
}
