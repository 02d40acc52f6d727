using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
		/// <summary>
		/// Writes one timestamped line to a log file named after the given server id.
		/// </summary>
		public class logatualizacao : GXProcedure
	{
		public logatualizacao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusDS", true);
		}

		public logatualizacao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute( long aP0_ServidorAtualizacaoId ,
                           string aP1_MensagemLog )
		{
			// The arguments are stored before initialize, which does not reset them.
			this.AV11ServidorAtualizacaoId = aP0_ServidorAtualizacaoId;
			this.AV8MensagemLog = aP1_MensagemLog;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_ServidorAtualizacaoId ,
                                 string aP1_MensagemLog )
		{
			logatualizacao objlogatualizacao;
			objlogatualizacao = new logatualizacao();
			// The arguments go onto the new instance because the submitted work runs there, not
			// here.
			objlogatualizacao.AV11ServidorAtualizacaoId = aP0_ServidorAtualizacaoId;
			objlogatualizacao.AV8MensagemLog = aP1_MensagemLog;
			objlogatualizacao.context.SetSubmitInitialConfig(context);
			objlogatualizacao.initialize();
			Submit( executePrivateCatch,objlogatualizacao);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logatualizacao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			 GXt_char1 = AV10ArquivoLog;
			new obterdiretoriolog(context ).execute(  out  GXt_char1) ;
			 // Str pads the id to 18 characters and Trim strips the padding. The directory is
			 // prefixed with no separator added, so a directory of C:\logs\ and id 42 give
			 // C:\logs\LogAtualizacao-42.txt.
			 AV10ArquivoLog = StringUtil.Format( "%1LogAtualizacao-%2.txt", GXt_char1, StringUtil.Trim( StringUtil.Str( AV11ServidorAtualizacaoId, 18, 0)), "", "", "", "", "", "", "");
			AV9File.Source = AV10ArquivoLog ;
			AV9File.OpenWrite( "");
			// The line format is "<date time> - <message>", with "/" between date parts and ":"
			// between time parts.
			AV9File.WriteLine( StringUtil.Format( "%1 - %2", context.localUtil.TToC( DateTimeUtil.Now( context), 10, 8, 0, 3, "/", ":", " "), AV8MensagemLog, "", "", "", "", "", "", "")) ;
			AV9File.Close();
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
			AV10ArquivoLog = "";
			GXt_char1 = "";
			// The file object is created with the application's physical path as its base.
			AV9File = new GxFile(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private long AV11ServidorAtualizacaoId ;
		private string GXt_char1 ;
		private string AV8MensagemLog ;
		private string AV10ArquivoLog ;
		private GxFile AV9File ;
	}

}
