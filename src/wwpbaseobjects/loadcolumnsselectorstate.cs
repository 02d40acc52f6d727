/*
 * Reads a columns selector state from the web session. execute resets the output, initialize takes
 * the session from the context, and executePrivate returns the session value stored under the user
 * key. No data store is queried.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The column choice kept under the given key (see savecolumnsselectorstate), or "".
   /// </summary>
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_UserKey ,
                           out string aP1_ColumnsSelectorXML )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9ColumnsSelectorXML = "" ;
         initialize();
         executePrivate();
         aP1_ColumnsSelectorXML=this.AV9ColumnsSelectorXML;
      }

      void executePrivate( )
      {
         // The user key is used as is, as the session key.
         AV9ColumnsSelectorXML = AV10Session.Get(AV8UserKey);
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when the parameterless constructor made this procedure's
         // own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9ColumnsSelectorXML = "";
         // The session comes from the context, so a caller's context gives the caller's session.
         AV10Session = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8UserKey ;
      private string AV9ColumnsSelectorXML ;
      private IGxSession AV10Session ;
   }
}
