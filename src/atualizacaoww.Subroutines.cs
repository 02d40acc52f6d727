/*
 * Holds the subroutines of the atualizacaoww page that manage its grid's columns, saved filter
 * entries and grid state. S122 restores the grid state and applies it to the page: order, filters,
 * page size, page and collapsed server-name groups. That state comes from the session under the
 * program name plus "GridState", or from loadgridstate when the session has none, and S142 writes
 * the same state back through savegridstate. S172 copies each stored filter value into its page
 * variable and into the pipe-separated strings of the Ddo_grid control, S162 clears all of those,
 * S152 builds the column selector and S112 loads the saved filter entries. Every routine clears
 * the shared returnInSub flag on entry, and callers check it after each nested call so an early
 * exit can end the caller too.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class atualizacaoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the column selector with seven default columns, in grid order, then reads any
      /// layout saved under "AtualizacaoWWColumnsSelector". When one exists, it is passed together
      /// with the defaults to wwp_columnselector_updatecolumns, which takes both by reference. With
      /// nothing saved, the defaults stand as built.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // A fresh selector on each call, so columns added by an earlier call do not pile up
         // before the seven below are added.
         AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoDataHoraInicio", "", "Data e hora de início", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoDataHoraFim", "", "Data e hora de fim", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoSituacao", "", "Situação", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoEtapa", "", "Etapa", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoMensagemErro", "", "Mensagem de erro", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoVersaoCodigo", "", "Código da versão", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context).execute(  ref  AV16ColumnsSelector, "AtualizacaoServidorNome", "", "Nome do servidor", true, "");
         // The procedure returns its value through an out parameter, so the shared scratch
         // variable GXt_char2 carries it and is then copied into AV15UserCustomValue.
         GXt_char2 = AV15UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "AtualizacaoWWColumnsSelector", out  GXt_char2) ;
         AV15UserCustomValue = GXt_char2;
         // RTrim first, so a saved value of only spaces counts as nothing saved and FromXml is
         // never handed a blank string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserCustomValue)) )
         {
            AV17ColumnsSelectorAux.FromXml(AV15UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV17ColumnsSelectorAux,  ref  AV16ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Loads the saved filter entries stored under "AtualizacaoWWFilters" into
      /// AV19ManageFiltersData, going through a scratch collection because the procedure hands the
      /// list back as an out parameter.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3 = AV19ManageFiltersData;
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "AtualizacaoWWFilters", "", "", false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3) ;
         AV19ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item3;
      }

      /// <summary>
      /// Sets every filter to its empty form. Text filters become "", date bounds become
      /// DateTime.MinValue, which S172 and S142 treat as unset, and selection lists become new
      /// empty collections. Each variable change is also sent to the page with AssignAttri.
      /// </summary>
      protected void S162( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         AV13FilterFullText = "";
         AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
         AV22TFAtualizacaoDataHoraInicio = DateTime.MinValue;
         AssignAttri("", false, "AV22TFAtualizacaoDataHoraInicio", context.localUtil.TToC( AV22TFAtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
         AV23TFAtualizacaoDataHoraInicio_To = DateTime.MinValue;
         AssignAttri("", false, "AV23TFAtualizacaoDataHoraInicio_To", context.localUtil.TToC( AV23TFAtualizacaoDataHoraInicio_To, 10, 5, 0, 3, "/", ":", " "));
         AV27TFAtualizacaoDataHoraFim = DateTime.MinValue;
         AssignAttri("", false, "AV27TFAtualizacaoDataHoraFim", context.localUtil.TToC( AV27TFAtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "));
         AV28TFAtualizacaoDataHoraFim_To = DateTime.MinValue;
         AssignAttri("", false, "AV28TFAtualizacaoDataHoraFim_To", context.localUtil.TToC( AV28TFAtualizacaoDataHoraFim_To, 10, 5, 0, 3, "/", ":", " "));
         // Only the collections are replaced. S172 and S142 decide by Count, so an empty
         // collection reads as no selection, and the matching JSON text is not used while Count is
         // zero.
         AV33TFAtualizacaoSituacao_Sels = new GxSimpleCollection<short>();
         AV35TFAtualizacaoEtapa_Sels = new GxSimpleCollection<short>();
         AV36TFAtualizacaoMensagemErro = "";
         AssignAttri("", false, "AV36TFAtualizacaoMensagemErro", AV36TFAtualizacaoMensagemErro);
         AV37TFAtualizacaoMensagemErro_Sel = "";
         AssignAttri("", false, "AV37TFAtualizacaoMensagemErro_Sel", AV37TFAtualizacaoMensagemErro_Sel);
         AV38TFAtualizacaoVersaoCodigo = "";
         AssignAttri("", false, "AV38TFAtualizacaoVersaoCodigo", AV38TFAtualizacaoVersaoCodigo);
         AV39TFAtualizacaoVersaoCodigo_Sel = "";
         AssignAttri("", false, "AV39TFAtualizacaoVersaoCodigo_Sel", AV39TFAtualizacaoVersaoCodigo_Sel);
         AV40TFAtualizacaoServidorNome = "";
         AssignAttri("", false, "AV40TFAtualizacaoServidorNome", AV40TFAtualizacaoServidorNome);
         AV41TFAtualizacaoServidorNome_Sel = "";
         AssignAttri("", false, "AV41TFAtualizacaoServidorNome_Sel", AV41TFAtualizacaoServidorNome_Sel);
         // The three Ddo_grid strings are blanked and each is sent with SendProperty, so the
         // column dropdowns on the page lose their shown values as well.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // The collapsed-group lists are emptied too, so S122 has nothing to re-apply and S142
         // saves none.
         AV51GridCollapsedRecords = new GxSimpleCollection<string>();
         AV50GridCollapsedRecordsChildren = new GxSimpleCollection<long>();
      }

      /// <summary>
      /// Restores order, filters, page size, current page and collapsed groups from the saved grid
      /// state, in that sequence, pushing each value to the page.
      /// </summary>
      protected void S122( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // With nothing in the session under the key (the first visit, for example) the state is
         // asked of loadgridstate, which reads that same session entry: the grid starts unfiltered.
         if ( StringUtil.StrCmp(AV18Session.Get(AV59Pgmname+"GridState"), "") == 0 )
         {
            AV8GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp(  AV59Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV8GridState.FromXml(AV18Session.Get(AV59Pgmname+"GridState"), null, "", "");
         }
         // Order column and direction come straight from the state; AssignAttri sends the order
         // number to the page as trimmed text.
         AV10OrderedBy = AV8GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV10OrderedBy", StringUtil.LTrimStr( (decimal)(AV10OrderedBy), 4, 0));
         AV11OrderedDsc = AV8GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV11OrderedDsc", AV11OrderedDsc);
         // After each nested call, if the callee set returnInSub, this routine sets it again and
         // returns at once, so the early exit reaches its own caller.
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         S172 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // A blank or all-space page size leaves subGrid_Rows as it was. Otherwise a stored "20"
         // gives Val 20, subGrid_Rows becomes 20, and "20" is written to the hidden field
         // GRID_Rows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV8GridState.gxTpr_Pagesize, "."));
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         subgrid_gotopage( AV8GridState.gxTpr_Currentpage) ;
         // Collapsed records are stored as a JSON array of server-name group values. For example,
         // ["srvA","srvB"] gives Count 2, so the loop below runs twice, setting
         // AV49GroupAtualizacaoServidorNome to each name before calling S182.
         AV51GridCollapsedRecords.FromJSonString(AV8GridState.gxTpr_Collapsedrecords, null);
         if ( AV51GridCollapsedRecords.Count > 0 )
         {
            // Set once before the loop and left true afterwards; the loop does not reset it.
            AV55AddChildren = true;
            AssignAttri("", false, "AV55AddChildren", AV55AddChildren);
            // The index runs from 1 to Count inclusive, matching the 1-based Item of these
            // collections.
            AV74GXV2 = 1;
            while ( AV74GXV2 <= AV51GridCollapsedRecords.Count )
            {
               AV49GroupAtualizacaoServidorNome = AV51GridCollapsedRecords.Item(AV74GXV2);
               AssignAttri("", false, "AV49GroupAtualizacaoServidorNome", AV49GroupAtualizacaoServidorNome);
               S182 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  return;
               }
               AV74GXV2 = AV74GXV2+1;
            }
         }
      }

      /// <summary>
      /// Copies each stored filter value into its page variable. It then rebuilds the three
      /// pipe-separated strings that tell the Ddo_grid control what each column filter currently
      /// shows.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
         AV75GXV3 = 1;
         // Each entry's name is matched exactly against the known keys. Entries with any other
         // name are skipped, and when a name occurs twice the later entry wins.
         while ( AV75GXV3 <= AV8GridState.gxTpr_Filtervalues.Count )
         {
            AV9GridStateFilterValue = AV8GridState.gxTpr_Filtervalues.Item(AV75GXV3);
            if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV13FilterFullText = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV13FilterFullText", AV13FilterFullText);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAODATAHORAINICIO") == 0 )
            {
               // A date filter keeps its lower bound in Value and its upper bound in Valueto. The
               // Aux copies drop the time of day through ResetTime, because the dropdown strings
               // show only the date.
               AV22TFAtualizacaoDataHoraInicio = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV22TFAtualizacaoDataHoraInicio", context.localUtil.TToC( AV22TFAtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " "));
               AV23TFAtualizacaoDataHoraInicio_To = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV23TFAtualizacaoDataHoraInicio_To", context.localUtil.TToC( AV23TFAtualizacaoDataHoraInicio_To, 10, 5, 0, 3, "/", ":", " "));
               AV24DDO_AtualizacaoDataHoraInicioAuxDate = DateTimeUtil.ResetTime(AV22TFAtualizacaoDataHoraInicio);
               AssignAttri("", false, "AV24DDO_AtualizacaoDataHoraInicioAuxDate", context.localUtil.Format(AV24DDO_AtualizacaoDataHoraInicioAuxDate, "99/99/9999"));
               AV25DDO_AtualizacaoDataHoraInicioAuxDateTo = DateTimeUtil.ResetTime(AV23TFAtualizacaoDataHoraInicio_To);
               AssignAttri("", false, "AV25DDO_AtualizacaoDataHoraInicioAuxDateTo", context.localUtil.Format(AV25DDO_AtualizacaoDataHoraInicioAuxDateTo, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAODATAHORAFIM") == 0 )
            {
               AV27TFAtualizacaoDataHoraFim = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV27TFAtualizacaoDataHoraFim", context.localUtil.TToC( AV27TFAtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " "));
               AV28TFAtualizacaoDataHoraFim_To = context.localUtil.CToT( AV9GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV28TFAtualizacaoDataHoraFim_To", context.localUtil.TToC( AV28TFAtualizacaoDataHoraFim_To, 10, 5, 0, 3, "/", ":", " "));
               AV29DDO_AtualizacaoDataHoraFimAuxDate = DateTimeUtil.ResetTime(AV27TFAtualizacaoDataHoraFim);
               AssignAttri("", false, "AV29DDO_AtualizacaoDataHoraFimAuxDate", context.localUtil.Format(AV29DDO_AtualizacaoDataHoraFimAuxDate, "99/99/9999"));
               AV30DDO_AtualizacaoDataHoraFimAuxDateTo = DateTimeUtil.ResetTime(AV28TFAtualizacaoDataHoraFim_To);
               AssignAttri("", false, "AV30DDO_AtualizacaoDataHoraFimAuxDateTo", context.localUtil.Format(AV30DDO_AtualizacaoDataHoraFimAuxDateTo, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSITUACAO_SEL") == 0 )
            {
               // Selection filters arrive as JSON arrays of numbers. They are kept both as the
               // JSON text used in the dropdown string and as the parsed collection whose Count
               // decides whether the filter is set.
               AV32TFAtualizacaoSituacao_SelsJson = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV32TFAtualizacaoSituacao_SelsJson", AV32TFAtualizacaoSituacao_SelsJson);
               AV33TFAtualizacaoSituacao_Sels.FromJSonString(AV32TFAtualizacaoSituacao_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOETAPA_SEL") == 0 )
            {
               AV34TFAtualizacaoEtapa_SelsJson = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV34TFAtualizacaoEtapa_SelsJson", AV34TFAtualizacaoEtapa_SelsJson);
               AV35TFAtualizacaoEtapa_Sels.FromJSonString(AV34TFAtualizacaoEtapa_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOMENSAGEMERRO") == 0 )
            {
               AV36TFAtualizacaoMensagemErro = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV36TFAtualizacaoMensagemErro", AV36TFAtualizacaoMensagemErro);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOMENSAGEMERRO_SEL") == 0 )
            {
               AV37TFAtualizacaoMensagemErro_Sel = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV37TFAtualizacaoMensagemErro_Sel", AV37TFAtualizacaoMensagemErro_Sel);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOVERSAOCODIGO") == 0 )
            {
               AV38TFAtualizacaoVersaoCodigo = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV38TFAtualizacaoVersaoCodigo", AV38TFAtualizacaoVersaoCodigo);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOVERSAOCODIGO_SEL") == 0 )
            {
               AV39TFAtualizacaoVersaoCodigo_Sel = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV39TFAtualizacaoVersaoCodigo_Sel", AV39TFAtualizacaoVersaoCodigo_Sel);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSERVIDORNOME") == 0 )
            {
               AV40TFAtualizacaoServidorNome = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV40TFAtualizacaoServidorNome", AV40TFAtualizacaoServidorNome);
            }
            else if ( StringUtil.StrCmp(AV9GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSERVIDORNOME_SEL") == 0 )
            {
               AV41TFAtualizacaoServidorNome_Sel = AV9GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV41TFAtualizacaoServidorNome_Sel", AV41TFAtualizacaoServidorNome_Sel);
            }
            AV75GXV3 = AV75GXV3+1;
         }
         GXt_char2 = "";
         // Each _Sel value is passed with a flag telling whether it is blank. Each scratch output
         // is reset to "" before its call.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV37TFAtualizacaoMensagemErro_Sel)), AV37TFAtualizacaoMensagemErro_Sel, out  GXt_char2) ;
         GXt_char4 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV39TFAtualizacaoVersaoCodigo_Sel)), AV39TFAtualizacaoVersaoCodigo_Sel, out  GXt_char4) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV41TFAtualizacaoServidorNome_Sel)), AV41TFAtualizacaoServidorNome_Sel, out  GXt_char5) ;
         // The string has seven slots, one per column in the order S152 adds them: start date and
         // end date (always empty here), Situação, Etapa, and the three text columns. With
         // Situação selections [1,3] and no Etapa selection, it begins "||[1,3]||" and ends with
         // the three text values joined by "|".
         Ddo_grid_Selectedvalue_set = "||" + (AV33TFAtualizacaoSituacao_Sels.Count==0 ? "" : AV32TFAtualizacaoSituacao_SelsJson) + "|" + (AV35TFAtualizacaoEtapa_Sels.Count==0 ? "" : AV34TFAtualizacaoEtapa_SelsJson) + "|" + GXt_char2 + "|" + GXt_char4 + "|" + GXt_char5;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The scratch variables are reused in reverse order for the typed-text filters: GXt_char5
         // holds the error message, GXt_char4 the version code and GXt_char2 the server name.
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV36TFAtualizacaoMensagemErro)), AV36TFAtualizacaoMensagemErro, out  GXt_char5) ;
         GXt_char4 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV38TFAtualizacaoVersaoCodigo)), AV38TFAtualizacaoVersaoCodigo, out  GXt_char4) ;
         GXt_char2 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context ).execute(  String.IsNullOrEmpty(StringUtil.RTrim( AV40TFAtualizacaoServidorNome)), AV40TFAtualizacaoServidorNome, out  GXt_char2) ;
         // Slots are the start date, the end date, two empty slots for the selection-only columns,
         // then the three text filters. A bound left at DateTime.MinValue gives an empty slot, and
         // a set one shows only its date part.
         Ddo_grid_Filteredtext_set = ((DateTime.MinValue==AV22TFAtualizacaoDataHoraInicio) ? "" : context.localUtil.DToC( AV24DDO_AtualizacaoDataHoraInicioAuxDate, 2, "/")) + "|" + ((DateTime.MinValue==AV27TFAtualizacaoDataHoraFim) ? "" : context.localUtil.DToC( AV29DDO_AtualizacaoDataHoraFimAuxDate, 2, "/")) + "|||" + GXt_char5 + "|" + GXt_char4 + "|" + GXt_char2;
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only the two upper date bounds are carried. The trailing five "|" leave the other five
         // of the seven slots empty.
         Ddo_grid_Filteredtextto_set = ((DateTime.MinValue==AV23TFAtualizacaoDataHoraInicio_To) ? "" : context.localUtil.DToC( AV25DDO_AtualizacaoDataHoraInicioAuxDateTo, 2, "/")) + "|" + ((DateTime.MinValue==AV28TFAtualizacaoDataHoraFim_To) ? "" : context.localUtil.DToC( AV30DDO_AtualizacaoDataHoraFimAuxDateTo, 2, "/")) + "|||||";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

      /// <summary>
      /// Builds the grid state from the page's current order, filters, page size, page and
      /// collapsed groups. It then stores that state under the same key S122 reads.
      /// </summary>
      protected void S142( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // The state is first read back from the session, so fields this routine does not set
         // keep their saved values.
         AV8GridState.FromXml(AV18Session.Get(AV59Pgmname+"GridState"), null, "", "");
         // A separate copy of the state is taken before any field changes, through a ToXml/FromXml
         // round trip. Later edits to AV8GridState therefore do not reach it, and
         // wwp_resetcollapsedrecords can compare the old state with the new one.
         AV53OldGridState.FromXml(AV8GridState.ToXml(false, true, "", ""), null, "", "");
         AV8GridState.gxTpr_Orderedby = AV10OrderedBy;
         AV8GridState.gxTpr_Ordereddsc = AV11OrderedDsc;
         // Cleared and rebuilt so filter entries from the saved state do not linger beside the
         // current ones. Every filter is added again, each with its own active flag.
         AV8GridState.gxTpr_Filtervalues.Clear();
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, "FILTERFULLTEXT", "Filtro principal", !(String.IsNullOrEmpty(StringUtil.RTrim( AV13FilterFullText))), 0, AV13FilterFullText, "");
         // A date filter is active when either bound is set. Both bounds are stored as trimmed
         // TToC text, the form S172 reads back with CToT.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, "TFATUALIZACAODATAHORAINICIO", "Data e hora de início", !( (DateTime.MinValue==AV22TFAtualizacaoDataHoraInicio) && (DateTime.MinValue==AV23TFAtualizacaoDataHoraInicio_To) ), 0, StringUtil.Trim( context.localUtil.TToC( AV22TFAtualizacaoDataHoraInicio, 10, 5, 0, 3, "/", ":", " ")), StringUtil.Trim( context.localUtil.TToC( AV23TFAtualizacaoDataHoraInicio_To, 10, 5, 0, 3, "/", ":", " ")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, "TFATUALIZACAODATAHORAFIM", "Data e hora de fim", !( (DateTime.MinValue==AV27TFAtualizacaoDataHoraFim) && (DateTime.MinValue==AV28TFAtualizacaoDataHoraFim_To) ), 0, StringUtil.Trim( context.localUtil.TToC( AV27TFAtualizacaoDataHoraFim, 10, 5, 0, 3, "/", ":", " ")), StringUtil.Trim( context.localUtil.TToC( AV28TFAtualizacaoDataHoraFim_To, 10, 5, 0, 3, "/", ":", " ")));
         // A selection filter is stored as the JSON text of its collection and is active only when
         // the collection is not empty.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, "TFATUALIZACAOSITUACAO_SEL", "Situação", !(AV33TFAtualizacaoSituacao_Sels.Count==0), 0, AV33TFAtualizacaoSituacao_Sels.ToJSonString(false), "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV8GridState, "TFATUALIZACAOETAPA_SEL", "Etapa", !(AV35TFAtualizacaoEtapa_Sels.Count==0), 0, AV35TFAtualizacaoEtapa_Sels.ToJSonString(false), "");
         // One entry carries both the typed text and the _Sel value, each with its own active flag
         // worked out from whether it is blank.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV8GridState, "TFATUALIZACAOMENSAGEMERRO", "Mensagem de erro", !(String.IsNullOrEmpty(StringUtil.RTrim( AV36TFAtualizacaoMensagemErro))), 0, AV36TFAtualizacaoMensagemErro, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV37TFAtualizacaoMensagemErro_Sel))), AV37TFAtualizacaoMensagemErro_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV8GridState, "TFATUALIZACAOVERSAOCODIGO", "Código da versão", !(String.IsNullOrEmpty(StringUtil.RTrim( AV38TFAtualizacaoVersaoCodigo))), 0, AV38TFAtualizacaoVersaoCodigo, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV39TFAtualizacaoVersaoCodigo_Sel))), AV39TFAtualizacaoVersaoCodigo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV8GridState, "TFATUALIZACAOSERVIDORNOME", "Nome do servidor", !(String.IsNullOrEmpty(StringUtil.RTrim( AV40TFAtualizacaoServidorNome))), 0, AV40TFAtualizacaoServidorNome, "", !(String.IsNullOrEmpty(StringUtil.RTrim( AV41TFAtualizacaoServidorNome_Sel))), AV41TFAtualizacaoServidorNome_Sel, "");
         // The row count is stored as text made by Str with length 10 and no decimals. S122 trims
         // it before Val reads it back.
         AV8GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV8GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // When wwp_resetcollapsedrecords returns true for the old and new states, both collapsed
         // lists are emptied before saving, so the saved state holds no collapsed groups.
         if ( new GeneXus.Programs.wwpbaseobjects.wwp_resetcollapsedrecords(context ).executeUdp(  AV53OldGridState,  AV8GridState) )
         {
            AV51GridCollapsedRecords = new GxSimpleCollection<string>();
            AV50GridCollapsedRecordsChildren = new GxSimpleCollection<long>();
         }
         // Collapsed groups are stored as a JSON array of strings, the form S122 parses with
         // FromJSonString.
         AV8GridState.gxTpr_Collapsedrecords = AV51GridCollapsedRecords.ToJSonString(false);
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV59Pgmname+"GridState",  AV8GridState.ToXml(false, true, "", ""));
      }

   }

}
