/*
 * Calls the three operations of the update server's SOAP service by name through a private
 * SoapHttpClientProtocol subclass. Each public method passes its arguments to Invoke, which builds
 * the endpoint URL and timeout from the stored location and makes the call. Invoke returns the
 * response values in order, or null after recording the exception's message in the context. The
 * public methods turn a null into an empty answer, an empty string or untouched ref arguments, so
 * callers must check the context's SOAP error to tell a failure from an empty reply.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// SOAP client of the update server's web service WebServiceServidor. It calls the service at
   /// the context's location "WebServiceServidor" (host, port, base URL and timeout, as
   /// obterlocationservidor sets them) and reports a transport or SOAP fault through
   /// context.GetSoapErr() and GetSoapErrMsg().
   /// </summary>
   public class SdtWebServiceServidor
   {
      public SdtWebServiceServidor( IGxContext context )
      {
         this.context = context;
      }

      public SdtWSServidorRetornoObterVersao obterultimaversao( short VersaoTipoSistema ,
                                                                Guid ServidorCodigo )
      {
         object[] results = Invoke("obterultimaversao", new object[] {VersaoTipoSistema, ServidorCodigo});
         // A failed call yields a new, empty answer object instead of null.
         return (results == null) ? new SdtWSServidorRetornoObterVersao(context) : (SdtWSServidorRetornoObterVersao)results[0] ;
      }

      public void requisitaratualizacao( short VersaoTipoSistema ,
                                         string ServidorCodigo ,
                                         DateTime ParametroVersaoDataHora ,
                                         ref string VersaoCodigo ,
                                         ref DateTime VersaoDataHora ,
                                         ref string VersaoUrlArquivoDeploy ,
                                         ref GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> SDTVersoesScripts ,
                                         ref long AtualizacaoId ,
                                         ref string MensagemErro )
      {
         object[] results = Invoke("requisitaratualizacao", new object[] {VersaoTipoSistema, ServidorCodigo, ParametroVersaoDataHora});
         // After a failure, every ref argument keeps the value the caller passed in.
         if ( results == null )
         {
            return ;
         }
         VersaoCodigo = (string)results[0];
         VersaoDataHora = (DateTime)results[1];
         VersaoUrlArquivoDeploy = (string)results[2];
         // SDTVersoesScripts must not be null. The list is emptied before filling, and a null
         // script array in the reply leaves it empty.
         SDTVersoesScripts.Clear();
         foreach ( SdtSDTVersoesScripts_VersaoScript script in (SdtSDTVersoesScripts_VersaoScript[])results[3] ?? new SdtSDTVersoesScripts_VersaoScript[0] )
         {
            SDTVersoesScripts.Add(script, 0);
         }
         // The results follow the proxy method's out parameters in declaration order, so index 4
         // is the id and index 5 the error message.
         AtualizacaoId = (long)results[4];
         MensagemErro = (string)results[5];
      }

      public string receberstatusatualizacao( string ServidorCodigo ,
                                              long AtualizacaoId ,
                                              short AtualizacaoSituacao ,
                                              short AtualizacaoEtapa ,
                                              string AtualizacaoMensagemErro )
      {
         object[] results = Invoke("receberstatusatualizacao", new object[] {ServidorCodigo, AtualizacaoId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro});
         return (results == null) ? "" : (string)results[0] ;
      }

      /// <summary>
      /// Calls the operation at the location's URL; a failure is kept in the context and gives null.
      /// </summary>
      private object[] Invoke( string operation ,
                               object[] parms )
      {
         GxLocation location = SoapParm.getlocation(context, "WebServiceServidor");
         try
         {
            Proxy proxy = new Proxy();
            string baseUrl = location.BaseUrl ?? "";
            proxy.Url = (location.Secure > 0 ? "https" : "http") + "://" + location.Host + ":" + (location.Port == 0 ? 80 : location.Port) + (baseUrl.StartsWith("/") ? "" : "/") + baseUrl + (baseUrl.EndsWith("/") || baseUrl.Length == 0 ? "" : "/") + "WebServiceServidor.asmx";
            // The location's timeout is in seconds and the proxy's in milliseconds; a value of 0
            // or less means 60 s, so the proxy gets 60000 ms.
            proxy.Timeout = (location.Timeout > 0 ? location.Timeout : 60) * 1000;
            object[] results = proxy.Call(operation, parms);
            // Success resets the error state, so an earlier failure does not linger.
            context.SetSoapErr(0, "");
            return results ;
         }
         catch ( Exception e )
         {
            // Any exception, transport failure or SOAP fault alike, is caught here and kept as
            // code 1 with its message.
            context.SetSoapErr(1, e.Message);
            return null ;
         }
      }

      private IGxContext context ;

      [WebServiceBinding(Name = "WebServiceServidorSoap", Namespace = "GeneXus.Programs")]
      private class Proxy : SoapHttpClientProtocol
      {
         /// <summary>
         /// Exposes the protected SoapHttpClientProtocol.Invoke, which finds the proxy method with
         /// the given name and uses its SOAP attributes to build the request.
         /// </summary>
         public object[] Call( string operation ,
                               object[] parms )
         {
            return Invoke(operation, parms);
         }

         /// <summary>
         /// These typed methods carry the SOAP action and namespaces that Invoke reads, so their
         /// names must match the operation strings the outer class passes to Call.
         /// </summary>
         [SoapDocumentMethod("GeneXus.Programs/obterultimaversao", RequestNamespace = "GeneXus.Programs", ResponseNamespace = "GeneXus.Programs")]
         public SdtWSServidorRetornoObterVersao obterultimaversao( short VersaoTipoSistema ,
                                                                   Guid ServidorCodigo )
         {
            return (SdtWSServidorRetornoObterVersao)Invoke("obterultimaversao", new object[] {VersaoTipoSistema, ServidorCodigo})[0] ;
         }

         [SoapDocumentMethod("GeneXus.Programs/requisitaratualizacao", RequestNamespace = "GeneXus.Programs", ResponseNamespace = "GeneXus.Programs")]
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
            // Invoke returns the return value first and then the out parameters, so for this void
            // method results[0] is VersaoCodigo.
            object[] results = Invoke("requisitaratualizacao", new object[] {VersaoTipoSistema, ServidorCodigo, ParametroVersaoDataHora});
            VersaoCodigo = (string)results[0];
            VersaoDataHora = (DateTime)results[1];
            VersaoUrlArquivoDeploy = (string)results[2];
            SDTVersoesScripts = (SdtSDTVersoesScripts_VersaoScript[])results[3];
            AtualizacaoId = (long)results[4];
            MensagemErro = (string)results[5];
         }

         [SoapDocumentMethod("GeneXus.Programs/receberstatusatualizacao", RequestNamespace = "GeneXus.Programs", ResponseNamespace = "GeneXus.Programs")]
         public string receberstatusatualizacao( string ServidorCodigo ,
                                                 long AtualizacaoId ,
                                                 short AtualizacaoSituacao ,
                                                 short AtualizacaoEtapa ,
                                                 string AtualizacaoMensagemErro )
         {
            return (string)Invoke("receberstatusatualizacao", new object[] {ServidorCodigo, AtualizacaoId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro})[0] ;
         }
      }
   }
}
