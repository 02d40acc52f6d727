/*
 * Handles the events of a paged, grouped list page over update records: refresh, page changes,
 * sorting and per-column filters from the grid dropdown, row loading, column choice, saved filters
 * and expanding or collapsing a group. The records are grouped by server name, and the collapsed
 * groups are kept as trimmed names in AV51GridCollapsedRecords, which the row load reads and the
 * expand/collapse and saved-filter handlers change. Every handler clears returnInSub before
 * calling the numbered subroutines and stops as soon as one of them sets it.
 * AV21ManageFiltersExecutionStep links the filter popups to the next refresh. Most handlers end by
 * sending the shared collections back in the Ajax response.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Web.Security;
using GeneXus.Mail;
using System.Data.Common;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class atualizacaoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. Once gx_refresh_fired is set, later calls return at once, so the body
      /// runs only one time while the flag stays set.
      /// </summary>
      protected void E17072( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         // Steps through the popup state that E11072 leaves behind. Step 1 moves to 2. Step 2
         // resets to 0 and runs S112. So after the Save or Manage popup sets step 2, the next
         // refresh runs S112 exactly once.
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
               S112 ();
               // If S112 asked to stop, the rest of the refresh, including the grid state save, is
               // skipped.
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
            }
         }
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S142 ();
         if (returnInSub) return;
         // Column visibility comes from the XML stored under this session key when it is
         // non-empty. Otherwise the 'INITIALIZECOLUMNSSELECTOR' subroutine builds a fresh
         // selector, and a failure there ends the refresh before any column is touched.
         if ( StringUtil.StrCmp(AV18Session.Get("AtualizacaoWWColumnsSelector"), "") != 0 )
         {
            AV14ColumnsSelectorXML = AV18Session.Get("AtualizacaoWWColumnsSelector");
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
         // Selector items are read by position, 1 to 7, in the fixed order of the grid columns
         // below. Reordering the selector's columns would show or hide the wrong controls. Each
         // flag turns into 1 or 0 for the Visible property.
         edtAtualizacaoDataHoraInicio_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtAtualizacaoDataHoraInicio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtAtualizacaoDataHoraInicio_Visible), 5, 0), !bGXsfl_37_Refreshing);
         edtAtualizacaoDataHoraFim_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtAtualizacaoDataHoraFim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtAtualizacaoDataHoraFim_Visible), 5, 0), !bGXsfl_37_Refreshing);
         cmbAtualizacaoSituacao.Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbAtualizacaoSituacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbAtualizacaoSituacao.Visible), 5, 0), !bGXsfl_37_Refreshing);
         cmbAtualizacaoEtapa.Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, cmbAtualizacaoEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbAtualizacaoEtapa.Visible), 5, 0), !bGXsfl_37_Refreshing);
         edtAtualizacaoMensagemErro_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtAtualizacaoMensagemErro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtAtualizacaoMensagemErro_Visible), 5, 0), !bGXsfl_37_Refreshing);
         edtAtualizacaoVersaoCodigo_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtAtualizacaoVersaoCodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtAtualizacaoVersaoCodigo_Visible), 5, 0), !bGXsfl_37_Refreshing);
         edtAtualizacaoServidorNome_Visible = (AV16ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
         AssignProp("", false, edtAtualizacaoServidorNome_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtAtualizacaoServidorNome_Visible), 5, 0), !bGXsfl_37_Refreshing);
         // The current page and the page count are read after the refresh steps above and pushed
         // to the client for the pagination bar.
         AV44GridCurrentPage = subGrid_fnc_Currentpage( );
         AssignAttri("", false, "AV44GridCurrentPage", StringUtil.LTrimStr( (decimal)(AV44GridCurrentPage), 10, 0));
         AV45GridPageCount = subGrid_fnc_Pagecount( );
         AssignAttri("", false, "AV45GridPageCount", StringUtil.LTrimStr( (decimal)(AV45GridPageCount), 10, 0));
         GXt_char2 = AV46GridAppliedFilters;
         // Builds the "applied filters" description from the grid state kept under AV59Pgmname
         // + "GridState".
         new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context ).execute(  AV59Pgmname, out  GXt_char2) ;
         // GXt_char2 is only a carrier for the out parameter. The description lands in
         // AV46GridAppliedFilters.
         AV46GridAppliedFilters = GXt_char2;
         AssignAttri("", false, "AV46GridAppliedFilters", AV46GridAppliedFilters);
         // The status column header goes back to the plain class on each refresh, and the group
         // caption is cleared until rows set it again.
         cmbAtualizacaoSituacao_Columnheaderclass = "WWColumn";
         AssignProp("", false, cmbAtualizacaoSituacao_Internalname, "Columnheaderclass", cmbAtualizacaoSituacao_Columnheaderclass, !bGXsfl_37_Refreshing);
         AV48Grid_GroupCaption = "";
         AssignAttri("", false, edtavGrid_groupcaption_Internalname, AV48Grid_GroupCaption);
         // Copies every filter value into its numbered counterpart. This comes last, so the copies
         // hold the filters as they stand after the subroutines above have run.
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
         // Sends the shared collections back so the client copies match the server after the
         // refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51GridCollapsedRecords", AV51GridCollapsedRecords);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50GridCollapsedRecordsChildren", AV50GridCollapsedRecordsChildren);
      }

      /// <summary>
      /// Pagination bar handler. The bar sends the literal "Previous", "Next" or a page number as
      /// text.
      /// </summary>
      protected void E12072( )
      {
         /* Gridpaginationbar_Changepage Routine */
         returnInSub = false;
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
            // Any other value is read as a number and rounded to an int, e.g. "3" goes to page 3.
            // Text that is not a number reads as 0, which subgrid_gotopage takes as the first page.
            AV43PageToGo = (int)(Math.Round(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."), 18, MidpointRounding.ToEven));
            subgrid_gotopage( AV43PageToGo) ;
         }
      }

      /// <summary>
      /// The new rows-per-page value is written to the GRID_Rows hidden field as a whole number,
      /// for example 25 becomes "25". The grid then jumps to page 1, so it does not stay on a page
      /// number that was worked out for the old page size.
      /// </summary>
      protected void E13072( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         returnInSub = false;
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Grid column dropdown handler. The event key says whether the user sorted or filtered. For
      /// a filter, Ddo_grid_Selectedcolumn names the column whose filter variables are replaced.
      /// </summary>
      protected void E14072( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            // The selected value carries the sort column number. Like the page number, any
            // fraction is dropped. The direction comes only from which of the two keys fired.
            AV10OrderedBy = (short)(Math.Round(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
            AV11OrderedDsc = (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0);
            AssignAttri("", false, "AV11OrderedDsc", AV11OrderedDsc);
            /* Execute user subroutine: 'SETDDOSORTEDSTATUS' */
            S132 ();
            if (returnInSub) return;
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoDataHoraInicio") == 0 )
            {
               // Date-time filters are parsed from the dropdown's from/to text. An empty or
               // unparseable text is expected to yield DateTime.MinValue, which is treated as no
               // bound.
               AV22TFAtualizacaoDataHoraInicio = context.localUtil.CToT( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV22TFAtualizacaoDataHoraInicio", context.localUtil.TToC( AV22TFAtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
               AV23TFAtualizacaoDataHoraInicio_To = context.localUtil.CToT( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV23TFAtualizacaoDataHoraInicio_To", context.localUtil.TToC( AV23TFAtualizacaoDataHoraInicio_To, 10, 5, 0, 3, "/", ":", " "));
               // A non-empty upper bound is moved to 23:59:59 of its own day, so records from
               // anywhere on that end day still match. A value of day D at 00:00 becomes D
               // 23:59:59. An empty upper bound stays MinValue.
               if ( ! (DateTime.MinValue==AV23TFAtualizacaoDataHoraInicio_To) )
               {
                  AV23TFAtualizacaoDataHoraInicio_To = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV23TFAtualizacaoDataHoraInicio_To), DateTimeUtil.Month( AV23TFAtualizacaoDataHoraInicio_To), DateTimeUtil.Day( AV23TFAtualizacaoDataHoraInicio_To), 23, 59, 59);
                  AssignAttri("", false, "AV23TFAtualizacaoDataHoraInicio_To", context.localUtil.TToC( AV23TFAtualizacaoDataHoraInicio_To, 10, 5, 0, 3, "/", ":", " "));
               }
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoDataHoraFim") == 0 )
            {
               AV27TFAtualizacaoDataHoraFim = context.localUtil.CToT( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV27TFAtualizacaoDataHoraFim", context.localUtil.TToC( AV27TFAtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "));
               AV28TFAtualizacaoDataHoraFim_To = context.localUtil.CToT( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV28TFAtualizacaoDataHoraFim_To", context.localUtil.TToC( AV28TFAtualizacaoDataHoraFim_To, 10, 5, 0, 3, "/", ":", " "));
               if ( ! (DateTime.MinValue==AV28TFAtualizacaoDataHoraFim_To) )
               {
                  AV28TFAtualizacaoDataHoraFim_To = context.localUtil.YMDHMSToT( DateTimeUtil.Year( AV28TFAtualizacaoDataHoraFim_To), DateTimeUtil.Month( AV28TFAtualizacaoDataHoraFim_To), DateTimeUtil.Day( AV28TFAtualizacaoDataHoraFim_To), 23, 59, 59);
                  AssignAttri("", false, "AV28TFAtualizacaoDataHoraFim_To", context.localUtil.TToC( AV28TFAtualizacaoDataHoraFim_To, 10, 5, 0, 3, "/", ":", " "));
               }
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoSituacao") == 0 )
            {
               // Multi-select columns arrive as a JSON list. Double quotes are stripped before
               // parsing, so ["1","3"] is read as [1,3] into the selection collection. The raw
               // JSON is kept too.
               AV32TFAtualizacaoSituacao_SelsJson = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV32TFAtualizacaoSituacao_SelsJson", AV32TFAtualizacaoSituacao_SelsJson);
               AV33TFAtualizacaoSituacao_Sels.FromJSonString(StringUtil.StringReplace( AV32TFAtualizacaoSituacao_SelsJson, "\"", ""), null);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoEtapa") == 0 )
            {
               AV34TFAtualizacaoEtapa_SelsJson = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV34TFAtualizacaoEtapa_SelsJson", AV34TFAtualizacaoEtapa_SelsJson);
               AV35TFAtualizacaoEtapa_Sels.FromJSonString(StringUtil.StringReplace( AV34TFAtualizacaoEtapa_SelsJson, "\"", ""), null);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoMensagemErro") == 0 )
            {
               // Text columns keep two values, the typed filter text and the selected value. Each
               // is stored in its own variable.
               AV36TFAtualizacaoMensagemErro = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV36TFAtualizacaoMensagemErro", AV36TFAtualizacaoMensagemErro);
               AV37TFAtualizacaoMensagemErro_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV37TFAtualizacaoMensagemErro_Sel", AV37TFAtualizacaoMensagemErro_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoVersaoCodigo") == 0 )
            {
               AV38TFAtualizacaoVersaoCodigo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV38TFAtualizacaoVersaoCodigo", AV38TFAtualizacaoVersaoCodigo);
               AV39TFAtualizacaoVersaoCodigo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV39TFAtualizacaoVersaoCodigo_Sel", AV39TFAtualizacaoVersaoCodigo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AtualizacaoServidorNome") == 0 )
            {
               AV40TFAtualizacaoServidorNome = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV40TFAtualizacaoServidorNome", AV40TFAtualizacaoServidorNome);
               AV41TFAtualizacaoServidorNome_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV41TFAtualizacaoServidorNome_Sel", AV41TFAtualizacaoServidorNome_Sel);
            }
            // Any filter change restarts paging at page 1, even when the column name matched none
            // of the branches.
            subgrid_firstpage( ) ;
         }
         // Both selection collections are returned on every path, including sorting, so the client
         // copies stay current.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35TFAtualizacaoEtapa_Sels", AV35TFAtualizacaoEtapa_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33TFAtualizacaoSituacao_Sels", AV33TFAtualizacaoSituacao_Sels);
      }

      /// <summary>
      /// Runs once for each grid row. It builds the row's group caption, its expand icon and its
      /// status style, then emits the row.
      /// </summary>
      private void E18072( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         AV48Grid_GroupCaption = A48AtualizacaoServidorNome;
         AssignAttri("", false, edtavGrid_groupcaption_Internalname, AV48Grid_GroupCaption);
         // The caption reads "Nome do servidor: <name>". A name that is blank after right-trimming
         // shows "Vazio" instead. For server "SRV1" the caption is "Nome do servidor: SRV1". The
         // assignment just above only seeds AV48 for this format.
         AV48Grid_GroupCaption = StringUtil.Format( "%1: %2", "Nome do servidor", (String.IsNullOrEmpty(StringUtil.RTrim( A48AtualizacaoServidorNome)) ? "Vazio" : AV48Grid_GroupCaption), "", "", "", "", "", "", "");
         AssignAttri("", false, edtavGrid_groupcaption_Internalname, AV48Grid_GroupCaption);
         // IndexOf gives a 1-based position, or 0 when absent. A group whose trimmed name is in
         // the collapsed list gets the right-arrow icon and the WWPExpand class. Any other group
         // gets the down-arrow icon and WWPCollapse.
         AV52Index = AV51GridCollapsedRecords.IndexOf(StringUtil.Trim( A48AtualizacaoServidorNome));
         AV56Expand = (AV52Index>0 ? "<i class=\"fas fa-angle-right\"></i>" : "<i class=\"fas fa-angle-down\"></i>");
         AssignAttri("", false, edtavExpand_Internalname, AV56Expand);
         edtavExpand_Columnclass = (AV52Index>0 ? "WWPExpand" : "WWPCollapse");
         // Status 1, 2 and 3 get the info, success and danger tag styles. Any other value,
         // including 0, keeps the plain column style.
         if ( A10AtualizacaoSituacao == 1 )
         {
            cmbAtualizacaoSituacao_Columnclass = "WWColumn WWColumnTag WWColumnTagInfo WWColumnTagInfoSingleCell";
         }
         else if ( A10AtualizacaoSituacao == 2 )
         {
            cmbAtualizacaoSituacao_Columnclass = "WWColumn WWColumnTag WWColumnTagSuccess WWColumnTagSuccessSingleCell";
         }
         else if ( A10AtualizacaoSituacao == 3 )
         {
            cmbAtualizacaoSituacao_Columnclass = "WWColumn WWColumnTag WWColumnTagDanger WWColumnTagDangerSingleCell";
         }
         else
         {
            cmbAtualizacaoSituacao_Columnclass = "WWColumn";
         }
         // Unless wbStart is -1, it takes the same grid number that is passed to DoAjaxLoad below.
         if ( ! ( wbStart == -1 ) )
         {
            wbStart = 37;
         }
         sendrow_372( ) ;
         // The record counter moves only after the row has been sent. In full Ajax mode, outside a
         // grid refresh, the row is also pushed to the client at once.
         GRID_nCurrentRecord = GRID_nCurrentRecord+1;
         if ( isFullAjaxMode( ) && ! bGXsfl_37_Refreshing )
         {
            context.DoAjaxLoad(37, GridRow);
         }
      }

      /// <summary>
      /// Column selector change handler. Despite the variable name, the client sends JSON, which is
      /// parsed here and then stored as XML.
      /// </summary>
      protected void E15072( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         returnInSub = false;
         AV14ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
         AV16ColumnsSelector.FromJSonString(AV14ColumnsSelectorXML, null);
         // Saves under the same key that the refresh handler reads from the session. A blank
         // client value saves an empty string, so the next refresh falls back to initializing the
         // selector.
         new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context ).execute(  "AtualizacaoWWColumnsSelector",  (String.IsNullOrEmpty(StringUtil.RTrim( AV14ColumnsSelectorXML)) ? "" :  AV16ColumnsSelector.ToXml(false, true, "", ""))) ;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51GridCollapsedRecords", AV51GridCollapsedRecords);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50GridCollapsedRecordsChildren", AV50GridCollapsedRecordsChildren);
      }

      /// <summary>
      /// Saved-filter menu handler. Clean, Save and Manage are fixed keys. Any other key is taken
      /// as the name of a saved filter.
      /// </summary>
      protected void E11072( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         returnInSub = false;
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
            if (returnInSub) return;
            // The grid state is saved first, so the save-as popup can read it under AV59Pgmname +
            // "GridState". Step 2 then makes the next refresh run S112 once the popup has been
            // shown.
            context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {UrlEncode(StringUtil.RTrim("AtualizacaoWWFilters")),UrlEncode(StringUtil.RTrim(AV59Pgmname+"GridState"))}, new string[] {"UserKey","GridStateKey"}) , new Object[] {});
            AV21ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
            context.DoAjaxRefresh();
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
         {
            // The Manage popup gets only the filter-list key. It also sets step 2, so the
            // following refresh runs S112.
            context.PopUp(formatLink("wwpbaseobjects.managefilters.aspx", new object[] {UrlEncode(StringUtil.RTrim("AtualizacaoWWFilters"))}, new string[] {"UserKey"}) , new Object[] {});
            AV21ManageFiltersExecutionStep = 2;
            AssignAttri("", false, "AV21ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV21ManageFiltersExecutionStep), 1, 0));
            context.DoAjaxRefresh();
         }
         else
         {
            GXt_char2 = AV20ManageFiltersXml;
            // Looks up the XML stored for the chosen name. An empty result means the filter no
            // longer exists. In that case only a message is shown, and nothing on the grid
            // changes.
            new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute(  "AtualizacaoWWFilters",  Ddo_managefilters_Activeeventkey, out  GXt_char2) ;
            AV20ManageFiltersXml = GXt_char2;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20ManageFiltersXml)) )
            {
               GX_msglist.addItem("O filtro selecionado não existe mais.");
            }
            else
            {
               /* Execute user subroutine: 'CLEANFILTERS' */
               S162 ();
               if (returnInSub) return;
               new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV59Pgmname+"GridState",  AV20ManageFiltersXml) ;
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
               // The saved state keeps the collapsed groups as JSON. Each name, read from position
               // 1 to Count, is put in AV49 with AddChildren set to true, and
               // 'LOADRECORDSUSINGGROUPSRECORDS' runs for it. This matches what the
               // expand/collapse handler does when it collapses a single group.
               AV51GridCollapsedRecords.FromJSonString(AV8GridState.gxTpr_Collapsedrecords, null);
               if ( AV51GridCollapsedRecords.Count > 0 )
               {
                  AV55AddChildren = true;
                  AssignAttri("", false, "AV55AddChildren", AV55AddChildren);
                  AV73GXV1 = 1;
                  while ( AV73GXV1 <= AV51GridCollapsedRecords.Count )
                  {
                     AV49GroupAtualizacaoServidorNome = AV51GridCollapsedRecords.Item(AV73GXV1);
                     AssignAttri("", false, "AV49GroupAtualizacaoServidorNome", AV49GroupAtualizacaoServidorNome);
                     /* Execute user subroutine: 'LOADRECORDSUSINGGROUPSRECORDS' */
                     S182 ();
                     if (returnInSub) return;
                     AV73GXV1 = AV73GXV1+1;
                  }
               }
               // After a saved filter is applied, paging restarts at page 1 and the grid is
               // refreshed.
               subgrid_firstpage( ) ;
               context.DoAjaxRefresh();
            }
         }
         // All shared collections go back in the response on every branch, including the one where
         // the filter was missing.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51GridCollapsedRecords", AV51GridCollapsedRecords);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33TFAtualizacaoSituacao_Sels", AV33TFAtualizacaoSituacao_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35TFAtualizacaoEtapa_Sels", AV35TFAtualizacaoEtapa_Sels);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50GridCollapsedRecordsChildren", AV50GridCollapsedRecordsChildren);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
      }

      /// <summary>
      /// Expand/collapse handler for the clicked row's group, keyed by the trimmed server name.
      /// </summary>
      protected void E19072( )
      {
         /* 'ExpandCollapseGridRecord' Routine */
         returnInSub = false;
         AV49GroupAtualizacaoServidorNome = A48AtualizacaoServidorNome;
         AssignAttri("", false, "AV49GroupAtualizacaoServidorNome", AV49GroupAtualizacaoServidorNome);
         AV52Index = AV51GridCollapsedRecords.IndexOf(StringUtil.Trim( A48AtualizacaoServidorNome));
         // This toggles membership: a name already in the collapsed list is removed at its 1-based
         // position, and a name that is not there is added.
         if ( AV52Index > 0 )
         {
            AV51GridCollapsedRecords.RemoveItem((int)(AV52Index));
         }
         else
         {
            AV51GridCollapsedRecords.Add(StringUtil.Trim( A48AtualizacaoServidorNome), 0);
         }
         // AddChildren is true only when the name was just added, that is, when the group has just
         // been collapsed. 'LOADRECORDSUSINGGROUPSRECORDS' runs with that flag for the group in
         // AV49.
         AV55AddChildren = (0==AV52Index);
         AssignAttri("", false, "AV55AddChildren", AV55AddChildren);
         /* Execute user subroutine: 'LOADRECORDSUSINGGROUPSRECORDS' */
         S182 ();
         if (returnInSub) return;
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51GridCollapsedRecords", AV51GridCollapsedRecords);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50GridCollapsedRecordsChildren", AV50GridCollapsedRecordsChildren);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16ColumnsSelector", AV16ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19ManageFiltersData", AV19ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV8GridState", AV8GridState);
      }

      /// <summary>
      /// Sends the current sort to the grid dropdown as "&lt;column&gt;:&lt;ASC|DSC&gt;".
      /// </summary>
      protected void S132( )
      {
         /* 'SETDDOSORTEDSTATUS' Routine */
         returnInSub = false;
         // Str pads the number to width 4, and Trim removes the padding. OrderedBy 3 with
         // OrderedDsc true gives "3:DSC", and 1 ascending gives "1:ASC".
         Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV10OrderedBy), 4, 0)) + ":" + (AV11OrderedDsc ? "DSC" : "ASC");
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
      }

   }

}
