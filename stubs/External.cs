// Stand-ins for the external objects the application calls (see README): the shell runner, the zip
// extractor, the web-socket notification and the pool manager of the web host.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /* Runs a program with its arguments and returns its output; a .exe is started through mono. */
   public class Sdti4iShell
   {
      public string gxTpr_Errormessage = "";
      public Sdti4iShell(IGxContext context) { }
      public string execute(string command, GxSimpleCollection<string> args)
      {
         gxTpr_Errormessage = "";
         string file = GxPath.Map(command);
         string quoted = string.Join(" ", args.ToList().Select(a => "\"" + (a ?? "").Replace("\"", "\\\"") + "\""));
         ProcessStartInfo psi = file.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
            ? new ProcessStartInfo("mono", "\"" + file + "\" " + quoted)
            : new ProcessStartInfo(file, quoted);
         psi.UseShellExecute = false; psi.RedirectStandardOutput = true; psi.RedirectStandardError = true;
         try
         {
            using (Process p = Process.Start(psi))
            {
               string err = "";
               p.ErrorDataReceived += (s, e) => { if (e.Data != null) err += e.Data + "\n"; };
               p.BeginErrorReadLine();
               string output = p.StandardOutput.ReadToEnd();
               p.WaitForExit();
               if (p.ExitCode != 0) gxTpr_Errormessage = (err.Trim().Length > 0 ? err : output).Trim();
               return output.Trim();
            }
         }
         catch (Exception e) { gxTpr_Errormessage = e.Message; return ""; }
      }
   }

   /* Extracts a zip file into a folder, overwriting what is there. */
   public class Sdti4iZip
   {
      public string gxTpr_Errormessage = "";
      public Sdti4iZip(IGxContext context) { }
      public bool uncompressfile(string zipFile, string folder)
      {
         gxTpr_Errormessage = "";
         try
         {
            string dest = Path.GetFullPath(GxPath.Map(folder));
            using (ZipArchive zip = ZipFile.OpenRead(GxPath.Map(zipFile)))
               foreach (ZipArchiveEntry e in zip.Entries)
               {
                  string target = Path.GetFullPath(Path.Combine(dest, e.FullName.Replace('\\', '/')));
                  if (!target.StartsWith(dest)) throw new IOException("Entrada fora da pasta: " + e.FullName);
                  if (e.FullName.EndsWith("/")) { Directory.CreateDirectory(target); continue; }
                  Directory.CreateDirectory(Path.GetDirectoryName(target));
                  e.ExtractToFile(target, true);
               }
            return true;
         }
         catch (Exception e) { gxTpr_Errormessage = e.Message; return false; }
      }
   }

   /* Stand-in for the web host's pool manager (IIS): no pool exists here, so each pool's state,
      started or stopped, is kept as a file in the folder the PoolStateFolder setting names. */
   public class Sdti4iIIS
   {
      public string gxTpr_Mensagemerro = "";
      public Sdti4iIIS(IGxContext context) { }
      public static string StateFile(string pool) { return Path.Combine(GxPath.Map(GxConfig.Get("PoolStateFolder", "C:\\sistemas\\pools\\")), pool + ".state"); }
      public static string State(string pool) { string f = StateFile(pool); return File.Exists(f) ? File.ReadAllText(f).Trim() : ""; }
      bool Set(string pool, string state, string done)
      {
         if (string.IsNullOrWhiteSpace(pool) || pool.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
         {
            gxTpr_Mensagemerro = "Nome de pool inválido: '" + pool + "'";
            GX.GXRuntime.ExitCode = 1;
            return false;
         }
         Directory.CreateDirectory(Path.GetDirectoryName(StateFile(pool)));
         File.WriteAllText(StateFile(pool), state);
         gxTpr_Mensagemerro = "";
         Console.WriteLine(done + pool);
         return true;
      }
      public bool iniciarpool(string pool) { return Set(pool, "started", "Pool iniciado: "); }
      public bool pararpool(string pool) { return Set(pool, "stopped", "Pool parado: "); }
   }
}

namespace GeneXus.Core.genexus.server
{
   public class SdtNotificationInfo
   {
      public string gxTpr_Message = "";
      public SdtNotificationInfo(IGxContext context) { }
   }

   /* Stand-in for the web-socket notification: no browser listens here, so the message goes to the application's log. */
   public class SdtSocket
   {
      public SdtSocket(IGxContext context) { }
      public short notify(SdtNotificationInfo info) { GXUtil.WriteLog("Notificação: " + info.gxTpr_Message); return 0; }
   }
}
