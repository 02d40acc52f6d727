/*
 * Checks that the site serves its REST test service as JSON and that the REST tester page reaches
 * that service. It also checks that atualizarnovaversao.aspx answers within five seconds while its
 * work goes on in the background and writes to a log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("Database")]
   public class WebHostTests
   {
      /// <summary>
      /// The exact body expected from the REST test service, compared as a whole string.
      /// </summary>
      const string Success = "{\"response\":\"SUCCESS - URL Rewrite and REST services up and running ok!\"}";

      [Fact]
      public void RestServiceAnswersJson()
      {
         HttpStatusCode status;
         Assert.Equal(Success, Site.Get("rest/resttestsvc/", out status, "POST"));
         Assert.Equal(HttpStatusCode.OK, status);
      }

      [Fact]
      public void RestTesterCallsTheServiceOnLocalhost()
      {
         Assert.Equal(Success, Site.Get("resttestertool.aspx"));
      }

      [Fact]
      public void AtualizarnovaversaoAnswersAtOnceAndRunsInTheBackground()
      {
         // Resetting the settings and deleting log 9999 means the "antes do WS" line can only come
         // from this request's background run.
         Db.Parametro();
         string log = GxPath.Map("C:\\sistemas\\log\\LogAtualizacao-9999.txt");
         if (File.Exists(log)) File.Delete(log);
         Stopwatch watch = Stopwatch.StartNew();
         HttpStatusCode status;
         Site.Get("atualizarnovaversao.aspx", out status);
         Assert.Equal(HttpStatusCode.OK, status);
         Assert.True(watch.ElapsedMilliseconds < 5000);
         // Polls up to 100 times at 100 ms, about ten seconds, for that text.
         for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains("antes do WS")); i++) Thread.Sleep(100);
         Assert.Contains("antes do WS", File.ReadAllText(log));
      }
   }
}
