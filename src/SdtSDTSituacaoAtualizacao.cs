/*
 * Carries an update's situation, stage and error message as one value, which ToDictionary exposes
 * under the keys AtualizacaoSituacao, AtualizacaoEtapa and AtualizacaoMensagemErro.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The state of an update as it is notified: situation, stage and message.
   /// </summary>
   [Serializable]
   public class SdtSDTSituacaoAtualizacao : GxUserType
   {
      /// <summary>
      /// The context is accepted but not kept.
      /// </summary>
      public SdtSDTSituacaoAtualizacao( IGxContext context )
      {
      }

      public short gxTpr_Atualizacaosituacao { get; set; }

      public short gxTpr_Atualizacaoetapa { get; set; }

      /// <summary>
      /// The message starts empty rather than null.
      /// </summary>
      public string gxTpr_Atualizacaomensagemerro { get; set; } = "";

      public override Dictionary<string, object> ToDictionary( )
      {
         return new Dictionary<string, object> { { "AtualizacaoSituacao", gxTpr_Atualizacaosituacao }, { "AtualizacaoEtapa", gxTpr_Atualizacaoetapa }, { "AtualizacaoMensagemErro", gxTpr_Atualizacaomensagemerro } };
      }
   }
}
