/*
 * Returns the part of a file path that follows its last separator. Backslashes are first turned
 * into forward slashes, so one search handles both separator styles.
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
	public class obternomearquivo : GXProcedure
	{
		public obternomearquivo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public obternomearquivo( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_CaminhoArquivo ,
                             out string aP1_NomeArquivo )
		{
			this.AV8CaminhoArquivo = aP0_CaminhoArquivo;
			this.AV9NomeArquivo = "" ;
			initialize();
			executePrivate();
			aP1_NomeArquivo=this.AV9NomeArquivo;
		}

		/// <summary>
		/// Returns the name directly; the out value is also written to a private field.
		/// </summary>
		public string executeUdp( string aP0_CaminhoArquivo )
		{
			execute(aP0_CaminhoArquivo, out aP1_NomeArquivo);
			return AV9NomeArquivo ;
		}

		/// <summary>
		/// Runs the extraction on a separate instance whose context is configured from this one,
		/// passed to Submit.
		/// </summary>
		public void executeSubmit( string aP0_CaminhoArquivo ,
                                   out string aP1_NomeArquivo )
		{
			obternomearquivo objobternomearquivo;
			objobternomearquivo = new obternomearquivo();
			objobternomearquivo.AV8CaminhoArquivo = aP0_CaminhoArquivo;
			objobternomearquivo.AV9NomeArquivo = "" ;
			objobternomearquivo.context.SetSubmitInitialConfig(context);
			objobternomearquivo.initialize();
			Submit( new System.Action<object>( executePrivateCatch ),objobternomearquivo) ;
			aP1_NomeArquivo=this.AV9NomeArquivo;
		}

		/// <summary>
		/// Logs a failure under "Design", then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obternomearquivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10CaminhoArquivoInterno = StringUtil.StringReplace( AV8CaminhoArquivo, "\\", "/");
			// "C:\temp\arq.zip" becomes "C:/temp/arq.zip", where the last slash is at 8 and the
			// name starts at 9, giving "arq.zip". At most 999 characters are kept, and a path that
			// ends in a slash gives an empty name.
			AV9NomeArquivo = StringUtil.Substring( AV10CaminhoArquivoInterno, StringUtil.StringSearchRev( AV10CaminhoArquivoInterno, "/", -1)+1, 999);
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
			AV9NomeArquivo = "" ;
			AV10CaminhoArquivoInterno = "" ;
			context.Gx_err = 0 ;
		}

		private string AV8CaminhoArquivo ;
		private string AV9NomeArquivo ;
		private string AV10CaminhoArquivoInterno ;
		private string aP1_NomeArquivo ;
	}

}
