// Stand-in for the runtime library's web part (see README): the handler factory that serves
// /<name>.aspx and /rest/<name>/, web procedures, REST services, cookies, encryption, the HTTP
// request, response and client. Written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      public static string GetEncryptionKey() { return GxConfig.Get("EncryptionKey", "8722E2EA52FD44F599D35D1534485D8E"); }
      public static string GetServerKey() { return GxConfig.Get("ServerKey", "5D0A1E1B2C3F4A5B6C7D8E9F0A1B2C3D"); }
      static byte[] Key(string key) { using (SHA256 sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? "")).Take(16).ToArray(); }
      /* AES with the key, base64 text. */
      public static string Encrypt64(string value, string key)
      {
         using (Aes aes = Aes.Create())
         {
            // Unlike the GeneXus runtime, whose Encrypt64 uses Twofish, this stub encrypts with
            // AES under the first 16 bytes of the key's SHA-256 hash, so its text and the real
            // library's text do not decrypt with each other.
            aes.Key = Key(key); aes.IV = new byte[16];
            byte[] b = Encoding.UTF8.GetBytes(value ?? "");
            return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(b, 0, b.Length));
         }
      }
      /* The text Encrypt64 encrypted with the same key, or "" when it does not decrypt. */
      public static string Decrypt64(string value, string key)
      {
         try
         {
            using (Aes aes = Aes.Create())
            {
               aes.Key = Key(key); aes.IV = new byte[16];
               byte[] b = Convert.FromBase64String(value ?? "");
               return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(b, 0, b.Length));
            }
         }
         catch (Exception) { return ""; }
      }
   }
}

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      HttpContext HttpContext { get; set; }
      string GetCookie(string name);
      short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
      int GetHttpSecure();
      bool WillRedirect();
      void Redirect(string url);
      string wjLoc { get; set; }
   }

   public partial class GxContext
   {
      public GxContext() { HttpContext = System.Web.HttpContext.Current; }
      public HttpContext HttpContext { get; set; }
      Dictionary<string, string> cookies = new Dictionary<string, string>();
      public string GetCookie(string name)
      {
         string v;
         if (cookies.TryGetValue(name, out v)) return v;
         HttpCookie c = HttpContext == null ? null : HttpContext.Request.Cookies[name];
         return c == null ? "" : HttpUtility.UrlDecode(c.Value);
      }
      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         cookies[name] = value;
         if (HttpContext == null) return 0;
         HttpCookie c = new HttpCookie(name, HttpUtility.UrlEncode(value)) { Path = string.IsNullOrEmpty(path) ? "/" : path, HttpOnly = true, Secure = secure != 0 };
         if (expires != DateTime.MinValue) c.Expires = expires;
         if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
         HttpContext.Response.Cookies.Set(c);
         return 0;
      }
      public int GetHttpSecure() { return HttpContext != null && HttpContext.Request.IsSecureConnection ? 1 : 0; }
      public string wjLoc { get; set; } = "";
      public bool WillRedirect() { return !string.IsNullOrEmpty(wjLoc); }
      public void Redirect(string url) { if (HttpContext != null && !string.IsNullOrEmpty(url)) HttpContext.Response.Redirect(url, false); }
      Dictionary<string, string> localSession = new Dictionary<string, string>();
      /* The web session when there is a request, else a session of this context. */
      public IGxSession GetSession()
      {
         if (HttpContext != null && HttpContext.Session != null) return new WebSession(HttpContext.Session);
         return new LocalSession(localSession);
      }
      class WebSession : IGxSession
      {
         HttpSessionState s; public WebSession(HttpSessionState s) { this.s = s; }
         public string Get(string key) { return (s[key] as string) ?? ""; }
         public void Set(string key, string value) { s[key] = value; }
         public void Remove(string key) { s.Remove(key); }
      }
      class LocalSession : IGxSession
      {
         Dictionary<string, string> d; public LocalSession(Dictionary<string, string> d) { this.d = d; }
         public string Get(string key) { string v; return d.TryGetValue(key, out v) ? v : ""; }
         public void Set(string key, string value) { d[key] = value; }
         public void Remove(string key) { d.Remove(key); }
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      IGxContext context;
      public GxHttpRequest(IGxContext context) { this.context = context; }
      HttpRequest Req { get { return context.HttpContext == null ? null : context.HttpContext.Request; } }
      /* The text after "?" (empty outside a request). */
      public string QueryString
      {
         get
         {
            if (Req == null) return "";
            string q = Req.Url.Query;
            return q.StartsWith("?") ? q.Substring(1) : q;
         }
      }
      /* The application's base path, ending with "/". */
      public string ScriptPath
      {
         get
         {
            string p = Req == null ? "/" : Req.ApplicationPath;
            return p.EndsWith("/") ? p : p + "/";
         }
      }
      public string Method { get { return Req == null ? "" : Req.HttpMethod; } }
      public string ToString2() { return Req == null ? "" : new StreamReader(Req.InputStream).ReadToEnd(); }
   }

   public class GxHttpResponse
   {
      IGxContext context;
      public GxHttpResponse(IGxContext context) { this.context = context; }
      public void AddString(string s) { if (context.HttpContext != null) context.HttpContext.Response.Write(s); else Console.Write(s); }
   }
}

