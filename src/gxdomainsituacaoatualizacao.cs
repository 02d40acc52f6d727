/*
 * Maps update situation codes 1 to 4 to their labels; getDescription returns the label, or an
 * empty string for any other code, so 0 or 5 shows as blank.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Descriptions of the update situations.
   /// </summary>
   public class gxdomainsituacaoatualizacao
   {
      private static Dictionary<short, string> domain = new Dictionary<short, string> {
         { 1, "Pendente" }, { 2, "Sucesso" }, { 3, "Erro" }, { 4, "Atualizador atualizado" } };

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         return domain.TryGetValue(key, out value) ? value : "";
      }
   }
}
