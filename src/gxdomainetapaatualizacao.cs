/*
 * Maps update stage codes to their labels for display; getDescription returns the label for a
 * code, or an empty string for any code not in the table, such as 8, which is skipped between 7
 * and 9.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Descriptions of the update stages.
   /// </summary>
   public class gxdomainetapaatualizacao
   {
      private static Dictionary<short, string> domain = new Dictionary<short, string> {
         { 1, "Iniciando" }, { 2, "Obtendo arquivo do deploy" }, { 3, "Extraindo arquivo do deploy" }, { 4, "Executando scripts" },
         { 5, "Parando pool" }, { 6, "Iniciando pool" }, { 7, "Atualizador atualizado" }, { 9, "Concluido" } };

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         return domain.TryGetValue(key, out value) ? value : "";
      }
   }
}
