/*
 * Turns the saved filters of one user key into the option list of a filters dropdown. execute
 * keeps the key and an empty collection, then calls initialize, which builds the provider around
 * the query helper below and its one-slot buffer, before executePrivate reads through that
 * provider. executePrivate calls S111 for the clean option, the save option, each name the query
 * returns and the manage option, in that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The options of a grid's filters menu: clean the filters, save them under a name, one option per
   /// filter saved for the user key (its name is the key the menu posts) and manage the saved
   /// filters. The saved filters are kept in table SavedFilter, by user key and name (see
   /// savefilteras), and listed by name.
   /// </summary>
   public class wwp_managefiltersloadsavedfilters : GXProcedure
   {
      /// <summary>
      /// Standalone run: the procedure makes a context of its own and sets IsMain, so cleanup
      /// closes its connections.
      /// </summary>
      public wwp_managefiltersloadsavedfilters( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Called from another program: the caller's context is shared and IsMain stays false, so
      /// cleanup leaves its connections open.
      /// </summary>
      public wwp_managefiltersloadsavedfilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UserKey ,
                           string aP1_CleanFiltersCaption ,
                           string aP2_ManageFiltersCaption ,
                           bool aP3_IncludeSaveFilter ,
                           out GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> aP4_ManageFiltersData )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "") ;
         initialize();
         executePrivate();
         aP4_ManageFiltersData=this.AV9ManageFiltersData;
      }

      void executePrivate( )
      {
         S111 ("<#Clean#>", "Limpar filtros");
         S111 ("<#Save#>", "Salvar filtro como...");
         /* Using cursor P00222 */
         pr_default.execute(0, new Object[] {AV8UserKey});
         // execute already loads the first row into the buffer, and readNext loads each later one.
         // Status 101 marks the end, so when the key has no saved filter only the three fixed
         // options are added.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The name is copied out of the buffer before readNext overwrites it with the next
            // row.
            A72SavedFilterName = P00222_A72SavedFilterName[0];
            // A saved filter's name is both its id and its title.
            S111 (A72SavedFilterName, A72SavedFilterName);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         S111 ("<#Manage#>", "Gerenciar filtros");
         cleanup();
      }

      protected void S111( string aP0_Id ,
                           string aP1_Title )
      {
         AV13Item = new SdtDVB_SDTDropDownOptionsData_Item(context);
         AV13Item.gxTpr_Id = aP0_Id;
         AV13Item.gxTpr_Title = aP1_Title;
         AV9ManageFiltersData.Add(AV13Item, 0);
      }

      /// <summary>
      /// Every run ends here; connections close only when the procedure made its own context.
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

      public override void initialize( )
      {
         A72SavedFilterName = "";
         P00222_A72SavedFilterName = new string[] {""} ;
         // Entry 0 of the outer array is the buffer of cursor 0, the helper's only cursor;
         // getResults writes each row's SavedFilterName into element 0 of that buffer.
         pr_default = new DataStoreProvider(context, new wwp_managefiltersloadsavedfilters__default(),
            new Object[][] {
                new Object[] {
               P00222_A72SavedFilterName
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UserKey ;
      private string A72SavedFilterName ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00222_A72SavedFilterName ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV9ManageFiltersData ;
      private SdtDVB_SDTDropDownOptionsData_Item AV13Item ;
   }

   public class wwp_managefiltersloadsavedfilters__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00222;
            prmP00222 = new Object[] {
            new ParDef("AV8UserKey",GXType.VarChar,100,0)
            };
            // ORDER BY SavedFilterName puts the per-filter options in name order between the save
            // and manage options.
            def= new CursorDef[] {
                new CursorDef("P00222", "SELECT SavedFilterName FROM public.SavedFilter WHERE SavedFilterUserKey = :AV8UserKey ORDER BY SavedFilterName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00222,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }
}
