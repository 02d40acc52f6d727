/*
 * Checks the list page of update records. The test seeds twelve rows behind one unique tag, then
 * posts the page's search field along with grid events, counting rows by their start-time cell
 * ids. Every post shares a cookie container first filled by a GET. Paging and filtering therefore
 * act on the state the earlier posts left in the session, so the posts must stay in order.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class AtualizacaoWWTests
   {
      static string Post(CookieContainer cookies, string search, params string[] fields)
      {
         // Every post repeats the same search in both the field and its GXH_ counterpart, so each
         // request is limited to the tag's rows.
         string body = "vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search) + "&GXH_vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search);
         // The fields come as name/value pairs; because of the i + 1 bound, a trailing unpaired
         // name is ignored.
         for (int i = 0; i + 1 < fields.Length; i += 2) body += "&" + fields[i] + "=" + HttpUtility.UrlEncode(fields[i + 1]);
         HttpStatusCode status;
         string html = Site.Get("atualizacaoww.aspx", out status, "POST", body, cookies, "application/x-www-form-urlencoded");
         Assert.Equal(HttpStatusCode.OK, status);
         return HttpUtility.HtmlDecode(html);
      }
      /// <summary>
      /// Each grid row has a start-time cell whose id ends in a four-digit row number, so the match
      /// count is the number of rows shown.
      /// </summary>
      static int Rows(string html) { return Regex.Matches(html, "id=\"ATUALIZACAODATAHORAINICIO_\\d{4}\"").Count; }

      [Fact]
      public void ListsGroupedRowsFilteredAndAPageAtATime()
      {
         string tag = "WWT" + Guid.NewGuid().ToString("N").Substring(0, 8);
         long versao = Db.NewVersao(tag + "v", DateTime.Now);
         long[] servidores = new[] { "A", "B", "C" }.Select(s => Db.NewServidor(Guid.NewGuid(), tag + " " + s)).ToArray();
         // Servers rotate A, B, C. Rows with i of 0, 4 and 8 get situation 3 and the other nine
         // get 2.
         for (int i = 0; i < 12; i++)
            Db.Exec("INSERT INTO Atualizacao(AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoDataHoraInicio) VALUES(@p0, @p1, @p2, 9, @p3)",
               versao, servidores[i % 3], (short)(i % 4 == 0 ? 3 : 2), new DateTime(2026, 1, 1).AddDays(i));
         CookieContainer cookies = new CookieContainer();
         Site.Get("atualizacaoww.aspx", out HttpStatusCode status, "GET", null, cookies);

         string page1 = Post(cookies, tag, "_EventName", "REFRESH");
         // Twelve rows at ten per page give ten rows here, two on the next page, and two pages in
         // all.
         Assert.Equal(10, Rows(page1));
         Assert.Contains("Página 1 de 2", page1);
         // The headings for servers A and C both appear on the first page.
         Assert.Contains("Nome do servidor: " + tag + " A", page1);
         Assert.Contains("Nome do servidor: " + tag + " C", page1);

         // Next moves on from page one because the session remembers the current page.
         string page2 = Post(cookies, tag, "_EventName", "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next");
         Assert.Equal(2, Rows(page2));
         Assert.Contains("Página 2 de 2", page2);

         // The column filter keeps only situation 3, which matches the three rows seeded with i of
         // 0, 4 and 8.
         string erros = Post(cookies, tag, "_EventName", "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_ActiveEventKey", "<#Filter#>",
            "DDO_GRID_SelectedColumn", "AtualizacaoSituacao", "DDO_GRID_SelectedValue_get", "[\"3\"]");
         Assert.Equal(3, Rows(erros));
         Assert.Contains("Situação: 3", erros);
      }
   }
}
