/*
 * Drives the settings page in update mode for record 1, then checks what the data-layer procedures
 * read afterwards. Post opens the page in a fresh session and copies every text and hidden input
 * the page drew. It then applies the changes and posts the form back with the ENTER event in that
 * same session. Both tests rewrite the settings row first, so each starts from known values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /* The settings page over HTTP: a post of the form as the page drew it, with some fields changed. */
   public class ParametroTests
   {
      static string Post(Dictionary<string, string> changes, out HttpStatusCode status)
      {
         CookieContainer cookies = new CookieContainer();
         string page = Site.Get("parametro.aspx?UPD,1", out status, cookies: cookies);
         // Only inputs written as type, an optional id, name and value, in that order, are picked
         // up. Values are HTML-decoded so they post back as plain text.
         Dictionary<string, string> form = Regex.Matches(page, "<input type=\"(?:text|hidden)\" (?:id=\"[^\"]*\" )?name=\"([^\"]*)\" value=\"([^\"]*)\"")
            .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
         // The update type is set before the changes are applied, so a change can still override
         // it.
         form["PARAMETROTIPOATUALIZACAO"] = "1";
         form["_EventName"] = "ENTER";
         foreach (KeyValuePair<string, string> c in changes) form[c.Key] = c.Value;
         string body = string.Join("&", form.Select(f => f.Key + "=" + WebUtility.UrlEncode(f.Value)));
         // The status returned is the one from this post, not from the open.
         return Site.Get("parametro.aspx?UPD,1", out status, "POST", body, cookies, "application/x-www-form-urlencoded");
      }

      [Fact]
      public void ConfirmSavesThePathAndPoolTheProceduresRead()
      {
         Db.Parametro(path: "C:\\antes", pool: "PoolAntes");
         HttpStatusCode status;
         string page = Post(new Dictionary<string, string> { { "PARAMETROPATHSISTEMA", "C:\\novo\\pos" }, { "PARAMETRONOMEPOOLSISTEMA", "PoolNovo" } }, out status);
         Assert.Equal(HttpStatusCode.OK, status);
         Assert.Contains("Dados alterados com sucesso.", WebUtility.HtmlDecode(page));
         // The saved path comes back with a trailing backslash added.
         Assert.Equal("C:\\novo\\pos\\", new obterdiretoriopos().executeUdp());
         Assert.Equal("PoolNovo", new obternomepoolsistema().executeUdp());
      }

      [Fact]
      public void PostWithChangedHashIsRefusedAndSavesNothing()
      {
         Db.Parametro(path: "C:\\antes", pool: "PoolAntes");
         HttpStatusCode status;
         // Changing the hash field makes the post fail the page's integrity check.
         Post(new Dictionary<string, string> { { "PARAMETRONOMEPOOLSISTEMA", "PoolNovo" }, { "hsh", "x" + "AAAA" } }, out status);
         // The refusal comes back as 403, and the pool name read afterwards is still the earlier
         // value.
         Assert.Equal(HttpStatusCode.Forbidden, status);
         Assert.Equal("PoolAntes", new obternomepoolsistema().executeUdp());
      }
   }
}
