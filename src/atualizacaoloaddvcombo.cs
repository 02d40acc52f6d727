/*
 * Builds the option list for one of two dropdowns and, for an existing record, finds which option
 * that record holds. execute copies its arguments into fields. initialize then creates the item
 * collection and binds the three cursors of atualizacaoloaddvcombo__default to one-element buffer
 * arrays. executePrivate first reads the record's stored keys, then walks the requested list
 * through AddItem, which compares each item's id text with the stored key to fill the selected
 * text. The collection is serialized to JSON at the end, and cleanup closes connections only when
 * this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The items of a combo of the Atualizacao screen (ComboName AtualizacaoVersaoId: the versions
   /// by code; AtualizacaoServidorId: the servers by name) as JSON of {Id, Title}; for a record
   /// opened in UPD, DSP or DLT mode, also the key and text of its stored choice. IsDynamicCall is
   /// the combo's own call while the user types; the list is the same for both calls.
   /// </summary>
   public class atualizacaoloaddvcombo : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context and data stores, so IsMain is true and
      /// cleanup closes the connections opened here.
      /// </summary>
      public atualizacaoloaddvcombo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Called from another program: it reuses the caller's context, and IsMain stays false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public atualizacaoloaddvcombo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All three outputs start as empty strings. A combo name matching neither list gives an
      /// empty collection and no selection.
      /// </summary>
      public void execute( string aP0_ComboName ,
                           string aP1_TrnMode ,
                           bool aP2_IsDynamicCall ,
                           long aP3_AtualizacaoId ,
                           out string aP4_SelectedValue ,
                           out string aP5_SelectedText ,
                           out string aP6_Combo_DataJson )
      {
         this.AV8ComboName = aP0_ComboName;
         this.AV9TrnMode = aP1_TrnMode;
         this.AV10IsDynamicCall = aP2_IsDynamicCall;
         this.AV11AtualizacaoId = aP3_AtualizacaoId;
         this.AV12SelectedValue = "" ;
         this.AV13SelectedText = "" ;
         this.AV14Combo_DataJson = "" ;
         // initialize must run before executePrivate: it creates AV16Combo_Data and the buffer
         // arrays that the cursors fill.
         initialize();
         executePrivate();
         aP4_SelectedValue=this.AV12SelectedValue;
         aP5_SelectedText=this.AV13SelectedText;
         aP6_Combo_DataJson=this.AV14Combo_DataJson;
      }

      void executePrivate( )
      {
         // Only these modes work on a stored record. In INS mode AV12SelectedValue stays "", so
         // AddItem never sets a selected text.
         if ( ( StringUtil.StrCmp(AV9TrnMode, "UPD") == 0 ) || ( StringUtil.StrCmp(AV9TrnMode, "DSP") == 0 ) || ( StringUtil.StrCmp(AV9TrnMode, "DLT") == 0 ) )
         {
            /* Using cursor P00B02 */
            pr_default.execute(0, new Object[] {AV11AtualizacaoId});
            // Status 101 means no row has this id; the selected value then stays "".
            if ( (pr_default.getStatus(0) != 101) )
            {
               // A name other than AtualizacaoVersaoId takes the server key here. The lists below
               // are loaded only for the two known names.
               AV15SelectedId = ((StringUtil.StrCmp(AV8ComboName, "AtualizacaoVersaoId")==0) ? P00B02_A21AtualizacaoVersaoId[0] : P00B02_A22AtualizacaoServidorId[0]);
               // Formats the key as plain digits, with up to 18 digits and no decimals (42 becomes
               // "42"). This is the same format AddItem gives each item id, so the two strings can
               // be compared.
               AV12SelectedValue = StringUtil.LTrimStr( (decimal)(AV15SelectedId), 18, 0);
            }
            pr_default.close(0);
         }
         // The stored key must be known before a list is walked, because AddItem matches against
         // AV12SelectedValue while adding items. Versions come ordered by code and servers by
         // name, as the SQL sorts them.
         if ( StringUtil.StrCmp(AV8ComboName, "AtualizacaoVersaoId") == 0 )
         {
            /* Using cursor P00B03 */
            pr_default.execute(1);
            // Each readNext refills element [0] of the buffer arrays; the loop stops when status
            // 101 marks the end of the rows.
            while ( (pr_default.getStatus(1) != 101) )
            {
               AddItem(P00B03_A19VersaoId[0], P00B03_A8VersaoCodigo[0]);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else if ( StringUtil.StrCmp(AV8ComboName, "AtualizacaoServidorId") == 0 )
         {
            /* Using cursor P00B04 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               AddItem(P00B04_A17ServidorId[0], P00B04_A48ServidorNome[0]);
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Serializes every item added above, in read order.
         AV14Combo_DataJson = AV16Combo_Data.ToJSonString(false);
         cleanup();
      }

      /* One item of the list; the stored choice also gives its text. */
      protected void AddItem( long aP0_Id ,
                              string aP1_Title )
      {
         // A fresh item object for each call, so each entry added to the collection is a separate
         // object.
         AV17Combo_DataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item(context);
         AV17Combo_DataItem.gxTpr_Id = StringUtil.LTrimStr( (decimal)(aP0_Id), 18, 0);
         AV17Combo_DataItem.gxTpr_Title = aP1_Title;
         AV16Combo_Data.Add(AV17Combo_DataItem, 0);
         // The match is done on the id text. An item with id 7 gets "7"; if the stored key was 7,
         // its title becomes the selected text. If no listed item matches, the text stays "".
         if ( StringUtil.StrCmp(AV17Combo_DataItem.gxTpr_Id, AV12SelectedValue) == 0 )
         {
            AV13SelectedText = aP1_Title;
         }
      }

      public override void cleanup( )
      {
         // Only the instance that created the context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The collection's item name "Item" is given here, before any AddItem call.
         AV16Combo_Data = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item>( context, "Item", "");
         // Each array has one element: getResults writes the current row into index [0]. The
         // groups below follow cursor order 0, 1, 2.
         P00B02_A21AtualizacaoVersaoId = new long[1] ;
         P00B02_A22AtualizacaoServidorId = new long[1] ;
         P00B03_A19VersaoId = new long[1] ;
         P00B03_A8VersaoCodigo = new string[] {""} ;
         P00B04_A17ServidorId = new long[1] ;
         P00B04_A48ServidorNome = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new atualizacaoloaddvcombo__default(),
            new Object[][] {
                new Object[] {
               P00B02_A21AtualizacaoVersaoId, P00B02_A22AtualizacaoServidorId
               }
               , new Object[] {
               P00B03_A19VersaoId, P00B03_A8VersaoCodigo
               }
               , new Object[] {
               P00B04_A17ServidorId, P00B04_A48ServidorNome
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ComboName ;
      private string AV9TrnMode ;
      private bool AV10IsDynamicCall ;
      private long AV11AtualizacaoId ;
      private string AV12SelectedValue ;
      private string AV13SelectedText ;
      private string AV14Combo_DataJson ;
      private long AV15SelectedId ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV16Combo_Data ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item AV17Combo_DataItem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00B02_A21AtualizacaoVersaoId ;
      private long[] P00B02_A22AtualizacaoServidorId ;
      private long[] P00B03_A19VersaoId ;
      private string[] P00B03_A8VersaoCodigo ;
      private long[] P00B04_A17ServidorId ;
      private string[] P00B04_A48ServidorNome ;
   }

   /// <summary>
   /// Holds the three SQL statements and copies the columns of each fetched row into the buffers
   /// that initialize supplied.
   /// </summary>
   public class atualizacaoloaddvcombo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so every instance shares the definitions; they are built on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the array only once; later calls reuse the definitions already built.
         if ( def == null )
         {
            Object[] prmP00B02;
            prmP00B02 = new Object[] {
            new ParDef("AV11AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmP00B03;
            prmP00B03 = new Object[] {
            };
            Object[] prmP00B04;
            prmP00B04 = new Object[] {
            };
            // P00B02 takes the record id as its one Int64 parameter; the two list queries take
            // none.
            def= new CursorDef[] {
                new CursorDef("P00B02", "SELECT AtualizacaoVersaoId, AtualizacaoServidorId FROM public.Atualizacao WHERE AtualizacaoId = :AV11AtualizacaoId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B02,1, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00B03", "SELECT VersaoId, VersaoCodigo FROM public.Versao ORDER BY VersaoCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B03,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00B04", "SELECT ServidorId, ServidorNome FROM public.Servidor ORDER BY ServidorNome ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B04,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// buf is the object array given for this cursor in initialize. Column 1 goes to buf[0] and
      /// column 2 to buf[1], each at index [0].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
               // Both list cursors have the same shape, a long id and a varchar text, so they
               // share one branch.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
