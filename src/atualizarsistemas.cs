/*
 * Asks a remote server web service for the update assigned to a system type and server, then hands
 * the returned version, deploy file and script list to atualizarsistema. execute copies the
 * parameters into fields, initialize resets the working state, and executePrivate makes the
 * request, logs the outcome and chooses how to run the update, ending in cleanup on every path. A
 * message from the service, or a SOAP error, stops before atualizarsistema is called and is
 * returned through the out parameter. When the current HTTP request has a query string the update
 * is submitted to run in the background, otherwise it runs inline.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class atualizarsistemas : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns a fresh context with its data stores loaded, so IsMain is
		/// true and cleanup closes that context's connections.
		/// </summary>
		public atualizarsistemas( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		/// <summary>
		/// Nested call that shares the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public atualizarsistemas( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( short aP0_TipoSistema ,
                             Guid aP1_ServidorCodigo ,
                             DateTime aP2_ParametroVersaoDataHora ,
                             out string aP3_MensagemErro )
		{
			this.AV9TipoSistema = aP0_TipoSistema;
			this.AV10ServidorCodigo = aP1_ServidorCodigo;
			this.AV14ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			this.AV16MensagemErro = "" ;
			initialize();
			executePrivate();
			aP3_MensagemErro=this.AV16MensagemErro;
		}

		public string executeUdp( short aP0_TipoSistema ,
                                  Guid aP1_ServidorCodigo ,
                                  DateTime aP2_ParametroVersaoDataHora )
		{
			// Runs the whole procedure and returns the error message, which is empty when the
			// update was requested without error.
			execute(aP0_TipoSistema, aP1_ServidorCodigo, aP2_ParametroVersaoDataHora, out aP3_MensagemErro);
			return AV16MensagemErro ;
		}

		public void executeSubmit( short aP0_TipoSistema ,
                                   Guid aP1_ServidorCodigo ,
                                   DateTime aP2_ParametroVersaoDataHora ,
                                   out string aP3_MensagemErro )
		{
			atualizarsistemas objatualizarsistemas;
			// A separate instance with its own context, given the caller's submit settings, so the
			// background run shares no fields with this object.
			objatualizarsistemas = new atualizarsistemas();
			objatualizarsistemas.AV9TipoSistema = aP0_TipoSistema;
			objatualizarsistemas.AV10ServidorCodigo = aP1_ServidorCodigo;
			objatualizarsistemas.AV14ParametroVersaoDataHora = aP2_ParametroVersaoDataHora;
			objatualizarsistemas.AV16MensagemErro = "" ;
			objatualizarsistemas.context.SetSubmitInitialConfig(context);
			objatualizarsistemas.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objatualizarsistemas) ;
			aP3_MensagemErro=this.AV16MensagemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizarsistemas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures of the background run are written to the event log and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty query string later selects the inline run instead of the background one.
			AV20QueryString = AV19HttpRequest.QueryString;
			GXt_location1 = AV18Location;
			new obterlocationservidor(context ).execute( out  GXt_location1) ;
			AV18Location = GXt_location1;
			GXt_dtime2 = AV12VersaoDataHora;
			// The service fills version code, version date-time, deploy file, script collection,
			// update id and error message through ref parameters; the date-time passes through
			// GXt_dtime2 and is copied back after the call.
			AV8WebServiceServidor.requisitaratualizacao(AV9TipoSistema, AV10ServidorCodigo.ToString(), AV14ParametroVersaoDataHora, ref AV11VersaoCodigo, ref GXt_dtime2, ref AV15VersaoArquivoDeploy, ref AV13SDTVersoesScripts, ref AV17AtualizacaoId, ref AV16MensagemErro) ;
			AV12VersaoDataHora = GXt_dtime2;
			// The service's own message is checked first and ends the run after logging, so the
			// SOAP error state is only examined when the service reported no message.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MensagemErro)) )
			{
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - erro=%2", AV23Pgmname, AV16MensagemErro, "", "", "", "", "", "", "")) ;
				cleanup();
				return  ;
			}
			if ( context.GetSoapErr() != 0 )
			{
				// This branch writes the message itself; it reaches the caller and
				// atualizarsistema is not run.
				AV16MensagemErro = StringUtil.Format( "Erro ao conectar no servidor: %1", context.GetSoapErrMsg( ), "", "", "", "", "", "", "", "");
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "GetSOAPErr()=%1", AV16MensagemErro, "", "", "", "", "", "", "", "")) ;
			}
			else
			{
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - Vai fazer submit &QueryString=%2", AV23Pgmname, AV20QueryString, "", "", "", "", "", "", "")) ;
				new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - &VersaoArquivoDeploy=%2 &SDTVersoesScripts=%3", AV23Pgmname, AV15VersaoArquivoDeploy, AV13SDTVersoesScripts.ToJSonString(false), "", "", "", "", "", "")) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20QueryString)) )
				{
					// Runs the update in this call and context, so execute returns only after it
					// finishes.
					new atualizarsistema(context ).execute(  AV10ServidorCodigo,  AV17AtualizacaoId,  AV11VersaoCodigo,  AV12VersaoDataHora,  AV9TipoSistema,  AV15VersaoArquivoDeploy,  AV13SDTVersoesScripts) ;
				}
				else
				{
					// Queues the update on its own instance, so execute returns without waiting
					// for it.
					new atualizarsistema(context ).executeSubmit( AV10ServidorCodigo, AV17AtualizacaoId, AV11VersaoCodigo, AV12VersaoDataHora, AV9TipoSistema, AV15VersaoArquivoDeploy, AV13SDTVersoesScripts);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV16MensagemErro = "" ;
			AV20QueryString = "" ;
			AV19HttpRequest = new GxHttpRequest( context);
			AV18Location = new GxLocation();
			GXt_location1 = new GxLocation();
			AV8WebServiceServidor = new SdtWebServiceServidor(context);
			AV11VersaoCodigo = "" ;
			AV12VersaoDataHora = DateTime.MinValue;
			GXt_dtime2 = DateTime.MinValue;
			AV15VersaoArquivoDeploy = "" ;
			// A new empty collection on each initialize keeps an earlier call's scripts out of
			// this request.
			AV13SDTVersoesScripts = new GXBaseCollection<SdtSDTVersoesScripts_VersaoScript>( context, "SDTVersoesScripts.VersaoScript", "AtualizadorVersao");
			AV23Pgmname = "" ;
			/* GeneXus formulas. */
			AV23Pgmname = "AtualizarSistemas";
			context.Gx_err = 0 ;
		}

		private short AV9TipoSistema ;
		private long AV17AtualizacaoId ;
		private string AV23Pgmname ;
		private DateTime AV14ParametroVersaoDataHora ;
		private DateTime AV12VersaoDataHora ;
		private DateTime GXt_dtime2 ;
		private string AV16MensagemErro ;
		private string AV20QueryString ;
		private string AV11VersaoCodigo ;
		private string AV15VersaoArquivoDeploy ;
		private Guid AV10ServidorCodigo ;
		private string aP3_MensagemErro ;
		private GeneXus.Http.Server.GxHttpRequest AV19HttpRequest ;
		private GeneXus.Utils.GxLocation AV18Location ;
		private GeneXus.Utils.GxLocation GXt_location1 ;
		private GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> AV13SDTVersoesScripts ;
		private SdtWebServiceServidor AV8WebServiceServidor ;
	}

}
