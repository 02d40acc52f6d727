/*
 * Checks several small procedures. They cover the per-id log writer, splitting a path or URL into
 * its parts, building an HTTP client from a URL, and creating the log and temporary folders. The
 * Windows-style paths are passed through GxPath.Map before any file or folder access.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   public class ProcedureTests
   {
      [Fact]
      public void LogatualizacaoAppendsOneLinePerCall()
      {
         // The log file name carries the id later given to logatualizacao, 42.
         string file = GxPath.Map("C:\\sistemas\\log\\LogAtualizacao-42.txt");
         if (File.Exists(file)) File.Delete(file);
         // Each call appends one line made of a day-first date with seconds, a dash and the
         // message.
         new logatualizacao().execute(42, "primeira");
         new logatualizacao().execute(42, "segunda");
         string[] lines = File.ReadAllLines(file);
         Assert.Equal(2, lines.Length);
         Assert.Matches(@"^\d\d/\d\d/\d{4} \d\d:\d\d:\d\d - primeira$", lines[0]);
         Assert.EndsWith(" - segunda", lines[1]);
      }

      [Fact]
      public void ObternomearquivoTakesTheLastPart()
      {
         // Backslash and slash separators both work, and a bare name comes back as is.
         Assert.Equal("app.zip", new obternomearquivo().executeUdp("C:\\dir\\app.zip"));
         Assert.Equal("app.zip", new obternomearquivo().executeUdp("http://h/x/app.zip"));
         Assert.Equal("app.zip", new obternomearquivo().executeUdp("app.zip"));
      }

      [Fact]
      public void ObterdadosurlSplitsTheUrlAndTheClientCarriesIt()
      {
         bool seguro; string host, baseUrl, arquivo; short porta;
         // The scheme sets seguro, the port is taken after the host, and baseUrl keeps the folders
         // between host and file with both slashes.
         new obterdadosurl().execute("https://host:8443/app/ws/file.zip", out seguro, out host, out porta, out baseUrl, out arquivo);
         Assert.True(seguro);
         Assert.Equal("host", host);
         Assert.Equal(8443, porta);
         Assert.Equal("/app/ws/", baseUrl);
         Assert.Equal("file.zip", arquivo);
         // No port gives 80, and no folder gives an empty base URL.
         new obterdadosurl().execute("http://host/file.zip", out seguro, out host, out porta, out baseUrl, out arquivo);
         Assert.False(seguro);
         Assert.Equal(80, porta);
         Assert.Equal("", baseUrl);
         GxHttpClient client; string caminho;
         new obterhttpclienturl().execute("https://host:8443/app/ws/file.zip", out client, out caminho);
         // The client gets the same parts, with Secure set to 1 for https.
         Assert.Equal(1, client.Secure);
         Assert.Equal("host", client.Host);
         Assert.Equal(8443, client.Port);
         Assert.Equal("/app/ws/", client.BaseURL);
         Assert.Equal("file.zip", caminho);
      }

      [Fact]
      public void LogAndTemporaryFoldersAreCreated()
      {
         // Both folders are removed first, so the calls below must create them again.
         foreach (string dir in new[] { new obterdiretoriolog().executeUdp(), new obterdiretoriotemporario().executeUdp() })
         {
            string mapped = GxPath.Map(dir);
            if (Directory.Exists(mapped)) Directory.Delete(mapped, true);
            // Each folder path ends with a backslash.
            Assert.EndsWith("\\", dir);
         }
         Assert.Equal("C:\\sistemas\\log\\", new obterdiretoriolog().executeUdp());
         // Calling the getter leaves the folder existing on disk.
         Assert.True(Directory.Exists(GxPath.Map("C:\\sistemas\\log\\")));
         Assert.Equal("C:\\sistemas\\temp\\", new obterdiretoriotemporario().executeUdp());
         Assert.True(Directory.Exists(GxPath.Map("C:\\sistemas\\temp\\")));
      }
   }
}
