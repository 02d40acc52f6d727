/*
 * Calls the generated procedures directly, without HTTP, to check how they read the settings row
 * and the server and schedule tables. The settings test rewrites the row several times and asserts
 * what the readers return after each write, so its steps must stay in order.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class DataLayerTests
   {
      [Fact]
      public void SettingsRowGivesFoldersPoolsAndLocation()
      {
         // The stored folder has no trailing backslash, and the updater pool is a single space.
         Db.Parametro(path: "C:\\a\\b", pool: "PoolSistema", url: "http://127.0.0.1:8080/app/", poolAtualizador: " ", pathAtualizador: "C:\\upd\\");
         // The reader appends the missing backslash.
         Assert.Equal("C:\\a\\b\\", new obterdiretoriopos().executeUdp());
         Assert.Equal("C:\\upd\\", new obterdiretorioatualizadoratualizador().executeUdp());
         Assert.Equal("PoolSistema", new obternomepoolsistema().executeUdp());
         // A blank updater pool name yields this name instead.
         Assert.Equal("atualizadoratualizador", new obternomepoolatualizadoratualizador().executeUdp());
         IGxContext context = new GxContext();
         GxLocation location;
         new obterlocationservidor(context).execute(out location);
         // The location is the same object the context holds under WebServiceServidor.
         Assert.Same(SoapParm.getlocation(context, "WebServiceServidor"), location);
         Assert.Equal("127.0.0.1", location.Host);
         Assert.Equal(8080, location.Port);
         Assert.Equal("/app/", location.BaseUrl);

         // A path that already ends in a backslash comes back unchanged.
         Db.Parametro(path: "C:\\a\\b\\");
         Assert.Equal("C:\\a\\b\\", new obterdiretoriopos().executeUdp());
         // With no pool name given, this name is returned.
         Assert.Equal("MivinoPoS", new obternomepoolsistema().executeUdp());
         new obterlocationservidor(new GxContext()).execute(out location);
         // Here the port falls back to 80.
         Assert.Equal(80, location.Port);
         Db.Parametro();
         // With no path given, the reader returns this default folder.
         Assert.Equal("C:\\sistemas\\mivinoPos\\", new obterdiretoriopos().executeUdp());
      }

      [Fact]
      public void VerificarsituacaoservidorChecksTheServer()
      {
         Guid ativo = Guid.NewGuid(), inativo = Guid.NewGuid(), desconhecido = Guid.NewGuid();
         Db.NewServidor(ativo, "Ativo");
         Db.NewServidor(inativo, "Inativo", true);
         // An unknown code is reported with the code in parentheses, an inactive server gets a
         // message, and an active one gets an empty string.
         Assert.Equal("Servidor não cadastrado (" + desconhecido + ")", new verificarsituacaoservidor().executeUdp(desconhecido));
         Assert.Equal("Servidor inativo", new verificarsituacaoservidor().executeUdp(inativo));
         Assert.Equal("", new verificarsituacaoservidor().executeUdp(ativo));
      }

      [Fact]
      public void VerificarprogramacaoStampsTheRequestOnce()
      {
         Guid codigo = Guid.NewGuid();
         long servidor = Db.NewServidor(codigo, "Programado");
         Db.Exec("INSERT INTO Programacao(ProgramacaoServidorId, ProgramacaoData, ProgramacaoTipoSistema) VALUES(@p0, CURRENT_DATE, 1)", servidor);
         bool atualizar; string mensagem;
         new verificarprogramacao().execute(1, codigo, out atualizar, out mensagem);
         Assert.True(atualizar);
         // The first call stamps the request time, so the column no longer holds the default date.
         Assert.NotEqual(new DateTime(1, 1, 1), Convert.ToDateTime(Db.Scalar("SELECT ProgramacaoRequisicaoDataHora FROM Programacao WHERE ProgramacaoServidorId = @p0", servidor)));
         new verificarprogramacao().execute(1, codigo, out atualizar, out mensagem);
         // The second call finds the request already stamped and answers false.
         Assert.False(atualizar);
      }
   }
}
