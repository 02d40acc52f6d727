/*
 * Checks saving, clearing and reapplying a named filter on the update list page. Menu posts a
 * filter-management option with the search repeated in both fields, and Rows counts grid rows by
 * their start-time cell ids. All steps run in one session and depend on their order: filter, save,
 * clean, then apply by name. The saved filter row is deleted at the end even when an assert fails.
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
   public class SavedFiltersTests
   {
      static string Post(CookieContainer cookies, string path, string body)
      {
         HttpStatusCode status;
         string html = Site.Get(path, out status, "POST", body, cookies, "application/x-www-form-urlencoded");
         Assert.Equal(HttpStatusCode.OK, status);
         return HttpUtility.HtmlDecode(html);
      }
      static string Menu(CookieContainer cookies, string search, string key)
      {
         return Post(cookies, "atualizacaoww.aspx", "vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search) + "&GXH_vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search)
            + "&_EventName=DDO_MANAGEFILTERS.ONOPTIONCLICKED&DDO_MANAGEFILTERS_ActiveEventKey=" + HttpUtility.UrlEncode(key));
      }
      static int Rows(string html) { return Regex.Matches(html, "id=\"ATUALIZACAODATAHORAINICIO_\\d{4}\"").Count; }

      [Fact]
      public void SavedFilterComesBackAfterTheFiltersAreCleaned()
      {
         string tag = "SFT" + Guid.NewGuid().ToString("N").Substring(0, 8), nome = "Erros " + tag;
         long versao = Db.NewVersao(tag + "v", DateTime.Now);
         long servidor = Db.NewServidor(Guid.NewGuid(), tag);
         // The first two rows get situation 3 and the other two get 2.
         for (int i = 0; i < 4; i++)
            Db.Exec("INSERT INTO Atualizacao(AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoSituacao, AtualizacaoEtapa) VALUES(@p0, @p1, @p2, 9)", versao, servidor, (short)(i < 2 ? 3 : 2));
         CookieContainer cookies = new CookieContainer();
         Site.Get("atualizacaoww.aspx", out HttpStatusCode status, "GET", null, cookies);
         try
         {
            string erros = Post(cookies, "atualizacaoww.aspx", "vFILTERFULLTEXT=" + tag + "&GXH_vFILTERFULLTEXT=" + tag + "&_EventName=DDO_GRID.ONOPTIONCLICKED"
               + "&DDO_GRID_ActiveEventKey=" + HttpUtility.UrlEncode("<#Filter#>") + "&DDO_GRID_SelectedColumn=AtualizacaoSituacao&DDO_GRID_SelectedValue_get=" + HttpUtility.UrlEncode("[\"3\"]"));
            // The situation filter leaves only the two rows with situation 3.
            Assert.Equal(2, Rows(erros));

            // "Salvar filtro como..." opens the popup, whose Confirmar goes back to the grid.
            Assert.Contains("Nome do filtro", Menu(cookies, tag, "<#Save#>"));
            // The popup's query names the saved-filter key and the grid state to save, and ENTER
            // confirms the name.
            string back = Post(cookies, "wwpbaseobjects.savefilteras.aspx?AtualizacaoWWFilters,AtualizacaoWWGridState", "vFILTERNAME=" + HttpUtility.UrlEncode(nome) + "&_EventName=ENTER");
            // Back on the grid, the new filter appears as a menu button.
            Assert.Contains(">" + nome + "</button>", back);

            string limpo = Menu(cookies, tag, "<#Clean#>");
            Assert.DoesNotContain("Filtros aplicados:", limpo);
            // With the filters cleared, more rows than the two filtered ones show.
            Assert.True(Rows(limpo) > 2);

            // An empty search is posted, and applying the filter by name restores both the tag
            // search and the situation filter.
            string aplicado = Menu(cookies, "", nome);
            Assert.Equal(2, Rows(aplicado));
            Assert.Contains("value=\"" + tag + "\"", aplicado);
         }
         finally
         {
            // The key matches the one in the popup's query, so only this test's filter is removed.
            Db.Exec("DELETE FROM SavedFilter WHERE SavedFilterUserKey = 'AtualizacaoWWFilters' AND SavedFilterName = @p0", nome);
         }
      }
   }
}
