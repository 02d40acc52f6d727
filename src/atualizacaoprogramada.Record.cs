/*
 * Runs the web form that edits one scheduled update, which refers to a client, a server and a
 * version. webExecute sets the page up and calls UserMain, which dispatches a posted ENTER or
 * CANCEL. btn_enter checks the three references, writes through Insert089, Update089 or Delete089,
 * and then commits and runs E12082 or rolls back. The A fields hold the current values and the Z
 * fields hold the values the form was drawn with. RenderHtml echoes the Z fields as hidden fields
 * so that CheckOptimisticConcurrency089 can compare them with the stored row on the next post.
 * Draw sets what each mode allows, and send_integrity_footer_hashes writes the signed id and the
 * form hash that a post is checked against.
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
namespace GeneXus.Programs {
   public partial class atualizacaoprogramada : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// createObjects and initialize run before INITENV and INITTRN, so the objects and fields
      /// exist before the transaction setup.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // Ajax calls skip the event dispatch and the rendering here; only a full page request
         // goes on.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // When the request ends in a redirect, such as the one CANCEL sets up, nothing is
            // drawn.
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
      /// Reads the request (a post, or the record of the URL), then runs the posted event: ENTER
      /// confirms the mode's work, CANCEL goes back to the page as the URL gives it.
      /// </summary>
      protected void UserMain( )
      {
         // Runs on every request, GET or POST, before any event is looked at.
         standaloneStartupServer( ) ;
         if ( ( GxWebError == 0 ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The client posts the name of the pressed button's event in _EventName.
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
            {
               context.wbHandled = 1;
               // AnyError may already be set by the startup step; ENTER then writes nothing.
               if ( AnyError == 0 )
               {
                  btn_enter( ) ;
               }
            }
            else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
            {
               context.wbHandled = 1;
               // Sends the browser back to this page with the current mode and the URL's record id
               // as the Mode and AtualizacaoProgramadaId parameters, so unsaved edits are dropped.
               context.wjLoc = formatLink("atualizacaoprogramada.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.LTrimStr(AV7AtualizacaoProgramadaId,18,0))}, new string[] {"Mode","AtualizacaoProgramadaId"}) ;
            }
         }
      }

      /// <summary>
      /// Start event: loads all three combos. The three load routines share AV11ComboSelectedValue,
      /// AV12ComboSelectedText and GXt_char2, so each copies its results out before the next call
      /// overwrites them.
      /// </summary>
      protected void E11082( )
      {
         /* Start Routine */
         returnInSub = false;
         // Client, server and version are chosen in their combos, loaded through
         // AtualizacaoProgramadaLoadDVCombo; the combos' variables stay off the page.
         edtavComboatualizacaoprogramadaclienteid_Visible = 0;
         AssignProp("", false, edtavComboatualizacaoprogramadaclienteid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComboatualizacaoprogramadaclienteid_Visible), 5, 0), true);
         edtavComboatualizacaoprogramadaservidorid_Visible = 0;
         AssignProp("", false, edtavComboatualizacaoprogramadaservidorid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComboatualizacaoprogramadaservidorid_Visible), 5, 0), true);
         edtavComboatualizacaoprogramadaversaoid_Visible = 0;
         AssignProp("", false, edtavComboatualizacaoprogramadaversaoid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComboatualizacaoprogramadaversaoid_Visible), 5, 0), true);
         /* Execute user subroutine: 'LOADCOMBOATUALIZACAOPROGRAMADACLIENTEID' */
         S112 ();
         /* Execute user subroutine: 'LOADCOMBOATUALIZACAOPROGRAMADASERVIDORID' */
         S122 ();
         /* Execute user subroutine: 'LOADCOMBOATUALIZACAOPROGRAMADAVERSAOID' */
         S132 ();
      }

      protected void S112( )
      {
         /* 'LOADCOMBOATUALIZACAOPROGRAMADACLIENTEID' Routine */
         returnInSub = false;
         // IsDynamicCall is false, and the mode and record id are passed, so in UPD, DSP or DLT
         // mode the procedure also returns the record's stored client.
         new atualizacaoprogramadaloaddvcombo(context ).execute(  "AtualizacaoProgramadaClienteId",  Gx_mode,  false,  AV7AtualizacaoProgramadaId, out  AV11ComboSelectedValue, out  AV12ComboSelectedText, out  GXt_char2) ;
         AV13Combo_DataJson = GXt_char2;
         // Fills the option collection that RenderHtml hands to the combo control as
         // DropDownOptionsData.
         AV9AtualizacaoProgramadaClienteId_Data.FromJSonString(AV13Combo_DataJson, null);
         Combo_atualizacaoprogramadaclienteid_Selectedvalue_set = AV11ComboSelectedValue;
         Combo_atualizacaoprogramadaclienteid_Selectedtext_set = AV12ComboSelectedText;
         // Turns the selected id text into the combo variable; for example, "42" gives 42.
         AV14ComboAtualizacaoProgramadaClienteId = (long)(Math.Round(NumberUtil.Val( AV11ComboSelectedValue, "."), 18, MidpointRounding.ToEven));
      }

      protected void S122( )
      {
         /* 'LOADCOMBOATUALIZACAOPROGRAMADASERVIDORID' Routine */
         returnInSub = false;
         // Same steps as S112, for the server combo; the selection goes to the servidor fields.
         new atualizacaoprogramadaloaddvcombo(context ).execute(  "AtualizacaoProgramadaServidorId",  Gx_mode,  false,  AV7AtualizacaoProgramadaId, out  AV11ComboSelectedValue, out  AV12ComboSelectedText, out  GXt_char2) ;
         AV13Combo_DataJson = GXt_char2;
         AV16AtualizacaoProgramadaServidorId_Data.FromJSonString(AV13Combo_DataJson, null);
         Combo_atualizacaoprogramadaservidorid_Selectedvalue_set = AV11ComboSelectedValue;
         Combo_atualizacaoprogramadaservidorid_Selectedtext_set = AV12ComboSelectedText;
         AV17ComboAtualizacaoProgramadaServidorId = (long)(Math.Round(NumberUtil.Val( AV11ComboSelectedValue, "."), 18, MidpointRounding.ToEven));
      }

      protected void S132( )
      {
         /* 'LOADCOMBOATUALIZACAOPROGRAMADAVERSAOID' Routine */
         returnInSub = false;
         // Same steps as S112, for the version combo; the selection goes to the versao fields.
         new atualizacaoprogramadaloaddvcombo(context ).execute(  "AtualizacaoProgramadaVersaoId",  Gx_mode,  false,  AV7AtualizacaoProgramadaId, out  AV11ComboSelectedValue, out  AV12ComboSelectedText, out  GXt_char2) ;
         AV13Combo_DataJson = GXt_char2;
         AV19AtualizacaoProgramadaVersaoId_Data.FromJSonString(AV13Combo_DataJson, null);
         Combo_atualizacaoprogramadaversaoid_Selectedvalue_set = AV11ComboSelectedValue;
         Combo_atualizacaoprogramadaversaoid_Selectedtext_set = AV12ComboSelectedText;
         AV20ComboAtualizacaoProgramadaVersaoId = (long)(Math.Round(NumberUtil.Val( AV11ComboSelectedValue, "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// After Trn: the page stays on the saved record (an insert goes on as its update), with the
      /// values and descriptions as now stored; after a delete it is ready for a new insert.
      /// </summary>
      protected void E12082( )
      {
         /* After Trn Routine */
         if ( IsDlt( ) )
         {
            // After a delete, the page switches to insert mode with id 0 and empty fields, so the
            // next confirm inserts a new record.
            Gx_mode = "INS";
            AV7AtualizacaoProgramadaId = 0;
            InitAll089( ) ;
         }
         else
         {
            Gx_mode = "UPD";
            // After an insert, A60 holds the key that Insert089 read back. Copying it into AV7
            // makes the page and its hash refer to the saved record. getByPrimaryKey then reloads
            // the stored values and resets the Z fields to them, so a following update is compared
            // against this saved state.
            AV7AtualizacaoProgramadaId = A60AtualizacaoProgramadaId;
            getByPrimaryKey( ) ;
         }
         // Sends the new mode to the client so the next post runs in that mode.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void assign_properties_default( )
      {
         /* The user controls keep the properties initialize_properties gave them. */
      }

      protected void standaloneNotModal( )
      {
         /* Nothing of this page depends on the request alone: every setting depends on the mode. */
      }

      /// <summary>
      /// A record id given in the URL is the record the page works on.
      /// </summary>
      protected void standaloneModal( )
      {
         // An id of 0 means the URL named no record, as for an insert; A60 then keeps its own
         // value.
         if ( ! (0==AV7AtualizacaoProgramadaId) )
         {
            A60AtualizacaoProgramadaId = AV7AtualizacaoProgramadaId;
            AssignAttri("", false, "A60AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(A60AtualizacaoProgramadaId), 18, 0));
         }
      }

      protected void getEqualNoModal( )
      {
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Hides both the confirm and delete buttons; RenderHtml draws the confirm button only while
      /// it is visible.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_enter_Visible = 0;
         AssignProp("", false, bttBtntrn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Visible), 5, 0), true);
         bttBtntrn_delete_Visible = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Visible), 5, 0), true);
      }

      /// <summary>
      /// Reads the row for A60 through cursor 1. On a hit it copies every column into both the A
      /// and Z fields, so the Z fields become the baseline for the concurrency check. RcdFound9
      /// records whether the row was found (1) or not (0).
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00083 */
         pr_default.execute(1, new Object[] {A60AtualizacaoProgramadaId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound9 = 1;
            A60AtualizacaoProgramadaId = T00083_A60AtualizacaoProgramadaId[0];
            A65AtualizacaoProgramadaAgendamento = T00083_A65AtualizacaoProgramadaAgendamento[0];
            A62AtualizacaoProgramadaServidorId = T00083_A62AtualizacaoProgramadaServidorId[0];
            A63AtualizacaoProgramadaVersaoId = T00083_A63AtualizacaoProgramadaVersaoId[0];
            A66AtualizacaoProgramadaClienteId = T00083_A66AtualizacaoProgramadaClienteId[0];
            Z60AtualizacaoProgramadaId = A60AtualizacaoProgramadaId;
            Z65AtualizacaoProgramadaAgendamento = A65AtualizacaoProgramadaAgendamento;
            Z62AtualizacaoProgramadaServidorId = A62AtualizacaoProgramadaServidorId;
            Z63AtualizacaoProgramadaVersaoId = A63AtualizacaoProgramadaVersaoId;
            Z66AtualizacaoProgramadaClienteId = A66AtualizacaoProgramadaClienteId;
            // The descriptions are read only when the record itself was found.
            Load089( ) ;
         }
         else
         {
            RcdFound9 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// The descriptions of the loaded record: its client's name, its server's name and code and
      /// its version's code.
      /// </summary>
      protected void Load089( )
      {
         /* Using cursor T00087 */
         pr_default.execute(5, new Object[] {A60AtualizacaoProgramadaId});
         // If no row comes back, the description fields keep whatever values they already had.
         if ( (pr_default.getStatus(5) != 101) )
         {
            A67AtualizacaoProgramadaClienteNome = T00087_A67AtualizacaoProgramadaClienteNome[0];
            A68AtualizacaoProgramadaServidorNome = T00087_A68AtualizacaoProgramadaServidorNome[0];
            A70AtualizacaoProgramadaServidorCodigo = T00087_A70AtualizacaoProgramadaServidorCodigo[0];
            A69AtualizacaoProgramadaVersaoCodigo = T00087_A69AtualizacaoProgramadaVersaoCodigo[0];
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Nothing refers to a scheduled update, so a loaded record can always be deleted: the
      /// confirmation only marks the form as confirmed.
      /// </summary>
      protected void CONFIRM_080( )
      {
         // RenderHtml posts IsConfirmed back as a hidden field.
         IsConfirmed = 1;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
      }

      /// <summary>
      /// Confirms by mode: insert and update check the client, server and version first. The work
      /// is committed only when nothing failed, and rolled back otherwise.
      /// </summary>
      protected void btn_enter( )
      {
         // Only insert and update check the references; a delete goes straight to Delete089, which
         // runs the concurrency check first.
         if ( IsIns( ) )
         {
            CheckExtendedTable089( ) ;
            if ( AnyError == 0 )
            {
               Insert089( ) ;
            }
         }
         else if ( IsUpd( ) )
         {
            CheckExtendedTable089( ) ;
            if ( AnyError == 0 )
            {
               Update089( ) ;
            }
         }
         else if ( IsDlt( ) )
         {
            Delete089( ) ;
         }
         else
         {
            // Any other mode returns with no commit, no rollback, no message and no After Trn.
            return  ;
         }
         // AnyError collects failures from the reference checks and the concurrency check. On
         // success the work is committed first, then the message is queued, then After Trn reloads
         // the page state.
         if ( AnyError == 0 )
         {
            context.CommitDataStores("atualizacaoprogramada",pr_default);
            GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            /* Execute user event: After Trn */
            E12082 ();
         }
         else
         {
            // Undoes anything written during this confirm, such as an insert made before a later
            // failure.
            context.RollbackDataStores("atualizacaoprogramada",pr_default);
         }
      }

      /// <summary>
      /// Each of the three lookups runs even after an earlier one fails, so all missing references
      /// are reported on one post. Each failure moves the focus to its own field, so with several
      /// failures the last one wins; for example, a missing client and a missing version leave the
      /// focus on the version.
      /// </summary>
      protected void CheckExtendedTable089( )
      {
         /* Using cursor T00086 */
         pr_default.execute(4, new Object[] {A66AtualizacaoProgramadaClienteId});
         // Status 101 means no client has this id. The message is tied to the field through the
         // name ATUALIZACAOPROGRAMADACLIENTEID.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Cliente'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADACLIENTEID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoProgramadaClienteId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A67AtualizacaoProgramadaClienteNome = T00086_A67AtualizacaoProgramadaClienteNome[0];
         pr_default.close(4);
         /* Using cursor T00084 */
         pr_default.execute(2, new Object[] {A62AtualizacaoProgramadaServidorId});
         // Same check for the server; a found row also supplies the server's name and code.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADASERVIDORID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoProgramadaServidorId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A68AtualizacaoProgramadaServidorNome = T00084_A68AtualizacaoProgramadaServidorNome[0];
         A70AtualizacaoProgramadaServidorCodigo = T00084_A70AtualizacaoProgramadaServidorCodigo[0];
         pr_default.close(2);
         /* Using cursor T00085 */
         pr_default.execute(3, new Object[] {A63AtualizacaoProgramadaVersaoId});
         // Same check for the version; a found row supplies the version's code.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Versao'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADAVERSAOID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoProgramadaVersaoId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A69AtualizacaoProgramadaVersaoCodigo = T00085_A69AtualizacaoProgramadaVersaoCodigo[0];
         pr_default.close(3);
      }

      /// <summary>
      /// Inserts the record; the database gives its key, read back into A60.
      /// </summary>
      protected void Insert089( )
      {
         /* Using cursor T000814 */
         pr_default.execute(12, new Object[] {A65AtualizacaoProgramadaAgendamento, A62AtualizacaoProgramadaServidorId, A63AtualizacaoProgramadaVersaoId, A66AtualizacaoProgramadaClienteId});
         /* Retrieving last key number assigned */
         /* Using cursor T000815 */
         pr_default.execute(13);
         // Cursor 13 returns the last key number assigned. The new id is then sent to the client
         // so the page refers to the saved record.
         A60AtualizacaoProgramadaId = T000815_A60AtualizacaoProgramadaId[0];
         AssignAttri("", false, "A60AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(A60AtualizacaoProgramadaId), 18, 0));
         pr_default.close(13);
         // Stores the message text and code; btn_enter shows them only after the commit succeeds.
         endTrnMsgTxt = context.GetMessage( "GXM_added", "");
         endTrnMsgCod = "SuccessfullyAdded";
      }

      protected void Update089( )
      {
         // Writes only when the stored row still matches the Z fields; otherwise nothing is
         // changed here and btn_enter rolls back.
         CheckOptimisticConcurrency089( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000816 */
            pr_default.execute(14, new Object[] {A65AtualizacaoProgramadaAgendamento, A62AtualizacaoProgramadaServidorId, A63AtualizacaoProgramadaVersaoId, A66AtualizacaoProgramadaClienteId, A60AtualizacaoProgramadaId});
            endTrnMsgTxt = context.GetMessage( "GXM_updated", "");
            endTrnMsgCod = "SuccessfullyUpdated";
         }
      }

      protected void Delete089( )
      {
         // The same check guards the delete, so a record changed or removed since the form was
         // drawn is not deleted.
         CheckOptimisticConcurrency089( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000817 */
            pr_default.execute(15, new Object[] {A60AtualizacaoProgramadaId});
            endTrnMsgTxt = context.GetMessage( "GXM_deleted", "");
            endTrnMsgCod = "SuccessfullyDeleted";
         }
      }

      /// <summary>
      /// Locks the stored record and compares it with the values the form was drawn with (the Z
      /// fields): a record changed or removed since then is not overwritten.
      /// </summary>
      protected void CheckOptimisticConcurrency089( )
      {
         /* Using cursor T00082 */
         pr_default.execute(0, new Object[] {A60AtualizacaoProgramadaId});
         // Status 103 is the case reported as RecordIsLocked: the row could not be locked. The
         // method stops before comparing any values.
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_locked", ""), "RecordIsLocked", 1, "");
            AnyError = 1;
            return  ;
         }
         // Fails if the row is gone (101) or if any of the four data columns differs from its Z
         // value. For example, if Z62 is 3 but the stored server is now 5, the save is refused as
         // RecordWasChanged. The id is not compared, since it is the key used to read the row.
         if ( (pr_default.getStatus(0) == 101) || ( Z65AtualizacaoProgramadaAgendamento != T00082_A65AtualizacaoProgramadaAgendamento[0] ) || ( Z62AtualizacaoProgramadaServidorId != T00082_A62AtualizacaoProgramadaServidorId[0] ) || ( Z63AtualizacaoProgramadaVersaoId != T00082_A63AtualizacaoProgramadaVersaoId[0] ) || ( Z66AtualizacaoProgramadaClienteId != T00082_A66AtualizacaoProgramadaClienteId[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_changed", ""), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
         pr_default.close(0);
      }

      protected void InitAll089( )
      {
         // Clears every A and Z field to its type's empty value (0, "", DateTime.MinValue,
         // Guid.Empty), so neither the next insert nor its Z baseline keeps data from the deleted
         // record.
         A60AtualizacaoProgramadaId = 0;
         A65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
         A62AtualizacaoProgramadaServidorId = 0;
         A63AtualizacaoProgramadaVersaoId = 0;
         A66AtualizacaoProgramadaClienteId = 0;
         A67AtualizacaoProgramadaClienteNome = "";
         A68AtualizacaoProgramadaServidorNome = "";
         A70AtualizacaoProgramadaServidorCodigo = Guid.Empty;
         A69AtualizacaoProgramadaVersaoCodigo = "";
         Z60AtualizacaoProgramadaId = 0;
         Z65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
         Z62AtualizacaoProgramadaServidorId = 0;
         Z63AtualizacaoProgramadaVersaoId = 0;
         Z66AtualizacaoProgramadaClienteId = 0;
      }

      /// <summary>
      /// Client lookup called over HTTP (gxajaxExecAct_gxLoad_9): answers the client's name.
      /// </summary>
      protected void gxLoad_9( long A66AtualizacaoProgramadaClienteId )
      {
         /* Using cursor T00088 */
         pr_default.execute(6, new Object[] {A66AtualizacaoProgramadaClienteId});
         // A missing client still adds the error, but the values are sent to the client anyway.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Cliente'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADACLIENTEID");
            AnyError = 1;
         }
         A67AtualizacaoProgramadaClienteNome = T00088_A67AtualizacaoProgramadaClienteNome[0];
         AssignAttri("", false, "A67AtualizacaoProgramadaClienteNome", A67AtualizacaoProgramadaClienteNome);
         pr_default.close(6);
         // Sends the attributes assigned above back as this call's answer.
         SendAjaxValues( ) ;
      }

      /// <summary>
      /// Server lookup called over HTTP (gxajaxExecAct_gxLoad_7): answers the server's name and code.
      /// </summary>
      protected void gxLoad_7( long A62AtualizacaoProgramadaServidorId )
      {
         /* Using cursor T00089 */
         pr_default.execute(7, new Object[] {A62AtualizacaoProgramadaServidorId});
         // A missing server adds the error; the name and code are still assigned and sent.
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADASERVIDORID");
            AnyError = 1;
         }
         A68AtualizacaoProgramadaServidorNome = T00089_A68AtualizacaoProgramadaServidorNome[0];
         A70AtualizacaoProgramadaServidorCodigo = T00089_A70AtualizacaoProgramadaServidorCodigo[0];
         AssignAttri("", false, "A68AtualizacaoProgramadaServidorNome", A68AtualizacaoProgramadaServidorNome);
         AssignAttri("", false, "A70AtualizacaoProgramadaServidorCodigo", A70AtualizacaoProgramadaServidorCodigo.ToString());
         pr_default.close(7);
         SendAjaxValues( ) ;
      }

      /// <summary>
      /// Version lookup called over HTTP (gxajaxExecAct_gxLoad_8): answers the version's code.
      /// </summary>
      protected void gxLoad_8( long A63AtualizacaoProgramadaVersaoId )
      {
         /* Using cursor T000810 */
         pr_default.execute(8, new Object[] {A63AtualizacaoProgramadaVersaoId});
         // A missing version adds the error; the code is still assigned and sent.
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("Não existe 'Atualizacao Programada Versao'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADAVERSAOID");
            AnyError = 1;
         }
         A69AtualizacaoProgramadaVersaoCodigo = T000810_A69AtualizacaoProgramadaVersaoCodigo[0];
         AssignAttri("", false, "A69AtualizacaoProgramadaVersaoCodigo", A69AtualizacaoProgramadaVersaoCodigo);
         pr_default.close(8);
         SendAjaxValues( ) ;
      }

      /// <summary>
      /// Full-Ajax path: the same event dispatch as a page request, then only Draw and new hashes,
      /// with no HTML rendering. The next post can still be checked against the new hashes.
      /// </summary>
      public void UserMainFullajax( )
      {
         UserMain( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// Recomputes what the mode allows and re-sends the integrity fields, without running any
      /// event.
      /// </summary>
      public void Refresh( )
      {
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
      }

      /// <summary>
      /// The combo and id validators only run dynload_actions and send no values of their own.
      /// </summary>
      public void Validv_Comboatualizacaoprogramadaclienteid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Comboatualizacaoprogramadaservidorid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Comboatualizacaoprogramadaversaoid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Atualizacaoprogramadaid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      /// <summary>
      /// Sets what the mode allows: client, server, version and schedule time on insert and update,
      /// the confirm button in every mode but display.
      /// </summary>
      protected void Draw( )
      {
         // In DLT and DSP modes all four fields are read-only; the confirm button is off only in
         // DSP. For example, in DLT mode the fields are locked but Confirmar still deletes.
         edtAtualizacaoProgramadaClienteId_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtAtualizacaoProgramadaServidorId_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtAtualizacaoProgramadaVersaoId_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         edtAtualizacaoProgramadaAgendamento_Enabled = ((IsIns( ) || IsUpd( )) ? 1 : 0);
         bttBtntrn_enter_Enabled = (IsDsp( ) ? 0 : 1);
      }

      protected void RenderHtml( )
      {
         // Uses the enabled flags that Draw set; Draw must run first, as webExecute does.
         RenderHtmlOpenForm( Form) ;
         ucDvpanel_tableattributes.SetProperty("Title", Dvpanel_tableattributes_Title);
         ucDvpanel_tableattributes.SetProperty("Cls", Dvpanel_tableattributes_Cls);
         ucDvpanel_tableattributes.Render(context, "dvpanel", Dvpanel_tableattributes_Internalname, "DVPANEL_TABLEATTRIBUTESContainer");
         // The id field uses its own enabled flag, which is set outside Draw.
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoProgramadaId_Internalname, "Id", StringUtil.LTrim( StringUtil.NToC( (decimal)(A60AtualizacaoProgramadaId), 18, 0, ".", "")), 18, edtAtualizacaoProgramadaId_Enabled);
         // Client, server and version are chosen in their combos, which post the chosen id as the
         // attribute; each has its looked-up description beside it, read-only, posted back under
         // the name standaloneStartupServer reads.
         ucCombo_atualizacaoprogramadaclienteid.SetProperty("Caption", "Cliente");
         // Each combo is enabled exactly when Draw enabled the matching id field.
         ucCombo_atualizacaoprogramadaclienteid.SetProperty("Enabled", (edtAtualizacaoProgramadaClienteId_Enabled!=0));
         // An id of 0 is sent as an empty selection rather than "0", so a new record shows no
         // client chosen.
         ucCombo_atualizacaoprogramadaclienteid.SetProperty("SelectedValue_set", ((0==A66AtualizacaoProgramadaClienteId) ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A66AtualizacaoProgramadaClienteId), 18, 0, ".", ""))));
         ucCombo_atualizacaoprogramadaclienteid.SetProperty("DropDownOptionsData", AV9AtualizacaoProgramadaClienteId_Data);
         ucCombo_atualizacaoprogramadaclienteid.Render(context, "Combo", Combo_atualizacaoprogramadaclienteid_Internalname, "COMBO_ATUALIZACAOPROGRAMADACLIENTEIDContainer");
         GxWebStd.gx_single_line_edit( context, "ATUALIZACAOPROGRAMADACLIENTENOME", "Nome do cliente", A67AtualizacaoProgramadaClienteNome, 90, 0);
         ucCombo_atualizacaoprogramadaservidorid.SetProperty("Caption", "Servidor");
         ucCombo_atualizacaoprogramadaservidorid.SetProperty("Enabled", (edtAtualizacaoProgramadaServidorId_Enabled!=0));
         ucCombo_atualizacaoprogramadaservidorid.SetProperty("SelectedValue_set", ((0==A62AtualizacaoProgramadaServidorId) ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A62AtualizacaoProgramadaServidorId), 18, 0, ".", ""))));
         ucCombo_atualizacaoprogramadaservidorid.SetProperty("DropDownOptionsData", AV16AtualizacaoProgramadaServidorId_Data);
         ucCombo_atualizacaoprogramadaservidorid.Render(context, "Combo", Combo_atualizacaoprogramadaservidorid_Internalname, "COMBO_ATUALIZACAOPROGRAMADASERVIDORIDContainer");
         GxWebStd.gx_single_line_edit( context, "ATUALIZACAOPROGRAMADASERVIDORNOME", "Nome do servidor", A68AtualizacaoProgramadaServidorNome, 90, 0);
         ucCombo_atualizacaoprogramadaversaoid.SetProperty("Caption", "Versão");
         ucCombo_atualizacaoprogramadaversaoid.SetProperty("Enabled", (edtAtualizacaoProgramadaVersaoId_Enabled!=0));
         ucCombo_atualizacaoprogramadaversaoid.SetProperty("SelectedValue_set", ((0==A63AtualizacaoProgramadaVersaoId) ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A63AtualizacaoProgramadaVersaoId), 18, 0, ".", ""))));
         ucCombo_atualizacaoprogramadaversaoid.SetProperty("DropDownOptionsData", AV19AtualizacaoProgramadaVersaoId_Data);
         ucCombo_atualizacaoprogramadaversaoid.Render(context, "Combo", Combo_atualizacaoprogramadaversaoid_Internalname, "COMBO_ATUALIZACAOPROGRAMADAVERSAOIDContainer");
         GxWebStd.gx_single_line_edit( context, "ATUALIZACAOPROGRAMADAVERSAOCODIGO", "Código da versão", A69AtualizacaoProgramadaVersaoCodigo, 20, 0);
         GxWebStd.gx_single_line_edit( context, edtAtualizacaoProgramadaAgendamento_Internalname, "Agendamento", context.localUtil.TToC( A65AtualizacaoProgramadaAgendamento, 8, 5, 0, 3, "/", ":", " "), 16, edtAtualizacaoProgramadaAgendamento_Enabled);
         ucDvpanel_tableattributes.RenderEnd(context);
         // The confirm button is drawn only while visible; disable_std_buttons hides it.
         if ( bttBtntrn_enter_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, bttBtntrn_enter_Internalname, "Confirmar", "ENTER", bttBtntrn_enter_Enabled);
         }
         // Cancel is always drawn and enabled, in every mode.
         GxWebStd.gx_button_ctrl( context, bttBtntrn_cancel_Internalname, "Cancelar", "CANCEL", 1);
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z60AtualizacaoProgramadaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z60AtualizacaoProgramadaId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z65AtualizacaoProgramadaAgendamento", context.localUtil.TToC( Z65AtualizacaoProgramadaAgendamento, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z62AtualizacaoProgramadaServidorId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z62AtualizacaoProgramadaServidorId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z63AtualizacaoProgramadaVersaoId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63AtualizacaoProgramadaVersaoId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z66AtualizacaoProgramadaClienteId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z66AtualizacaoProgramadaClienteId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ".", "")));
         // The mode travels with the form, so the post is handled in the mode the page was drawn
         // in.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The server code has no visible field, so it is kept in a hidden field.
         GxWebStd.gx_hidden_field( context, "ATUALIZACAOPROGRAMADASERVIDORCODIGO", A70AtualizacaoProgramadaServidorCodigo.ToString());
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
         GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
         send_integrity_footer_hashes( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The record id (hashed variable) with its signed token, and the form's hash over the salt,
      /// the record's key and the mode, keyed by the session's GXKey: what standaloneStartupServer
      /// checks on a post.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The URL's record id goes out in plain form beside its signed token. A post that changes
         // the id no longer matches its token.
         GxWebStd.gx_hidden_field( context, "vATUALIZACAOPROGRAMADAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7AtualizacaoProgramadaId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vATUALIZACAOPROGRAMADAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7AtualizacaoProgramadaId), "ZZZZZZZZZZZZZZZZZ9"), context));
         // GXKey is the session cookie decrypted with the server key, so the form hash is tied to
         // this session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt sets this form's hash apart from that of any other form with the same key and
         // mode.
         forbiddenHiddens.Add("hshsalt", "hshAtualizacaoProgramada");
         // The picture pads the id to 18 characters, right-aligned, so the hashed text for a key
         // has one fixed form.
         forbiddenHiddens.Add("AtualizacaoProgramadaId", context.localUtil.Format( (decimal)(A60AtualizacaoProgramadaId), "ZZZZZZZZZZZZZZZZZ9"));
         // The "@!" picture upper-cases the mode before it is hashed.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // Hashes the salt, key and mode text with GXKey. A post that alters the mode or the
         // record key no longer matches this hash.
         GxWebStd.gx_hidden_field( context, "hsh", GXUtil.GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

   }

}
