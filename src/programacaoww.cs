/*
 * Serves a paged, filterable web list of the "programação" rows of one server, whose id comes from
 * the first URL parameter or from execute. On each request webExecute runs START0B2 to take in
 * posted values, then EVT0B2 to run the posted grid or menu event. Unless the request redirects,
 * RF0B2 then loads one page through cursor 0 and RenderHtml0B2 writes the form. The page position
 * lives in GRID_nFirstRecordOnPage, a 0-based row offset shared by the paging helpers, the count
 * and RF0B2. The Programacaowwds_ fields carry the filter values into both the page cursor (0) and
 * the count cursor (1).
 */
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
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes the connections this page opened.
      /// </summary>
      public programacaoww( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Embedded entry running in a caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public programacaoww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Setting entryPointCalled makes webExecute keep this server id instead of reading it from
      /// the URL.
      /// </summary>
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

      /// <summary>
      /// The combobox has to exist before init_web_controls adds its items, which is why webExecute
      /// calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbProgramacaoTipoSistema = new GXCombobox();
      }

      /// <summary>
      /// A request for the page of the server given as first parameter (programacaoww.aspx?7; the form
      /// posts back to the same URL): Start, then on a post the posted values and the event, then the
      /// refresh and the drawing.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         initialize_properties( ) ;
         // The first URL parameter is read even when execute supplied the id, so the parameter
         // stream stays in step.
         gxfirstwebparm = GetNextPar( );
         if ( ! entryPointCalled )
         {
            // The text is parsed and rounded half to even before the cast, so "7" gives 7, "7.5"
            // gives 8 and "6.5" gives 6.
            AV44ProgramacaoServidorId = (long)(Math.Round(NumberUtil.Val( gxfirstwebparm, "."), 18, MidpointRounding.ToEven));
            // Publishes the parsed id to the page state under its variable name.
            AssignAttri("", false, "AV44ProgramacaoServidorId", StringUtil.LTrimStr( (decimal)(AV44ProgramacaoServidorId), 18, 0));
         }
         // Fills the system type items before Start and the events run, so labels are there when
         // rows are sent.
         init_web_controls( ) ;
         START0B2( ) ;
         EVT0B2( ) ;
         // A redirect set by an event skips the refresh and the drawing. wjLoc is cleared once it
         // has been used.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         else
         {
            RF0B2( ) ;
            RenderHtml0B2( ) ;
         }
         // Runs after either branch: it flushes output, closes cursors and, for a standalone page,
         // connections.
         cleanup();
      }

      /// <summary>
      /// Start runs on every request and restores the grid kept in the session (LOADGRIDSTATE). On a
      /// post the search field and the properties the controls post follow; a changed search goes
      /// back to the first page.
      /// </summary>
      protected void START0B2( )
      {
         /* Execute Start event if defined. */
         E150B2 ();
         // Posted values exist only on a POST; a plain GET keeps the defaults and whatever Start
         // restored.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV13FilterFullText = cgiGet( edtavFilterfulltext_Internalname);
            AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
            /* Read hidden variables. */
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            // The selected rows per page arrive as text and are parsed with the same half-to-even
            // rounding as the URL id.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(Math.Round(NumberUtil.Val( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), "."), 18, MidpointRounding.ToEven));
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
      /// Runs the handler of the posted event (_EventName).
      /// </summary>
      protected void EVT0B2( )
      {
         // No handler runs when the posted name matches none of the five events, for example on a
         // plain search post.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            // Marks the event as handled before its handler runs; the other branches do the same.
            context.wbHandled = 1;
            /* Execute user event: Gridpaginationbar.Changepage */
            E120B2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Gridpaginationbar.Changerowsperpage */
            E180B2 ();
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

      /// <summary>
      /// Public entry that reloads the grid rows without running Start or the events.
      /// </summary>
      public void Refresh( )
      {
         RF0B2( ) ;
      }

      /// <summary>
      /// The Refresh event, then one page of the server's rows: each row read goes through Grid.Load
      /// (E170B2), which sends it. A first row past the last one (after the filters narrowed the rows)
      /// moves to the last page.
      /// </summary>
      protected void RF0B2( )
      {
         // Rows from an earlier load are dropped, so each refresh starts from an empty grid.
         GridContainer.ClearRows();
         // 36 is the grid's number, the one that also appears in the nGXsfl_36_idx row counter.
         wbStart = 36;
         // Row numbering is 1-based, and the text form is padded to four digits, as sendrow_362
         // also does.
         nGXsfl_36_idx = 1;
         sGXsfl_36_idx = "0001";
         bGXsfl_36_Refreshing = true;
         // Because of the &&, the count query runs here only when the page is not the first.
         // Example: 25 matching rows, 10 per page, offset 30. Since 30 >= 25, the page count is 3
         // (25 % 10 = 5, so Int(2.5) + 1), and the offset becomes 10 * (3 - 1) = 20, the last
         // page.
         if ( ( GRID_nFirstRecordOnPage > 0 ) && ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordcount( ) ) )
         {
            GRID_nFirstRecordOnPage = subGrid_Rows*(subGrid_fnc_Pagecount( )-1);
         }
         /* Execute user event: Refresh */
         E160B2 ();
         // Counts the rows sent in this load; the loop below compares it with subGrid_Rows.
         GRID_nCurrentRecord = 0;
         // Trailing blanks are trimmed and "%" is appended, so "abc  " becomes "abc%". The cursor
         // receives this value in three parameter positions.
         lV47Programacaowwds_2_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext), "%", "");
         // The cursor starts reading at the current 0-based offset.
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         // With 10 rows per page this asks for 11 rows, one more than the loop takes. The leftover
         // row keeps the cursor from reaching end of data, which leaves GRID_nEOF at 0 while more
         // pages exist. With 0 rows per page the value is -1 and every row is read.
         GXPagingTo2 = ((subGrid_Rows==0) ? -1 : subGrid_Rows+1);
         // Hands the cursor the filter values, the selected type count, the sort column and
         // direction, and the server id before execute. The values are passed by position, so
         // their order here matches their order in the count query's call.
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
         /* Using cursor H000B2 */
         pr_default.execute(0, new Object[] {AV46Programacaowwds_1_programacaoservidorid, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, AV48Programacaowwds_3_tfprogramacaodata, AV49Programacaowwds_4_tfprogramacaodata_to, AV50Programacaowwds_5_tfprogramacaorequisicaodatahora, AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to, AV53Programacaowwds_8_tfprogramacaoservidorid, AV54Programacaowwds_9_tfprogramacaoservidorid_to, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // Status 101 is the end-of-data status this code tests for. The loop also stops after
         // subGrid_Rows rows, unless that is 0.
         while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_Rows ) ) )
         {
            // Element 0 of each buffer holds the row just read. It is copied into the attribute
            // fields that the load event and sendrow_362 read.
            A25ProgramacaoServidorId = H000B2_A25ProgramacaoServidorId[0];
            A53ProgramacaoTipoSistema = H000B2_A53ProgramacaoTipoSistema[0];
            A51ProgramacaoRequisicaoDataHora = H000B2_A51ProgramacaoRequisicaoDataHora[0];
            A50ProgramacaoData = H000B2_A50ProgramacaoData[0];
            A24ProgramacaoId = H000B2_A24ProgramacaoId[0];
            /* Execute user event: Grid.Load */
            E170B2 ();
            // Moves to the next row only after the load event has handled the current one.
            pr_default.readNext(0);
         }
         // 1 when the cursor ran out of rows, 0 when the page limit stopped the loop first.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         // Closes the page cursor; CloseOpenCursors closes it again during cleanup.
         pr_default.close(0);
         wbEnd = 36;
         bGXsfl_36_Refreshing = false;
      }

      /// <summary>
      /// Rows per page, or -1 when subGrid_Rows is 0 or less, meaning no page limit.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// The count of the rows the filters let through, by the count cursor over the same
      /// filter values the page query gets.
      /// </summary>
      protected long subGrid_fnc_Recordcount( )
      {
         // These copies are the values both cursors read, so they take the current search, range
         // and selection filters each time the count runs.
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
         // Builds the same trimmed "%"-suffixed search value as RF0B2, so the count and the page
         // match the same rows.
         lV47Programacaowwds_2_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext), "%", "");
         /* Using cursor H000B3 */
         pr_default.execute(1, new Object[] {AV46Programacaowwds_1_programacaoservidorid, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, lV47Programacaowwds_2_filterfulltext, AV48Programacaowwds_3_tfprogramacaodata, AV49Programacaowwds_4_tfprogramacaodata_to, AV50Programacaowwds_5_tfprogramacaorequisicaodatahora, AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to, AV53Programacaowwds_8_tfprogramacaoservidorid, AV54Programacaowwds_9_tfprogramacaoservidorid_to});
         // The count cursor returns one value, read from element 0 and also kept in
         // GRID_nRecordCount.
         GRID_nRecordCount = H000B3_AGRID_nRecordCount[0];
         pr_default.close(1);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Example: offset 20 and 10 rows per page gives Int(20 / 10) + 1 = 3. With no page limit the
      /// answer is 1.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         return (int)(((subGrid_Rows>0) ? NumberUtil.Int( GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))+1 : 1)) ;
      }

      /// <summary>
      /// Runs the count query each time it is called. With 10 per page: 20 rows gives 2 pages, 21
      /// rows gives 3, and 0 rows gives 1, since the Math.Max keeps at least one page.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( subGrid_Rows <= 0 )
         {
            return 1 ;
         }
         if ( ((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
         {
            return (int)(Math.Max( 1, NumberUtil.Int( GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( )))+1) ;
      }

      /// <summary>
      /// Writes the reset offset into a hidden field so the next post carries it. It returns 0, as
      /// the other paging helpers do.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      /// <summary>
      /// Example with 10 per page and 25 rows: offset 10 moves to 20 because 20 &lt; 25, but offset
      /// 20 stays because 30 is not &lt; 25. With no page limit the offset does not move.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( subGrid_Rows > 0 ) && ( GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ) < GRID_nRecordCount ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      /// <summary>
      /// Example with 10 per page: offset 20 goes to 10, and offset 5 goes to 0 instead of below
      /// zero.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      /// <summary>
      /// Page nPageNo (1-based) of the rows; 0 or less is the first page, a page past the last one
      /// shows the last page (RF0B2).
      /// </summary>
      protected short subgrid_gotopage( int nPageNo )
      {
         if ( ( nPageNo > 0 ) && ( subGrid_Rows > 0 ) )
         {
            GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      /// <summary>
      /// Sends the current row: date, request time (empty while not requested), the label of the
      /// system type and the server.
      /// </summary>
      protected void sendrow_362( )
      {
         // Row 5 becomes "0005". That suffix makes each cell's id unique, for example
         // PROGRAMACAODATA_0005.
         sGXsfl_36_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_36_idx), 4, 0), 4, "0");
         GridRow = new GXWebRow();
         GridRow.Class = subGrid_Linesclass;
         // The date is shown in the fixed 99/99/9999 picture.
         GridRow.AddColumnProperties("edit", edtProgramacaoData_Visible, edtProgramacaoData_Internalname+"_"+sGXsfl_36_idx, context.localUtil.Format(A50ProgramacaoData, "99/99/9999"), "WWColumn");
         GridRow.AddColumnProperties("edit", edtProgramacaoRequisicaoDataHora_Visible, edtProgramacaoRequisicaoDataHora_Internalname+"_"+sGXsfl_36_idx, context.localUtil.TToC( A51ProgramacaoRequisicaoDataHora, 10, 5, 0, 3, "/", ":", " "), "WWColumn");
         // Shows the domain label for the stored type code, not the code itself.
         GridRow.AddColumnProperties("edit", cmbProgramacaoTipoSistema.Visible, cmbProgramacaoTipoSistema_Internalname+"_"+sGXsfl_36_idx, gxdomaintiposistema.getDescription(context,A53ProgramacaoTipoSistema), "WWColumn");
         GridRow.AddColumnProperties("edit", edtProgramacaoServidorId_Visible, edtProgramacaoServidorId_Internalname+"_"+sGXsfl_36_idx, StringUtil.LTrimStr( (decimal)(A25ProgramacaoServidorId), 18, 0), "WWColumn");
         // The counter rises only after the row is added, so the next row gets the next suffix.
         GridContainer.AddRow(GridRow);
         nGXsfl_36_idx = nGXsfl_36_idx+1;
      }

      /// <summary>
      /// The page: the search, the filters menu, the columns selector, the applied filters, the
      /// columns' dropdown options, the grid and the pagination bar, in one form.
      /// </summary>
      protected void RenderHtml0B2( )
      {
         RenderHtmlOpenForm( Form) ;
         GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMain");
         GxWebStd.gx_single_line_edit( context, edtavFilterfulltext_Internalname, "Pesquisar", AV13FilterFullText, 100, 1);
         GxWebStd.gx_button_ctrl( context, bttBtnsearch_Internalname, "Pesquisar", "REFRESH", 1);
         ucDdo_managefilters.SetProperty("Caption", Ddo_managefilters_Caption);
         ucDdo_managefilters.SetProperty("DropDownOptionsData", AV19ManageFiltersData);
         ucDdo_managefilters.Render(context, "DDOManageFilters", Ddo_managefilters_Internalname, "DDO_MANAGEFILTERSContainer");
         ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
         ucDdo_gridcolumnsselector.SetProperty("DropDownOptionsData", AV16ColumnsSelector);
         ucDdo_gridcolumnsselector.Render(context, "DDOColumnsSelector", Ddo_gridcolumnsselector_Internalname, "DDO_GRIDCOLUMNSSELECTORContainer");
         // The applied filters text is HTML-encoded. When it is empty or only blanks the div is
         // empty, without the "Filtros aplicados:" prefix.
         context.WriteHtmlText( "<div id=\""+edtavGridappliedfilters_Internalname+"\" class=\"AppliedFilters\">"+System.Web.HttpUtility.HtmlEncode( (String.IsNullOrEmpty(StringUtil.RTrim( AV40GridAppliedFilters)) ? "" : "Filtros aplicados: "+AV40GridAppliedFilters))+"</div>");
         /* The dropdowns show the filters the grid was just loaded with (the grid state Refresh saved). */
         S172 ();
         // Each pipe-separated property lists one entry per column, in the order set in
         // initialize_properties.
         ucDdo_grid.SetProperty("Caption", Ddo_grid_Caption);
         ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
         ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
         ucDdo_grid.SetProperty("IncludeFilter", Ddo_grid_Includefilter);
         ucDdo_grid.SetProperty("FilterType", Ddo_grid_Filtertype);
         ucDdo_grid.SetProperty("FilterIsRange", Ddo_grid_Filterisrange);
         ucDdo_grid.SetProperty("IncludeDataList", Ddo_grid_Includedatalist);
         ucDdo_grid.SetProperty("DataListType", Ddo_grid_Datalisttype);
         ucDdo_grid.SetProperty("AllowMultipleSelection", Ddo_grid_Allowmultipleselection);
         ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
         ucDdo_grid.Render(context, "DDOGrid", Ddo_grid_Internalname, "DDO_GRIDContainer");
         // Columns are cleared and added again on every render. The four S182 calls follow the
         // cell order of sendrow_362: date, request time, type, server.
         GridContainer.ClearColumns();
         S182 ("Data", edtProgramacaoData_Visible);
         S182 ("Data e hora da requisição", edtProgramacaoRequisicaoDataHora_Visible);
         S182 ("Tipo do sistema", cmbProgramacaoTipoSistema.Visible);
         S182 ("Servidor", edtProgramacaoServidorId_Visible);
         GridContainer.Render(context);
         ucGridpaginationbar.SetProperty("CurrentPage", AV38GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV39GridPageCount);
         ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
         // The bar shows the rows per page actually used by the load, not the raw posted value.
         ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
         ucGridpaginationbar.Render(context, "PaginationBar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
         GxWebStd.gx_div_end( context);
         // Stores the search text as drawn; START0B2 compares the next post against it to decide
         // whether to go back to page 1.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTERFULLTEXT", AV13FilterFullText);
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV45Pgmname));
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Appends one column with its title and visibility. The call order fixes the column order,
      /// which has to follow the cell order in sendrow_362.
      /// </summary>
      protected void S182( string aP0_Title ,
                           int aP1_Visible )
      {
         GridColumn = new GXWebColumn();
         GridColumn.Title = aP0_Title;
         GridColumn.Visible = aP1_Visible;
         GridContainer.AddColumnProperties(GridColumn);
      }

      /// <summary>
      /// These names serve as HTML ids and posted field names. For example, START0B2 reads the
      /// search text under vFILTERFULLTEXT.
      /// </summary>
      protected void init_default_properties( )
      {
         divTablemain_Internalname = "TABLEMAIN";
         edtavFilterfulltext_Internalname = "vFILTERFULLTEXT";
         bttBtnsearch_Internalname = "BTNSEARCH";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         edtavGridappliedfilters_Internalname = "vGRIDAPPLIEDFILTERS";
         Ddo_grid_Internalname = "DDO_GRID";
         edtProgramacaoData_Internalname = "PROGRAMACAODATA";
         edtProgramacaoRequisicaoDataHora_Internalname = "PROGRAMACAOREQUISICAODATAHORA";
         cmbProgramacaoTipoSistema_Internalname = "PROGRAMACAOTIPOSISTEMA";
         edtProgramacaoServidorId_Internalname = "PROGRAMACAOSERVIDORID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         GridContainer.Internalname = "GRID";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// webExecute calls this on every request after initialize, so these defaults are set before
      /// Start and the events can change them.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         Form.Caption = "Programações";
         // Default page size of 10, one of the 5|10|20|50 choices the pagination bar offers.
         subGrid_Rows = 10;
         edtProgramacaoData_Visible = 1;
         edtProgramacaoRequisicaoDataHora_Visible = 1;
         edtProgramacaoServidorId_Visible = 1;
         // Column order for every Ddo_grid_ list below: date, request time, type, server.
         Ddo_grid_Caption = "Data|Data e hora da requisição|Tipo do sistema|Servidor";
         Ddo_grid_Columnids = "ProgramacaoData|ProgramacaoRequisicaoDataHora|ProgramacaoTipoSistema|ProgramacaoServidorId";
         Ddo_grid_Columnssortvalues = "1|2|3|4";
         // The empty third entries give the type column no typed filter. Instead it gets a fixed
         // value list that allows several choices (1 and 2 with their domain labels), kept in
         // AV33TFProgramacaoTipoSistema_Sels.
         Ddo_grid_Includefilter = "T|T||T";
         Ddo_grid_Filtertype = "Date|Date||Numeric";
         Ddo_grid_Filterisrange = "T|T||T";
         Ddo_grid_Includedatalist = "||T|";
         Ddo_grid_Datalisttype = "||FixedValues|";
         Ddo_grid_Allowmultipleselection = "||T|";
         Ddo_grid_Datalistfixedvalues = "||1:"+gxdomaintiposistema.getDescription(context,1)+",2:"+gxdomaintiposistema.getDescription(context,2)+"|";
         Gridpaginationbar_Rowsperpageoptions = "5|10|20|50";
         Ddo_managefilters_Caption = "Filtros";
         Ddo_gridcolumnsselector_Caption = "Colunas";
      }

      /// <summary>
      /// Codes 1 and 2 match the fixed values the dropdown offers, so a stored code maps to the
      /// same label in both places.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbProgramacaoTipoSistema.Name = "PROGRAMACAOTIPOSISTEMA";
         cmbProgramacaoTipoSistema.WebTags = "";
         cmbProgramacaoTipoSistema.addItem("1", gxdomaintiposistema.getDescription(context,1), 0);
         cmbProgramacaoTipoSistema.addItem("2", gxdomaintiposistema.getDescription(context,2), 0);
      }

      /// <summary>
      /// flushBuffer runs before the cursors and connections close.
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
      /// Closes both cursors, page (0) and count (1), whether or not they are open.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
         pr_default.close(1);
      }

      /// <summary>
      /// 1 when the last page load reached the end of the rows, 0 when more rows follow.
      /// </summary>
      private short GRID_nEOF ;
      private short AV10OrderedBy ;
      private short AV21ManageFiltersExecutionStep ;
      private short A53ProgramacaoTipoSistema ;
      /// <summary>
      /// Rows per page. 0 means no limit, both in the read loop and in the paging arithmetic.
      /// </summary>
      private int subGrid_Rows ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int wbStart ;
      private int wbEnd ;
      /// <summary>
      /// 1-based index of the next grid row to send; sendrow_362 advances it.
      /// </summary>
      private int nGXsfl_36_idx ;
      /// <summary>
      /// Start offset passed to the page cursor, copied from GRID_nFirstRecordOnPage.
      /// </summary>
      private int GXPagingFrom2 ;
      /// <summary>
      /// How many rows to read: one more than the page size, or -1 for all rows.
      /// </summary>
      private int GXPagingTo2 ;
      private int edtProgramacaoData_Visible ;
      private int edtProgramacaoRequisicaoDataHora_Visible ;
      private int edtProgramacaoServidorId_Visible ;
      private int AV37PageToGo ;
      private int AV55GXV1 ;
      /// <summary>
      /// 0-based offset of the first row on the page. The paging helpers change it, RF0B2 clamps
      /// it, and hidden fields carry it between requests.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      private long GRID_nCurrentRecord ;
      private long GRID_nRecordCount ;
      private long AV38GridCurrentPage ;
      private long AV39GridPageCount ;
      /// <summary>
      /// The server whose rows are listed, taken from the URL parameter or from execute.
      /// </summary>
      private long AV44ProgramacaoServidorId ;
      private long AV34TFProgramacaoServidorId ;
      private long AV35TFProgramacaoServidorId_To ;
      /// <summary>
      /// Filter values copied in by subGrid_fnc_Recordcount; both cursors read these fields.
      /// </summary>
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
      private string Gridpaginationbar_Rowsperpageoptions ;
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
      private string Ddo_grid_Columnssortvalues ;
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
      private string subGrid_Linesclass ;
      private string sGXsfl_36_idx ;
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
      private string divTablemain_Internalname ;
      private string edtavFilterfulltext_Internalname ;
      private string edtavGridappliedfilters_Internalname ;
      private string edtProgramacaoData_Internalname ;
      private string edtProgramacaoRequisicaoDataHora_Internalname ;
      private string cmbProgramacaoTipoSistema_Internalname ;
      private string edtProgramacaoServidorId_Internalname ;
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
      /// <summary>
      /// The search text in the trimmed, "%"-suffixed form that both cursors receive.
      /// </summary>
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
      /// <summary>
      /// The selected system type codes. Their count goes to dynParam along with the values.
      /// </summary>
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
      /// <summary>
      /// Fetch buffers of the page cursor; element 0 holds the current row.
      /// </summary>
      private long[] H000B2_A25ProgramacaoServidorId ;
      private short[] H000B2_A53ProgramacaoTipoSistema ;
      private DateTime[] H000B2_A51ProgramacaoRequisicaoDataHora ;
      private DateTime[] H000B2_A50ProgramacaoData ;
      private long[] H000B2_A24ProgramacaoId ;
      /// <summary>
      /// Fetch buffer of the count cursor; element 0 holds the row count.
      /// </summary>
      private long[] H000B3_AGRID_nRecordCount ;
   }

}
