using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The options of a grid's filters menu: clean the filters, save them under a name, one option per
   /// filter saved for the user key (its name is the key the menu posts) and manage the saved
   /// filters. The saved filters are kept in the session: under the user key the JSON list of their
   /// names, under the user key, "|" and the name the grid state of each.
   /// </summary>
   public class wwp_managefiltersloadsavedfilters : GXProcedure
   {
      public wwp_managefiltersloadsavedfilters( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public wwp_managefiltersloadsavedfilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         AV11SavedFilterNames.FromJSonString(AV10Session.Get(AV8UserKey), null);
         AV12i = 1;
         while ( AV12i <= AV11SavedFilterNames.Count )
         {
            S111 (((string)AV11SavedFilterNames.Item(AV12i)), ((string)AV11SavedFilterNames.Item(AV12i)));
            AV12i = (int)(AV12i+1);
         }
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
         AV10Session = context.GetSession();
         AV11SavedFilterNames = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private int AV12i ;
      private string AV8UserKey ;
      private IGxSession AV10Session ;
      private GxSimpleCollection<string> AV11SavedFilterNames ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV9ManageFiltersData ;
      private SdtDVB_SDTDropDownOptionsData_Item AV13Item ;
   }
}
