/*
 * Resets the atualizacao web form's working state before a request is handled and opens its data
 * access layer. Strings start empty, dates start at DateTime.MinValue and Guids at Guid.Empty, and
 * the form, user controls and combo data collections are created. Single-element arrays act as
 * column buffers, and they are handed to a DataStoreProvider grouped per cursor. After that, the
 * Etapa and Situacao fields get 1 and the start time gets the current time, each in its Z, A and i
 * copies.
 */
using System;
using System.Web;
using GeneXus.Reorg;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class atualizacao : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assignment order matters here: the date fields set to MinValue near the top are
      /// overwritten at the end with the current time. Anything placed after those final lines
      /// would see the defaults, not the MinValue placeholders.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // Holds the incoming mode text and starts empty until request parameters are read.
         wcpOGx_mode = "";
         // Z31 is placed at MinValue only for now; the last lines of this method replace it with
         // DateTimeUtil.Now.
         Z31AtualizacaoDataHoraInicio = DateTime.MinValue;
         Z32AtualizacaoDataHoraFim = DateTime.MinValue;
         Z12AtualizacaoMensagemErro = "";
         // The selected-value text read back from each combo starts empty, so nothing counts as
         // chosen until the client sends a value.
         Combo_atualizacaoservidorid_Selectedvalue_get = "";
         Combo_atualizacaoversaoid_Selectedvalue_get = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm per initialization, so no form state carries over from an earlier
         // one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         // A31 is likewise set to MinValue here and then overwritten with the current time at the
         // end of the method.
         A31AtualizacaoDataHoraInicio = DateTime.MinValue;
         A32AtualizacaoDataHoraFim = DateTime.MinValue;
         A12AtualizacaoMensagemErro = "";
         lblTextblockatualizacaoversaoid_Jsonclick = "";
         ucCombo_atualizacaoversaoid = new GXUserControl();
         // The title settings icons object is created with the same context as the rest of the
         // page and is filled later through the GXt_ temporary below.
         AV10DDO_TitleSettingsIcons = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // Starts as an empty collection of combo items; the "Item" argument is passed through as
         // given.
         AV9AtualizacaoVersaoId_Data = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         A9AtualizacaoVersaoDataHora = DateTime.MinValue;
         lblTextblockatualizacaoservidorid_Jsonclick = "";
         ucCombo_atualizacaoservidorid = new GXUserControl();
         AV16AtualizacaoServidorId_Data = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         // The server code starts as Guid.Empty rather than a generated value.
         A47AtualizacaoServidorCodigo = Guid.Empty;
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         bttBtntrn_delete_Jsonclick = "";
         A37AtualizacaoVersaoCodigo = "";
         A48AtualizacaoServidorNome = "";
         // The version combo's properties all start empty, and the server combo block below
         // repeats the same property list, so a property added to one combo usually needs a
         // matching line in the other.
         Combo_atualizacaoversaoid_Objectcall = "";
         Combo_atualizacaoversaoid_Class = "";
         Combo_atualizacaoversaoid_Icontype = "";
         Combo_atualizacaoversaoid_Icon = "";
         Combo_atualizacaoversaoid_Tooltip = "";
         Combo_atualizacaoversaoid_Selectedvalue_set = "";
         Combo_atualizacaoversaoid_Selectedtext_set = "";
         Combo_atualizacaoversaoid_Selectedtext_get = "";
         Combo_atualizacaoversaoid_Gamoauthtoken = "";
         Combo_atualizacaoversaoid_Ddointernalname = "";
         Combo_atualizacaoversaoid_Titlecontrolalign = "";
         Combo_atualizacaoversaoid_Dropdownoptionstype = "";
         Combo_atualizacaoversaoid_Titlecontrolidtoreplace = "";
         Combo_atualizacaoversaoid_Datalisttype = "";
         Combo_atualizacaoversaoid_Datalistfixedvalues = "";
         Combo_atualizacaoversaoid_Remoteservicesparameters = "";
         Combo_atualizacaoversaoid_Htmltemplate = "";
         Combo_atualizacaoversaoid_Multiplevaluestype = "";
         Combo_atualizacaoversaoid_Loadingdata = "";
         Combo_atualizacaoversaoid_Noresultsfound = "";
         Combo_atualizacaoversaoid_Emptyitemtext = "";
         Combo_atualizacaoversaoid_Onlyselectedvalues = "";
         Combo_atualizacaoversaoid_Selectalltext = "";
         Combo_atualizacaoversaoid_Multiplevaluesseparator = "";
         Combo_atualizacaoversaoid_Addnewoptiontext = "";
         Combo_atualizacaoservidorid_Objectcall = "";
         Combo_atualizacaoservidorid_Class = "";
         Combo_atualizacaoservidorid_Icontype = "";
         Combo_atualizacaoservidorid_Icon = "";
         Combo_atualizacaoservidorid_Tooltip = "";
         Combo_atualizacaoservidorid_Selectedvalue_set = "";
         Combo_atualizacaoservidorid_Selectedtext_set = "";
         Combo_atualizacaoservidorid_Selectedtext_get = "";
         Combo_atualizacaoservidorid_Gamoauthtoken = "";
         Combo_atualizacaoservidorid_Ddointernalname = "";
         Combo_atualizacaoservidorid_Titlecontrolalign = "";
         Combo_atualizacaoservidorid_Dropdownoptionstype = "";
         Combo_atualizacaoservidorid_Titlecontrolidtoreplace = "";
         Combo_atualizacaoservidorid_Datalisttype = "";
         Combo_atualizacaoservidorid_Datalistfixedvalues = "";
         Combo_atualizacaoservidorid_Remoteservicesparameters = "";
         Combo_atualizacaoservidorid_Htmltemplate = "";
         Combo_atualizacaoservidorid_Multiplevaluestype = "";
         Combo_atualizacaoservidorid_Loadingdata = "";
         Combo_atualizacaoservidorid_Noresultsfound = "";
         Combo_atualizacaoservidorid_Emptyitemtext = "";
         Combo_atualizacaoservidorid_Onlyselectedvalues = "";
         Combo_atualizacaoservidorid_Selectalltext = "";
         Combo_atualizacaoservidorid_Multiplevaluesseparator = "";
         Combo_atualizacaoservidorid_Addnewoptiontext = "";
         // The attributes panel's class and height start empty and are not given sizes here.
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         // Starts as an empty property set, so hidden values are only added by later steps.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // Mode and event-parsing strings are cleared so one request's event name or row id is not
         // read as part of the next.
         sMode5 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // A new WWP context object per initialization, built from the current context.
         AV8WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         // Working strings for combo JSON and selected value/text, all starting empty.
         AV13Combo_DataJson = "";
         AV11ComboSelectedValue = "";
         AV12ComboSelectedText = "";
         GXt_char2 = "";
         // The Z copies of the looked-up version and server columns get the same empty defaults as
         // their A counterparts above.
         Z37AtualizacaoVersaoCodigo = "";
         Z9AtualizacaoVersaoDataHora = DateTime.MinValue;
         Z47AtualizacaoServidorCodigo = Guid.Empty;
         Z48AtualizacaoServidorNome = "";
         // Each buffer is a one-element array; a cursor read writes one row's column value into
         // element 0, and new long[1] or short[1] starts at 0.
         T00044_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         T00044_A9AtualizacaoVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00045_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
         T00045_A48AtualizacaoServidorNome = new string[] {""} ;
         // The T00046 buffers cover twelve columns: the eight base columns plus version code and
         // date and server code and name, in the same order they are listed to the provider below.
         T00046_A15AtualizacaoId = new long[1] ;
         T00046_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T00046_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         T00046_A10AtualizacaoSituacao = new short[1] ;
         T00046_A11AtualizacaoEtapa = new short[1] ;
         T00046_A12AtualizacaoMensagemErro = new string[] {""} ;
         T00046_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         T00046_A9AtualizacaoVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00046_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
         T00046_A48AtualizacaoServidorNome = new string[] {""} ;
         T00046_A21AtualizacaoVersaoId = new long[1] ;
         T00046_A22AtualizacaoServidorId = new long[1] ;
         T00047_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         T00047_A9AtualizacaoVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00048_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
         T00048_A48AtualizacaoServidorNome = new string[] {""} ;
         T00049_A15AtualizacaoId = new long[1] ;
         // T00043 and T00042 share the same eight-column shape: id, start, end, Situacao, Etapa,
         // error message, version id, server id.
         T00043_A15AtualizacaoId = new long[1] ;
         T00043_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T00043_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         T00043_A10AtualizacaoSituacao = new short[1] ;
         T00043_A11AtualizacaoEtapa = new short[1] ;
         T00043_A12AtualizacaoMensagemErro = new string[] {""} ;
         T00043_A21AtualizacaoVersaoId = new long[1] ;
         T00043_A22AtualizacaoServidorId = new long[1] ;
         // These id-only buffers receive a single long each.
         T000410_A15AtualizacaoId = new long[1] ;
         T000411_A15AtualizacaoId = new long[1] ;
         T00042_A15AtualizacaoId = new long[1] ;
         T00042_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         T00042_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         T00042_A10AtualizacaoSituacao = new short[1] ;
         T00042_A11AtualizacaoEtapa = new short[1] ;
         T00042_A12AtualizacaoMensagemErro = new string[] {""} ;
         T00042_A21AtualizacaoVersaoId = new long[1] ;
         T00042_A22AtualizacaoServidorId = new long[1] ;
         T000413_A15AtualizacaoId = new long[1] ;
         T000416_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         T000416_A9AtualizacaoVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T000417_A47AtualizacaoServidorCodigo = new Guid[] {Guid.Empty} ;
         T000417_A48AtualizacaoServidorNome = new string[] {""} ;
         T000418_A15AtualizacaoId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i31 gets MinValue first and is replaced by the current time at the end of this method.
         i31AtualizacaoDataHoraInicio = DateTime.MinValue;
         // The outer array holds seventeen entries, one per cursor, and position decides which
         // cursor fills which buffers: entry one is T00042, then T00043 through T000411, an empty
         // entry, T000413, two empty entries, then T000416 to T000418. Empty entries have no
         // output columns. Inserting, removing or reordering an entry shifts every later cursor
         // onto the wrong buffers, and the column order inside each entry must match the cursor's
         // select list.
         pr_default = new DataStoreProvider(context, new atualizacao__default(),
            new Object[][] {
                new Object[] {
               T00042_A15AtualizacaoId, T00042_A31AtualizacaoDataHoraInicio, T00042_A32AtualizacaoDataHoraFim, T00042_A10AtualizacaoSituacao, T00042_A11AtualizacaoEtapa, T00042_A12AtualizacaoMensagemErro, T00042_A21AtualizacaoVersaoId, T00042_A22AtualizacaoServidorId
               }
               , new Object[] {
               T00043_A15AtualizacaoId, T00043_A31AtualizacaoDataHoraInicio, T00043_A32AtualizacaoDataHoraFim, T00043_A10AtualizacaoSituacao, T00043_A11AtualizacaoEtapa, T00043_A12AtualizacaoMensagemErro, T00043_A21AtualizacaoVersaoId, T00043_A22AtualizacaoServidorId
               }
               , new Object[] {
               T00044_A37AtualizacaoVersaoCodigo, T00044_A9AtualizacaoVersaoDataHora
               }
               , new Object[] {
               T00045_A47AtualizacaoServidorCodigo, T00045_A48AtualizacaoServidorNome
               }
               , new Object[] {
               T00046_A15AtualizacaoId, T00046_A31AtualizacaoDataHoraInicio, T00046_A32AtualizacaoDataHoraFim, T00046_A10AtualizacaoSituacao, T00046_A11AtualizacaoEtapa, T00046_A12AtualizacaoMensagemErro, T00046_A37AtualizacaoVersaoCodigo, T00046_A9AtualizacaoVersaoDataHora, T00046_A47AtualizacaoServidorCodigo, T00046_A48AtualizacaoServidorNome,
               T00046_A21AtualizacaoVersaoId, T00046_A22AtualizacaoServidorId
               }
               , new Object[] {
               T00047_A37AtualizacaoVersaoCodigo, T00047_A9AtualizacaoVersaoDataHora
               }
               , new Object[] {
               T00048_A47AtualizacaoServidorCodigo, T00048_A48AtualizacaoServidorNome
               }
               , new Object[] {
               T00049_A15AtualizacaoId
               }
               , new Object[] {
               T000410_A15AtualizacaoId
               }
               , new Object[] {
               T000411_A15AtualizacaoId
               }
               , new Object[] {
               }
               , new Object[] {
               T000413_A15AtualizacaoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000416_A37AtualizacaoVersaoCodigo, T000416_A9AtualizacaoVersaoDataHora
               }
               , new Object[] {
               T000417_A47AtualizacaoServidorCodigo, T000417_A48AtualizacaoServidorNome
               }
               , new Object[] {
               T000418_A15AtualizacaoId
               }
            }
         );
         // Defaults are applied after the provider exists; Etapa is 1 in all three copies, so a
         // new record starts with equal current, old and initial values.
         Z11AtualizacaoEtapa = 1;
         A11AtualizacaoEtapa = 1;
         i11AtualizacaoEtapa = 1;
         // Situacao follows the same rule and starts at 1 in each copy.
         Z10AtualizacaoSituacao = 1;
         A10AtualizacaoSituacao = 1;
         i10AtualizacaoSituacao = 1;
         // Each DateTimeUtil.Now call reads the clock separately, so the Z, A and i start times
         // can differ by the few ticks between calls; compare them with that in mind.
         Z31AtualizacaoDataHoraInicio = DateTimeUtil.Now( context);
         A31AtualizacaoDataHoraInicio = DateTimeUtil.Now( context);
         i31AtualizacaoDataHoraInicio = DateTimeUtil.Now( context);
      }
   }

}
