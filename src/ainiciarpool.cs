/*
 * Starts a pool whose name is given as a string, by calling iniciarpool on an Sdti4iIIS object and
 * then showing that object's gxTpr_Mensagemerro as the context's status message. The procedure can
 * run from the command line, where the first argument is the name. It can also be called directly
 * with a shared context, or handed to Submit on a new instance. initialize must run before
 * executePrivate, because it creates the object that executePrivate uses.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class ainiciarpool : GXProcedure
{
   public static int Main( string[] args )
   {
      try
      {
         GeneXus.Configuration.Config.ParseArgs(ref args);
         return new ainiciarpool().executeCmdLine( args);
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         Console.WriteLine(e.ToString());
         return 1 ;
      }
   }

   public int executeCmdLine( string[] args )
   {
      string aP0_NomePool = new string(' ', 0);
      // With no argument the pool name is empty instead of an error.
      if ( args.Length < 1 )
      {
         aP0_NomePool = "" ;
      }
      else
      {
         aP0_NomePool = args[0];
      }
      execute( ref aP0_NomePool);
      return GX.GXRuntime.ExitCode ;
   }

   public ainiciarpool( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      // IsMain marks that this instance created its own context, so cleanup closes that context's
      // connections.
      IsMain = true ;
      context.SetDefaultTheme("WorkWithPlusDS", true);
   }

   public ainiciarpool( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
   }

   public void execute( ref string aP0_NomePool )
   {
      this.AV9NomePool = aP0_NomePool;
      initialize();
      executePrivate();
      aP0_NomePool=this.AV9NomePool;
   }

   public String executeUdp( )
   {
      execute(ref aP0_NomePool);
      return AV9NomePool ;
   }

   public void executeSubmit( ref string aP0_NomePool )
   {
      ainiciarpool objainiciarpool;
      objainiciarpool = new ainiciarpool();
      objainiciarpool.AV9NomePool = aP0_NomePool;
      // The new instance takes its initial settings from this context and is initialized before
      // Submit hands it to executePrivateCatch.
      objainiciarpool.context.SetSubmitInitialConfig(context);
      objainiciarpool.initialize();
      Submit( executePrivateCatch,objainiciarpool);
      aP0_NomePool=this.AV9NomePool;
   }

   void executePrivateCatch( object stateInfo )
   {
      // Exceptions from the submitted run are logged and printed here rather than rethrown.
      try
      {
         ((ainiciarpool)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         Console.WriteLine(e.ToString());
      }
   }

   void executePrivate( )
   {
      AV8i4iIIS.iniciarpool(AV9NomePool) ;
      context.StatusMessage( AV8i4iIIS.gxTpr_Mensagemerro);
      cleanup();
   }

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
      AV8i4iIIS = new Sdti4iIIS(context) ;
      // Resets the context error code before a run.
      context.Gx_err = 0;
   }

   private Sdti4iIIS AV8i4iIIS ;
   private String AV9NomePool ;
   private String aP0_NomePool ;
}

}
