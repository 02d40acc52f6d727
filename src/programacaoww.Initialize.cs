/*
 * Puts every field of the web page class programacaoww into its starting state: strings become
 * empty, dates become DateTime.MinValue, and collections, structured objects, grid parts and user
 * controls become new instances, most of them built with the shared context. After that it creates
 * the data store provider and hands it the result buffers made earlier in the same method. Last,
 * it sets the program name and clears the context error code. The provider has to be built after
 * its buffers, because it receives those array objects when it is constructed.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.SAPWrappers;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class programacaoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Overrides the base class hook and only assigns fields, so each field that other methods of
      /// the class read starts as a non-null value.
      /// </summary>
      public override void initialize( )
      {
         // Page-number and event-key strings start empty, so any code that reads them before the
         // client sends values gets an empty string rather than null.
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_grid_Selectedcolumn = "";
         Ddo_grid_Filteredtext_get = "";
         Ddo_grid_Filteredtextto_get = "";
         Ddo_gridcolumnsselector_Columnsselectorvalues = "";
         Ddo_managefilters_Activeeventkey = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV13FilterFullText = "";
         // Objects of the wwpbaseobjects types take the page context in their constructors, so
         // each one is tied to the current request.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV45Pgmname = "";
         // Every date in this method starts at DateTime.MinValue, so a from/to pair such as AV22
         // and AV23 holds two equal values until a real range is assigned.
         AV22TFProgramacaoData = DateTime.MinValue;
         AV23TFProgramacaoData_To = DateTime.MinValue;
         AV27TFProgramacaoRequisicaoDataHora = DateTime.MinValue;
         AV28TFProgramacaoRequisicaoDataHora_To = DateTime.MinValue;
         // An empty short collection for the type filter selections, separate from its JSON text
         // in AV32.
         AV33TFProgramacaoTipoSistema_Sels = new GxSimpleCollection<short>();
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Both "Item" collections are built with the same context, element name and empty
         // namespace.
         AV19ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV40GridAppliedFilters = "";
         AV36DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV24DDO_ProgramacaoDataAuxDate = DateTime.MinValue;
         AV25DDO_ProgramacaoDataAuxDateTo = DateTime.MinValue;
         AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate = DateTime.MinValue;
         AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo = DateTime.MinValue;
         AV8GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV32TFProgramacaoTipoSistema_SelsJson = "";
         Ddo_grid_Caption = "";
         Ddo_grid_Filteredtext_set = "";
         Ddo_grid_Filteredtextto_set = "";
         Ddo_grid_Selectedvalue_set = "";
         Ddo_grid_Sortedstatus = "";
         Ddo_gridcolumnsselector_Gridinternalname = "";
         Grid_empowerer_Gridinternalname = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtninsert_Jsonclick = "";
         bttBtneditcolumns_Jsonclick = "";
         GridContainer = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         ucGridpaginationbar = new GXUserControl();
         ucDdo_grid = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         ucGrid_empowerer = new GXUserControl();
         AV26DDO_ProgramacaoDataAuxDateText = "";
         ucTfprogramacaodata_rangepicker = new GXUserControl();
         AV31DDO_ProgramacaoRequisicaoDataHoraAuxDateText = "";
         ucTfprogramacaorequisicaodatahora_rangepicker = new GXUserControl();
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // These hold the columns of the current record and start at the same empty date as the
         // filter fields.
         A50ProgramacaoData = DateTime.MinValue;
         A51ProgramacaoRequisicaoDataHora = DateTime.MinValue;
         // Copies of the filter values under the Programacaowwds names, kept apart from the AV13
         // and AV22 to AV33 originals.
         AV52Programacaowwds_7_tfprogramacaotiposistema_sels = new GxSimpleCollection<short>();
         scmdbuf = "";
         // The lV copy of the full-text filter is its own field and starts empty like AV47.
         lV47Programacaowwds_2_filterfulltext = "";
         AV47Programacaowwds_2_filterfulltext = "";
         AV48Programacaowwds_3_tfprogramacaodata = DateTime.MinValue;
         AV49Programacaowwds_4_tfprogramacaodata_to = DateTime.MinValue;
         AV50Programacaowwds_5_tfprogramacaorequisicaodatahora = DateTime.MinValue;
         AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to = DateTime.MinValue;
         // Each result buffer is a one-element array. new long[1] and new short[1] already hold 0,
         // and the DateTime arrays are filled with MinValue explicitly so that all of them start
         // with one defined slot.
         H000B2_A25ProgramacaoServidorId = new long[1] ;
         H000B2_A53ProgramacaoTipoSistema = new short[1] ;
         H000B2_A51ProgramacaoRequisicaoDataHora = new DateTime[] {DateTime.MinValue} ;
         H000B2_A50ProgramacaoData = new DateTime[] {DateTime.MinValue} ;
         H000B2_A24ProgramacaoId = new long[1] ;
         // Single-slot buffer for the row count returned by the second query group.
         H000B3_AGRID_nRecordCount = new long[1] ;
         AV7HTTPRequest = new GxHttpRequest( context);
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         // Keeps the session object from the context. This is why the class implements
         // IRequiresSessionState.
         AV18Session = context.GetSession();
         AV14ColumnsSelectorXML = "";
         GridRow = new GXWebRow();
         AV20ManageFiltersXml = "";
         AV15UserCustomValue = "";
         GXt_char2 = "";
         AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV9GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         subGrid_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         GridColumn = new GXWebColumn();
         // The provider is given the query class programacaoww__default and two buffer groups. The
         // first group is the five H000B2 arrays, in the order listed, and the second is the
         // H000B3 count array. Reordering or replacing these arrays changes what the provider
         // receives.
         pr_default = new DataStoreProvider(context, new programacaoww__default(),
             new Object[][] {
                 new Object[] {
                H000B2_A25ProgramacaoServidorId, H000B2_A53ProgramacaoTipoSistema, H000B2_A51ProgramacaoRequisicaoDataHora, H000B2_A50ProgramacaoData, H000B2_A24ProgramacaoId
                }
                , new Object[] {
                H000B3_AGRID_nRecordCount
                }
             }
         );
         /* GeneXus formulas. */
         AV45Pgmname = "ProgramacaoWW";
         // Runs after the program name replaces the empty string set earlier, and leaves the
         // context error code at 0 once initialization ends.
         context.Gx_err = 0;
      }
	}
}
