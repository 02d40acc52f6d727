using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class WebServiceTests
   {
      /// <summary>
      /// Points the context's WebServiceServidor location at this host and port with a root path,
      /// then builds the client on that same context.
      /// </summary>
      static SdtWebServiceServidor Client(IGxContext context, int port)
      {
         GxLocation location = SoapParm.getlocation(context, "WebServiceServidor");
         location.Host = "127.0.0.1";
         location.Port = port;
         location.BaseUrl = "/";
         return new SdtWebServiceServidor(context);
      }

      static int SitePort { get { return int.Parse(Environment.GetEnvironmentVariable("PORT") ?? "80"); } }

      [Fact]
      public void ObterultimaversaoAnswersTheDueVersion()
      {
         Guid codigo = Guid.NewGuid();
         long servidor = Db.NewServidor(codigo, "Agendado");
         long cliente = Convert.ToInt64(Db.Scalar("INSERT INTO Cliente(ClienteNome) VALUES('Cliente') RETURNING ClienteId"));
         DateTime data = new DateTime(2026, 1, 2, 3, 4, 5);
         // The version scheduled an hour ago is due and the one scheduled tomorrow is not, so only
         // 7.1 may come back.
         long devida = Db.NewVersao("7.1", data), futura = Db.NewVersao("7.2", data.AddDays(1));
         Db.Exec("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, now() - interval '1 hour'), (@p0, @p1, @p3, now() + interval '1 day')", cliente, servidor, devida, futura);
         IGxContext context = new GxContext();
         SdtWSServidorRetornoObterVersao retorno = Client(context, SitePort).obterultimaversao(1, codigo);
         Assert.Equal(0, context.GetSoapErr());
         Assert.Equal("7.1", retorno.gxTpr_Versaocodigo);
         Assert.Equal(data, retorno.gxTpr_Versaodatahora);
         // An unknown server code gets an empty version code rather than a fault.
         Assert.Equal("", Client(context, SitePort).obterultimaversao(1, Guid.NewGuid()).gxTpr_Versaocodigo);
      }

      [Fact]
      public void RequisitaratualizacaoAndReceberstatusatualizacao()
      {
         // Clearing all scripts means the expected list holds only the ones inserted here.
         Db.Exec("DELETE FROM VersaoScript");
         Guid codigo = Guid.NewGuid();
         long servidor = Db.NewServidor(codigo, "Requisitante");
         long cliente = Convert.ToInt64(Db.Scalar("INSERT INTO Cliente(ClienteNome) VALUES('Cliente') RETURNING ClienteId"));
         DateTime instalada = new DateTime(2030, 1, 1);
         // The installed date is 2030-01-01. 0001 has that date, 5001 is one day later, and the
         // scheduled 9001 is two days later.
         long antiga = Db.NewVersao("0001", instalada), nova = Db.NewVersao("9001", instalada.AddDays(2), "http://h/app.zip"), meio = Db.NewVersao("5001", instalada.AddDays(1));
         Db.Exec("INSERT INTO VersaoScript(VersaoId, VersaoScriptId, VersaoScriptComando) VALUES(@p0, 1, 'antigo'), (@p1, 2, 'nova 2'), (@p1, 1, 'nova 1'), (@p2, 1, 'meio')", antiga, nova, meio);
         // Records 0001 as an update of this server in situation 2.
         Db.Exec("INSERT INTO Atualizacao(AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoSituacao) VALUES(@p0, @p1, 2)", antiga, servidor);
         Db.Exec("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, now())", cliente, servidor, nova);
         IGxContext context = new GxContext();
         string versao = "", url = "", mensagem = ""; DateTime dataHora = DateTime.MinValue; long id = 0;
         GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> scripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>(context, "SDTVersoesScripts.VersaoScript", "AtualizadorVersao");
         Client(context, SitePort).requisitaratualizacao(1, codigo.ToString(), instalada, ref versao, ref dataHora, ref url, ref scripts, ref id, ref mensagem);
         Assert.Equal(0, context.GetSoapErr());
         Assert.Equal("", mensagem);
         Assert.Equal("9001", versao);
         Assert.Equal(instalada.AddDays(2), dataHora);
         Assert.Equal("http://h/app.zip", url);
         // Only scripts of versions after the installed date come back, so antigo is left out.
         // 5001's script comes before 9001's even though 9001 was inserted first. 9001's scripts
         // are in script id order, even though 'nova 2' was inserted before 'nova 1'.
         Assert.Equal(new[] { "meio", "nova 1", "nova 2" }, scripts.ToList().ConvertAll(s => s.gxTpr_Versaoscriptcomando).ToArray());
         // The new Atualizacao row starts at situation 1, step 1.
         Assert.Equal("1,1", Db.Scalar("SELECT AtualizacaoSituacao || ',' || AtualizacaoEtapa FROM Atualizacao WHERE AtualizacaoId = @p0", id));

         // Reporting situation 2, step 9 and "feito" returns an empty error, and the row stores
         // the message and an end time.
         string erro = Client(context, SitePort).receberstatusatualizacao(codigo.ToString(), id, 2, 9, "feito");
         Assert.Equal("", erro);
         Assert.Equal("2,9,feito,true", Db.Scalar("SELECT AtualizacaoSituacao || ',' || AtualizacaoEtapa || ',' || AtualizacaoMensagemErro || ',' || (AtualizacaoDataHoraFim > DATE '2000-01-01') FROM Atualizacao WHERE AtualizacaoId = @p0", id));
         Guid outro = Guid.NewGuid();
         Db.NewServidor(outro, "Outro");
         // The same update reported under another registered server is refused with a message.
         Assert.StartsWith("Esta atualização não pertence ao servidor informado: ", Client(context, SitePort).receberstatusatualizacao(outro.ToString(), id, 3, 1, "x"));

         // Requesting again with the same installed date gets no version, only the no-updates
         // message.
         Client(context, SitePort).requisitaratualizacao(1, codigo.ToString(), instalada, ref versao, ref dataHora, ref url, ref scripts, ref id, ref mensagem);
         Assert.StartsWith("Sem atualizações disponíveis para este servidor", mensagem);
      }

      [Fact]
      public void ClientReportsAFaultWhenNothingListens()
      {
         IGxContext context = new GxContext();
         // Port 1 should have no listener. The failure is recorded on the context's SOAP error
         // code and message instead of being thrown.
         Client(context, 1).obterultimaversao(1, Guid.NewGuid());
         Assert.NotEqual(0, context.GetSoapErr());
         Assert.NotEqual("", context.GetSoapErrMsg());
      }
   }
}