namespace GeneXus.Http.Client
{
   /* An HTTP client over System.Net: the URL is http(s)://Host:Port + BaseURL + the path given to Execute. */
   public class GxHttpClient
   {
      IGxContext context;
      public string Host = ""; public int Port = 80; public string BaseURL = ""; public short Secure; public int Timeout = 30;
      public int ErrCode; public string ErrDescription = ""; public short StatusCode;
      Dictionary<string, string> headers = new Dictionary<string, string>();
      byte[] body = new byte[0]; byte[] response = new byte[0];
      string contentToSend = "";
      public GxHttpClient(IGxContext context) { this.context = context; }
      public void AddHeader(string name, string value) { headers[name] = value; }
      public void AddString(string s) { contentToSend += s; }
      public string Url(string path)
      {
         if (path.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || path.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) return path;
         string b = BaseURL ?? "";
         if (!b.StartsWith("/")) b = "/" + b;
         if (!b.EndsWith("/") && path.Length > 0 && !path.StartsWith("/")) b += "/";
         if (b.EndsWith("/") && path.StartsWith("/")) path = path.Substring(1);
         int port = Port == 0 ? (Secure != 0 ? 443 : 80) : Port;
         return (Secure != 0 ? "https" : "http") + "://" + Host + ":" + port + b + path;
      }
      public void Execute(string method, string path)
      {
         ErrCode = 0; ErrDescription = ""; response = new byte[0]; StatusCode = 0;
         try
         {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url(path));
            req.Method = method; req.Timeout = req.ReadWriteTimeout = (Timeout > 0 ? Timeout : 30) * 1000;
            foreach (KeyValuePair<string, string> h in headers)
               if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) req.ContentType = h.Value; else req.Headers[h.Key] = h.Value;
            if (method != "GET" && method != "HEAD")
            {
               byte[] b = Encoding.UTF8.GetBytes(contentToSend);
               req.ContentLength = b.Length;
               using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
            }
            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse()) Read(resp);
         }
         catch (WebException e)
         {
            HttpWebResponse resp = e.Response as HttpWebResponse;
            if (resp != null) { ErrCode = 1; ErrDescription = (int)resp.StatusCode + " " + resp.StatusDescription; using (resp) Read(resp); }
            else { ErrCode = 1; ErrDescription = e.Message; }
         }
         catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
         contentToSend = "";
      }
      void Read(HttpWebResponse resp)
      {
         StatusCode = (short)resp.StatusCode;
         using (MemoryStream m = new MemoryStream()) { resp.GetResponseStream().CopyTo(m); response = m.ToArray(); }
      }
      public override string ToString() { return Encoding.UTF8.GetString(response); }
      public void ToFile(string file)
      {
         string p = GxPath.Map(file);
         string dir = Path.GetDirectoryName(p);
         if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
         File.WriteAllBytes(p, response);
      }
   }
}

