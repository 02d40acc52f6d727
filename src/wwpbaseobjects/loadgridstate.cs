/*
 * Reads a grid state from the web session under a caller-supplied key. Callers can use execute
 * with an out parameter, or executeUdp, which returns the text. Either way, initialize takes the
 * session from the context before executePrivate reads it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The grid state kept under the given key (see savegridstate), or "" when none is kept.
   /// </summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           out string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV9GridStateXML = "" ;
         initialize();
         executePrivate();
         aP1_GridStateXML=this.AV9GridStateXML;
      }

      /// <summary>
      /// Runs execute, whose out argument lands in the field aP1_GridStateXML, and returns
      /// AV9GridStateXML, which holds the same text.
      /// </summary>
      public string executeUdp( string aP0_GridStateKey )
      {
         execute(aP0_GridStateKey, out aP1_GridStateXML);
         return AV9GridStateXML ;
      }

      void executePrivate( )
      {
         // The key is passed to the session unchanged, so it must match the key the state was
         // stored under exactly.
         AV9GridStateXML = AV10Session.Get(AV8GridStateKey);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            // Only a standalone run, with its own context, closes connections.
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9GridStateXML = "";
         AV10Session = context.GetSession();
         context.Gx_err = 0;
      }

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
      private string aP1_GridStateXML ;
      private IGxSession AV10Session ;
   }
}
