/*
 * Holds the SQL that reads, navigates, inserts, updates and deletes rows of the Parametro table,
 * and copies fetched rows into buffers the caller supplies. getCursors builds the statement list
 * once and wraps each entry in a cursor object: ForEachCursor for queries that return rows and
 * UpdateCursor for the insert, update and delete. An entry's position in that array is the cursor
 * number a caller uses. getResults receives that number, a row reader and the buffer arrays, and
 * writes each column into slot 0 of the matching array. The list positions in getCursors,
 * cursorDefinitions and getResults must stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs {
   public class parametro__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Entry i wraps def[i], so cursor numbers 6, 7 and 8 are the insert, update and delete
      /// statements, which return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static and filled on the first call to cursorDefinitions, so all instances share the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // T00052 to T000510 each bind ParametroId; only the insert and update take the other
            // columns as well.
            Object[] prmT00052;
            prmT00052 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT00053;
            prmT00053 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT00054;
            prmT00054 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT00055;
            prmT00055 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT00056;
            prmT00056 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT00057;
            prmT00057 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            // The insert parameters begin with ParametroId because the VALUES list does; each list
            // here follows the order in which its placeholders appear in the SQL text.
            Object[] prmT00058;
            prmT00058 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0) ,
            new ParDef("ParametroSistemaVersaoDataHora",GXType.DateTime,10,8) ,
            new ParDef("ParametroSistemaVersaoCodigo",GXType.VarChar,20,0) ,
            new ParDef("ParametroAtualizadorVersaoDataHora",GXType.DateTime,10,8) ,
            new ParDef("ParametroAtualizadorVersaoCodigo",GXType.VarChar,20,0) ,
            new ParDef("ParametroServidorCodigo",GXType.UniqueIdentifier,4,0) ,
            new ParDef("ParametroTipoAtualizacao",GXType.Int16,1,0) ,
            new ParDef("ParametroServidor",GXType.Boolean,4,0) ,
            new ParDef("ParametroPathSistema",GXType.VarChar,255,0) ,
            new ParDef("ParametroNomePoolSistema",GXType.VarChar,90,0) ,
            new ParDef("ParametroNomePoolAtualizador",GXType.VarChar,90,0) ,
            new ParDef("ParametroPathAtualizador",GXType.VarChar,255,0) ,
            new ParDef("ParametroUrlAtualizador",GXType.VarChar,255,0)
            };
            // For the update the key comes last, because its placeholder sits in the WHERE clause
            // after the SET list.
            Object[] prmT00059;
            prmT00059 = new Object[] {
            new ParDef("ParametroSistemaVersaoDataHora",GXType.DateTime,10,8) ,
            new ParDef("ParametroSistemaVersaoCodigo",GXType.VarChar,20,0) ,
            new ParDef("ParametroAtualizadorVersaoDataHora",GXType.DateTime,10,8) ,
            new ParDef("ParametroAtualizadorVersaoCodigo",GXType.VarChar,20,0) ,
            new ParDef("ParametroServidorCodigo",GXType.UniqueIdentifier,4,0) ,
            new ParDef("ParametroTipoAtualizacao",GXType.Int16,1,0) ,
            new ParDef("ParametroServidor",GXType.Boolean,4,0) ,
            new ParDef("ParametroPathSistema",GXType.VarChar,255,0) ,
            new ParDef("ParametroNomePoolSistema",GXType.VarChar,90,0) ,
            new ParDef("ParametroNomePoolAtualizador",GXType.VarChar,90,0) ,
            new ParDef("ParametroPathAtualizador",GXType.VarChar,255,0) ,
            new ParDef("ParametroUrlAtualizador",GXType.VarChar,255,0) ,
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            Object[] prmT000510;
            prmT000510 = new Object[] {
            new ParDef("ParametroId",GXType.Int64,18,0)
            };
            // Empty because T000511 reads every ParametroId with no condition.
            Object[] prmT000511;
            prmT000511 = new Object[] {
            };
            // Cursors 0, 1 and 2 return the same 13 columns in the same order. Cursor 0 adds FOR
            // UPDATE ... NOWAIT, so in PostgreSQL a row already locked by another transaction
            // makes it fail at once instead of waiting. Cursor 3 only checks that a key exists.
            // Cursors 4 and 5 find the neighbouring key: with keys 3, 7 and 9 and a current key of
            // 7, cursor 4 returns 9 and cursor 5 returns 3, and each returns nothing past the
            // ends. Cursor 9 lists all keys in ascending order.
            def= new CursorDef[] {
                new CursorDef("T00052", "SELECT ParametroId, ParametroSistemaVersaoDataHora, ParametroSistemaVersaoCodigo, ParametroAtualizadorVersaoDataHora, ParametroAtualizadorVersaoCodigo, ParametroServidorCodigo, ParametroTipoAtualizacao, ParametroServidor, ParametroPathSistema, ParametroNomePoolSistema, ParametroNomePoolAtualizador, ParametroPathAtualizador, ParametroUrlAtualizador FROM public.Parametro WHERE ParametroId = :ParametroId  FOR UPDATE OF Parametro NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT00052,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00053", "SELECT ParametroId, ParametroSistemaVersaoDataHora, ParametroSistemaVersaoCodigo, ParametroAtualizadorVersaoDataHora, ParametroAtualizadorVersaoCodigo, ParametroServidorCodigo, ParametroTipoAtualizacao, ParametroServidor, ParametroPathSistema, ParametroNomePoolSistema, ParametroNomePoolAtualizador, ParametroPathAtualizador, ParametroUrlAtualizador FROM public.Parametro WHERE ParametroId = :ParametroId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00053,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00054", "SELECT TM1.ParametroId, TM1.ParametroSistemaVersaoDataHora, TM1.ParametroSistemaVersaoCodigo, TM1.ParametroAtualizadorVersaoDataHora, TM1.ParametroAtualizadorVersaoCodigo, TM1.ParametroServidorCodigo, TM1.ParametroTipoAtualizacao, TM1.ParametroServidor, TM1.ParametroPathSistema, TM1.ParametroNomePoolSistema, TM1.ParametroNomePoolAtualizador, TM1.ParametroPathAtualizador, TM1.ParametroUrlAtualizador FROM public.Parametro TM1 WHERE TM1.ParametroId = :ParametroId ORDER BY TM1.ParametroId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00054,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00055", "SELECT ParametroId FROM public.Parametro WHERE ParametroId = :ParametroId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00055,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00056", "SELECT ParametroId FROM public.Parametro WHERE ( ParametroId > :ParametroId) ORDER BY ParametroId  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT00056,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00057", "SELECT ParametroId FROM public.Parametro WHERE ( ParametroId < :ParametroId) ORDER BY ParametroId DESC  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT00057,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00058", "INSERT INTO public.Parametro(ParametroId, ParametroSistemaVersaoDataHora, ParametroSistemaVersaoCodigo, ParametroAtualizadorVersaoDataHora, ParametroAtualizadorVersaoCodigo, ParametroServidorCodigo, ParametroTipoAtualizacao, ParametroServidor, ParametroPathSistema, ParametroNomePoolSistema, ParametroNomePoolAtualizador, ParametroPathAtualizador, ParametroUrlAtualizador) VALUES(:ParametroId, :ParametroSistemaVersaoDataHora, :ParametroSistemaVersaoCodigo, :ParametroAtualizadorVersaoDataHora, :ParametroAtualizadorVersaoCodigo, :ParametroServidorCodigo, :ParametroTipoAtualizacao, :ParametroServidor, :ParametroPathSistema, :ParametroNomePoolSistema, :ParametroNomePoolAtualizador, :ParametroPathAtualizador, :ParametroUrlAtualizador)", GxErrorMask.GX_NOMASK,prmT00058)
               ,new CursorDef("T00059", "UPDATE public.Parametro SET ParametroSistemaVersaoDataHora=:ParametroSistemaVersaoDataHora, ParametroSistemaVersaoCodigo=:ParametroSistemaVersaoCodigo, ParametroAtualizadorVersaoDataHora=:ParametroAtualizadorVersaoDataHora, ParametroAtualizadorVersaoCodigo=:ParametroAtualizadorVersaoCodigo, ParametroServidorCodigo=:ParametroServidorCodigo, ParametroTipoAtualizacao=:ParametroTipoAtualizacao, ParametroServidor=:ParametroServidor, ParametroPathSistema=:ParametroPathSistema, ParametroNomePoolSistema=:ParametroNomePoolSistema, ParametroNomePoolAtualizador=:ParametroNomePoolAtualizador, ParametroPathAtualizador=:ParametroPathAtualizador, ParametroUrlAtualizador=:ParametroUrlAtualizador  WHERE ParametroId = :ParametroId", GxErrorMask.GX_NOMASK,prmT00059)
               ,new CursorDef("T000510", "DELETE FROM public.Parametro  WHERE ParametroId = :ParametroId", GxErrorMask.GX_NOMASK,prmT000510)
               ,new CursorDef("T000511", "SELECT ParametroId FROM public.Parametro ORDER BY ParametroId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000511,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Column n of the row goes to buf[n-1], slot 0. The casts must match the array types the
      /// caller registered for that cursor, otherwise they throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1 and 2 share one mapping because their SELECT lists name the same
               // columns in the same order; a column added to one of them must be added to all
               // three to keep this shared mapping valid.
               case 0 :
               case 1 :
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((Guid[]) buf[5])[0] = rslt.getGuid(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  return;
               // These four select ParametroId alone, so only one slot is filled. Cursors 6 to 8
               // have no case because they return no rows.
               case 3 :
               case 4 :
               case 5 :
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
