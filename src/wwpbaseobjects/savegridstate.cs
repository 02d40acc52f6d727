/*
 * Writes a grid's state XML into the web session under a given key, replacing any earlier value.
 * wwp_getappliedfiltersdescription reads such state back under the program name plus "GridState".
 * execute takes the arguments, initialize fetches the session, and executePrivate stores the value
 * and runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Keeps a grid's state (its XML) in the session under the given key, where the page and the
   /// filter-data procedures read it back.
   /// </summary>
   public class savegridstate : GXProcedure
   {
      /// <summary>
      /// Without a given context, the procedure creates and owns one, so cleanup closes its
      /// connections.
      /// </summary>
      public savegridstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// With a caller's context it is not main, and the caller's connections stay open.
      /// </summary>
      public savegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV9GridStateXML = aP1_GridStateXML;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         AV10Session.Set(AV8GridStateKey, AV9GridStateXML);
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

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
      private IGxSession AV10Session ;
   }
}
