/*
 * Holds the SQL for the Atualizacao screen against PostgreSQL tables in the public schema, with a
 * parameter list for each statement. getCursors wraps each definition in a read or write cursor
 * object. cursorDefinitions builds the definitions once into a static array, and getResults copies
 * the columns of a fetched row into the caller's buffers. The position of a statement is its
 * cursor number in all three places and in every pr_default call of the screen, so adding,
 * removing or reordering one shifts every number after it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of the Atualizacao screen, in the order initialize registers their buffers: index =
   /// suffix minus 2 (T00042 is 0, T000418 is 16). The statements without buffers (insert, update,
   /// delete) are update cursors.
   /// </summary>
   public class atualizacao__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then. Positions 10, 12 and 13
      /// hold the insert, update and delete and become UpdateCursor objects; every other position
      /// returns rows and becomes a ForEachCursor.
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
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         };
      }

      /// <summary>
      /// Static, so every instance shares one array, filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check keeps the array from being rebuilt on later calls.
         if ( def == null )
         {
            // Each ParDef names a placeholder in the SQL and gives its type and size. The order
            // must match the object array the screen passes to execute, for example the single key
            // in CheckOptimisticConcurrency045.
            Object[] prmT00042;
            prmT00042 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT00043;
            prmT00043 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT00044;
            prmT00044 = new Object[] {
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0)
            };
            Object[] prmT00045;
            prmT00045 = new Object[] {
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0)
            };
            // T00046 joins Versao and Servidor with inner joins and therefore returns the row only
            // when both references exist.
            Object[] prmT00046;
            prmT00046 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT00047;
            prmT00047 = new Object[] {
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0)
            };
            Object[] prmT00048;
            prmT00048 = new Object[] {
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0)
            };
            Object[] prmT00049;
            prmT00049 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            // T000410 and T000411 take the current key and return the next higher and next lower
            // key, one row each.
            Object[] prmT000410;
            prmT000410 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT000411;
            prmT000411 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            // Insert parameters, seven values in the order Insert045 passes them, with no key
            // because the database assigns it. Each write statement sets a savepoint named
            // gxupdate and releases it after, so in PostgreSQL a failing statement can be rolled
            // back to the savepoint without losing the rest of the transaction.
            Object[] prmT000412;
            prmT000412 = new Object[] {
            new ParDef("AtualizacaoDataHoraInicio",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoDataHoraFim",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoSituacao",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoEtapa",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoMensagemErro",GXType.VarChar,255,0) ,
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0)
            };
            // T000413 takes no parameters; currval works on the session's last value from the
            // sequence.
            Object[] prmT000413;
            prmT000413 = new Object[] {
            };
            // Update parameters: the seven column values, then the key for the WHERE clause,
            // matching the array in Update045.
            Object[] prmT000414;
            prmT000414 = new Object[] {
            new ParDef("AtualizacaoDataHoraInicio",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoDataHoraFim",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoSituacao",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoEtapa",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoMensagemErro",GXType.VarChar,255,0) ,
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT000415;
            prmT000415 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            Object[] prmT000416;
            prmT000416 = new Object[] {
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0)
            };
            Object[] prmT000417;
            prmT000417 = new Object[] {
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0)
            };
            // T000418 takes no parameters and lists every key in ascending order.
            Object[] prmT000418;
            prmT000418 = new Object[] {
            };
            // T000413 reads the key the database numbered for the row T000412 inserted, in the same
            // connection and transaction.
            def = new CursorDef[] {
                new CursorDef("T00042", "SELECT AtualizacaoId, AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, AtualizacaoVersaoId, AtualizacaoServidorId FROM public.Atualizacao WHERE AtualizacaoId = :AtualizacaoId  FOR UPDATE OF Atualizacao NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT00042,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00043", "SELECT AtualizacaoId, AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, AtualizacaoVersaoId, AtualizacaoServidorId FROM public.Atualizacao WHERE AtualizacaoId = :AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT00043,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00044", "SELECT VersaoCodigo AS AtualizacaoVersaoCodigo, VersaoDataHora AS AtualizacaoVersaoDataHora FROM public.Versao WHERE VersaoId = :AtualizacaoVersaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT00044,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00045", "SELECT ServidorCodigo AS AtualizacaoServidorCodigo, ServidorNome AS AtualizacaoServidorNome FROM public.Servidor WHERE ServidorId = :AtualizacaoServidorId",true, GxErrorMask.GX_NOMASK, false, this,prmT00045,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00046", "SELECT TM1.AtualizacaoId, TM1.AtualizacaoDataHoraInicio, TM1.AtualizacaoDataHoraFim, TM1.AtualizacaoSituacao, TM1.AtualizacaoEtapa, TM1.AtualizacaoMensagemErro, T2.VersaoCodigo AS AtualizacaoVersaoCodigo, T2.VersaoDataHora AS AtualizacaoVersaoDataHora, T3.ServidorCodigo AS AtualizacaoServidorCodigo, T3.ServidorNome AS AtualizacaoServidorNome, TM1.AtualizacaoVersaoId AS AtualizacaoVersaoId, TM1.AtualizacaoServidorId AS AtualizacaoServidorId FROM ((public.Atualizacao TM1 INNER JOIN public.Versao T2 ON T2.VersaoId = TM1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = TM1.AtualizacaoServidorId) WHERE TM1.AtualizacaoId = :AtualizacaoId ORDER BY TM1.AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT00046,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00047", "SELECT VersaoCodigo AS AtualizacaoVersaoCodigo, VersaoDataHora AS AtualizacaoVersaoDataHora FROM public.Versao WHERE VersaoId = :AtualizacaoVersaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT00047,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00048", "SELECT ServidorCodigo AS AtualizacaoServidorCodigo, ServidorNome AS AtualizacaoServidorNome FROM public.Servidor WHERE ServidorId = :AtualizacaoServidorId",true, GxErrorMask.GX_NOMASK, false, this,prmT00048,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00049", "SELECT AtualizacaoId FROM public.Atualizacao WHERE AtualizacaoId = :AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT00049,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000410", "SELECT AtualizacaoId FROM public.Atualizacao WHERE ( AtualizacaoId > :AtualizacaoId) ORDER BY AtualizacaoId  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT000410,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000411", "SELECT AtualizacaoId FROM public.Atualizacao WHERE ( AtualizacaoId < :AtualizacaoId) ORDER BY AtualizacaoId DESC  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT000411,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000412", "SAVEPOINT gxupdate;INSERT INTO public.Atualizacao(AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, AtualizacaoVersaoId, AtualizacaoServidorId) VALUES(:AtualizacaoDataHoraInicio, :AtualizacaoDataHoraFim, :AtualizacaoSituacao, :AtualizacaoEtapa, :AtualizacaoMensagemErro, :AtualizacaoVersaoId, :AtualizacaoServidorId);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000412)
               ,new CursorDef("T000413", "SELECT currval(pg_get_serial_sequence('public.Atualizacao', 'atualizacaoid')) ",true, GxErrorMask.GX_NOMASK, false, this,prmT000413,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000414", "SAVEPOINT gxupdate;UPDATE public.Atualizacao SET AtualizacaoDataHoraInicio=:AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim=:AtualizacaoDataHoraFim, AtualizacaoSituacao=:AtualizacaoSituacao, AtualizacaoEtapa=:AtualizacaoEtapa, AtualizacaoMensagemErro=:AtualizacaoMensagemErro, AtualizacaoVersaoId=:AtualizacaoVersaoId, AtualizacaoServidorId=:AtualizacaoServidorId  WHERE AtualizacaoId = :AtualizacaoId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000414)
               ,new CursorDef("T000415", "SAVEPOINT gxupdate;DELETE FROM public.Atualizacao  WHERE AtualizacaoId = :AtualizacaoId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000415)
               ,new CursorDef("T000416", "SELECT VersaoCodigo AS AtualizacaoVersaoCodigo, VersaoDataHora AS AtualizacaoVersaoDataHora FROM public.Versao WHERE VersaoId = :AtualizacaoVersaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT000416,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000417", "SELECT ServidorCodigo AS AtualizacaoServidorCodigo, ServidorNome AS AtualizacaoServidorNome FROM public.Servidor WHERE ServidorId = :AtualizacaoServidorId",true, GxErrorMask.GX_NOMASK, false, this,prmT000417,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000418", "SELECT AtualizacaoId FROM public.Atualizacao ORDER BY AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmT000418,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Writes element 0 of each buffer array, reading columns by their 1-based position in the
      /// SELECT list. The write cursors 10, 12 and 13 have no case and leave the buffers untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // T00042 and T00043 select the same eight columns, so one layout serves both the
               // locked read and the plain read.
               case 0 :
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // The version lookups T00044, T00047 and T000416 return the code as text and the
               // date-time.
               case 2 :
               case 5 :
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  return;
               // The server lookups T00045, T00048 and T000417 return the code as a Guid and the
               // name as text.
               case 3 :
               case 6 :
               case 15 :
                  ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The join T00046 fills twelve buffers in select order, and Load045 reads them by
               // the same positions: buf[6] and buf[7] hold version values, buf[8] and buf[9] hold
               // server values, and the two foreign keys come last.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((Guid[]) buf[8])[0] = rslt.getGuid(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
               // Every cursor here returns a single long: the key lookups and navigation (7, 8, 9,
               // 16) and the key read back after an insert (11).
               case 7 :
               case 8 :
               case 9 :
               case 11 :
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
