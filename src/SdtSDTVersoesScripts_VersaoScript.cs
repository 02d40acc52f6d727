/*
 * Holds a single SQL command text and converts it to and from a dictionary keyed
 * VersaoScriptComando.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One script of a version: the SQL command the updater runs in the system's database.
   /// </summary>
   [Serializable]
   public class SdtSDTVersoesScripts_VersaoScript : GxUserType
   {
      /// <summary>
      /// The parameterless constructor lets serializers create the object, as when a SOAP answer
      /// carries an array of scripts.
      /// </summary>
      public SdtSDTVersoesScripts_VersaoScript( )
      {
      }

      public SdtSDTVersoesScripts_VersaoScript( IGxContext context )
      {
      }

      public string gxTpr_Versaoscriptcomando { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "VersaoScriptComando", gxTpr_Versaoscriptcomando } };
      }

      public override void FromDictionary( Dictionary<string, object> d )
      {
         object v;
         // A missing key leaves the command unchanged, and a null value becomes an empty string
         // through Convert.ToString.
         if ( d.TryGetValue("VersaoScriptComando", out v) ) gxTpr_Versaoscriptcomando = Convert.ToString(v);
      }
   }
}
