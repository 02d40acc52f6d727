/*
 * Builds the item list and the preselected entry for one of three combos on the
 * AtualizacaoProgramada screen. execute stores its inputs in fields, and initialize creates the
 * one-row buffers and the data store provider. For an existing record, executePrivate then reads
 * the stored foreign key that belongs to the requested combo. Next it streams the matching table
 * through AddItem, which fills the collection and, when an item's key matches, records its text.
 * Because the selected value is known before the list is read, the chosen item is recognised in
 * the same pass, and the finished collection is serialized to JSON before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The items of a combo of the AtualizacaoProgramada screen (ComboName
   /// AtualizacaoProgramadaClienteId: the clients by name; AtualizacaoProgramadaServidorId: the
   /// servers by name; AtualizacaoProgramadaVersaoId: the versions by code) as JSON of {Id, Title};
   /// for a record opened in UPD, DSP or DLT mode, also the key and text of its stored choice.
   /// IsDynamicCall is the combo's own call while the user types; the list is the same for both.
   /// </summary>
   public class atualizacaoprogramadaloaddvcombo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain set to
      /// true makes cleanup close the connections.
      /// </summary>
      public atualizacaoprogramadaloaddvcombo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context and connection; with IsMain false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public atualizacaoprogramadaloaddvcombo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start empty and stay empty when nothing matches. initialize must run before
      /// executePrivate because it creates the buffers and the provider that the cursors read into.
      /// </summary>
      public void execute( string aP0_ComboName ,
                           string aP1_TrnMode ,
                           bool aP2_IsDynamicCall ,
                           long aP3_AtualizacaoProgramadaId ,
                           out string aP4_SelectedValue ,
                           out string aP5_SelectedText ,
                           out string aP6_Combo_DataJson )
      {
         this.AV8ComboName = aP0_ComboName;
         this.AV9TrnMode = aP1_TrnMode;
         this.AV10IsDynamicCall = aP2_IsDynamicCall;
         this.AV11AtualizacaoProgramadaId = aP3_AtualizacaoProgramadaId;
         this.AV12SelectedValue = "" ;
         this.AV13SelectedText = "" ;
         this.AV14Combo_DataJson = "" ;
         initialize();
         executePrivate();
         aP4_SelectedValue=this.AV12SelectedValue;
         aP5_SelectedText=this.AV13SelectedText;
         aP6_Combo_DataJson=this.AV14Combo_DataJson;
      }

      void executePrivate( )
      {
         // Only a record that already exists has stored choices; in any other mode, SelectedValue
         // stays empty and no item is marked.
         if ( ( StringUtil.StrCmp(AV9TrnMode, "UPD") == 0 ) || ( StringUtil.StrCmp(AV9TrnMode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV9TrnMode, "DLT") == 0 ) )
         {
            /* Using cursor P00C02 */
            pr_default.execute(0, new Object[] {AV11AtualizacaoProgramadaId});
            // Status 101 signals that no row was found, as in the loops below, so an id with no
            // record also leaves SelectedValue empty.
            if ( (pr_default.getStatus(0) != 101) )
            {
               // Any combo name other than the client one or the server one falls through to the
               // version id. For a stored row with client 4, server 9 and version 2, ComboName
               // AtualizacaoProgramadaServidorId selects 9.
               AV15SelectedId = ((StringUtil.StrCmp(AV8ComboName, "AtualizacaoProgramadaClienteId")==0) ? P00C02_A66AtualizacaoProgramadaClienteId[0] : ((StringUtil.StrCmp(AV8ComboName, "AtualizacaoProgramadaServidorId")==0) ? P00C02_A62AtualizacaoProgramadaServidorId[0] : P00C02_A63AtualizacaoProgramadaVersaoId[0]));
               // Formats the key the same way AddItem formats item ids, so 9 becomes "9" and the
               // two can be compared as strings.
               AV12SelectedValue = StringUtil.LTrimStr( (decimal)(AV15SelectedId), 18, 0);
            }
            pr_default.close(0);
         }
         // An unrecognised ComboName runs no query and serializes an empty collection.
         if ( StringUtil.StrCmp(AV8ComboName, "AtualizacaoProgramadaClienteId") == 0 )
         {
            /* Using cursor P00C03 */
            pr_default.execute(1);
            // Rows arrive ordered by name, or by code for versions, from the SQL, and the items
            // keep that order.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AddItem(P00C03_A64ClienteId[0], P00C03_A67ClienteNome[0]);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else if ( StringUtil.StrCmp(AV8ComboName, "AtualizacaoProgramadaServidorId") == 0 )
         {
            /* Using cursor P00C04 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               AddItem(P00C04_A17ServidorId[0], P00C04_A68ServidorNome[0]);
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         else if ( StringUtil.StrCmp(AV8ComboName, "AtualizacaoProgramadaVersaoId") == 0 )
         {
            /* Using cursor P00C05 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               AddItem(P00C05_A19VersaoId[0], P00C05_A8VersaoCodigo[0]);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // Serialized only after the whole list is loaded; cleanup then closes the connections
         // when this procedure runs standalone.
         AV14Combo_DataJson = AV16Combo_Data.ToJSonString(false);
         cleanup();
      }

      /* One item of the list; the stored choice also gives its text. */
      protected void AddItem( long aP0_Id ,
                              string aP1_Title )
      {
         // Each call allocates a new item object, so items added earlier are not overwritten.
         AV17Combo_DataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item(context);
         AV17Combo_DataItem.gxTpr_Id = StringUtil.LTrimStr( (decimal)(aP0_Id), 18, 0);
         AV17Combo_DataItem.gxTpr_Title = aP1_Title;
         AV16Combo_Data.Add(AV17Combo_DataItem, 0);
         // Matches on the formatted id string. When SelectedValue is empty, no formatted long can
         // equal it, and a stored key that is missing from the list leaves SelectedText empty.
         if ( StringUtil.StrCmp(AV17Combo_DataItem.gxTpr_Id, AV12SelectedValue) == 0 )
         {
            AV13SelectedText = aP1_Title;
         }
      }

      /// <summary>
      /// Connections are closed only when this procedure owns the context; ExitApp is called in
      /// both cases.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer is a one-element array that getResults overwrites for each row. The groups
         // given to the provider follow cursor numbers 0 to 3 of the helper below, and their
         // contents follow the column order of each query.
         AV16Combo_Data = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         P00C02_A66AtualizacaoProgramadaClienteId = new long[1] ;
         P00C02_A62AtualizacaoProgramadaServidorId = new long[1] ;
         P00C02_A63AtualizacaoProgramadaVersaoId = new long[1] ;
         P00C03_A64ClienteId = new long[1] ;
         P00C03_A67ClienteNome = new string[] {""} ;
         P00C04_A17ServidorId = new long[1] ;
         P00C04_A68ServidorNome = new string[] {""} ;
         P00C05_A19VersaoId = new long[1] ;
         P00C05_A8VersaoCodigo = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new atualizacaoprogramadaloaddvcombo__default(),
            new Object[][] {
                new Object[] {
               P00C02_A66AtualizacaoProgramadaClienteId, P00C02_A62AtualizacaoProgramadaServidorId, P00C02_A63AtualizacaoProgramadaVersaoId
               }
               , new Object[] {
               P00C03_A64ClienteId, P00C03_A67ClienteNome
               }
               , new Object[] {
               P00C04_A17ServidorId, P00C04_A68ServidorNome
               }
               , new Object[] {
               P00C05_A19VersaoId, P00C05_A8VersaoCodigo
               }
            }
         );
         // Clears any earlier error code before the cursors run.
         context.Gx_err = 0;
      }

      private string AV8ComboName ;
      private string AV9TrnMode ;
      private bool AV10IsDynamicCall ;
      private long AV11AtualizacaoProgramadaId ;
      private string AV12SelectedValue ;
      private string AV13SelectedText ;
      private string AV14Combo_DataJson ;
      /// <summary>
      /// Holds the raw foreign key of the stored record until it is turned into the SelectedValue
      /// string.
      /// </summary>
      private long AV15SelectedId ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV16Combo_Data ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item AV17Combo_DataItem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00C02_A66AtualizacaoProgramadaClienteId ;
      private long[] P00C02_A62AtualizacaoProgramadaServidorId ;
      private long[] P00C02_A63AtualizacaoProgramadaVersaoId ;
      private long[] P00C03_A64ClienteId ;
      private string[] P00C03_A67ClienteNome ;
      private long[] P00C04_A17ServidorId ;
      private string[] P00C04_A68ServidorNome ;
      private long[] P00C05_A19VersaoId ;
      private string[] P00C05_A8VersaoCodigo ;
   }

   /// <summary>
   /// Holds the four read-only statements of this procedure; cursor n here is the n passed to
   /// pr_default.execute and the position of its buffer group in initialize.
   /// </summary>
   public class atualizacaoprogramadaloaddvcombo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static: built on the first getCursors call and shared by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C02;
            prmP00C02 = new Object[] {
            new ParDef("AV11AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            Object[] prmP00C03;
            prmP00C03 = new Object[] {
            };
            Object[] prmP00C04;
            prmP00C04 = new Object[] {
            };
            Object[] prmP00C05;
            prmP00C05 = new Object[] {
            };
            // P00C02 reads only the three foreign keys of one record; P00C03 to P00C05 read every
            // client, server and version with no filter, sorted by the text that is displayed.
            def= new CursorDef[] {
                new CursorDef("P00C02", "SELECT AtualizacaoProgramadaClienteId, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId FROM public.AtualizacaoProgramada WHERE AtualizacaoProgramadaId = :AV11AtualizacaoProgramadaId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C02,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C03", "SELECT ClienteId, ClienteNome FROM public.Cliente ORDER BY ClienteNome ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C03,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C04", "SELECT ServidorId, ServidorNome FROM public.Servidor ORDER BY ServidorNome ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C04,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00C05", "SELECT VersaoId, VersaoCodigo FROM public.Versao ORDER BY VersaoCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C05,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case 0 fills the three foreign keys in the order client, server, version, and cases 1
         // to 3 share one layout of key then text. Column ordinals start at 1, so buf[n] takes
         // column n+1.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 1 :
               case 2 :
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
