/*
 * Hands callers a new SdtWWPContext created with the current context. It reads no data store or
 * session.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The context of the "work with" pages.
   /// </summary>
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The object returned is the one executePrivate creates. It replaces the object initialize
      /// made.
      /// </summary>
      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         AV8WWPContext = new SdtWWPContext(context);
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
         // This object is overwritten in executePrivate before it is returned.
         AV8WWPContext = new SdtWWPContext(context);
         context.Gx_err = 0;
      }

      private SdtWWPContext AV8WWPContext ;
   }
}
