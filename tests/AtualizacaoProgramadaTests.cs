/*
 * Tests of the atualizacaoprogramada.aspx page driven over HTTP, checked against the database
 * through Db. Each test instance inserts its own client, server and version rows in the
 * constructor, and Dispose deletes them with any schedules of that client. Submit is the round
 * trip every test uses to post the form: it fetches the page, overlays the given fields on the
 * form read from it, and posts it back with the same cookie container. A test then queries the
 * schedule table directly to see what the post saved, changed or refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /* The AtualizacaoProgramada screen over HTTP: its form is read, filled in and posted back as a browser does. */
   public class AtualizacaoProgramadaTests : IDisposable
   {
      /// <summary>
      /// Ids of the rows the constructor creates; xUnit builds a new instance for each fact, so
      /// each test gets fresh rows.
      /// </summary>
      readonly long cliente, servidor, versao;
      /// <summary>
      /// One container for the GET and POST of a Submit and for the tests' other requests, so a
      /// post carries whatever cookies the page set, as a browser would.
      /// </summary>
      readonly CookieContainer cookies = new CookieContainer();

      public AtualizacaoProgramadaTests()
      {
         cliente = Convert.ToInt64(Db.Scalar("INSERT INTO Cliente(ClienteNome) VALUES('Cliente do teste AP') RETURNING ClienteId"));
         servidor = Db.NewServidor(Guid.NewGuid(), "Servidor do teste AP");
         // The random 8-hex suffix gives each instance its own version code; the combo test
         // matches only on the "AP." prefix.
         versao = Db.NewVersao("AP." + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2030, 1, 1));
      }

      public void Dispose()
      {
         // Only schedules of this instance's client are removed, and before the client, server and
         // version rows their columns refer to.
         Db.Exec("DELETE FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaClienteId = @p0", cliente);
         Db.Exec("DELETE FROM Cliente WHERE ClienteId = @p0", cliente);
         Db.Exec("DELETE FROM Servidor WHERE ServidorId = @p0", servidor);
         Db.Exec("DELETE FROM Versao WHERE VersaoId = @p0", versao);
      }

      /* Opens the page and posts its form back with the given fields changed; answers the page (decoded) and its status. */
      string Submit(string query, Dictionary<string, string> changes, out HttpStatusCode status)
      {
         // The query is the positional form, mode then id, such as "UPD,42" or "INS,0" for a new
         // record.
         string path = "atualizacaoprogramada.aspx?" + query;
         string page = Site.Get(path, out status, cookies: cookies);
         // A failing GET stops the test here, before a form is posted.
         Assert.Equal(HttpStatusCode.OK, status);
         Dictionary<string, string> form = Site.Fields(page);
         // Given fields replace the page's values, and keys the form lacks are added.
         foreach (KeyValuePair<string, string> c in changes) form[c.Key] = c.Value;
         // Each pair is URL-encoded, so "25/12/2030 10:30" goes out as 25%2f12%2f2030+10%3a30.
         string body = string.Join("&", form.Select(f => HttpUtility.UrlEncode(f.Key) + "=" + HttpUtility.UrlEncode(f.Value)));
         // HTML-decoding lets assertions match accented text such as the "Não existe" message
         // whether the page writes it literally or as an entity.
         return HttpUtility.HtmlDecode(Site.Get(path, out status, "POST", body, cookies, "application/x-www-form-urlencoded"));
      }

      /// <summary>
      /// The full set of fields for an insert; the date is day/month/year, as the stored value
      /// checked in the first test shows.
      /// </summary>
      Dictionary<string, string> Fields(long clienteId, string agendamento)
      {
         return new Dictionary<string, string> {
            { "ATUALIZACAOPROGRAMADACLIENTEID", clienteId.ToString() }, { "ATUALIZACAOPROGRAMADASERVIDORID", servidor.ToString() },
            { "ATUALIZACAOPROGRAMADAVERSAOID", versao.ToString() }, { "ATUALIZACAOPROGRAMADAAGENDAMENTO", agendamento }, { "_EventName", "ENTER" } };
      }

      [Fact]
      public void InsertUpdateAndDeleteASchedule()
      {
         HttpStatusCode status;
         string page = Submit("INS,0", Fields(cliente, "25/12/2030 10:30"), out status);
         Assert.Contains("value=\"Cliente do teste AP\"", page);
         Assert.Contains("value=\"Servidor do teste AP\"", page);
         Assert.Contains((string)Db.Scalar("SELECT VersaoCodigo FROM Versao WHERE VersaoId = @p0", versao), page);
         // The constructor's client is new, so this finds the one schedule just inserted.
         long id = Convert.ToInt64(Db.Scalar("SELECT AtualizacaoProgramadaId FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaClienteId = @p0", cliente));
         Assert.Equal(new DateTime(2030, 12, 25, 10, 30, 0), Db.Scalar("SELECT AtualizacaoProgramadaAgendamento FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id));

         // Only the date is posted as changed; client, server and version come back from the
         // page's own form.
         Submit("UPD," + id, new Dictionary<string, string> { { "ATUALIZACAOPROGRAMADAAGENDAMENTO", "26/12/2030 11:45" }, { "_EventName", "ENTER" } }, out status);
         Assert.Equal(new DateTime(2030, 12, 26, 11, 45, 0), Db.Scalar("SELECT AtualizacaoProgramadaAgendamento FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id));

         Submit("DLT," + id, new Dictionary<string, string> { { "_EventName", "ENTER" } }, out status);
         Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id)));
      }

      [Fact]
      public void ClientServerAndVersionAreChosenInTheirCombos()
      {
         HttpStatusCode status;
         string page = Site.Get("atualizacaoprogramada.aspx?INS,0", out status, cookies: cookies);
         Assert.Contains("<option value=\"" + cliente + "\">Cliente do teste AP</option>", page);
         Assert.Contains("<option value=\"" + servidor + "\">Servidor do teste AP</option>", page);
         Assert.Contains("<option value=\"" + versao + "\">AP.", page);
         Submit("INS,0", Fields(cliente, "25/12/2030 10:30"), out status);
         long id = Convert.ToInt64(Db.Scalar("SELECT AtualizacaoProgramadaId FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaClienteId = @p0", cliente));
         page = Site.Get("atualizacaoprogramada.aspx?UPD," + id, out status, cookies: cookies);
         // After saving, the update page must mark each of the three stored ids as the selected
         // option.
         foreach (long chosen in new[] { cliente, servidor, versao }) Assert.Contains("<option value=\"" + chosen + "\" selected>", page);
      }

      /* A schedule written with fractions of a second (as psql's now() does) is still the same record to the page. */
      [Fact]
      public void AScheduleWithFractionsOfASecondIsUpdatedAndDeleted()
      {
         long other = Db.NewVersao("AP2." + Guid.NewGuid().ToString("N").Substring(0, 8), new DateTime(2030, 1, 2));
         // now() plus a day stores a time with fractions of a second, unlike anything the form
         // posts.
         long id = Convert.ToInt64(Db.Scalar("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, now() + interval '1 day') RETURNING AtualizacaoProgramadaId", cliente, servidor, versao));
         HttpStatusCode status;
         Submit("UPD," + id, new Dictionary<string, string> { { "ATUALIZACAOPROGRAMADAVERSAOID", other.ToString() }, { "_EventName", "ENTER" } }, out status);
         Assert.Equal(other, Convert.ToInt64(Db.Scalar("SELECT AtualizacaoProgramadaVersaoId FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id)));
         // The time is set with fractions again so the delete also meets a stored value the form
         // cannot reproduce exactly.
         Db.Exec("UPDATE AtualizacaoProgramada SET AtualizacaoProgramadaAgendamento = now() + interval '1 day' WHERE AtualizacaoProgramadaId = @p0", id);
         Submit("DLT," + id, new Dictionary<string, string> { { "_EventName", "ENTER" } }, out status);
         Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id)));
         Db.Exec("DELETE FROM Versao WHERE VersaoId = @p0", other);
      }

      [Fact]
      public void AClientThatDoesNotExistIsReportedAndNothingIsSaved()
      {
         // The largest existing id plus 1000 names no client when the query runs.
         long missing = Convert.ToInt64(Db.Scalar("SELECT COALESCE(MAX(ClienteId), 0) + 1000 FROM Cliente"));
         HttpStatusCode status;
         string page = Submit("INS,0", Fields(missing, "25/12/2030 10:30"), out status);
         Assert.Contains("Não existe 'Atualizacao Programada Cliente'.", page);
         // Counted by server, since the client id of the post has no row to join on.
         Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaServidorId = @p0", servidor)));
      }

      [Fact]
      public void ADisplayFormPostedAsADeleteIsRefused()
      {
         long id = Convert.ToInt64(Db.Scalar("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, @p3) RETURNING AtualizacaoProgramadaId", cliente, servidor, versao, new DateTime(2030, 12, 25, 10, 30, 0)));
         HttpStatusCode status;
         // A display-mode page posted with its Mode field changed to DLT must answer 403 and leave
         // the row in place.
         Submit("DSP," + id, new Dictionary<string, string> { { "Mode", "DLT" }, { "_EventName", "ENTER" } }, out status);
         Assert.Equal(HttpStatusCode.Forbidden, status);
         Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM AtualizacaoProgramada WHERE AtualizacaoProgramadaId = @p0", id)));
      }
   }
}
