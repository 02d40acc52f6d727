using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Npgsql;

namespace GeneXusPrograms.Tests
{
   /* Test helpers: direct SQL on the application's database and HTTP calls to the started site. */
   static class Db
   {
      public static string ConnectionString { get { return GxConfig.ConnectionString("Default"); } }
      public static object Scalar(string sql, params object[] args)
      {
         using (NpgsqlConnection c = new NpgsqlConnection(ConnectionString))
         {
            c.Open();
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, c))
            {
               for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
               return cmd.ExecuteScalar();
            }
         }
      }
      /// <summary>
      /// Discards Scalar's result, so each statement still runs on its own connection and outside
      /// any shared transaction.
      /// </summary>
      public static void Exec(string sql, params object[] args) { Scalar(sql, args); }
      public static long NewServidor(Guid codigo, string nome, bool inativo = false)
      {
         return Convert.ToInt64(Scalar("INSERT INTO Servidor(ServidorCodigo, ServidorNome, ServidorInativo) VALUES(@p0, @p1, @p2) RETURNING ServidorId", codigo, nome, inativo));
      }
      public static long NewVersao(string codigo, DateTime dataHora, string url = "")
      {
         return Convert.ToInt64(Scalar("INSERT INTO Versao(VersaoCodigo, VersaoDataHora, VersaoUrlArquivoDeploy) VALUES(@p0, @p1, @p2) RETURNING VersaoId", codigo, dataHora, url));
      }
      /* Settings row 1, replaced with the given values. */
      public static void Parametro(string path = "", string pool = "", string url = "", string poolAtualizador = "", string pathAtualizador = "", Guid servidor = default(Guid))
      {
         // Deleting every row first leaves exactly one settings row, id 1. Columns not listed
         // here, such as the installed version code and date, are not set.
         Exec("DELETE FROM Parametro");
         Exec("INSERT INTO Parametro(ParametroId, ParametroPathSistema, ParametroNomePoolSistema, ParametroUrlAtualizador, ParametroNomePoolAtualizador, ParametroPathAtualizador, ParametroServidorCodigo) VALUES(1, @p0, @p1, @p2, @p3, @p4, @p5)", path, pool, url, poolAtualizador, pathAtualizador, servidor);
      }
   }

   static class Site
   {
      public static string Url(string path) { return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("PORT") ?? "80") + "/" + path; }
      /// <summary>
      /// Sends any method, not only GET. A body is written as UTF-8, and a bodyless POST gets an
      /// explicit zero length. Error statuses raise a WebException that carries a response; it is
      /// caught, so a 404 or 500 comes back like a success. Failures with no response, such as a
      /// refused connection or the 60-second timeout, still throw.
      /// </summary>
      public static string Get(string path, out HttpStatusCode status, string method = "GET", string body = null, CookieContainer cookies = null, string contentType = "application/json")
      {
         HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url(path));
         req.Method = method; req.Timeout = 60000; req.CookieContainer = cookies ?? new CookieContainer();
         if (body != null)
         {
            req.ContentType = contentType;
            byte[] b = System.Text.Encoding.UTF8.GetBytes(body);
            using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
         }
         else if (method == "POST") req.ContentLength = 0;
         try
         {
            using (HttpWebResponse r = (HttpWebResponse)req.GetResponse())
            { status = r.StatusCode; return new StreamReader(r.GetResponseStream()).ReadToEnd(); }
         }
         catch (WebException e) when (e.Response != null)
         {
            using (HttpWebResponse r = (HttpWebResponse)e.Response)
            { status = r.StatusCode; return new StreamReader(r.GetResponseStream()).ReadToEnd(); }
         }
      }
      public static string Get(string path) { HttpStatusCode s; return Get(path, out s); }
      /* The form's fields as the page drew them: inputs by value, selects by their selected option. */
      public static Dictionary<string, string> Fields(string html)
      {
         Dictionary<string, string> f = new Dictionary<string, string>();
         // Matches only inputs whose name is followed by a single space and then value. Values are
         // HTML-decoded, so &amp; becomes &.
         foreach (Match m in Regex.Matches(html, "<input [^>]*name=\"([^\"]+)\" value=\"([^\"]*)\""))
            f[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value);
         // Without Singleline, . stops at newlines, so the select and its selected option must be
         // on one line. These values overwrite same-named inputs and are not decoded.
         foreach (Match m in Regex.Matches(html, "<select [^>]*name=\"([^\"]+)\"[^>]*>.*?<option value=\"([^\"]*)\" selected"))
            f[m.Groups[1].Value] = m.Groups[2].Value;
         return f;
      }
   }
}
