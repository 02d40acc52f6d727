/*
 * Prepares the AtualizacaoProgramada form on the server before each request is handled, all in
 * standaloneStartupServer. It first runs the Start event and the default property setup, then
 * takes one of two paths. On a POST it restores the form's state from hidden fields: saved combo
 * lists, old key values, flags, mode, and the settings of three combo controls and one panel. It
 * then validates the edited client, server and version ids, the scheduled date-time and the record
 * key, and checks a hash of key and mode before calling standaloneNotModal. On any other request
 * it calls standaloneNotModal first, then either opens the record read-only for the "viewer"
 * parameter or applies the current mode, looking the record up by key in every mode except insert.
 * Errors go to GX_msglist and set the shared AnyError flag, which later steps test.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.Web.Grid;
using GeneXus.Web.GXChart;
using GeneXus.Web.GXDiagram;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class atualizacaoprogramada : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every value this method writes is state of the partial class: attributes, Z values,
      /// variables, combo and panel settings, Gx_mode and AnyError. On a POST they come from the
      /// posted form; otherwise they come from the request parameters and the key lookup.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while E11082 runs and becomes 1 only after it returns, so code
         // that reads the flag can tell whether the Start event has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11082 ();
         context.wbGlbDoneStart = 1;
         // Runs after the Start event and before any posted value is read, so on a POST the combo
         // and panel settings read below are assigned after these defaults.
         assign_properties_default( ) ;
         // An error raised by the Start event or the defaults skips the whole rest of the method,
         // so neither the posted values nor the record lookup are processed.
         if ( ( AnyError == 0 ) )
         {
            // The request method must equal "POST" exactly; any other method takes the else branch
            // near the end.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved SDTs. */
               ajax_req_read_hidden_sdt(cgiGet( "vDDO_TITLESETTINGSICONS"), AV10DDO_TitleSettingsIcons);
               // The three combo option lists are restored into AV9, AV16 and AV19 in the same way
               // as the title icon settings, from hidden fields named after the variables, before
               // any edit below is parsed.
               ajax_req_read_hidden_sdt(cgiGet( "vATUALIZACAOPROGRAMADACLIENTEID_DATA"), AV9AtualizacaoProgramadaClienteId_Data);
               ajax_req_read_hidden_sdt(cgiGet( "vATUALIZACAOPROGRAMADASERVIDORID_DATA"), AV16AtualizacaoProgramadaServidorId_Data);
               ajax_req_read_hidden_sdt(cgiGet( "vATUALIZACAOPROGRAMADAVERSAOID_DATA"), AV19AtualizacaoProgramadaVersaoId_Data);
               // The Z fields hold the values the form was loaded with, posted back unchanged; Z60
               // is compared with the posted key further down to decide whether the hash check
               // applies.
               Z60AtualizacaoProgramadaId = (long)(context.localUtil.CToN( cgiGet( "Z60AtualizacaoProgramadaId"), ",", "."));
               Z65AtualizacaoProgramadaAgendamento = context.localUtil.CToT( cgiGet( "Z65AtualizacaoProgramadaAgendamento"), 0);
               Z62AtualizacaoProgramadaServidorId = (long)(context.localUtil.CToN( cgiGet( "Z62AtualizacaoProgramadaServidorId"), ",", "."));
               Z63AtualizacaoProgramadaVersaoId = (long)(context.localUtil.CToN( cgiGet( "Z63AtualizacaoProgramadaVersaoId"), ",", "."));
               Z66AtualizacaoProgramadaClienteId = (long)(context.localUtil.CToN( cgiGet( "Z66AtualizacaoProgramadaClienteId"), ",", "."));
               // IsConfirmed and IsModified come back as numeric text and are narrowed to short.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode is taken as posted text; it decides below whether the hash check runs
               // when it is INS, and it is one of the hashed values.
               Gx_mode = cgiGet( "Mode");
               // AV7 is read from its own hidden field, apart from the key edit A60 read later.
               AV7AtualizacaoProgramadaId = (long)(context.localUtil.CToN( cgiGet( "vATUALIZACAOPROGRAMADAID"), ",", "."));
               // Names and codes of the related client, server and version are kept in hidden
               // fields rather than edits, so they are restored as text, and the server code is
               // parsed into a Guid by StrToGuid.
               A68AtualizacaoProgramadaServidorNome = cgiGet( "ATUALIZACAOPROGRAMADASERVIDORNOME");
               A70AtualizacaoProgramadaServidorCodigo = StringUtil.StrToGuid( cgiGet( "ATUALIZACAOPROGRAMADASERVIDORCODIGO"));
               A69AtualizacaoProgramadaVersaoCodigo = cgiGet( "ATUALIZACAOPROGRAMADAVERSAOCODIGO");
               A67AtualizacaoProgramadaClienteNome = cgiGet( "ATUALIZACAOPROGRAMADACLIENTENOME");
               /* Read variables values. */
               Combo_atualizacaoprogramadaclienteid_Objectcall = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Objectcall");
               // Each combo's settings arrive as hidden fields named COMBO_<control>_<setting>.
               // Text settings are copied as posted, flags go through StrToBool, and the two
               // numeric settings go through CToN with a cast to int.
               Combo_atualizacaoprogramadaclienteid_Class = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Class");
               Combo_atualizacaoprogramadaclienteid_Icontype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Icontype");
               Combo_atualizacaoprogramadaclienteid_Icon = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Icon");
               Combo_atualizacaoprogramadaclienteid_Caption = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Caption");
               Combo_atualizacaoprogramadaclienteid_Tooltip = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Tooltip");
               Combo_atualizacaoprogramadaclienteid_Cls = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Cls");
               Combo_atualizacaoprogramadaclienteid_Selectedvalue_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Selectedvalue_set");
               Combo_atualizacaoprogramadaclienteid_Selectedvalue_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Selectedvalue_get");
               Combo_atualizacaoprogramadaclienteid_Selectedtext_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Selectedtext_set");
               Combo_atualizacaoprogramadaclienteid_Selectedtext_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Selectedtext_get");
               Combo_atualizacaoprogramadaclienteid_Gamoauthtoken = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Gamoauthtoken");
               Combo_atualizacaoprogramadaclienteid_Ddointernalname = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Ddointernalname");
               Combo_atualizacaoprogramadaclienteid_Titlecontrolalign = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Titlecontrolalign");
               Combo_atualizacaoprogramadaclienteid_Dropdownoptionstype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Dropdownoptionstype");
               // Enabled and Visible of each combo are restored from the text the client posted,
               // through StrToBool.
               Combo_atualizacaoprogramadaclienteid_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Enabled"));
               Combo_atualizacaoprogramadaclienteid_Visible = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Visible"));
               Combo_atualizacaoprogramadaclienteid_Titlecontrolidtoreplace = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Titlecontrolidtoreplace");
               Combo_atualizacaoprogramadaclienteid_Datalisttype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Datalisttype");
               Combo_atualizacaoprogramadaclienteid_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Allowmultipleselection"));
               Combo_atualizacaoprogramadaclienteid_Datalistfixedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Datalistfixedvalues");
               Combo_atualizacaoprogramadaclienteid_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Isgriditem"));
               Combo_atualizacaoprogramadaclienteid_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Hasdescription"));
               Combo_atualizacaoprogramadaclienteid_Datalistproc = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Datalistproc");
               Combo_atualizacaoprogramadaclienteid_Datalistprocparametersprefix = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Datalistprocparametersprefix");
               Combo_atualizacaoprogramadaclienteid_Remoteservicesparameters = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Remoteservicesparameters");
               // The numeric setting is parsed with the same "," and "." separator arguments used
               // for every number in this method, then truncated to int by the cast.
               Combo_atualizacaoprogramadaclienteid_Datalistupdateminimumcharacters = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Datalistupdateminimumcharacters"), ",", "."));
               Combo_atualizacaoprogramadaclienteid_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Includeonlyselectedoption"));
               Combo_atualizacaoprogramadaclienteid_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Includeselectalloption"));
               Combo_atualizacaoprogramadaclienteid_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Emptyitem"));
               Combo_atualizacaoprogramadaclienteid_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Includeaddnewoption"));
               Combo_atualizacaoprogramadaclienteid_Htmltemplate = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Htmltemplate");
               Combo_atualizacaoprogramadaclienteid_Multiplevaluestype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Multiplevaluestype");
               Combo_atualizacaoprogramadaclienteid_Loadingdata = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Loadingdata");
               Combo_atualizacaoprogramadaclienteid_Noresultsfound = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Noresultsfound");
               Combo_atualizacaoprogramadaclienteid_Emptyitemtext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Emptyitemtext");
               Combo_atualizacaoprogramadaclienteid_Onlyselectedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Onlyselectedvalues");
               Combo_atualizacaoprogramadaclienteid_Selectalltext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Selectalltext");
               Combo_atualizacaoprogramadaclienteid_Multiplevaluesseparator = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Multiplevaluesseparator");
               Combo_atualizacaoprogramadaclienteid_Addnewoptiontext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Addnewoptiontext");
               Combo_atualizacaoprogramadaclienteid_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADACLIENTEID_Gxcontroltype"), ",", "."));
               // Settings of the server combo, read in the same order and with the same
               // conversions as the client combo.
               Combo_atualizacaoprogramadaservidorid_Objectcall = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Objectcall");
               Combo_atualizacaoprogramadaservidorid_Class = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Class");
               Combo_atualizacaoprogramadaservidorid_Icontype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Icontype");
               Combo_atualizacaoprogramadaservidorid_Icon = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Icon");
               Combo_atualizacaoprogramadaservidorid_Caption = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Caption");
               Combo_atualizacaoprogramadaservidorid_Tooltip = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Tooltip");
               Combo_atualizacaoprogramadaservidorid_Cls = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Cls");
               Combo_atualizacaoprogramadaservidorid_Selectedvalue_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Selectedvalue_set");
               Combo_atualizacaoprogramadaservidorid_Selectedvalue_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Selectedvalue_get");
               Combo_atualizacaoprogramadaservidorid_Selectedtext_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Selectedtext_set");
               Combo_atualizacaoprogramadaservidorid_Selectedtext_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Selectedtext_get");
               Combo_atualizacaoprogramadaservidorid_Gamoauthtoken = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Gamoauthtoken");
               Combo_atualizacaoprogramadaservidorid_Ddointernalname = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Ddointernalname");
               Combo_atualizacaoprogramadaservidorid_Titlecontrolalign = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Titlecontrolalign");
               Combo_atualizacaoprogramadaservidorid_Dropdownoptionstype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Dropdownoptionstype");
               Combo_atualizacaoprogramadaservidorid_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Enabled"));
               Combo_atualizacaoprogramadaservidorid_Visible = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Visible"));
               Combo_atualizacaoprogramadaservidorid_Titlecontrolidtoreplace = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Titlecontrolidtoreplace");
               Combo_atualizacaoprogramadaservidorid_Datalisttype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Datalisttype");
               Combo_atualizacaoprogramadaservidorid_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Allowmultipleselection"));
               Combo_atualizacaoprogramadaservidorid_Datalistfixedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Datalistfixedvalues");
               Combo_atualizacaoprogramadaservidorid_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Isgriditem"));
               Combo_atualizacaoprogramadaservidorid_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Hasdescription"));
               Combo_atualizacaoprogramadaservidorid_Datalistproc = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Datalistproc");
               Combo_atualizacaoprogramadaservidorid_Datalistprocparametersprefix = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Datalistprocparametersprefix");
               Combo_atualizacaoprogramadaservidorid_Remoteservicesparameters = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Remoteservicesparameters");
               Combo_atualizacaoprogramadaservidorid_Datalistupdateminimumcharacters = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Datalistupdateminimumcharacters"), ",", "."));
               Combo_atualizacaoprogramadaservidorid_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Includeonlyselectedoption"));
               Combo_atualizacaoprogramadaservidorid_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Includeselectalloption"));
               Combo_atualizacaoprogramadaservidorid_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Emptyitem"));
               Combo_atualizacaoprogramadaservidorid_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Includeaddnewoption"));
               Combo_atualizacaoprogramadaservidorid_Htmltemplate = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Htmltemplate");
               Combo_atualizacaoprogramadaservidorid_Multiplevaluestype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Multiplevaluestype");
               Combo_atualizacaoprogramadaservidorid_Loadingdata = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Loadingdata");
               Combo_atualizacaoprogramadaservidorid_Noresultsfound = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Noresultsfound");
               Combo_atualizacaoprogramadaservidorid_Emptyitemtext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Emptyitemtext");
               Combo_atualizacaoprogramadaservidorid_Onlyselectedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Onlyselectedvalues");
               Combo_atualizacaoprogramadaservidorid_Selectalltext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Selectalltext");
               Combo_atualizacaoprogramadaservidorid_Multiplevaluesseparator = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Multiplevaluesseparator");
               Combo_atualizacaoprogramadaservidorid_Addnewoptiontext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Addnewoptiontext");
               Combo_atualizacaoprogramadaservidorid_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADASERVIDORID_Gxcontroltype"), ",", "."));
               // Settings of the version combo, read the same way as the other two combos.
               Combo_atualizacaoprogramadaversaoid_Objectcall = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Objectcall");
               Combo_atualizacaoprogramadaversaoid_Class = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Class");
               Combo_atualizacaoprogramadaversaoid_Icontype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Icontype");
               Combo_atualizacaoprogramadaversaoid_Icon = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Icon");
               Combo_atualizacaoprogramadaversaoid_Caption = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Caption");
               Combo_atualizacaoprogramadaversaoid_Tooltip = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Tooltip");
               Combo_atualizacaoprogramadaversaoid_Cls = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Cls");
               Combo_atualizacaoprogramadaversaoid_Selectedvalue_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Selectedvalue_set");
               Combo_atualizacaoprogramadaversaoid_Selectedvalue_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Selectedvalue_get");
               Combo_atualizacaoprogramadaversaoid_Selectedtext_set = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Selectedtext_set");
               Combo_atualizacaoprogramadaversaoid_Selectedtext_get = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Selectedtext_get");
               Combo_atualizacaoprogramadaversaoid_Gamoauthtoken = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Gamoauthtoken");
               Combo_atualizacaoprogramadaversaoid_Ddointernalname = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Ddointernalname");
               Combo_atualizacaoprogramadaversaoid_Titlecontrolalign = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Titlecontrolalign");
               Combo_atualizacaoprogramadaversaoid_Dropdownoptionstype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Dropdownoptionstype");
               Combo_atualizacaoprogramadaversaoid_Enabled = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Enabled"));
               Combo_atualizacaoprogramadaversaoid_Visible = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Visible"));
               Combo_atualizacaoprogramadaversaoid_Titlecontrolidtoreplace = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Titlecontrolidtoreplace");
               Combo_atualizacaoprogramadaversaoid_Datalisttype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Datalisttype");
               Combo_atualizacaoprogramadaversaoid_Allowmultipleselection = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Allowmultipleselection"));
               Combo_atualizacaoprogramadaversaoid_Datalistfixedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Datalistfixedvalues");
               Combo_atualizacaoprogramadaversaoid_Isgriditem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Isgriditem"));
               Combo_atualizacaoprogramadaversaoid_Hasdescription = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Hasdescription"));
               Combo_atualizacaoprogramadaversaoid_Datalistproc = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Datalistproc");
               Combo_atualizacaoprogramadaversaoid_Datalistprocparametersprefix = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Datalistprocparametersprefix");
               Combo_atualizacaoprogramadaversaoid_Remoteservicesparameters = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Remoteservicesparameters");
               Combo_atualizacaoprogramadaversaoid_Datalistupdateminimumcharacters = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Datalistupdateminimumcharacters"), ",", "."));
               Combo_atualizacaoprogramadaversaoid_Includeonlyselectedoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Includeonlyselectedoption"));
               Combo_atualizacaoprogramadaversaoid_Includeselectalloption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Includeselectalloption"));
               Combo_atualizacaoprogramadaversaoid_Emptyitem = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Emptyitem"));
               Combo_atualizacaoprogramadaversaoid_Includeaddnewoption = StringUtil.StrToBool( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Includeaddnewoption"));
               Combo_atualizacaoprogramadaversaoid_Htmltemplate = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Htmltemplate");
               Combo_atualizacaoprogramadaversaoid_Multiplevaluestype = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Multiplevaluestype");
               Combo_atualizacaoprogramadaversaoid_Loadingdata = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Loadingdata");
               Combo_atualizacaoprogramadaversaoid_Noresultsfound = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Noresultsfound");
               Combo_atualizacaoprogramadaversaoid_Emptyitemtext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Emptyitemtext");
               Combo_atualizacaoprogramadaversaoid_Onlyselectedvalues = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Onlyselectedvalues");
               Combo_atualizacaoprogramadaversaoid_Selectalltext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Selectalltext");
               Combo_atualizacaoprogramadaversaoid_Multiplevaluesseparator = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Multiplevaluesseparator");
               Combo_atualizacaoprogramadaversaoid_Addnewoptiontext = cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Addnewoptiontext");
               Combo_atualizacaoprogramadaversaoid_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "COMBO_ATUALIZACAOPROGRAMADAVERSAOID_Gxcontroltype"), ",", "."));
               // Panel settings use the same hidden-field naming with DVPANEL_TABLEATTRIBUTES_ as
               // prefix; width and height stay text, while the auto-size, collapse and visibility
               // flags become booleans.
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
               // Gxcontroltype is the panel's only numeric setting and is parsed with CToN and
               // cast to int, like the combos' one.
               Dvpanel_tableattributes_Gxcontroltype = (int)(context.localUtil.CToN( cgiGet( "DVPANEL_TABLEATTRIBUTES_Gxcontroltype"), ",", "."));
               // The posted client id must lie between 0 and 999999999999999999, the largest
               // 18-digit value. For example, "-5" or "1000000000000000000" fails, while "42"
               // passes and is stored as 42.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaClienteId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaClienteId_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
               {
                  // A bad number adds the GXM_badnum message tied to the client id field, sets
                  // AnyError and wbErr, and moves focus to the field. The attribute is reset to 0,
                  // so later steps see 0 rather than the bad text.
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ATUALIZACAOPROGRAMADACLIENTEID");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoProgramadaClienteId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A66AtualizacaoProgramadaClienteId = 0;
                  AssignAttri("", false, "A66AtualizacaoProgramadaClienteId", StringUtil.LTrimStr( (decimal)(A66AtualizacaoProgramadaClienteId), 18, 0));
               }
               else
               {
                  // A value in range is parsed once more and cast to long; AssignAttri sends it
                  // back as text of up to 18 digits with no decimals.
                  A66AtualizacaoProgramadaClienteId = (long)(context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaClienteId_Internalname), ",", "."));
                  AssignAttri("", false, "A66AtualizacaoProgramadaClienteId", StringUtil.LTrimStr( (decimal)(A66AtualizacaoProgramadaClienteId), 18, 0));
               }
               // The server id gets the same 0 to 999999999999999999 check, message, focus and
               // reset to 0 as the client id.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaServidorId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaServidorId_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ATUALIZACAOPROGRAMADASERVIDORID");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoProgramadaServidorId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A62AtualizacaoProgramadaServidorId = 0;
                  AssignAttri("", false, "A62AtualizacaoProgramadaServidorId", StringUtil.LTrimStr( (decimal)(A62AtualizacaoProgramadaServidorId), 18, 0));
               }
               else
               {
                  A62AtualizacaoProgramadaServidorId = (long)(context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaServidorId_Internalname), ",", "."));
                  AssignAttri("", false, "A62AtualizacaoProgramadaServidorId", StringUtil.LTrimStr( (decimal)(A62AtualizacaoProgramadaServidorId), 18, 0));
               }
               // The version id is checked the same way. Each check runs even when an earlier one
               // failed, so one post can queue several messages, and focus ends on the last bad
               // field, the date included.
               if ( ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaVersaoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaVersaoId_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ATUALIZACAOPROGRAMADAVERSAOID");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoProgramadaVersaoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A63AtualizacaoProgramadaVersaoId = 0;
                  AssignAttri("", false, "A63AtualizacaoProgramadaVersaoId", StringUtil.LTrimStr( (decimal)(A63AtualizacaoProgramadaVersaoId), 18, 0));
               }
               else
               {
                  A63AtualizacaoProgramadaVersaoId = (long)(context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaVersaoId_Internalname), ",", "."));
                  AssignAttri("", false, "A63AtualizacaoProgramadaVersaoId", StringUtil.LTrimStr( (decimal)(A63AtualizacaoProgramadaVersaoId), 18, 0));
               }
               // VCDateTime returns 0 when the posted text is not a valid date-time; the
               // GXM_baddatetime message names the field "Agendamento".
               if ( context.localUtil.VCDateTime( cgiGet( edtAtualizacaoProgramadaAgendamento_Internalname), 2, 0) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Agendamento"}), 1, "ATUALIZACAOPROGRAMADAAGENDAMENTO");
                  AnyError = 1;
                  GX_FocusControl = edtAtualizacaoProgramadaAgendamento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // An invalid date resets the attribute to DateTime.MinValue. Both branches push
                  // the value back with the same TToC arguments, so the client gets one format
                  // either way.
                  A65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
                  AssignAttri("", false, "A65AtualizacaoProgramadaAgendamento", context.localUtil.TToC( A65AtualizacaoProgramadaAgendamento, 8, 5, 0, 3, "/", ":", " "));
               }
               else
               {
                  // The valid text is converted with CToT; unlike the Z65 read above, no second
                  // argument is passed.
                  A65AtualizacaoProgramadaAgendamento = context.localUtil.CToT( cgiGet( edtAtualizacaoProgramadaAgendamento_Internalname));
                  AssignAttri("", false, "A65AtualizacaoProgramadaAgendamento", context.localUtil.TToC( A65AtualizacaoProgramadaAgendamento, 8, 5, 0, 3, "/", ":", " "));
               }
               // The three combo-bound variables are cast to long with no range check, unlike the
               // ids above, and each is echoed back to the client.
               AV14ComboAtualizacaoProgramadaClienteId = (long)(context.localUtil.CToN( cgiGet( edtavComboatualizacaoprogramadaclienteid_Internalname), ",", "."));
               AssignAttri("", false, "AV14ComboAtualizacaoProgramadaClienteId", StringUtil.LTrimStr( (decimal)(AV14ComboAtualizacaoProgramadaClienteId), 18, 0));
               AV17ComboAtualizacaoProgramadaServidorId = (long)(context.localUtil.CToN( cgiGet( edtavComboatualizacaoprogramadaservidorid_Internalname), ",", "."));
               AssignAttri("", false, "AV17ComboAtualizacaoProgramadaServidorId", StringUtil.LTrimStr( (decimal)(AV17ComboAtualizacaoProgramadaServidorId), 18, 0));
               AV20ComboAtualizacaoProgramadaVersaoId = (long)(context.localUtil.CToN( cgiGet( edtavComboatualizacaoprogramadaversaoid_Internalname), ",", "."));
               AssignAttri("", false, "AV20ComboAtualizacaoProgramadaVersaoId", StringUtil.LTrimStr( (decimal)(AV20ComboAtualizacaoProgramadaVersaoId), 18, 0));
               // The record key is read from its edit without a range check and sent back to the
               // client.
               A60AtualizacaoProgramadaId = (long)(context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaId_Internalname), ",", "."));
               AssignAttri("", false, "A60AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(A60AtualizacaoProgramadaId), 18, 0));
               // The key for the hash check is the GX_SESSION_ID cookie decrypted with the server
               // key, so the check depends on this session's cookie.
               GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects a fixed salt, the record key and the mode in that
               // order. The set is turned into one string by ToString, so its entries and their
               // order decide the value compared with hsh.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshAtualizacaoProgramada");
               // The key is read once more just before it is added, so the hashed entry uses the
               // posted edit value.
               A60AtualizacaoProgramadaId = (long)(context.localUtil.CToN( cgiGet( edtAtualizacaoProgramadaId_Internalname), ",", "."));
               AssignAttri("", false, "A60AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(A60AtualizacaoProgramadaId), 18, 0));
               // The ZZZZZZZZZZZZZZZZZ9 picture suppresses leading zeros but keeps the last digit,
               // so a key of 0 still contributes "0".
               forbiddenHiddens.Add("AtualizacaoProgramadaId", context.localUtil.Format( (decimal)(A60AtualizacaoProgramadaId), "ZZZZZZZZZZZZZZZZZ9"));
               // The mode is normalised with the "@!" picture and RTrim before being hashed.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is the hash posted with the form, compared below with one computed from
               // forbiddenHiddens and GXKey.
               hsh = cgiGet( "hsh");
               // When the posted key differs from Z60 and the mode is not INS, this condition is
               // false and the request goes on to standaloneNotModal without the hash check.
               if ( ( A60AtualizacaoProgramadaId == Z60AtualizacaoProgramadaId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
               {
                  // A post for the record the form was loaded with, or in insert mode, is checked
                  // against the hash, so its mode cannot be changed (display to delete). A mismatch
                  // logs the hashed values as JSON, answers 403 with a minimal HTML body, sets
                  // AnyError and returns at once, so standaloneNotModal never runs for that
                  // request.
                  if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     GXUtil.WriteLogError("atualizacaoprogramada:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     // GxWebError marks the response as an HTTP error alongside AnyError; the
                     // status text is set to "403" and the code to 403 before the short page is
                     // written.
                     GxWebError = 1;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     // The status code sent is written to the log as its own entry, after the
                     // error entry with the hashed values.
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
               }
               // Reached when the hash matched or was not checked; on a POST, standaloneNotModal
               // runs last, after every posted value is in place.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request standaloneNotModal runs first, before the mode or the
               // record is set up.
               standaloneNotModal( ) ;
               // When gxfirstwebparm equals "viewer", the record opens read-only whatever mode was
               // asked for.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  // The mode is forced to DSP and sent to the client before the key is read from
                  // the AtualizacaoProgramadaId parameter with "." as separator.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A60AtualizacaoProgramadaId = (long)(NumberUtil.Val( GetPar( "AtualizacaoProgramadaId"), "."));
                  AssignAttri("", false, "A60AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(A60AtualizacaoProgramadaId), 18, 0));
                  // getEqualNoModal loads the record for that key. Gx_mode is set to DSP again
                  // right after, so display mode holds after the load, and the standard buttons
                  // are disabled before standaloneModal runs.
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is set to UPD and sent to the client, then restored
                  // from sMode9 and sent again. Gx_mode ends as it began, while the client
                  // receives both values in turn.
                  if ( IsDsp( ) )
                  {
                     sMode9 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode9;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs for every mode on this branch, before the record lookup.
                  standaloneModal( ) ;
                  // Only insert skips the lookup; update, display and any other mode need an
                  // existing record, found by getByPrimaryKey through the key.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     // RcdFound9 equal to 1 means the record exists; in update or display mode
                     // nothing further happens here.
                     if ( RcdFound9 == 1 )
                     {
                        // In delete mode CONFIRM_080 confirms the record, and focus moves to the
                        // Enter button only if that raised no error.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_080( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtntrn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record adds the GXM_noinsert message tied to the key field,
                        // sets AnyError and focuses the key edit, whatever non-insert mode was
                        // asked for.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "ATUALIZACAOPROGRAMADAID");
                        AnyError = 1;
                        GX_FocusControl = edtAtualizacaoProgramadaId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
