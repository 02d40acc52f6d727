/*
 * A web form for one parameter record: system and updater versions with their date-times, a server
 * code, an update type, a server flag, two paths, two pool names and an updater URL, shown and
 * saved in insert, update, delete or display mode. webExecute runs createObjects, initialize,
 * INITENV and INITTRN, which read the mode and record id and set up the session key. It then runs
 * UserMain, whose standaloneStartupServer rebuilds the form values from a post and checks its hash
 * before ENTER saves through btn_enter or CANCEL reloads the record. Draw and RenderHtml then
 * write the fields, the hidden snapshot fields and the integrity hashes. The A fields hold the
 * values being edited and the Z fields hold the values the form was drawn with. AV7ParametroId,
 * Gx_mode, AnyError and GxWebError carry the request's state between these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs {
   public partial class parametro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Must run before UserMain. It sets Gx_mode and AV7ParametroId, which standaloneModal and
      /// the hash check read, and it sets GXKey from the session cookie. initialize_properties runs
      /// first so the control internal names exist before init_web_controls uses them.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter is the mode, or "dyncall" for a handler called over HTTP; a dyncall
         // is answered entirely by dyncall and nothing later in this method runs for it.
         gxfirstwebparm = GetFirstPar( "Mode");
         // DecryptAjaxCall may return a different string than it was given, so the raw parameter
         // is kept and the non-dyncall branch puts it back as the plain mode.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A failed check sets GxWebError to 1, and webExecute then skips UserMain, Draw and
            // RenderHtml, so the response carries no form.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Mode and record id come from the URL (parametro.aspx?UPD,1); a post replaces them with the
         // hashed values the form carries.
         if ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The id text is parsed with "." as the decimal separator and rounded half to even
            // before the cast, so "2.5" becomes 2 and "3.5" becomes 4.
            AV7ParametroId = (long)(Math.Round(NumberUtil.Val( GetPar( "ParametroId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV7ParametroId", StringUtil.LTrimStr( (decimal)(AV7ParametroId), 18, 0));
         }
         // The cookie is created only when absent. It holds the encryption key encrypted with the
         // server key, so every later request of the session decrypts the same GXKey, which the
         // form hash relies on.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is always read back from the cookie rather than the value just encrypted. A first
         // request and a later post therefore derive the key the same way.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         context.wjLoc = "";
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Focus goes to the key field only on a full page load; ajax requests keep the
            // client's focus.
            GX_FocusControl = edtParametroId_Internalname;
         }
         wbErr = false;
      }

      /// <summary>
      /// Standalone entry: the page makes its own context and loads the data stores itself, and
      /// IsMain marks it as the main object.
      /// </summary>
      public parametro( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when a caller supplies the context. The data stores are not loaded here, so this
      /// constructor relies on the caller's context already having the "Default" store.
      /// </summary>
      public parametro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         // The combo must exist before INITTRN, because init_web_controls fills it and sets its
         // default. webExecute therefore calls createObjects first.
         cmbParametroTipoAtualizacao = new GXCombobox();
      }

      /// <summary>
      /// The order of calls matters. The setup steps establish the mode, id and key, UserMain
      /// handles the posted event, and only then does Draw set the enabled flags that RenderHtml
      /// reads. cleanup runs on every path, including after an error.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // CANCEL fills wjLoc, and the page then redirects there instead of drawing. Any other
            // outcome, including a failed save, redraws the form with the messages.
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
            }
            else if ( GxWebError == 0 )
            {
               Draw( ) ;
               RenderHtml( ) ;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Reads the request (a post or the record of the URL), then runs the posted event: ENTER saves,
      /// CANCEL goes back to the stored record.
      /// </summary>
      protected void UserMain( )
      {
         // On a post this restores the mode, id, A fields and Z fields from the form and may set
         // GxWebError after a failed hash, which the next condition checks before any event runs.
         standaloneStartupServer( ) ;
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               context.wbHandled = 1;
               // ENTER saves only if reading the posted fields raised no error. A bad number or
               // date sets AnyError, and the form is redrawn with the message instead.
               if ( AnyError == 0 )
               {
                  btn_enter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.wbHandled = 1;
               // The link repeats the current mode and id, so the page reloads the stored record
               // and discards unsaved edits.
               context.wjLoc = formatLink("parametro.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr(AV7ParametroId,18,0))}, new string[] {"Mode","ParametroId"}) ;
            }
         }
      }

      protected void standaloneStartupServer( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z23ParametroId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z23ParametroId"), ",", "."), 18, MidpointRounding.ToEven));
            // The Z fields come from the hidden fields RenderHtml wrote, so they hold the record
            // as it was when the form was drawn; CheckOptimisticConcurrency056 compares them with
            // the stored row.
            Z4ParametroSistemaVersaoDataHora = context.localUtil.CToT( cgiGet( "Z4ParametroSistemaVersaoDataHora"), 0);
            Z3ParametroSistemaVersaoCodigo = cgiGet( "Z3ParametroSistemaVersaoCodigo");
            Z2ParametroAtualizadorVersaoDataHora = context.localUtil.CToT( cgiGet( "Z2ParametroAtualizadorVersaoDataHora"), 0);
            Z1ParametroAtualizadorVersaoCodigo = cgiGet( "Z1ParametroAtualizadorVersaoCodigo");
            Z6ParametroServidorCodigo = StringUtil.StrToGuid( cgiGet( "Z6ParametroServidorCodigo"));
            Z35ParametroTipoAtualizacao = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z35ParametroTipoAtualizacao"), ",", "."), 18, MidpointRounding.ToEven));
            Z5ParametroServidor = StringUtil.StrToBool( cgiGet( "Z5ParametroServidor"));
            Z55ParametroPathSistema = cgiGet( "Z55ParametroPathSistema");
            Z57ParametroNomePoolSistema = cgiGet( "Z57ParametroNomePoolSistema");
            Z59ParametroNomePoolAtualizador = cgiGet( "Z59ParametroNomePoolAtualizador");
            Z56ParametroPathAtualizador = cgiGet( "Z56ParametroPathAtualizador");
            Z58ParametroUrlAtualizador = cgiGet( "Z58ParametroUrlAtualizador");
            Gx_mode = cgiGet( "Mode");
            // The record id comes from the hidden vPARAMETROID, not from the URL, and goes into
            // the hash check below together with the posted mode.
            AV7ParametroId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "vPARAMETROID"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read attributes. */
            if ( context.localUtil.VCNumber( cgiGet( edtParametroId_Internalname), "ZZZZZZZZZZZZZZZZZ9") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARAMETROID");
               AnyError = 1;
               GX_FocusControl = edtParametroId_Internalname;
               wbErr = true;
               A23ParametroId = 0;
            }
            else
            {
               A23ParametroId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtParametroId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            // An unreadable date-time is queued as an error and stored as DateTime.MinValue, so
            // the redrawn field does not keep the rejected text.
            if ( context.localUtil.VCDateTime( cgiGet( edtParametroSistemaVersaoDataHora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data e hora da versão do sistema"}), 1, "PARAMETROSISTEMAVERSAODATAHORA");
               AnyError = 1;
               GX_FocusControl = edtParametroSistemaVersaoDataHora_Internalname;
               wbErr = true;
               A4ParametroSistemaVersaoDataHora = DateTime.MinValue;
            }
            else
            {
               A4ParametroSistemaVersaoDataHora = context.localUtil.CToT( cgiGet( edtParametroSistemaVersaoDataHora_Internalname));
            }
            A3ParametroSistemaVersaoCodigo = cgiGet( edtParametroSistemaVersaoCodigo_Internalname);
            if ( context.localUtil.VCDateTime( cgiGet( edtParametroAtualizadorVersaoDataHora_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data e hora da versão do atualizador"}), 1, "PARAMETROATUALIZADORVERSAODATAHORA");
               AnyError = 1;
               GX_FocusControl = edtParametroAtualizadorVersaoDataHora_Internalname;
               wbErr = true;
               A2ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
            }
            else
            {
               A2ParametroAtualizadorVersaoDataHora = context.localUtil.CToT( cgiGet( edtParametroAtualizadorVersaoDataHora_Internalname));
            }
            A1ParametroAtualizadorVersaoCodigo = cgiGet( edtParametroAtualizadorVersaoCodigo_Internalname);
            A6ParametroServidorCodigo = StringUtil.StrToGuid( cgiGet( edtParametroServidorCodigo_Internalname));
            // The combo's current value is set from the post as well, so a redraw keeps the posted
            // choice even if parsing it into A35 gives another number.
            cmbParametroTipoAtualizacao.CurrentValue = cgiGet( cmbParametroTipoAtualizacao_Internalname);
            // The combo text is parsed with "." and rounded half to even into a short; for the
            // only item, "1", this gives 1.
            A35ParametroTipoAtualizacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbParametroTipoAtualizacao_Internalname), "."), 18, MidpointRounding.ToEven));
            A5ParametroServidor = StringUtil.StrToBool( cgiGet( chkParametroServidor_Internalname));
            A55ParametroPathSistema = cgiGet( edtParametroPathSistema_Internalname);
            A56ParametroPathAtualizador = cgiGet( edtParametroPathAtualizador_Internalname);
            A57ParametroNomePoolSistema = cgiGet( edtParametroNomePoolSistema_Internalname);
            A59ParametroNomePoolAtualizador = cgiGet( edtParametroNomePoolAtualizador_Internalname);
            A58ParametroUrlAtualizador = cgiGet( edtParametroUrlAtualizador_Internalname);
            // The hash covers the salt, the record id the page was opened for and the mode, made the
            // same way as in send_integrity_footer_hashes; a post whose hash does not match them is
            // refused with 403 before anything is saved.
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hsh"+"Parametro");
            // The id is formatted with the same 18-digit picture that send_integrity_footer_hashes
            // uses. Any change to a picture, key name or entry order here must also be made there,
            // or every post fails the check.
            forbiddenHiddens.Add("ParametroId", context.localUtil.Format( (decimal)(AV7ParametroId), "ZZZZZZZZZZZZZZZZZ9"));
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("parametro:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // GxWebError stops webExecute from drawing the page, and AnyError is set as well.
               // The early return skips standaloneModal, so nothing in this request reaches a
               // save.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
               return  ;
            }
            // This runs after the check, so a record id from the URL replaces any key typed in the
            // form.
            standaloneModal( ) ;
         }
         else
         {
            // A plain request has no posted values. The key is taken from the record id only, and
            // the other fields start empty until getByPrimaryKey loads them.
            standaloneModal( ) ;
            // Every mode except insert needs the record of the URL.
            if ( ! IsIns( ) )
            {
               // For update, delete or display, this loads the A and Z fields from the stored row.
               // With no record id the key stays at its default, and a missing row leaves the
               // GXM_noinsert error on the key field.
               getByPrimaryKey( ) ;
               if ( RcdFound6 == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PARAMETROID");
                  AnyError = 1;
                  GX_FocusControl = edtParametroId_Internalname;
               }
            }
         }
      }

      /// <summary>
      /// A record id given in the URL is the record's key; only an insert without one takes the key
      /// typed in the form.
      /// </summary>
      protected void standaloneModal( )
      {
         // A record id of 0 means none was given. For example, a URL for record 5 in update mode
         // forces A23ParametroId to 5, while an insert with id 0 keeps the typed key.
         if ( ! (0==AV7ParametroId) )
         {
            A23ParametroId = AV7ParametroId;
            AssignAttri("", false, "A23ParametroId", StringUtil.LTrimStr( (decimal)(A23ParametroId), 18, 0));
         }
      }

      /// <summary>
      /// Reads the row whose key is A23ParametroId with cursor 1 and closes the cursor on both
      /// paths. Status 101 is treated as not found: RcdFound6 becomes 0 and the A and Z fields keep
      /// their previous values.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00053 */
         pr_default.execute(1, new Object[] {A23ParametroId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound6 = 1;
            A23ParametroId = T00053_A23ParametroId[0];
            A4ParametroSistemaVersaoDataHora = T00053_A4ParametroSistemaVersaoDataHora[0];
            A3ParametroSistemaVersaoCodigo = T00053_A3ParametroSistemaVersaoCodigo[0];
            A2ParametroAtualizadorVersaoDataHora = T00053_A2ParametroAtualizadorVersaoDataHora[0];
            A1ParametroAtualizadorVersaoCodigo = T00053_A1ParametroAtualizadorVersaoCodigo[0];
            A6ParametroServidorCodigo = T00053_A6ParametroServidorCodigo[0];
            A35ParametroTipoAtualizacao = T00053_A35ParametroTipoAtualizacao[0];
            A5ParametroServidor = T00053_A5ParametroServidor[0];
            A55ParametroPathSistema = T00053_A55ParametroPathSistema[0];
            A57ParametroNomePoolSistema = T00053_A57ParametroNomePoolSistema[0];
            A59ParametroNomePoolAtualizador = T00053_A59ParametroNomePoolAtualizador[0];
            A56ParametroPathAtualizador = T00053_A56ParametroPathAtualizador[0];
            A58ParametroUrlAtualizador = T00053_A58ParametroUrlAtualizador[0];
            // The Z fields are set to the row just read. They are later written as hidden fields,
            // so the next post's concurrency check compares against this snapshot.
            Z23ParametroId = A23ParametroId;
            Z4ParametroSistemaVersaoDataHora = A4ParametroSistemaVersaoDataHora;
            Z3ParametroSistemaVersaoCodigo = A3ParametroSistemaVersaoCodigo;
            Z2ParametroAtualizadorVersaoDataHora = A2ParametroAtualizadorVersaoDataHora;
            Z1ParametroAtualizadorVersaoCodigo = A1ParametroAtualizadorVersaoCodigo;
            Z6ParametroServidorCodigo = A6ParametroServidorCodigo;
            Z35ParametroTipoAtualizacao = A35ParametroTipoAtualizacao;
            Z5ParametroServidor = A5ParametroServidor;
            Z55ParametroPathSistema = A55ParametroPathSistema;
            Z57ParametroNomePoolSistema = A57ParametroNomePoolSistema;
            Z59ParametroNomePoolAtualizador = A59ParametroNomePoolAtualizador;
            Z56ParametroPathAtualizador = A56ParametroPathAtualizador;
            Z58ParametroUrlAtualizador = A58ParametroUrlAtualizador;
         }
         else
         {
            RcdFound6 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Loads the record of the entered key: an insert must not find one, the other modes must.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // standaloneModal runs first, so a record id from the URL decides which key is looked up.
         standaloneModal( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound6 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_duplicatekey", ""), 1, "PARAMETROID");
               AnyError = 1;
            }
         }
         else if ( ! IsIns( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "PARAMETROID");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Saves by mode. The work is committed only when nothing failed, and rolled back otherwise.
      /// </summary>
      protected void btn_enter( )
      {
         // Only the insert, update and delete modes save. Any other mode, display included,
         // returns with no commit, no rollback and no message.
         if ( IsIns( ) )
         {
            Insert056( ) ;
         }
         else if ( IsUpd( ) )
         {
            Update056( ) ;
         }
         else if ( IsDlt( ) )
         {
            Delete056( ) ;
         }
         else
         {
            return  ;
         }
         // btn_enter is entered only with AnyError at 0, so an error here comes from the insert,
         // update or delete step. The rollback then undoes anything that step had done.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("parametro",pr_default);
            // The message text and code come from whichever of Insert056, Update056 or Delete056
            // succeeded.
            GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            /* Execute user event: After Trn */
            E12052 ();
         }
         else
         {
            context.RollbackDataStores("parametro",pr_default);
         }
      }

      /// <summary>
      /// Inserts all thirteen columns with cursor 6, without a concurrency check, since there is no
      /// earlier row to compare. Status 1 is treated as a duplicate key and sets AnyError, so
      /// btn_enter rolls back.
      /// </summary>
      protected void Insert056( )
      {
         /* Using cursor T00058 */
         pr_default.execute(6, new Object[] {A23ParametroId, A4ParametroSistemaVersaoDataHora, A3ParametroSistemaVersaoCodigo, A2ParametroAtualizadorVersaoDataHora, A1ParametroAtualizadorVersaoCodigo, A6ParametroServidorCodigo, A35ParametroTipoAtualizacao, A5ParametroServidor, A55ParametroPathSistema, A57ParametroNomePoolSistema, A59ParametroNomePoolAtualizador, A56ParametroPathAtualizador, A58ParametroUrlAtualizador});
         if ( (pr_default.getStatus(6) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_duplicatekey", ""), "DuplicatePrimaryKey", 1, "PARAMETROID");
            AnyError = 1;
         }
         else
         {
            endTrnMsgTxt = context.GetMessage( "GXM_added", "");
            endTrnMsgCod = "SuccessfullyAdded";
         }
      }

      protected void Update056( )
      {
         // The row is locked and compared first; the update runs only if it still matches the Z
         // snapshot.
         CheckOptimisticConcurrency056( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00059 */
            pr_default.execute(7, new Object[] {A4ParametroSistemaVersaoDataHora, A3ParametroSistemaVersaoCodigo, A2ParametroAtualizadorVersaoDataHora, A1ParametroAtualizadorVersaoCodigo, A6ParametroServidorCodigo, A35ParametroTipoAtualizacao, A5ParametroServidor, A55ParametroPathSistema, A57ParametroNomePoolSistema, A59ParametroNomePoolAtualizador, A56ParametroPathAtualizador, A58ParametroUrlAtualizador, A23ParametroId});
            endTrnMsgTxt = context.GetMessage( "GXM_updated", "");
            endTrnMsgCod = "SuccessfullyUpdated";
         }
      }

      protected void Delete056( )
      {
         // A delete also requires the stored row to match what the form showed, so a row edited by
         // someone else is not removed.
         CheckOptimisticConcurrency056( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000510 */
            pr_default.execute(8, new Object[] {A23ParametroId});
            endTrnMsgTxt = context.GetMessage( "GXM_deleted", "");
            endTrnMsgCod = "SuccessfullyDeleted";
         }
      }

      /// <summary>
      /// Locks the stored record and compares it with the values the form was drawn with (the Z
      /// fields): a record changed or removed since then is not overwritten.
      /// </summary>
      protected void CheckOptimisticConcurrency056( )
      {
         /* Using cursor T00052 */
         pr_default.execute(0, new Object[] {A23ParametroId});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_locked", ""), "RecordIsLocked", 1, "");
            AnyError = 1;
            return  ;
         }
         // Status 101 is tested first, and || short-circuits, so the result arrays are never
         // indexed when no row came back. Every column except the key is compared. For example, if
         // the form was drawn with path "A" and someone else then saved "B", Z holds "A" and the
         // row holds "B", so the record counts as changed and the save is refused.
         if ( (pr_default.getStatus(0) == 101) || ( Z4ParametroSistemaVersaoDataHora != T00052_A4ParametroSistemaVersaoDataHora[0] ) || ( StringUtil.StrCmp(Z3ParametroSistemaVersaoCodigo, T00052_A3ParametroSistemaVersaoCodigo[0]) != 0 ) || ( Z2ParametroAtualizadorVersaoDataHora != T00052_A2ParametroAtualizadorVersaoDataHora[0] ) || ( StringUtil.StrCmp(Z1ParametroAtualizadorVersaoCodigo, T00052_A1ParametroAtualizadorVersaoCodigo[0]) != 0 ) || ( Z6ParametroServidorCodigo != T00052_A6ParametroServidorCodigo[0] ) || ( Z35ParametroTipoAtualizacao != T00052_A35ParametroTipoAtualizacao[0] ) || ( Z5ParametroServidor != T00052_A5ParametroServidor[0] ) || ( StringUtil.StrCmp(Z55ParametroPathSistema, T00052_A55ParametroPathSistema[0]) != 0 ) || ( StringUtil.StrCmp(Z57ParametroNomePoolSistema, T00052_A57ParametroNomePoolSistema[0]) != 0 ) || ( StringUtil.StrCmp(Z59ParametroNomePoolAtualizador, T00052_A59ParametroNomePoolAtualizador[0]) != 0 ) || ( StringUtil.StrCmp(Z56ParametroPathAtualizador, T00052_A56ParametroPathAtualizador[0]) != 0 ) || ( StringUtil.StrCmp(Z58ParametroUrlAtualizador, T00052_A58ParametroUrlAtualizador[0]) != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_changed", ""), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// After Trn: the page stays on the saved record (an insert goes on as its update), with the
      /// values as now stored; after a delete it is ready for a new insert.
      /// </summary>
      protected void E12052( )
      {
         /* After Trn Routine */
         if ( IsDlt( ) )
         {
            // After a delete, the mode becomes insert with no record id, so Draw enables the key
            // field for a new record.
            Gx_mode = "INS";
            AV7ParametroId = 0;
         }
         else
         {
            Gx_mode = "UPD";
            // An insert or update continues as an update of the saved key. The reload refreshes
            // both the A and Z fields, so the next post is compared against the row as now stored.
            AV7ParametroId = A23ParametroId;
            getByPrimaryKey( ) ;
         }
         // Only the server flag is sent back to the client here; the other fields reach it through
         // the redraw.
         AssignAttri("", false, "A5ParametroServidor", A5ParametroServidor);
      }

      /// <summary>
      /// The ajax form of a post handles the event and sets the enabled flags. It then writes the
      /// hashes again because E12052 may have changed the mode and id they cover.
      /// </summary>
      public void UserMainFullajax( )
      {
         UserMain( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Recomputes the enabled flags and hashes for the current mode and id without handling any
      /// event.
      /// </summary>
      public void Refresh( )
      {
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// dynload_actions contains no statements, so this validation only resends the server flag to
      /// the client.
      /// </summary>
      public void Valid_Parametrotipoatualizacao( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A5ParametroServidor", A5ParametroServidor);
      }

      /// <summary>
      /// As with the update-type validation, the only output is the current server flag.
      /// </summary>
      public void Valid_Parametroservidor( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A5ParametroServidor", A5ParametroServidor);
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The mode comes from the URL on a full load and from the hidden "Mode" field on a post. A
      /// mode matching none of the four checks makes Draw disable every field while keeping Confirm
      /// enabled, and btn_enter then saves nothing.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      protected void init_default_properties( )
      {
         // These names are the posted field names that cgiGet reads in standaloneStartupServer.
         // The messages also target them, for example "PARAMETROID" for the key, so a rename must
         // change both places.
         edtParametroId_Internalname = "PARAMETROID";
         edtParametroSistemaVersaoDataHora_Internalname = "PARAMETROSISTEMAVERSAODATAHORA";
         edtParametroSistemaVersaoCodigo_Internalname = "PARAMETROSISTEMAVERSAOCODIGO";
         edtParametroAtualizadorVersaoDataHora_Internalname = "PARAMETROATUALIZADORVERSAODATAHORA";
         edtParametroAtualizadorVersaoCodigo_Internalname = "PARAMETROATUALIZADORVERSAOCODIGO";
         edtParametroServidorCodigo_Internalname = "PARAMETROSERVIDORCODIGO";
         cmbParametroTipoAtualizacao_Internalname = "PARAMETROTIPOATUALIZACAO";
         chkParametroServidor_Internalname = "PARAMETROSERVIDOR";
         edtParametroPathSistema_Internalname = "PARAMETROPATHSISTEMA";
         edtParametroPathAtualizador_Internalname = "PARAMETROPATHATUALIZADOR";
         edtParametroNomePoolSistema_Internalname = "PARAMETRONOMEPOOLSISTEMA";
         edtParametroNomePoolAtualizador_Internalname = "PARAMETRONOMEPOOLATUALIZADOR";
         Dvpanel_tableambiente_Internalname = "DVPANEL_TABLEAMBIENTE";
         divDvpanel_tableambiente_cell_Internalname = "DVPANEL_TABLEAMBIENTE_CELL";
         edtParametroUrlAtualizador_Internalname = "PARAMETROURLATUALIZADOR";
         Dvpanel_tblconfigservidor_Internalname = "DVPANEL_TBLCONFIGSERVIDOR";
         divDvpanel_tblconfigservidor_cell_Internalname = "DVPANEL_TBLCONFIGSERVIDOR_CELL";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // The internal names must be set first, because later setup and rendering look controls
         // up by them.
         init_default_properties( ) ;
         Form.Caption = "Parâmetro";
         Dvpanel_tableattributes_Title = "Informações Gerais";
         Dvpanel_tableattributes_Cls = "PanelCard_GrayTitle";
         Dvpanel_tableambiente_Title = "Ambiente";
         Dvpanel_tableambiente_Cls = "PanelCard_GrayTitle";
         Dvpanel_tblconfigservidor_Title = "Configuração do Servidor";
         Dvpanel_tblconfigservidor_Cls = "PanelCard_GrayTitle";
         divDvpanel_tableambiente_cell_Class = "col-xs-12";
         divDvpanel_tblconfigservidor_cell_Class = "col-xs-12";
         bttBtntrn_enter_Enabled = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void init_web_controls( )
      {
         cmbParametroTipoAtualizacao.Name = "PARAMETROTIPOATUALIZACAO";
         cmbParametroTipoAtualizacao.WebTags = "";
         // The combo has one item, the value 1 (the default), shown as "1".
         cmbParametroTipoAtualizacao.addItem("1", "1", 0);
         if ( cmbParametroTipoAtualizacao.ItemCount > 0 )
         {
            // A new record with no update type gets the combo's single value, 1. On a post the
            // parsed value replaces this later, in standaloneStartupServer.
            if ( IsIns( )  && (0==A35ParametroTipoAtualizacao) )
            {
               A35ParametroTipoAtualizacao = 1;
               AssignAttri("", false, "A35ParametroTipoAtualizacao", StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0));
            }
         }
      }

      /// <summary>
      /// Sets what the mode allows: the key only on an insert without a record id, the other fields
      /// on insert and update, and the confirm button in every mode but display.
      /// </summary>
      protected void Draw( )
      {
         // The key is editable only for an insert without a record id. Insert with id 0 makes it
         // editable; insert with id 5 shows 5 locked, because standaloneModal forced it. In
         // display mode every field and Confirm are disabled, while Cancel is always rendered
         // enabled.
         edtParametroId_Enabled = ((IsIns( ) && (0==AV7ParametroId)) ? 1 : 0);
         edtParametroSistemaVersaoDataHora_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroSistemaVersaoCodigo_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroAtualizadorVersaoDataHora_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroAtualizadorVersaoCodigo_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroServidorCodigo_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         cmbParametroTipoAtualizacao.Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         chkParametroServidor_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroPathSistema_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroPathAtualizador_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroNomePoolSistema_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroNomePoolAtualizador_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtParametroUrlAtualizador_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         bttBtntrn_enter_Enabled = (IsDsp( ) ? 0 : 1);
      }

      protected void RenderHtml( )
      {
         // Fields are written in panel order: general data first, then the environment panel
         // (paths and pools), then the server panel (updater URL), and each panel is closed after
         // its last field.
         RenderHtmlOpenForm( Form) ;
         ucDvpanel_tableattributes.SetProperty("Title", Dvpanel_tableattributes_Title);
         ucDvpanel_tableattributes.SetProperty("Cls", Dvpanel_tableattributes_Cls);
         ucDvpanel_tableattributes.Render(context, "dvpanel", Dvpanel_tableattributes_Internalname, "DVPANEL_TABLEATTRIBUTESContainer");
         GxWebStd.gx_single_line_edit( context, edtParametroId_Internalname, "Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(A23ParametroId), 18, 0, ".", "")), 18, edtParametroId_Enabled);
         // Date-times are written with "/" and ":" separators and a width of 19, and
         // standaloneStartupServer parses the same text back with CToT.
         GxWebStd.gx_single_line_edit( context, edtParametroSistemaVersaoDataHora_Internalname, "Data e hora da versão do sistema", context.localUtil.TToC( A4ParametroSistemaVersaoDataHora, 10, 8, 0, 3, "/", ":", " "), 19, edtParametroSistemaVersaoDataHora_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroSistemaVersaoCodigo_Internalname, "Versão do sistema", A3ParametroSistemaVersaoCodigo, 20, edtParametroSistemaVersaoCodigo_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroAtualizadorVersaoDataHora_Internalname, "Data e hora da versão do atualizador", context.localUtil.TToC( A2ParametroAtualizadorVersaoDataHora, 10, 8, 0, 3, "/", ":", " "), 19, edtParametroAtualizadorVersaoDataHora_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroAtualizadorVersaoCodigo_Internalname, "Versão do atualizador", A1ParametroAtualizadorVersaoCodigo, 20, edtParametroAtualizadorVersaoCodigo_Enabled);
         // The server code is written as the GUID's string form and read back with StrToGuid.
         GxWebStd.gx_single_line_edit( context, edtParametroServidorCodigo_Internalname, "Código do servidor", A6ParametroServidorCodigo.ToString(), 36, edtParametroServidorCodigo_Enabled);
         // The combo is selected by the text of A35, so 1 becomes "1", which matches the value of
         // its only item.
         cmbParametroTipoAtualizacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0));
         GxWebStd.gx_combobox_ctrl( context, cmbParametroTipoAtualizacao, "Tipo de atualização", cmbParametroTipoAtualizacao.Enabled);
         GxWebStd.gx_checkbox_ctrl( context, chkParametroServidor_Internalname, "Servidor", A5ParametroServidor, chkParametroServidor_Enabled);
         GxWebStd.gx_div_start( context, divDvpanel_tableambiente_cell_Internalname, divDvpanel_tableambiente_cell_Class);
         ucDvpanel_tableambiente.SetProperty("Title", Dvpanel_tableambiente_Title);
         ucDvpanel_tableambiente.SetProperty("Cls", Dvpanel_tableambiente_Cls);
         ucDvpanel_tableambiente.Render(context, "dvpanel", Dvpanel_tableambiente_Internalname, "DVPANEL_TABLEAMBIENTEContainer");
         GxWebStd.gx_single_line_edit( context, edtParametroPathSistema_Internalname, "Path POS", A55ParametroPathSistema, 255, edtParametroPathSistema_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroPathAtualizador_Internalname, "Path Atualizador", A56ParametroPathAtualizador, 255, edtParametroPathAtualizador_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroNomePoolSistema_Internalname, "Pool", A57ParametroNomePoolSistema, 90, edtParametroNomePoolSistema_Enabled);
         GxWebStd.gx_single_line_edit( context, edtParametroNomePoolAtualizador_Internalname, "Pool Atualizador", A59ParametroNomePoolAtualizador, 90, edtParametroNomePoolAtualizador_Enabled);
         ucDvpanel_tableambiente.RenderEnd(context);
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_start( context, divDvpanel_tblconfigservidor_cell_Internalname, divDvpanel_tblconfigservidor_cell_Class);
         ucDvpanel_tblconfigservidor.SetProperty("Title", Dvpanel_tblconfigservidor_Title);
         ucDvpanel_tblconfigservidor.SetProperty("Cls", Dvpanel_tblconfigservidor_Cls);
         ucDvpanel_tblconfigservidor.Render(context, "dvpanel", Dvpanel_tblconfigservidor_Internalname, "DVPANEL_TBLCONFIGSERVIDORContainer");
         GxWebStd.gx_single_line_edit( context, edtParametroUrlAtualizador_Internalname, "URL do Atualizador", A58ParametroUrlAtualizador, 255, edtParametroUrlAtualizador_Enabled);
         ucDvpanel_tblconfigservidor.RenderEnd(context);
         GxWebStd.gx_div_end( context);
         ucDvpanel_tableattributes.RenderEnd(context);
         GxWebStd.gx_button_ctrl( context, bttBtntrn_enter_Internalname, "Confirmar", "ENTER", bttBtntrn_enter_Enabled);
         GxWebStd.gx_button_ctrl( context, bttBtntrn_cancel_Internalname, "Cancelar", "CANCEL", 1);
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z23ParametroId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23ParametroId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z4ParametroSistemaVersaoDataHora", context.localUtil.TToC( Z4ParametroSistemaVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z3ParametroSistemaVersaoCodigo", Z3ParametroSistemaVersaoCodigo);
         GxWebStd.gx_hidden_field( context, "Z2ParametroAtualizadorVersaoDataHora", context.localUtil.TToC( Z2ParametroAtualizadorVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1ParametroAtualizadorVersaoCodigo", Z1ParametroAtualizadorVersaoCodigo);
         GxWebStd.gx_hidden_field( context, "Z6ParametroServidorCodigo", Z6ParametroServidorCodigo.ToString());
         GxWebStd.gx_hidden_field( context, "Z35ParametroTipoAtualizacao", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z35ParametroTipoAtualizacao), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z5ParametroServidor", StringUtil.BoolToStr( Z5ParametroServidor));
         GxWebStd.gx_hidden_field( context, "Z55ParametroPathSistema", Z55ParametroPathSistema);
         GxWebStd.gx_hidden_field( context, "Z57ParametroNomePoolSistema", Z57ParametroNomePoolSistema);
         GxWebStd.gx_hidden_field( context, "Z59ParametroNomePoolAtualizador", Z59ParametroNomePoolAtualizador);
         GxWebStd.gx_hidden_field( context, "Z56ParametroPathAtualizador", Z56ParametroPathAtualizador);
         GxWebStd.gx_hidden_field( context, "Z58ParametroUrlAtualizador", Z58ParametroUrlAtualizador);
         // The mode travels as a plain hidden field, and the hash written next covers it, so an
         // edited mode fails the check.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hashes are written after all the fields, so they cover the final mode and id of
         // this response.
         send_integrity_footer_hashes( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The record id (hashed variable) with its signed token, and the form's hash over the salt,
      /// the record id and the mode, keyed by the session's GXKey.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // This is the value read back into AV7ParametroId on a post; the token beside it is
         // signed over the same id formatted with the 18-digit picture.
         GxWebStd.gx_hidden_field( context, "vPARAMETROID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParametroId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARAMETROID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7ParametroId), "ZZZZZZZZZZZZZZZZZ9"), context));
         // The key is decrypted again from the cookie so the hash is keyed exactly as the
         // post-side check will key it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"Parametro");
         forbiddenHiddens.Add("ParametroId", context.localUtil.Format( (decimal)(AV7ParametroId), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// Any nonzero value stops webExecute from running UserMain or drawing, and it ends ajax
      /// handling in INITTRN.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      /// <summary>
      /// Set to 1 by a field that fails to parse, a missing or changed row, a lock, a duplicate key
      /// or a failed hash. btn_enter commits only while it is 0.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// 1 when the last getByPrimaryKey found the row, 0 otherwise; the not-found and duplicate
      /// checks read it.
      /// </summary>
      private short RcdFound6 ;
      private short Gx_BScreen ;
      /// <summary>
      /// The update type being edited; the Z copy beside it is the value the form was drawn with.
      /// </summary>
      private short A35ParametroTipoAtualizacao ;
      private short Z35ParametroTipoAtualizacao ;
      private short i35ParametroTipoAtualizacao ;
      private int bttBtntrn_enter_Enabled ;
      private int edtParametroId_Enabled ;
      private int edtParametroSistemaVersaoDataHora_Enabled ;
      private int edtParametroSistemaVersaoCodigo_Enabled ;
      private int edtParametroAtualizadorVersaoDataHora_Enabled ;
      private int edtParametroAtualizadorVersaoCodigo_Enabled ;
      private int edtParametroServidorCodigo_Enabled ;
      private int chkParametroServidor_Enabled ;
      private int edtParametroPathSistema_Enabled ;
      private int edtParametroPathAtualizador_Enabled ;
      private int edtParametroNomePoolSistema_Enabled ;
      private int edtParametroNomePoolAtualizador_Enabled ;
      private int edtParametroUrlAtualizador_Enabled ;
      /// <summary>
      /// The key of the record being edited. It is forced to AV7ParametroId whenever that is not 0.
      /// </summary>
      private long A23ParametroId ;
      private long Z23ParametroId ;
      /// <summary>
      /// The record id from the URL or from the hidden vPARAMETROID, covered by the form hash; 0
      /// means no record was given.
      /// </summary>
      private long AV7ParametroId ;
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// One of "INS", "UPD", "DLT" or "DSP" in the checks above. It decides what Draw enables and
      /// what btn_enter does.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// The session's key, decrypted from the GX_SESSION_ID cookie with the server key, used to
      /// make and check the form hash.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string sStyleString ;
      private string edtParametroId_Internalname ;
      private string edtParametroSistemaVersaoDataHora_Internalname ;
      private string edtParametroSistemaVersaoCodigo_Internalname ;
      private string edtParametroAtualizadorVersaoDataHora_Internalname ;
      private string edtParametroAtualizadorVersaoCodigo_Internalname ;
      private string edtParametroServidorCodigo_Internalname ;
      private string cmbParametroTipoAtualizacao_Internalname ;
      private string chkParametroServidor_Internalname ;
      private string edtParametroPathSistema_Internalname ;
      private string edtParametroPathAtualizador_Internalname ;
      private string edtParametroNomePoolSistema_Internalname ;
      private string edtParametroNomePoolAtualizador_Internalname ;
      private string edtParametroUrlAtualizador_Internalname ;
      private string divDvpanel_tableambiente_cell_Internalname ;
      private string divDvpanel_tableambiente_cell_Class ;
      private string divDvpanel_tblconfigservidor_cell_Internalname ;
      private string divDvpanel_tblconfigservidor_cell_Class ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_cancel_Internalname ;
      private string lblTextblockparametrotipoatualizacao_Jsonclick ;
      private string lblTextblockservidor_Jsonclick ;
      private string lblSpace_Jsonclick ;
      private string lblTextblockpathpos_Jsonclick ;
      private string lblTextblockpathatualizador_Jsonclick ;
      private string lblTextblockpool_Jsonclick ;
      private string lblTextblockpoolatualizador_Jsonclick ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string Dvpanel_tableattributes_Internalname ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string Dvpanel_tableambiente_Internalname ;
      private string Dvpanel_tableambiente_Title ;
      private string Dvpanel_tableambiente_Cls ;
      private string Dvpanel_tableambiente_Objectcall ;
      private string Dvpanel_tableambiente_Class ;
      private string Dvpanel_tableambiente_Height ;
      private string Dvpanel_tblconfigservidor_Internalname ;
      private string Dvpanel_tblconfigservidor_Title ;
      private string Dvpanel_tblconfigservidor_Cls ;
      private string Dvpanel_tblconfigservidor_Objectcall ;
      private string Dvpanel_tblconfigservidor_Class ;
      private string Dvpanel_tblconfigservidor_Height ;
      private string hsh ;
      private string sMode6 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// The success message and code queued after a commit; each save step sets them only when it
      /// succeeds.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string A3ParametroSistemaVersaoCodigo ;
      private string A1ParametroAtualizadorVersaoCodigo ;
      private string A55ParametroPathSistema ;
      private string A57ParametroNomePoolSistema ;
      private string A59ParametroNomePoolAtualizador ;
      private string A56ParametroPathAtualizador ;
      private string A58ParametroUrlAtualizador ;
      /// <summary>
      /// Snapshot of the text columns as loaded or as drawn, posted back in hidden fields for the
      /// concurrency check.
      /// </summary>
      private string Z3ParametroSistemaVersaoCodigo ;
      private string Z1ParametroAtualizadorVersaoCodigo ;
      private string Z55ParametroPathSistema ;
      private string Z57ParametroNomePoolSistema ;
      private string Z59ParametroNomePoolAtualizador ;
      private string Z56ParametroPathAtualizador ;
      private string Z58ParametroUrlAtualizador ;
      private string ZZ3ParametroSistemaVersaoCodigo ;
      private string ZZ1ParametroAtualizadorVersaoCodigo ;
      private string ZZ55ParametroPathSistema ;
      private string ZZ57ParametroNomePoolSistema ;
      private string ZZ59ParametroNomePoolAtualizador ;
      private string ZZ56ParametroPathAtualizador ;
      private string ZZ58ParametroUrlAtualizador ;
      private DateTime A4ParametroSistemaVersaoDataHora ;
      private DateTime A2ParametroAtualizadorVersaoDataHora ;
      private DateTime Z4ParametroSistemaVersaoDataHora ;
      private DateTime Z2ParametroAtualizadorVersaoDataHora ;
      private DateTime ZZ4ParametroSistemaVersaoDataHora ;
      private DateTime ZZ2ParametroAtualizadorVersaoDataHora ;
      private bool wbErr ;
      private bool A5ParametroServidor ;
      private bool Z5ParametroServidor ;
      private Guid A6ParametroServidorCodigo ;
      private Guid Z6ParametroServidorCodigo ;
      private Guid i6ParametroServidorCodigo ;
      private Guid ZZ6ParametroServidorCodigo ;
      /// <summary>
      /// Rebuilt from scratch on every hash computation, so no entries carry over between building
      /// and checking.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      private GXUserControl ucDvpanel_tableambiente ;
      private GXUserControl ucDvpanel_tblconfigservidor ;
      private GXCombobox cmbParametroTipoAtualizacao ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The cursors used here are 0 (lock and compare), 1 (read by key), 6 (insert), 7 (update)
      /// and 8 (delete).
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Results of cursor 0. Only index 0 is read, and only when a row came back, by
      /// CheckOptimisticConcurrency056.
      /// </summary>
      private long[] T00052_A23ParametroId ;
      private DateTime[] T00052_A4ParametroSistemaVersaoDataHora ;
      private string[] T00052_A3ParametroSistemaVersaoCodigo ;
      private DateTime[] T00052_A2ParametroAtualizadorVersaoDataHora ;
      private string[] T00052_A1ParametroAtualizadorVersaoCodigo ;
      private Guid[] T00052_A6ParametroServidorCodigo ;
      private short[] T00052_A35ParametroTipoAtualizacao ;
      private bool[] T00052_A5ParametroServidor ;
      private string[] T00052_A55ParametroPathSistema ;
      private string[] T00052_A57ParametroNomePoolSistema ;
      private string[] T00052_A59ParametroNomePoolAtualizador ;
      private string[] T00052_A56ParametroPathAtualizador ;
      private string[] T00052_A58ParametroUrlAtualizador ;
      /// <summary>
      /// Results of cursor 1, copied into the A and Z fields by getByPrimaryKey when the row is
      /// found.
      /// </summary>
      private long[] T00053_A23ParametroId ;
      private DateTime[] T00053_A4ParametroSistemaVersaoDataHora ;
      private string[] T00053_A3ParametroSistemaVersaoCodigo ;
      private DateTime[] T00053_A2ParametroAtualizadorVersaoDataHora ;
      private string[] T00053_A1ParametroAtualizadorVersaoCodigo ;
      private Guid[] T00053_A6ParametroServidorCodigo ;
      private short[] T00053_A35ParametroTipoAtualizacao ;
      private bool[] T00053_A5ParametroServidor ;
      private string[] T00053_A55ParametroPathSistema ;
      private string[] T00053_A57ParametroNomePoolSistema ;
      private string[] T00053_A59ParametroNomePoolAtualizador ;
      private string[] T00053_A56ParametroPathAtualizador ;
      private string[] T00053_A58ParametroUrlAtualizador ;
      private long[] T00054_A23ParametroId ;
      private DateTime[] T00054_A4ParametroSistemaVersaoDataHora ;
      private string[] T00054_A3ParametroSistemaVersaoCodigo ;
      private DateTime[] T00054_A2ParametroAtualizadorVersaoDataHora ;
      private string[] T00054_A1ParametroAtualizadorVersaoCodigo ;
      private Guid[] T00054_A6ParametroServidorCodigo ;
      private short[] T00054_A35ParametroTipoAtualizacao ;
      private bool[] T00054_A5ParametroServidor ;
      private string[] T00054_A55ParametroPathSistema ;
      private string[] T00054_A57ParametroNomePoolSistema ;
      private string[] T00054_A59ParametroNomePoolAtualizador ;
      private string[] T00054_A56ParametroPathAtualizador ;
      private string[] T00054_A58ParametroUrlAtualizador ;
      private long[] T00055_A23ParametroId ;
      private long[] T00056_A23ParametroId ;
      private long[] T00057_A23ParametroId ;
      private long[] T000511_A23ParametroId ;
      private SdtWWPContext AV9WWPContext ;
   }

}
