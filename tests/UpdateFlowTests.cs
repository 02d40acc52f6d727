/*
 * Runs the scheduled-update flow end to end against the running site, which acts as both the
 * update server and the updated machine. Prepare resets scripts, the test table, the settings row,
 * the target folder and the pool's state file, then schedules one due version with two SQL
 * scripts. WaitForEnd triggers atualizarnovaversao.aspx and polls until the server's update row
 * reaches situation 2 or 3. Each test then checks state and step, extracted files, pool state,
 * script effects, the log or the error message. All tests share the database and the fixed folder,
 * and the Database collection keeps them from running in parallel.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class UpdateFlowTests
   {
      static string Port { get { return Environment.GetEnvironmentVariable("PORT") ?? "80"; } }

      /* The site is both the update server and the updated machine: a server with Parametro's code,
         a version whose deploy file the site serves (none when arquivo is ""), its two scripts and a due schedule. */
      static long Prepare(string codigo, string arquivo, out Guid servidorCodigo)
      {
         // With all scripts cleared and TesteAtualizacao dropped, the only scripts are the two
         // added below, and script 1's CREATE TABLE cannot hit a table left by an earlier run.
         Db.Exec("DELETE FROM VersaoScript");
         Db.Exec("DROP TABLE IF EXISTS TesteAtualizacao");
         servidorCodigo = Guid.NewGuid();
         long servidor = Db.NewServidor(servidorCodigo, "Atualizado");
         // The updater URL points back at this site and the server code is the new server's, so
         // the site asks itself for the version scheduled below.
         Db.Parametro(path: "C:\\sistemas\\sistema-e2e", pool: "PoolE2E", url: "http://127.0.0.1:" + Port + "/", servidor: servidorCodigo);
         string pasta = GxPath.Map("C:\\sistemas\\sistema-e2e\\");
         // The folder and the pool state file are removed so the later checks see only this run's
         // files and pool state.
         if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
         File.Delete(Sdti4iIIS.StateFile("PoolE2E"));
         long versao = Db.NewVersao(codigo, new DateTime(2026, 5, 6, 7, 8, 9), arquivo.Length == 0 ? "" : "http://127.0.0.1:" + Port + "/deploy/" + arquivo);
         Db.Exec("INSERT INTO VersaoScript(VersaoId, VersaoScriptId, VersaoScriptComando) VALUES(@p0, 1, 'CREATE TABLE TesteAtualizacao(valor int)'), (@p0, 2, 'INSERT INTO TesteAtualizacao VALUES (42)')", versao);
         long cliente = Convert.ToInt64(Db.Scalar("INSERT INTO Cliente(ClienteNome) VALUES('Cliente') RETURNING ClienteId"));
         // A schedule one minute in the past makes the version due at once.
         Db.Exec("INSERT INTO AtualizacaoProgramada(AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaAgendamento) VALUES(@p0, @p1, @p2, now() - interval '1 minute')", cliente, servidor, versao);
         return servidor;
      }

      /// <summary>
      /// Returns "situation,step,ended,error", where ended is true once AtualizacaoDataHoraFim is
      /// after 2000-01-01. It returns null if nothing matches within 600 polls of 100 ms, about a
      /// minute. In PostgreSQL a null part makes the whole concatenation null, so a row whose
      /// message is still null keeps the loop waiting.
      /// </summary>
      static string WaitForEnd(long servidor)
      {
         Site.Get("atualizarnovaversao.aspx");
         string estado = null;
         for (int i = 0; i < 600 && estado == null; i++)
         {
            Thread.Sleep(100);
            estado = Db.Scalar("SELECT AtualizacaoSituacao || ',' || AtualizacaoEtapa || ',' || (AtualizacaoDataHoraFim > DATE '2000-01-01') || ',' || AtualizacaoMensagemErro FROM Atualizacao WHERE AtualizacaoServidorId = @p0 AND AtualizacaoSituacao IN (2, 3)", servidor) as string;
         }
         return estado;
      }

      [Fact]
      public void UpdateIsDownloadedExtractedScriptedAndReported()
      {
         // The ticks make each run's version code unique, so the file and settings checks cannot
         // match an earlier run.
         string codigo = "2." + DateTime.Now.Ticks;
         // The zip goes in the site's deploy folder, two levels above the test binaries, where
         // Prepare's URL finds it. Its one entry, app/versao.txt, holds the version code.
         string deploy = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../site/deploy"));
         Directory.CreateDirectory(deploy);
         File.Delete(Path.Combine(deploy, "e2e.zip"));
         using (ZipArchive zip = ZipFile.Open(Path.Combine(deploy, "e2e.zip"), ZipArchiveMode.Create))
         using (StreamWriter w = new StreamWriter(zip.CreateEntry("app/versao.txt").Open())) w.Write(codigo);
         Guid servidorCodigo;
         long servidor = Prepare(codigo, "e2e.zip", out servidorCodigo);

         // Situation 2 at step 9, with an end time and an empty error message.
         Assert.Equal("2,9,true,", WaitForEnd(servidor));
         Assert.Equal(codigo, File.ReadAllText(GxPath.Map("C:\\sistemas\\sistema-e2e\\app\\versao.txt")));
         Assert.Equal("started", Sdti4iIIS.State("PoolE2E"));
         Assert.Equal(42, Convert.ToInt32(Db.Scalar("SELECT valor FROM TesteAtualizacao")));
         // Settings row 1 must now hold this version's code and the date Prepare gave it.
         Assert.Equal(codigo + " 2026-05-06 07:08:09", Db.Scalar("SELECT ParametroSistemaVersaoCodigo || ' ' || to_char(ParametroSistemaVersaoDataHora, 'YYYY-MM-DD HH24:MI:SS') FROM Parametro WHERE ParametroId = 1"));
         long atualizacao = Convert.ToInt64(Db.Scalar("SELECT AtualizacaoId FROM Atualizacao WHERE AtualizacaoServidorId = @p0", servidor));
         long local = 0;
         // The local ServidorAtualizacao record can appear after the Atualizacao row. This waits
         // up to 50 polls of 100 ms for a success record at step 9 with this version code.
         for (int i = 0; i < 50 && local == 0; i++, Thread.Sleep(100))
            local = Convert.ToInt64(Db.Scalar("SELECT coalesce(max(ServidorAtualizacaoId), 0) FROM ServidorAtualizacao WHERE ServidorAtualizacaoAtualizacaoId = @p0 AND ServidorAtualizacaoSituacao = 2 AND ServidorAtualizacaoEtapa = 9 AND ServidorAtualizacaoVersaoCodigo = @p1", atualizacao, codigo));
         Assert.NotEqual(0, local);
         // The log file is named after that local record's id.
         string log = File.ReadAllText(GxPath.Map("C:\\sistemas\\log\\LogAtualizacao-" + local + ".txt"));
         Assert.Contains("Parando pool: PoolE2E", log);
         Assert.Contains("Executando query: INSERT INTO TesteAtualizacao VALUES (42)", log);
         Assert.Contains("Sucesso | Concluido", log);

         // Triggering again must leave this server with exactly one Atualizacao row.
         Site.Get("atualizarnovaversao.aspx");
         Thread.Sleep(3000);
         Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT count(*) FROM Atualizacao WHERE AtualizacaoServidorId = @p0", servidor)));
      }

      [Fact]
      public void MissingDeployFileEndsInError()
      {
         Guid servidorCodigo;
         long servidor = Prepare("3." + DateTime.Now.Ticks, "nao-existe.zip", out servidorCodigo);
         string estado = WaitForEnd(servidor);
         // Situation 3 at step 2 with no end time, and a message naming the deploy URL that could
         // not be downloaded. Nothing may have been extracted.
         Assert.StartsWith("3,2,false,Erro ao baixar o arquivo http://127.0.0.1:" + Port + "/deploy/nao-existe.zip", estado);
         Assert.False(Directory.Exists(GxPath.Map("C:\\sistemas\\sistema-e2e\\app")));
      }

      [Fact]
      public void AFailingScriptEndsInErrorWithItsMessage()
      {
         string codigo = "4." + DateTime.Now.Ticks;
         Guid servidorCodigo;
         long servidor = Prepare(codigo, "", out servidorCodigo);
         // Script 2 now fails, so the update must stop at step 4 with the database's message.
         // PostgreSQL folds the unquoted table name to lower case there.
         Db.Exec("UPDATE VersaoScript SET VersaoScriptComando = 'INSERT INTO TabelaInexistente VALUES (1)' WHERE VersaoScriptId = 2");
         string estado = WaitForEnd(servidor);
         Assert.StartsWith("3,4,false,", estado);
         Assert.Contains("tabelainexistente", estado);
      }

      /* The system's update asks for the scripts after the system's installed date, not the updater's. */
      [Fact]
      public void ScriptsOfVersionsAlreadyInstalledAreSkipped()
      {
         string codigo = "6." + DateTime.Now.Ticks;
         Guid servidorCodigo;
         long servidor = Prepare(codigo, "", out servidorCodigo);
         // An older version dated 2020 carries a failing script. Because the installed date is set
         // to 2025, that script must not run, and the update still succeeds.
         long antiga = Db.NewVersao("0." + DateTime.Now.Ticks, new DateTime(2020, 1, 1));
         Db.Exec("INSERT INTO VersaoScript(VersaoId, VersaoScriptId, VersaoScriptComando) VALUES(@p0, 1, 'INSERT INTO TabelaInexistente VALUES (1)')", antiga);
         Db.Exec("UPDATE Parametro SET ParametroSistemaVersaoDataHora = '2025-01-01'");
         Assert.Equal("2,9,true,", WaitForEnd(servidor));
      }

      /* No version due for the server (its only schedule is tomorrow's) is an error, not another version to install. */
      [Fact]
      public void NoVersionDueIsAnErrorNotAnUpdate()
      {
         Guid servidorCodigo;
         long servidor = Prepare("5." + DateTime.Now.Ticks, "", out servidorCodigo);
         // Moving the schedule to tomorrow leaves nothing due for this server.
         Db.Exec("UPDATE AtualizacaoProgramada SET AtualizacaoProgramadaAgendamento = now() + interval '1 day' WHERE AtualizacaoProgramadaServidorId = @p0", servidor);
         Db.Exec("UPDATE Parametro SET ParametroSistemaVersaoCodigo = '1.0'");
         short sistema, atualizador; string codigo, codigoAtualizador, mensagem; DateTime data, dataAtualizador;
         // Runs the procedure in-process rather than through the site. The system situation of 3
         // is the same error state the other tests see.
         new obtersituacaoversaosistemas().execute(out sistema, out atualizador, out codigo, out data, out codigoAtualizador, out dataAtualizador, out mensagem);
         Assert.Equal(3, sistema);
         Assert.Equal("Erro ao obter versão do ERP: Nenhuma versão liberada para este servidor", mensagem);
      }
   }
}
