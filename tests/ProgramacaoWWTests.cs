/*
 * Checks the schedule list page for one server, whose id is the page's only query parameter.
 * Twelve type-2 rows on consecutive days go to that server. One type-1 row is also added for it,
 * and one row for another server; neither may appear. Both posts share a session, so the second
 * page follows the first.
 */
using System;
using System.Net;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class ProgramacaoWWTests
   {
      [Fact]
      public void ListsOneServersRowsFilteredAPageAtATime()
      {
         long servidor = Db.NewServidor(Guid.NewGuid(), "ProgramacaoWW A");
         long outro = Db.NewServidor(Guid.NewGuid(), "ProgramacaoWW B");
         for (int d = 1; d <= 12; d++)
            Db.Exec("INSERT INTO Programacao(ProgramacaoServidorId, ProgramacaoData, ProgramacaoTipoSistema) VALUES(@p0, @p1, 2)", servidor, new DateTime(2031, 1, d));
         Db.Exec("INSERT INTO Programacao(ProgramacaoServidorId, ProgramacaoData, ProgramacaoTipoSistema) VALUES(@p0, @p1, 1)", servidor, new DateTime(2032, 2, 2));
         Db.Exec("INSERT INTO Programacao(ProgramacaoServidorId, ProgramacaoData, ProgramacaoTipoSistema) VALUES(@p0, @p1, 2)", outro, new DateTime(2033, 3, 3));
         CookieContainer session = new CookieContainer();
         HttpStatusCode status;
         string url = "programacaoww.aspx?" + servidor;
         const string form = "application/x-www-form-urlencoded";

         // At ten rows per page, the first page ends at the tenth day. The type-1 row and the
         // other server's row stay off the page.
         string page1 = Site.Get(url, out status, "POST", "vFILTERFULLTEXT=atualizador&GXH_vFILTERFULLTEXT=&GRID_Rows=10", session, form);
         Assert.Equal(HttpStatusCode.OK, status);
         Assert.Contains("10/01/2031", page1);
         Assert.DoesNotContain("11/01/2031", page1);
         Assert.DoesNotContain("02/02/2032", page1);
         Assert.DoesNotContain("03/03/2033", page1);

         // Next, from a first record of 0, shows only the eleventh and twelfth days.
         string page2 = Site.Get(url, out status, "POST", "_EventName=GRIDPAGINATIONBAR.CHANGEPAGE&GRIDPAGINATIONBAR_Selectedpage=Next&GRID_nFirstRecordOnPage=0&GRID_Rows=10&vFILTERFULLTEXT=atualizador&GXH_vFILTERFULLTEXT=atualizador", session, form);
         Assert.Contains("11/01/2031", page2);
         Assert.Contains("12/01/2031", page2);
         Assert.DoesNotContain("10/01/2031", page2);
         Assert.DoesNotContain("02/02/2032", page2);
      }
   }
}
