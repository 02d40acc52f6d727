/*
 * Checks the REST procedures that feed the grids' column filter suggestions. Suggest posts the
 * filter name and the search text as JSON. It then unpacks three JSON-encoded string lists from
 * the answer: option texts, their counts and their descriptions. The first test shows that
 * suggestions follow the list page's search saved in the session. For that reason the cookie
 * container from the page's GET and later POST must be passed to Suggest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class FilterDataTests
   {
      /* Calls a filter-data procedure the way the grids' column filter does; the options and their counts. */
      static string[][] Suggest(string procedure, string ddo, string text, CookieContainer cookies = null)
      {
         // SearchTxtTo is always sent empty, so this helper never asks for a range.
         string body = JSON.Serialize(new Dictionary<string, object> { { "DDOName", ddo }, { "SearchTxt", text }, { "SearchTxtTo", "" } });
         string answer = Site.Get("rest/" + procedure + "/", out HttpStatusCode status, "POST", body, cookies);
         Assert.Equal(HttpStatusCode.OK, status);
         // The answer is an object whose list members are themselves JSON strings, so each one is
         // parsed a second time.
         Dictionary<string, object> d = (Dictionary<string, object>)JSON.Parse(answer);
         Func<string, string[]> list = k => ((IList)JSON.Parse((string)d[k])).Cast<object>().Select(o => (string)o).ToArray();
         // Index 0 holds the option texts, index 1 the counts as strings, and index 2 the
         // descriptions.
         return new[] { list("OptionsJson"), list("OptionIndexesJson"), list("OptionsDescJson") };
      }

      [Fact]
      public void AtualizacaoWWSuggestsServerNamesWithinTheSavedFilters()
      {
         string tag = "FD" + Guid.NewGuid().ToString("N").Substring(0, 8);
         long versao = Db.NewVersao(tag, DateTime.Now);
         long alfa = Db.NewServidor(Guid.NewGuid(), tag + " Alfa"), beta = Db.NewServidor(Guid.NewGuid(), tag + " Beta");
         // Alfa gets two rows, one of them with an error message holding the tag, and Beta gets
         // one row.
         foreach (object[] r in new[] { new object[] { alfa, tag + " disco cheio" }, new object[] { alfa, "" }, new object[] { beta, "" } })
            Db.Exec("INSERT INTO Atualizacao(AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoMensagemErro) VALUES(@p0, @p1, @p2)", versao, r[0], r[1]);
         CookieContainer cookies = new CookieContainer();
         Site.Get("atualizacaoww.aspx", out HttpStatusCode status, "GET", null, cookies);
         Assert.Equal(HttpStatusCode.OK, status);

         string[][] all = Suggest("AtualizacaoWWGetFilterData", "DDO_ATUALIZACAOSERVIDORNOME", tag, cookies);
         Assert.Equal(new[] { tag + " Alfa", tag + " Beta" }, all[0]);
         // The counts line up with the options: two rows for Alfa and one for Beta.
         Assert.Equal(new[] { "2", "1" }, all[1]);

         string search = tag + " disco";
         // This REFRESH post saves a search on the error text in the session, and the next
         // suggestion call reads it.
         Site.Get("atualizacaoww.aspx", out status, "POST", "vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search) + "&GXH_vFILTERFULLTEXT=" + HttpUtility.UrlEncode(search)
            + "&_EventName=REFRESH", cookies, "application/x-www-form-urlencoded");
         Assert.Equal(HttpStatusCode.OK, status);
         string[][] filtered = Suggest("AtualizacaoWWGetFilterData", "DDO_ATUALIZACAOSERVIDORNOME", tag, cookies);
         // Only Alfa's row with the error message matches the saved search, so Alfa appears with a
         // count of 1 and Beta drops out.
         Assert.Equal(new[] { tag + " Alfa" }, filtered[0]);
         Assert.Equal(new[] { "1" }, filtered[1]);
      }

      [Fact]
      public void AtualizacaoProgramadaWWSuggestsClientNames()
      {
         string tag = "FD" + Guid.NewGuid().ToString("N").Substring(0, 8);
         long versao = Db.NewVersao(tag, DateTime.Now), servidor = Db.NewServidor(Guid.NewGuid(), tag);
         // Norte gets two scheduled rows, while Sul and Nordeste get one each.
         foreach (KeyValuePair<string, int> c in new Dictionary<string, int> { { " Norte", 2 }, { " Sul", 1 }, { " Nordeste", 1 } })
         {
            long cliente = Convert.ToInt64(Db.Scalar("INSERT INTO Cliente(ClienteNome) VALUES(@p0) RETURNING ClienteId", tag + c.Key));
            for (int i = 0; i < c.Value; i++)
               Db.Exec("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, @p3)",
                  cliente, servidor, versao, DateTime.Now.AddDays(1));
         }

         // No cookies are passed, so no saved search applies. The text ending in N matches Norte
         // and Nordeste but not Sul.
         string[][] clientes = Suggest("AtualizacaoProgramadaWWGetFilterData", "DDO_ATUALIZACAOPROGRAMADACLIENTENOME", tag + " N");
         // The options come in name order, Nordeste before Norte, with counts of 1 and 2.
         Assert.Equal(new[] { tag + " Nordeste", tag + " Norte" }, clientes[0]);
         Assert.Equal(new[] { "1", "2" }, clientes[1]);

         // An unknown filter name yields three empty lists rather than an error.
         string[][] unknown = Suggest("AtualizacaoProgramadaWWGetFilterData", "DDO_DESCONHECIDO", tag);
         Assert.Empty(unknown[0]);
         Assert.Empty(unknown[1]);
         Assert.Empty(unknown[2]);
      }
   }
}
