/*
 * Handles the events of a paged and filterable list of Programacao records: start-up, refresh,
 * paging, sorting, per-column filters, column visibility and saved filter sets. Filter, sort and
 * paging values live in AV variables that AssignAttri and the ajax_rsp calls push to the browser.
 * The whole set is stored as a grid state under AV45Pgmname+"GridState". The start event loads the
 * saved-filter list and restores the grid state, and the refresh event saves it back, applies
 * column visibility and copies the filters into the Programacaowwds variables. Each S routine
 * clears returnInSub, and the callers test it after each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class programacaoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The caption is set first. LOADSAVEDFILTERS then fills the saved-filter dropdown, and
      /// LOADGRIDSTATE restores order, filters, page size and page.
      /// </summary>
      protected void E150B2( )
      {
         /* Start Routine */
         returnInSub = false;
         Form.Caption = "Programações";
         AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         /* Execute user subroutine: 'LOADSAVEDFILTERS' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S122 ();
         if (returnInSub) return;
      }

      protected void E160B2( )
      {
         // Once gx_refresh_fired is set, later calls on this object return at once, so the work
         // below runs at most once while the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         // AV21ManageFiltersExecutionStep counts refreshes after a filter popup. A value of 1
         // becomes 2; a value of 2 becomes 0 and reloads the saved-filter list. So the 2 set by
         // E110B2 reloads the list on the next refresh, a 1 reloads it one refresh later, and 0
         // does nothing.
         if ( AV21ManageFiltersExecutionStep == 1 )
         {
            AV21ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
         }
         else
         {
            if ( AV21ManageFiltersExecutionStep == 2 )
            {
               AV21ManageFiltersExecutionStep = 0;
               AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
               /* Execute user subroutine: 'LOADSAVEDFILTERS' */
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
            }
         }
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S142 ();
         // SAVEGRIDSTATE has just written the current order, filters and paging, so each refresh
         // keeps the stored grid state in step with the screen.
         if (returnInSub) return;
         // A columns selector already held in the session wins; otherwise
         // INITIALIZECOLUMNSSELECTOR builds the default one and merges in the user's saved
         // settings.
         if ( StringUtil.StrCmp(AV18Session.Get("ProgramacaoWWColumnsSelector"), "") != 0 )
         {
            AV14ColumnsSelectorXML = AV18Session.Get("ProgramacaoWWColumnsSelector");
            AV16ColumnsSelector.FromXml(AV14ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
            S152 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         // Items are 1-based and follow the order of the wwp_columnsselector_add calls in S152: 1
         // Data, 2 request date and time, 3 system type, 4 server. Reordering those calls changes
         // which column each flag controls. Visible is 1 or 0.
         edtProgramacaoData_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtProgramacaoData_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtProgramacaoData_Visible), 5, 0), !bGXsfl_36_Refreshing);
         edtProgramacaoRequisicaoDataHora_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtProgramacaoRequisicaoDataHora_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtProgramacaoRequisicaoDataHora_Visible), 5, 0), !bGXsfl_36_Refreshing);
         cmbProgramacaoTipoSistema.Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbProgramacaoTipoSistema_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbProgramacaoTipoSistema.Visible), 5, 0), !bGXsfl_36_Refreshing);
         edtProgramacaoServidorId_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtProgramacaoServidorId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtProgramacaoServidorId_Visible), 5, 0), !bGXsfl_36_Refreshing);
         // The current page and page count are recomputed from the grid on every refresh and sent
         // to the client.
         AV38GridCurrentPage = subGrid_fnc_Currentpage( );
         AssignAttri("", false, "AV38GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV38GridCurrentPage), 10, 0));
         AV39GridPageCount = subGrid_fnc_Pagecount( );
         AssignAttri("", false, "AV39GridPageCount", StringUtil.LTrimStr( (decimal)(AV39GridPageCount), 10, 0));
         // GXt_char2 receives the out value, which is then copied into AV40GridAppliedFilters.
         GXt_char2 = AV40GridAppliedFilters;
         new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute(  AV45Pgmname, out  GXt_char2) ;
         AV40GridAppliedFilters = GXt_char2;
         AssignAttri("", false, "AV40GridAppliedFilters", AV40GridAppliedFilters);
         // Takes a snapshot of every filter into the Programacaowwds variables, after the filters
         // are final for this refresh.
         AV46Programacaowwds_1_programacaoservidorid = AV44ProgramacaoServidorId;
         AV47Programacaowwds_2_filterfulltext = AV13FilterFullText;
         AV48Programacaowwds_3_tfprogramacaodata = AV22TFProgramacaoData;
         AV49Programacaowwds_4_tfprogramacaodata_to = AV23TFProgramacaoData_To;
         AV50Programacaowwds_5_tfprogramacaorequisicaodatahora = AV27TFProgramacaoRequisicaoDataHora;
         AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to = AV28TFProgramacaoRequisicaoDataHora_To;
         AV52Programacaowwds_7_tfprogramacaotiposistema_sels = AV33TFProgramacaoTipoSistema_Sels;
         AV53Programacaowwds_8_tfprogramacaoservidorid = AV34TFProgramacaoServidorId;
         AV54Programacaowwds_9_tfprogramacaoservidorid_to = AV35TFProgramacaoServidorId_To;
         // Structured variables are sent back through ajax_rsp_assign_sdt_attri rather than
         // AssignAttri.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
      }

      protected void E120B2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
         // Selectedpage holds "Previous", "Next" or a page number as text.
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else
         {
            // Parsed with "." as the decimal separator and cast to int, so "3" goes to page 3.
            AV37PageToGo = (int)(Math.Round(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."), 18, MidpointRounding.ToEven));
            subgrid_gotopage( AV37PageToGo) ;
         }
      }

      protected void E180B2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         returnInSub = false;
         // The new page size is also written to the GRID_Rows hidden field, so it is posted back
         // with the form.
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         // Paging returns to page 1 because the old page number may lie past the last page at the
         // new size: with 35 rows, page 4 of 10-row pages has no page 4 once pages hold 20.
         subgrid_firstpage( ) ;
      }

      protected void E130B2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         // Sort options carry the chosen column's order number in Selectedvalue_get, and
         // OrderedDsc is true only for the DSC key; column 2 descending gives OrderedBy 2 and
         // OrderedDsc true.
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            AV10OrderedBy = (short)(Math.Round(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
            AV11OrderedDsc = (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0);
            AssignAttri("", false, "AV11OrderedDsc", AV11OrderedDsc);
            /* Execute user subroutine: 'SETDDOSORTEDSTATUS' */
            S132 ();
            if (returnInSub) return;
            // Sorting changes which rows fall on each page, so paging restarts at page 1.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Each filter sets both ends of its range, from Filteredtext_get and
            // Filteredtextto_get; S142 and S172 treat a DateTime.MinValue or 0 end as not set.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProgramacaoData") == 0 )
            {
               AV22TFProgramacaoData = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV22TFProgramacaoData", context.localUtil.Format(AV22TFProgramacaoData, "99/99/9999"));
               AV23TFProgramacaoData_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV23TFProgramacaoData_To", context.localUtil.Format(AV23TFProgramacaoData_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProgramacaoRequisicaoDataHora") == 0 )
            {
               AV27TFProgramacaoRequisicaoDataHora = context.localUtil.CToT( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV27TFProgramacaoRequisicaoDataHora", context.localUtil.TToC( AV27TFProgramacaoRequisicaoDataHora, 10, 5, 0, 3, "/", ":", " "));
               AV28TFProgramacaoRequisicaoDataHora_To = context.localUtil.CToT( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV28TFProgramacaoRequisicaoDataHora_To", context.localUtil.TToC( AV28TFProgramacaoRequisicaoDataHora_To, 10, 5, 0, 3, "/", ":", " "));
               // A set upper end is moved to 23:59:59 of its own day so that the whole day is
               // included: day D at 00:00 becomes day D at 23:59:59. An empty upper end stays at
               // MinValue.
               if ( ! (DateTime.MinValue==AV28TFProgramacaoRequisicaoDataHora_To) )
               {
                  AV28TFProgramacaoRequisicaoDataHora_To = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV28TFProgramacaoRequisicaoDataHora_To), DateTimeUtil.Month( AV28TFProgramacaoRequisicaoDataHora_To), DateTimeUtil.Day( AV28TFProgramacaoRequisicaoDataHora_To), 23, 59, 59);
                  AssignAttri("", false, "AV28TFProgramacaoRequisicaoDataHora_To", context.localUtil.TToC( AV28TFProgramacaoRequisicaoDataHora_To, 10, 5, 0, 3, "/", ":", " "));
               }
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProgramacaoTipoSistema") == 0 )
            {
               AV32TFProgramacaoTipoSistema_SelsJson = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV32TFProgramacaoTipoSistema_SelsJson", AV32TFProgramacaoTipoSistema_SelsJson);
               // Quotes are stripped before the text is parsed into the short collection, so
               // ["1","3"] becomes [1,3].
               AV33TFProgramacaoTipoSistema_Sels.FromJSonString(StringUtil.StringReplace( AV32TFProgramacaoTipoSistema_SelsJson, "\"", ""), null);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "ProgramacaoServidorId") == 0 )
            {
               // The server bounds are parsed the same way as the page number above, into long
               // values.
               AV34TFProgramacaoServidorId = (long)(Math.Round(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV34TFProgramacaoServidorId", StringUtil.LTrimStr( (decimal)(AV34TFProgramacaoServidorId), 18, 0));
               AV35TFProgramacaoServidorId_To = (long)(Math.Round(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV35TFProgramacaoServidorId_To", StringUtil.LTrimStr( (decimal)(AV35TFProgramacaoServidorId_To), 18, 0));
            }
            // Any filter change restarts paging at page 1.
            subgrid_firstpage( ) ;
         }
         // This runs for sort, filter and any other key alike.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33TFProgramacaoTipoSistema_Sels", AV33TFProgramacaoTipoSistema_Sels);
      }

      private void E170B2( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         if ( ! ( wbStart == -1 ) )
         {
            wbStart = 36;
         }
         // Each call writes one grid row and counts it in GRID_nCurrentRecord. In full Ajax mode,
         // outside a grid refresh, the row is also pushed to the client through DoAjaxLoad.
         sendrow_362( ) ;
         GRID_nCurrentRecord = GRID_nCurrentRecord+1;
         if ( isFullAjaxMode( ) && ! bGXsfl_36_Refreshing )
         {
            context.DoAjaxLoad(36, GridRow);
         }
      }

      protected void E140B2( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         returnInSub = false;
         // The control delivers the columns as JSON, and they are stored as XML under
         // "ProgramacaoWWColumnsSelector"; blank input stores an empty string instead.
         AV14ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV16ColumnsSelector.FromJSonString(AV14ColumnsSelectorXML, null);
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "ProgramacaoWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV14ColumnsSelectorXML)) ? "" :  AV16ColumnsSelector.ToXml(false, true, "", ""))) ;
         // Asks for a refresh so the grid is redrawn with the new column set.
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
      }

      protected void E110B2( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         returnInSub = false;
         // Clean empties every filter but leaves the sort order as it is.
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            /* Execute user subroutine: 'CLEANFILTERS' */
            S162 ();
            if (returnInSub) return;
            subgrid_firstpage( ) ;
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
         {
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S142 ();
            // The current state is saved before the popup opens, so savefilteras gets it through
            // the AV45Pgmname+"GridState" key passed as GridStateKey.
            if (returnInSub) return;
            context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {UrlEncode(StringUtil.RTrim("ProgramacaoWWFilters")),UrlEncode(StringUtil.RTrim(AV45Pgmname+"GridState"))}, new string[] {"UserKey","GridStateKey"}) , new Object[] {});
            // Step 2 makes the next refresh reload the saved-filter list, so a set saved in the
            // popup appears in it.
            AV21ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
         {
            context.PopUp(formatLink("wwpbaseobjects.managefilters.aspx", new object[] {UrlEncode(StringUtil.RTrim("ProgramacaoWWFilters"))}, new string[] {"UserKey"}) , new Object[] {});
            AV21ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
            context.DoAjaxRefresh();
         }
         else
         {
            // Any other key is the name of a saved filter set. Its XML is looked up under
            // "ProgramacaoWWFilters", and an empty result is reported as a set that no longer
            // exists.
            GXt_char2 = AV20ManageFiltersXml;
            new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute(  "ProgramacaoWWFilters",  Ddo_managefilters_Activeeventkey, out  GXt_char2) ;
            AV20ManageFiltersXml = GXt_char2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ManageFiltersXml)) )
            {
               GX_msglist.addItem("O filtro selecionado não existe mais.");
            }
            else
            {
               /* Execute user subroutine: 'CLEANFILTERS' */
               S162 ();
               // Filters are cleared before the saved set is applied, so no filter the set lacks
               // carries over from the old view. The set is then stored as the current grid state,
               // and its order and filters are applied.
               if (returnInSub) return;
               new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV45Pgmname+"GridState",  AV20ManageFiltersXml) ;
               AV8GridState.FromXml(AV20ManageFiltersXml, null, "", "");
               AV10OrderedBy = AV8GridState.gxTpr_Orderedby;
               AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
               AV11OrderedDsc = AV8GridState.gxTpr_Ordereddsc;
               AssignAttri("", false, "AV11OrderedDsc", AV11OrderedDsc);
               /* Execute user subroutine: 'SETDDOSORTEDSTATUS' */
               S132 ();
               if (returnInSub) return;
               /* Execute user subroutine: 'LOADREGFILTERSSTATE' */
               S172 ();
               if (returnInSub) return;
               subgrid_firstpage( ) ;
               context.DoAjaxRefresh();
            }
         }
         // These are sent for every option, including the popup branches.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33TFProgramacaoTipoSistema_Sels", AV33TFProgramacaoTipoSistema_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
      }

      protected void S132( )
      {
         /* 'SETDDOSORTEDSTATUS' Routine */
         returnInSub = false;
         // The format is the order number, a colon, then ASC or DSC: OrderedBy 2 descending gives
         // "2:DSC".
         Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0)) + ":" + (AV11OrderedDsc ? "DSC" : "ASC");
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
      }

      protected void S152( )
      {
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // A new selector is built with all four columns visible in this order, and the item
         // indexes in the refresh event depend on that order.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ProgramacaoData",  "",  "Data",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ProgramacaoRequisicaoDataHora",  "",  "Data e hora da requisição",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ProgramacaoTipoSistema",  "",  "Tipo do sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV16ColumnsSelector,  "ProgramacaoServidorId",  "",  "Servidor",  true,  "") ;
         GXt_char2 = AV15UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "ProgramacaoWWColumnsSelector", out  GXt_char2) ;
         AV15UserCustomValue = GXt_char2;
         // When saved user settings exist, wwp_columnselector_updatecolumns merges them into the
         // defaults; with none, all columns stay visible.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15UserCustomValue)) ) )
         {
            AV17ColumnsSelectorAux.FromXml(AV15UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
         }
      }

      protected void S112( )
      {
         /* 'LOADSAVEDFILTERS' Routine */
         returnInSub = false;
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = AV19ManageFiltersData;
         // The saved filter sets kept under "ProgramacaoWWFilters" become the dropdown options.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "ProgramacaoWWFilters",  "",  "",  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3) ;
         AV19ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3;
      }

      protected void S162( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Each filter goes back to its empty value: empty text, DateTime.MinValue, 0 or a new
         // empty collection. The control's set properties are also cleared, so it shows no values.
         AV13FilterFullText = "";
         AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
         AV22TFProgramacaoData = DateTime.MinValue;
         AssignAttri("", false, "AV22TFProgramacaoData", context.localUtil.Format(AV22TFProgramacaoData, "99/99/9999"));
         AV23TFProgramacaoData_To = DateTime.MinValue;
         AssignAttri("", false, "AV23TFProgramacaoData_To", context.localUtil.Format(AV23TFProgramacaoData_To, "99/99/9999"));
         AV27TFProgramacaoRequisicaoDataHora = DateTime.MinValue;
         AssignAttri("", false, "AV27TFProgramacaoRequisicaoDataHora", context.localUtil.TToC( AV27TFProgramacaoRequisicaoDataHora, 10, 5, 0, 3, "/", ":", " "));
         AV28TFProgramacaoRequisicaoDataHora_To = DateTime.MinValue;
         AssignAttri("", false, "AV28TFProgramacaoRequisicaoDataHora_To", context.localUtil.TToC( AV28TFProgramacaoRequisicaoDataHora_To, 10, 5, 0, 3, "/", ":", " "));
         AV33TFProgramacaoTipoSistema_Sels = new GxSimpleCollection<short>();
         AV32TFProgramacaoTipoSistema_SelsJson = "";
         AssignAttri("", false, "AV32TFProgramacaoTipoSistema_SelsJson", AV32TFProgramacaoTipoSistema_SelsJson);
         AV34TFProgramacaoServidorId = 0;
         AssignAttri("", false, "AV34TFProgramacaoServidorId", StringUtil.LTrimStr( (decimal)(AV34TFProgramacaoServidorId), 18, 0));
         AV35TFProgramacaoServidorId_To = 0;
         AssignAttri("", false, "AV35TFProgramacaoServidorId_To", StringUtil.LTrimStr( (decimal)(AV35TFProgramacaoServidorId_To), 18, 0));
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session copy is preferred; the state is loaded through loadgridstate only when the
         // session copy is empty.
         if ( StringUtil.StrCmp(AV18Session.Get(AV45Pgmname+"GridState"), "") == 0 )
         {
            AV8GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV45Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV8GridState.FromXml(AV18Session.Get(AV45Pgmname+"GridState"), null, "", "");
         }
         AV10OrderedBy = AV8GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
         AV11OrderedDsc = AV8GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV11OrderedDsc", AV11OrderedDsc);
         /* Execute user subroutine: 'SETDDOSORTEDSTATUS' */
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         /* Execute user subroutine: 'LOADREGFILTERSSTATE' */
         S172 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // A blank page size keeps the current subGrid_Rows; otherwise the stored text is parsed,
         // so "25" gives 25.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV8GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // The page is restored last, after order, filters and page size, because a page number
         // only refers to the same rows under those settings.
         subgrid_gotopage( AV8GridState.gxTpr_Currentpage) ;
      }

      protected void S172( )
      {
         /* 'LOADREGFILTERSSTATE' Routine */
         returnInSub = false;
         // Filter values are 1-based, so the loop runs from 1 to Count; names not matched below
         // are skipped.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV8GridState.gxTpr_Filtervalues.Count )
         {
            AV9GridStateFilterValue = AV8GridState.gxTpr_Filtervalues.Item(AV55GXV1);
            if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV13FilterFullText = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFPROGRAMACAODATA") == 0 )
            {
               AV22TFProgramacaoData = context.localUtil.CToD( AV9GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV22TFProgramacaoData", context.localUtil.Format(AV22TFProgramacaoData, "99/99/9999"));
               AV23TFProgramacaoData_To = context.localUtil.CToD( AV9GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV23TFProgramacaoData_To", context.localUtil.Format(AV23TFProgramacaoData_To, "99/99/9999"));
               // The aux dates hold the values the filter control shows.
               AV24DDO_ProgramacaoDataAuxDate = AV22TFProgramacaoData;
               AssignAttri("", false, "AV24DDO_ProgramacaoDataAuxDate", context.localUtil.Format(AV24DDO_ProgramacaoDataAuxDate, "99/99/9999"));
               AV25DDO_ProgramacaoDataAuxDateTo = AV23TFProgramacaoData_To;
               AssignAttri("", false, "AV25DDO_ProgramacaoDataAuxDateTo", context.localUtil.Format(AV25DDO_ProgramacaoDataAuxDateTo, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFPROGRAMACAOREQUISICAODATAHORA") == 0 )
            {
               AV27TFProgramacaoRequisicaoDataHora = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV27TFProgramacaoRequisicaoDataHora", context.localUtil.TToC( AV27TFProgramacaoRequisicaoDataHora, 10, 5, 0, 3, "/", ":", " "));
               AV28TFProgramacaoRequisicaoDataHora_To = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV28TFProgramacaoRequisicaoDataHora_To", context.localUtil.TToC( AV28TFProgramacaoRequisicaoDataHora_To, 10, 5, 0, 3, "/", ":", " "));
               // ResetTime keeps only the day for the control's display, while the TF variables
               // keep the full time.
               AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate = DateTimeUtil.ResetTime(AV27TFProgramacaoRequisicaoDataHora);
               AssignAttri("", false, "AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate", context.localUtil.Format(AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate, "99/99/9999"));
               AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo = DateTimeUtil.ResetTime(AV28TFProgramacaoRequisicaoDataHora_To);
               AssignAttri("", false, "AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo", context.localUtil.Format(AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFPROGRAMACAOTIPOSISTEMA_SEL") == 0 )
            {
               AV32TFProgramacaoTipoSistema_SelsJson = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV32TFProgramacaoTipoSistema_SelsJson", AV32TFProgramacaoTipoSistema_SelsJson);
               AV33TFProgramacaoTipoSistema_Sels.FromJSonString(AV32TFProgramacaoTipoSistema_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFPROGRAMACAOSERVIDORID") == 0 )
            {
               AV34TFProgramacaoServidorId = (long)(Math.Round(NumberUtil.Val( AV9GridStateFilterValue.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV34TFProgramacaoServidorId", StringUtil.LTrimStr( (decimal)(AV34TFProgramacaoServidorId), 18, 0));
               AV35TFProgramacaoServidorId_To = (long)(Math.Round(NumberUtil.Val( AV9GridStateFilterValue.gxTpr_Valueto, "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV35TFProgramacaoServidorId_To", StringUtil.LTrimStr( (decimal)(AV35TFProgramacaoServidorId_To), 18, 0));
            }
            AV55GXV1 = AV55GXV1+1;
         }
         // The control takes one slot per filterable column, separated by "|", in the order Data,
         // request date and time, system type, server. System type uses only the selected value,
         // and the other three use only the filtered texts. With just a Data filter, the from text
         // is "<date>|||" and the selected value is "|||".
         Ddo_grid_Selectedvalue_set = "||" + ((AV33TFProgramacaoTipoSistema_Sels.Count==0) ? "" : AV32TFProgramacaoTipoSistema_SelsJson) + "|";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = ((DateTime.MinValue==AV22TFProgramacaoData) ? "" : context.localUtil.DToC( AV24DDO_ProgramacaoDataAuxDate, 2, "/")) + "|" + ((DateTime.MinValue==AV27TFProgramacaoRequisicaoDataHora) ? "" : context.localUtil.DToC( AV29DDO_ProgramacaoRequisicaoDataHoraAuxDate, 2, "/")) + "||" + ((0==AV34TFProgramacaoServidorId) ? "" : StringUtil.Str( (decimal)(AV34TFProgramacaoServidorId), 18, 0));
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // The upper ends use the same layout, and a MinValue or 0 end leaves its slot empty.
         Ddo_grid_Filteredtextto_set = ((DateTime.MinValue==AV23TFProgramacaoData_To) ? "" : context.localUtil.DToC( AV25DDO_ProgramacaoDataAuxDateTo, 2, "/")) + "|" + ((DateTime.MinValue==AV28TFProgramacaoRequisicaoDataHora_To) ? "" : context.localUtil.DToC( AV30DDO_ProgramacaoRequisicaoDataHoraAuxDateTo, 2, "/")) + "||" + ((0==AV35TFProgramacaoServidorId_To) ? "" : StringUtil.Str( (decimal)(AV35TFProgramacaoServidorId_To), 18, 0));
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

      protected void S142( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Starting from the session copy keeps any grid state fields this routine does not set;
         // order and filters are then overwritten.
         AV8GridState.FromXml(AV18Session.Get(AV45Pgmname+"GridState"), null, "", "");
         AV8GridState.gxTpr_Orderedby = AV10OrderedBy;
         AV8GridState.gxTpr_Ordereddsc = AV11OrderedDsc;
         // The filter list is rebuilt from scratch with the names S172 reads back. The boolean
         // marks whether each filter is in use, and for ranges it is true when either end is set.
         AV8GridState.gxTpr_Filtervalues.Clear();
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState,  "FILTERFULLTEXT",  "Filtro principal",  !String.IsNullOrEmpty(StringUtil.RTrim( AV13FilterFullText)),  0,  AV13FilterFullText,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState,  "TFPROGRAMACAODATA",  "Data",  !((DateTime.MinValue==AV22TFProgramacaoData)&&(DateTime.MinValue==AV23TFProgramacaoData_To)),  0,  StringUtil.Trim( context.localUtil.DToC( AV22TFProgramacaoData, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV23TFProgramacaoData_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState,  "TFPROGRAMACAOREQUISICAODATAHORA",  "Data e hora da requisição",  !((DateTime.MinValue==AV27TFProgramacaoRequisicaoDataHora)&&(DateTime.MinValue==AV28TFProgramacaoRequisicaoDataHora_To)),  0,  StringUtil.Trim( context.localUtil.TToC( AV27TFProgramacaoRequisicaoDataHora, 10, 5, 0, 3, "/", ":", " ")),  StringUtil.Trim( context.localUtil.TToC( AV28TFProgramacaoRequisicaoDataHora_To, 10, 5, 0, 3, "/", ":", " "))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState,  "TFPROGRAMACAOTIPOSISTEMA_SEL",  "Tipo do sistema",  !(AV33TFProgramacaoTipoSistema_Sels.Count==0),  0,  AV33TFProgramacaoTipoSistema_Sels.ToJSonString(false),  "") ;
         // Zero bounds are written as empty text, in line with S172 treating 0 as not set.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState,  "TFPROGRAMACAOSERVIDORID",  "Servidor",  !((0==AV34TFProgramacaoServidorId)&&(0==AV35TFProgramacaoServidorId_To)),  0,  ((0==AV34TFProgramacaoServidorId) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV34TFProgramacaoServidorId), 18, 0))),  ((0==AV35TFProgramacaoServidorId_To) ? "" : StringUtil.Trim( StringUtil.Str( (decimal)(AV35TFProgramacaoServidorId_To), 18, 0)))) ;
         // Page size and current page are stored too, so LOADGRIDSTATE can bring back the same
         // page.
         AV8GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV8GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Saved under the key that LOADGRIDSTATE reads.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV45Pgmname+"GridState",  AV8GridState.ToXml(false, true, "", "")) ;
      }

   }

}
