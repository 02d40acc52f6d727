/*
 * Resets every instance field of the atualizacaoprogramada page to a known empty state and
 * connects the data store provider to the buffers its statements fill. initialize sets strings to
 * "", dates to DateTime.MinValue and Guids to Guid.Empty. It creates the form, the attributes
 * panel and three combo user controls with their item collections, and allocates one-element
 * arrays that serve as output slots. It ends by building pr_default from a cursor definition
 * object and the list of those arrays, so every array named there has to be allocated earlier in
 * the method.
 */
using System;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Reflection.Emit;
using System.Data.SqlClient;
using System.Web.Services;
using GeneXus.Programs;
using GeneXus.Http;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class atualizacaoprogramada : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base initialize. It only assigns fields and makes no database call, so code
      /// that reads these fields before real values are loaded sees empty defaults rather than
      /// null. Each field it touches gets a new value, so calling it again discards earlier state,
      /// including the combo collections and the provider.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so comparisons and method calls on them do not
         // hit a null reference.
         sPrefix = "";
         wcpOGx_mode = "";
         // DateTime.MinValue is the empty date here. A65AtualizacaoProgramadaAgendamento below and
         // the single slot of each Agendamento buffer array get the same value, so they all start
         // equal.
         Z65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
         Combo_atualizacaoprogramadaversaoid_Selectedvalue_get = "";
         Combo_atualizacaoprogramadaservidorid_Selectedvalue_get = "";
         Combo_atualizacaoprogramadaclienteid_Selectedvalue_get = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on each call, so nothing set on an earlier form carries
         // over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         // Each user control is a new GXUserControl instance. There is one for the attributes
         // panel and one for each of the three combos below, and each combo's control is declared
         // next to the Jsonclick string of its label.
         ucDvpanel_tableattributes = new GXUserControl();
         lblTextblockatualizacaoprogramadaclienteid_Jsonclick = "";
         ucCombo_atualizacaoprogramadaclienteid = new GXUserControl();
         // The title settings icons object is built with the current context. A second object of
         // the same type, GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1, is created separately
         // further down, so the two fields never start as one shared object.
         AV10DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // Each combo gets its own empty GXBaseCollection of SdtDVB_SDTComboData_Item, created
         // with "Item" and "" as its other arguments. The servidor and versao collections below
         // repeat the same call.
         AV9AtualizacaoProgramadaClienteId_Data = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         TempTags = "";
         lblTextblockatualizacaoprogramadaservidorid_Jsonclick = "";
         ucCombo_atualizacaoprogramadaservidorid = new GXUserControl();
         AV16AtualizacaoProgramadaServidorId_Data = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         lblTextblockatualizacaoprogramadaversaoid_Jsonclick = "";
         ucCombo_atualizacaoprogramadaversaoid = new GXUserControl();
         AV19AtualizacaoProgramadaVersaoId_Data = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         A65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         A68AtualizacaoProgramadaServidorNome = "";
         // Guid.Empty is the empty value for the servidor codigo. The matching Z70 field and the
         // Guid buffer arrays start with the same value.
         A70AtualizacaoProgramadaServidorCodigo = Guid.Empty;
         A69AtualizacaoProgramadaVersaoCodigo = "";
         A67AtualizacaoProgramadaClienteNome = "";
         // Start of the cliente combo's property block. The servidor and versao blocks below reset
         // the same set of properties in the same order, which makes a missing property easy to
         // spot by comparing the three blocks.
         Combo_atualizacaoprogramadaclienteid_Objectcall = "";
         Combo_atualizacaoprogramadaclienteid_Class = "";
         Combo_atualizacaoprogramadaclienteid_Icontype = "";
         Combo_atualizacaoprogramadaclienteid_Icon = "";
         Combo_atualizacaoprogramadaclienteid_Tooltip = "";
         // The _set value is reset here, while its Selectedvalue_get counterpart was reset near
         // the top of the method, so both directions of the selection start empty.
         Combo_atualizacaoprogramadaclienteid_Selectedvalue_set = "";
         Combo_atualizacaoprogramadaclienteid_Selectedtext_set = "";
         Combo_atualizacaoprogramadaclienteid_Selectedtext_get = "";
         Combo_atualizacaoprogramadaclienteid_Gamoauthtoken = "";
         Combo_atualizacaoprogramadaclienteid_Ddointernalname = "";
         Combo_atualizacaoprogramadaclienteid_Titlecontrolalign = "";
         Combo_atualizacaoprogramadaclienteid_Dropdownoptionstype = "";
         Combo_atualizacaoprogramadaclienteid_Titlecontrolidtoreplace = "";
         Combo_atualizacaoprogramadaclienteid_Datalisttype = "";
         Combo_atualizacaoprogramadaclienteid_Datalistfixedvalues = "";
         Combo_atualizacaoprogramadaclienteid_Remoteservicesparameters = "";
         Combo_atualizacaoprogramadaclienteid_Htmltemplate = "";
         Combo_atualizacaoprogramadaclienteid_Multiplevaluestype = "";
         Combo_atualizacaoprogramadaclienteid_Loadingdata = "";
         Combo_atualizacaoprogramadaclienteid_Noresultsfound = "";
         Combo_atualizacaoprogramadaclienteid_Emptyitemtext = "";
         Combo_atualizacaoprogramadaclienteid_Onlyselectedvalues = "";
         Combo_atualizacaoprogramadaclienteid_Selectalltext = "";
         Combo_atualizacaoprogramadaclienteid_Multiplevaluesseparator = "";
         Combo_atualizacaoprogramadaclienteid_Addnewoptiontext = "";
         Combo_atualizacaoprogramadaservidorid_Objectcall = "";
         Combo_atualizacaoprogramadaservidorid_Class = "";
         Combo_atualizacaoprogramadaservidorid_Icontype = "";
         Combo_atualizacaoprogramadaservidorid_Icon = "";
         Combo_atualizacaoprogramadaservidorid_Tooltip = "";
         Combo_atualizacaoprogramadaservidorid_Selectedvalue_set = "";
         Combo_atualizacaoprogramadaservidorid_Selectedtext_set = "";
         Combo_atualizacaoprogramadaservidorid_Selectedtext_get = "";
         Combo_atualizacaoprogramadaservidorid_Gamoauthtoken = "";
         Combo_atualizacaoprogramadaservidorid_Ddointernalname = "";
         Combo_atualizacaoprogramadaservidorid_Titlecontrolalign = "";
         Combo_atualizacaoprogramadaservidorid_Dropdownoptionstype = "";
         Combo_atualizacaoprogramadaservidorid_Titlecontrolidtoreplace = "";
         Combo_atualizacaoprogramadaservidorid_Datalisttype = "";
         Combo_atualizacaoprogramadaservidorid_Datalistfixedvalues = "";
         Combo_atualizacaoprogramadaservidorid_Remoteservicesparameters = "";
         Combo_atualizacaoprogramadaservidorid_Htmltemplate = "";
         Combo_atualizacaoprogramadaservidorid_Multiplevaluestype = "";
         Combo_atualizacaoprogramadaservidorid_Loadingdata = "";
         Combo_atualizacaoprogramadaservidorid_Noresultsfound = "";
         Combo_atualizacaoprogramadaservidorid_Emptyitemtext = "";
         Combo_atualizacaoprogramadaservidorid_Onlyselectedvalues = "";
         Combo_atualizacaoprogramadaservidorid_Selectalltext = "";
         Combo_atualizacaoprogramadaservidorid_Multiplevaluesseparator = "";
         Combo_atualizacaoprogramadaservidorid_Addnewoptiontext = "";
         Combo_atualizacaoprogramadaversaoid_Objectcall = "";
         Combo_atualizacaoprogramadaversaoid_Class = "";
         Combo_atualizacaoprogramadaversaoid_Icontype = "";
         Combo_atualizacaoprogramadaversaoid_Icon = "";
         Combo_atualizacaoprogramadaversaoid_Tooltip = "";
         Combo_atualizacaoprogramadaversaoid_Selectedvalue_set = "";
         Combo_atualizacaoprogramadaversaoid_Selectedtext_set = "";
         Combo_atualizacaoprogramadaversaoid_Selectedtext_get = "";
         Combo_atualizacaoprogramadaversaoid_Gamoauthtoken = "";
         Combo_atualizacaoprogramadaversaoid_Ddointernalname = "";
         Combo_atualizacaoprogramadaversaoid_Titlecontrolalign = "";
         Combo_atualizacaoprogramadaversaoid_Dropdownoptionstype = "";
         Combo_atualizacaoprogramadaversaoid_Titlecontrolidtoreplace = "";
         Combo_atualizacaoprogramadaversaoid_Datalisttype = "";
         Combo_atualizacaoprogramadaversaoid_Datalistfixedvalues = "";
         Combo_atualizacaoprogramadaversaoid_Remoteservicesparameters = "";
         Combo_atualizacaoprogramadaversaoid_Htmltemplate = "";
         Combo_atualizacaoprogramadaversaoid_Multiplevaluestype = "";
         Combo_atualizacaoprogramadaversaoid_Loadingdata = "";
         Combo_atualizacaoprogramadaversaoid_Noresultsfound = "";
         Combo_atualizacaoprogramadaversaoid_Emptyitemtext = "";
         Combo_atualizacaoprogramadaversaoid_Onlyselectedvalues = "";
         Combo_atualizacaoprogramadaversaoid_Selectalltext = "";
         Combo_atualizacaoprogramadaversaoid_Multiplevaluesseparator = "";
         Combo_atualizacaoprogramadaversaoid_Addnewoptiontext = "";
         // The attributes panel has its own Objectcall, Class and Height properties, all starting
         // empty.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode9 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // AV8WWPContext is built with the same context object that is later passed to the data
         // store provider.
         AV8WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // This GXt_ icons object and GXt_char2 are separate temporaries, distinct from
         // AV10DDO_TitleSettingsIcons and from the combo JSON and selection strings next to them.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV13Combo_DataJson = "";
         AV11ComboSelectedValue = "";
         AV12ComboSelectedText = "";
         GXt_char2 = "";
         // Each Z-prefixed name and codigo field gets the same empty value as its A-prefixed
         // counterpart reset earlier ("" for the names and versao codigo, Guid.Empty for servidor
         // codigo).
         Z67AtualizacaoProgramadaClienteNome = "";
         Z68AtualizacaoProgramadaServidorNome = "";
         Z70AtualizacaoProgramadaServidorCodigo = Guid.Empty;
         Z69AtualizacaoProgramadaVersaoCodigo = "";
         // Each output buffer is an array of exactly one element. String and Guid arrays are
         // seeded with "" and Guid.Empty, while long[1] arrays keep the default 0.
         T00086_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         T00084_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         T00084_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {System.Guid.Empty} ;
         T00085_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         // T00087 has the widest set of buffers: the id, the cliente nome, the servidor nome and
         // codigo, the versao codigo, the Agendamento date and the servidor, versao and cliente
         // ids. These nine arrays appear in the same order in the sixth group of the provider list
         // below.
         T00087_A60AtualizacaoProgramadaId = new long[1] ;
         T00087_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         T00087_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         T00087_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {System.Guid.Empty} ;
         T00087_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         T00087_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         T00087_A62AtualizacaoProgramadaServidorId = new long[1] ;
         T00087_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         T00087_A66AtualizacaoProgramadaClienteId = new long[1] ;
         T00088_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         T00089_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         T00089_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {System.Guid.Empty} ;
         T000810_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         T000811_A60AtualizacaoProgramadaId = new long[1] ;
         // T00083 and T00082 each get the same five buffers: the id, Agendamento and the servidor,
         // versao and cliente ids. Their groups in the provider list have that same order.
         T00083_A60AtualizacaoProgramadaId = new long[1] ;
         T00083_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         T00083_A62AtualizacaoProgramadaServidorId = new long[1] ;
         T00083_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         T00083_A66AtualizacaoProgramadaClienteId = new long[1] ;
         T000812_A60AtualizacaoProgramadaId = new long[1] ;
         T000813_A60AtualizacaoProgramadaId = new long[1] ;
         T00082_A60AtualizacaoProgramadaId = new long[1] ;
         T00082_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         T00082_A62AtualizacaoProgramadaServidorId = new long[1] ;
         T00082_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         T00082_A66AtualizacaoProgramadaClienteId = new long[1] ;
         T000815_A60AtualizacaoProgramadaId = new long[1] ;
         T000818_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         T000819_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         T000819_A70AtualizacaoProgramadaServidorCodigo = new Guid[] {System.Guid.Empty} ;
         T000820_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         T000821_A60AtualizacaoProgramadaId = new long[1] ;
         // The dynamic URL, form process and body style strings start empty, like the other
         // page-level text.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // pr_default pairs the atualizacaoprogramada__default definitions with one inner array
         // per position. Position n holds the buffers named T0008 followed by n+2, so position 0
         // is T00082 and position 19 is T000821. Positions 12, 14 and 15 are empty groups that
         // keep the later positions aligned. Inserting, removing or reordering a group moves every
         // later group to a different index. The arrays are passed as references, so assigning a
         // new array to one of these fields after this call would not change the array the
         // provider was given.
         pr_default = new DataStoreProvider(context, new atualizacaoprogramada__default(),
            new Object[][] {
                new Object[] {
               T00082_A60AtualizacaoProgramadaId, T00082_A65AtualizacaoProgramadaAgendamento, T00082_A62AtualizacaoProgramadaServidorId, T00082_A63AtualizacaoProgramadaVersaoId, T00082_A66AtualizacaoProgramadaClienteId
               }
               , new Object[] {
               T00083_A60AtualizacaoProgramadaId, T00083_A65AtualizacaoProgramadaAgendamento, T00083_A62AtualizacaoProgramadaServidorId, T00083_A63AtualizacaoProgramadaVersaoId, T00083_A66AtualizacaoProgramadaClienteId
               }
               , new Object[] {
               T00084_A68AtualizacaoProgramadaServidorNome, T00084_A70AtualizacaoProgramadaServidorCodigo
               }
               , new Object[] {
               T00085_A69AtualizacaoProgramadaVersaoCodigo
               }
               , new Object[] {
               T00086_A67AtualizacaoProgramadaClienteNome
               }
               , new Object[] {
               T00087_A60AtualizacaoProgramadaId, T00087_A67AtualizacaoProgramadaClienteNome, T00087_A68AtualizacaoProgramadaServidorNome, T00087_A70AtualizacaoProgramadaServidorCodigo, T00087_A69AtualizacaoProgramadaVersaoCodigo, T00087_A65AtualizacaoProgramadaAgendamento, T00087_A62AtualizacaoProgramadaServidorId, T00087_A63AtualizacaoProgramadaVersaoId, T00087_A66AtualizacaoProgramadaClienteId
               }
               , new Object[] {
               T00088_A67AtualizacaoProgramadaClienteNome
               }
               , new Object[] {
               T00089_A68AtualizacaoProgramadaServidorNome, T00089_A70AtualizacaoProgramadaServidorCodigo
               }
               , new Object[] {
               T000810_A69AtualizacaoProgramadaVersaoCodigo
               }
               , new Object[] {
               T000811_A60AtualizacaoProgramadaId
               }
               , new Object[] {
               T000812_A60AtualizacaoProgramadaId
               }
               , new Object[] {
               T000813_A60AtualizacaoProgramadaId
               }
               , new Object[] {
               }
               , new Object[] {
               T000815_A60AtualizacaoProgramadaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000818_A67AtualizacaoProgramadaClienteNome
               }
               , new Object[] {
               T000819_A68AtualizacaoProgramadaServidorNome, T000819_A70AtualizacaoProgramadaServidorCodigo
               }
               , new Object[] {
               T000820_A69AtualizacaoProgramadaVersaoCodigo
               }
               , new Object[] {
               T000821_A60AtualizacaoProgramadaId
               }
            }
         );
      }

   }

}
