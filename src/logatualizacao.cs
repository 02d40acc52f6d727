/*
 * Builds the log file name from the directory returned by obterdiretoriolog and the given id, then
 * opens that file, writes one line made of the current time and the message, and closes it again.
 * No state survives between calls, since initialize resets the path and creates a new file object
 * each time.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes one timestamped line to the log file of one update on this machine, named by its
   /// ServidorAtualizacao id (the callers' general lines go to ids 9999 and 999).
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

      /// <summary>
      /// The id and message are set before initialize, which does not touch them.
      /// </summary>
      public void execute( long aP0_ServidorAtualizacaoId ,
                           string aP1_MensagemLog )
      {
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
         objlogatualizacao.AV11ServidorAtualizacaoId = aP0_ServidorAtualizacaoId;
         objlogatualizacao.AV8MensagemLog = aP1_MensagemLog;
         objlogatualizacao.context.SetSubmitInitialConfig(context);
         objlogatualizacao.initialize();
         Submit( executePrivateCatch,objlogatualizacao);
      }

      /// <summary>
      /// Background failures are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logatualizacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = AV10ArquivoLog;
         new GeneXus.Programs.obterdiretoriolog(context ).execute( out  GXt_char1) ;
         // The id is formatted with no decimals and trimmed, so id 42 gives LogAtualizacao-42.txt
         // inside the log directory. The directory string is used as a prefix as it stands, so it
         // must end with a separator.
         AV10ArquivoLog = StringUtil.Format( "%1LogAtualizacao-%2.txt", GXt_char1, StringUtil.Trim( StringUtil.Str( AV11ServidorAtualizacaoId, 18, 0)), "", "", "", "", "", "", "");
         AV9File.Source = AV10ArquivoLog;
         AV9File.OpenWrite("");
         // The line starts with the current time, formatted with slash date and colon time
         // separators, followed by " - " and the message.
         AV9File.WriteLine( StringUtil.Format( "%1 - %2", context.localUtil.TToC( DateTimeUtil.Now( context), 10, 8, 0, 3, "/", ":", " "), AV8MensagemLog, "", "", "", "", "", "", ""));
         AV9File.Close();
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
         AV9File = new GxFile(context.GetPhysicalPath());
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV11ServidorAtualizacaoId ;
      private string GXt_char1 ;
      private string AV8MensagemLog ;
      private string AV10ArquivoLog ;
      private GxFile AV9File ;
   }

}
