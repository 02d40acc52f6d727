/*
 * Looks up one saved filter's text by user key and filter name in the SavedFilter table of the
 * Default data store. execute stores the inputs, initialize builds the provider over the cursor
 * helper getfilterbyname__default, executePrivate runs the cursor and copies its first row, and
 * cleanup ends the run. The buffer P00212_A73SavedFilterXml is shared: getResults writes the
 * column into it and executePrivate reads it back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// The grid state saved under a filter's name for the user key (table SavedFilter, see
   /// savefilteras), or "" when no filter of that name is saved.
   /// </summary>
   public class getfilterbyname : GXProcedure
   {
      /// <summary>
      /// Standalone use: this builds a new context, and IsMain makes cleanup close its connections.
      /// </summary>
      public getfilterbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Called from another program: the caller's context is reused and its connections are left
      /// open.
      /// </summary>
      public getfilterbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UserKey ,
                           string aP1_FilterName ,
                           out string aP2_FilterXml )
      {
         this.AV8UserKey = aP0_UserKey;
         this.AV9FilterName = aP1_FilterName;
         this.AV10FilterXml = "" ;
         // initialize must run before executePrivate because it creates pr_default. The output was
         // already reset to "", which stays the result when no row matches.
         initialize();
         executePrivate();
         aP2_FilterXml=this.AV10FilterXml;
      }

      void executePrivate( )
      {
         /* Using cursor P00212 */
         pr_default.execute(0, new Object[] {AV8UserKey, AV9FilterName});
         // A status of 101 is taken to mean no matching row. Only the first row is copied, even if
         // several match.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A73SavedFilterXml = P00212_A73SavedFilterXml[0];
            AV10FilterXml = A73SavedFilterXml;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is empty; the cursor itself is closed in executePrivate.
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
         AV10FilterXml = "";
         A73SavedFilterXml = "";
         P00212_A73SavedFilterXml = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new getfilterbyname__default(),
            new Object[][] {
                new Object[] {
               P00212_A73SavedFilterXml
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UserKey ;
      private string AV9FilterName ;
      private string AV10FilterXml ;
      private string A73SavedFilterXml ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00212_A73SavedFilterXml ;
   }

   public class getfilterbyname__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static and built on the first call only, then shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP00212;
            // Both parameters are VarChar of length 100, bound in the order execute passes them:
            // user key, then name.
            prmP00212 = new Object[] {
            new ParDef("AV8UserKey",GXType.VarChar,100,0) ,
            new ParDef("AV9FilterName",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00212", "SELECT SavedFilterXml FROM public.SavedFilter WHERE SavedFilterUserKey = :AV8UserKey and SavedFilterName = :AV9FilterName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00212,1, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of cursor 0 is read as long text into the first slot of the buffer array
               // given in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  return;
         }
      }

   }

}
