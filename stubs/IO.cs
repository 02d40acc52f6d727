// Stand-in for the runtime library (see README): files and folders. A relative Source is taken
// under the base folder; Windows paths are mapped onto this machine by GxPath.
using System;
using System.IO;
using System.Text;
using GeneXus.Utils;

namespace GeneXus.Utils
{
   public class GxFile
   {
      string baseDir;
      StreamWriter writer;
      public GxFile(string baseDir) { this.baseDir = baseDir; }
      public string Source { get; set; }
      public string GetAbsoluteName() { return GxDirectory.Resolve(baseDir, Source); }
      public bool Exists() { return File.Exists(GetAbsoluteName()); }
      /* Opens the file for writing at its end (created when missing). */
      public void OpenWrite(string encoding)
      {
         writer = new StreamWriter(GetAbsoluteName(), true, string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding));
      }
      public void WriteLine(string s) { writer.WriteLine(s); }
      public void Close() { if (writer != null) { writer.Close(); writer = null; } }
      public void Delete() { File.Delete(GetAbsoluteName()); }
   }
}

public class GxDirectory
{
   string baseDir;
   public GxDirectory(string baseDir) { this.baseDir = baseDir; }
   public string Source { get; set; }
   internal static string Resolve(string baseDir, string source)
   {
      string p = GxPath.Map(source ?? "");
      return Path.IsPathRooted(p) ? p : Path.Combine(GxPath.Map(baseDir ?? ""), p);
   }
   public bool Exists() { return Directory.Exists(Resolve(baseDir, Source)); }
   public void Create() { Directory.CreateDirectory(Resolve(baseDir, Source)); }
}