namespace GeneXus.Procedure
{
   /* Base of what answers a request: the request's context, its parameters and the response. */
   public class GXHttpHandler : GXProcedure, IHttpHandler
   {
      public bool IsReusable { get { return false; } }
      protected List<string> webParms;
      protected int parIndex;
      public virtual void webExecute() { }
      public void ProcessRequest(HttpContext httpContext)
      {
         context.HttpContext = httpContext;
         httpContext.Response.ContentType = "text/html; charset=utf-8";
         webExecute();
      }
      /* The request's parameters: the positional "?a,b,c" form, else the values of "?x=a&y=b". */
      protected List<string> WebParms
      {
         get
         {
            if (webParms != null) return webParms;
            webParms = new List<string>();
            HttpRequest r = context.HttpContext == null ? null : context.HttpContext.Request;
            if (r == null) return webParms;
            string q = r.Url.Query.TrimStart('?');
            if (q.Length == 0) return webParms;
            if (q.Contains("=")) foreach (string k in r.QueryString.AllKeys) webParms.Add(r.QueryString[k]);
            else foreach (string p in q.Split(',')) webParms.Add(HttpUtility.UrlDecode(p));
            return webParms;
         }
      }
      public string GetNextPar() { return parIndex < WebParms.Count ? WebParms[parIndex++] : ""; }
      /* The named parameter's value, else the first positional one. */
      public string GetFirstPar(string name)
      {
         HttpRequest r = context.HttpContext == null ? null : context.HttpContext.Request;
         if (r != null && r.QueryString[name] != null) { parIndex = 1; return r.QueryString[name]; }
         parIndex = 0; return GetNextPar();
      }
      /* The named parameter's value, else the next positional one, else the posted field of that name. */
      public string GetPar(string name)
      {
         HttpRequest r = context.HttpContext == null ? null : context.HttpContext.Request;
         if (r == null) return "";
         if (r.QueryString[name] != null) return r.QueryString[name];
         if (parIndex < WebParms.Count) return GetNextPar();
         return r.Form[name] ?? "";
      }
      public bool isJsOutputEnabled() { return true; }
      public string Encrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Encrypt64(value, key); }
      public string Decrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }
   }

   public class GXWebProcedure : GXHttpHandler
   {
   }
}

namespace GeneXus.Utils
{
   /* Base of the REST services: the dispatch reads the request into the operation's parameters and
      writes its out parameters as one JSON object. */
   public class GxRestService
   {
      public IGxContext context = new GxContext();
      public bool RunAsMain = true;
      public int StatusCode = 200; public string ErrorText;
      public bool ProcessHeaders(string name) { return true; }
      public void WebException(Exception e) { StatusCode = 500; ErrorText = e.Message; GXUtil.SaveToEventLog("Rest", e); }
      public void Cleanup() { context.CloseConnections(); }
   }
}

namespace GeneXus.Http
{
   using GeneXus.Procedure;

   /* Maps /<name>.aspx to GeneXus.Programs.<name> and /rest/<name>/ to GeneXus.Programs.<name>_services. */
   public class GXHandlerFactory : IHttpHandlerFactory
   {
      static Assembly app;
      static Type Find(string name)
      {
         if (app == null)
            app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetType("GeneXus.Programs.logatualizacao") != null)
               ?? Assembly.Load(GxConfig.Get("ApplicationAssembly", "GeneXusPrograms"));
         return app.GetType("GeneXus.Programs." + name, false, true);
      }
      public IHttpHandler GetHandler(HttpContext ctx, string verb, string url, string path)
      {
         string p = ctx.Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
         if (p.StartsWith("rest/", StringComparison.OrdinalIgnoreCase))
         {
            string[] parts = p.Substring(5).Split(new[] { '/' }, 2);
            Type svc = Find(parts[0] + "_services") ?? Find(parts[0]);
            if (svc != null) return new RestHandler(svc, parts.Length > 1 ? "/" + parts[1] : "/");
         }
         else if (p.EndsWith(".aspx", StringComparison.OrdinalIgnoreCase))
         {
            Type t = Find(p.Substring(0, p.Length - 5).Replace('/', '.'));
            if (t != null && typeof(IHttpHandler).IsAssignableFrom(t)) return (IHttpHandler)Activator.CreateInstance(t);
         }
         return new NotFound();
      }
      public void ReleaseHandler(IHttpHandler handler) { }

