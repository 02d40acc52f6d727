/*
 * Serves a web page listing records from the Default data store in a paged grid, filtered by a
 * free-text search and by per-column filters and sorted by AV10OrderedBy and AV11OrderedDsc. Each
 * request either answers a dyncall call, or runs Start, reads the posted values and runs the
 * posted event, then reads one page of rows and writes the HTML. Rows get a heading each time the
 * group caption changes, and S182 keeps a list of record ids (AV50GridCollapsedRecordsChildren)
 * that every cursor receives. Three cursors share one parameter set: H00072 reads the page, H00073
 * counts rows for paging, and H00074 lists one group's ids.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class atualizacaoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: it creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the context's connections when the request ends.
      /// </summary>
      public atualizacaoww( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Entry used with a context that belongs to a caller; IsMain stays false, so cleanup leaves
      /// that context's connections open for its owner.
      /// </summary>
      public atualizacaoww( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// A request: the handler call over plain HTTP (dyncall), or the page itself: Start, then on a
      /// post the posted values and the event (see EVT072), then the refresh and the drawing. An event
      /// that opens another page (PopUp) sends the browser there instead.
      /// </summary>
      public override void webExecute( )
      {
         // initialize must run first: it creates the controls, collections and cursor buffers that
         // every later step uses, and it resets the per-request strings such as sEvt.
         initialize();
         // The first parameter may arrive encrypted; the raw value is kept in gxfirstwebparm_bkp,
         // and only the decrypted value is compared with "dyncall".
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A call that fails the check sets GxWebError to 1 and returns before any page code
            // runs.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // On this path the next parameter goes to dyncall, and Start, the events, the refresh
            // and the drawing are all skipped.
            dyncall( GetNextPar( )) ;
            cleanup();
            return  ;
         }
         // The combos' items are filled before Start so their codes and captions exist for the
         // rest of the request.
         init_web_controls( ) ;
         START072( ) ;
         EVT072( ) ;
         // When the event handler asked for another page, the grid is neither read nor drawn;
         // wjLoc is cleared once the redirect is issued.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         else
         {
            // RF072 must come before RenderHtml072, since the render writes the rows that RF072
            // added to GridContainer.
            RF072( ) ;
            RenderHtml072( ) ;
         }
         cleanup();
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      protected void init_web_controls( )
      {
         cmbAtualizacaoSituacao.Name = "ATUALIZACAOSITUACAO";
         cmbAtualizacaoSituacao.WebTags = "";
         // Situation combo: codes 1 to 4, each captioned by gxdomainsituacaoatualizacao; they
         // match the fixed values that initialize lists for the grid dropdown's third column.
         cmbAtualizacaoSituacao.addItem("1", gxdomainsituacaoatualizacao.getDescription(context,1), 0);
         cmbAtualizacaoSituacao.addItem("2", gxdomainsituacaoatualizacao.getDescription(context,2), 0);
         cmbAtualizacaoSituacao.addItem("3", gxdomainsituacaoatualizacao.getDescription(context,3), 0);
         cmbAtualizacaoSituacao.addItem("4", gxdomainsituacaoatualizacao.getDescription(context,4), 0);
         cmbAtualizacaoEtapa.Name = "ATUALIZACAOETAPA";
         cmbAtualizacaoEtapa.WebTags = "";
         // The stage combo has codes 1 to 7 and 9, with no 8, matching the fixed values listed for
         // the dropdown's fourth column in Ddo_grid_Datalistfixedvalues.
         cmbAtualizacaoEtapa.addItem("1", gxdomainetapaatualizacao.getDescription(context,1), 0);
         cmbAtualizacaoEtapa.addItem("2", gxdomainetapaatualizacao.getDescription(context,2), 0);
         cmbAtualizacaoEtapa.addItem("3", gxdomainetapaatualizacao.getDescription(context,3), 0);
         cmbAtualizacaoEtapa.addItem("4", gxdomainetapaatualizacao.getDescription(context,4), 0);
         cmbAtualizacaoEtapa.addItem("5", gxdomainetapaatualizacao.getDescription(context,5), 0);
         cmbAtualizacaoEtapa.addItem("6", gxdomainetapaatualizacao.getDescription(context,6), 0);
         cmbAtualizacaoEtapa.addItem("7", gxdomainetapaatualizacao.getDescription(context,7), 0);
         cmbAtualizacaoEtapa.addItem("9", gxdomainetapaatualizacao.getDescription(context,9), 0);
      }

      /// <summary>
      /// Start runs on every request and restores the grid kept in the session (LOADGRIDSTATE). On a
      /// post the search field and the properties the controls post follow; a changed search goes
      /// back to the first page.
      /// </summary>
      protected void START072( )
      {
         /* Execute Start event if defined. */
         E16072 ();
         // Posted values are read only on POST; a GET keeps the values from initialize and
         // whatever the Start routine set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV13FilterFullText = cgiGet( edtavFilterfulltext_Internalname);
            AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
            /* Read hidden variables. */
            Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
            // The rows-per-page value arrives as text and is parsed with '.' as decimal point;
            // rounding to 18 decimals leaves any fraction in place, so the int cast truncates,
            // e.g. "20" and "20.7" both give 20, and a value beyond int range throws
            // OverflowException.
            Gridpaginationbar_Rowsperpageselectedvalue = (int)(Math.Round(NumberUtil.Val( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), "."), 18, MidpointRounding.ToEven));
            // The user controls' event key, selection, filter text and column choice are stored
            // here, before EVT072 runs the posted event.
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
      /// Runs the handler of the posted event (_EventName). The expand button of a group posts
      /// VEXPAND.CLICK followed by its row number; that row's server name and id come from the row's
      /// fields.
      /// </summary>
      protected void EVT072( )
      {
         // At most one handler runs per request; an empty or unknown event name matches no branch
         // and leaves context.wbHandled as it was.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Gridpaginationbar.Changepage */
            E12072 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Gridpaginationbar.Changerowsperpage */
            E13072 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Ddo_grid.Onoptionclicked */
            E14072 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Ddo_gridcolumnsselector.Oncolumnschanged */
            E15072 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Ddo_managefilters.Onoptionclicked */
            E11072 ();
         }
         else if ( StringUtil.StartsWith( sEvt, "VEXPAND.CLICK") && ( StringUtil.Len( sEvt) == 17 ) )
         {
            context.wbHandled = 1;
            sGXsfl_37_idx = StringUtil.Substring( sEvt, 14, 4);
            // The row's id and server name are read back from the hidden cells that sendrow_372
            // wrote under the same name and suffix, e.g. ATUALIZACAOID_0003; the id is parsed like
            // the rows-per-page value, so any fraction is truncated.
            A15AtualizacaoId = (long)(Math.Round(NumberUtil.Val( cgiGet( edtAtualizacaoId_Internalname+"_"+sGXsfl_37_idx), "."), 18, MidpointRounding.ToEven));
            A48AtualizacaoServidorNome = cgiGet( edtAtualizacaoServidorNome_Internalname+"_"+sGXsfl_37_idx);
            /* Execute user event: 'ExpandCollapseGridRecord' */
            E19072 ();
         }
      }

      protected void E16072( )
      {
         /* Start Routine */
         returnInSub = false;
         Form.Caption = "Atualizações";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         /* Execute user subroutine: 'LOADSAVEDFILTERS' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Redraws the grid rows through RF072 without reading posted values or running events.
      /// </summary>
      public void Refresh( )
      {
         RF072( ) ;
      }

      /// <summary>
      /// The Refresh event, then one page of rows: each row read goes through Grid.Load (E18072),
      /// which sends it. A first row past the last one (after rows were hidden) moves to the last
      /// page.
      /// </summary>
      protected void RF072( )
      {
         // Rows are rebuilt on every pass; numbering restarts at 1 ("0001") and the last group
         // caption is cleared, so the first row gets a heading whenever its caption is not empty.
         GridContainer.ClearRows();
         wbStart = 37;
         nGXsfl_37_idx = 1;
         sGXsfl_37_idx = "0001";
         sGXsfl_37_groupcaption = "";
         bGXsfl_37_Refreshing = true;
         // A saved first record at or past the filtered count is moved to the start of the last
         // page: with 10 rows per page and 23 records, Pagecount is 3 and the first record becomes
         // 20. The count is taken before E17072 runs.
         if ( ( GRID_nFirstRecordOnPage > 0 ) && ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordcount( ) ) )
         {
            GRID_nFirstRecordOnPage = subGrid_Rows*(subGrid_fnc_Pagecount( )-1);
         }
         /* Execute user event: Refresh */
         E17072 ();
         // GRID_nCurrentRecord counts the rows handled on this page and bounds the read loop
         // below.
         GRID_nCurrentRecord = 0;
         // Text filters become patterns: trailing blanks are removed and '%' is appended, e.g.
         // "abc  " becomes "abc%", and an empty filter becomes "%". RF072 does not copy
         // AV13FilterFullText or the TF fields into the AV60 to AV72 set itself; it uses whatever
         // the last copy left there.
         lV60Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV60Atualizacaowwds_1_filterfulltext), "%", "");
         lV67Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV67Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV69Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV69Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         lV71Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV71Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         // Paging window for H00072: start at GRID_nFirstRecordOnPage and ask for one row more
         // than a page, e.g. 11 for 10 rows per page; with subGrid_Rows at 0, -1 is passed.
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         GXPagingTo2 = ((subGrid_Rows==0) ? -1 : subGrid_Rows+1);
         // These 27 values and the int array are the same, in the same order, for cursors 0, 1 and
         // 2, so a change here must be repeated in S182 and subGrid_fnc_Recordcount. execute then
         // passes the full-text pattern 15 times, the four date bounds, each text pattern with its
         // selected value, and the paging bounds with GXPagingTo2 twice.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              A15AtualizacaoId ,
                                              AV50GridCollapsedRecordsChildren ,
                                              AV60Atualizacaowwds_1_filterfulltext ,
                                              AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV50GridCollapsedRecordsChildren.Count ,
                                              AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc } ,
                                              new int[]{
                                              2, 2, 4, 8, 8, 8, 8, 2, 2, 4, 8, 8, 2, 8
                                              }
         });
         /* Using cursor H00072 */
         pr_default.execute(0, new Object[] {lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV71Atualizacaowwds_12_tfatualizacaoservidornome, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // Status 101 ends the cursor; the loop also stops once a full page is handled, unless
         // subGrid_Rows is 0, when every row read is handled.
         while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_Rows ) ) )
         {
            // Each read copies the cursor buffers into the A fields before Grid.Load (E18072)
            // runs, so the handler sees the current row.
            A21AtualizacaoVersaoId = H00072_A21AtualizacaoVersaoId[0];
            A22AtualizacaoServidorId = H00072_A22AtualizacaoServidorId[0];
            A12AtualizacaoMensagemErro = H00072_A12AtualizacaoMensagemErro[0];
            A11AtualizacaoEtapa = H00072_A11AtualizacaoEtapa[0];
            A10AtualizacaoSituacao = H00072_A10AtualizacaoSituacao[0];
            A32AtualizacaoDataHoraFim = H00072_A32AtualizacaoDataHoraFim[0];
            A31AtualizacaoDataHoraInicio = H00072_A31AtualizacaoDataHoraInicio[0];
            A37AtualizacaoVersaoCodigo = H00072_A37AtualizacaoVersaoCodigo[0];
            A48AtualizacaoServidorNome = H00072_A48AtualizacaoServidorNome[0];
            A15AtualizacaoId = H00072_A15AtualizacaoId[0];
            /* Execute user event: Grid.Load */
            E18072 ();
            // The next row is fetched only after the current one was handled, so one row more than
            // the page can be fetched, though the loop never handles it.
            pr_default.readNext(0);
         }
         // GRID_nEOF is 1 only when the cursor ran out; a page ended by the row limit leaves 0,
         // because the extra row fetched keeps the status off 101, which tells that more rows
         // exist.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         pr_default.close(0);
         wbEnd = 37;
         bGXsfl_37_Refreshing = false;
      }

      /// <summary>
      /// Sends the current row. The first row of each server on the page is preceded by the group's
      /// heading: its expand/collapse button (posting VEXPAND.CLICK and the row number) and caption.
      /// </summary>
      protected void sendrow_372( )
      {
         // Row number as four zero-padded digits, e.g. 3 becomes "0003"; this suffix names every
         // control of the row and the VEXPAND.CLICK event that EVT072 parses.
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_37_idx), 4, 0), 4, "0");
         // A heading is added whenever the caption differs from the one before, so rows with one
         // caption get one heading only if they come together. The heading uses the number of the
         // data row that follows it, so a click on it reads back that row's id and server name.
         if ( StringUtil.StrCmp(AV48Grid_GroupCaption, sGXsfl_37_groupcaption) != 0 )
         {
            sGXsfl_37_groupcaption = AV48Grid_GroupCaption;
            GridRow = new GXWebRow();
            GridRow.Class = "GridGroup";
            GridRow.AddColumnProperties("html", 1, edtavExpand_Internalname+"_"+sGXsfl_37_idx, AV56Expand, edtavExpand_Columnclass, "VEXPAND.CLICK"+sGXsfl_37_idx);
            GridRow.AddColumnProperties("group", 1, edtavGrid_groupcaption_Internalname+"_"+sGXsfl_37_idx, AV48Grid_GroupCaption, "");
            GridContainer.AddRow(GridRow);
         }
         GridRow = new GXWebRow();
         GridRow.Class = subGrid_Linesclass;
         // Id and server name are written as hidden cells so EVT072 can read them back on a post.
         GridRow.AddColumnProperties("hidden", 0, edtAtualizacaoId_Internalname+"_"+sGXsfl_37_idx, StringUtil.LTrimStr( (decimal)(A15AtualizacaoId), 18, 0), "");
         GridRow.AddColumnProperties("hidden", 0, edtAtualizacaoServidorNome_Internalname+"_"+sGXsfl_37_idx, A48AtualizacaoServidorNome, "");
         // Date-times are turned into text by the context's localUtil, with '/' separating the
         // date parts and ':' the time parts.
         GridRow.AddColumnProperties("edit", edtAtualizacaoDataHoraInicio_Visible, edtAtualizacaoDataHoraInicio_Internalname+"_"+sGXsfl_37_idx, context.localUtil.TToC( A31AtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "), "WWColumn");
         GridRow.AddColumnProperties("edit", edtAtualizacaoDataHoraFim_Visible, edtAtualizacaoDataHoraFim_Internalname+"_"+sGXsfl_37_idx, context.localUtil.TToC( A32AtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "), "WWColumn");
         // Coded fields show their domain description rather than the code; the Situation cell
         // takes its visibility from the combo and its class from
         // cmbAtualizacaoSituacao_Columnclass.
         GridRow.AddColumnProperties("edit", cmbAtualizacaoSituacao.Visible, cmbAtualizacaoSituacao_Internalname+"_"+sGXsfl_37_idx, gxdomainsituacaoatualizacao.getDescription(context,A10AtualizacaoSituacao), cmbAtualizacaoSituacao_Columnclass);
         GridRow.AddColumnProperties("edit", cmbAtualizacaoEtapa.Visible, cmbAtualizacaoEtapa_Internalname+"_"+sGXsfl_37_idx, gxdomainetapaatualizacao.getDescription(context,A11AtualizacaoEtapa), "WWColumn");
         GridRow.AddColumnProperties("edit", edtAtualizacaoMensagemErro_Visible, edtAtualizacaoMensagemErro_Internalname+"_"+sGXsfl_37_idx, A12AtualizacaoMensagemErro, "WWColumn");
         GridRow.AddColumnProperties("edit", edtAtualizacaoVersaoCodigo_Visible, edtAtualizacaoVersaoCodigo_Internalname+"_"+sGXsfl_37_idx, A37AtualizacaoVersaoCodigo, "WWColumn");
         GridRow.AddColumnProperties("edit", edtAtualizacaoServidorNome_Visible, edtAtualizacaoServidorNome_Internalname+"_"+sGXsfl_37_idx, A48AtualizacaoServidorNome, "WWColumn");
         GridContainer.AddRow(GridRow);
         // nGXsfl_37_idx counts data rows only, since headings do not advance it, so the next data
         // row gets the next number.
         nGXsfl_37_idx = nGXsfl_37_idx+1;
      }

      /// <summary>
      /// The page: the search, the filters menu, the columns selector, the applied filters, the
      /// columns' dropdown options, the grid and the pagination bar, in one form.
      /// </summary>
      protected void RenderHtml072( )
      {
         // Everything is written inside the one form opened here and closed by
         // SendCloseFormHiddens, so the hidden fields written after the grid post back with it.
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
         // The applied-filters text is HTML-encoded; when AV46GridAppliedFilters is blank after
         // trimming, the div is written empty, otherwise the text follows the "Filtros aplicados:
         // " prefix.
         context.WriteHtmlText( "<div id=\""+edtavGridappliedfilters_Internalname+"\" class=\"AppliedFilters\">"+HttpUtility.HtmlEncode( (String.IsNullOrEmpty(StringUtil.RTrim( AV46GridAppliedFilters)) ? "" : "Filtros aplicados: "+AV46GridAppliedFilters))+"</div>");
         // Each Ddo_grid property is a pipe-separated list with one slot per column, in the order
         // of Ddo_grid_Columnids; initialize sets their values.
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
         ucDdo_grid.SetProperty("DataListProc", Ddo_grid_Datalistproc);
         ucDdo_grid.Render(context, "DDOGrid", Ddo_grid_Internalname, "DDO_GRIDContainer");
         // Columns are rebuilt on every render; the seven titles follow the order of the visible
         // cells that sendrow_372 adds after its two hidden ones, each carrying its current
         // visibility.
         GridContainer.ClearColumns();
         S192 ("Data e hora de início", edtAtualizacaoDataHoraInicio_Visible);
         S192 ("Data e hora de fim", edtAtualizacaoDataHoraFim_Visible);
         S192 ("Situação", cmbAtualizacaoSituacao.Visible);
         S192 ("Etapa", cmbAtualizacaoEtapa.Visible);
         S192 ("Mensagem de erro", edtAtualizacaoMensagemErro_Visible);
         S192 ("Código da versão", edtAtualizacaoVersaoCodigo_Visible);
         S192 ("Nome do servidor", edtAtualizacaoServidorNome_Visible);
         GridContainer.Render(context);
         // The pagination bar gets AV44GridCurrentPage and AV45GridPageCount as they stand at
         // render time, and the rows per page from subGrid_Rows, which starts at 10.
         ucGridpaginationbar.SetProperty("CurrentPage", AV44GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV45GridPageCount);
         ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
         ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
         ucGridpaginationbar.Render(context, "PaginationBar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
         GxWebStd.gx_div_end( context);
         // GXH_vFILTERFULLTEXT echoes the search behind this page; START072 compares it with the
         // next posted search to decide whether paging restarts.
         GxWebStd.gx_hidden_field( context, "GXH_vFILTERFULLTEXT", AV13FilterFullText);
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV59Pgmname));
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Adds one grid column with its title and visibility; the columns appear in the order of the
      /// calls.
      /// </summary>
      protected void S192( string aP0_Title ,
                           int aP1_Visible )
      {
         GridColumn = new GXWebColumn();
         GridColumn.Title = aP0_Title;
         GridColumn.Visible = aP1_Visible;
         GridContainer.AddColumnProperties(GridColumn);
      }

      public void Valid_Atualizacaoservidornome( )
      {
      }

      /// <summary>
      /// 'LOADRECORDSUSINGGROUPSRECORDS': the rows of the server AV49GroupAtualizacaoServidorNome
      /// (trimmed), under the current filters and order. When the group was collapsed
      /// (AV55AddChildren) all of them but the first, which stays as the group's head, join
      /// AV50GridCollapsedRecordsChildren, the rows the grid leaves out; when it was expanded they
      /// all leave it.
      /// </summary>
      protected void S182( )
      {
         /* 'LOADRECORDSUSINGGROUPSRECORDS' Routine */
         returnInSub = false;
         // The filter inputs are copied into the AV60 to AV72 set that the cursors read, so the
         // group is listed under the same filters as the grid.
         AV60Atualizacaowwds_1_filterfulltext = AV13FilterFullText;
         AV61Atualizacaowwds_2_tfatualizacaodatahorainicio = AV22TFAtualizacaoDataHoraInicio;
         AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to = AV23TFAtualizacaoDataHoraInicio_To;
         AV63Atualizacaowwds_4_tfatualizacaodatahorafim = AV27TFAtualizacaoDataHoraFim;
         AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to = AV28TFAtualizacaoDataHoraFim_To;
         AV65Atualizacaowwds_6_tfatualizacaosituacao_sels = AV33TFAtualizacaoSituacao_Sels;
         AV66Atualizacaowwds_7_tfatualizacaoetapa_sels = AV35TFAtualizacaoEtapa_Sels;
         AV67Atualizacaowwds_8_tfatualizacaomensagemerro = AV36TFAtualizacaoMensagemErro;
         AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel = AV37TFAtualizacaoMensagemErro_Sel;
         AV69Atualizacaowwds_10_tfatualizacaoversaocodigo = AV38TFAtualizacaoVersaoCodigo;
         AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = AV39TFAtualizacaoVersaoCodigo_Sel;
         AV71Atualizacaowwds_12_tfatualizacaoservidornome = AV40TFAtualizacaoServidorNome;
         AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel = AV41TFAtualizacaoServidorNome_Sel;
         lV60Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV60Atualizacaowwds_1_filterfulltext), "%", "");
         lV67Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV67Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV69Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV69Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         lV71Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV71Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         // The parameter set matches the grid cursor's; the trimmed group name is the one value
         // that H00074 gets and H00072 does not.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              A15AtualizacaoId ,
                                              AV50GridCollapsedRecordsChildren ,
                                              AV60Atualizacaowwds_1_filterfulltext ,
                                              AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV50GridCollapsedRecordsChildren.Count ,
                                              AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc } ,
                                              new int[]{
                                              2, 2, 4, 8, 8, 8, 8, 2, 2, 4, 8, 8, 2, 8
                                              }
         });
         /* Using cursor H00074 */
         pr_default.execute(2, new Object[] {lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV71Atualizacaowwds_12_tfatualizacaoservidornome, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel, StringUtil.Trim( AV49GroupAtualizacaoServidorNome)});
         // The first row read is the group's head: with AV55AddChildren true it is never added, so
         // each collapsed group keeps one row.
         AV54GroupHead = true;
         while ( (pr_default.getStatus(2) != 101) )
         {
            A15AtualizacaoId = H00074_A15AtualizacaoId[0];
            // The code takes 0 as not found and any larger value as a position that RemoveItem
            // accepts.
            AV52Index = AV50GridCollapsedRecordsChildren.IndexOf(A15AtualizacaoId);
            // An id is added only when it is absent, which keeps the list unique; collapsing the
            // same group twice adds nothing the second time.
            if ( AV55AddChildren )
            {
               if ( ! AV54GroupHead && ( AV52Index == 0 ) )
               {
                  AV50GridCollapsedRecordsChildren.Add(A15AtualizacaoId, 0);
               }
            }
            else
            {
               // On expand, each id of the group that is found in the list is removed.
               if ( AV52Index > 0 )
               {
                  AV50GridCollapsedRecordsChildren.RemoveItem((int)(AV52Index));
               }
            }
            AV54GroupHead = false;
            pr_default.readNext(2);
         }
         // Changes to the list take effect at the next RF072, which passes
         // AV50GridCollapsedRecordsChildren and its count to H00072.
         pr_default.close(2);
      }

      /// <summary>
      /// Counts the matching rows with cursor 1: it first refreshes the AV60 to AV72 copies and the
      /// patterns from the input fields, then stores the result in GRID_nRecordCount and returns it
      /// as an int.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         AV60Atualizacaowwds_1_filterfulltext = AV13FilterFullText;
         AV61Atualizacaowwds_2_tfatualizacaodatahorainicio = AV22TFAtualizacaoDataHoraInicio;
         AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to = AV23TFAtualizacaoDataHoraInicio_To;
         AV63Atualizacaowwds_4_tfatualizacaodatahorafim = AV27TFAtualizacaoDataHoraFim;
         AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to = AV28TFAtualizacaoDataHoraFim_To;
         AV65Atualizacaowwds_6_tfatualizacaosituacao_sels = AV33TFAtualizacaoSituacao_Sels;
         AV66Atualizacaowwds_7_tfatualizacaoetapa_sels = AV35TFAtualizacaoEtapa_Sels;
         AV67Atualizacaowwds_8_tfatualizacaomensagemerro = AV36TFAtualizacaoMensagemErro;
         AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel = AV37TFAtualizacaoMensagemErro_Sel;
         AV69Atualizacaowwds_10_tfatualizacaoversaocodigo = AV38TFAtualizacaoVersaoCodigo;
         AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = AV39TFAtualizacaoVersaoCodigo_Sel;
         AV71Atualizacaowwds_12_tfatualizacaoservidornome = AV40TFAtualizacaoServidorNome;
         AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel = AV41TFAtualizacaoServidorNome_Sel;
         lV60Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV60Atualizacaowwds_1_filterfulltext), "%", "");
         lV67Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV67Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV69Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV69Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         lV71Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV71Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              A15AtualizacaoId ,
                                              AV50GridCollapsedRecordsChildren ,
                                              AV60Atualizacaowwds_1_filterfulltext ,
                                              AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV65Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV66Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV50GridCollapsedRecordsChildren.Count ,
                                              AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc } ,
                                              new int[]{
                                              2, 2, 4, 8, 8, 8, 8, 2, 2, 4, 8, 8, 2, 8
                                              }
         });
         /* Using cursor H00073 */
         pr_default.execute(1, new Object[] {lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, lV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV71Atualizacaowwds_12_tfatualizacaoservidornome, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel});
         // Cursor 1 returns a single value, the count, in the first buffer slot.
         GRID_nRecordCount = H00073_AGRID_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Rows per page, or -1 when subGrid_Rows is 0 or less, which the other paging functions
      /// treat as no paging.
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

      protected int subGrid_fnc_Currentpage( )
      {
         // 1-based page of the first record: with 10 rows per page and first record 20,
         // Int(20/10)+1 gives 3; without paging the result is 1.
         return (int)(((subGrid_Rows>0) ? NumberUtil.Int( GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))+1 : 1)) ;
      }

      /// <summary>
      /// Runs the count query on every call. With 10 rows per page, 23 records give 3 pages, 20
      /// give 2 and 0 give 1, since Max keeps at least one page; without paging the result is 1.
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
      /// Each paging move writes GRID_nFirstRecordOnPage as a hidden field so the position posts
      /// back; all four return 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         return 0 ;
      }

      /// <summary>
      /// Moves ahead one page only if records remain past it: with 10 rows and 23 records, a first
      /// record of 10 becomes 20, but 20 stays 20 since 30 is not below 23.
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
      /// Steps back one page and stops at 0: with 10 rows per page, a first record of 15 becomes 5
      /// and 5 becomes 0.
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
      /// shows the last page (RF072).
      /// </summary>
      protected short subgrid_gotopage( int nPageNo )
      {
         // The page number becomes a first record, e.g. page 3 with 10 rows per page gives 20.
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
      /// Connections are closed only by the instance that made its own context (IsMain); a context
      /// passed in stays open for its owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Runs first on each request; the later steps depend on every field set here.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sEvt = "";
         sGXsfl_37_idx = "0001";
         sGXsfl_37_groupcaption = "";
         Gridpaginationbar_Selectedpage = "";
         // Rows-per-page choices for the pagination bar, pipe-separated; the default subGrid_Rows
         // of 10 is one of them.
         Gridpaginationbar_Rowsperpageoptions = "5|10|20|50";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_grid_Selectedcolumn = "";
         Ddo_grid_Filteredtext_get = "";
         Ddo_grid_Filteredtextto_get = "";
         Ddo_grid_Selectedvalue_set = "";
         Ddo_grid_Filteredtext_set = "";
         Ddo_grid_Filteredtextto_set = "";
         Ddo_grid_Sortedstatus = "";
         // The Ddo_grid lists below have seven pipe-separated slots in Ddo_grid_Columnids order,
         // and an empty slot turns the option off for that column, e.g. Includefilter is on for
         // every column but the third and fourth.
         Ddo_grid_Caption = "Data e hora de início|Data e hora de fim|Situação|Etapa|Mensagem de erro|Código da versão|Nome do servidor";
         Ddo_grid_Columnids = "AtualizacaoDataHoraInicio|AtualizacaoDataHoraFim|AtualizacaoSituacao|AtualizacaoEtapa|AtualizacaoMensagemErro|AtualizacaoVersaoCodigo|AtualizacaoServidorNome";
         Ddo_grid_Columnssortvalues = "1|2|3|4|5|6|7";
         // The two date columns filter by a range, the last three columns by text, and the third
         // and fourth only through their data lists, which allow multiple selection like the short
         // collections AV33 and AV35.
         Ddo_grid_Includefilter = "T|T|||T|T|T";
         Ddo_grid_Filtertype = "Date|Date|||Character|Character|Character";
         Ddo_grid_Filterisrange = "T|T|||||";
         Ddo_grid_Includedatalist = "||T|T|T|T|T";
         Ddo_grid_Datalisttype = "||FixedValues|FixedValues|Dynamic|Dynamic|Dynamic";
         Ddo_grid_Allowmultipleselection = "||T|T|||";
         // Code:caption pairs for the third and fourth columns, comma-separated; they must stay in
         // step with the combo items added in init_web_controls.
         Ddo_grid_Datalistfixedvalues = "||1:Pendente,2:Sucesso,3:Erro,4:Atualizador atualizado|1:Iniciando,2:Obtendo arquivo do deploy,3:Extraindo arquivo do deploy,4:Executando scripts,5:Parando pool,6:Iniciando pool,7:Atualizador atualizado,9:Concluido|||";
         // The last three columns take their data lists from Ddo_grid_Datalistproc, since
         // Datalisttype marks them Dynamic.
         Ddo_grid_Datalistproc = "AtualizacaoWWGetFilterData";
         Ddo_gridcolumnsselector_Columnsselectorvalues = "";
         Ddo_gridcolumnsselector_Caption = "Colunas";
         Ddo_managefilters_Activeeventkey = "";
         Ddo_managefilters_Caption = "Filtros";
         // Internal names are the ids the page writes and reads back, e.g. START072 reads
         // vFILTERFULLTEXT and EVT072 reads ATUALIZACAOID plus the row suffix.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         bttBtnsearch_Internalname = "BTNSEARCH";
         edtavFilterfulltext_Internalname = "vFILTERFULLTEXT";
         edtavGridappliedfilters_Internalname = "vGRIDAPPLIEDFILTERS";
         edtavExpand_Internalname = "vEXPAND";
         edtavGrid_groupcaption_Internalname = "vGRID_GROUPCAPTION";
         edtAtualizacaoId_Internalname = "ATUALIZACAOID";
         edtAtualizacaoDataHoraInicio_Internalname = "ATUALIZACAODATAHORAINICIO";
         edtAtualizacaoDataHoraFim_Internalname = "ATUALIZACAODATAHORAFIM";
         cmbAtualizacaoSituacao_Internalname = "ATUALIZACAOSITUACAO";
         cmbAtualizacaoEtapa_Internalname = "ATUALIZACAOETAPA";
         edtAtualizacaoMensagemErro_Internalname = "ATUALIZACAOMENSAGEMERRO";
         edtAtualizacaoVersaoCodigo_Internalname = "ATUALIZACAOVERSAOCODIGO";
         edtAtualizacaoServidorNome_Internalname = "ATUALIZACAOSERVIDORNOME";
         // The data columns with a Visible field start visible at 1; S192 and sendrow_372 pass
         // these values on.
         edtAtualizacaoDataHoraInicio_Visible = 1;
         edtAtualizacaoDataHoraFim_Visible = 1;
         edtAtualizacaoMensagemErro_Visible = 1;
         edtAtualizacaoVersaoCodigo_Visible = 1;
         edtAtualizacaoServidorNome_Visible = 1;
         cmbAtualizacaoSituacao_Columnheaderclass = "";
         cmbAtualizacaoSituacao_Columnclass = "WWColumn";
         edtavExpand_Columnclass = "";
         subGrid_Linesclass = "";
         // Ten rows per page unless the page sets another value; 0 or less turns paging off in the
         // subGrid_fnc functions.
         subGrid_Rows = 10;
         Form = new GXWebForm();
         Form.Internalname = "MAINFORM";
         GridContainer = new GXWebGrid( context);
         GridContainer.Internalname = "GRID";
         GridRow = new GXWebRow();
         GridColumn = new GXWebColumn();
         ucGridpaginationbar = new GXUserControl();
         ucDdo_grid = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         ucDdo_managefilters = new GXUserControl();
         cmbAtualizacaoSituacao = new GXCombobox();
         cmbAtualizacaoEtapa = new GXCombobox();
         AV6WWPContext = new SdtWWPContext(context);
         AV8GridState = new SdtWWPGridState(context);
         AV53OldGridState = new SdtWWPGridState(context);
         AV9GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         AV13FilterFullText = "";
         AV14ColumnsSelectorXML = "";
         AV15UserCustomValue = "";
         AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV17ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV18Session = context.GetSession();
         AV19ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV20ManageFiltersXml = "";
         AV22TFAtualizacaoDataHoraInicio = DateTime.MinValue;
         AV23TFAtualizacaoDataHoraInicio_To = DateTime.MinValue;
         AV24DDO_AtualizacaoDataHoraInicioAuxDate = DateTime.MinValue;
         AV25DDO_AtualizacaoDataHoraInicioAuxDateTo = DateTime.MinValue;
         AV27TFAtualizacaoDataHoraFim = DateTime.MinValue;
         AV28TFAtualizacaoDataHoraFim_To = DateTime.MinValue;
         AV29DDO_AtualizacaoDataHoraFimAuxDate = DateTime.MinValue;
         AV30DDO_AtualizacaoDataHoraFimAuxDateTo = DateTime.MinValue;
         AV32TFAtualizacaoSituacao_SelsJson = "";
         AV33TFAtualizacaoSituacao_Sels = new GxSimpleCollection<short>();
         AV34TFAtualizacaoEtapa_SelsJson = "";
         AV35TFAtualizacaoEtapa_Sels = new GxSimpleCollection<short>();
         AV36TFAtualizacaoMensagemErro = "";
         AV37TFAtualizacaoMensagemErro_Sel = "";
         AV38TFAtualizacaoVersaoCodigo = "";
         AV39TFAtualizacaoVersaoCodigo_Sel = "";
         AV40TFAtualizacaoServidorNome = "";
         AV41TFAtualizacaoServidorNome_Sel = "";
         AV46GridAppliedFilters = "";
         AV48Grid_GroupCaption = "";
         AV49GroupAtualizacaoServidorNome = "";
         // Both collapse lists start empty whenever initialize runs.
         AV50GridCollapsedRecordsChildren = new GxSimpleCollection<long>();
         AV51GridCollapsedRecords = new GxSimpleCollection<string>();
         AV56Expand = "";
         AV60Atualizacaowwds_1_filterfulltext = "";
         AV61Atualizacaowwds_2_tfatualizacaodatahorainicio = DateTime.MinValue;
         AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to = DateTime.MinValue;
         AV63Atualizacaowwds_4_tfatualizacaodatahorafim = DateTime.MinValue;
         AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to = DateTime.MinValue;
         AV65Atualizacaowwds_6_tfatualizacaosituacao_sels = new GxSimpleCollection<short>();
         AV66Atualizacaowwds_7_tfatualizacaoetapa_sels = new GxSimpleCollection<short>();
         AV67Atualizacaowwds_8_tfatualizacaomensagemerro = "";
         AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel = "";
         AV69Atualizacaowwds_10_tfatualizacaoversaocodigo = "";
         AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = "";
         AV71Atualizacaowwds_12_tfatualizacaoservidornome = "";
         AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel = "";
         lV60Atualizacaowwds_1_filterfulltext = "";
         lV67Atualizacaowwds_8_tfatualizacaomensagemerro = "";
         lV69Atualizacaowwds_10_tfatualizacaoversaocodigo = "";
         lV71Atualizacaowwds_12_tfatualizacaoservidornome = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         A12AtualizacaoMensagemErro = "";
         A31AtualizacaoDataHoraInicio = DateTime.MinValue;
         A32AtualizacaoDataHoraFim = DateTime.MinValue;
         A37AtualizacaoVersaoCodigo = "";
         A48AtualizacaoServidorNome = "";
         // Each cursor buffer is a one-element array; the provider puts the current row's value in
         // slot 0, which RF072, S182 and subGrid_fnc_Recordcount read.
         H00072_A21AtualizacaoVersaoId = new long[1] ;
         H00072_A22AtualizacaoServidorId = new long[1] ;
         H00072_A12AtualizacaoMensagemErro = new string[] {""} ;
         H00072_A11AtualizacaoEtapa = new short[1] ;
         H00072_A10AtualizacaoSituacao = new short[1] ;
         H00072_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         H00072_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         H00072_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         H00072_A48AtualizacaoServidorNome = new string[] {""} ;
         H00072_A15AtualizacaoId = new long[1] ;
         H00073_AGRID_nRecordCount = new long[1] ;
         H00074_A15AtualizacaoId = new long[1] ;
         // Cursors are numbered by their position in this array: 0 reads rows (H00072), 1 counts
         // them (H00073) and 2 lists ids (H00074).
         pr_default = new DataStoreProvider(context, new atualizacaoww__default(),
            new Object[][] {
                new Object[] {
               H00072_A21AtualizacaoVersaoId, H00072_A22AtualizacaoServidorId, H00072_A12AtualizacaoMensagemErro, H00072_A11AtualizacaoEtapa, H00072_A10AtualizacaoSituacao, H00072_A32AtualizacaoDataHoraFim, H00072_A31AtualizacaoDataHoraInicio, H00072_A37AtualizacaoVersaoCodigo, H00072_A48AtualizacaoServidorNome, H00072_A15AtualizacaoId
               }
               , new Object[] {
               H00073_AGRID_nRecordCount
               }
               , new Object[] {
               H00074_A15AtualizacaoId
               }
            }
         );
         /* GeneXus formulas. */
         AV59Pgmname = "AtualizacaoWW";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when a dyncall call fails its check in webExecute.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Sort column code; it goes with AV11OrderedDsc as the last two dynamic parameters of every
      /// cursor.
      /// </summary>
      private short AV10OrderedBy ;
      private short AV21ManageFiltersExecutionStep ;
      private short A10AtualizacaoSituacao ;
      private short A11AtualizacaoEtapa ;
      /// <summary>
      /// 1 when the last RF072 reached the end of the rows, 0 when more rows remain.
      /// </summary>
      private short GRID_nEOF ;
      /// <summary>
      /// Rows per page; 0 or less puts every row on one page.
      /// </summary>
      private int subGrid_Rows ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int AV43PageToGo ;
      private int AV73GXV1 ;
      private int AV74GXV2 ;
      private int AV75GXV3 ;
      private int wbStart ;
      private int wbEnd ;
      /// <summary>
      /// Number of the next data row to send, restarting at 1 in each RF072; sGXsfl_37_idx is its
      /// four-digit text.
      /// </summary>
      private int nGXsfl_37_idx ;
      /// <summary>
      /// Offset and row limit that RF072 passes to H00072.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtAtualizacaoDataHoraInicio_Visible ;
      private int edtAtualizacaoDataHoraFim_Visible ;
      private int edtAtualizacaoMensagemErro_Visible ;
      private int edtAtualizacaoVersaoCodigo_Visible ;
      private int edtAtualizacaoServidorNome_Visible ;
      private long AV44GridCurrentPage ;
      private long AV45GridPageCount ;
      private long AV52Index ;
      private long A15AtualizacaoId ;
      private long A21AtualizacaoVersaoId ;
      private long A22AtualizacaoServidorId ;
      /// <summary>
      /// 0-based position of the page's first record; START072 resets it when the search changes,
      /// RF072 clamps it, and the subgrid_ functions move it.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Rows handled so far in the current RF072 pass.
      /// </summary>
      private long GRID_nCurrentRecord ;
      /// <summary>
      /// Last count returned by cursor 1.
      /// </summary>
      private long GRID_nRecordCount ;
      private bool AV11OrderedDsc ;
      /// <summary>
      /// True only while S182 handles the first row that H00074 returns.
      /// </summary>
      private bool AV54GroupHead ;
      /// <summary>
      /// Input to S182: true adds the group's ids other than its head to
      /// AV50GridCollapsedRecordsChildren, false removes them.
      /// </summary>
      private bool AV55AddChildren ;
      /// <summary>
      /// Set by a subroutine to make E16072 return before its remaining steps.
      /// </summary>
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool bGXsfl_37_Refreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sEvt ;
      private string sGXsfl_37_idx ;
      /// <summary>
      /// Caption of the last heading sent in this RF072; a different AV48Grid_GroupCaption starts a
      /// new heading.
      /// </summary>
      private string sGXsfl_37_groupcaption ;
      private string subGrid_Linesclass ;
      private string Gridpaginationbar_Selectedpage ;
      private string Gridpaginationbar_Rowsperpageoptions ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Selectedcolumn ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Filteredtextto_get ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Sortedstatus ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Columnssortvalues ;
      private string Ddo_grid_Includefilter ;
      private string Ddo_grid_Filtertype ;
      private string Ddo_grid_Filterisrange ;
      private string Ddo_grid_Includedatalist ;
      private string Ddo_grid_Datalisttype ;
      private string Ddo_grid_Allowmultipleselection ;
      private string Ddo_grid_Datalistfixedvalues ;
      private string Ddo_grid_Datalistproc ;
      private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
      private string Ddo_gridcolumnsselector_Caption ;
      private string Ddo_managefilters_Activeeventkey ;
      private string Ddo_managefilters_Caption ;
      private string Ddo_grid_Internalname ;
      private string Ddo_gridcolumnsselector_Internalname ;
      private string Ddo_managefilters_Internalname ;
      private string Gridpaginationbar_Internalname ;
      private string divTablemain_Internalname ;
      private string bttBtnsearch_Internalname ;
      private string edtavFilterfulltext_Internalname ;
      private string edtavGridappliedfilters_Internalname ;
      private string edtavExpand_Internalname ;
      private string edtavGrid_groupcaption_Internalname ;
      private string edtAtualizacaoId_Internalname ;
      private string edtAtualizacaoDataHoraInicio_Internalname ;
      private string edtAtualizacaoDataHoraFim_Internalname ;
      private string cmbAtualizacaoSituacao_Internalname ;
      private string cmbAtualizacaoEtapa_Internalname ;
      private string edtAtualizacaoMensagemErro_Internalname ;
      private string edtAtualizacaoVersaoCodigo_Internalname ;
      private string edtAtualizacaoServidorNome_Internalname ;
      private string cmbAtualizacaoSituacao_Columnheaderclass ;
      private string cmbAtualizacaoSituacao_Columnclass ;
      private string edtavExpand_Columnclass ;
      /// <summary>
      /// The search as posted; copied into AV60Atualizacaowwds_1_filterfulltext before a cursor
      /// uses it.
      /// </summary>
      private string AV13FilterFullText ;
      private string AV14ColumnsSelectorXML ;
      private string AV15UserCustomValue ;
      private string AV20ManageFiltersXml ;
      private string AV32TFAtualizacaoSituacao_SelsJson ;
      private string AV34TFAtualizacaoEtapa_SelsJson ;
      private string AV36TFAtualizacaoMensagemErro ;
      private string AV37TFAtualizacaoMensagemErro_Sel ;
      private string AV38TFAtualizacaoVersaoCodigo ;
      private string AV39TFAtualizacaoVersaoCodigo_Sel ;
      private string AV40TFAtualizacaoServidorNome ;
      private string AV41TFAtualizacaoServidorNome_Sel ;
      private string AV46GridAppliedFilters ;
      private string AV48Grid_GroupCaption ;
      /// <summary>
      /// Group name that S182 lists, trimmed before it reaches H00074.
      /// </summary>
      private string AV49GroupAtualizacaoServidorNome ;
      private string AV56Expand ;
      private string AV59Pgmname ;
      /// <summary>
      /// Copies of the filter fields read by the cursors; S182 and subGrid_fnc_Recordcount refresh
      /// them from the AV13 to AV41 fields.
      /// </summary>
      private string AV60Atualizacaowwds_1_filterfulltext ;
      private string AV67Atualizacaowwds_8_tfatualizacaomensagemerro ;
      private string AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ;
      private string AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ;
      private string AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ;
      private string AV71Atualizacaowwds_12_tfatualizacaoservidornome ;
      private string AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ;
      /// <summary>
      /// Patterns built from those copies by trimming and appending '%'.
      /// </summary>
      private string lV60Atualizacaowwds_1_filterfulltext ;
      private string lV67Atualizacaowwds_8_tfatualizacaomensagemerro ;
      private string lV69Atualizacaowwds_10_tfatualizacaoversaocodigo ;
      private string lV71Atualizacaowwds_12_tfatualizacaoservidornome ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string A12AtualizacaoMensagemErro ;
      private string A37AtualizacaoVersaoCodigo ;
      private string A48AtualizacaoServidorNome ;
      private DateTime AV22TFAtualizacaoDataHoraInicio ;
      private DateTime AV23TFAtualizacaoDataHoraInicio_To ;
      private DateTime AV24DDO_AtualizacaoDataHoraInicioAuxDate ;
      private DateTime AV25DDO_AtualizacaoDataHoraInicioAuxDateTo ;
      private DateTime AV27TFAtualizacaoDataHoraFim ;
      private DateTime AV28TFAtualizacaoDataHoraFim_To ;
      private DateTime AV29DDO_AtualizacaoDataHoraFimAuxDate ;
      private DateTime AV30DDO_AtualizacaoDataHoraFimAuxDateTo ;
      private DateTime AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ;
      private DateTime AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ;
      private DateTime AV63Atualizacaowwds_4_tfatualizacaodatahorafim ;
      private DateTime AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ;
      private DateTime A31AtualizacaoDataHoraInicio ;
      private DateTime A32AtualizacaoDataHoraFim ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDdo_grid ;
      private GXUserControl ucDdo_gridcolumnsselector ;
      private GXUserControl ucDdo_managefilters ;
      private GXCombobox cmbAtualizacaoSituacao ;
      private GXCombobox cmbAtualizacaoEtapa ;
      private IGxSession AV18Session ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for H00072, one slot per column, read after each fetch in RF072.
      /// </summary>
      private long[] H00072_A21AtualizacaoVersaoId ;
      private long[] H00072_A22AtualizacaoServidorId ;
      private string[] H00072_A12AtualizacaoMensagemErro ;
      private short[] H00072_A11AtualizacaoEtapa ;
      private short[] H00072_A10AtualizacaoSituacao ;
      private DateTime[] H00072_A32AtualizacaoDataHoraFim ;
      private DateTime[] H00072_A31AtualizacaoDataHoraInicio ;
      private string[] H00072_A37AtualizacaoVersaoCodigo ;
      private string[] H00072_A48AtualizacaoServidorNome ;
      private long[] H00072_A15AtualizacaoId ;
      /// <summary>
      /// Buffer for the single count returned by H00073.
      /// </summary>
      private long[] H00073_AGRID_nRecordCount ;
      private long[] H00074_A15AtualizacaoId ;
      /// <summary>
      /// Selected codes for the two coded columns, copied into AV65 and AV66 for the cursors.
      /// </summary>
      private GxSimpleCollection<short> AV33TFAtualizacaoSituacao_Sels ;
      private GxSimpleCollection<short> AV35TFAtualizacaoEtapa_Sels ;
      private GxSimpleCollection<short> AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ;
      private GxSimpleCollection<short> AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ;
      /// <summary>
      /// Record ids that S182 adds and removes; the list and its count go to every cursor.
      /// </summary>
      private GxSimpleCollection<long> AV50GridCollapsedRecordsChildren ;
      private GxSimpleCollection<string> AV51GridCollapsedRecords ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV19ManageFiltersData ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 ;
      private SdtWWPContext AV6WWPContext ;
      private SdtWWPGridState AV8GridState ;
      private SdtWWPGridState AV53OldGridState ;
      private SdtWWPGridState_FilterValue AV9GridStateFilterValue ;
      private SdtWWPColumnsSelector AV16ColumnsSelector ;
      private SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
   }

}
