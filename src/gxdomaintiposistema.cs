using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Descriptions of the system types: the labels the full-text search of programacaoww matches.
   /// </summary>
   public class gxdomaintiposistema
   {
      private static Dictionary<short, string> domain = new Dictionary<short, string> {
         { 1, "sistema" }, { 2, "atualizador de versão" } };

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         return domain.TryGetValue(key, out value) ? value : "";
      }
   }
}
