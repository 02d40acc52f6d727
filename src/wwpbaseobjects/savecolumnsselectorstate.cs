/*
 * Stores a columns selector's XML in the web session under a key the caller chooses. execute
 * copies its two arguments, initialize fetches the session, and executePrivate writes the value
 * and then calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Keeps a grid's column choice (the columns selector's XML) in the session under the given key;
   /// "" forgets it.
   /// </summary>
   public class savecolumnsselectorstate : GXProcedure
   {
      /// <summary>
      /// Built this way, the procedure runs on a context it creates itself and counts as main, so
      /// cleanup closes that context's connections.
      /// </summary>
      public savecolumnsselectorstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Sharing a caller's context marks the procedure as not main, so the caller's connections
      /// stay open.
      /// </summary>
      public savecolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           string aP1_ColumnsSelectorXML )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9ColumnsSelectorXML = aP1_ColumnsSelectorXML;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Set replaces any value the key already had.
         AV10Session.Set(AV8UserKey, AV9ColumnsSelectorXML);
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
         AV10Session = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8UserKey ;
      private string AV9ColumnsSelectorXML ;
      private IGxSession AV10Session ;
   }
}
