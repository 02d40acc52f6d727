/*
 * Holds the one write used to save a filter. Cursor 0 inserts the user key, name and grid-state
 * XML into SavedFilter, and when that user key and name pair already exists it overwrites only the
 * XML. The definition is built once into a static array shared by all instances.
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
   public class savefilteras__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00232;
            // This order must match the order of the values passed when cursor 0 runs: user key,
            // name, XML.
            prmH00232 = new Object[] {
            new ParDef("SavedFilterUserKey",GXType.VarChar,100,0) ,
            new ParDef("SavedFilterName",GXType.VarChar,100,0) ,
            new ParDef("SavedFilterXml",GXType.LongVarChar,2097152,0)
            };
            def= new CursorDef[] {
                new CursorDef("H00232", "INSERT INTO public.SavedFilter(SavedFilterUserKey, SavedFilterName, SavedFilterXml) VALUES(:SavedFilterUserKey, :SavedFilterName, :SavedFilterXml) ON CONFLICT (SavedFilterUserKey, SavedFilterName) DO UPDATE SET SavedFilterXml = EXCLUDED.SavedFilterXml", GxErrorMask.GX_NOMASK,prmH00232)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }
}
