/*
 * Tests the programs and procedures that start and stop an application pool. Run launches a
 * program from the test's base folder under mono, with the pool name as its only argument. It
 * returns the exit code and the trimmed output, and Sdti4iIIS.State then reports the pool's state.
 * The internal procedures are checked the same way, along with the log file they write their
 * commands to.
 */
using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   public class PoolTests
   {
      static int Run(string program, string pool, out string output)
      {
         // The program path and the pool name are each quoted, so either may contain spaces.
         ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program) + "\" \"" + pool + "\"")
         { UseShellExecute = false, RedirectStandardOutput = true };
         using (Process p = Process.Start(psi))
         {
            // Output is read to the end before waiting, so the child process can't block on a full
            // pipe.
            output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return p.ExitCode;
         }
      }

      [Fact]
      public void ProgramsStartAndStopThePool()
      {
         string output;
         Assert.Equal(0, Run("ainiciarpool.exe", "PoolA", out output));
         Assert.Equal("Pool iniciado: PoolA", output);
         Assert.Equal("started", Sdti4iIIS.State("PoolA"));
         Assert.Equal(0, Run("apararpool.exe", "PoolA", out output));
         Assert.Equal("Pool parado: PoolA", output);
         Assert.Equal("stopped", Sdti4iIIS.State("PoolA"));
         // An empty pool name makes the program exit with a non-zero code and a message containing
         // inválido.
         Assert.NotEqual(0, Run("apararpool.exe", "", out output));
         Assert.Contains("inválido", output);
      }

      [Fact]
      public void InternalProceduresRunTheProgramsAndLogTheirCommands()
      {
         // The log is deleted first so the checks below see only this test's commands.
         string log = GxPath.Map("C:\\sistemas\\log\\LogAtualizacao-999.txt");
         if (File.Exists(log)) File.Delete(log);
         string retorno, erro;
         // Stopping succeeds even though PoolB was not started earlier in this test.
         new pararpoolinterno().execute("PoolB", 1, out retorno, out erro);
         Assert.Equal("Pool parado: PoolB", retorno);
         Assert.Equal("", erro);
         Assert.Equal("stopped", Sdti4iIIS.State("PoolB"));
         new iniciarpoolinterno().execute("PoolB", 1, out retorno, out erro);
         Assert.Equal("Pool iniciado: PoolB", retorno);
         Assert.Equal("started", Sdti4iIIS.State("PoolB"));
         string text = File.ReadAllText(log);
         // The log records each program's path under bin.
         Assert.Contains("bin\\apararpool.exe", text);
         Assert.Contains("bin\\ainiciarpool.exe", text);
         // A blank pool name yields a non-empty error.
         new iniciarpoolinterno().execute(" ", 1, out retorno, out erro);
         Assert.NotEqual("", erro);
      }
   }
}