      class NotFound : IHttpHandler
      {
         public bool IsReusable { get { return true; } }
         public void ProcessRequest(HttpContext ctx) { ctx.Response.StatusCode = 404; ctx.Response.Write("Not found"); }
      }
   }

   /* Calls the operation whose WebInvoke method and template fit the request; the body is a JSON
      object of the in parameters (wrapped), the answer a JSON object of the out parameters. A
      procedure marked [ServiceContract] without WebInvoke operations answers a POST to its root
      through its execute method; its parameters are named without their "aPn_" prefix, and it runs
      in the request (its session included). */
   public class RestHandler : IHttpHandler, IRequiresSessionState
   {
      Type type; string template;
      public RestHandler(Type type, string template) { this.type = type; this.template = template; }
      public bool IsReusable { get { return false; } }
      public void ProcessRequest(HttpContext ctx)
      {
         ctx.Response.ContentType = "application/json; charset=utf-8";
         MethodInfo m = type.GetMethods().FirstOrDefault(x =>
         {
            WebInvokeAttribute w = x.GetCustomAttribute<WebInvokeAttribute>();
            return w != null && string.Equals(w.Method ?? "POST", ctx.Request.HttpMethod, StringComparison.OrdinalIgnoreCase)
               && (w.UriTemplate ?? "/").TrimEnd('/') == template.TrimEnd('/');
         });
         bool proc = m == null && typeof(GXProcedure).IsAssignableFrom(type) && type.GetCustomAttribute<ServiceContractAttribute>() != null
            && ctx.Request.HttpMethod == "POST" && template.TrimEnd('/') == "";
         if (proc) m = type.GetMethods().FirstOrDefault(x => x.Name == "execute");
         if (m == null) { ctx.Response.StatusCode = 404; ctx.Response.Write("{\"error\":\"no operation\"}"); return; }
         string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
         Dictionary<string, object> input = (string.IsNullOrWhiteSpace(body) ? null : JSON.Parse(body) as Dictionary<string, object>) ?? new Dictionary<string, object>();
         ParameterInfo[] ps = m.GetParameters();
         object[] args = new object[ps.Length];
         for (int i = 0; i < ps.Length; i++)
         {
            Type pt = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
            object v;
            if (!ps[i].IsOut && input.TryGetValue(Name(ps[i], proc), out v) && v != null)
               args[i] = pt == typeof(string) ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : Convert.ChangeType(v, pt, System.Globalization.CultureInfo.InvariantCulture);
            else args[i] = pt.IsValueType ? Activator.CreateInstance(pt) : (pt == typeof(string) ? "" : null);
         }
         object svc = Activator.CreateInstance(type);
         GxRestService rs = svc as GxRestService;
         if (rs != null) rs.context.HttpContext = ctx;
         if (proc) ((GXProcedure)svc).context.HttpContext = ctx;
         m.Invoke(svc, args);
         if (rs != null && rs.StatusCode != 200) { ctx.Response.StatusCode = rs.StatusCode; ctx.Response.Write(JSON.Serialize(new Dictionary<string, object> { { "error", rs.ErrorText } })); return; }
         Dictionary<string, object> output = new Dictionary<string, object>();
         for (int i = 0; i < ps.Length; i++) if (ps[i].ParameterType.IsByRef) output[Name(ps[i], proc)] = args[i];
         ctx.Response.Write(JSON.Serialize(output));
      }
      static string Name(ParameterInfo p, bool proc) { return proc ? System.Text.RegularExpressions.Regex.Replace(p.Name, "^aP[0-9]+_", "") : p.Name; }
   }
}
