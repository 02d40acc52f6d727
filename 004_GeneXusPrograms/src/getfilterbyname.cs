using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The grid state saved under a filter's name for the user key (see
   /// wwp_managefiltersloadsavedfilters), or "" when no filter of that name is saved.
   /// </summary>
   public class getfilterbyname : GXProcedure
   {
      public getfilterbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public getfilterbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_FilterName ,
                           out string aP2_FilterXml )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9FilterName = aP1_FilterName;
         this.AV10FilterXml = "" ;
         initialize();
         executePrivate();
         aP2_FilterXml=this.AV10FilterXml;
      }

      void executePrivate( )
      {
         AV12SavedFilterNames.FromJSonString(AV11Session.Get(AV8UserKey), null);
         if ( AV12SavedFilterNames.IndexOf(AV9FilterName) > 0 )
         {
            AV10FilterXml = AV11Session.Get(AV8UserKey+"|"+AV9FilterName);
         }
         cleanup();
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
         AV10FilterXml = "";
         AV11Session = context.GetSession();
         AV12SavedFilterNames = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private string AV8UserKey ;
      private string AV9FilterName ;
      private string AV10FilterXml ;
      private IGxSession AV11Session ;
      private GxSimpleCollection<string> AV12SavedFilterNames ;
   }
}
