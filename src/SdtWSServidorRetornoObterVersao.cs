using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The answer of obterultimaversao: the code and date of the version due for a server.
   /// </summary>
   [Serializable]
   public class SdtWSServidorRetornoObterVersao : GxUserType
   {
      public SdtWSServidorRetornoObterVersao( )
      {
      }

      public SdtWSServidorRetornoObterVersao( IGxContext context )
      {
      }

      public string gxTpr_Versaocodigo { get; set; } = "";

      public DateTime gxTpr_Versaodatahora { get; set; }

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "VersaoCodigo", gxTpr_Versaocodigo }, { "VersaoDataHora", gxTpr_Versaodatahora } };
      }
   }
}
