/*
 * Rebuilds the server-side state of the atualizacao page at the start of a request, then decides
 * how its record is loaded. It first runs the E11042 user event and the default properties, and
 * continues only while AnyError stays 0. On a POST it does four things in order: it reloads the
 * hidden Z-prefixed values, the mode, and the combo and panel properties; it parses and validates
 * the edit controls into the A-prefixed values; it checks a hash over the key and the mode; and
 * only then does it call standaloneNotModal. A failed hash ends the request with a 403 page. On
 * any other request it calls standaloneNotModal first, then either loads the record read-only for
 * the "viewer" parameter, or runs standaloneModal and, outside insert mode, fetches the record by
 * key and reports it when missing.
 */
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;
using GeneXus.WebControls.DataAccess;
using GeneXus.WebControls.DynamicControls;
using GeneXus.WebControls.Data;

namespace GeneXus.Programs
{
	public partial class atualizacao : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// The user event and the default properties run before any request data is read. Any field
      /// read below therefore replaces whatever value those steps gave it, and nothing is read at
      /// all if either step left AnyError non-zero.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E11042 runs and becomes 1 right after it, so code that
         // reads the flag can tell whether that event is in progress.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11042 */
         E11042 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A non-zero AnyError here skips both branches, so neither the posted data nor the stored
         // record is loaded in this pass.
         if ( ( AnyError == 0 ) )
         {
            // The request method picks the path. A POST carries the edited form back and is parsed
            // field by field. Any other method starts from the URL parameters and the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // These three calls fill the structured variables from hidden fields with matching
               // names, before any edit control is read.
               ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV10DDO_TitleSettingsIcons);
               ajax_req_read_hidden_sdt(cgiGet( "vATUALIZACAOVERSAOID_DATA"), AV9AtualizacaoVersaoId_Data);
               ajax_req_read_hidden_sdt(cgiGet( "vATUALIZACAOSERVIDORID_DATA"), AV16AtualizacaoServidorId_Data);
               // Z-prefixed values come from hidden fields named after them and stay apart from
               // the A-prefixed values taken from the edit controls. Z15AtualizacaoId is later
               // compared with A15AtualizacaoId to decide whether the hash is checked. Casting the
               // rounded decimal to long or short throws OverflowException when the posted number
               // is outside that type's range, for example 40000 for a short field.
               Z15AtualizacaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z15AtualizacaoId"), ",", "."), 18, MidpointRounding.ToEven));
               // The hidden date-times are converted directly, with no validity check, unlike the
               // visible start and end fields below.
               Z31AtualizacaoDataHoraInicio = context.localUtil.CToT( cgiGet( "Z31AtualizacaoDataHoraInicio"), 0);
               Z32AtualizacaoDataHoraFim = context.localUtil.CToT( cgiGet( "Z32AtualizacaoDataHoraFim"), 0);
               Z10AtualizacaoSituacao = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z10AtualizacaoSituacao"), ",", "."), 18, MidpointRounding.ToEven));
               Z11AtualizacaoEtapa = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z11AtualizacaoEtapa"), ",", "."), 18, MidpointRounding.ToEven));
               Z12AtualizacaoMensagemErro = cgiGet( "Z12AtualizacaoMensagemErro");
               Z21AtualizacaoVersaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z21AtualizacaoVersaoId"), ",", "."), 18, MidpointRounding.ToEven));
               Z22AtualizacaoServidorId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "Z22AtualizacaoServidorId"), ",", "."), 18, MidpointRounding.ToEven));
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // Gx_mode comes back as text from the hidden Mode field. Together with the key, it
               // is one of the two values covered by the hash check further down.
               Gx_mode = cgiGet( "Mode");
               AV7AtualizacaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "vATUALIZACAOID"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               // The version code and the server name come from hidden fields rather than edit
               // controls, and nothing here validates them.
               A37AtualizacaoVersaoCodigo = cgiGet( "ATUALIZACAOVERSAOCODIGO");
               A48AtualizacaoServidorNome = cgiGet( "ATUALIZACAOSERVIDORNOME");
               /* Read variables values. */
               Combo_atualizacaoversaoid_Objectcall = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Objectcall");
               // Every property of both combos and of the panel is reloaded from a hidden field
               // named CONTROL_Property. Flags go through StringUtil.StrToBool. The few numeric
               // properties use the same round-then-cast as the ids, and an int cast throws
               // OverflowException beyond int's range.
               Combo_atualizacaoversaoid_Class = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Class");
               Combo_atualizacaoversaoid_Icontype = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Icontype");
               Combo_atualizacaoversaoid_Icon = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Icon");
               Combo_atualizacaoversaoid_Caption = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Caption");
               Combo_atualizacaoversaoid_Tooltip = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Tooltip");
               Combo_atualizacaoversaoid_Cls = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Cls");
               Combo_atualizacaoversaoid_Selectedvalue_set = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Selectedvalue_set");
               Combo_atualizacaoversaoid_Selectedvalue_get = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Selectedvalue_get");
               Combo_atualizacaoversaoid_Selectedtext_set = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Selectedtext_set");
               Combo_atualizacaoversaoid_Selectedtext_get = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Selectedtext_get");
               Combo_atualizacaoversaoid_Gamoauthtoken = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Gamoauthtoken");
               Combo_atualizacaoversaoid_Ddointernalname = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Ddointernalname");
               Combo_atualizacaoversaoid_Titlecontrolalign = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Titlecontrolalign");
               Combo_atualizacaoversaoid_Dropdownoptionstype = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Dropdownoptionstype");
               Combo_atualizacaoversaoid_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Enabled"));
               Combo_atualizacaoversaoid_Visible = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Visible"));
               Combo_atualizacaoversaoid_Titlecontrolidtoreplace = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Titlecontrolidtoreplace");
               Combo_atualizacaoversaoid_Datalisttype = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Datalisttype");
               Combo_atualizacaoversaoid_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Allowmultipleselection"));
               Combo_atualizacaoversaoid_Datalistfixedvalues = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Datalistfixedvalues");
               Combo_atualizacaoversaoid_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Isgriditem"));
               Combo_atualizacaoversaoid_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Hasdescription"));
               Combo_atualizacaoversaoid_Datalistproc = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Datalistproc");
               Combo_atualizacaoversaoid_Datalistprocparametersprefix = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Datalistprocparametersprefix");
               Combo_atualizacaoversaoid_Remoteservicesparameters = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Remoteservicesparameters");
               Combo_atualizacaoversaoid_Datalistupdateminimumcharacters = (int)(Math.Round(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Datalistupdateminimumcharacters"), ",", "."), 18, MidpointRounding.ToEven));
               Combo_atualizacaoversaoid_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Includeonlyselectedoption"));
               Combo_atualizacaoversaoid_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Includeselectalloption"));
               Combo_atualizacaoversaoid_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Emptyitem"));
               Combo_atualizacaoversaoid_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Includeaddnewoption"));
               Combo_atualizacaoversaoid_Htmltemplate = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Htmltemplate");
               Combo_atualizacaoversaoid_Multiplevaluestype = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Multiplevaluestype");
               Combo_atualizacaoversaoid_Loadingdata = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Loadingdata");
               Combo_atualizacaoversaoid_Noresultsfound = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Noresultsfound");
               Combo_atualizacaoversaoid_Emptyitemtext = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Emptyitemtext");
               Combo_atualizacaoversaoid_Onlyselectedvalues = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Onlyselectedvalues");
               Combo_atualizacaoversaoid_Selectalltext = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Selectalltext");
               Combo_atualizacaoversaoid_Multiplevaluesseparator = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Multiplevaluesseparator");
               Combo_atualizacaoversaoid_Addnewoptiontext = cgiGet( "COMBO_ATUALIZACAOVERSAOID_Addnewoptiontext");
               Combo_atualizacaoversaoid_Gxcontroltype = (int)(Math.Round(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOVERSAOID_Gxcontroltype"), ",", "."), 18, MidpointRounding.ToEven));
               // The server-id combo repeats the version-id combo's property list under its own
               // prefix, so a property read for one combo needs its own line for the other.
               Combo_atualizacaoservidorid_Objectcall = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Objectcall");
               Combo_atualizacaoservidorid_Class = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Class");
               Combo_atualizacaoservidorid_Icontype = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Icontype");
               Combo_atualizacaoservidorid_Icon = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Icon");
               Combo_atualizacaoservidorid_Caption = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Caption");
               Combo_atualizacaoservidorid_Tooltip = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Tooltip");
               Combo_atualizacaoservidorid_Cls = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Cls");
               Combo_atualizacaoservidorid_Selectedvalue_set = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Selectedvalue_set");
               Combo_atualizacaoservidorid_Selectedvalue_get = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Selectedvalue_get");
               Combo_atualizacaoservidorid_Selectedtext_set = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Selectedtext_set");
               Combo_atualizacaoservidorid_Selectedtext_get = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Selectedtext_get");
               Combo_atualizacaoservidorid_Gamoauthtoken = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Gamoauthtoken");
               Combo_atualizacaoservidorid_Ddointernalname = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Ddointernalname");
               Combo_atualizacaoservidorid_Titlecontrolalign = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Titlecontrolalign");
               Combo_atualizacaoservidorid_Dropdownoptionstype = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Dropdownoptionstype");
               Combo_atualizacaoservidorid_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Enabled"));
               Combo_atualizacaoservidorid_Visible = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Visible"));
               Combo_atualizacaoservidorid_Titlecontrolidtoreplace = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Titlecontrolidtoreplace");
               Combo_atualizacaoservidorid_Datalisttype = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Datalisttype");
               Combo_atualizacaoservidorid_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Allowmultipleselection"));
               Combo_atualizacaoservidorid_Datalistfixedvalues = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Datalistfixedvalues");
               Combo_atualizacaoservidorid_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Isgriditem"));
               Combo_atualizacaoservidorid_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Hasdescription"));
               Combo_atualizacaoservidorid_Datalistproc = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Datalistproc");
               Combo_atualizacaoservidorid_Datalistprocparametersprefix = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Datalistprocparametersprefix");
               Combo_atualizacaoservidorid_Remoteservicesparameters = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Remoteservicesparameters");
               Combo_atualizacaoservidorid_Datalistupdateminimumcharacters = (int)(Math.Round(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Datalistupdateminimumcharacters"), ",", "."), 18, MidpointRounding.ToEven));
               Combo_atualizacaoservidorid_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Includeonlyselectedoption"));
               Combo_atualizacaoservidorid_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Includeselectalloption"));
               Combo_atualizacaoservidorid_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Emptyitem"));
               Combo_atualizacaoservidorid_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Includeaddnewoption"));
               Combo_atualizacaoservidorid_Htmltemplate = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Htmltemplate");
               Combo_atualizacaoservidorid_Multiplevaluestype = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Multiplevaluestype");
               Combo_atualizacaoservidorid_Loadingdata = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Loadingdata");
               Combo_atualizacaoservidorid_Noresultsfound = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Noresultsfound");
               Combo_atualizacaoservidorid_Emptyitemtext = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Emptyitemtext");
               Combo_atualizacaoservidorid_Onlyselectedvalues = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Onlyselectedvalues");
               Combo_atualizacaoservidorid_Selectalltext = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Selectalltext");
               Combo_atualizacaoservidorid_Multiplevaluesseparator = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Multiplevaluesseparator");
               Combo_atualizacaoservidorid_Addnewoptiontext = cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Addnewoptiontext");
               Combo_atualizacaoservidorid_Gxcontroltype = (int)(Math.Round(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOSERVIDORID_Gxcontroltype"), ",", "."), 18, MidpointRounding.ToEven));
               // The panel's size, header, collapse and visibility settings are read the same way
               // from fields with the DVPANEL_TABLEATTRIBUTES prefix.
               Dvpanel_tableattributes_Objectcall = cgiGet( "DVPANEL_TABLEATTRIBUTES_Objectcall");
               Dvpanel_tableattributes_Class = cgiGet( "DVPANEL_TABLEATTRIBUTES_Class");
               Dvpanel_tableattributes_Enabled = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Enabled"));
               Dvpanel_tableattributes_Width = cgiGet( "DVPANEL_TABLEATTRIBUTES_Width");
               Dvpanel_tableattributes_Height = cgiGet( "DVPANEL_TABLEATTRIBUTES_Height");
               Dvpanel_tableattributes_Autowidth = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autowidth"));
               Dvpanel_tableattributes_Autoheight = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoheight"));
               Dvpanel_tableattributes_Cls = cgiGet( "DVPANEL_TABLEATTRIBUTES_Cls");
               Dvpanel_tableattributes_Showheader = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showheader"));
               Dvpanel_tableattributes_Title = cgiGet( "DVPANEL_TABLEATTRIBUTES_Title");
               Dvpanel_tableattributes_Collapsible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsible"));
               Dvpanel_tableattributes_Collapsed = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Collapsed"));
               Dvpanel_tableattributes_Showcollapseicon = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Showcollapseicon"));
               Dvpanel_tableattributes_Iconposition = cgiGet( "DVPANEL_TABLEATTRIBUTES_Iconposition");
               Dvpanel_tableattributes_Autoscroll = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Autoscroll"));
               Dvpanel_tableattributes_Visible = StringUtil.StrToBool( cgiGet( "DVPANEL_TABLEATTRIBUTES_Visible"));
               Dvpanel_tableattributes_Gxcontroltype = (int)(Math.Round(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."), 18, MidpointRounding.ToEven));
               // VCDateTime returning 0 marks the start date text as invalid. The error path
               // stores DateTime.MinValue and echoes that formatted value to the client in place
               // of the rejected text.
               if ( context.localUtil.VCDateTime( cgiGet( edtAtualizacaoDataHoraInicio_Internalname), 2, 0) == 0 )
               {
                  // The message names the field by its label and is tied to the
                  // ATUALIZACAODATAHORAINICIO control. AnyError, the focus target and wbErr are
                  // all set, but reading still continues with the next field, so one post can
                  // collect several messages.
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data e hora de início"}), 1, "ATUALIZACAODATAHORAINICIO");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoDataHoraInicio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A31AtualizacaoDataHoraInicio = DateTime.MinValue;
                  AssignAttri("", false, "A31AtualizacaoDataHoraInicio", context.localUtil.TToC( A31AtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
               }
               else
               {
                  // Only text that passed VCDateTime reaches this conversion. The result is echoed
                  // back with the same TToC arguments the error path uses.
                  A31AtualizacaoDataHoraInicio = context.localUtil.CToT( cgiGet( edtAtualizacaoDataHoraInicio_Internalname));
                  AssignAttri("", false, "A31AtualizacaoDataHoraInicio", context.localUtil.TToC( A31AtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
               }
               // The end date follows the same rule as the start date. Nothing in this method
               // compares the two dates, so an end before the start raises no message here.
               if ( context.localUtil.VCDateTime( cgiGet( edtAtualizacaoDataHoraFim_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data e hora de fim"}), 1, "ATUALIZACAODATAHORAFIM");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoDataHoraFim_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A32AtualizacaoDataHoraFim = DateTime.MinValue;
                  AssignAttri("", false, "A32AtualizacaoDataHoraFim", context.localUtil.TToC( A32AtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "));
               }
               else
               {
                  A32AtualizacaoDataHoraFim = context.localUtil.CToT( cgiGet( edtAtualizacaoDataHoraFim_Internalname));
                  AssignAttri("", false, "A32AtualizacaoDataHoraFim", context.localUtil.TToC( A32AtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "));
               }
               // The combo keeps the raw posted text as its CurrentValue, while the attribute gets
               // the number parsed with "." as the decimal point. For example, the text "2" and
               // the number 2 are stored separately.
               cmbAtualizacaoSituacao.CurrentValue = cgiGet( cmbAtualizacaoSituacao_Internalname);
               A10AtualizacaoSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbAtualizacaoSituacao_Internalname), "."), 18, MidpointRounding.ToEven));
               // Str with length 1 and no decimals echoes the code back as a single character, so
               // 2 is sent as "2".
               AssignAttri("", false, "A10AtualizacaoSituacao", StringUtil.Str( (decimal)(A10AtualizacaoSituacao), 1, 0));
               cmbAtualizacaoEtapa.CurrentValue = cgiGet( cmbAtualizacaoEtapa_Internalname);
               A11AtualizacaoEtapa = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbAtualizacaoEtapa_Internalname), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A11AtualizacaoEtapa", StringUtil.Str( (decimal)(A11AtualizacaoEtapa), 1, 0));
               // The error message text is stored and echoed exactly as posted, with no length or
               // content check here.
               A12AtualizacaoMensagemErro = cgiGet( edtAtualizacaoMensagemErro_Internalname);
               AssignAttri("", false, "A12AtualizacaoMensagemErro", A12AtualizacaoMensagemErro);
               // Only 0 through 999999999999999999 (eighteen nines) is accepted, and that range
               // fits in a long. For example, "-1" or a 19-digit number adds GXM_badnum, moves the
               // focus to the field and stores 0. The text is converted once for each bound.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoVersaoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoVersaoId_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ATUALIZACAOVERSAOID");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoVersaoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A21AtualizacaoVersaoId = 0;
                  // LTrimStr with 18 digits and no decimals echoes the stored number without
                  // padding, so 0 goes back as "0".
                  AssignAttri("", false, "A21AtualizacaoVersaoId", StringUtil.LTrimStr( (decimal)(A21AtualizacaoVersaoId), 18, 0));
               }
               else
               {
                  // The rounding keeps 18 decimal places; the cast then drops any fraction, so
                  // "12.5" and "12.7" both store 12.
                  A21AtualizacaoVersaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtAtualizacaoVersaoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A21AtualizacaoVersaoId", StringUtil.LTrimStr( (decimal)(A21AtualizacaoVersaoId), 18, 0));
               }
               // The version date-time gets no VCDateTime check, so invalid text raises no message
               // here. It is echoed back with the same TToC arguments as the start and end fields.
               A9AtualizacaoVersaoDataHora = context.localUtil.CToT( cgiGet( edtAtualizacaoVersaoDataHora_Internalname));
               AssignAttri("", false, "A9AtualizacaoVersaoDataHora", context.localUtil.TToC( A9AtualizacaoVersaoDataHora, 10, 5, 0, 3, "/", ":", " "));
               // Same range rule as the version id: a value outside 0 to 999999999999999999 adds
               // GXM_badnum on ATUALIZACAOSERVIDORID and stores 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoServidorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoServidorId_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ATUALIZACAOSERVIDORID");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoServidorId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A22AtualizacaoServidorId = 0;
                  AssignAttri("", false, "A22AtualizacaoServidorId", StringUtil.LTrimStr( (decimal)(A22AtualizacaoServidorId), 18, 0));
               }
               else
               {
                  A22AtualizacaoServidorId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtAtualizacaoServidorId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A22AtualizacaoServidorId", StringUtil.LTrimStr( (decimal)(A22AtualizacaoServidorId), 18, 0));
               }
               // StrToGuid turns the posted text into a Guid, and ToString sends its standard text
               // form back to the client.
               A47AtualizacaoServidorCodigo = StringUtil.StrToGuid( cgiGet( edtAtualizacaoServidorCodigo_Internalname));
               AssignAttri("", false, "A47AtualizacaoServidorCodigo", A47AtualizacaoServidorCodigo.ToString());
               // The two combo variables use the same round-then-cast as the ids but skip the
               // range check. They are echoed back in the same 18-digit, left-trimmed form.
               AV14ComboAtualizacaoVersaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavComboatualizacaoversaoid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV14ComboAtualizacaoVersaoId", StringUtil.LTrimStr( (decimal)(AV14ComboAtualizacaoVersaoId), 18, 0));
               AV17ComboAtualizacaoServidorId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavComboatualizacaoservidorid_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV17ComboAtualizacaoServidorId", StringUtil.LTrimStr( (decimal)(AV17ComboAtualizacaoServidorId), 18, 0));
               // A15AtualizacaoId is the record key. It is read here and again after the session
               // key is obtained, and the second read is the value the hash and the
               // Z15AtualizacaoId comparison use.
               A15AtualizacaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtAtualizacaoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the salt, the key and the mode in that order. Its
               // ToString text is what gets checked against the posted hsh value, so adding,
               // dropping or reordering entries changes the text being verified.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"Atualizacao");
               A15AtualizacaoId = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtAtualizacaoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
               // The key is formatted with the same 18-digit picture it had when the hash was
               // made. For example, 42 becomes "42" after zero suppression, right-aligned in 18
               // places, so a different picture would change the hashed text.
               forbiddenHiddens.Add("AtualizacaoId", context.localUtil.Format( (decimal)(A15AtualizacaoId), "ZZZZZZZZZZZZZZZZZ9"));
               // The mode is formatted with the "@!" picture and right-trimmed before being added,
               // so only this normalised text enters the hash.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is verified when the posted key equals the hidden Z15AtualizacaoId or
               // the mode is INS. For example, key 42 posted with Z15AtualizacaoId 42 is checked
               // in any mode, and in INS mode the check runs whatever the hidden key holds.
               if ( ( ( A15AtualizacaoId == Z15AtualizacaoId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  // The log line carries the checked values as JSON. The response then gets status
                  // 403 and a short HTML body, and AnyError is set, so code that runs after this
                  // method finds the request marked as failed.
                  GXUtil.WriteLogError("atualizacao:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  // Returning here skips standaloneNotModal and everything else on the POST path.
                  return  ;
               }
               // On the POST path standaloneNotModal runs only after every field has been read and
               // the hash has passed. On the other path it runs first, before the viewer branch
               // sets Gx_mode to DSP.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // The first URL parameter "viewer" opens the record read-only. The mode is forced
               // to DSP, the key comes from the AtualizacaoId parameter, and getEqualNoModal loads
               // the record.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // NumberUtil.Val parses with "." as the decimal point, and the long cast then
                  // drops any fraction, so "7" and "7.9" both give key 7.
                  A15AtualizacaoId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoId"), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A15AtualizacaoId", StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0));
                  getEqualNoModal( ) ;
                  // Gx_mode is set to DSP again after the load, so whatever getEqualNoModal left
                  // in it, the client receives DSP before the standard buttons are disabled and
                  // standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp() )
                  {
                     sMode5 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode5;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // Here standaloneModal runs before the record lookup, while in the viewer branch
                  // it runs after the record is loaded.
                  standaloneModal( ) ;
                  // Insert mode skips the lookup, and every other mode needs an existing record
                  // for the key.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     // RcdFound5 equal to 1 means getByPrimaryKey found the key. Any other value
                     // leads to the GXM_noinsert message on the ATUALIZACAOID field.
                     if ( RcdFound5 == 1 )
                     {
                        // Only delete mode confirms the record at load time. CONFIRM_040 runs, and
                        // if it leaves AnyError at 0 the focus moves to the enter button.
                        if ( IsDlt() )
                        {
                           /* Confirm record */
                           CONFIRM_040( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // Every mode other than insert ends here when the key is not found. The
                        // focus goes to the key field, and AnyError is set for the later steps
                        // that check it.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "ATUALIZACAOID");
                        AnyError = 1;
                        GX_FocusControl = edtAtualizacaoId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
	}
}
