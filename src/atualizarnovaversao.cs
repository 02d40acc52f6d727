/*
 * Hands its work to atualizarnovaversaointerno through that class's executeSubmit, then follows
 * any pending redirect and releases resources. Over HTTP, webExecute first makes sure a
 * GX_SESSION_ID cookie exists, derives GXKey from it and reads the first request parameter. It
 * runs the work only when GxWebError is zero. execute runs the work directly in the caller's
 * context, while executeSubmit runs it through Submit on a new instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class atualizarnovaversao : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;

		public override void webExecute( )
		{
			base.context.SetDefaultTheme("WorkWithPlusDS", true);
			initialize();
			// A missing or blank cookie is replaced by one holding the encryption key encrypted
			// with the server key, so the decrypt below has a value to read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			if ( (0==nGotPars) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			if ( (0==GxWebError) )
			{
				executePrivate();
			}
			cleanup();
		}

		public atualizarnovaversao( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// IsMain marks an instance that created its own context, and cleanup closes
			// connections only for such instances.
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public atualizarnovaversao( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			atualizarnovaversao objatualizarnovaversao;
			objatualizarnovaversao = new atualizarnovaversao();
			// The new instance takes submit settings from this context before initialize, and
			// Submit then runs it through executePrivateCatch.
			objatualizarnovaversao.context.SetSubmitInitialConfig(context);
			objatualizarnovaversao.initialize();
			Submit( executePrivateCatch,objatualizarnovaversao);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizarnovaversao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			new atualizarnovaversaointerno(context ).executeSubmit( );
			// wjLoc holds the pending redirect target and is cleared once used.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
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
			GXKey = "";
			gxfirstwebparm = "";
			context.Gx_err = 0;
		}

	}

}
