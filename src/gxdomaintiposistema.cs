using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Descriptions of the system types, as programacaoww shows them in its grid, combo and type
   /// filter (its full-text search matches the same labels, written into its SQL).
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
