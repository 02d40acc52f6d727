/*
 * Backs the Ajax side of a web form that edits one record identified by AtualizacaoProgramadaId,
 * with client, server and version ids picked through combos and a scheduling field.
 * initialize_properties first calls init_default_properties to give every control its id string,
 * then sets captions, enabled and visible flags and the combo and panel settings. Each foreign-key
 * field has a Valid_ handler that runs a lookup cursor, reports a missing row, and returns the
 * looked-up description to the page. InitializeDynEvents declares which handler serves each Ajax
 * event and which fields travel in and out. cleanup flushes output and closes the lookup cursors
 * and, for the main page, the connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebStyles;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class atualizacaoprogramada : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Binds each control field to its id string. Several of these same strings appear as fld
		/// values in InitializeDynEvents, so renaming one here without the other breaks that
		/// pairing.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblockatualizacaoprogramadaclienteid_Internalname = "TEXTBLOCKATUALIZACAOPROGRAMADACLIENTEID";
			Combo_atualizacaoprogramadaclienteid_Internalname = "COMBO_ATUALIZACAOPROGRAMADACLIENTEID";
			edtAtualizacaoProgramadaClienteId_Internalname = "ATUALIZACAOPROGRAMADACLIENTEID";
			divTablesplittedatualizacaoprogramadaclienteid_Internalname = "TABLESPLITTEDATUALIZACAOPROGRAMADACLIENTEID";
			lblTextblockatualizacaoprogramadaservidorid_Internalname = "TEXTBLOCKATUALIZACAOPROGRAMADASERVIDORID";
			Combo_atualizacaoprogramadaservidorid_Internalname = "COMBO_ATUALIZACAOPROGRAMADASERVIDORID";
			edtAtualizacaoProgramadaServidorId_Internalname = "ATUALIZACAOPROGRAMADASERVIDORID";
			divTablesplittedatualizacaoprogramadaservidorid_Internalname = "TABLESPLITTEDATUALIZACAOPROGRAMADASERVIDORID";
			lblTextblockatualizacaoprogramadaversaoid_Internalname = "TEXTBLOCKATUALIZACAOPROGRAMADAVERSAOID";
			Combo_atualizacaoprogramadaversaoid_Internalname = "COMBO_ATUALIZACAOPROGRAMADAVERSAOID";
			edtAtualizacaoProgramadaVersaoId_Internalname = "ATUALIZACAOPROGRAMADAVERSAOID";
			divTablesplittedatualizacaoprogramadaversaoid_Internalname = "TABLESPLITTEDATUALIZACAOPROGRAMADAVERSAOID";
			edtAtualizacaoProgramadaAgendamento_Internalname = "ATUALIZACAOPROGRAMADAAGENDAMENTO";
			divTableattributes_Internalname = "TABLEATTRIBUTES";
			Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
			divTablecontent_Internalname = "TABLECONTENT";
			bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
			bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
			bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
			divTablemain_Internalname = "TABLEMAIN";
			edtavComboatualizacaoprogramadaclienteid_Internalname = "vCOMBOATUALIZACAOPROGRAMADACLIENTEID";
			divSectionattribute_atualizacaoprogramadaclienteid_Internalname = "SECTIONATTRIBUTE_ATUALIZACAOPROGRAMADACLIENTEID";
			edtavComboatualizacaoprogramadaservidorid_Internalname = "vCOMBOATUALIZACAOPROGRAMADASERVIDORID";
			divSectionattribute_atualizacaoprogramadaservidorid_Internalname = "SECTIONATTRIBUTE_ATUALIZACAOPROGRAMADASERVIDORID";
			edtavComboatualizacaoprogramadaversaoid_Internalname = "vCOMBOATUALIZACAOPROGRAMADAVERSAOID";
			divSectionattribute_atualizacaoprogramadaversaoid_Internalname = "SECTIONATTRIBUTE_ATUALIZACAOPROGRAMADAVERSAOID";
			edtAtualizacaoProgramadaId_Internalname = "ATUALIZACAOPROGRAMADAID";
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Runs init_default_properties before anything else, because the settings below address
		/// controls whose ids it assigns.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusDS", true);
			// For SPA requests, JavaScript output is switched off for the whole setup and switched
			// back on at the end of this method; the two calls must stay paired.
			if ( context.isSpaRequest( ) )
				disableJsOutput();
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 0xFFFFFF ;
			Form.Caption = "Atualizacao Programada";
			edtAtualizacaoProgramadaId_Jsonclick = "";
			// The record id is shown but never editable here, while the client, server, version
			// and scheduling fields below start enabled.
			edtAtualizacaoProgramadaId_Enabled = 0;
			edtAtualizacaoProgramadaId_Visible = 1;
			edtavComboatualizacaoprogramadaversaoid_Jsonclick = "";
			// The combo helper text fields start disabled but visible, like the id field.
			edtavComboatualizacaoprogramadaversaoid_Enabled = 0;
			edtavComboatualizacaoprogramadaversaoid_Visible = 1;
			edtavComboatualizacaoprogramadaservidorid_Jsonclick = "";
			edtavComboatualizacaoprogramadaservidorid_Enabled = 0;
			edtavComboatualizacaoprogramadaservidorid_Visible = 1;
			edtavComboatualizacaoprogramadaclienteid_Jsonclick = "";
			edtavComboatualizacaoprogramadaclienteid_Enabled = 0;
			edtavComboatualizacaoprogramadaclienteid_Visible = 1;
			// Delete starts disabled while Enter starts enabled.
			bttBtntrn_delete_Enabled = 0;
			bttBtntrn_delete_Visible = 1;
			bttBtntrn_cancel_Visible = 1;
			bttBtntrn_enter_Enabled = 1;
			bttBtntrn_enter_Visible = 1;
			edtAtualizacaoProgramadaAgendamento_Jsonclick = "";
			edtAtualizacaoProgramadaAgendamento_Enabled = 1;
			edtAtualizacaoProgramadaVersaoId_Jsonclick = "";
			edtAtualizacaoProgramadaVersaoId_Enabled = 1;
			edtAtualizacaoProgramadaVersaoId_Visible = 1;
			// Convert.ToBoolean gives false for 0 and true for any nonzero value, so 0 here turns
			// the empty item off and -1 further down turns the combo on.
			Combo_atualizacaoprogramadaversaoid_Emptyitem = Convert.ToBoolean( 0);
			// JSON fragment sent with each data request. TrnMode is INS and
			// AtualizacaoProgramadaId is 0 for all three combos, which share one data list
			// procedure and differ only in ComboName.
			Combo_atualizacaoprogramadaversaoid_Datalistprocparametersprefix = " \"ComboName\": \"AtualizacaoProgramadaVersaoId\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"AtualizacaoProgramadaId\": 0";
			Combo_atualizacaoprogramadaversaoid_Datalistproc = "AtualizacaoProgramadaLoadDVCombo";
			Combo_atualizacaoprogramadaversaoid_Cls = "ExtendedCombo AttributeRealWidth";
			Combo_atualizacaoprogramadaversaoid_Caption = "";
			Combo_atualizacaoprogramadaversaoid_Enabled = Convert.ToBoolean( -1);
			edtAtualizacaoProgramadaServidorId_Jsonclick = "";
			edtAtualizacaoProgramadaServidorId_Enabled = 1;
			edtAtualizacaoProgramadaServidorId_Visible = 1;
			Combo_atualizacaoprogramadaservidorid_Emptyitem = Convert.ToBoolean( 0);
			Combo_atualizacaoprogramadaservidorid_Datalistprocparametersprefix = " \"ComboName\": \"AtualizacaoProgramadaServidorId\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"AtualizacaoProgramadaId\": 0";
			Combo_atualizacaoprogramadaservidorid_Datalistproc = "AtualizacaoProgramadaLoadDVCombo";
			Combo_atualizacaoprogramadaservidorid_Cls = "ExtendedCombo AttributeRealWidth";
			Combo_atualizacaoprogramadaservidorid_Caption = "";
			Combo_atualizacaoprogramadaservidorid_Enabled = Convert.ToBoolean( -1);
			edtAtualizacaoProgramadaClienteId_Jsonclick = "";
			edtAtualizacaoProgramadaClienteId_Enabled = 1;
			edtAtualizacaoProgramadaClienteId_Visible = 1;
			Combo_atualizacaoprogramadaclienteid_Emptyitem = Convert.ToBoolean( 0);
			Combo_atualizacaoprogramadaclienteid_Datalistprocparametersprefix = " \"ComboName\": \"AtualizacaoProgramadaClienteId\", \"TrnMode\": \"INS\", \"IsDynamicCall\": true, \"AtualizacaoProgramadaId\": 0";
			Combo_atualizacaoprogramadaclienteid_Datalistproc = "AtualizacaoProgramadaLoadDVCombo";
			Combo_atualizacaoprogramadaclienteid_Cls = "ExtendedCombo AttributeRealWidth";
			Combo_atualizacaoprogramadaclienteid_Caption = "";
			Combo_atualizacaoprogramadaclienteid_Enabled = Convert.ToBoolean( -1);
			// The attributes panel is a fixed card: no autoscroll, no collapse icon, not collapsed
			// and not collapsible, with automatic height and a width of 100% instead of automatic
			// width.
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
				enableJsOutput();
		}

		/// <summary>
		/// Called by every validation handler; this page has nothing to load there.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Each mode helper compares Gx_mode with one code; StrCmp returns 0 on equality. If
		/// Gx_mode holds any other value, all four helpers return false.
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

		/// <summary>
		/// Looks up the client by A66AtualizacaoProgramadaClienteId with cursor 16, fills
		/// A67AtualizacaoProgramadaClienteNome from the cursor's first row and sends it back as the
		/// output declared for VALID_ATUALIZACAOPROGRAMADACLIENTEID.
		/// </summary>
		public void Valid_Atualizacaoprogramadaclienteid( )
		{
			/* Using cursor T000818 */
			pr_default.execute(16, new Object[] {A66AtualizacaoProgramadaClienteId});
			// Status 101 is the case the code treats as no matching row. It then queues a
			// ForeignKeyNotFound message tied to the client field, sets AnyError and moves focus
			// to that field.
			if ( (pr_default.getStatus(16) == 101) )
			{
				GX_msglist.addItem("Não existe 'Atualizacao Programada Cliente'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADACLIENTEID");
				AnyError = 1;
				GX_FocusControl = edtAtualizacaoProgramadaClienteId_Internalname;
			}
			A67AtualizacaoProgramadaClienteNome = T000818_A67AtualizacaoProgramadaClienteNome[0];
			// Closed before the outputs are sent; CloseOpenCursors closes cursor 16 again during
			// cleanup.
			pr_default.close(16);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A67AtualizacaoProgramadaClienteNome", A67AtualizacaoProgramadaClienteNome);
		}

		/// <summary>
		/// Same pattern as the client check, with cursor 17, but two values come back: the server
		/// name and the server code.
		/// </summary>
		public void Valid_Atualizacaoprogramadaservidorid( )
		{
			/* Using cursor T000819 */
			pr_default.execute(17, new Object[] {A62AtualizacaoProgramadaServidorId});
			if ( (pr_default.getStatus(17) == 101) )
			{
				GX_msglist.addItem("Não existe 'Atualizacao Programada Servidor'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADASERVIDORID");
				AnyError = 1;
				GX_FocusControl = edtAtualizacaoProgramadaServidorId_Internalname;
			}
			A68AtualizacaoProgramadaServidorNome = T000819_A68AtualizacaoProgramadaServidorNome[0];
			A70AtualizacaoProgramadaServidorCodigo = T000819_A70AtualizacaoProgramadaServidorCodigo[0];
			pr_default.close(17);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A68AtualizacaoProgramadaServidorNome", A68AtualizacaoProgramadaServidorNome);
			// The code is sent as text, unlike the name, which is already a string.
			AssignAttri("", false, "A70AtualizacaoProgramadaServidorCodigo", A70AtualizacaoProgramadaServidorCodigo.ToString());
		}

		/// <summary>
		/// Same pattern with cursor 18, returning only the version code.
		/// </summary>
		public void Valid_Atualizacaoprogramadaversaoid( )
		{
			/* Using cursor T000820 */
			pr_default.execute(18, new Object[] {A63AtualizacaoProgramadaVersaoId});
			if ( (pr_default.getStatus(18) == 101) )
			{
				GX_msglist.addItem("Não existe 'Atualizacao Programada Versao'.", "ForeignKeyNotFound", 1, "ATUALIZACAOPROGRAMADAVERSAOID");
				AnyError = 1;
				GX_FocusControl = edtAtualizacaoProgramadaVersaoId_Internalname;
			}
			A69AtualizacaoProgramadaVersaoCodigo = T000820_A69AtualizacaoProgramadaVersaoCodigo[0];
			pr_default.close(18);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A69AtualizacaoProgramadaVersaoCodigo", A69AtualizacaoProgramadaVersaoCodigo);
		}

		/// <summary>
		/// Returning true lets the page answer the Ajax events registered in InitializeDynEvents.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered by two calls with the same name. The first opens the JSON with
		/// the handler and its input parameters; the second appends the output parameters and
		/// closes the brace. Both halves must stay together and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form and also sends the mode and the key variable, both
			// flagged hsh:true, as in REFRESH.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7AtualizacaoProgramadaId',fld:'vATUALIZACAOPROGRAMADAID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH also receives the record's own id field, which ENTER does not send.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7AtualizacaoProgramadaId',fld:'vATUALIZACAOPROGRAMADAID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true},{av:'A60AtualizacaoProgramadaId',fld:'ATUALIZACAOPROGRAMADAID',pic:'ZZZZZZZZZZZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// AFTER TRN invokes handler E12082 with no parameters in either direction.
			setEventMetadata("AFTER TRN","{handler:'E12082',iparms:[]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			// The client validator receives the id and the current name and returns only the name,
			// matching what Valid_Atualizacaoprogramadaclienteid assigns.
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADACLIENTEID","{handler:'Valid_Atualizacaoprogramadaclienteid',iparms:[{av:'A66AtualizacaoProgramadaClienteId',fld:'ATUALIZACAOPROGRAMADACLIENTEID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A67AtualizacaoProgramadaClienteNome',fld:'ATUALIZACAOPROGRAMADACLIENTENOME',pic:''}]");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADACLIENTEID",",oparms:[{av:'A67AtualizacaoProgramadaClienteNome',fld:'ATUALIZACAOPROGRAMADACLIENTENOME',pic:''}]}");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADASERVIDORID","{handler:'Valid_Atualizacaoprogramadaservidorid',iparms:[{av:'A62AtualizacaoProgramadaServidorId',fld:'ATUALIZACAOPROGRAMADASERVIDORID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A68AtualizacaoProgramadaServidorNome',fld:'ATUALIZACAOPROGRAMADASERVIDORNOME',pic:''},{av:'A70AtualizacaoProgramadaServidorCodigo',fld:'ATUALIZACAOPROGRAMADASERVIDORCODIGO',pic:''}]");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADASERVIDORID",",oparms:[{av:'A68AtualizacaoProgramadaServidorNome',fld:'ATUALIZACAOPROGRAMADASERVIDORNOME',pic:''},{av:'A70AtualizacaoProgramadaServidorCodigo',fld:'ATUALIZACAOPROGRAMADASERVIDORCODIGO',pic:''}]}");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADAVERSAOID","{handler:'Valid_Atualizacaoprogramadaversaoid',iparms:[{av:'A63AtualizacaoProgramadaVersaoId',fld:'ATUALIZACAOPROGRAMADAVERSAOID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'A69AtualizacaoProgramadaVersaoCodigo',fld:'ATUALIZACAOPROGRAMADAVERSAOCODIGO',pic:''}]");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADAVERSAOID",",oparms:[{av:'A69AtualizacaoProgramadaVersaoCodigo',fld:'ATUALIZACAOPROGRAMADAVERSAOCODIGO',pic:''}]}");
			// The combo helper validators and the id validator are registered with empty input and
			// output lists.
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADACLIENTEID","{handler:'Validv_Comboatualizacaoprogramadaclienteid',iparms:[]");
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADACLIENTEID",",oparms:[]}");
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADASERVIDORID","{handler:'Validv_Comboatualizacaoprogramadaservidorid',iparms:[]");
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADASERVIDORID",",oparms:[]}");
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADAVERSAOID","{handler:'Validv_Comboatualizacaoprogramadaversaoid',iparms:[]");
			setEventMetadata("VALIDV_COMBOATUALIZACAOPROGRAMADAVERSAOID",",oparms:[]}");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADAID","{handler:'Valid_Atualizacaoprogramadaid',iparms:[]");
			setEventMetadata("VALID_ATUALIZACAOPROGRAMADAID",",oparms:[]}");
		}

		/// <summary>
		/// Flushes buffered output first, then closes the cursors. Connections are closed only when
		/// IsMain is set, so in other cases they stay open.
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
		/// Closes again, on cleanup, the cursors of the record read by key (1) and of the client,
		/// server and version lookups (16, 17 and 18).
		/// </summary>
		protected void CloseOpenCursors( )
		{
			// Cursor 1 is closed here along with the three lookup cursors used by the Valid_
			// handlers.
			pr_default.close(1);
			pr_default.close(17);
			pr_default.close(18);
			pr_default.close(16);
		}
	}

}
