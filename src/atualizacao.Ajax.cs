/*
 * Drives the browser side of the update-record form. initialize_properties sets the starting
 * captions, flags and the two combo controls for version and server. init_web_controls fills the
 * status and stage drop-downs and gives them a default when inserting. The four mode tests read
 * Gx_mode. Valid_Atualizacaoversaoid and Valid_Atualizacaoservidorid look up the typed key with a
 * cursor and send the fields they find back to the client. InitializeDynEvents declares, for each
 * event, which fields go into these server calls and which come back, and cleanup flushes output
 * and releases cursors and, for the main object only, connections.
 */
using GeneXus.Data;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Mail;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class atualizacao : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusDS", true);
         // For a single-page-app request, JS output is turned off while properties are set and
         // turned back on at 97; the two checks must stay paired so output is not left off.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 0xFFFFFF;
         Form.Caption = "Atualização";
         edtAtualizacaoId_Jsonclick = "";
         // The id field is shown but read-only, since the record key is not typed here.
         edtAtualizacaoId_Enabled = 0;
         edtAtualizacaoId_Visible = 1;
         edtavComboatualizacaoservidorid_Jsonclick = "";
         // The text fields paired with both combos start disabled, while the combo controls
         // themselves are enabled at 64 and 75.
         edtavComboatualizacaoservidorid_Enabled = 0;
         edtavComboatualizacaoservidorid_Visible = 1;
         edtavComboatualizacaoversaoid_Jsonclick = "";
         edtavComboatualizacaoversaoid_Enabled = 0;
         edtavComboatualizacaoversaoid_Visible = 1;
         // Delete starts disabled and Enter enabled; these are only starting states.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtAtualizacaoServidorCodigo_Jsonclick = "";
         edtAtualizacaoServidorCodigo_Enabled = 0;
         edtAtualizacaoServidorId_Jsonclick = "";
         edtAtualizacaoServidorId_Enabled = 1;
         edtAtualizacaoServidorId_Visible = 1;
         // Convert.ToBoolean(0) gives false and Convert.ToBoolean(-1) gives true, so this combo
         // offers no empty item and, at 64, is enabled.
         Combo_atualizacaoservidorid_Emptyitem = Convert.ToBoolean( 0);
         // This JSON fragment is sent ahead of each data-list request. It names the combo being
         // asked for and, at this stage, fixes the mode as "INS" and AtualizacaoId as 0.
         Combo_atualizacaoservidorid_Datalistprocparametersprefix = " \"ComboName\": \"AtualizacaoServidorId\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"AtualizacaoId\": 0";
         Combo_atualizacaoservidorid_Datalistproc = "AtualizacaoLoadDVCombo";
         Combo_atualizacaoservidorid_Cls = "ExtendedCombo AttributeRealWidth";
         Combo_atualizacaoservidorid_Caption = "";
         Combo_atualizacaoservidorid_Enabled = Convert.ToBoolean( -1);
         edtAtualizacaoVersaoDataHora_Jsonclick = "";
         edtAtualizacaoVersaoDataHora_Enabled = 0;
         edtAtualizacaoVersaoId_Jsonclick = "";
         edtAtualizacaoVersaoId_Enabled = 1;
         edtAtualizacaoVersaoId_Visible = 1;
         Combo_atualizacaoversaoid_Emptyitem = Convert.ToBoolean( 0);
         Combo_atualizacaoversaoid_Datalistprocparametersprefix = " \"ComboName\": \"AtualizacaoVersaoId\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"AtualizacaoId\": 0";
         Combo_atualizacaoversaoid_Datalistproc = "AtualizacaoLoadDVCombo";
         Combo_atualizacaoversaoid_Cls = "ExtendedCombo AttributeRealWidth";
         Combo_atualizacaoversaoid_Caption = "";
         Combo_atualizacaoversaoid_Enabled = Convert.ToBoolean( -1);
         edtAtualizacaoMensagemErro_Jsonclick = "";
         edtAtualizacaoMensagemErro_Enabled = 1;
         cmbAtualizacaoEtapa_Jsonclick = "";
         cmbAtualizacaoEtapa.Enabled = 1;
         cmbAtualizacaoSituacao_Jsonclick = "";
         cmbAtualizacaoSituacao.Enabled = 1;
         edtAtualizacaoDataHoraFim_Jsonclick = "";
         edtAtualizacaoDataHoraFim_Enabled = 1;
         edtAtualizacaoDataHoraInicio_Jsonclick = "";
         edtAtualizacaoDataHoraInicio_Enabled = 1;
         // The panel cannot collapse, shows no collapse icon, grows to fit its content and spans
         // the full width.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Title = "Informações Gerais";
         Dvpanel_tableattributes_Cls = "PanelCard_GrayTitle";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean( -1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean( 0);
         Dvpanel_tableattributes_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void init_web_controls( )
      {
         cmbAtualizacaoSituacao.Name = "ATUALIZACAOSITUACAO";
         cmbAtualizacaoSituacao.WebTags = "";
         // Status codes 1 to 4 are stored as numbers and shown with these labels.
         cmbAtualizacaoSituacao.addItem("1", "Pendente", 0);
         cmbAtualizacaoSituacao.addItem("2", "Sucesso", 0);
         cmbAtualizacaoSituacao.addItem("3", "Erro", 0);
         cmbAtualizacaoSituacao.addItem("4", "Atualizador atualizado", 0);
         // The default is applied only on insert and only while the status is still 0, so an
         // existing status is never overwritten. AssignAttri sends it as one-digit text, for
         // example 1 becomes "1".
         if ( cmbAtualizacaoSituacao.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A10AtualizacaoSituacao) )
            {
               A10AtualizacaoSituacao = 1;
               AssignAttri("", false, "A10AtualizacaoSituacao", StringUtil.Str( (decimal)(A10AtualizacaoSituacao), 1, 0));
            }
         }
         cmbAtualizacaoEtapa.Name = "ATUALIZACAOETAPA";
         cmbAtualizacaoEtapa.WebTags = "";
         cmbAtualizacaoEtapa.addItem("1", "Iniciando", 0);
         cmbAtualizacaoEtapa.addItem("2", "Obtendo arquivo do deploy", 0);
         cmbAtualizacaoEtapa.addItem("3", "Extraindo arquivo do deploy", 0);
         cmbAtualizacaoEtapa.addItem("4", "Executando scripts", 0);
         cmbAtualizacaoEtapa.addItem("5", "Parando pool", 0);
         cmbAtualizacaoEtapa.addItem("6", "Iniciando pool", 0);
         cmbAtualizacaoEtapa.addItem("7", "Atualizador atualizado", 0);
         // Stage codes jump from 7 to 9, so a stored 8 has no label in this list. The default
         // stage 1 follows the same insert-only rule as the status.
         cmbAtualizacaoEtapa.addItem("9", "Concluido", 0);
         if ( cmbAtualizacaoEtapa.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A11AtualizacaoEtapa) )
            {
               A11AtualizacaoEtapa = 1;
               AssignAttri("", false, "A11AtualizacaoEtapa", StringUtil.Str( (decimal)(A11AtualizacaoEtapa), 1, 0));
            }
         }
      }

      /// <summary>
      /// Each mode test compares Gx_mode with a fixed code using StrCmp; any other value, including
      /// an empty one, makes all four tests return false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         else
         {
            return false ;
         }
      }

      /// <summary>
      /// Looks up the version row for A21AtualizacaoVersaoId with cursor 14. A status of 101 is
      /// treated as not found: it raises the ForeignKeyNotFound message on the ATUALIZACAOVERSAOID
      /// field, sets AnyError and moves focus there.
      /// </summary>
      public void Valid_Atualizacaoversaoid( )
      {
         /* Using cursor T000416 */
         pr_default.execute(14, new Object[] {A21AtualizacaoVersaoId});
         if ( (pr_default.getStatus(14) == 101) )
         {
            GX_msglist.addItem("Não existe 'Versão'.", "ForeignKeyNotFound", 1, "ATUALIZACAOVERSAOID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoVersaoId_Internalname;
         }
         // Code and date-time are copied from the first row of the cursor buffer, and the cursor
         // is closed only after that copy.
         A37AtualizacaoVersaoCodigo = T000416_A37AtualizacaoVersaoCodigo[0];
         A9AtualizacaoVersaoDataHora = T000416_A9AtualizacaoVersaoDataHora[0];
         pr_default.close(14);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A37AtualizacaoVersaoCodigo", A37AtualizacaoVersaoCodigo);
         // The date-time is sent as text, 10 date characters and 5 time characters (hours and
         // minutes) with "/" and ":" separators, matching the field picture declared for this
         // output in InitializeDynEvents.
         AssignAttri("", false, "A9AtualizacaoVersaoDataHora", context.localUtil.TToC( A9AtualizacaoVersaoDataHora, 10, 5, 0, 3, "/", ":", " "));
      }

      /// <summary>
      /// Follows the same pattern as the version lookup, using cursor 15 keyed by
      /// A22AtualizacaoServidorId, and returns the server code and name.
      /// </summary>
      public void Valid_Atualizacaoservidorid( )
      {
         /* Using cursor T000417 */
         pr_default.execute(15, new Object[] {A22AtualizacaoServidorId});
         if ( (pr_default.getStatus(15) == 101) )
         {
            GX_msglist.addItem("Não existe 'Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOSERVIDORID");
            AnyError = 1;
            GX_FocusControl = edtAtualizacaoServidorId_Internalname;
         }
         A47AtualizacaoServidorCodigo = T000417_A47AtualizacaoServidorCodigo[0];
         A48AtualizacaoServidorNome = T000417_A48AtualizacaoServidorNome[0];
         pr_default.close(15);
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A47AtualizacaoServidorCodigo", A47AtualizacaoServidorCodigo.ToString());
         AssignAttri("", false, "A48AtualizacaoServidorNome", A48AtualizacaoServidorNome);
      }

      /// <summary>
      /// Returning true lets the events declared in InitializeDynEvents be served as ajax calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered in two calls. The first holds the handler and iparms, and the
      /// second holds oparms and the closing brace, so the two strings join into one object and
      /// their order matters. For example, VALID_ATUALIZACAOVERSAOID sends the version id and
      /// receives the code and the date-time formatted as 99/99/9999 99:99.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form together with the mode and AtualizacaoId, both flagged
         // hsh:true. In REFRESH, the ATUALIZACAOID field carries no such flag.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7AtualizacaoId',fld:'vATUALIZACAOID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7AtualizacaoId',fld:'vATUALIZACAOID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true},{av:'A15AtualizacaoId',fld:'ATUALIZACAOID',pic:'ZZZZZZZZZZZZZZZZZ9'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("AFTER TRN","{handler:'E12042',iparms:[]");
         setEventMetadata("AFTER TRN",",oparms:[]}");
         // These validation events declare no inputs or outputs, so their handlers receive no
         // field values through this metadata.
         setEventMetadata("VALID_ATUALIZACAOSITUACAO","{handler:'Valid_Atualizacaosituacao',iparms:[]");
         setEventMetadata("VALID_ATUALIZACAOSITUACAO",",oparms:[]}");
         setEventMetadata("VALID_ATUALIZACAOETAPA","{handler:'Valid_Atualizacaoetapa',iparms:[]");
         setEventMetadata("VALID_ATUALIZACAOETAPA",",oparms:[]}");
         setEventMetadata("VALID_ATUALIZACAOVERSAOID","{handler:'Valid_Atualizacaoversaoid',iparms:[{av:'A21AtualizacaoVersaoId',fld:'ATUALIZACAOVERSAOID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A37AtualizacaoVersaoCodigo',fld:'ATUALIZACAOVERSAOCODIGO',pic:''},{av:'A9AtualizacaoVersaoDataHora',fld:'ATUALIZACAOVERSAODATAHORA',pic:'99/99/9999 99:99'}]");
         setEventMetadata("VALID_ATUALIZACAOVERSAOID",",oparms:[{av:'A37AtualizacaoVersaoCodigo',fld:'ATUALIZACAOVERSAOCODIGO',pic:''},{av:'A9AtualizacaoVersaoDataHora',fld:'ATUALIZACAOVERSAODATAHORA',pic:'99/99/9999 99:99'}]}");
         setEventMetadata("VALID_ATUALIZACAOSERVIDORID","{handler:'Valid_Atualizacaoservidorid',iparms:[{av:'A22AtualizacaoServidorId',fld:'ATUALIZACAOSERVIDORID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A47AtualizacaoServidorCodigo',fld:'ATUALIZACAOSERVIDORCODIGO',pic:''},{av:'A48AtualizacaoServidorNome',fld:'ATUALIZACAOSERVIDORNOME',pic:''}]");
         setEventMetadata("VALID_ATUALIZACAOSERVIDORID",",oparms:[{av:'A47AtualizacaoServidorCodigo',fld:'ATUALIZACAOSERVIDORCODIGO',pic:''},{av:'A48AtualizacaoServidorNome',fld:'ATUALIZACAOSERVIDORNOME',pic:''}]}");
         setEventMetadata("VALIDV_COMBOATUALIZACAOVERSAOID","{handler:'Validv_Comboatualizacaoversaoid',iparms:[]");
         setEventMetadata("VALIDV_COMBOATUALIZACAOVERSAOID",",oparms:[]}");
         setEventMetadata("VALIDV_COMBOATUALIZACAOSERVIDORID","{handler:'Validv_Comboatualizacaoservidorid',iparms:[]");
         setEventMetadata("VALIDV_COMBOATUALIZACAOSERVIDORID",",oparms:[]}");
         setEventMetadata("VALID_ATUALIZACAOID","{handler:'Valid_Atualizacaoid',iparms:[]");
         setEventMetadata("VALID_ATUALIZACAOID",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before the cursors are closed. Connections are closed only when IsMain
      /// is true, so an instance that is not the main object leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes again, on cleanup, the cursors of the record read by key (1) and of the version (14)
      /// and server (15) lookups.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(14);
         pr_default.close(15);
      }
   }

}
