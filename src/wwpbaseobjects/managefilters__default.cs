/*
 * Holds the SQL for managing a user's saved filters. Cursor 0 lists the filter names saved under a
 * user key, sorted by name, and cursor 1 deletes one filter by user key and name. The definitions
 * are built once into a static array that all instances share. getCursors wraps them by position,
 * and getResults copies each listed name out of a fetched row.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   public class managefilters__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // These positions are the cursor numbers callers pass: index 0 is read row by row, and
         // index 1 runs without returning rows.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00242;
            prmH00242 = new Object[] {
            new ParDef("AV8UserKey",GXType.VarChar,100,0)
            };
            Object[] prmH00243;
            prmH00243 = new Object[] {
            new ParDef("AV8UserKey",GXType.VarChar,100,0) ,
            new ParDef("SavedFilterName",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00242", "SELECT SavedFilterName FROM public.SavedFilter WHERE SavedFilterUserKey = :AV8UserKey ORDER BY SavedFilterName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00242,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00243", "DELETE FROM public.SavedFilter WHERE SavedFilterUserKey = :AV8UserKey and SavedFilterName = :SavedFilterName", GxErrorMask.GX_NOMASK,prmH00243)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the list cursor returns rows, and its one column, the filter name, goes into
               // the first slot of buf[0].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }
}
