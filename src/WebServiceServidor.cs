/*
 * Publishes three SOAP operations, each of which creates the matching procedure object, runs it
 * with the request's arguments and sends its outputs back. The server code arrives as a string in
 * two of them and as a Guid in obterultimaversao.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The update server's SOAP web service (site/WebServiceServidor.asmx). Each operation runs its
   /// procedure with a context of its own and answers its out parameters.
   /// </summary>
   [WebService(Namespace = "GeneXus.Programs")]
   [WebServiceBinding(Name = "WebServiceServidorSoap", Namespace = "GeneXus.Programs")]
   public class WebServiceServidor : WebService
   {
      [WebMethod]
      [SoapDocumentMethod(Action = "GeneXus.Programs/obterultimaversao")]
      public SdtWSServidorRetornoObterVersao obterultimaversao( short VersaoTipoSistema ,
                                                                Guid ServidorCodigo )
      {
         SdtWSServidorRetornoObterVersao retorno;
         // The procedure fills the answer through its out parameter.
         new obterultimaversao().execute( VersaoTipoSistema, ServidorCodigo, out retorno);
         return retorno ;
      }

      [WebMethod]
      [SoapDocumentMethod(Action = "GeneXus.Programs/requisitaratualizacao")]
      public void requisitaratualizacao( short VersaoTipoSistema ,
                                         string ServidorCodigo ,
                                         DateTime ParametroVersaoDataHora ,
                                         out string VersaoCodigo ,
                                         out DateTime VersaoDataHora ,
                                         out string VersaoUrlArquivoDeploy ,
                                         out SdtSDTVersoesScripts_VersaoScript[] SDTVersoesScripts ,
                                         out long AtualizacaoId ,
                                         out string MensagemErro )
      {
         GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> scripts;
         // new Guid throws a FormatException when ServidorCodigo is not in a Guid format, so a
         // malformed code fails the request before the procedure runs.
         new requisitaratualizacao().execute( VersaoTipoSistema, new Guid(ServidorCodigo), ParametroVersaoDataHora, out VersaoCodigo, out VersaoDataHora, out VersaoUrlArquivoDeploy, out scripts, out AtualizacaoId, out MensagemErro);
         // The procedure's collection is turned into an array, the form the SOAP reply declares
         // for SDTVersoesScripts.
         SDTVersoesScripts = scripts.ToList().ToArray();
      }

      [WebMethod]
      [SoapDocumentMethod(Action = "GeneXus.Programs/receberstatusatualizacao")]
      public string receberstatusatualizacao( string ServidorCodigo ,
                                              long AtualizacaoId ,
                                              short AtualizacaoSituacao ,
                                              short AtualizacaoEtapa ,
                                              string AtualizacaoMensagemErro )
      {
         string mensagemErro;
         new receberstatusatualizacao().execute( new Guid(ServidorCodigo), AtualizacaoId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, out mensagemErro);
         // The reply is the procedure's error message string; the client proxy maps a failed call
         // to an empty string.
         return mensagemErro ;
      }
   }
}
