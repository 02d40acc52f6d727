/*
 * Serves a web form for one Atualizacao record, both for the first page load and for the AJAX
 * calls it receives afterwards. webExecute runs the fixed sequence createObjects, initialize,
 * INITENV, INITTRN, and then UserMain with the HTML output, and always ends with cleanup. INITTRN
 * reads the first request parameter. From it the code either dispatches an AJAX action and stops,
 * or takes the mode and record id for a normal page. On a POST, Process routes the ENTER and
 * DELETE events to their button handlers. Draw writes the field markup, and
 * send_integrity_footer_hashes writes the hidden state plus a hash keyed by the session cookie.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class atualizacao : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used only by the parameterless constructor; INITTRN sets the same theme name as a literal.
      /// </summary>
      private static readonly string sDefaultTheme = "WorkWithPlusDS";

      /// <summary>
      /// Does nothing except return when an earlier step has already flagged GxWebError.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Runs after INITENV and before UserMain; any path that sets GxWebError to 1 here stops
      /// webExecute from rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw value is kept before decryption because a normal page request restores it below
         // and uses the undecrypted text as the mode.
         gxfirstwebparm = GetFirstPar( "Mode");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // JS output is switched off for SPA requests during parameter handling and switched back
         // on at the end only if it was enabled on entry.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Each AJAX branch switches to AJAX mode, validates the call, runs its handler and
         // returns, so none of them reaches the cookie or focus setup further down.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               // webExecute sees this flag and skips UserMain and all HTML output.
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
         {
            // The parameter is parsed with "." as the decimal separator and rounded half-to-even
            // to 18 places; the cast to long then drops any remaining fraction, so "7.9" becomes
            // 7.
            A21AtualizacaoVersaoId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoVersaoId"), "."), 18, MidpointRounding.ToEven));
            // Sends the id back to the client as a left-trimmed integer with 18 digits and no
            // decimals, for example 42 becomes "42".
            AssignAttri("", false, "A21AtualizacaoVersaoId", StringUtil.LTrimStr( (decimal)(A21AtualizacaoVersaoId), 18, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_6( A21AtualizacaoVersaoId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            // Parses the server id the same way as the version id in the gxLoad_6 branch before
            // handing it to gxLoad_7.
            A22AtualizacaoServidorId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoServidorId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A22AtualizacaoServidorId", StringUtil.LTrimStr( (decimal)(A22AtualizacaoServidorId), 18, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7( A22AtualizacaoServidorId) ;
            return  ;
         }
         else
         {
            // Validation for the plain page path uses false, unlike the true used by the AJAX
            // branches.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // Restores the undecrypted first parameter so that the mode assignment below reads it
            // as sent.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a full, non-AJAX request takes the mode and record id from the URL parameters;
         // AJAX requests keep whatever state they already have.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In "viewer" mode no AtualizacaoId parameter is read, so AV7AtualizacaoId keeps its
            // earlier value.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7AtualizacaoId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7AtualizacaoId", StringUtil.LTrimStr( (decimal)(AV7AtualizacaoId), 18, 0));
               // The signed token is built from the id formatted with the 18-character picture,
               // the same picture the hash at the footer uses, so the id must be formatted
               // identically in both places.
               GxWebStd.gx_hidden_field( context, "gxhash_vATUALIZACAOID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7AtualizacaoId), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
         }
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A missing or blank GX_SESSION_ID cookie is replaced by the encryption key encrypted
         // with the server key, and the cookie honours the HTTPS setting of the request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is recovered from the cookie with the server key and later keys the footer hash
         // in send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         context.wjLoc = "";
         // Resets the return and handled flags so that Process starts each request with no event
         // marked as handled.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus is set only on full page loads, where the start date field is the first editable
         // input.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtAtualizacaoDataHoraInicio_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// A standalone instance creates its own context, loads the data stores, marks itself as main
      /// and applies the theme.
      /// </summary>
      public atualizacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme(sDefaultTheme, true);
      }

      /// <summary>
      /// An instance embedded in a caller shares the caller's context and is not main; it does not
      /// set a theme.
      /// </summary>
      public atualizacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The mode and id given here can be replaced in INITTRN by request parameters on a non-AJAX
      /// request.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           long aP1_AtualizacaoId )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7AtualizacaoId = aP1_AtualizacaoId;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The two combo boxes must exist before initialize and Draw, which set and render their
      /// values.
      /// </summary>
      protected override void createObjects( )
      {
         cmbAtualizacaoSituacao = new GXCombobox();
         cmbAtualizacaoEtapa = new GXCombobox();
      }

      /// <summary>
      /// The steps must keep this order: the objects and defaults come first, INITTRN sets the
      /// flags, key and mode, and only then does rendering rely on them.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // AJAX calls return here without HTML, because their handlers in INITTRN have already
         // produced the response.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            if ( GxWebError == 0 )
            {
               // The form is opened, filled by Draw, and then the integrity fields are written
               // before the closing hiddens, so the hash covers the values that were just drawn.
               RenderHtmlOpenForm(Form) ;
               Draw( ) ;
               send_integrity_footer_hashes( ) ;
               SendCloseFormHiddens( ) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Process runs only when neither the web error nor the general error flag was raised by the
      /// startup step.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         if ( ( GxWebError == 0 ) && ( AnyError == 0 ) )
         {
            Process( ) ;
         }
      }

      /// <summary>
      /// A GET request or an unrecognised event name falls through with no action.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               // The event counts as handled even when wbErr blocks the button handler.
               context.wbHandled = 1;
               if ( ! wbErr )
               {
                  /* Execute user event: Enter */
                  btn_enter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
            {
               context.wbHandled = 1;
               if ( ! wbErr )
               {
                  btn_delete( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Full AJAX mode repeats the event processing and refreshes the hidden fields without
      /// redrawing the form.
      /// </summary>
      public void UserMainFullajax( )
      {
         UserMain( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// A refresh sends only the integrity and state fields, not the markup.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Writes nested containers: layout, main table, collapsible panel, attribute area, then an
      /// action bar inside the main table; every div start has a matching end below, and these must
      /// stay balanced.
      /// </summary>
      protected void Draw( )
      {
         GxWebStd.gx_div_start( context, divLayoutmaintable_Internalname, "Section");
         GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMainTransaction");
         /* User Defined Control */
         ucDvpanel_tableattributes.SetProperty("Width", Dvpanel_tableattributes_Width);
         ucDvpanel_tableattributes.SetProperty("AutoWidth", Dvpanel_tableattributes_Autowidth);
         ucDvpanel_tableattributes.SetProperty("AutoHeight", Dvpanel_tableattributes_Autoheight);
         ucDvpanel_tableattributes.SetProperty("Cls", Dvpanel_tableattributes_Cls);
         ucDvpanel_tableattributes.SetProperty("Title", Dvpanel_tableattributes_Title);
         ucDvpanel_tableattributes.SetProperty("Collapsible", Dvpanel_tableattributes_Collapsible);
         ucDvpanel_tableattributes.SetProperty("Collapsed", Dvpanel_tableattributes_Collapsed);
         ucDvpanel_tableattributes.SetProperty("ShowCollapseIcon", Dvpanel_tableattributes_Showcollapseicon);
         ucDvpanel_tableattributes.SetProperty("IconPosition", Dvpanel_tableattributes_Iconposition);
         ucDvpanel_tableattributes.SetProperty("AutoScroll", Dvpanel_tableattributes_Autoscroll);
         ucDvpanel_tableattributes.Render(context, "dvelop.gxbootstrap.panel_al", Dvpanel_tableattributes_Internalname, "DVPANEL_TABLEATTRIBUTESContainer");
         GxWebStd.gx_div_start( context, divTableattributes_Internalname, "FormContainer");
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoId_Internalname, "Id", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0), 18, edtAtualizacaoId_Enabled);
         // The displayed dates pass 5 where the hidden copies in the footer pass 8 in the same
         // argument of TToC.
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoDataHoraInicio_Internalname, "Data e hora de início", context.localUtil.TToC( A31AtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "), 16, edtAtualizacaoDataHoraInicio_Enabled);
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoDataHoraFim_Internalname, "Data e hora de fim", context.localUtil.TToC( A32AtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "), 16, edtAtualizacaoDataHoraFim_Enabled);
         // The short is shown as a one-digit trimmed string so that it matches a combo item value,
         // for example 2 becomes "2".
         cmbAtualizacaoSituacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A10AtualizacaoSituacao), 1, 0));
         GxWebStd.gx_combobox_ctrl( context, cmbAtualizacaoSituacao, "Situação", cmbAtualizacaoSituacao.Enabled);
         cmbAtualizacaoEtapa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A11AtualizacaoEtapa), 1, 0));
         GxWebStd.gx_combobox_ctrl( context, cmbAtualizacaoEtapa, "Etapa", cmbAtualizacaoEtapa.Enabled);
         // The error message is limited to 255 characters in its edit.
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoMensagemErro_Internalname, "Mensagem de erro", A12AtualizacaoMensagemErro, 255, edtAtualizacaoMensagemErro_Enabled);
         // The version and the server are chosen in their combos, which post the chosen id as the
         // attribute; their code, date and name are shown read-only.
         ucCombo_atualizacaoversaoid.SetProperty("Caption", "Versão");
         ucCombo_atualizacaoversaoid.SetProperty("Enabled", (edtAtualizacaoVersaoId_Enabled!=0));
         // An id of zero sends an empty selection so the combo shows nothing chosen; 42 is sent as
         // "42".
         ucCombo_atualizacaoversaoid.SetProperty("SelectedValue_set", ((0==A21AtualizacaoVersaoId) ? "" : StringUtil.LTrimStr( (decimal)(A21AtualizacaoVersaoId), 18, 0)));
         ucCombo_atualizacaoversaoid.SetProperty("DropDownOptionsData", AV9AtualizacaoVersaoId_Data);
         ucCombo_atualizacaoversaoid.Render(context, "Combo", Combo_atualizacaoversaoid_Internalname, "COMBO_ATUALIZACAOVERSAOIDContainer");
         // The enabled argument is a literal 0, so the version code always renders read-only.
         GxWebStd.gx_single_line_edit( context, "ATUALIZACAOVERSAOCODIGO", "Código da versão", A37AtualizacaoVersaoCodigo, 20, 0);
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoVersaoDataHora_Internalname, "Data e hora da versão", context.localUtil.TToC( A9AtualizacaoVersaoDataHora, 10, 5, 0, 3, "/", ":", " "), 16, edtAtualizacaoVersaoDataHora_Enabled);
         ucCombo_atualizacaoservidorid.SetProperty("Caption", "Servidor");
         ucCombo_atualizacaoservidorid.SetProperty("Enabled", (edtAtualizacaoServidorId_Enabled!=0));
         ucCombo_atualizacaoservidorid.SetProperty("SelectedValue_set", ((0==A22AtualizacaoServidorId) ? "" : StringUtil.LTrimStr( (decimal)(A22AtualizacaoServidorId), 18, 0)));
         ucCombo_atualizacaoservidorid.SetProperty("DropDownOptionsData", AV16AtualizacaoServidorId_Data);
         ucCombo_atualizacaoservidorid.Render(context, "Combo", Combo_atualizacaoservidorid_Internalname, "COMBO_ATUALIZACAOSERVIDORIDContainer");
         GxWebStd.gx_single_line_edit( context, "ATUALIZACAOSERVIDORNOME", "Nome do servidor", A48AtualizacaoServidorNome, 90, 0);
         // An empty Guid renders as blank; any other value renders in its 36-character hyphenated
         // form.
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoServidorCodigo_Internalname, "Código do servidor", ((Guid.Empty==A47AtualizacaoServidorCodigo) ? "" : A47AtualizacaoServidorCodigo.ToString()), 36, edtAtualizacaoServidorCodigo_Enabled);
         // Closes the attribute area before the panel ends, keeping the nesting opened above.
         GxWebStd.gx_div_end( context);
         ucDvpanel_tableattributes.RenderEnd(context);
         GxWebStd.gx_div_start( context, "", "TableActions");
         // Confirm needs only to be visible; Delete is written only when it is both visible and
         // enabled.
         if ( bttBtntrn_enter_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, bttBtntrn_enter_Internalname, "Confirmar", "ENTER", bttBtntrn_enter_Enabled);
         }
         if ( ( bttBtntrn_delete_Visible != 0 ) && ( bttBtntrn_delete_Enabled != 0 ) )
         {
            GxWebStd.gx_button_ctrl( context, bttBtntrn_delete_Internalname, "Eliminar", "DELETE", bttBtntrn_delete_Enabled);
         }
         GxWebStd.gx_div_end( context);
         // These two ends close the main table and then the layout section, in reverse order of
         // opening.
         GxWebStd.gx_div_end( context);
         GxWebStd.gx_div_end( context);
      }

      /// <summary>
      /// Writes the combo data, the Z values, the confirmation flags, the mode and the id as hidden
      /// fields, then a hash over a fixed set of values.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The combo option lists go out as JSON so that the same options can be rebuilt after a
         // post.
         GxWebStd.gx_hidden_field( context, "vDDO_TITLESETTINGSICONS", AV10DDO_TitleSettingsIcons.ToJSonString());
         GxWebStd.gx_hidden_field( context, "vATUALIZACAOVERSAOID_DATA", AV9AtualizacaoVersaoId_Data.ToJSonString());
         GxWebStd.gx_hidden_field( context, "vATUALIZACAOSERVIDORID_DATA", AV16AtualizacaoServidorId_Data.ToJSonString());
         GxWebStd.gx_hidden_field( context, "Z15AtualizacaoId", StringUtil.LTrimStr( (decimal)(Z15AtualizacaoId), 18, 0));
         // Hidden dates are formatted with 8 in the argument where the visible edits use 5.
         GxWebStd.gx_hidden_field( context, "Z31AtualizacaoDataHoraInicio", context.localUtil.TToC( Z31AtualizacaoDataHoraInicio, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z32AtualizacaoDataHoraFim", context.localUtil.TToC( Z32AtualizacaoDataHoraFim, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z10AtualizacaoSituacao", StringUtil.LTrimStr( (decimal)(Z10AtualizacaoSituacao), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z11AtualizacaoEtapa", StringUtil.LTrimStr( (decimal)(Z11AtualizacaoEtapa), 1, 0));
         GxWebStd.gx_hidden_field( context, "Z12AtualizacaoMensagemErro", Z12AtualizacaoMensagemErro);
         GxWebStd.gx_hidden_field( context, "Z21AtualizacaoVersaoId", StringUtil.LTrimStr( (decimal)(Z21AtualizacaoVersaoId), 18, 0));
         GxWebStd.gx_hidden_field( context, "Z22AtualizacaoServidorId", StringUtil.LTrimStr( (decimal)(Z22AtualizacaoServidorId), 18, 0));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrimStr( (decimal)(IsModified), 4, 0));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // This is the id from the request or execute, not the A15 value that goes into the hash.
         GxWebStd.gx_hidden_field( context, "vATUALIZACAOID", StringUtil.LTrimStr( (decimal)(AV7AtualizacaoId), 18, 0));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrimStr( (decimal)(Gx_BScreen), 1, 0));
         // The same salt, key and mode, in the same order and formats, as the post checks.
         forbiddenHiddens = new GXProperties();
         // The constant salt makes the hash differ from hashes built on other forms over the same
         // values.
         forbiddenHiddens.Add("hshsalt", "hsh"+"Atualizacao");
         // A15AtualizacaoId uses the 18-character picture; zero renders as "0" padded to the
         // width.
         forbiddenHiddens.Add("AtualizacaoId", context.localUtil.Format( (decimal)(A15AtualizacaoId), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // The property list is turned into a string and hashed with GXKey, so a changed session
         // cookie makes the posted hash differ.
         GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// These names become the HTML element ids written by Draw and are used to address controls
      /// from the client, so renaming one changes the posted field name.
      /// </summary>
      protected void init_default_properties( )
      {
         edtAtualizacaoId_Internalname = "ATUALIZACAOID";
         edtAtualizacaoDataHoraInicio_Internalname = "ATUALIZACAODATAHORAINICIO";
         edtAtualizacaoDataHoraFim_Internalname = "ATUALIZACAODATAHORAFIM";
         cmbAtualizacaoSituacao_Internalname = "ATUALIZACAOSITUACAO";
         cmbAtualizacaoEtapa_Internalname = "ATUALIZACAOETAPA";
         edtAtualizacaoMensagemErro_Internalname = "ATUALIZACAOMENSAGEMERRO";
         edtAtualizacaoVersaoId_Internalname = "ATUALIZACAOVERSAOID";
         edtAtualizacaoVersaoDataHora_Internalname = "ATUALIZACAOVERSAODATAHORA";
         edtAtualizacaoServidorId_Internalname = "ATUALIZACAOSERVIDORID";
         edtAtualizacaoServidorCodigo_Internalname = "ATUALIZACAOSERVIDORCODIGO";
         edtavComboatualizacaoversaoid_Internalname = "vCOMBOATUALIZACAOVERSAOID";
         edtavComboatualizacaoservidorid_Internalname = "vCOMBOATUALIZACAOSERVIDORID";
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         Combo_atualizacaoversaoid_Internalname = "COMBO_ATUALIZACAOVERSAOID";
         Combo_atualizacaoservidorid_Internalname = "COMBO_ATUALIZACAOSERVIDORID";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // The form gets its own fixed name alongside the control names.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Situacao and Etapa are kept as shorts and rendered as single digits in their combos.
      /// </summary>
      private short A10AtualizacaoSituacao ;
      private short A11AtualizacaoEtapa ;
      /// <summary>
      /// Checked by UserMain together with GxWebError before Process runs.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 when AJAX validation fails; INITENV, webExecute and UserMain all stop on a
      /// non-zero value.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private short IsConfirmed ;
      private short IsModified ;
      private short RcdFound5 ;
      private short Z10AtualizacaoSituacao ;
      private short Z11AtualizacaoEtapa ;
      private short gxcookieaux ;
      private short i10AtualizacaoSituacao ;
      private short i11AtualizacaoEtapa ;
      private int Combo_atualizacaoservidorid_Datalistupdateminimumcharacters ;
      private int Combo_atualizacaoservidorid_Gxcontroltype ;
      private int Combo_atualizacaoversaoid_Datalistupdateminimumcharacters ;
      private int Combo_atualizacaoversaoid_Gxcontroltype ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int edtAtualizacaoDataHoraFim_Enabled ;
      private int edtAtualizacaoDataHoraInicio_Enabled ;
      private int edtAtualizacaoId_Enabled ;
      private int edtAtualizacaoId_Visible ;
      private int edtAtualizacaoMensagemErro_Enabled ;
      private int edtAtualizacaoServidorCodigo_Enabled ;
      private int edtAtualizacaoServidorId_Enabled ;
      private int edtAtualizacaoServidorId_Visible ;
      private int edtAtualizacaoVersaoDataHora_Enabled ;
      private int edtAtualizacaoVersaoId_Enabled ;
      private int edtAtualizacaoVersaoId_Visible ;
      private int edtavComboatualizacaoservidorid_Enabled ;
      private int edtavComboatualizacaoservidorid_Visible ;
      private int edtavComboatualizacaoversaoid_Enabled ;
      private int edtavComboatualizacaoversaoid_Visible ;
      /// <summary>
      /// Kept as an int flag alongside the end-of-transaction message fields.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// The record id that Draw shows and that the footer hash covers.
      /// </summary>
      private long A15AtualizacaoId ;
      /// <summary>
      /// Filled from the request in the gxLoad_6 branch and shown as the version combo selection.
      /// </summary>
      private long A21AtualizacaoVersaoId ;
      /// <summary>
      /// Filled from the request in the gxLoad_7 branch and shown as the server combo selection.
      /// </summary>
      private long A22AtualizacaoServidorId ;
      private long AV14ComboAtualizacaoVersaoId ;
      private long AV17ComboAtualizacaoServidorId ;
      private long Z15AtualizacaoId ;
      private long Z21AtualizacaoVersaoId ;
      private long Z22AtualizacaoServidorId ;
      private DateTime A31AtualizacaoDataHoraInicio ;
      private DateTime A32AtualizacaoDataHoraFim ;
      private DateTime A9AtualizacaoVersaoDataHora ;
      private DateTime Z31AtualizacaoDataHoraInicio ;
      private DateTime Z32AtualizacaoDataHoraFim ;
      private DateTime Z9AtualizacaoVersaoDataHora ;
      private DateTime i31AtualizacaoDataHoraInicio ;
      /// <summary>
      /// Guid.Empty renders as a blank field in Draw.
      /// </summary>
      private Guid A47AtualizacaoServidorCodigo ;
      private Guid Z47AtualizacaoServidorCodigo ;
      private bool Combo_atualizacaoservidorid_Allowmultipleselection ;
      private bool Combo_atualizacaoservidorid_Emptyitem ;
      private bool Combo_atualizacaoservidorid_Enabled ;
      private bool Combo_atualizacaoservidorid_Hasdescription ;
      private bool Combo_atualizacaoservidorid_Includeaddnewoption ;
      private bool Combo_atualizacaoservidorid_Includeonlyselectedoption ;
      private bool Combo_atualizacaoservidorid_Includeselectalloption ;
      private bool Combo_atualizacaoservidorid_Isgriditem ;
      private bool Combo_atualizacaoservidorid_Visible ;
      private bool Combo_atualizacaoversaoid_Allowmultipleselection ;
      private bool Combo_atualizacaoversaoid_Emptyitem ;
      private bool Combo_atualizacaoversaoid_Enabled ;
      private bool Combo_atualizacaoversaoid_Hasdescription ;
      private bool Combo_atualizacaoversaoid_Includeaddnewoption ;
      private bool Combo_atualizacaoversaoid_Includeonlyselectedoption ;
      private bool Combo_atualizacaoversaoid_Includeselectalloption ;
      private bool Combo_atualizacaoversaoid_Isgriditem ;
      private bool Combo_atualizacaoversaoid_Visible ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      /// <summary>
      /// Reset to false at the start of INITTRN, and the full-request mode and id read depends on
      /// it.
      /// </summary>
      private bool entryPointCalled ;
      private bool returnInSub ;
      /// <summary>
      /// Remembers whether JS output was on before INITTRN disabled it for SPA requests.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Cleared in INITTRN; when true, Process marks the event handled but skips the button
      /// handler.
      /// </summary>
      private bool wbErr ;
      private string A12AtualizacaoMensagemErro ;
      private string A37AtualizacaoVersaoCodigo ;
      private string A48AtualizacaoServidorNome ;
      private string AV11ComboSelectedValue ;
      private string AV12ComboSelectedText ;
      private string AV13Combo_DataJson ;
      /// <summary>
      /// Comes from execute or the AtualizacaoId request parameter and goes to the vATUALIZACAOID
      /// hidden field.
      /// </summary>
      private long AV7AtualizacaoId ;
      private string ClassString ;
      private string Combo_atualizacaoservidorid_Addnewoptiontext ;
      private string Combo_atualizacaoservidorid_Caption ;
      private string Combo_atualizacaoservidorid_Class ;
      private string Combo_atualizacaoservidorid_Cls ;
      private string Combo_atualizacaoservidorid_Datalistfixedvalues ;
      private string Combo_atualizacaoservidorid_Datalistproc ;
      private string Combo_atualizacaoservidorid_Datalistprocparametersprefix ;
      private string Combo_atualizacaoservidorid_Datalisttype ;
      private string Combo_atualizacaoservidorid_Ddointernalname ;
      private string Combo_atualizacaoservidorid_Dropdownoptionstype ;
      private string Combo_atualizacaoservidorid_Emptyitemtext ;
      private string Combo_atualizacaoservidorid_Gamoauthtoken ;
      private string Combo_atualizacaoservidorid_Htmltemplate ;
      private string Combo_atualizacaoservidorid_Icon ;
      private string Combo_atualizacaoservidorid_Icontype ;
      private string Combo_atualizacaoservidorid_Loadingdata ;
      private string Combo_atualizacaoservidorid_Multiplevaluesseparator ;
      private string Combo_atualizacaoservidorid_Multiplevaluestype ;
      private string Combo_atualizacaoservidorid_Noresultsfound ;
      private string Combo_atualizacaoservidorid_Objectcall ;
      private string Combo_atualizacaoservidorid_Onlyselectedvalues ;
      private string Combo_atualizacaoservidorid_Remoteservicesparameters ;
      private string Combo_atualizacaoservidorid_Selectalltext ;
      private string Combo_atualizacaoservidorid_Selectedtext_get ;
      private string Combo_atualizacaoservidorid_Selectedtext_set ;
      private string Combo_atualizacaoservidorid_Selectedvalue_get ;
      private string Combo_atualizacaoservidorid_Selectedvalue_set ;
      private string Combo_atualizacaoservidorid_Titlecontrolalign ;
      private string Combo_atualizacaoservidorid_Titlecontrolidtoreplace ;
      private string Combo_atualizacaoservidorid_Tooltip ;
      private string Combo_atualizacaoversaoid_Addnewoptiontext ;
      private string Combo_atualizacaoversaoid_Caption ;
      private string Combo_atualizacaoversaoid_Class ;
      private string Combo_atualizacaoversaoid_Cls ;
      private string Combo_atualizacaoversaoid_Datalistfixedvalues ;
      private string Combo_atualizacaoversaoid_Datalistproc ;
      private string Combo_atualizacaoversaoid_Datalistprocparametersprefix ;
      private string Combo_atualizacaoversaoid_Datalisttype ;
      private string Combo_atualizacaoversaoid_Ddointernalname ;
      private string Combo_atualizacaoversaoid_Dropdownoptionstype ;
      private string Combo_atualizacaoversaoid_Emptyitemtext ;
      private string Combo_atualizacaoversaoid_Gamoauthtoken ;
      private string Combo_atualizacaoversaoid_Htmltemplate ;
      private string Combo_atualizacaoversaoid_Icon ;
      private string Combo_atualizacaoversaoid_Icontype ;
      private string Combo_atualizacaoversaoid_Loadingdata ;
      private string Combo_atualizacaoversaoid_Multiplevaluesseparator ;
      private string Combo_atualizacaoversaoid_Multiplevaluestype ;
      private string Combo_atualizacaoversaoid_Noresultsfound ;
      private string Combo_atualizacaoversaoid_Objectcall ;
      private string Combo_atualizacaoversaoid_Onlyselectedvalues ;
      private string Combo_atualizacaoversaoid_Remoteservicesparameters ;
      private string Combo_atualizacaoversaoid_Selectalltext ;
      private string Combo_atualizacaoversaoid_Selectedtext_get ;
      private string Combo_atualizacaoversaoid_Selectedtext_set ;
      private string Combo_atualizacaoversaoid_Selectedvalue_get ;
      private string Combo_atualizacaoversaoid_Selectedvalue_set ;
      private string Combo_atualizacaoversaoid_Titlecontrolalign ;
      private string Combo_atualizacaoversaoid_Titlecontrolidtoreplace ;
      private string Combo_atualizacaoversaoid_Tooltip ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Height ;
      private string Dvpanel_tableattributes_Iconposition ;
      private string Dvpanel_tableattributes_Internalname ;
      private string Combo_atualizacaoversaoid_Internalname ;
      private string Combo_atualizacaoservidorid_Internalname ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Width ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      /// <summary>
      /// The decrypted session key that keys the footer hash.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char2 ;
      /// <summary>
      /// Taken from the first request parameter on full requests and sent back in the Mode hidden
      /// field and in the hash.
      /// </summary>
      private string Gx_mode ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private string StyleString ;
      private string TempTags ;
      private string Z12AtualizacaoMensagemErro ;
      private string Z37AtualizacaoVersaoCodigo ;
      private string Z48AtualizacaoServidorNome ;
      private string bodyStyle ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string cmbAtualizacaoEtapa_Internalname ;
      private string cmbAtualizacaoEtapa_Jsonclick ;
      private string cmbAtualizacaoSituacao_Internalname ;
      private string cmbAtualizacaoSituacao_Jsonclick ;
      private string divLayoutmaintable_Internalname ;
      private string divTableattributes_Internalname ;
      private string divTablemain_Internalname ;
      private string edtAtualizacaoDataHoraFim_Internalname ;
      private string edtAtualizacaoDataHoraFim_Jsonclick ;
      private string edtAtualizacaoDataHoraInicio_Internalname ;
      private string edtAtualizacaoDataHoraInicio_Jsonclick ;
      private string edtAtualizacaoId_Internalname ;
      private string edtAtualizacaoId_Jsonclick ;
      private string edtAtualizacaoMensagemErro_Internalname ;
      private string edtAtualizacaoMensagemErro_Jsonclick ;
      private string edtAtualizacaoServidorCodigo_Internalname ;
      private string edtAtualizacaoServidorCodigo_Jsonclick ;
      private string edtAtualizacaoServidorId_Internalname ;
      private string edtAtualizacaoServidorId_Jsonclick ;
      private string edtAtualizacaoVersaoDataHora_Internalname ;
      private string edtAtualizacaoVersaoDataHora_Jsonclick ;
      private string edtAtualizacaoVersaoId_Internalname ;
      private string edtAtualizacaoVersaoId_Jsonclick ;
      private string edtavComboatualizacaoservidorid_Internalname ;
      private string edtavComboatualizacaoservidorid_Jsonclick ;
      private string edtavComboatualizacaoversaoid_Internalname ;
      private string edtavComboatualizacaoversaoid_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      /// <summary>
      /// Holds the decrypted form of the first parameter while INITTRN dispatches on it.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The undecrypted first parameter, restored for normal page requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblTextblockatualizacaoservidorid_Jsonclick ;
      private string lblTextblockatualizacaoversaoid_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// The posted _EventName that Process compares with ENTER and DELETE.
      /// </summary>
      private string sEvt ;
      private string sEvtType ;
      private string sMode5 ;
      private string sPrefix ;
      private string scmdbuf ;
      private string wcpOGx_mode ;
      /// <summary>
      /// Options for the server combo, passed to the control and serialized into a hidden field.
      /// </summary>
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV16AtualizacaoServidorId_Data ;
      /// <summary>
      /// Options for the version combo, passed to the control and serialized into a hidden field.
      /// </summary>
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV9AtualizacaoVersaoId_Data ;
      private GXCombobox cmbAtualizacaoEtapa ;
      private GXCombobox cmbAtualizacaoSituacao ;
      /// <summary>
      /// Rebuilt on every footer write so that the hash covers only the salt, the id and the mode.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucCombo_atualizacaoservidorid ;
      private GXUserControl ucCombo_atualizacaoversaoid ;
      private GXUserControl ucDvpanel_tableattributes ;
      /// <summary>
      /// Opened by RenderHtmlOpenForm before Draw writes into it.
      /// </summary>
      private GXWebForm Form ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV10DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV8WWPContext ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The "Default" data store that both constructors take from the context.
      /// </summary>
      private IGxDataStore dsDefault ;
      private DateTime[] T000416_A9AtualizacaoVersaoDataHora ;
      private DateTime[] T00042_A31AtualizacaoDataHoraInicio ;
      private DateTime[] T00042_A32AtualizacaoDataHoraFim ;
      private DateTime[] T00043_A31AtualizacaoDataHoraInicio ;
      private DateTime[] T00043_A32AtualizacaoDataHoraFim ;
      private DateTime[] T00044_A9AtualizacaoVersaoDataHora ;
      private DateTime[] T00046_A31AtualizacaoDataHoraInicio ;
      private DateTime[] T00046_A32AtualizacaoDataHoraFim ;
      private DateTime[] T00046_A9AtualizacaoVersaoDataHora ;
      private DateTime[] T00047_A9AtualizacaoVersaoDataHora ;
      private Guid[] T000417_A47AtualizacaoServidorCodigo ;
      private Guid[] T00045_A47AtualizacaoServidorCodigo ;
      private Guid[] T00046_A47AtualizacaoServidorCodigo ;
      private Guid[] T00048_A47AtualizacaoServidorCodigo ;
      private long[] T000410_A15AtualizacaoId ;
      private long[] T000411_A15AtualizacaoId ;
      private long[] T000413_A15AtualizacaoId ;
      private long[] T000418_A15AtualizacaoId ;
      private long[] T00042_A15AtualizacaoId ;
      private long[] T00042_A21AtualizacaoVersaoId ;
      private long[] T00042_A22AtualizacaoServidorId ;
      private long[] T00043_A15AtualizacaoId ;
      private long[] T00043_A21AtualizacaoVersaoId ;
      private long[] T00043_A22AtualizacaoServidorId ;
      private long[] T00046_A15AtualizacaoId ;
      private long[] T00046_A21AtualizacaoVersaoId ;
      private long[] T00046_A22AtualizacaoServidorId ;
      private long[] T00049_A15AtualizacaoId ;
      private short[] T00042_A10AtualizacaoSituacao ;
      private short[] T00042_A11AtualizacaoEtapa ;
      private short[] T00043_A10AtualizacaoSituacao ;
      private short[] T00043_A11AtualizacaoEtapa ;
      private short[] T00046_A10AtualizacaoSituacao ;
      private short[] T00046_A11AtualizacaoEtapa ;
      private string[] T000416_A37AtualizacaoVersaoCodigo ;
      private string[] T000417_A48AtualizacaoServidorNome ;
      private string[] T00042_A12AtualizacaoMensagemErro ;
      private string[] T00043_A12AtualizacaoMensagemErro ;
      private string[] T00044_A37AtualizacaoVersaoCodigo ;
      private string[] T00045_A48AtualizacaoServidorNome ;
      private string[] T00046_A12AtualizacaoMensagemErro ;
      private string[] T00046_A37AtualizacaoVersaoCodigo ;
      private string[] T00046_A48AtualizacaoServidorNome ;
      private string[] T00047_A37AtualizacaoVersaoCodigo ;
      private string[] T00048_A48AtualizacaoServidorNome ;
   }

}
