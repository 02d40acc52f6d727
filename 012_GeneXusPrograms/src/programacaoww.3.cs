using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class programacaoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public programacaoww( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public programacaoww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ProgramacaoServidorId )
      {
         this.AV44ProgramacaoServidorId = aP0_ProgramacaoServidorId;
         entryPointCalled = true;
         executePrivate();
      }

      void executePrivate( )
      {
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbProgramacaoTipoSistema = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         PA0B2( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            START0B2( ) ;
            WS0B2( ) ;
            if ( context.WillRedirect( ) )
            {
               context.Redirect( context.wjLoc );
            }
            else if ( GxWebError == 0 )
            {
               RenderHtml( ) ;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// The server whose requests are listed is the first parameter (programacaoww.aspx?7); the
      /// form posts back to the same URL, so every request carries it.
      /// </summary>
      protected void PA0B2( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetFirstPar( "ProgramacaoServidorId");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV44ProgramacaoServidorId = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV44ProgramacaoServidorId", StringUtil.LTrimStr( (decimal)(AV44ProgramacaoServidorId), 18, 0));
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         context.wjLoc = "";
         context.wbHandled = 0;
      }

      /// <summary>
      /// Runs the Start event, then on a post reads back the filters, order, paging and the
      /// properties of the user controls the form carries.
      /// </summary>
      protected void START0B2( )
      {
         /* Execute user event: Start */
         E150B2 ();
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV13FilterFullText = cgiGet( edtavFilterfulltext_Internalname);
            AV21ManageFiltersExecutionStep = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vMANAGEFILTERSEXECUTIONSTEP"), ",", "."), 18, MidpointRounding.ToEven));
            AV10OrderedBy = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vORDEREDBY"), ",", "."), 18, MidpointRounding.ToEven));
            AV11OrderedDsc = StringUtil.StrToBool( cgiGet( "vORDEREDDSC"));
            AV22TFProgramacaoData = context.localUtil.CToD( cgiGet( "vTFPROGRAMACAODATA"), 2);
            AV23TFProgramacaoData_To = context.localUtil.CToD( cgiGet( "vTFPROGRAMACAODATA_TO"), 2);
            AV27TFProgramacaoRequisicaoDataHora = context.localUtil.CToT( cgiGet( "vTFPROGRAMACAOREQUISICAODATAHORA"), 2);
            AV28TFProgramacaoRequisicaoDataHora_To = context.localUtil.CToT( cgiGet( "vTFPROGRAMACAOREQUISICAODATAHORA_TO"), 2);
            AV32TFProgramacaoTipoSistema_SelsJson = cgiGet( "vTFPROGRAMACAOTIPOSISTEMA_SELSJSON");
            AV33TFProgramacaoTipoSistema_Sels.FromJSonString(StringUtil.StringReplace( AV32TFProgramacaoTipoSistema_SelsJson, "\"", ""), null);
            AV34TFProgramacaoServidorId = (long)(Math.Round(context.localUtil.CToN( cgiGet( "vTFPROGRAMACAOSERVIDORID"), ",", "."), 18, MidpointRounding.ToEven));
            AV35TFProgramacaoServidorId_To = (long)(Math.Round(context.localUtil.CToN( cgiGet( "vTFPROGRAMACAOSERVIDORID_TO"), ",", "."), 18, MidpointRounding.ToEven));
            GRID_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
            GRID_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
            subGrid_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_Rows"), ",", "."), 18, MidpointRounding.ToEven));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
            Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
            Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
            Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
            Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
            Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
            Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
            /* Check if conditions changed and reset current page numbers */
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFILTERFULLTEXT"), AV13FilterFullText) != 0 )
            {
               GRID_nFirstRecordOnPage = 0;
            }
         }
      }

      /// <summary>
      /// Runs the posted event (the name the form's buttons post as _EventName), then the Refresh
      /// event and the grid's load.
      /// </summary>
      protected void WS0B2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: Gridpaginationbar.Changepage */
               E120B2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: Ddo_grid.Onoptionclicked */
               E130B2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: Ddo_gridcolumnsselector.Oncolumnschanged */
               E140B2 ();
            }
            else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: Ddo_managefilters.Onoptionclicked */
               E110B2 ();
            }
         }
         RF0B2( ) ;
      }

      protected void RF0B2( )
      {
         GRID_nCurrentRecord = 0;
         /* Execute user event: Refresh */
         E160B2 ();
         wbStart = 36;
         bGXsfl_36_Refreshing = true;
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         GXPagingTo2 = (int)(subGrid_fnc_Recordsperpage( ));
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A53ProgramacaoTipoSistema ,
                                              AV52Programacaowwds_7_tfprogramacaotiposistema_sels ,
                                              AV47Programacaowwds_2_filterfulltext ,
                                              AV48Programacaowwds_3_tfprogramacaodata ,
                                              AV49Programacaowwds_4_tfprogramacaodata_to ,
                                              AV50Programacaowwds_5_tfprogramacaorequisicaodatahora ,
                                              AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to ,
                                              AV52Programacaowwds_7_tfprogramacaotiposistema_sels.Count ,
                                              AV53Programacaowwds_8_tfprogramacaoservidorid ,
                                              AV54Programacaowwds_9_tfprogramacaoservidorid_to ,
                                              A25ProgramacaoServidorId ,
                                              A50ProgramacaoData ,
                                              A51ProgramacaoRequisicaoDataHora ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc ,
                                              AV46Programacaowwds_1_programacaoservidorid } ,
                                              new int[]{
                                              2, 8, 8, 8, 8, 3, 4, 4, 4, 8, 8, 2, 1, 4
                                              }
         });
         lV47Programacaowwds_2_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext), "%", "");
         /* Using cursor H000B2 */
         pr_default.execute(0, new Object[] {AV46Programacaowwds_1_programacaoservidorid, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, AV48Programacaowwds_3_tfprogramacaodata, AV49Programacaowwds_4_tfprogramacaodata_to, AV50Programacaowwds_5_tfprogramacaorequisicaodatahora, AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to, AV53Programacaowwds_8_tfprogramacaoservidorid, AV54Programacaowwds_9_tfprogramacaoservidorid_to, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         nGXsfl_36_idx = 1;
         while ( ( (pr_default.getStatus(0) != 101) ) && ( ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) ) )
         {
            A25ProgramacaoServidorId = H000B2_A25ProgramacaoServidorId[0];
            A53ProgramacaoTipoSistema = H000B2_A53ProgramacaoTipoSistema[0];
            A51ProgramacaoRequisicaoDataHora = H000B2_A51ProgramacaoRequisicaoDataHora[0];
            A50ProgramacaoData = H000B2_A50ProgramacaoData[0];
            A24ProgramacaoId = H000B2_A24ProgramacaoId[0];
            /* Execute user event: Grid.Load */
            E170B2 ();
            nGXsfl_36_idx = (int)(nGXsfl_36_idx+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         GRID_nEOF = (short)(((GRID_nFirstRecordOnPage+GRID_nCurrentRecord>=subGrid_fnc_Recordcount( )) ? 1 : 0));
         bGXsfl_36_Refreshing = false;
      }

      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return (int)(-1) ;
         }
      }

      /// <summary>
      /// The count of the rows the filters let through, by the count cursor over the same
      /// filter values the page query gets.
      /// </summary>
      protected long subGrid_fnc_Recordcount( )
      {
         AV46Programacaowwds_1_programacaoservidorid = AV44ProgramacaoServidorId;
         AV47Programacaowwds_2_filterfulltext = AV13FilterFullText;
         AV48Programacaowwds_3_tfprogramacaodata = AV22TFProgramacaoData;
         AV49Programacaowwds_4_tfprogramacaodata_to = AV23TFProgramacaoData_To;
         AV50Programacaowwds_5_tfprogramacaorequisicaodatahora = AV27TFProgramacaoRequisicaoDataHora;
         AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to = AV28TFProgramacaoRequisicaoDataHora_To;
         AV52Programacaowwds_7_tfprogramacaotiposistema_sels = AV33TFProgramacaoTipoSistema_Sels;
         AV53Programacaowwds_8_tfprogramacaoservidorid = AV34TFProgramacaoServidorId;
         AV54Programacaowwds_9_tfprogramacaoservidorid_to = AV35TFProgramacaoServidorId_To;
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A53ProgramacaoTipoSistema ,
                                              AV52Programacaowwds_7_tfprogramacaotiposistema_sels ,
                                              AV47Programacaowwds_2_filterfulltext ,
                                              AV48Programacaowwds_3_tfprogramacaodata ,
                                              AV49Programacaowwds_4_tfprogramacaodata_to ,
                                              AV50Programacaowwds_5_tfprogramacaorequisicaodatahora ,
                                              AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to ,
                                              AV52Programacaowwds_7_tfprogramacaotiposistema_sels.Count ,
                                              AV53Programacaowwds_8_tfprogramacaoservidorid ,
                                              AV54Programacaowwds_9_tfprogramacaoservidorid_to ,
                                              A25ProgramacaoServidorId ,
                                              A50ProgramacaoData ,
                                              A51ProgramacaoRequisicaoDataHora ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc ,
                                              AV46Programacaowwds_1_programacaoservidorid } ,
                                              new int[]{
                                              2, 8, 8, 8, 8, 3, 4, 4, 4, 8, 8, 2, 1, 4
                                              }
         });
         lV47Programacaowwds_2_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext), "%", "");
         /* Using cursor H000B3 */
         pr_default.execute(1, new Object[] {AV46Programacaowwds_1_programacaoservidorid, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, AV48Programacaowwds_3_tfprogramacaodata, AV49Programacaowwds_4_tfprogramacaodata_to, AV50Programacaowwds_5_tfprogramacaorequisicaodatahora, AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to, AV53Programacaowwds_8_tfprogramacaoservidorid, AV54Programacaowwds_9_tfprogramacaoservidorid_to});
         GRID_nRecordCount = H000B3_AGRID_nRecordCount[0];
         pr_default.close(1);
         return (long)(GRID_nRecordCount) ;
      }

      protected int subGrid_fnc_Currentpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return (int)(NumberUtil.Int( (decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
         }
         else
         {
            return (int)(1) ;
         }
      }

      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( subGrid_Rows > 0 ) && ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) ) )
         {
            if ( ( GRID_nRecordCount % subGrid_fnc_Recordsperpage( ) ) == 0 )
            {
               return (int)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))) ;
            }
            else
            {
               return (int)(NumberUtil.Int( (decimal)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
            }
         }
         return (int)(1) ;
      }

      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( subGrid_Rows > 0 ) && ( GRID_nRecordCount > GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
            GRID_nRecordCount = subGrid_fnc_Recordcount( );
            if ( ( subGrid_Rows > 0 ) && ( GRID_nFirstRecordOnPage >= GRID_nRecordCount ) )
            {
               GRID_nFirstRecordOnPage = (long)((GRID_nRecordCount==0) ? 0 : (GRID_nRecordCount-1)/subGrid_fnc_Recordsperpage( )*subGrid_fnc_Recordsperpage( ));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return (int)(0) ;
      }

      protected void init_default_properties( )
      {
         edtavFilterfulltext_Internalname = "vFILTERFULLTEXT";
         bttBtnsearch_Internalname = "BTNSEARCH";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         edtProgramacaoData_Internalname = "PROGRAMACAODATA";
         edtProgramacaoRequisicaoDataHora_Internalname = "PROGRAMACAOREQUISICAODATAHORA";
         cmbProgramacaoTipoSistema_Internalname = "PROGRAMACAOTIPOSISTEMA";
         edtProgramacaoServidorId_Internalname = "PROGRAMACAOSERVIDORID";
         edtProgramacaoId_Internalname = "PROGRAMACAOID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         Ddo_grid_Internalname = "DDO_GRID";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         subGrid_Internalname = "GRID";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Caption = " Programação";
         subGrid_Rows = 10;
         edtProgramacaoData_Visible = 1;
         edtProgramacaoRequisicaoDataHora_Visible = 1;
         edtProgramacaoServidorId_Visible = 1;
         Ddo_grid_Columnids = "0:ProgramacaoData|1:ProgramacaoRequisicaoDataHora|2:ProgramacaoTipoSistema|3:ProgramacaoServidorId";
         Ddo_grid_Includesortasc = "T";
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Filtertype = "Date|Date|||Numeric";
         Ddo_grid_Filterisrange = "T";
         Ddo_grid_Includedatalist = "||T|";
         Ddo_grid_Datalisttype = "||FixedValues|";
         Ddo_grid_Allowmultipleselection = "||T|";
         Ddo_grid_Datalistfixedvalues = "||1:sistema,2:atualizador de versão|";
         Ddo_grid_Sortedstatus = "";
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Previous = "Anterior";
         Gridpaginationbar_Next = "Próxima";
         Ddo_managefilters_Caption = "Filtros";
         Ddo_gridcolumnsselector_Caption = "Editar colunas";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void init_web_controls( )
      {
         cmbProgramacaoTipoSistema.Name = "PROGRAMACAOTIPOSISTEMA";
         cmbProgramacaoTipoSistema.WebTags = "";
         cmbProgramacaoTipoSistema.addItem("1", "sistema", 0);
         cmbProgramacaoTipoSistema.addItem("2", "atualizador de versão", 0);
         if ( cmbProgramacaoTipoSistema.ItemCount > 0 )
         {
            A53ProgramacaoTipoSistema = (short)(Math.Round(NumberUtil.Val( cmbProgramacaoTipoSistema.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A53ProgramacaoTipoSistema), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
      }

      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
         pr_default.close(1);
      }

      private short GxWebError ;
      private short gxcookieaux ;
      private short GRID_nEOF ;
      private short AV10OrderedBy ;
      private short AV21ManageFiltersExecutionStep ;
      private short A53ProgramacaoTipoSistema ;
      private short wbStart ;
      private int subGrid_Rows ;
      private int nGXsfl_36_idx ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtProgramacaoData_Visible ;
      private int edtProgramacaoRequisicaoDataHora_Visible ;
      private int edtProgramacaoServidorId_Visible ;
      private int AV37PageToGo ;
      private int AV55GXV1 ;
      private long GRID_nFirstRecordOnPage ;
      private long GRID_nCurrentRecord ;
      private long GRID_nRecordCount ;
      private long AV38GridCurrentPage ;
      private long AV39GridPageCount ;
      private long AV44ProgramacaoServidorId ;
      private long AV34TFProgramacaoServidorId ;
      private long AV35TFProgramacaoServidorId_To ;
      private long AV46Programacaowwds_1_programacaoservidorid ;
      private long AV53Programacaowwds_8_tfprogramacaoservidorid ;
      private long AV54Programacaowwds_9_tfprogramacaoservidorid_to ;
      private long A24ProgramacaoId ;
      private long A25ProgramacaoServidorId ;
      private bool entryPointCalled ;
      private bool AV11OrderedDsc ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_36_Refreshing ;
      private bool returnInSub ;
      private string Gridpaginationbar_Selectedpage ;
      private string Gridpaginationbar_Caption ;
      private string Gridpaginationbar_Previous ;
      private string Gridpaginationbar_Next ;
      private string Gridpaginationbar_Internalname ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Selectedcolumn ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Filteredtextto_get ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Sortedstatus ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Includesortasc ;
      private string Ddo_grid_Includefilter ;
      private string Ddo_grid_Filtertype ;
      private string Ddo_grid_Filterisrange ;
      private string Ddo_grid_Includedatalist ;
      private string Ddo_grid_Datalisttype ;
      private string Ddo_grid_Allowmultipleselection ;
      private string Ddo_grid_Datalistfixedvalues ;
      private string Ddo_grid_Internalname ;
      private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
      private string Ddo_gridcolumnsselector_Gridinternalname ;
      private string Ddo_gridcolumnsselector_Caption ;
      private string Ddo_gridcolumnsselector_Internalname ;
      private string Ddo_managefilters_Activeeventkey ;
      private string Ddo_managefilters_Caption ;
      private string Ddo_managefilters_Internalname ;
      private string Grid_empowerer_Gridinternalname ;
      private string Grid_empowerer_Internalname ;
      private string subGrid_Internalname ;
      private string subGrid_Linesclass ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sStyleString ;
      private string ROClassString ;
      private string GXCCtl ;
      private string bttBtninsert_Jsonclick ;
      private string bttBtneditcolumns_Jsonclick ;
      private string bttBtnsearch_Internalname ;
      private string edtavFilterfulltext_Internalname ;
      private string edtProgramacaoData_Internalname ;
      private string edtProgramacaoRequisicaoDataHora_Internalname ;
      private string cmbProgramacaoTipoSistema_Internalname ;
      private string edtProgramacaoServidorId_Internalname ;
      private string edtProgramacaoId_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string AV13FilterFullText ;
      private string AV14ColumnsSelectorXML ;
      private string AV15UserCustomValue ;
      private string AV20ManageFiltersXml ;
      private string AV26DDO_ProgramacaoDataAuxDateText ;
      private string AV31DDO_ProgramacaoRequisicaoDataHoraAuxDateText ;
      private string AV32TFProgramacaoTipoSistema_SelsJson ;
      private string AV40GridAppliedFilters ;
      private string AV45Pgmname ;
      private string AV47Programacaowwds_2_filterfulltext ;
      private string lV47Programacaowwds_2_filterfulltext ;
      private DateTime AV22TFProgramacaoData ;
      private DateTime AV23TFProgramacaoData_To ;
      private DateTime AV24DDO_ProgramacaoDataAuxDate ;
      private DateTime AV25DDO_ProgramacaoDataAuxDateTo ;
      private DateTime AV27TFProgramacaoRequisicaoDataHora ;
      private DateTime AV28TFProgramacaoRequisicaoDataHora_To ;
      private DateTime AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate ;
      private DateTime AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo ;
      private DateTime AV48Programacaowwds_3_tfprogramacaodata ;
      private DateTime AV49Programacaowwds_4_tfprogramacaodata_to ;
      private DateTime AV50Programacaowwds_5_tfprogramacaorequisicaodatahora ;
      private DateTime AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to ;
      private DateTime A50ProgramacaoData ;
      private DateTime A51ProgramacaoRequisicaoDataHora ;
      private GxSimpleCollection<short> AV33TFProgramacaoTipoSistema_Sels ;
      private GxSimpleCollection<short> AV52Programacaowwds_7_tfprogramacaotiposistema_sels ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV19ManageFiltersData ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV8GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV9GridStateFilterValue ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV6WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV36DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
      private GxHttpRequest AV7HTTPRequest ;
      private IGxSession AV18Session ;
      private GXWebForm Form ;
      private GXCombobox cmbProgramacaoTipoSistema ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDdo_grid ;
      private GXUserControl ucDdo_gridcolumnsselector ;
      private GXUserControl ucGrid_empowerer ;
      private GXUserControl ucTfprogramacaodata_rangepicker ;
      private GXUserControl ucTfprogramacaorequisicaodatahora_rangepicker ;
      private GXUserControl ucDdo_managefilters ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] H000B2_A25ProgramacaoServidorId ;
      private short[] H000B2_A53ProgramacaoTipoSistema ;
      private DateTime[] H000B2_A51ProgramacaoRequisicaoDataHora ;
      private DateTime[] H000B2_A50ProgramacaoData ;
      private long[] H000B2_A24ProgramacaoId ;
      private long[] H000B3_AGRID_nRecordCount ;
   }

}
