/*
 * Applies a version update to this server and reports every step as it goes. execute runs it on
 * the caller's thread, and executeSubmit runs it on a fresh instance through Submit; both reach
 * executePrivate, which calls S111 for the main sequence. S111 saves a new ServidorAtualizacao
 * record and, when a deploy URL is given, downloads the archive (S131), then stops a pool,
 * extracts the archive and restarts the pool (S141). It then runs the given SQL scripts, and for
 * TipoSistema 1 it writes the version into public.Parametro. Each status change goes through S121,
 * and the subroutines share their state through the AV fields and stop the chain by setting
 * returnInSub.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in instance fields, so one instance carries one update; executeSubmit
   /// builds a separate instance rather than reusing this one.
   /// </summary>
   public class atualizarsistema : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds and owns its own context and data stores, so IsMain is true
      /// and cleanup will close the connections.
      /// </summary>
      public atualizarsistema( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Used when called from another program: it shares that caller's context and connections,
      /// and IsMain false keeps cleanup from closing them.
      /// </summary>
      public atualizarsistema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( Guid aP0_ServidorCodigo ,
                           long aP1_AtualizacaoId ,
                           string aP2_VersaoCodigo ,
                           DateTime aP3_VersaoDataHora ,
                           short aP4_TipoSistema ,
                           string aP5_VersaoUrlArquivoDeploy ,
                           GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts )
      {
         this.AV26ServidorCodigo = aP0_ServidorCodigo;
         this.AV9AtualizacaoId = aP1_AtualizacaoId;
         this.AV32VersaoCodigo = aP2_VersaoCodigo;
         this.AV33VersaoDataHora = aP3_VersaoDataHora;
         this.AV31TipoSistema = aP4_TipoSistema;
         this.AV34VersaoUrlArquivoDeploy = aP5_VersaoUrlArquivoDeploy;
         this.AV23SDTVersoesScripts = aP6_SDTVersoesScripts;
         // The parameters are stored before initialize because initialize resets only working
         // fields, not these seven, so their values survive it.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the update in the background on a new instance made with the parameterless
      /// constructor; SetSubmitInitialConfig passes settings from this context to it before
      /// initialize, and Submit gets executePrivateCatch with that instance as its state.
      /// </summary>
      public void executeSubmit( Guid aP0_ServidorCodigo ,
                                 long aP1_AtualizacaoId ,
                                 string aP2_VersaoCodigo ,
                                 DateTime aP3_VersaoDataHora ,
                                 short aP4_TipoSistema ,
                                 string aP5_VersaoUrlArquivoDeploy ,
                                 GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> aP6_SDTVersoesScripts )
      {
         atualizarsistema objatualizarsistema;
         objatualizarsistema = new atualizarsistema();
         objatualizarsistema.AV26ServidorCodigo = aP0_ServidorCodigo;
         objatualizarsistema.AV9AtualizacaoId = aP1_AtualizacaoId;
         objatualizarsistema.AV32VersaoCodigo = aP2_VersaoCodigo;
         objatualizarsistema.AV33VersaoDataHora = aP3_VersaoDataHora;
         objatualizarsistema.AV31TipoSistema = aP4_TipoSistema;
         objatualizarsistema.AV34VersaoUrlArquivoDeploy = aP5_VersaoUrlArquivoDeploy;
         objatualizarsistema.AV23SDTVersoesScripts = aP6_SDTVersoesScripts;
         objatualizarsistema.context.SetSubmitInitialConfig(context);
         objatualizarsistema.initialize();
         Submit( executePrivateCatch,objatualizarsistema);
      }

      /// <summary>
      /// Background callback: writes any exception to the event log under "Design" and rethrows it
      /// with its original stack, since a bare throw keeps the stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atualizarsistema)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Logs the start and runs S111; cleanup is reached on every way out, whether S111 stops
      /// early through returnInSub, finishes normally or throws.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Vai atualizar", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
            /* Execute user subroutine: 'ATUALIZARSISTEMA' */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         catch ( Exception e )
         {
            // Only the stack trace goes to the log against the update id. If the exception comes
            // before S111 assigns AV25ServidorAtualizacaoId, that field still holds its default 0.
            AV17MensagemErro = e.StackTrace;
            new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Erro geral mensagem: %1", AV17MensagemErro, "", "", "", "", "", "", "", "")) ;
            // The failure is saved and reported with the exception's message, at the step where
            // it happened, so the update does not stay in progress.
            AV16Mensagem = e.Message;
            // Situation 3 is the value every error branch in this class sets. AV11EtapaAtualizacao
            // is left at the last stage reached; for example, if pararpoolinterno throws, the
            // stage is still 5, set in S141 just before the call.
            AV27SituacaoAtualizacao = 3;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
         }
         cleanup();
      }

      /// <summary>
      /// Main sequence. The record is saved and committed first because its generated id is what
      /// every later log call and every S121 call use to find it again.
      /// </summary>
      protected void S111( )
      {
         /* 'ATUALIZARSISTEMA' Routine */
         returnInSub = false;
         new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - &VersaoCodigo=%2", AV38Pgmname, AV32VersaoCodigo, "", "", "", "", "", "", "")) ;
         AV24ServidorAtualizacao = new SdtServidorAtualizacao(context);
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaoversaocodigo = AV32VersaoCodigo;
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaoversaodatahora = AV33VersaoDataHora;
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaoatualizacaoid = AV9AtualizacaoId;
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaotiposistema = AV31TipoSistema;
         AV24ServidorAtualizacao.Save();
         if ( AV24ServidorAtualizacao.Fail() )
         {
            // Only the first message of a failed save is reported; GeneXus message collections are
            // indexed from 1.
            AV16Mensagem = StringUtil.Format( "Erro ao criar atualização no servidor: %1", AV24ServidorAtualizacao.GetMessages().Item(1).gxTpr_Description, "", "", "", "", "", "", "", "");
            AV11EtapaAtualizacao = 1;
            AV27SituacaoAtualizacao = 3;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
            // After S121 the flag is forced true whether or not S121 itself failed, so
            // executePrivate stops either way; the same pair of lines closes every error branch in
            // S111, S131 and S141.
            if (returnInSub) return;
            returnInSub = true;
            return;
         }
         else
         {
            // Commit before reading the generated key, so the record exists in the database while
            // the longer steps run.
            context.CommitDataStores("atualizarsistema",pr_default);
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - COMMIT &VersaoCodigo=%2", AV38Pgmname, AV32VersaoCodigo, "", "", "", "", "", "", "")) ;
            AV25ServidorAtualizacaoId = AV24ServidorAtualizacao.gxTpr_Servidoratualizacaoid;
            new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, "Iniciou atualização") ;
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Iniciou atualização", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
            // Out values are received through GXt_ temporaries and then copied into the AV field,
            // the same pattern used for every out parameter here.
            GXt_location1 = AV15Location;
            new obterlocationservidor(context ).execute( out  GXt_location1) ;
            AV15Location = GXt_location1;
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - &VersaoUrlArquivoDeploy=%2", AV38Pgmname, AV34VersaoUrlArquivoDeploy, "", "", "", "", "", "", "")) ;
            // A blank or whitespace-only URL skips download, pool handling and extraction, and the
            // run goes straight to stage 4 and the scripts.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34VersaoUrlArquivoDeploy)) )
            {
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Começando download do arquivo: %1", AV34VersaoUrlArquivoDeploy, "", "", "", "", "", "", "", "")) ;
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Começando download do arquivo: %2", AV38Pgmname, AV34VersaoUrlArquivoDeploy, "", "", "", "", "", "", "")) ;
               AV16Mensagem = "";
               AV11EtapaAtualizacao = 2;
               AV27SituacaoAtualizacao = 1;
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - vai atualizar servidor", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - vai copiar arquivo", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
               /* Execute user subroutine: 'ALTERARARQUIVO' */
               S131 ();
               if (returnInSub) return;
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "depois de copiar arquivo - Extraindo arquivo: %1", AV10CaminhoArquivo, "", "", "", "", "", "", "", "")) ;
               // TipoSistema 1 takes the pool name from obternomepoolsistema and any other value
               // from obternomepoolatualizadoratualizador; S141 branches on the same value to
               // choose where to extract.
               if ( AV31TipoSistema == 1 )
               {
                  GXt_char2 = AV19NomePool;
                  new obternomepoolsistema(context ).execute( out  GXt_char2) ;
                  AV19NomePool = GXt_char2;
                  /* Execute user subroutine: 'PROCESSARATUALIZACAO' */
                  S141 ();
                  if (returnInSub) return;
               }
               else
               {
                  GXt_char2 = AV19NomePool;
                  new obternomepoolatualizadoratualizador(context ).execute( out  GXt_char2) ;
                  AV19NomePool = GXt_char2;
                  /* Execute user subroutine: 'PROCESSARATUALIZACAO' */
                  S141 ();
                  if (returnInSub) return;
               }
            }
            // Reached both after S141 succeeds and when no URL was given.
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - depois de receber arquivo", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
            AV16Mensagem = "";
            AV11EtapaAtualizacao = 4;
            AV27SituacaoAtualizacao = 1;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
            if (returnInSub) return;
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - antes de executar SQL ", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
            // The index starts at 1 because GeneXus collections are 1-based. An empty collection
            // runs no script, but the commit after the loop still runs.
            AV39GXV1 = 1;
            while ( AV39GXV1 <= AV23SDTVersoesScripts.Count )
            {
               AV22SDTVersoesScript = AV23SDTVersoesScripts.Item(AV39GXV1);
               AV29SQL = AV22SDTVersoesScript.gxTpr_Versaoscriptcomando;
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Executando query: %1", AV29SQL, "", "", "", "", "", "", "", "")) ;
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Executando query: %2", AV38Pgmname, AV29SQL, "", "", "", "", "", "", "")) ;
               // Each script is run as written, after a leading space, on the Default data store,
               // in collection order. RGZ is rebuilt and dropped for each one, and there is no
               // commit between scripts; the single commit after the loop covers them all.
               cmdBuffer=" "+AV29SQL;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               // Unlike the lock statement below, this mask does not add GX_MASKNOTFOUND.
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
               AV39GXV1 = AV39GXV1+1;
            }
            context.CommitDataStores("atualizarsistema",pr_default);
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - depois executar SQL ", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
            // Only TipoSistema 1 records the version in public.Parametro and finishes with stage 9
            // and situation 2; other types finish with stage 7 and situation 4.
            if ( AV31TipoSistema == 1 )
            {
               // In PostgreSQL an EXCLUSIVE lock lasts until the transaction ends, so no other
               // transaction can write to Parametro between this lock and the commit after the
               // update.
               cmdBuffer=" LOCK TABLE public.Parametro IN EXCLUSIVE MODE ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
               /* Using cursor P002A2 */
               pr_default.execute(0, new Object[] {AV32VersaoCodigo, AV33VersaoDataHora});
               pr_default.close(0);
               // Marks the Parametro table as changed in the smart cache, so cached query results
               // on it are not served after the update.
               pr_default.SmartCacheProvider.SetUpdated("Parametro");
               // This commit also ends the transaction that holds the table lock.
               context.CommitDataStores("atualizarsistema",pr_default);
               AV16Mensagem = "";
               AV11EtapaAtualizacao = 9;
               AV27SituacaoAtualizacao = 2;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV16Mensagem = "";
               AV11EtapaAtualizacao = 7;
               AV27SituacaoAtualizacao = 4;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Downloads the deploy archive to the temporary directory and leaves its local path in
      /// AV10CaminhoArquivo for S141. It fails on an HTTP client error or when no file exists after
      /// saving; in both cases the reported stage stays at 2, as set in S111 before the call.
      /// </summary>
      protected void S131( )
      {
         /* 'ALTERARARQUIVO' Routine */
         returnInSub = false;
         // obterhttpclienturl returns a client prepared for the URL together with the request
         // path, which is kept in AV10CaminhoArquivo only until the local path replaces it.
         new obterhttpclienturl(context ).execute(  AV34VersaoUrlArquivoDeploy, out  AV13HttpClient, out  AV10CaminhoArquivo) ;
         AV13HttpClient.Timeout = 900;
         AV13HttpClient.Execute("GET", AV10CaminhoArquivo);
         // Failure is judged only from ErrCode being greater than zero.
         if ( AV13HttpClient.ErrCode > 0 )
         {
            AV16Mensagem = StringUtil.Format( "Erro ao baixar o arquivo %1. Erro: %2", AV34VersaoUrlArquivoDeploy, AV13HttpClient.ErrDescription, "", "", "", "", "", "", "");
            AV27SituacaoAtualizacao = 3;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
            if (returnInSub) return;
            returnInSub = true;
            return;
         }
         else
         {
            GXt_char2 = AV18NomeArquivo;
            GXt_char3 = AV18NomeArquivo;
            // obternomearquivo is applied twice, the second time to the first result; GXt_char3
            // carries the first output and GXt_char2 the final name.
            new obternomearquivo(context ).execute(  AV34VersaoUrlArquivoDeploy, out  GXt_char3) ;
            new obternomearquivo(context ).execute(  GXt_char3, out  GXt_char2) ;
            AV18NomeArquivo = GXt_char2;
            GXt_char3 = AV10CaminhoArquivo;
            new obterdiretoriotemporario(context ).execute( out  GXt_char3) ;
            // Plain concatenation, so the directory returned by obterdiretoriotemporario has to
            // end with a path separator for the result to be a valid file path.
            AV10CaminhoArquivo = GXt_char3 + AV18NomeArquivo;
            new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "O arquivo será gerado em %1", AV10CaminhoArquivo, "", "", "", "", "", "", "", "")) ;
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - O arquivo será gerado em %2", AV38Pgmname, AV10CaminhoArquivo, "", "", "", "", "", "", "")) ;
            // Writes the response body fetched by Execute to the local path.
            AV13HttpClient.ToFile(AV10CaminhoArquivo);
            AV12File.Source = AV10CaminhoArquivo;
            // Existence of the file is the only confirmation that the download was written.
            if ( ! AV12File.Exists() )
            {
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Não encontrou o arquivo %2", AV38Pgmname, AV10CaminhoArquivo, "", "", "", "", "", "", "")) ;
               AV16Mensagem = StringUtil.Format( "Não encontrou o arquivo %1", AV10CaminhoArquivo, "", "", "", "", "", "", "", "");
               AV27SituacaoAtualizacao = 3;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
               returnInSub = true;
               return;
            }
         }
      }

      /// <summary>
      /// Publishes the current AV27SituacaoAtualizacao, AV11EtapaAtualizacao and AV16Mensagem to
      /// the log, as XML over the socket, onto the ServidorAtualizacao record, and to the web
      /// service, so callers set those three fields first. It sets returnInSub only when the
      /// service call fails or returns a non-blank message; the callers in S111, S131 and S141 then
      /// return.
      /// </summary>
      protected void S121( )
      {
         /* 'MOSTRARSTATUS' Routine */
         returnInSub = false;
         // The first log goes against the update record's id and the second against 9999; the
         // domain descriptions turn the numeric situation and stage into text.
         new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "%1 | %2 | %3", gxdomainsituacaoatualizacao.getDescription(context,AV27SituacaoAtualizacao), gxdomainetapaatualizacao.getDescription(context,AV11EtapaAtualizacao), AV16Mensagem, "", "", "", "", "", "")) ;
         new logatualizacao(context ).execute(  9999, StringUtil.Format( "%4 - %1 | %2 | %3", gxdomainsituacaoatualizacao.getDescription(context,AV27SituacaoAtualizacao), gxdomainetapaatualizacao.getDescription(context,AV11EtapaAtualizacao), AV16Mensagem, AV38Pgmname, "", "", "", "", "")) ;
         AV8SDTSituacaoAtualizacao = new SdtSDTSituacaoAtualizacao(context);
         AV8SDTSituacaoAtualizacao.gxTpr_Atualizacaosituacao = AV27SituacaoAtualizacao;
         AV8SDTSituacaoAtualizacao.gxTpr_Atualizacaoetapa = AV11EtapaAtualizacao;
         AV8SDTSituacaoAtualizacao.gxTpr_Atualizacaomensagemerro = AV16Mensagem;
         // The notification carries the status SDT serialized to XML, and it goes out before the
         // database write.
         AV20NotificationInfo.gxTpr_Message = AV8SDTSituacaoAtualizacao.ToXml(false, true, "", "");
         AV28Socket.notify(AV20NotificationInfo);
         // The record is reloaded by id so that the stored row is what gets its situation, stage
         // and message changed and saved.
         AV24ServidorAtualizacao.Load(AV25ServidorAtualizacaoId);
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaosituacao = AV27SituacaoAtualizacao;
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaoetapa = AV11EtapaAtualizacao;
         AV24ServidorAtualizacao.gxTpr_Servidoratualizacaomensagemerro = AV16Mensagem;
         AV24ServidorAtualizacao.Save();
         // Committed before the web service call, so the stored status stands even if the call
         // fails.
         context.CommitDataStores("atualizarsistema",pr_default);
         // AV17MensagemErro is reused for the service's reply; any non-blank reply is treated as
         // an error.
         AV17MensagemErro = AV35WebServiceServidor.receberstatusatualizacao(AV26ServidorCodigo.ToString(), AV9AtualizacaoId, AV27SituacaoAtualizacao, AV11EtapaAtualizacao, AV16Mensagem);
         new logatualizacao(context ).execute(  9999, StringUtil.Format( "%4 - depois RECEBERSTATUSATUALIZACAO ", gxdomainsituacaoatualizacao.getDescription(context,AV27SituacaoAtualizacao), gxdomainetapaatualizacao.getDescription(context,AV11EtapaAtualizacao), AV16Mensagem, AV38Pgmname, "", "", "", "", "")) ;
         if ( context.GetSoapErr() != 0 )
         {
            // AV16Mensagem is overwritten only after it was sent and saved, so this text reaches
            // just the logs.
            AV16Mensagem = StringUtil.Format( "Erro ao chamar WS de atualização da situação: %1", context.GetSoapErrMsg(), "", "", "", "", "", "", "", "");
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - erro %2", AV38Pgmname, AV16Mensagem, "", "", "", "", "", "", "")) ;
            new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, AV16Mensagem) ;
            returnInSub = true;
            return;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17MensagemErro)) )
            {
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - erro %2", AV38Pgmname, AV17MensagemErro, "", "", "", "", "", "", "")) ;
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "WS Erro na execução do envio da situação ao servidor: %1", AV17MensagemErro, "", "", "", "", "", "", "", "")) ;
               returnInSub = true;
               return;
            }
         }
      }

      /// <summary>
      /// Stops the pool named in AV19NomePool, extracts the downloaded archive into a directory
      /// chosen by AV31TipoSistema, then starts the pool again, reporting stages 5, 3 and 6 in that
      /// order. The pool helpers signal failure through a non-blank message, while the unzip
      /// signals it through its bool result.
      /// </summary>
      protected void S141( )
      {
         /* 'PROCESSARATUALIZACAO' Routine */
         returnInSub = false;
         AV16Mensagem = "";
         AV11EtapaAtualizacao = 5;
         AV27SituacaoAtualizacao = 1;
         /* Execute user subroutine: 'MOSTRARSTATUS' */
         S121 ();
         if (returnInSub) return;
         new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Parando pool: %1", AV19NomePool, "", "", "", "", "", "", "", "")) ;
         new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Parando pool: %2", AV38Pgmname, AV19NomePool, "", "", "", "", "", "", "")) ;
         // AV16Mensagem was cleared just before this call and receives the helper's error text, so
         // a non-blank value after it means the stop failed.
         new pararpoolinterno(context ).execute(  AV19NomePool, AV31TipoSistema, out  AV21RetornoPool, out  AV16Mensagem) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Mensagem)) )
         {
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - Erro ao parar pool: %2 %3", AV38Pgmname, AV16Mensagem, AV19NomePool, "", "", "", "", "", "")) ;
            // Example: error text E for pool P becomes "Erro ao parar pool: E P".
            AV16Mensagem = StringUtil.Format( "Erro ao parar pool: %1 %2", AV16Mensagem, AV19NomePool, "", "", "", "", "", "", "");
            AV11EtapaAtualizacao = 5;
            AV27SituacaoAtualizacao = 3;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
            if (returnInSub) return;
            returnInSub = true;
            return;
         }
         else
         {
            new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - depois de para o pool: %2", AV38Pgmname, AV19NomePool, "", "", "", "", "", "", "")) ;
            AV16Mensagem = "";
            AV11EtapaAtualizacao = 3;
            AV27SituacaoAtualizacao = 1;
            /* Execute user subroutine: 'MOSTRARSTATUS' */
            S121 ();
            if (returnInSub) return;
            if ( AV31TipoSistema == 1 )
            {
               // The directory is fetched twice: executeUdp for the log text and execute for the
               // value actually passed to the unzip.
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Extraindo %1 para %2", AV10CaminhoArquivo, new obterdiretoriopos(context).executeUdp( ), "", "", "", "", "", "", "")) ;
               GXt_char3 = "";
               new obterdiretoriopos(context ).execute( out  GXt_char3) ;
               AV30Sucesso = AV14i4iZip.uncompressfile(AV10CaminhoArquivo, GXt_char3);
            }
            else
            {
               new logatualizacao(context ).execute(  AV25ServidorAtualizacaoId, StringUtil.Format( "Extraindo %1 para %2", AV10CaminhoArquivo, new obterdiretorioatualizadoratualizador(context).executeUdp( ), "", "", "", "", "", "", "")) ;
               GXt_char3 = "";
               new obterdiretorioatualizadoratualizador(context ).execute( out  GXt_char3) ;
               AV30Sucesso = AV14i4iZip.uncompressfile(AV10CaminhoArquivo, GXt_char3);
            }
            // On failure the pool is not restarted, and stage 3 is reported with the zip
            // component's error message.
            if ( ! AV30Sucesso )
            {
               AV16Mensagem = StringUtil.Format( "Erro ao extrair zip: %1", AV14i4iZip.gxTpr_Errormessage, "", "", "", "", "", "", "", "");
               AV11EtapaAtualizacao = 3;
               AV27SituacaoAtualizacao = 3;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
               returnInSub = true;
               return;
            }
            else
            {
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - vai extrair ", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
               AV16Mensagem = "";
               AV11EtapaAtualizacao = 6;
               AV27SituacaoAtualizacao = 1;
               /* Execute user subroutine: 'MOSTRARSTATUS' */
               S121 ();
               if (returnInSub) return;
               new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - iniciar pool ", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
               // Same convention as the stop: AV16Mensagem was cleared before the call, so any
               // text returned marks a failed start.
               new iniciarpoolinterno(context ).execute(  AV19NomePool, AV31TipoSistema, out  AV21RetornoPool, out  AV16Mensagem) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Mensagem)) )
               {
                  AV16Mensagem = StringUtil.Format( "Erro ao iniciar pool: %1 %2", AV16Mensagem, AV19NomePool, "", "", "", "", "", "", "");
                  AV11EtapaAtualizacao = 6;
                  AV27SituacaoAtualizacao = 3;
                  /* Execute user subroutine: 'MOSTRARSTATUS' */
                  S121 ();
                  if (returnInSub) return;
                  returnInSub = true;
                  return;
               }
               else
               {
                  new logatualizacao(context ).execute(  9999, StringUtil.Format( "%1 - iniciar pool ", AV38Pgmname, "", "", "", "", "", "", "", "")) ;
               }
            }
         }
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context (IsMain), then ends
      /// through ExitApp.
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

      /// <summary>
      /// Empty because the only cursor, P002A2, is closed right after it runs in S111.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields and builds the component objects, leaving the seven parameter
      /// fields untouched. pr_default and AV38Pgmname are set here, so S111, its commits and every
      /// log call depend on initialize having run first.
      /// </summary>
      public override void initialize( )
      {
         AV38Pgmname = "";
         AV17MensagemErro = "";
         AV24ServidorAtualizacao = new SdtServidorAtualizacao(context);
         AV16Mensagem = "";
         AV11EtapaAtualizacao = 1;
         AV27SituacaoAtualizacao = 1;
         AV15Location = new GeneXus.Utils.GxLocation();
         GXt_location1 = new GeneXus.Utils.GxLocation();
         AV10CaminhoArquivo = "";
         AV19NomePool = "";
         AV22SDTVersoesScript = new SdtSDTVersoesScripts_VersaoScript(context);
         AV29SQL = "";
         cmdBuffer = "";
         A3ParametroSistemaVersaoCodigo = "";
         A4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         AV13HttpClient = new GxHttpClient( context);
         AV18NomeArquivo = "";
         GXt_char2 = "";
         AV12File = new GxFile(context.GetPhysicalPath( ));
         AV8SDTSituacaoAtualizacao = new SdtSDTSituacaoAtualizacao(context);
         AV20NotificationInfo = new GeneXus.Core.genexus.server.SdtNotificationInfo(context);
         AV28Socket = new GeneXus.Core.genexus.server.SdtSocket(context);
         AV35WebServiceServidor = new SdtWebServiceServidor(context);
         AV21RetornoPool = "";
         AV14i4iZip = new Sdti4iZip(context);
         GXt_char3 = "";
         // The data store provider binds the cursors defined in atualizarsistema__default to this
         // context.
         pr_default = new DataStoreProvider(context, new atualizarsistema__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV38Pgmname = "AtualizarSistema";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index over AV23SDTVersoesScripts, starting at 1.
      /// </summary>
      private int AV39GXV1 ;
      private long AV9AtualizacaoId ;
      /// <summary>
      /// Generated key of the record saved in S111; used as the log id and by S121 to reload the
      /// record, and it stays 0 until that save succeeds.
      /// </summary>
      private long AV25ServidorAtualizacaoId ;
      private short AV31TipoSistema ;
      private short AV11EtapaAtualizacao ;
      private short AV27SituacaoAtualizacao ;
      private string AV38Pgmname ;
      /// <summary>
      /// SQL text for RGZ, holding each script and then the lock statement in turn.
      /// </summary>
      private string cmdBuffer ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private DateTime AV33VersaoDataHora ;
      private DateTime A4ParametroSistemaVersaoDataHora ;
      /// <summary>
      /// Abort flag: each subroutine clears it on entry and sets it to stop, and callers return
      /// when they find it true after a call.
      /// </summary>
      private bool returnInSub ;
      private bool AV30Sucesso ;
      private string AV32VersaoCodigo ;
      private string AV34VersaoUrlArquivoDeploy ;
      private string AV17MensagemErro ;
      private string AV16Mensagem ;
      /// <summary>
      /// Holds the request path from obterhttpclienturl first, then the local archive path that
      /// S141 extracts.
      /// </summary>
      private string AV10CaminhoArquivo ;
      private string AV19NomePool ;
      private string AV29SQL ;
      private string A3ParametroSistemaVersaoCodigo ;
      private string AV18NomeArquivo ;
      private string AV21RetornoPool ;
      private Guid AV26ServidorCodigo ;
      private IGxDataStore dsDefault ;
      private Sdti4iZip AV14i4iZip ;
      private SdtWebServiceServidor AV35WebServiceServidor ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Ad hoc command object rebuilt for each statement and dropped after it runs.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private GxHttpClient AV13HttpClient ;
      private GeneXus.Utils.GxLocation AV15Location ;
      private GeneXus.Utils.GxLocation GXt_location1 ;
      private GXBaseCollection<SdtSDTVersoesScripts_VersaoScript> AV23SDTVersoesScripts ;
      private GxFile AV12File ;
      private SdtSDTSituacaoAtualizacao AV8SDTSituacaoAtualizacao ;
      private GeneXus.Core.genexus.server.SdtNotificationInfo AV20NotificationInfo ;
      private SdtSDTVersoesScripts_VersaoScript AV22SDTVersoesScript ;
      private SdtServidorAtualizacao AV24ServidorAtualizacao ;
      private GeneXus.Core.genexus.server.SdtSocket AV28Socket ;
   }

   /// <summary>
   /// Cursor helper for this procedure: it supplies the single update used by S111 through
   /// pr_default.
   /// </summary>
   public class atualizarsistema__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number passed to pr_default.execute, so P002A2 is
      /// cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
        };
      }

      /// <summary>
      /// Static and built on first use, so all instances share the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002A2;
            // Parameter order matches the values passed in S111: the version code as NChar(20),
            // then the date-time.
            prmP002A2 = new Object[] {
            new ParDef("ParametroSistemaVersaoCodigo",GXType.NChar,20,0) ,
            new ParDef("ParametroSistemaVersaoDataHora",GXType.DateTime,10,5)
            };
            def= new CursorDef[] {
                new CursorDef("P002A2", "UPDATE public.Parametro SET ParametroSistemaVersaoCodigo=:ParametroSistemaVersaoCodigo, ParametroSistemaVersaoDataHora=:ParametroSistemaVersaoDataHora ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKUPDLOCK, prmP002A2)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update and returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
