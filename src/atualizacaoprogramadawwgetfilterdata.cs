/*
 * Builds the option lists for one filter dropdown of the AtualizacaoProgramada grid: given a
 * dropdown name and the typed text, it returns JSON arrays of distinct column values and of their
 * row counts. A call goes through execute or executeUdp to initialize, which allocates all state
 * and gives one-row buffers to three cursors, and then to executePrivate, which restores the saved
 * grid filters through S111 and runs S121, S131 or S141, chosen by the dropdown name. Each of
 * those routines copies every active filter into its own snapshot and puts the typed text in place
 * of its own column's filter. It then opens its cursor, groups consecutive rows by an id, and
 * inserts each group's name into a sorted list capped at 50 entries. All state passes between
 * these steps through instance fields, so initialize must run before executePrivate, and cleanup
 * closes connections only for a top-level instance.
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
   /// A procedure object that serves one request per instance: inputs, restored filters, cursor
   /// buffers and results all live in fields that the methods below read and write in a fixed
   /// order.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs")]
   public class atualizacaoprogramadawwgetfilterdata : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public atualizacaoprogramadawwgetfilterdata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context and leaves IsMain false, so cleanup leaves
      /// the caller's connections open for the caller to close.
      /// </summary>
      public atualizacaoprogramadawwgetfilterdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Inputs are copied into fields before initialize, which clears only the output fields and
      /// leaves these inputs in place. executePrivate then fills the outputs, and only after that
      /// are they copied to the out parameters. Skipping initialize would leave the collections,
      /// session and cursor provider unset when executePrivate runs.
      /// </summary>
      public void execute( string aP0_DDOName ,
                           string aP1_SearchTxt ,
                           string aP2_SearchTxtTo ,
                           out string aP3_OptionsJson ,
                           out string aP4_OptionsDescJson ,
                           out string aP5_OptionIndexesJson )
      {
         this.AV32DDOName = aP0_DDOName;
         this.AV33SearchTxt = aP1_SearchTxt;
         this.AV34SearchTxtTo = aP2_SearchTxtTo;
         this.AV35OptionsJson = "" ;
         this.AV36OptionsDescJson = "" ;
         this.AV37OptionIndexesJson = "" ;
         initialize();
         executePrivate();
         aP3_OptionsJson=this.AV35OptionsJson;
         aP4_OptionsDescJson=this.AV36OptionsDescJson;
         aP5_OptionIndexesJson=this.AV37OptionIndexesJson;
      }

      /// <summary>
      /// Runs exactly like execute, but the option-count JSON is returned as the result. The field
      /// aP5_OptionIndexesJson, which has the same name as the out parameter, only receives that
      /// out value here.
      /// </summary>
      public string executeUdp( string aP0_DDOName ,
                                string aP1_SearchTxt ,
                                string aP2_SearchTxtTo ,
                                out string aP3_OptionsJson ,
                                out string aP4_OptionsDescJson )
      {
         execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
         return AV37OptionIndexesJson ;
      }

      /// <summary>
      /// Runs the work on a new instance through Submit, with executePrivateCatch as the callback.
      /// The inputs are copied into that instance and its outputs are cleared first, the same way
      /// execute does for itself.
      /// </summary>
      public void executeSubmit( string aP0_DDOName ,
                                 string aP1_SearchTxt ,
                                 string aP2_SearchTxtTo ,
                                 out string aP3_OptionsJson ,
                                 out string aP4_OptionsDescJson ,
                                 out string aP5_OptionIndexesJson )
      {
         atualizacaoprogramadawwgetfilterdata objatualizacaoprogramadawwgetfilterdata;
         objatualizacaoprogramadawwgetfilterdata = new atualizacaoprogramadawwgetfilterdata();
         objatualizacaoprogramadawwgetfilterdata.AV32DDOName = aP0_DDOName;
         objatualizacaoprogramadawwgetfilterdata.AV33SearchTxt = aP1_SearchTxt;
         objatualizacaoprogramadawwgetfilterdata.AV34SearchTxtTo = aP2_SearchTxtTo;
         objatualizacaoprogramadawwgetfilterdata.AV35OptionsJson = "" ;
         objatualizacaoprogramadawwgetfilterdata.AV36OptionsDescJson = "" ;
         objatualizacaoprogramadawwgetfilterdata.AV37OptionIndexesJson = "" ;
         // This runs before initialize, so the cursor provider that initialize builds on the new
         // instance's context is created after those submit settings are applied.
         objatualizacaoprogramadawwgetfilterdata.context.SetSubmitInitialConfig(context);
         objatualizacaoprogramadawwgetfilterdata.initialize();
         Submit( executePrivateCatch,objatualizacaoprogramadawwgetfilterdata);
         aP3_OptionsJson=this.AV35OptionsJson;
         aP4_OptionsDescJson=this.AV36OptionsDescJson;
         aP5_OptionIndexesJson=this.AV37OptionIndexesJson;
      }

      /// <summary>
      /// Callback for Submit: stateInfo must be an instance of this class, because the cast would
      /// fail otherwise. Any exception is written to the event log under "Design" and then rethrown
      /// with throw;, which keeps its stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atualizacaoprogramadawwgetfilterdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow: restore the filters, fill the lists for the one dropdown named, then serialize.
      /// If the name matches none of the three branches, every list stays as newly created, and the
      /// JSON is still produced from those collections.
      /// </summary>
      void executePrivate( )
      {
         // Fresh collections are created for every run, so a reused instance does not carry
         // options over from an earlier call.
         AV22Options = new GxSimpleCollection<string>();
         AV24OptionsDesc = new GxSimpleCollection<string>();
         AV25OptionIndexes = new GxSimpleCollection<string>();
         // The WWP context is loaded into AV9WWPContext before the grid state is read.
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         // S111 must run first, because the option routines build their queries from the filter
         // fields it sets.
         S111 ();
         // returnInSub is the shared early-exit flag. Each routine clears it on entry, and if it
         // is set afterwards the run ends through cleanup without writing the output JSON.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The dropdown name is upper-cased before the comparison, so
         // "ddo_atualizacaoprogramadaclientenome" picks the same branch as the upper-case form.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV32DDOName), "DDO_ATUALIZACAOPROGRAMADACLIENTENOME") == 0 )
         {
            /* Execute user subroutine: 'LOADCLIENTENOMEOPTIONS' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV32DDOName), "DDO_ATUALIZACAOPROGRAMADASERVIDORNOME") == 0 )
         {
            /* Execute user subroutine: 'LOADSERVIDORNOMEOPTIONS' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV32DDOName), "DDO_ATUALIZACAOPROGRAMADAVERSAOCODIGO") == 0 )
         {
            /* Execute user subroutine: 'LOADVERSAOCODIGOOPTIONS' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // AV22Options and AV25OptionIndexes were filled at the same positions, so position i in
         // the options JSON and position i in the indexes JSON describe the same value.
         AV35OptionsJson = AV22Options.ToJSonString(false);
         AV36OptionsDescJson = AV24OptionsDesc.ToJSonString(false);
         AV37OptionIndexesJson = AV25OptionIndexes.ToJSonString(false);
         // cleanup is reached on every path out of executePrivate, including each early return
         // above.
         cleanup();
      }

      /// <summary>
      /// Restores the grid's filters. Each known filter name sets its own field; unknown names are
      /// ignored, and if a name appears twice the later entry wins.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty string under the session key counts as "nothing saved", and then loadgridstate
         // is asked for the XML under the same key. Either way, FromXml fills AV29GridState.
         if ( StringUtil.StrCmp(AV27Session.Get("AtualizacaoProgramadaWWGridState"), "") == 0 )
         {
            AV29GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "AtualizacaoProgramadaWWGridState"), null, "", "");
         }
         else
         {
            AV29GridState.FromXml(AV27Session.Get("AtualizacaoProgramadaWWGridState"), null, "", "");
         }
         // The filter collection is 1-based, so the index starts at 1 and runs up to Count
         // inclusive. An empty collection skips the loop and leaves every filter at the value
         // initialize gave it.
         AV41GXV1 = 1;
         while ( AV41GXV1 <= AV29GridState.gxTpr_Filtervalues.Count )
         {
            AV30GridStateFilterValue = AV29GridState.gxTpr_Filtervalues.Item(AV41GXV1);
            // The full-text and the name filters read only Value. Valueto is read only for the id
            // range and the Agendamento range.
            if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
            {
               AV38FilterFullText = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADAID") == 0 )
            {
               // The id range is parsed with "." as the decimal separator; the rounding keeps 18
               // decimals, so the cast to long drops any fraction. Example: "12.7" becomes 12, and a
               // blank value becomes 0.
               AV10TFAtualizacaoProgramadaId = (long)(Math.Round(NumberUtil.Val( AV30GridStateFilterValue.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               AV11TFAtualizacaoProgramadaId_To = (long)(Math.Round(NumberUtil.Val( AV30GridStateFilterValue.gxTpr_Valueto, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADACLIENTENOME") == 0 )
            {
               AV12TFAtualizacaoProgramadaClienteNome = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADACLIENTENOME_SEL") == 0 )
            {
               AV13TFAtualizacaoProgramadaClienteNome_Sel = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADASERVIDORNOME") == 0 )
            {
               AV14TFAtualizacaoProgramadaServidorNome = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADASERVIDORNOME_SEL") == 0 )
            {
               AV15TFAtualizacaoProgramadaServidorNome_Sel = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADAVERSAOCODIGO") == 0 )
            {
               AV16TFAtualizacaoProgramadaVersaoCodigo = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADAVERSAOCODIGO_SEL") == 0 )
            {
               AV17TFAtualizacaoProgramadaVersaoCodigo_Sel = AV30GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFATUALIZACAOPROGRAMADAAGENDAMENTO") == 0 )
            {
               // Both ends of the Agendamento range go through the context's localUtil.CToT. This
               // differs from the id range, which fixes "." as the decimal separator.
               AV18TFAtualizacaoProgramadaAgendamento = context.localUtil.CToT( AV30GridStateFilterValue.gxTpr_Value, 2);
               AV19TFAtualizacaoProgramadaAgendamento_To = context.localUtil.CToT( AV30GridStateFilterValue.gxTpr_Valueto, 2);
            }
            AV41GXV1 = AV41GXV1+1;
         }
      }

      /// <summary>
      /// Fills the options for the ClienteNome dropdown on cursor 0. The typed text replaces the
      /// ClienteNome text filter and the _Sel value is cleared, so the list narrows by what was
      /// typed while every other restored filter still applies.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADCLIENTENOMEOPTIONS' Routine */
         returnInSub = false;
         // This overwrites what S111 restored, so from here on AV12 and AV13 hold the dropdown's
         // search rather than the grid's saved filter.
         AV12TFAtualizacaoProgramadaClienteNome = AV33SearchTxt;
         AV13TFAtualizacaoProgramadaClienteNome_Sel = "";
         // The AV43–AV53 snapshot is what dynParam and the cursor read. It is taken after the two
         // overrides above, so the query sees the typed text.
         AV43Atualizacaoprogramadawwds_1_filterfulltext = AV38FilterFullText;
         AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid = AV10TFAtualizacaoProgramadaId;
         AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to = AV11TFAtualizacaoProgramadaId_To;
         AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = AV12TFAtualizacaoProgramadaClienteNome;
         AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel = AV13TFAtualizacaoProgramadaClienteNome_Sel;
         AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = AV14TFAtualizacaoProgramadaServidorNome;
         AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel = AV15TFAtualizacaoProgramadaServidorNome_Sel;
         AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = AV16TFAtualizacaoProgramadaVersaoCodigo;
         AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel = AV17TFAtualizacaoProgramadaVersaoCodigo_Sel;
         AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento = AV18TFAtualizacaoProgramadaAgendamento;
         AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to = AV19TFAtualizacaoProgramadaAgendamento_To;
         // Cursor 0 receives the snapshot values together with the current-row attribute fields
         // before execute(0) opens it with the same snapshot values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                              AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                              AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                              AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                              AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                              AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                              AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                              AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                              AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                              AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                              AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                              A60AtualizacaoProgramadaId ,
                                              A67AtualizacaoProgramadaClienteNome ,
                                              A68AtualizacaoProgramadaServidorNome ,
                                              A69AtualizacaoProgramadaVersaoCodigo ,
                                              A65AtualizacaoProgramadaAgendamento } ,
                                              new int[]{
                                              4, 4, 8, 8, 4, 8
                                              }
         });
         // Each text filter gets a trailing "%" after RTrim, so a column filter acts as a prefix
         // match in the query. Example: "Acme  " becomes "Acme%". The query puts a leading '%'
         // before the full-text value, which makes it a contains match; it is bound four times
         // because the query compares it against four columns.
         lV43Atualizacaoprogramadawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext), "%", "");
         lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = StringUtil.Concat( StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome), "%", "");
         lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = StringUtil.Concat( StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome), "%", "");
         lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo), "%", "");
         /* Using cursor P002Z2 */
         pr_default.execute(0, new Object[] {lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid, AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to, lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome, AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel, lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome, AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel, lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo, AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel, AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento, AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to});
         // The outer loop repeats until getStatus(0) returns 101. Each pass handles one run of
         // consecutive rows that share a ClienteId.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRK2Z2 = false;
            // The row's columns are copied out of the one-element buffers given to the provider in
            // initialize. Each readNext refills those buffers, so these copies keep the first row
            // of the run.
            A62AtualizacaoProgramadaServidorId = P002Z2_A62AtualizacaoProgramadaServidorId[0];
            A63AtualizacaoProgramadaVersaoId = P002Z2_A63AtualizacaoProgramadaVersaoId[0];
            A66AtualizacaoProgramadaClienteId = P002Z2_A66AtualizacaoProgramadaClienteId[0];
            A65AtualizacaoProgramadaAgendamento = P002Z2_A65AtualizacaoProgramadaAgendamento[0];
            A60AtualizacaoProgramadaId = P002Z2_A60AtualizacaoProgramadaId[0];
            A69AtualizacaoProgramadaVersaoCodigo = P002Z2_A69AtualizacaoProgramadaVersaoCodigo[0];
            A68AtualizacaoProgramadaServidorNome = P002Z2_A68AtualizacaoProgramadaServidorNome[0];
            A67AtualizacaoProgramadaClienteNome = P002Z2_A67AtualizacaoProgramadaClienteNome[0];
            // Counts the rows in this run. The inner loop always runs at least once, because the
            // current row matches the id just copied. It stops at the first row with another
            // ClienteId or at the end. Example: ids 5, 5, 5, 8 give a count of 3 for client 5, and
            // the row with id 8 is left current for the next outer pass. Equal ids that are not
            // next to each other form separate runs.
            AV26count = 0;
            while ( (pr_default.getStatus(0) != 101) && ( P002Z2_A66AtualizacaoProgramadaClienteId[0] == A66AtualizacaoProgramadaClienteId ) )
            {
               BRK2Z2 = false;
               A60AtualizacaoProgramadaId = P002Z2_A60AtualizacaoProgramadaId[0];
               AV26count = AV26count+1;
               BRK2Z2 = true;
               pr_default.readNext(0);
            }
            // A blank or space-only name adds nothing, although the inner loop has already read
            // past its rows. Two different ClienteId runs with the same name each add an entry
            // with their own count.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A67AtualizacaoProgramadaClienteNome))) )
            {
               // Insertion sort by StrCmp: the index moves past every entry that is less than the
               // new name, so the list stays in ascending order and a duplicate goes in before its
               // equal. Example: with Alfa and Delta present, Beta stops at index 2 because Delta
               // is not less than Beta, which gives Alfa, Beta, Delta.
               AV21Option = A67AtualizacaoProgramadaClienteNome;
               AV20InsertIndex = 1;
               while ( ( AV20InsertIndex <= AV22Options.Count ) && ( StringUtil.StrCmp(AV22Options.Item(AV20InsertIndex), AV21Option) < 0 ) )
               {
                  AV20InsertIndex = AV20InsertIndex+1;
               }
               AV22Options.Add(AV21Option, AV20InsertIndex);
               // The run's count goes in at the same 1-based index, which keeps AV25OptionIndexes
               // in line with AV22Options. Trim removes the blanks left by the Z positions of the
               // picture, so a count of 7 becomes "7".
               AV25OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV26count), "Z,ZZZ,ZZZ,ZZ9")), AV20InsertIndex);
            }
            // Stops once the 50th name is added. The check follows each run and each run adds at
            // most one name, so the list never passes 50 entries and the remaining rows are never
            // read.
            if ( AV22Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // Advances only when the inner loop did not. The inner loop sets BRK2Z2 after its own
            // readNext, so the row that ended the run is kept for the next pass, not skipped.
            if ( ! BRK2Z2 )
            {
               BRK2Z2 = true;
               pr_default.readNext(0);
            }
         }
         // The cursor is closed both after the natural end and after the 50-entry break.
         pr_default.close(0);
      }

      /// <summary>
      /// Follows the same steps as S121 for the ServidorNome dropdown on cursor 1: the typed text
      /// replaces the ServidorNome text filter, its _Sel is cleared, and runs are grouped by
      /// ServidorId instead of ClienteId.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADSERVIDORNOMEOPTIONS' Routine */
         returnInSub = false;
         // Only this column's filter pair is overridden, so the restored ClienteNome and
         // VersaoCodigo filters still narrow the server list.
         AV14TFAtualizacaoProgramadaServidorNome = AV33SearchTxt;
         AV15TFAtualizacaoProgramadaServidorNome_Sel = "";
         AV43Atualizacaoprogramadawwds_1_filterfulltext = AV38FilterFullText;
         AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid = AV10TFAtualizacaoProgramadaId;
         AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to = AV11TFAtualizacaoProgramadaId_To;
         AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = AV12TFAtualizacaoProgramadaClienteNome;
         AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel = AV13TFAtualizacaoProgramadaClienteNome_Sel;
         AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = AV14TFAtualizacaoProgramadaServidorNome;
         AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel = AV15TFAtualizacaoProgramadaServidorNome_Sel;
         AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = AV16TFAtualizacaoProgramadaVersaoCodigo;
         AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel = AV17TFAtualizacaoProgramadaVersaoCodigo_Sel;
         AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento = AV18TFAtualizacaoProgramadaAgendamento;
         AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to = AV19TFAtualizacaoProgramadaAgendamento_To;
         // Cursor 1 receives the same value list, in the same order, as cursor 0 in S121.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                              AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                              AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                              AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                              AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                              AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                              AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                              AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                              AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                              AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                              AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                              A60AtualizacaoProgramadaId ,
                                              A67AtualizacaoProgramadaClienteNome ,
                                              A68AtualizacaoProgramadaServidorNome ,
                                              A69AtualizacaoProgramadaVersaoCodigo ,
                                              A65AtualizacaoProgramadaAgendamento } ,
                                              new int[]{
                                              4, 4, 8, 8, 4, 8
                                              }
         });
         lV43Atualizacaoprogramadawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext), "%", "");
         lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = StringUtil.Concat( StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome), "%", "");
         lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = StringUtil.Concat( StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome), "%", "");
         lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo), "%", "");
         /* Using cursor P002Z3 */
         pr_default.execute(1, new Object[] {lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid, AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to, lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome, AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel, lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome, AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel, lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo, AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel, AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento, AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to});
         while ( (pr_default.getStatus(1) != 101) )
         {
            BRK2Z4 = false;
            // For cursor 1 the buffers start with VersaoId and ClienteId, which follows the array
            // order initialize gave the provider for this cursor.
            A63AtualizacaoProgramadaVersaoId = P002Z3_A63AtualizacaoProgramadaVersaoId[0];
            A66AtualizacaoProgramadaClienteId = P002Z3_A66AtualizacaoProgramadaClienteId[0];
            A62AtualizacaoProgramadaServidorId = P002Z3_A62AtualizacaoProgramadaServidorId[0];
            A65AtualizacaoProgramadaAgendamento = P002Z3_A65AtualizacaoProgramadaAgendamento[0];
            A60AtualizacaoProgramadaId = P002Z3_A60AtualizacaoProgramadaId[0];
            A69AtualizacaoProgramadaVersaoCodigo = P002Z3_A69AtualizacaoProgramadaVersaoCodigo[0];
            A68AtualizacaoProgramadaServidorNome = P002Z3_A68AtualizacaoProgramadaServidorNome[0];
            A67AtualizacaoProgramadaClienteNome = P002Z3_A67AtualizacaoProgramadaClienteNome[0];
            AV26count = 0;
            // Runs end when ServidorId changes. Two servers that share a name therefore produce
            // two entries, each with its own count.
            while ( (pr_default.getStatus(1) != 101) && ( P002Z3_A62AtualizacaoProgramadaServidorId[0] == A62AtualizacaoProgramadaServidorId ) )
            {
               BRK2Z4 = false;
               A60AtualizacaoProgramadaId = P002Z3_A60AtualizacaoProgramadaId[0];
               AV26count = AV26count+1;
               BRK2Z4 = true;
               pr_default.readNext(1);
            }
            // Blank server names are skipped, as client names are in S121.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A68AtualizacaoProgramadaServidorNome))) )
            {
               AV21Option = A68AtualizacaoProgramadaServidorNome;
               AV20InsertIndex = 1;
               while ( ( AV20InsertIndex <= AV22Options.Count ) && ( StringUtil.StrCmp(AV22Options.Item(AV20InsertIndex), AV21Option) < 0 ) )
               {
                  AV20InsertIndex = AV20InsertIndex+1;
               }
               AV22Options.Add(AV21Option, AV20InsertIndex);
               // The count is inserted at the same index as the name so that the two lists stay in
               // line.
               AV25OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV26count), "Z,ZZZ,ZZZ,ZZ9")), AV20InsertIndex);
            }
            // The same 50-entry cap as in S121 applies here.
            if ( AV22Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // Advances only when the inner loop did not, which keeps the row that ended the run.
            if ( ! BRK2Z4 )
            {
               BRK2Z4 = true;
               pr_default.readNext(1);
            }
         }
         // The cursor is closed on both the normal end and the break.
         pr_default.close(1);
      }

      /// <summary>
      /// Follows the same steps for the VersaoCodigo dropdown on cursor 2: the typed text replaces
      /// the VersaoCodigo text filter and its _Sel is cleared, while the client and server filters
      /// still apply.
      /// </summary>
      protected void S141( )
      {
         /* 'LOADVERSAOCODIGOOPTIONS' Routine */
         returnInSub = false;
         // The restored VersaoCodigo filter values are replaced before the snapshot below is
         // taken.
         AV16TFAtualizacaoProgramadaVersaoCodigo = AV33SearchTxt;
         AV17TFAtualizacaoProgramadaVersaoCodigo_Sel = "";
         AV43Atualizacaoprogramadawwds_1_filterfulltext = AV38FilterFullText;
         AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid = AV10TFAtualizacaoProgramadaId;
         AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to = AV11TFAtualizacaoProgramadaId_To;
         AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = AV12TFAtualizacaoProgramadaClienteNome;
         AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel = AV13TFAtualizacaoProgramadaClienteNome_Sel;
         AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = AV14TFAtualizacaoProgramadaServidorNome;
         AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel = AV15TFAtualizacaoProgramadaServidorNome_Sel;
         AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = AV16TFAtualizacaoProgramadaVersaoCodigo;
         AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel = AV17TFAtualizacaoProgramadaVersaoCodigo_Sel;
         AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento = AV18TFAtualizacaoProgramadaAgendamento;
         AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to = AV19TFAtualizacaoProgramadaAgendamento_To;
         // Cursor 2 receives the same value list as the other two cursors.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                              AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                              AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                              AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                              AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                              AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                              AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                              AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                              AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                              AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                              AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                              A60AtualizacaoProgramadaId ,
                                              A67AtualizacaoProgramadaClienteNome ,
                                              A68AtualizacaoProgramadaServidorNome ,
                                              A69AtualizacaoProgramadaVersaoCodigo ,
                                              A65AtualizacaoProgramadaAgendamento } ,
                                              new int[]{
                                              4, 4, 8, 8, 4, 8
                                              }
         });
         lV43Atualizacaoprogramadawwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext), "%", "");
         lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = StringUtil.Concat( StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome), "%", "");
         lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = StringUtil.Concat( StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome), "%", "");
         lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = StringUtil.Concat( StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo), "%", "");
         /* Using cursor P002Z4 */
         pr_default.execute(2, new Object[] {lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, lV43Atualizacaoprogramadawwds_1_filterfulltext, AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid, AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to, lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome, AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel, lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome, AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel, lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo, AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel, AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento, AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to});
         while ( (pr_default.getStatus(2) != 101) )
         {
            BRK2Z6 = false;
            // For cursor 2 the buffers list ServidorId and ClienteId before VersaoId, matching the
            // third array group in initialize.
            A62AtualizacaoProgramadaServidorId = P002Z4_A62AtualizacaoProgramadaServidorId[0];
            A66AtualizacaoProgramadaClienteId = P002Z4_A66AtualizacaoProgramadaClienteId[0];
            A63AtualizacaoProgramadaVersaoId = P002Z4_A63AtualizacaoProgramadaVersaoId[0];
            A65AtualizacaoProgramadaAgendamento = P002Z4_A65AtualizacaoProgramadaAgendamento[0];
            A60AtualizacaoProgramadaId = P002Z4_A60AtualizacaoProgramadaId[0];
            A69AtualizacaoProgramadaVersaoCodigo = P002Z4_A69AtualizacaoProgramadaVersaoCodigo[0];
            A68AtualizacaoProgramadaServidorNome = P002Z4_A68AtualizacaoProgramadaServidorNome[0];
            A67AtualizacaoProgramadaClienteNome = P002Z4_A67AtualizacaoProgramadaClienteNome[0];
            AV26count = 0;
            // Runs end when VersaoId changes. Example: ids 3, 3, 4 give a count of 2 for version
            // 3, and the row with id 4 is left current.
            while ( (pr_default.getStatus(2) != 101) && ( P002Z4_A63AtualizacaoProgramadaVersaoId[0] == A63AtualizacaoProgramadaVersaoId ) )
            {
               BRK2Z6 = false;
               A60AtualizacaoProgramadaId = P002Z4_A60AtualizacaoProgramadaId[0];
               AV26count = AV26count+1;
               BRK2Z6 = true;
               pr_default.readNext(2);
            }
            // Blank version codes are skipped, but their rows have already been counted and read
            // past.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A69AtualizacaoProgramadaVersaoCodigo))) )
            {
               AV21Option = A69AtualizacaoProgramadaVersaoCodigo;
               AV20InsertIndex = 1;
               while ( ( AV20InsertIndex <= AV22Options.Count ) && ( StringUtil.StrCmp(AV22Options.Item(AV20InsertIndex), AV21Option) < 0 ) )
               {
                  AV20InsertIndex = AV20InsertIndex+1;
               }
               // The same insertion sort as above keeps the codes in ascending StrCmp order.
               AV22Options.Add(AV21Option, AV20InsertIndex);
               AV25OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV26count), "Z,ZZZ,ZZZ,ZZ9")), AV20InsertIndex);
            }
            // The same 50-entry cap applies here.
            if ( AV22Options.Count == 50 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            // Advances only when the inner loop did not.
            if ( ! BRK2Z6 )
            {
               BRK2Z6 = true;
               pr_default.readNext(2);
            }
         }
         // The cursor is closed on both the normal end and the break.
         pr_default.close(2);
      }

      /// <summary>
      /// Runs on every exit from executePrivate. Connections are closed only when IsMain is set,
      /// which only the parameterless constructor does. ExitApp is called in either case.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the outputs, the filters and the snapshot fields to empty text or
      /// DateTime.MinValue, and builds the cursor provider. It must run before executePrivate,
      /// because the session, the grid state objects, the row buffers and pr_default are all
      /// created here.
      /// </summary>
      public override void initialize( )
      {
         AV35OptionsJson = "";
         AV36OptionsDescJson = "";
         AV37OptionIndexesJson = "";
         AV22Options = new GxSimpleCollection<string>();
         AV24OptionsDesc = new GxSimpleCollection<string>();
         AV25OptionIndexes = new GxSimpleCollection<string>();
         AV9WWPContext = new wwpbaseobjects.SdtWWPContext(context);
         // The session comes from the context, so S111 reads the grid state saved in that same
         // session.
         AV27Session = context.GetSession();
         AV29GridState = new wwpbaseobjects.SdtWWPGridState(context);
         AV30GridStateFilterValue = new wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         AV38FilterFullText = "";
         AV12TFAtualizacaoProgramadaClienteNome = "";
         AV13TFAtualizacaoProgramadaClienteNome_Sel = "";
         AV14TFAtualizacaoProgramadaServidorNome = "";
         AV15TFAtualizacaoProgramadaServidorNome_Sel = "";
         AV16TFAtualizacaoProgramadaVersaoCodigo = "";
         AV17TFAtualizacaoProgramadaVersaoCodigo_Sel = "";
         // DateTime.MinValue stands as the unset Agendamento bound until S111 parses a value from
         // the grid state.
         AV18TFAtualizacaoProgramadaAgendamento = DateTime.MinValue;
         AV19TFAtualizacaoProgramadaAgendamento_To = DateTime.MinValue;
         AV43Atualizacaoprogramadawwds_1_filterfulltext = "";
         AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = "";
         AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel = "";
         AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = "";
         AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel = "";
         AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = "";
         AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel = "";
         AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento = DateTime.MinValue;
         AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to = DateTime.MinValue;
         scmdbuf = "";
         lV43Atualizacaoprogramadawwds_1_filterfulltext = "";
         lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome = "";
         lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome = "";
         lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo = "";
         A67AtualizacaoProgramadaClienteNome = "";
         A68AtualizacaoProgramadaServidorNome = "";
         A69AtualizacaoProgramadaVersaoCodigo = "";
         A65AtualizacaoProgramadaAgendamento = DateTime.MinValue;
         // Each buffer is a one-element array. The provider places the current row's column value
         // in slot 0, and the option routines read it from there.
         P002Z2_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P002Z2_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P002Z2_A66AtualizacaoProgramadaClienteId = new long[1] ;
         P002Z2_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         P002Z2_A60AtualizacaoProgramadaId = new long[1] ;
         P002Z2_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         P002Z2_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         P002Z2_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         AV21Option = "";
         P002Z3_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P002Z3_A66AtualizacaoProgramadaClienteId = new long[1] ;
         P002Z3_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P002Z3_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         P002Z3_A60AtualizacaoProgramadaId = new long[1] ;
         P002Z3_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         P002Z3_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         P002Z3_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         P002Z4_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P002Z4_A66AtualizacaoProgramadaClienteId = new long[1] ;
         P002Z4_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P002Z4_A65AtualizacaoProgramadaAgendamento = new DateTime[] {DateTime.MinValue} ;
         P002Z4_A60AtualizacaoProgramadaId = new long[1] ;
         P002Z4_A69AtualizacaoProgramadaVersaoCodigo = new string[] {""} ;
         P002Z4_A68AtualizacaoProgramadaServidorNome = new string[] {""} ;
         P002Z4_A67AtualizacaoProgramadaClienteNome = new string[] {""} ;
         // The provider's three cursors are numbered 0, 1 and 2, in the order of the groups below,
         // and S121, S131 and S141 use them in that order. Within each group the array order must
         // match the column order of that cursor. The groups list the three id columns in
         // different orders, so one group cannot be reused for another cursor.
         pr_default = new DataStoreProvider(context, new atualizacaoprogramadawwgetfilterdata__default(),
            new Object[][] {
                new Object[] {
               P002Z2_A62AtualizacaoProgramadaServidorId, P002Z2_A63AtualizacaoProgramadaVersaoId, P002Z2_A66AtualizacaoProgramadaClienteId, P002Z2_A65AtualizacaoProgramadaAgendamento, P002Z2_A60AtualizacaoProgramadaId, P002Z2_A69AtualizacaoProgramadaVersaoCodigo, P002Z2_A68AtualizacaoProgramadaServidorNome, P002Z2_A67AtualizacaoProgramadaClienteNome
               }
               , new Object[] {
               P002Z3_A63AtualizacaoProgramadaVersaoId, P002Z3_A66AtualizacaoProgramadaClienteId, P002Z3_A62AtualizacaoProgramadaServidorId, P002Z3_A65AtualizacaoProgramadaAgendamento, P002Z3_A60AtualizacaoProgramadaId, P002Z3_A69AtualizacaoProgramadaVersaoCodigo, P002Z3_A68AtualizacaoProgramadaServidorNome, P002Z3_A67AtualizacaoProgramadaClienteNome
               }
               , new Object[] {
               P002Z4_A62AtualizacaoProgramadaServidorId, P002Z4_A66AtualizacaoProgramadaClienteId, P002Z4_A63AtualizacaoProgramadaVersaoId, P002Z4_A65AtualizacaoProgramadaAgendamento, P002Z4_A60AtualizacaoProgramadaId, P002Z4_A69AtualizacaoProgramadaVersaoCodigo, P002Z4_A68AtualizacaoProgramadaServidorNome, P002Z4_A67AtualizacaoProgramadaClienteNome
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based index over the grid state's filter values, used only in S111.
      /// </summary>
      private int AV41GXV1 ;
      /// <summary>
      /// 1-based insertion position, reused by all three option routines.
      /// </summary>
      private int AV20InsertIndex ;
      /// <summary>
      /// Bounds of the id range restored from the grid state. A missing or blank value leaves 0.
      /// </summary>
      private long AV10TFAtualizacaoProgramadaId ;
      private long AV11TFAtualizacaoProgramadaId_To ;
      /// <summary>
      /// Snapshot copies that are bound to the cursors. The AV43–AV53 group is refilled at the
      /// start of each option routine.
      /// </summary>
      private long AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ;
      private long AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ;
      private long A60AtualizacaoProgramadaId ;
      private long A62AtualizacaoProgramadaServidorId ;
      private long A63AtualizacaoProgramadaVersaoId ;
      private long A66AtualizacaoProgramadaClienteId ;
      /// <summary>
      /// Number of rows in the current run. It is reset to 0 at the start of each run.
      /// </summary>
      private long AV26count ;
      private string scmdbuf ;
      private DateTime AV18TFAtualizacaoProgramadaAgendamento ;
      private DateTime AV19TFAtualizacaoProgramadaAgendamento_To ;
      private DateTime AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ;
      private DateTime AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ;
      private DateTime A65AtualizacaoProgramadaAgendamento ;
      /// <summary>
      /// Early-exit flag that executePrivate checks after each routine.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Per-cursor flag that tells the outer loop whether the inner loop has already advanced past
      /// the run. BRK2Z2, BRK2Z4 and BRK2Z6 belong to cursors 0, 1 and 2.
      /// </summary>
      private bool BRK2Z2 ;
      private bool BRK2Z4 ;
      private bool BRK2Z6 ;
      /// <summary>
      /// Result JSON strings, copied to the out parameters at the end of execute.
      /// </summary>
      private string AV35OptionsJson ;
      private string AV36OptionsDescJson ;
      private string AV37OptionIndexesJson ;
      /// <summary>
      /// Dropdown name and typed search text supplied by the caller.
      /// </summary>
      private string AV32DDOName ;
      private string AV33SearchTxt ;
      private string AV34SearchTxtTo ;
      /// <summary>
      /// Full-text filter restored by S111 and copied into each snapshot.
      /// </summary>
      private string AV38FilterFullText ;
      private string AV12TFAtualizacaoProgramadaClienteNome ;
      private string AV13TFAtualizacaoProgramadaClienteNome_Sel ;
      private string AV14TFAtualizacaoProgramadaServidorNome ;
      private string AV15TFAtualizacaoProgramadaServidorNome_Sel ;
      private string AV16TFAtualizacaoProgramadaVersaoCodigo ;
      private string AV17TFAtualizacaoProgramadaVersaoCodigo_Sel ;
      private string AV43Atualizacaoprogramadawwds_1_filterfulltext ;
      private string AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ;
      private string AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ;
      private string AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ;
      private string AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ;
      private string AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ;
      private string AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ;
      /// <summary>
      /// Text filters with "%" appended. These, not the raw snapshot values, are passed to execute
      /// on the cursors.
      /// </summary>
      private string lV43Atualizacaoprogramadawwds_1_filterfulltext ;
      private string lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ;
      private string lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ;
      private string lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ;
      /// <summary>
      /// Current-row copies taken from the buffers. The name and code fields become the option
      /// entries.
      /// </summary>
      private string A67AtualizacaoProgramadaClienteNome ;
      private string A68AtualizacaoProgramadaServidorNome ;
      private string A69AtualizacaoProgramadaVersaoCodigo ;
      private string AV21Option ;
      /// <summary>
      /// Session that may hold the saved grid state under the grid's key.
      /// </summary>
      private IGxSession AV27Session ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize and shared by all three routines.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, read by S121.
      /// </summary>
      private long[] P002Z2_A62AtualizacaoProgramadaServidorId ;
      private long[] P002Z2_A63AtualizacaoProgramadaVersaoId ;
      private long[] P002Z2_A66AtualizacaoProgramadaClienteId ;
      private DateTime[] P002Z2_A65AtualizacaoProgramadaAgendamento ;
      private long[] P002Z2_A60AtualizacaoProgramadaId ;
      private string[] P002Z2_A69AtualizacaoProgramadaVersaoCodigo ;
      private string[] P002Z2_A68AtualizacaoProgramadaServidorNome ;
      private string[] P002Z2_A67AtualizacaoProgramadaClienteNome ;
      /// <summary>
      /// Row buffers for cursor 1, read by S131.
      /// </summary>
      private long[] P002Z3_A63AtualizacaoProgramadaVersaoId ;
      private long[] P002Z3_A66AtualizacaoProgramadaClienteId ;
      private long[] P002Z3_A62AtualizacaoProgramadaServidorId ;
      private DateTime[] P002Z3_A65AtualizacaoProgramadaAgendamento ;
      private long[] P002Z3_A60AtualizacaoProgramadaId ;
      private string[] P002Z3_A69AtualizacaoProgramadaVersaoCodigo ;
      private string[] P002Z3_A68AtualizacaoProgramadaServidorNome ;
      private string[] P002Z3_A67AtualizacaoProgramadaClienteNome ;
      /// <summary>
      /// Row buffers for cursor 2, read by S141.
      /// </summary>
      private long[] P002Z4_A62AtualizacaoProgramadaServidorId ;
      private long[] P002Z4_A66AtualizacaoProgramadaClienteId ;
      private long[] P002Z4_A63AtualizacaoProgramadaVersaoId ;
      private DateTime[] P002Z4_A65AtualizacaoProgramadaAgendamento ;
      private long[] P002Z4_A60AtualizacaoProgramadaId ;
      private string[] P002Z4_A69AtualizacaoProgramadaVersaoCodigo ;
      private string[] P002Z4_A68AtualizacaoProgramadaServidorNome ;
      private string[] P002Z4_A67AtualizacaoProgramadaClienteNome ;
      /// <summary>
      /// Fields named like the out parameters. executeUdp passes aP5_OptionIndexesJson as its out
      /// target.
      /// </summary>
      private string aP3_OptionsJson ;
      private string aP4_OptionsDescJson ;
      private string aP5_OptionIndexesJson ;
      /// <summary>
      /// Sorted option names, kept in step with AV25OptionIndexes.
      /// </summary>
      private GxSimpleCollection<string> AV22Options ;
      private GxSimpleCollection<string> AV24OptionsDesc ;
      /// <summary>
      /// Row counts as formatted text, one for each option at the same position.
      /// </summary>
      private GxSimpleCollection<string> AV25OptionIndexes ;
      private wwpbaseobjects.SdtWWPContext AV9WWPContext ;
      /// <summary>
      /// Grid state parsed from XML in S111, with its filter values read one at a time into
      /// AV30GridStateFilterValue.
      /// </summary>
      private wwpbaseobjects.SdtWWPGridState AV29GridState ;
      private wwpbaseobjects.SdtWWPGridState_FilterValue AV30GridStateFilterValue ;
   }

}
