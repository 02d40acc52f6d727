/*
 * Runs the edit screen for one Atualizacao row. At start it loads the two lookup combos; it then
 * reads a row by key, checks its fields and its Versao and Servidor references, and inserts,
 * updates or deletes it through pr_default cursors numbered as in atualizacao__default. The
 * methods share the screen fields: Gx_mode holds the mode, the A fields hold current values, the Z
 * fields hold values as read, AnyError collects failures and RcdFound5 records whether the last
 * key lookup hit. A write goes from btn_enter or btn_delete to Insert045, Update045 or Delete045,
 * then EndLevel045 commits or rolls back, and AfterTrn045 runs the After Trn event and sets up the
 * screen for its next mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class atualizacao : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Start event. The version combo loads before the server combo. Both loaders write the same
      /// scratch variables (AV11, AV12, AV13, GXt_char2), so each routine must finish using its
      /// results before the next one overwrites them.
      /// </summary>
      protected void E11042( )
      {
         /* Start Routine */
         returnInSub = false;
         // The version and the server are chosen in their combos; the combo variables stay hidden.
         edtavComboatualizacaoversaoid_Visible = 0;
         // The field holds the server-side value and AssignProp carries it into the page property.
         // Changing the field without this call leaves the page property unchanged; the same pair
         // appears for every control change in this class.
         AssignProp("", false, edtavComboatualizacaoversaoid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComboatualizacaoversaoid_Visible), 5, 0), true);
         edtavComboatualizacaoservidorid_Visible = 0;
         AssignProp("", false, edtavComboatualizacaoservidorid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavComboatualizacaoservidorid_Visible), 5, 0), true);
         /* Execute user subroutine: 'LOADCOMBOATUALIZACAOVERSAOID' */
         S112 ();
         /* Execute user subroutine: 'LOADCOMBOATUALIZACAOSERVIDORID' */
         S122 ();
      }

      /// <summary>
      /// Asks atualizacaoloaddvcombo for the list, selected value and selected text of the version
      /// combo of the current key AV7AtualizacaoId, parses the JSON list into the combo data and
      /// sets the combo's selection. The selected value "42" becomes 42; rounding to 18 decimals
      /// changes nothing, so the cast to long drops any fraction ("42.7" gives 42).
      /// </summary>
      protected void S112( )
      {
         /* 'LOADCOMBOATUALIZACAOVERSAOID' Routine */
         returnInSub = false;
         new atualizacaoloaddvcombo(context ).execute(  "AtualizacaoVersaoId",  Gx_mode,  false,  AV7AtualizacaoId, out  AV11ComboSelectedValue, out  AV12ComboSelectedText, out  GXt_char2) ;
         AV13Combo_DataJson = GXt_char2;
         AV9AtualizacaoVersaoId_Data.FromJSonString(AV13Combo_DataJson, null);
         Combo_atualizacaoversaoid_Selectedvalue_set = AV11ComboSelectedValue;
         Combo_atualizacaoversaoid_Selectedtext_set = AV12ComboSelectedText;
         AV14ComboAtualizacaoVersaoId = (long)(Math.Round(NumberUtil.Val( AV11ComboSelectedValue, "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Same steps as S112 for the server combo, with its own data collection and combo variable.
      /// It overwrites AV11, AV12 and AV13, so S112's results are only still valid in the fields
      /// S112 copied them into.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADCOMBOATUALIZACAOSERVIDORID' Routine */
         returnInSub = false;
         new atualizacaoloaddvcombo(context ).execute(  "AtualizacaoServidorId",  Gx_mode,  false,  AV7AtualizacaoId, out  AV11ComboSelectedValue, out  AV12ComboSelectedText, out  GXt_char2) ;
         AV13Combo_DataJson = GXt_char2;
         AV16AtualizacaoServidorId_Data.FromJSonString(AV13Combo_DataJson, null);
         Combo_atualizacaoservidorid_Selectedvalue_set = AV11ComboSelectedValue;
         Combo_atualizacaoservidorid_Selectedtext_set = AV12ComboSelectedText;
         AV17ComboAtualizacaoServidorId = (long)(Math.Round(NumberUtil.Val( AV11ComboSelectedValue, "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// After Trn event, called from AfterTrn045 once a write has committed.
      /// </summary>
      protected void E12042( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // The page stays on the record just saved, opened for update by its key; after a delete
         // it starts a new record.
         if ( IsDlt( ) )
         {
            Gx_mode = "INS";
            AV7AtualizacaoId = 0;
            // Clears every field to its default so the page shows a blank record; the key 0 marks
            // a record not yet stored.
            InitAll045( ) ;
         }
         else
         {
            Gx_mode = "UPD";
            AV7AtualizacaoId = A15AtualizacaoId;
            // After an insert, A15AtualizacaoId holds the key read back in Insert045. Rereading
            // the row refreshes the A and Z fields, so a following update compares against what is
            // actually stored.
            getByPrimaryKey( ) ;
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AssignAttri("", false, "AV7AtualizacaoId", StringUtil.LTrimStr( (decimal)(AV7AtualizacaoId), 18, 0));
      }

      /// <summary>
      /// Like the four handlers after it, runs dynload_actions and returns no validation output of
      /// its own.
      /// </summary>
      public void Valid_Atualizacaosituacao( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Atualizacaoetapa( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Comboatualizacaoversaoid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Validv_Comboatualizacaoservidorid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      public void Valid_Atualizacaoid( )
      {
         dynload_actions( ) ;
         /*  Sending validation outputs */
      }

      /// <summary>
      /// Reads the version by id with cursor 5 (T00047). The code treats status 101 as no row: it
      /// adds the not-found message, flags AnyError and moves focus to the version field.
      /// </summary>
      protected void gxLoad_6( long A21AtualizacaoVersaoId )
      {
         /* Using cursor T00047 */
         pr_default.execute(5, new Object[] {A21AtualizacaoVersaoId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("Não existe 'Versão'.", "ForeignKeyNotFound", 1, "ATUALIZACAOVERSAOID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoVersaoId_Internalname;
         }
         A37AtualizacaoVersaoCodigo = T00047_A37AtualizacaoVersaoCodigo[0];
         A9AtualizacaoVersaoDataHora = T00047_A9AtualizacaoVersaoDataHora[0];
         AssignAttri("", false, "A37AtualizacaoVersaoCodigo", A37AtualizacaoVersaoCodigo);
         AssignAttri("", false, "A9AtualizacaoVersaoDataHora", context.localUtil.TToC( A9AtualizacaoVersaoDataHora, 10, 5, 0, 3, "/", ":", " "));
         pr_default.close(5);
      }

      /// <summary>
      /// Same lookup for the server with cursor 6 (T00048). The server code is a Guid and is sent
      /// to the page as its string form.
      /// </summary>
      protected void gxLoad_7( long A22AtualizacaoServidorId )
      {
         /* Using cursor T00048 */
         pr_default.execute(6, new Object[] {A22AtualizacaoServidorId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOSERVIDORID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoServidorId_Internalname;
         }
         A47AtualizacaoServidorCodigo = T00048_A47AtualizacaoServidorCodigo[0];
         A48AtualizacaoServidorNome = T00048_A48AtualizacaoServidorNome[0];
         AssignAttri("", false, "A47AtualizacaoServidorCodigo", A47AtualizacaoServidorCodigo.ToString());
         AssignAttri("", false, "A48AtualizacaoServidorNome", A48AtualizacaoServidorNome);
         pr_default.close(6);
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Gx_BScreen 0 is the condition standaloneModal checks before it fills insert defaults.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Sets the key and the insert defaults, then enables or disables the buttons and fields for
      /// the current Gx_mode. AfterTrn045 calls it again after a write, because the mode may have
      /// changed.
      /// </summary>
      protected void standaloneModal( )
      {
         // A record opened by key (UPD, DLT, DSP) is read by the key given in the URL.
         if ( ! (0==AV7AtualizacaoId) )
         {
            A15AtualizacaoId = AV7AtualizacaoId;
            AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
         }
         // An insert default applies only while the field is still empty (DateTime.MinValue or 0).
         // A value the user already entered is kept: a stage of 0 takes i11AtualizacaoEtapa, a
         // stage of 2 stays 2.
         if ( IsIns( )  && (DateTime.MinValue==A31AtualizacaoDataHoraInicio) && ( Gx_BScreen == 0 ) )
         {
            A31AtualizacaoDataHoraInicio = i31AtualizacaoDataHoraInicio;
            AssignAttri("", false, "A31AtualizacaoDataHoraInicio", context.localUtil.TToC( A31AtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
         }
         if ( IsIns( )  && (0==A11AtualizacaoEtapa) && ( Gx_BScreen == 0 ) )
         {
            A11AtualizacaoEtapa = i11AtualizacaoEtapa;
            AssignAttri("", false, "A11AtualizacaoEtapa", StringUtil.Str( (decimal)(A11AtualizacaoEtapa), 1, 0));
         }
         if ( IsIns( )  && (0==A10AtualizacaoSituacao) && ( Gx_BScreen == 0 ) )
         {
            A10AtualizacaoSituacao = i10AtualizacaoSituacao;
            AssignAttri("", false, "A10AtualizacaoSituacao", StringUtil.Str( (decimal)(A10AtualizacaoSituacao), 1, 0));
         }
         // Delete is offered on an existing record being edited; confirm is off in display mode.
         if ( IsUpd( ) )
         {
            bttBtntrn_delete_Enabled = 1;
         }
         else
         {
            bttBtntrn_delete_Enabled = 0;
         }
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
         if ( IsDsp( ) )
         {
            bttBtntrn_enter_Enabled = 0;
         }
         else
         {
            bttBtntrn_enter_Enabled = 1;
         }
         AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         // Display and delete show the row read-only, so none of its editable fields can be
         // changed before confirming.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes045( ) ;
         }
      }

      /// <summary>
      /// Turns off both the confirm and delete buttons whatever the mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         bttBtntrn_enter_Enabled = 0;
         AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         bttBtntrn_delete_Enabled = 0;
         AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Disables each editable data control; the key field is not touched here.
      /// </summary>
      protected void DisableAttributes045( )
      {
         edtAtualizacaoDataHoraInicio_Enabled = 0;
         AssignProp("", false, edtAtualizacaoDataHoraInicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAtualizacaoDataHoraInicio_Enabled), 5, 0), true);
         edtAtualizacaoDataHoraFim_Enabled = 0;
         AssignProp("", false, edtAtualizacaoDataHoraFim_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAtualizacaoDataHoraFim_Enabled), 5, 0), true);
         cmbAtualizacaoSituacao.Enabled = 0;
         AssignProp("", false, cmbAtualizacaoSituacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAtualizacaoSituacao.Enabled), 5, 0), true);
         cmbAtualizacaoEtapa.Enabled = 0;
         AssignProp("", false, cmbAtualizacaoEtapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAtualizacaoEtapa.Enabled), 5, 0), true);
         edtAtualizacaoMensagemErro_Enabled = 0;
         AssignProp("", false, edtAtualizacaoMensagemErro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAtualizacaoMensagemErro_Enabled), 5, 0), true);
         edtAtualizacaoVersaoId_Enabled = 0;
         AssignProp("", false, edtAtualizacaoVersaoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAtualizacaoVersaoId_Enabled), 5, 0), true);
         edtAtualizacaoServidorId_Enabled = 0;
         AssignProp("", false, edtAtualizacaoServidorId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAtualizacaoServidorId_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Checks that the key exists with the single-column cursor before running the full read.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey045( ) ;
         if ( RcdFound5 == 1 )
         {
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>
      /// Existence check for A15AtualizacaoId, which must be set before the call. It sets RcdFound5
      /// to 1 or 0 and loads no other columns.
      /// </summary>
      protected void GetKey045( )
      {
         /* Using cursor T00049 */
         pr_default.execute(7, new Object[] {A15AtualizacaoId});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound5 = 1;
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Reads the row by A15AtualizacaoId with cursor 1 and, on a hit, records the key in Z15 and
      /// loads every column through Load045. On a miss it sets RcdFound5 to 0 and leaves the other
      /// fields as they were.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00043 */
         pr_default.execute(1, new Object[] {A15AtualizacaoId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound5 = 1;
            A15AtualizacaoId = T00043_A15AtualizacaoId[0];
            AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
            Z15AtualizacaoId = A15AtualizacaoId;
            // Load045 runs with Gx_mode set to DSP; the caller's mode is saved here and restored
            // right after.
            sMode5 = Gx_mode;
            Gx_mode = "DSP";
            Load045( ) ;
            Gx_mode = sMode5;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound5 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Cursor 4 joins Versao and Servidor with inner joins, so a row whose version or server is
      /// missing yields no result. On no result RcdFound5 keeps its previous value and no field
      /// changes.
      /// </summary>
      protected void Load045( )
      {
         /* Using cursor T00046 */
         pr_default.execute(4, new Object[] {A15AtualizacaoId});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound5 = 1;
            A31AtualizacaoDataHoraInicio = T00046_A31AtualizacaoDataHoraInicio[0];
            A32AtualizacaoDataHoraFim = T00046_A32AtualizacaoDataHoraFim[0];
            A10AtualizacaoSituacao = T00046_A10AtualizacaoSituacao[0];
            A11AtualizacaoEtapa = T00046_A11AtualizacaoEtapa[0];
            A12AtualizacaoMensagemErro = T00046_A12AtualizacaoMensagemErro[0];
            A37AtualizacaoVersaoCodigo = T00046_A37AtualizacaoVersaoCodigo[0];
            A9AtualizacaoVersaoDataHora = T00046_A9AtualizacaoVersaoDataHora[0];
            A47AtualizacaoServidorCodigo = T00046_A47AtualizacaoServidorCodigo[0];
            A48AtualizacaoServidorNome = T00046_A48AtualizacaoServidorNome[0];
            A21AtualizacaoVersaoId = T00046_A21AtualizacaoVersaoId[0];
            A22AtualizacaoServidorId = T00046_A22AtualizacaoServidorId[0];
            // The Z copies keep the values as read, for the check before update and delete.
            Z31AtualizacaoDataHoraInicio = A31AtualizacaoDataHoraInicio;
            Z32AtualizacaoDataHoraFim = A32AtualizacaoDataHoraFim;
            Z10AtualizacaoSituacao = A10AtualizacaoSituacao;
            Z11AtualizacaoEtapa = A11AtualizacaoEtapa;
            Z12AtualizacaoMensagemErro = A12AtualizacaoMensagemErro;
            Z21AtualizacaoVersaoId = A21AtualizacaoVersaoId;
            Z22AtualizacaoServidorId = A22AtualizacaoServidorId;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// A delete skips the field and reference checks. IsConfirmed becomes 1 only when AnyError is
      /// still 0, so an error from any earlier step blocks confirmation.
      /// </summary>
      protected void CONFIRM_040( )
      {
         if ( ! IsDlt( ) )
         {
            CheckExtendedTable045( ) ;
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Checks do not stop at the first failure, so several messages can show together and focus
      /// ends on the last failing control. A situation or stage code counts as out of range when
      /// its domain returns no description for it; for example, an unlisted code gives an empty
      /// description.
      /// </summary>
      protected void CheckExtendedTable045( )
      {
         if ( String.IsNullOrEmpty(gxdomainsituacaoatualizacao.getDescription(context,A10AtualizacaoSituacao)) )
         {
            GX_msglist.addItem("Campo Situação fora do intervalo", "OutOfRange", 1, "ATUALIZACAOSITUACAO");
            AnyError = 1;
            GX_FocusControl = cmbAtualizacaoSituacao_Internalname;
         }
         if ( String.IsNullOrEmpty(gxdomainetapaatualizacao.getDescription(context,A11AtualizacaoEtapa)) )
         {
            GX_msglist.addItem("Campo Etapa fora do intervalo", "OutOfRange", 1, "ATUALIZACAOETAPA");
            AnyError = 1;
            GX_FocusControl = cmbAtualizacaoEtapa_Internalname;
         }
         /* Using cursor T00044 */
         pr_default.execute(2, new Object[] {A21AtualizacaoVersaoId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Versão'.", "ForeignKeyNotFound", 1, "ATUALIZACAOVERSAOID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoVersaoId_Internalname;
            // The description fields are blanked so the page shows no values from a previous,
            // valid reference.
            A37AtualizacaoVersaoCodigo = "";
            A9AtualizacaoVersaoDataHora = DateTime.MinValue;
         }
         else
         {
            A37AtualizacaoVersaoCodigo = T00044_A37AtualizacaoVersaoCodigo[0];
            A9AtualizacaoVersaoDataHora = T00044_A9AtualizacaoVersaoDataHora[0];
         }
         AssignAttri("", false, "A37AtualizacaoVersaoCodigo", A37AtualizacaoVersaoCodigo);
         AssignAttri("", false, "A9AtualizacaoVersaoDataHora", context.localUtil.TToC( A9AtualizacaoVersaoDataHora, 10, 5, 0, 3, "/", ":", " "));
         pr_default.close(2);
         /* Using cursor T00045 */
         pr_default.execute(3, new Object[] {A22AtualizacaoServidorId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("Não existe 'Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOSERVIDORID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoServidorId_Internalname;
            A47AtualizacaoServidorCodigo = Guid.Empty;
            A48AtualizacaoServidorNome = "";
         }
         else
         {
            A47AtualizacaoServidorCodigo = T00045_A47AtualizacaoServidorCodigo[0];
            A48AtualizacaoServidorNome = T00045_A48AtualizacaoServidorNome[0];
         }
         AssignAttri("", false, "A47AtualizacaoServidorCodigo", A47AtualizacaoServidorCodigo.ToString());
         AssignAttri("", false, "A48AtualizacaoServidorNome", A48AtualizacaoServidorNome);
         pr_default.close(3);
      }

      /// <summary>
      /// Inserts skip the check. Cursor 0 reads the row with FOR UPDATE NOWAIT, so the row stays
      /// locked until EndLevel045 commits or rolls back. The code treats status 103 as locked by
      /// another session and stops there.
      /// </summary>
      protected void CheckOptimisticConcurrency045( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00042 */
            pr_default.execute(0, new Object[] {A15AtualizacaoId});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_locked", new   object[]  {"Atualizacao"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // A row gone or changed since the page was rendered is not overwritten.
            if ( (pr_default.getStatus(0) == 101) || ( Z31AtualizacaoDataHoraInicio != T00042_A31AtualizacaoDataHoraInicio[0] ) || ( Z32AtualizacaoDataHoraFim != T00042_A32AtualizacaoDataHoraFim[0] ) || ( Z10AtualizacaoSituacao != T00042_A10AtualizacaoSituacao[0] ) || ( Z11AtualizacaoEtapa != T00042_A11AtualizacaoEtapa[0] ) || ( StringUtil.StrCmp(Z12AtualizacaoMensagemErro, T00042_A12AtualizacaoMensagemErro[0]) != 0 ) || ( Z21AtualizacaoVersaoId != T00042_A21AtualizacaoVersaoId[0] ) || ( Z22AtualizacaoServidorId != T00042_A22AtualizacaoServidorId[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_changed", new   object[]  {"Atualizacao"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts go straight to Insert045. Any other mode first confirms the key still exists; if
      /// it is gone, the not-found message is shown and nothing is written.
      /// </summary>
      protected void btn_enter( )
      {
         if ( IsIns( ) )
         {
            Insert045( ) ;
         }
         else
         {
            GetKey045( ) ;
            if ( RcdFound5 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "ATUALIZACAOID");
               AnyError = 1;
               GX_FocusControl = edtAtualizacaoId_Internalname;
            }
            else if ( IsDlt( ) )
            {
               Delete045( ) ;
            }
            else
            {
               Update045( ) ;
            }
         }
         // Called even when the write failed; it acts only when EndLevel045 set trnEnded.
         AfterTrn045( ) ;
      }

      /// <summary>
      /// The delete button forces DLT mode whatever the current mode, once the key is found.
      /// </summary>
      protected void btn_delete( )
      {
         GetKey045( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "ATUALIZACAOID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoId_Internalname;
         }
         else
         {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Delete045( ) ;
         }
         AfterTrn045( ) ;
      }

      /// <summary>
      /// The insert passes no AtualizacaoId, so the database assigns it. A nonzero status from
      /// cursor 10 is reported as a duplicate key, and the new key is read only after a successful
      /// insert.
      /// </summary>
      protected void Insert045( )
      {
         CheckExtendedTable045( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000412 */
            pr_default.execute(10, new Object[] {A31AtualizacaoDataHoraInicio, A32AtualizacaoDataHoraFim, A10AtualizacaoSituacao, A11AtualizacaoEtapa, A12AtualizacaoMensagemErro, A21AtualizacaoVersaoId, A22AtualizacaoServidorId});
            if ( (pr_default.getStatus(10) != 0) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_duplicatekey", ""), "DuplicatePrimaryKey", 1, "ATUALIZACAOID");
               AnyError = 1;
            }
            else
            {
               /* Retrieving last key number assigned */
               /* Using cursor T000413 */
               pr_default.execute(11);
               // Cursor 11 returns the key just assigned, and it must run before EndLevel045 ends
               // the transaction. AfterTrn045 then reopens the record with this key.
               A15AtualizacaoId = T000413_A15AtualizacaoId[0];
               AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
               pr_default.close(11);
               endTrnMsgTxt = context.GetMessage( "GXM_added", "");
               endTrnMsgCod = "SuccessfullyAdded";
            }
         }
         EndLevel045( ) ;
      }

      /// <summary>
      /// The order matters: the field checks run first, then the concurrency check, which locks the
      /// row, then the update with the key as the last parameter. Any failure skips the later steps
      /// and EndLevel045 rolls back.
      /// </summary>
      protected void Update045( )
      {
         CheckExtendedTable045( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency045( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T000414 */
            pr_default.execute(12, new Object[] {A31AtualizacaoDataHoraInicio, A32AtualizacaoDataHoraFim, A10AtualizacaoSituacao, A11AtualizacaoEtapa, A12AtualizacaoMensagemErro, A21AtualizacaoVersaoId, A22AtualizacaoServidorId, A15AtualizacaoId});
            if ( (pr_default.getStatus(12) != 0) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_locked", new   object[]  {"Atualizacao"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               endTrnMsgTxt = context.GetMessage( "GXM_updated", "");
               endTrnMsgCod = "SuccessfullyUpdated";
            }
         }
         EndLevel045( ) ;
      }

      /// <summary>
      /// A delete runs no field or reference checks; it only confirms the row is unchanged and
      /// locks it before removing it.
      /// </summary>
      protected void Delete045( )
      {
         CheckOptimisticConcurrency045( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000415 */
            pr_default.execute(13, new Object[] {A15AtualizacaoId});
            if ( (pr_default.getStatus(13) != 0) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_locked", new   object[]  {"Atualizacao"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               endTrnMsgTxt = context.GetMessage( "GXM_deleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         EndLevel045( ) ;
      }

      /// <summary>
      /// Closes cursor 0, which may hold the row lock. AnyError alone decides between commit and
      /// rollback, so an error raised anywhere since the last reset undoes the whole write.
      /// </summary>
      protected void EndLevel045( )
      {
         pr_default.close(0);
         if ( AnyError == 0 )
         {
            context.CommitDataStores("atualizacao",pr_default);
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("atualizacao",pr_default);
         }
      }

      /// <summary>
      /// Runs only after a commit: it shows the success message, runs the After Trn event and
      /// clears the flags. The message text is cleared either way, so it cannot appear after a
      /// later failed write.
      /// </summary>
      protected void AfterTrn045( )
      {
         if ( trnEnded == 1 )
         {
            GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "");
            /* Execute user event: After Trn */
            E12042 ();
            trnEnded = 0;
            IsConfirmed = 0;
            // E12042 may have changed Gx_mode, for example from INS to UPD after an insert;
            // calling this again turns the delete button on for the saved row.
            standaloneModal( ) ;
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The start date, situation and stage go back to their i defaults. The other fields go to 0,
      /// empty, DateTime.MinValue or Guid.Empty, so CheckExtendedTable045 would reject an unset
      /// version or server.
      /// </summary>
      protected void InitAll045( )
      {
         A15AtualizacaoId = 0;
         Z15AtualizacaoId = 0;
         A31AtualizacaoDataHoraInicio = i31AtualizacaoDataHoraInicio;
         A32AtualizacaoDataHoraFim = DateTime.MinValue;
         A10AtualizacaoSituacao = i10AtualizacaoSituacao;
         A11AtualizacaoEtapa = i11AtualizacaoEtapa;
         A12AtualizacaoMensagemErro = "";
         A21AtualizacaoVersaoId = 0;
         A37AtualizacaoVersaoCodigo = "";
         A9AtualizacaoVersaoDataHora = DateTime.MinValue;
         A22AtualizacaoServidorId = 0;
         A47AtualizacaoServidorCodigo = Guid.Empty;
         A48AtualizacaoServidorNome = "";
      }
   }

}
