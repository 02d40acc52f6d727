/*
 * Exercises the update-record page over HTTP the way a browser would. Each test opens the page in
 * a mode given by the query, meaning insert, update or delete plus a record id. It then posts the
 * form back with some fields changed and checks both the returned HTML and the table contents. The
 * cookie container is shared by the open and the post that follows it, so they run in one session.
 * The last two tests call the page's validation of the version field on its own and read the JSON
 * answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class AtualizacaoTests
   {
      /// <summary>
      /// Open and Post both use this container, so a post-back carries the session cookies set when
      /// the page was opened. xUnit builds a new instance for each test, so each test starts with
      /// an empty container.
      /// </summary>
      CookieContainer cookies = new CookieContainer();

      /// <summary>
      /// The query holds the page's mode and key, as in INS,0 for a new record or UPD plus an id.
      /// The status is read but not checked here.
      /// </summary>
      string Open(string query) { HttpStatusCode s; return Site.Get("atualizacao.aspx?" + query, out s, cookies: cookies); }

      /* Posts the page's form back with the given changes and event, as the browser does. */
      string Post(string query, string page, string evt, params string[] changes)
      {
         // Starts from the field values Site.Fields reads out of the drawn page, so anything the
         // page wrote is posted back unchanged.
         Dictionary<string, string> f = Site.Fields(page);
         // The changes come as name/value pairs in turn, so ATUALIZACAOSITUACAO followed by 3 sets
         // that one field. An odd count reads past the end of the array and throws.
         for (int i = 0; i < changes.Length; i += 2) f[changes[i]] = changes[i + 1];
         f["_EventName"] = evt;
         // Only the values are URL-encoded; the keys are sent as they are.
         string body = string.Join("&", f.Select(kv => kv.Key + "=" + HttpUtility.UrlEncode(kv.Value)));
         HttpStatusCode s;
         string html = Site.Get("atualizacao.aspx?" + query, out s, "POST", body, cookies, "application/x-www-form-urlencoded");
         Assert.Equal(HttpStatusCode.OK, s);
         return html;
      }

      [Fact]
      public void InsertsUpdatesAndDeletesARecord()
      {
         // The random suffix makes the code unique, so tests sharing the database don't collide.
         // It also means the lookup by version and server finds only this record.
         string codigo = "at-" + Guid.NewGuid().ToString("N").Substring(0, 8);
         long versao = Db.NewVersao(codigo, new DateTime(2026, 1, 2, 10, 30, 0));
         long servidor = Db.NewServidor(Guid.NewGuid(), "Servidor " + codigo);

         // A new record opens with situation and stage both at 1.
         string page = Open("INS,0");
         Assert.Equal("1", Site.Fields(page)["ATUALIZACAOSITUACAO"]);
         Assert.Equal("1", Site.Fields(page)["ATUALIZACAOETAPA"]);
         page = Post("INS,0", page, "ENTER", "ATUALIZACAOVERSAOID", versao.ToString(), "ATUALIZACAOSERVIDORID", servidor.ToString());
         // The new id is read back from the table using the version and server just chosen.
         long id = Convert.ToInt64(Db.Scalar("SELECT AtualizacaoId FROM Atualizacao WHERE AtualizacaoVersaoId = @p0 AND AtualizacaoServidorId = @p1", versao, servidor));
         // After the insert, the page shows the version code and server name that belong to the
         // chosen ids.
         Assert.Equal(codigo, Site.Fields(page)["ATUALIZACAOVERSAOCODIGO"]);
         Assert.Equal("Servidor " + codigo, Site.Fields(page)["ATUALIZACAOSERVIDORNOME"]);

         page = Open("UPD," + id);
         // The SQL joins the three columns with slashes, so one comparison checks all three
         // updated values.
         Post("UPD," + id, page, "ENTER", "ATUALIZACAOSITUACAO", "3", "ATUALIZACAOETAPA", "9", "ATUALIZACAOMENSAGEMERRO", "falhou");
         Assert.Equal("3/9/falhou", Db.Scalar("SELECT AtualizacaoSituacao || '/' || AtualizacaoEtapa || '/' || AtualizacaoMensagemErro FROM Atualizacao WHERE AtualizacaoId = @p0", id));

         page = Open("DLT," + id);
         Post("DLT," + id, page, "ENTER");
         // The delete is confirmed by no row being left with that id.
         Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT count(*) FROM Atualizacao WHERE AtualizacaoId = @p0", id)));
      }

      [Fact]
      public void ChoosesTheVersionAndTheServerInTheirCombos()
      {
         string codigo = "cb-" + Guid.NewGuid().ToString("N").Substring(0, 8);
         long versao = Db.NewVersao(codigo, new DateTime(2026, 1, 2, 10, 30, 0));
         long servidor = Db.NewServidor(Guid.NewGuid(), "Servidor " + codigo);
         string page = Open("INS,0");
         // Each combo option shows the code or name as its text and carries the id as its value.
         Assert.Contains("<option value=\"" + versao + "\">" + codigo + "</option>", page);
         Assert.Contains("<option value=\"" + servidor + "\">Servidor " + codigo + "</option>", page);
         Post("INS,0", page, "ENTER", "ATUALIZACAOVERSAOID", versao.ToString(), "ATUALIZACAOSERVIDORID", servidor.ToString());
         long id = Convert.ToInt64(Db.Scalar("SELECT AtualizacaoId FROM Atualizacao WHERE AtualizacaoVersaoId = @p0 AND AtualizacaoServidorId = @p1", versao, servidor));
         // Reopening the record in update mode shows the saved ids selected in both combos.
         Dictionary<string, string> f = Site.Fields(Open("UPD," + id));
         Assert.Equal(versao.ToString(), f["ATUALIZACAOVERSAOID"]);
         Assert.Equal(servidor.ToString(), f["ATUALIZACAOSERVIDORID"]);
      }

      [Fact]
      public void RejectsAVersionThatDoesNotExist()
      {
         long servidor = Db.NewServidor(Guid.NewGuid(), "Servidor fk");
         // This id is 1000 past the highest existing one, or 1000 on an empty table, so no version
         // has it.
         long versao = Convert.ToInt64(Db.Scalar("SELECT coalesce(max(VersaoId), 0) + 1000 FROM Versao"));
         string page = Post("INS,0", Open("INS,0"), "ENTER", "ATUALIZACAOVERSAOID", versao.ToString(), "ATUALIZACAOSERVIDORID", servidor.ToString());
         // Decoding the page and then re-escaping apostrophes makes the check hold however the
         // page escaped the quotes around the entity name.
         Assert.Contains("Não existe &#39;Versão&#39;.", HttpUtility.HtmlDecode(page).Replace("'", "&#39;"));
         Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT count(*) FROM Atualizacao WHERE AtualizacaoServidorId = @p0", servidor)));
         HttpStatusCode s;
         // The dyncall query runs only this field's validation. No cookies are passed, so no
         // earlier open is needed.
         string json = Site.Get("atualizacao.aspx?dyncall,Valid_Atualizacaoversaoid", out s, "POST", "ATUALIZACAOVERSAOID=" + versao, null, "application/x-www-form-urlencoded");
         Assert.Contains("Não existe 'Versão'.", json);
      }

      [Fact]
      public void ValidatingAVersionAnswersItsDateToTheMinute()
      {
         // The stored time includes seconds.
         long versao = Db.NewVersao("vd-" + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2026, 1, 2, 10, 30, 45));
         HttpStatusCode s;
         string json = Site.Get("atualizacao.aspx?dyncall,Valid_Atualizacaoversaoid", out s, "POST", "ATUALIZACAOVERSAOID=" + versao, null, "application/x-www-form-urlencoded");
         // The answer gives the date day first and the time only to the minute, with the 45
         // seconds dropped.
         Assert.Contains("\"A9AtualizacaoVersaoDataHora\":\"02/01/2026 10:30\"", json);
      }
   }
}
