/*
 * Builds the option lists for the text-column filter dropdowns of the AtualizacaoWW grid. A call
 * passes a dropdown name and a search text; execute resets every working field through initialize,
 * then executePrivate restores the grid's saved filters (S111) and runs one of three cursor
 * routines (S121, S131, S141), picked by that name. Each routine walks its cursor in runs of equal
 * keys, counts each run's rows and keeps a sorted list of distinct non-blank values with parallel
 * counts, stopping at 50 values. The values and their formatted counts leave as JSON strings
 * through out parameters.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Exceptions;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.WebService;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs {
   /// <summary>
   /// The dropdown-options data of AtualizacaoWW's text columns (error message, version code,
   /// server name): the values that start with the typed text, within the grid's other saved
   /// filters, with the number of records of each.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs")]
   public class atualizacaowwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it creates its own context, loads the data stores into it and marks
      /// itself main, so cleanup later closes that context's connections. It also sets the default
      /// theme on the new context.
      /// </summary>
      public atualizacaowwgetfilterdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Nested instance that shares the caller's context. IsMain false keeps cleanup from closing
      /// connections the caller may still be using. The "Default" store is fetched from that
      /// context without loading the data stores first.
      /// </summary>
      public atualizacaowwgetfilterdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The inputs go into fields and the outputs are reset to empty strings. initialize then
      /// rebuilds every working field before executePrivate runs, so options from an earlier call
      /// on the same instance do not leak into this one. The out values are read from the fields
      /// only after executePrivate returns.
      /// </summary>
      public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
      {
         this.AV33DDOName = aP0_DDOName;
         this.AV34SearchTxt = aP1_SearchTxt;
         this.AV35SearchTxtTo = aP2_SearchTxtTo;
         this.AV36OptionsJson = "" ;
         this.AV37OptionsDescJson = "" ;
         this.AV38OptionIndexesJson = "" ;
         // initialize has to come before executePrivate: it creates the session, the grid state,
         // the collections and the data-store provider with its row buffers, all of which the
         // routines use.
         initialize();
         executePrivate();
         aP3_OptionsJson=this.AV36OptionsJson;
         aP4_OptionsDescJson=this.AV37OptionsDescJson;
         aP5_OptionIndexesJson=this.AV38OptionIndexesJson;
      }

      public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
      {
         // Passing the field aP5_OptionIndexesJson as the sixth out argument lets execute fill it.
         // The count list then comes back as the return value, AV38OptionIndexesJson, which holds
         // the same text, while the other two JSON strings still leave through out parameters.
         execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
         return AV38OptionIndexesJson ;
      }

      /// <summary>
      /// Does the work on a separate new instance. The inputs and empty outputs are set on that
      /// instance, its context gets the caller's submit configuration, and it is initialized before
      /// it is handed to Submit.
      /// </summary>
      public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
      {
         atualizacaowwgetfilterdata objatualizacaowwgetfilterdata;
         objatualizacaowwgetfilterdata = new atualizacaowwgetfilterdata();
         objatualizacaowwgetfilterdata.AV33DDOName = aP0_DDOName;
         objatualizacaowwgetfilterdata.AV34SearchTxt = aP1_SearchTxt;
         objatualizacaowwgetfilterdata.AV35SearchTxtTo = aP2_SearchTxtTo;
         objatualizacaowwgetfilterdata.AV36OptionsJson = "" ;
         objatualizacaowwgetfilterdata.AV37OptionsDescJson = "" ;
         objatualizacaowwgetfilterdata.AV38OptionIndexesJson = "" ;
         // The caller's context is passed to the new instance's context before initialize builds
         // the provider on it, so the provider is created on the configured context.
         objatualizacaowwgetfilterdata.context.SetSubmitInitialConfig(context);
         objatualizacaowwgetfilterdata.initialize();
         // Submit receives executePrivateCatch together with the new instance as its state object.
         // executePrivateCatch casts that object back and runs executePrivate on it.
         Submit( executePrivateCatch,objatualizacaowwgetfilterdata);
         aP3_OptionsJson=this.AV36OptionsJson;
         aP4_OptionsDescJson=this.AV37OptionsDescJson;
         aP5_OptionIndexesJson=this.AV38OptionIndexesJson;
      }

      /// <summary>
      /// Wraps executePrivate for the Submit path. An exception is written to the event log under
      /// "Design" and then rethrown with a bare throw, so the caller still sees the original
      /// exception and its stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atualizacaowwgetfilterdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Starts from empty option, description and count-text lists, even though initialize already
      /// created them, so a routine begins with no entries. The dropdown name is upper-cased before
      /// it is compared, so "ddo_atualizacaoversaocodigo" also selects S131. No branch adds to the
      /// descriptions list, so its JSON is always an empty list.
      /// </summary>
      void executePrivate( )
      {
         AV26Options = new GxSimpleCollection<string>();
         AV27OptionsDesc = new GxSimpleCollection<string>();
         AV28OptionIndexes = new GxSimpleCollection<string>();
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         // S111 has to run before the option routines. They copy its parsed filter fields into the
         // cursor parameters, and without it the other columns' saved filters would be empty.
         S111 ();
         // returnInSub lets a routine end the whole call. When it is true, cleanup runs and the
         // three JSON outputs stay as the empty strings set by execute.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // An unknown DDO name runs no query and answers three empty lists.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV33DDOName), "DDO_ATUALIZACAOMENSAGEMERRO") == 0 )
         {
            /* Execute user subroutine: 'LOADATUALIZACAOMENSAGEMERROOPTIONS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV33DDOName), "DDO_ATUALIZACAOVERSAOCODIGO") == 0 )
         {
            /* Execute user subroutine: 'LOADATUALIZACAOVERSAOCODIGOOPTIONS' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV33DDOName), "DDO_ATUALIZACAOSERVIDORNOME") == 0 )
         {
            /* Execute user subroutine: 'LOADATUALIZACAOSERVIDORNOMEOPTIONS' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Each list is turned into JSON text in its current order. Position i in the options
         // array and in the indexes array describe the same value, for example options "a","b"
         // with counts "3","12".
         AV36OptionsJson = AV26Options.ToJSonString(false);
         AV37OptionsDescJson = AV27OptionsDesc.ToJSonString(false);
         AV38OptionIndexesJson = AV28OptionIndexes.ToJSonString(false);
         // cleanup also runs on this normal path. It closes the connections only when this
         // instance created its own context.
         cleanup();
      }

      /// <summary>
      /// Reads the filters AtualizacaoWW saved: the session copy, else the stored one.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // Only an exactly empty session entry counts as missing and falls through to
         // loadgridstate with the same key. Any other text is parsed as the grid state, even when
         // the stored copy differs.
         if ( StringUtil.StrCmp(AV30Session.Get("AtualizacaoWWGridState"), "") == 0 )
         {
            // The stored state arrives as an XML string and is parsed into AV31GridState in the
            // same way as the session copy.
            AV31GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "AtualizacaoWWGridState"), null, "", "");
         }
         else
         {
            AV31GridState.FromXml(AV30Session.Get("AtualizacaoWWGridState"), null, "", "");
         }
         // The filter values are walked with an index that runs from 1 to Count, because the
         // collection's Item is 1-based.
         AV45GXV1 = 1;
         while ( AV45GXV1 <= AV31GridState.gxTpr_Filtervalues.Count )
         {
            AV32GridStateFilterValue = AV31GridState.gxTpr_Filtervalues.Item(AV45GXV1);
            // Each entry is matched by its exact name. Names that are not listed here are ignored,
            // and when a name appears twice the later entry overwrites the earlier one.
            if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV39FilterFullText = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAODATAHORAINICIO") == 0 )
            {
               // A range filter carries both bounds in one entry: Value holds the lower bound and
               // Valueto the upper bound, and each is parsed into a date-time by the context's
               // local utilities.
               AV10TFAtualizacaoDataHoraInicio = context.localUtil.CToT( AV32GridStateFilterValue.gxTpr_Value, 2);
               AV11TFAtualizacaoDataHoraInicio_To = context.localUtil.CToT( AV32GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAODATAHORAFIM") == 0 )
            {
               AV12TFAtualizacaoDataHoraFim = context.localUtil.CToT( AV32GridStateFilterValue.gxTpr_Value, 2);
               AV13TFAtualizacaoDataHoraFim_To = context.localUtil.CToT( AV32GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSITUACAO_SEL") == 0 )
            {
               // A multi-select filter holds a JSON list of short codes. The text is kept, and it
               // is also parsed into the collection that the cursor parameters later point to.
               AV14TFAtualizacaoSituacao_SelsJson = AV32GridStateFilterValue.gxTpr_Value;
               AV15TFAtualizacaoSituacao_Sels.FromJSonString(AV14TFAtualizacaoSituacao_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOETAPA_SEL") == 0 )
            {
               AV16TFAtualizacaoEtapa_SelsJson = AV32GridStateFilterValue.gxTpr_Value;
               AV17TFAtualizacaoEtapa_Sels.FromJSonString(AV16TFAtualizacaoEtapa_SelsJson, null);
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOMENSAGEMERRO") == 0 )
            {
               // Each text column has two entries: the typed "like" text and the exact selected
               // value (_SEL). Both are kept, and both reach the cursor unless the option routine
               // for that column replaces them.
               AV18TFAtualizacaoMensagemErro = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOMENSAGEMERRO_SEL") == 0 )
            {
               AV19TFAtualizacaoMensagemErro_Sel = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOVERSAOCODIGO") == 0 )
            {
               AV20TFAtualizacaoVersaoCodigo = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOVERSAOCODIGO_SEL") == 0 )
            {
               AV21TFAtualizacaoVersaoCodigo_Sel = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSERVIDORNOME") == 0 )
            {
               AV22TFAtualizacaoServidorNome = AV32GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV32GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOSERVIDORNOME_SEL") == 0 )
            {
               AV23TFAtualizacaoServidorNome_Sel = AV32GridStateFilterValue.gxTpr_Value;
            }
            AV45GXV1 = AV45GXV1+1;
         }
      }

      /// <summary>
      /// Loads the error-message options. The saved filters are copied into the parameter fields,
      /// cursor 0 is prepared and opened, and its rows are folded into counted, sorted, distinct
      /// options.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADATUALIZACAOMENSAGEMERROOPTIONS' Routine */
         returnInSub = false;
         // The typed search text replaces the saved "like" filter of this column and its exact
         // selection is cleared; the other columns' saved filters still apply.
         AV18TFAtualizacaoMensagemErro = AV34SearchTxt;
         AV19TFAtualizacaoMensagemErro_Sel = "";
         // The AV47 to AV59 fields are the cursor's parameter set. They are refreshed from the
         // filter fields here, after the search text has been applied, so the cursor sees the
         // replaced message filter.
         AV47Atualizacaowwds_1_filterfulltext = AV39FilterFullText;
         AV48Atualizacaowwds_2_tfatualizacaodatahorainicio = AV10TFAtualizacaoDataHoraInicio;
         AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to = AV11TFAtualizacaoDataHoraInicio_To;
         AV50Atualizacaowwds_4_tfatualizacaodatahorafim = AV12TFAtualizacaoDataHoraFim;
         AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to = AV13TFAtualizacaoDataHoraFim_To;
         // The selection collections are assigned by reference, not copied, so each parameter
         // field and its filter field point at the same list.
         AV52Atualizacaowwds_6_tfatualizacaosituacao_sels = AV15TFAtualizacaoSituacao_Sels;
         AV53Atualizacaowwds_7_tfatualizacaoetapa_sels = AV17TFAtualizacaoEtapa_Sels;
         AV54Atualizacaowwds_8_tfatualizacaomensagemerro = AV18TFAtualizacaoMensagemErro;
         AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel = AV19TFAtualizacaoMensagemErro_Sel;
         AV56Atualizacaowwds_10_tfatualizacaoversaocodigo = AV20TFAtualizacaoVersaoCodigo;
         AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = AV21TFAtualizacaoVersaoCodigo_Sel;
         AV58Atualizacaowwds_12_tfatualizacaoservidornome = AV22TFAtualizacaoServidorNome;
         AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel = AV23TFAtualizacaoServidorNome_Sel;
         // dynParam gives the provider the filter values, the two selection counts and the row
         // fields before the cursor runs. The same list appears in S131 and S141, so a new filter
         // needs the same change in all three routines.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              AV47Atualizacaowwds_1_filterfulltext ,
                                              AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 2, 2, 8, 8
                                              }
         });
         // Each "like" value is right-trimmed and given a trailing "%", which makes a starts-with
         // pattern: "Erro de  " becomes "Erro de%", and an empty value becomes just "%".
         lV47Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext), "%", "");
         lV54Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV56Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         // Only the "like" values are turned into patterns. The _sel values go to the cursor as
         // they are, without a wildcard, and the parameters follow the order the cursor expects:
         // the full-text pattern repeated, then the date bounds, then the column pairs.
         lV58Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         /* Using cursor P000N2 */
         pr_default.execute(0, new Object[] {lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, AV48Atualizacaowwds_2_tfatualizacaodatahorainicio, AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV50Atualizacaowwds_4_tfatualizacaodatahorafim, AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV54Atualizacaowwds_8_tfatualizacaomensagemerro, AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV56Atualizacaowwds_10_tfatualizacaoversaocodigo, AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV58Atualizacaowwds_12_tfatualizacaoservidornome, AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel});
         // The outer loop makes one pass for each run of equal keys. It ends when the cursor
         // status reads 101, or at the break for 50 options.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // BRK0N2 records whether the cursor has already moved past the current row. The inner
            // loop sets it after each read, so the outer loop does not read again and skip a row.
            BRK0N2 = false;
            // The current row is copied out of the one-element buffers that the provider fills on
            // each read. The inner loop then advances the cursor, so these copies are the only
            // record of the run's key.
            A21AtualizacaoVersaoId = P000N2_A21AtualizacaoVersaoId[0];
            A22AtualizacaoServidorId = P000N2_A22AtualizacaoServidorId[0];
            A12AtualizacaoMensagemErro = P000N2_A12AtualizacaoMensagemErro[0];
            A48AtualizacaoServidorNome = P000N2_A48AtualizacaoServidorNome[0];
            A32AtualizacaoDataHoraFim = P000N2_A32AtualizacaoDataHoraFim[0];
            A31AtualizacaoDataHoraInicio = P000N2_A31AtualizacaoDataHoraInicio[0];
            A37AtualizacaoVersaoCodigo = P000N2_A37AtualizacaoVersaoCodigo[0];
            A11AtualizacaoEtapa = P000N2_A11AtualizacaoEtapa[0];
            A10AtualizacaoSituacao = P000N2_A10AtualizacaoSituacao[0];
            A15AtualizacaoId = P000N2_A15AtualizacaoId[0];
            // The count starts at zero for every run and ends as that run's row count; for
            // example, three consecutive rows with the same message give 3.
            AV29count = 0;
            // One run of equal keys is one option, counted by its rows.
            while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P000N2_A12AtualizacaoMensagemErro[0], A12AtualizacaoMensagemErro) == 0 ) )
            {
               BRK0N2 = false;
               A15AtualizacaoId = P000N2_A15AtualizacaoId[0];
               AV29count = AV29count+1;
               BRK0N2 = true;
               // Reading the next row is what ends the run. The loop condition compares the new
               // buffer value with the run's key, which is held in A12AtualizacaoMensagemErro.
               pr_default.readNext(0);
            }
            // A run whose message is empty or only spaces is counted but then dropped, so its rows
            // add to no option.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A12AtualizacaoMensagemErro))) )
            {
               AV25Option = A12AtualizacaoMensagemErro;
               // Linear search for the sorted slot: the index stops at the first option that is
               // not less than the new one, or at Count+1. With options "a","c" and a new value
               // "b", it stops at 2.
               AV24InsertIndex = 1;
               while ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) < 0 ) )
               {
                  AV24InsertIndex = AV24InsertIndex+1;
               }
               // The rows come ordered by server name first, so one text can come in several runs
               // (and two keys can share one text): a run whose text is already held adds its count
               // to that option, and the options stay distinct.
               if ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) == 0 ) )
               {
                  // Example: "timeout" is held with 4 and a new run of 2 arrives, giving 6. The
                  // old entry is removed from all three lists, and the sum is reinserted at the
                  // same index below.
                  AV29count = AV29count+AV40OptionCounts.Item(AV24InsertIndex);
                  AV26Options.RemoveItem(AV24InsertIndex);
                  AV28OptionIndexes.RemoveItem(AV24InsertIndex);
                  AV40OptionCounts.RemoveItem(AV24InsertIndex);
               }
               // The three lists are inserted at the same index, so position i in each describes
               // one option. AV28OptionIndexes holds the count as display text, and
               // AV40OptionCounts holds the number used in later merges.
               AV26Options.Add(AV25Option, AV24InsertIndex);
               // The count is formatted with the context's local picture and trimmed, so a count
               // of 7 becomes "7" rather than a padded field.
               AV28OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV29count), "Z,ZZZ,ZZZ,ZZ9")), AV24InsertIndex);
               AV40OptionCounts.Add(AV29count, AV24InsertIndex);
            }
            // Each pass adds at most one option, so Count reaches 50 exactly and cannot pass it.
            // The check follows the blank test, so it also runs after a skipped run. Rows after
            // the break are never read, so the result is the first 50 distinct values in cursor
            // order, sorted, and not necessarily the 50 lowest overall.
            if ( AV26Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // When the inner loop has run, BRK0N2 is true and the cursor already sits on the next
            // run's first row. Only otherwise is one more row read here.
            if ( ! BRK0N2 )
            {
               BRK0N2 = true;
               pr_default.readNext(0);
            }
         }
         // The cursor is closed on both exits: at the end of the rows and at the 50-option break.
         pr_default.close(0);
      }

      /// <summary>
      /// Loads the version-code options in the same way as S121, using cursor 1 and with the
      /// version-code filter replaced by the search text.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADATUALIZACAOVERSAOCODIGOOPTIONS' Routine */
         returnInSub = false;
         // The search text becomes the version-code "like" filter and its exact selection is
         // cleared. The message and server filters stay as they were saved.
         AV20TFAtualizacaoVersaoCodigo = AV34SearchTxt;
         AV21TFAtualizacaoVersaoCodigo_Sel = "";
         AV47Atualizacaowwds_1_filterfulltext = AV39FilterFullText;
         AV48Atualizacaowwds_2_tfatualizacaodatahorainicio = AV10TFAtualizacaoDataHoraInicio;
         AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to = AV11TFAtualizacaoDataHoraInicio_To;
         AV50Atualizacaowwds_4_tfatualizacaodatahorafim = AV12TFAtualizacaoDataHoraFim;
         AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to = AV13TFAtualizacaoDataHoraFim_To;
         AV52Atualizacaowwds_6_tfatualizacaosituacao_sels = AV15TFAtualizacaoSituacao_Sels;
         AV53Atualizacaowwds_7_tfatualizacaoetapa_sels = AV17TFAtualizacaoEtapa_Sels;
         AV54Atualizacaowwds_8_tfatualizacaomensagemerro = AV18TFAtualizacaoMensagemErro;
         AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel = AV19TFAtualizacaoMensagemErro_Sel;
         AV56Atualizacaowwds_10_tfatualizacaoversaocodigo = AV20TFAtualizacaoVersaoCodigo;
         AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = AV21TFAtualizacaoVersaoCodigo_Sel;
         AV58Atualizacaowwds_12_tfatualizacaoservidornome = AV22TFAtualizacaoServidorNome;
         AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel = AV23TFAtualizacaoServidorNome_Sel;
         // The same parameter list as for cursor 0, given to cursor 1, so both routines filter the
         // rows alike apart from the column that was replaced.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              AV47Atualizacaowwds_1_filterfulltext ,
                                              AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 2, 2, 8, 8
                                              }
         });
         // The same "%" patterns as in S121. Here the version-code pattern carries the typed text,
         // so "2.1" becomes "2.1%".
         lV47Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext), "%", "");
         lV54Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV56Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         lV58Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         /* Using cursor P000N3 */
         pr_default.execute(1, new Object[] {lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, AV48Atualizacaowwds_2_tfatualizacaodatahorainicio, AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV50Atualizacaowwds_4_tfatualizacaodatahorafim, AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV54Atualizacaowwds_8_tfatualizacaomensagemerro, AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV56Atualizacaowwds_10_tfatualizacaoversaocodigo, AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV58Atualizacaowwds_12_tfatualizacaoservidornome, AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // BRK0N4 plays the same role for cursor 1 that BRK0N2 plays for cursor 0.
            BRK0N4 = false;
            A22AtualizacaoServidorId = P000N3_A22AtualizacaoServidorId[0];
            A21AtualizacaoVersaoId = P000N3_A21AtualizacaoVersaoId[0];
            A48AtualizacaoServidorNome = P000N3_A48AtualizacaoServidorNome[0];
            A32AtualizacaoDataHoraFim = P000N3_A32AtualizacaoDataHoraFim[0];
            A31AtualizacaoDataHoraInicio = P000N3_A31AtualizacaoDataHoraInicio[0];
            A37AtualizacaoVersaoCodigo = P000N3_A37AtualizacaoVersaoCodigo[0];
            A12AtualizacaoMensagemErro = P000N3_A12AtualizacaoMensagemErro[0];
            A11AtualizacaoEtapa = P000N3_A11AtualizacaoEtapa[0];
            A10AtualizacaoSituacao = P000N3_A10AtualizacaoSituacao[0];
            A15AtualizacaoId = P000N3_A15AtualizacaoId[0];
            AV29count = 0;
            // Runs here are keyed by the numeric version id, not by the code text. Two version ids
            // with the same code form separate runs, and the merge below joins them into one
            // option.
            while ( (pr_default.getStatus(1) != 101) && ( P000N3_A21AtualizacaoVersaoId[0] == A21AtualizacaoVersaoId ) )
            {
               BRK0N4 = false;
               A15AtualizacaoId = P000N3_A15AtualizacaoId[0];
               AV29count = AV29count+1;
               BRK0N4 = true;
               pr_default.readNext(1);
            }
            // A blank version code is counted and then dropped, as in S121.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A37AtualizacaoVersaoCodigo))) )
            {
               AV25Option = A37AtualizacaoVersaoCodigo;
               AV24InsertIndex = 1;
               while ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) < 0 ) )
               {
                  AV24InsertIndex = AV24InsertIndex+1;
               }
               // Merges with an equal code that is already held; for example, code "1.0" held with
               // 5 plus another id's run of 3 becomes 8.
               if ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) == 0 ) )
               {
                  AV29count = AV29count+AV40OptionCounts.Item(AV24InsertIndex);
                  AV26Options.RemoveItem(AV24InsertIndex);
                  AV28OptionIndexes.RemoveItem(AV24InsertIndex);
                  AV40OptionCounts.RemoveItem(AV24InsertIndex);
               }
               AV26Options.Add(AV25Option, AV24InsertIndex);
               AV28OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV29count), "Z,ZZZ,ZZZ,ZZ9")), AV24InsertIndex);
               AV40OptionCounts.Add(AV29count, AV24InsertIndex);
            }
            // Stops at 50 distinct codes; the cursor is closed after the loop.
            if ( AV26Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // Reads one more row only when the inner loop has not already moved the cursor on.
            if ( ! BRK0N4 )
            {
               BRK0N4 = true;
               pr_default.readNext(1);
            }
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Loads the server-name options in the same way as S121, using cursor 2 and with the
      /// server-name filter replaced by the search text.
      /// </summary>
      protected void S141( )
      {
         /* 'LOADATUALIZACAOSERVIDORNOMEOPTIONS' Routine */
         returnInSub = false;
         // The typed text replaces the server-name "like" filter and its exact selection is
         // cleared; the other columns keep their saved filters.
         AV22TFAtualizacaoServidorNome = AV34SearchTxt;
         AV23TFAtualizacaoServidorNome_Sel = "";
         AV47Atualizacaowwds_1_filterfulltext = AV39FilterFullText;
         AV48Atualizacaowwds_2_tfatualizacaodatahorainicio = AV10TFAtualizacaoDataHoraInicio;
         AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to = AV11TFAtualizacaoDataHoraInicio_To;
         AV50Atualizacaowwds_4_tfatualizacaodatahorafim = AV12TFAtualizacaoDataHoraFim;
         AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to = AV13TFAtualizacaoDataHoraFim_To;
         AV52Atualizacaowwds_6_tfatualizacaosituacao_sels = AV15TFAtualizacaoSituacao_Sels;
         AV53Atualizacaowwds_7_tfatualizacaoetapa_sels = AV17TFAtualizacaoEtapa_Sels;
         AV54Atualizacaowwds_8_tfatualizacaomensagemerro = AV18TFAtualizacaoMensagemErro;
         AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel = AV19TFAtualizacaoMensagemErro_Sel;
         AV56Atualizacaowwds_10_tfatualizacaoversaocodigo = AV20TFAtualizacaoVersaoCodigo;
         AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = AV21TFAtualizacaoVersaoCodigo_Sel;
         AV58Atualizacaowwds_12_tfatualizacaoservidornome = AV22TFAtualizacaoServidorNome;
         AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel = AV23TFAtualizacaoServidorNome_Sel;
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A10AtualizacaoSituacao ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                              A11AtualizacaoEtapa ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                              AV47Atualizacaowwds_1_filterfulltext ,
                                              AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                              AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                              AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                              AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                              AV52Atualizacaowwds_6_tfatualizacaosituacao_sels.Count ,
                                              AV53Atualizacaowwds_7_tfatualizacaoetapa_sels.Count ,
                                              AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                              AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                              AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                              AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                              AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                              AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                              A12AtualizacaoMensagemErro ,
                                              A37AtualizacaoVersaoCodigo ,
                                              A48AtualizacaoServidorNome ,
                                              A31AtualizacaoDataHoraInicio ,
                                              A32AtualizacaoDataHoraFim } ,
                                              new int[]{
                                              2, 2, 8, 8, 8, 8, 2, 2, 8, 8
                                              }
         });
         // Trailing-"%" patterns again; an empty search text gives "%" for the server-name
         // pattern.
         lV47Atualizacaowwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext), "%", "");
         lV54Atualizacaowwds_8_tfatualizacaomensagemerro = StringUtil.Concat( StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro), "%", "");
         lV56Atualizacaowwds_10_tfatualizacaoversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo), "%", "");
         lV58Atualizacaowwds_12_tfatualizacaoservidornome = StringUtil.Concat( StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome), "%", "");
         /* Using cursor P000N4 */
         pr_default.execute(2, new Object[] {lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, lV47Atualizacaowwds_1_filterfulltext, AV48Atualizacaowwds_2_tfatualizacaodatahorainicio, AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV50Atualizacaowwds_4_tfatualizacaodatahorafim, AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to, lV54Atualizacaowwds_8_tfatualizacaomensagemerro, AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel, lV56Atualizacaowwds_10_tfatualizacaoversaocodigo, AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, lV58Atualizacaowwds_12_tfatualizacaoservidornome, AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // BRK0N6 tracks whether cursor 2 has already advanced past the current row.
            BRK0N6 = false;
            A21AtualizacaoVersaoId = P000N4_A21AtualizacaoVersaoId[0];
            A22AtualizacaoServidorId = P000N4_A22AtualizacaoServidorId[0];
            A32AtualizacaoDataHoraFim = P000N4_A32AtualizacaoDataHoraFim[0];
            A31AtualizacaoDataHoraInicio = P000N4_A31AtualizacaoDataHoraInicio[0];
            A48AtualizacaoServidorNome = P000N4_A48AtualizacaoServidorNome[0];
            A37AtualizacaoVersaoCodigo = P000N4_A37AtualizacaoVersaoCodigo[0];
            A12AtualizacaoMensagemErro = P000N4_A12AtualizacaoMensagemErro[0];
            A11AtualizacaoEtapa = P000N4_A11AtualizacaoEtapa[0];
            A10AtualizacaoSituacao = P000N4_A10AtualizacaoSituacao[0];
            A15AtualizacaoId = P000N4_A15AtualizacaoId[0];
            AV29count = 0;
            // Runs are keyed by server id, so servers that share a name give separate runs. The
            // merge below adds their counts together, so two servers named "srv01" with 2 and 4
            // rows end up as one option counted 6.
            while ( (pr_default.getStatus(2) != 101) && ( P000N4_A22AtualizacaoServidorId[0] == A22AtualizacaoServidorId ) )
            {
               BRK0N6 = false;
               A15AtualizacaoId = P000N4_A15AtualizacaoId[0];
               AV29count = AV29count+1;
               BRK0N6 = true;
               pr_default.readNext(2);
            }
            // A blank server name is counted and then dropped.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A48AtualizacaoServidorNome))) )
            {
               AV25Option = A48AtualizacaoServidorNome;
               AV24InsertIndex = 1;
               while ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) < 0 ) )
               {
                  AV24InsertIndex = AV24InsertIndex+1;
               }
               if ( ( AV24InsertIndex <= AV26Options.Count ) && ( StringUtil.StrCmp(AV26Options.Item(AV24InsertIndex), AV25Option) == 0 ) )
               {
                  AV29count = AV29count+AV40OptionCounts.Item(AV24InsertIndex);
                  AV26Options.RemoveItem(AV24InsertIndex);
                  AV28OptionIndexes.RemoveItem(AV24InsertIndex);
                  AV40OptionCounts.RemoveItem(AV24InsertIndex);
               }
               AV26Options.Add(AV25Option, AV24InsertIndex);
               AV28OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV29count), "Z,ZZZ,ZZZ,ZZ9")), AV24InsertIndex);
               AV40OptionCounts.Add(AV29count, AV24InsertIndex);
            }
            // Stops at 50 distinct names, which keeps the dropdown list short.
            if ( AV26Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // Reads one more row only when the inner loop has not run.
            if ( ! BRK0N6 )
            {
               BRK0N6 = true;
               pr_default.readNext(2);
            }
         }
         // Closes cursor 2 on both exits.
         pr_default.close(2);
      }

      /// <summary>
      /// After the cursors, the context's connections are closed only when this instance created
      /// its own context (IsMain), then ExitApp is called. A nested instance leaves the shared
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Does nothing here; each option routine closes its own cursor with pr_default.close before
      /// it returns.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to its empty value and builds a new data-store provider, so each
      /// execute starts from nothing. Dates go to DateTime.MinValue, texts to empty strings, and
      /// collections to new empty ones.
      /// </summary>
      public override void initialize( )
      {
         AV36OptionsJson = "";
         AV37OptionsDescJson = "";
         AV38OptionIndexesJson = "";
         AV26Options = new GxSimpleCollection<string>();
         AV27OptionsDesc = new GxSimpleCollection<string>();
         AV28OptionIndexes = new GxSimpleCollection<string>();
         AV40OptionCounts = new GxSimpleCollection<long>();
         AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         // The session is taken from this instance's context, which is where S111 looks for the
         // saved grid state.
         AV30Session = context.GetSession();
         AV31GridState = new wwpbaseobjects.SdtWWPGridState(context);
         AV32GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         AV39FilterFullText = "";
         AV10TFAtualizacaoDataHoraInicio = DateTime.MinValue;
         AV11TFAtualizacaoDataHoraInicio_To = DateTime.MinValue;
         AV12TFAtualizacaoDataHoraFim = DateTime.MinValue;
         AV13TFAtualizacaoDataHoraFim_To = DateTime.MinValue;
         AV14TFAtualizacaoSituacao_SelsJson = "";
         AV15TFAtualizacaoSituacao_Sels = new GxSimpleCollection<short>();
         AV16TFAtualizacaoEtapa_SelsJson = "";
         AV17TFAtualizacaoEtapa_Sels = new GxSimpleCollection<short>();
         AV18TFAtualizacaoMensagemErro = "";
         AV19TFAtualizacaoMensagemErro_Sel = "";
         AV20TFAtualizacaoVersaoCodigo = "";
         AV21TFAtualizacaoVersaoCodigo_Sel = "";
         AV22TFAtualizacaoServidorNome = "";
         AV23TFAtualizacaoServidorNome_Sel = "";
         AV47Atualizacaowwds_1_filterfulltext = "";
         AV48Atualizacaowwds_2_tfatualizacaodatahorainicio = DateTime.MinValue;
         AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to = DateTime.MinValue;
         AV50Atualizacaowwds_4_tfatualizacaodatahorafim = DateTime.MinValue;
         AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to = DateTime.MinValue;
         AV52Atualizacaowwds_6_tfatualizacaosituacao_sels = new GxSimpleCollection<short>();
         AV53Atualizacaowwds_7_tfatualizacaoetapa_sels = new GxSimpleCollection<short>();
         AV54Atualizacaowwds_8_tfatualizacaomensagemerro = "";
         AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel = "";
         AV56Atualizacaowwds_10_tfatualizacaoversaocodigo = "";
         AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel = "";
         AV58Atualizacaowwds_12_tfatualizacaoservidornome = "";
         AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel = "";
         lV47Atualizacaowwds_1_filterfulltext = "";
         lV54Atualizacaowwds_8_tfatualizacaomensagemerro = "";
         lV56Atualizacaowwds_10_tfatualizacaoversaocodigo = "";
         lV58Atualizacaowwds_12_tfatualizacaoservidornome = "";
         A12AtualizacaoMensagemErro = "";
         A37AtualizacaoVersaoCodigo = "";
         A48AtualizacaoServidorNome = "";
         A31AtualizacaoDataHoraInicio = DateTime.MinValue;
         A32AtualizacaoDataHoraFim = DateTime.MinValue;
         AV25Option = "";
         // Each cursor fills one-element arrays. After each read, the A fields are copied from
         // index 0.
         P000N2_A21AtualizacaoVersaoId = new long[1] ;
         P000N2_A22AtualizacaoServidorId = new long[1] ;
         P000N2_A12AtualizacaoMensagemErro = new string[] {""} ;
         P000N2_A48AtualizacaoServidorNome = new string[] {""} ;
         P000N2_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         P000N2_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         P000N2_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         P000N2_A11AtualizacaoEtapa = new short[1] ;
         P000N2_A10AtualizacaoSituacao = new short[1] ;
         P000N2_A15AtualizacaoId = new long[1] ;
         P000N3_A22AtualizacaoServidorId = new long[1] ;
         P000N3_A21AtualizacaoVersaoId = new long[1] ;
         P000N3_A48AtualizacaoServidorNome = new string[] {""} ;
         P000N3_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         P000N3_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         P000N3_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         P000N3_A12AtualizacaoMensagemErro = new string[] {""} ;
         P000N3_A11AtualizacaoEtapa = new short[1] ;
         P000N3_A10AtualizacaoSituacao = new short[1] ;
         P000N3_A15AtualizacaoId = new long[1] ;
         P000N4_A21AtualizacaoVersaoId = new long[1] ;
         P000N4_A22AtualizacaoServidorId = new long[1] ;
         P000N4_A32AtualizacaoDataHoraFim = new DateTime[] {DateTime.MinValue} ;
         P000N4_A31AtualizacaoDataHoraInicio = new DateTime[] {DateTime.MinValue} ;
         P000N4_A48AtualizacaoServidorNome = new string[] {""} ;
         P000N4_A37AtualizacaoVersaoCodigo = new string[] {""} ;
         P000N4_A12AtualizacaoMensagemErro = new string[] {""} ;
         P000N4_A11AtualizacaoEtapa = new short[1] ;
         P000N4_A10AtualizacaoSituacao = new short[1] ;
         P000N4_A15AtualizacaoId = new long[1] ;
         // The three buffer groups are bound to cursors 0, 1 and 2 in that order, matching the
         // numbers used in execute, readNext and close. Inside each group the order follows that
         // cursor's columns and differs between groups; P000N3 starts with the server id.
         pr_default = new DataStoreProvider(context, new atualizacaowwgetfilterdata__default(),
            new Object[][] {
                new Object[] {
               P000N2_A21AtualizacaoVersaoId, P000N2_A22AtualizacaoServidorId, P000N2_A12AtualizacaoMensagemErro, P000N2_A48AtualizacaoServidorNome, P000N2_A32AtualizacaoDataHoraFim, P000N2_A31AtualizacaoDataHoraInicio, P000N2_A37AtualizacaoVersaoCodigo, P000N2_A11AtualizacaoEtapa, P000N2_A10AtualizacaoSituacao, P000N2_A15AtualizacaoId
               }
               , new Object[] {
               P000N3_A22AtualizacaoServidorId, P000N3_A21AtualizacaoVersaoId, P000N3_A48AtualizacaoServidorNome, P000N3_A32AtualizacaoDataHoraFim, P000N3_A31AtualizacaoDataHoraInicio, P000N3_A37AtualizacaoVersaoCodigo, P000N3_A12AtualizacaoMensagemErro, P000N3_A11AtualizacaoEtapa, P000N3_A10AtualizacaoSituacao, P000N3_A15AtualizacaoId
               }
               , new Object[] {
               P000N4_A21AtualizacaoVersaoId, P000N4_A22AtualizacaoServidorId, P000N4_A32AtualizacaoDataHoraFim, P000N4_A31AtualizacaoDataHoraInicio, P000N4_A48AtualizacaoServidorNome, P000N4_A37AtualizacaoVersaoCodigo, P000N4_A12AtualizacaoMensagemErro, P000N4_A11AtualizacaoEtapa, P000N4_A10AtualizacaoSituacao, P000N4_A15AtualizacaoId
               }
            }
         );
         // Clears any error code left on the context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based index over the grid state's filter values in S111.
      /// </summary>
      private int AV45GXV1 ;
      /// <summary>
      /// 1-based slot where the current option goes in the three parallel lists.
      /// </summary>
      private int AV24InsertIndex ;
      private short A10AtualizacaoSituacao ;
      private short A11AtualizacaoEtapa ;
      private long A15AtualizacaoId ;
      private long A21AtualizacaoVersaoId ;
      private long A22AtualizacaoServidorId ;
      /// <summary>
      /// Rows in the current run, plus the count already held when the run merges into an existing
      /// option.
      /// </summary>
      private long AV29count ;
      private DateTime AV10TFAtualizacaoDataHoraInicio ;
      private DateTime AV11TFAtualizacaoDataHoraInicio_To ;
      private DateTime AV12TFAtualizacaoDataHoraFim ;
      private DateTime AV13TFAtualizacaoDataHoraFim_To ;
      private DateTime AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ;
      private DateTime AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ;
      private DateTime AV50Atualizacaowwds_4_tfatualizacaodatahorafim ;
      private DateTime AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ;
      private DateTime A31AtualizacaoDataHoraInicio ;
      private DateTime A32AtualizacaoDataHoraFim ;
      /// <summary>
      /// Each routine sets it to false at its start. executePrivate checks it after each call and,
      /// when it is true, ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// One flag per cursor; true once the inner loop has moved that cursor to the next row.
      /// </summary>
      private bool BRK0N2 ;
      private bool BRK0N4 ;
      private bool BRK0N6 ;
      /// <summary>
      /// The three JSON results that execute hands back.
      /// </summary>
      private string AV36OptionsJson ;
      private string AV37OptionsDescJson ;
      private string AV38OptionIndexesJson ;
      /// <summary>
      /// Dropdown name, compared upper-cased, that picks the option routine.
      /// </summary>
      private string AV33DDOName ;
      /// <summary>
      /// Search text that replaces one column's "like" filter.
      /// </summary>
      private string AV34SearchTxt ;
      private string AV35SearchTxtTo ;
      /// <summary>
      /// Full-text filter from the grid state, passed to every cursor as a "%" pattern.
      /// </summary>
      private string AV39FilterFullText ;
      private string AV14TFAtualizacaoSituacao_SelsJson ;
      private string AV16TFAtualizacaoEtapa_SelsJson ;
      /// <summary>
      /// Saved column filters parsed in S111. The active option routine overwrites its own column's
      /// pair with the search text and an empty selection.
      /// </summary>
      private string AV18TFAtualizacaoMensagemErro ;
      private string AV19TFAtualizacaoMensagemErro_Sel ;
      private string AV20TFAtualizacaoVersaoCodigo ;
      private string AV21TFAtualizacaoVersaoCodigo_Sel ;
      private string AV22TFAtualizacaoServidorNome ;
      private string AV23TFAtualizacaoServidorNome_Sel ;
      /// <summary>
      /// Parameter copies the cursors read; they mirror the filter fields as they are when a
      /// routine runs.
      /// </summary>
      private string AV47Atualizacaowwds_1_filterfulltext ;
      private string AV54Atualizacaowwds_8_tfatualizacaomensagemerro ;
      private string AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ;
      private string AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ;
      private string AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ;
      private string AV58Atualizacaowwds_12_tfatualizacaoservidornome ;
      private string AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ;
      /// <summary>
      /// "Like" patterns: the matching parameter field, right-trimmed, with "%" appended.
      /// </summary>
      private string lV47Atualizacaowwds_1_filterfulltext ;
      private string lV54Atualizacaowwds_8_tfatualizacaomensagemerro ;
      private string lV56Atualizacaowwds_10_tfatualizacaoversaocodigo ;
      private string lV58Atualizacaowwds_12_tfatualizacaoservidornome ;
      /// <summary>
      /// The current row's text fields, copied from the buffers; the run key for S121 and each
      /// option value are read from these.
      /// </summary>
      private string A12AtualizacaoMensagemErro ;
      private string A37AtualizacaoVersaoCodigo ;
      private string A48AtualizacaoServidorNome ;
      private string AV25Option ;
      private IGxSession AV30Session ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors 0 to 2 and fills the buffer arrays; initialize builds a new one each time.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers for cursor 0 (P000N2); the P000N3 and P000N4 groups below serve
      /// cursors 1 and 2.
      /// </summary>
      private long[] P000N2_A21AtualizacaoVersaoId ;
      private long[] P000N2_A22AtualizacaoServidorId ;
      private string[] P000N2_A12AtualizacaoMensagemErro ;
      private string[] P000N2_A48AtualizacaoServidorNome ;
      private DateTime[] P000N2_A32AtualizacaoDataHoraFim ;
      private DateTime[] P000N2_A31AtualizacaoDataHoraInicio ;
      private string[] P000N2_A37AtualizacaoVersaoCodigo ;
      private short[] P000N2_A11AtualizacaoEtapa ;
      private short[] P000N2_A10AtualizacaoSituacao ;
      private long[] P000N2_A15AtualizacaoId ;
      private long[] P000N3_A22AtualizacaoServidorId ;
      private long[] P000N3_A21AtualizacaoVersaoId ;
      private string[] P000N3_A48AtualizacaoServidorNome ;
      private DateTime[] P000N3_A32AtualizacaoDataHoraFim ;
      private DateTime[] P000N3_A31AtualizacaoDataHoraInicio ;
      private string[] P000N3_A37AtualizacaoVersaoCodigo ;
      private string[] P000N3_A12AtualizacaoMensagemErro ;
      private short[] P000N3_A11AtualizacaoEtapa ;
      private short[] P000N3_A10AtualizacaoSituacao ;
      private long[] P000N3_A15AtualizacaoId ;
      private long[] P000N4_A21AtualizacaoVersaoId ;
      private long[] P000N4_A22AtualizacaoServidorId ;
      private DateTime[] P000N4_A32AtualizacaoDataHoraFim ;
      private DateTime[] P000N4_A31AtualizacaoDataHoraInicio ;
      private string[] P000N4_A48AtualizacaoServidorNome ;
      private string[] P000N4_A37AtualizacaoVersaoCodigo ;
      private string[] P000N4_A12AtualizacaoMensagemErro ;
      private short[] P000N4_A11AtualizacaoEtapa ;
      private short[] P000N4_A10AtualizacaoSituacao ;
      private long[] P000N4_A15AtualizacaoId ;
      private string aP3_OptionsJson ;
      private string aP4_OptionsDescJson ;
      /// <summary>
      /// Target of the sixth out argument when executeUdp calls execute; it ends up holding the
      /// same text that executeUdp returns.
      /// </summary>
      private string aP5_OptionIndexesJson ;
      private GxSimpleCollection<short> AV15TFAtualizacaoSituacao_Sels ;
      private GxSimpleCollection<short> AV17TFAtualizacaoEtapa_Sels ;
      private GxSimpleCollection<short> AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ;
      private GxSimpleCollection<short> AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ;
      /// <summary>
      /// Sorted, distinct option values, at most 50.
      /// </summary>
      private GxSimpleCollection<string> AV26Options ;
      private GxSimpleCollection<string> AV27OptionsDesc ;
      /// <summary>
      /// Counts as display text, kept at the same positions as AV26Options.
      /// </summary>
      private GxSimpleCollection<string> AV28OptionIndexes ;
      /// <summary>
      /// Counts as numbers, kept at the same positions as AV26Options, so a later run can add its
      /// count to an existing option.
      /// </summary>
      private GxSimpleCollection<long> AV40OptionCounts ;
      private wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Grid state read in S111 from the session or from loadgridstate.
      /// </summary>
      private wwpbaseobjects.SdtWWPGridState AV31GridState ;
      private wwpbaseobjects.SdtWWPGridState_FilterValue AV32GridStateFilterValue ;
   }

}
