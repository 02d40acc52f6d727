/*
 * Defines the SQL statements behind the AtualizacaoProgramada record and copies their result rows
 * into buffers supplied by the caller. getCursors builds the statement table once, through
 * cursorDefinitions. It wraps each entry as a reading cursor, or as an update cursor for the
 * insert, update and delete at positions 12, 14 and 15. A cursor is run by its position, and
 * getResults receives that same position to unpack the current row. The position of each statement
 * is shared by def, getCursors and the switch in getResults, so all three must change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of the AtualizacaoProgramada transaction, in the order atualizacaoprogramada
   /// registers their buffers: cursor n fills the buffer group at position n of initialize().
   /// </summary>
   public class atualizacaoprogramada__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until it runs. Each array index here
      /// is the cursor number getResults switches on. ForEachCursor wraps every statement that
      /// returns rows, and UpdateCursor wraps 12, 14 and 15, which return none.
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
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the whole build once def is set; the parameter arrays below exist only to be
         // handed to their CursorDef.
         if ( def == null )
         {
            // Each parameter array lists the placeholders of one statement in the order they
            // appear in its SQL; an Int64 key is declared with 18 digits and no decimals.
            Object[] prmT00082;
            prmT00082 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            Object[] prmT00083;
            prmT00083 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // T00084 to T00086 fetch the descriptive columns of the referenced server, version and
            // client; no row comes back when the referenced key does not exist in that table.
            Object[] prmT00084;
            prmT00084 = new Object[] {
            new ParDef("AtualizacaoProgramadaServidorId",GXType.Int64,18,0)
            };
            Object[] prmT00085;
            prmT00085 = new Object[] {
            new ParDef("AtualizacaoProgramadaVersaoId",GXType.Int64,18,0)
            };
            Object[] prmT00086;
            prmT00086 = new Object[] {
            new ParDef("AtualizacaoProgramadaClienteId",GXType.Int64,18,0)
            };
            // T00087 loads the record together with those descriptions in one statement. Because
            // all three joins are inner joins, a record whose server, version or client row is
            // missing returns nothing here, even though T00083 would find it.
            Object[] prmT00087;
            prmT00087 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // T00088 to T000810 run the same lookups as T00084 to T00086 under cursor numbers 6 to
            // 8, and T000818 to T000820 do so again at 16 to 18; getResults unpacks each with the
            // same case as its twin.
            Object[] prmT00088;
            prmT00088 = new Object[] {
            new ParDef("AtualizacaoProgramadaClienteId",GXType.Int64,18,0)
            };
            Object[] prmT00089;
            prmT00089 = new Object[] {
            new ParDef("AtualizacaoProgramadaServidorId",GXType.Int64,18,0)
            };
            Object[] prmT000810;
            prmT000810 = new Object[] {
            new ParDef("AtualizacaoProgramadaVersaoId",GXType.Int64,18,0)
            };
            // T000811 reads only the key, so a returned row just confirms that the record exists.
            Object[] prmT000811;
            prmT000811 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // T000812 returns the smallest key above the given one: with keys 3, 7 and 12, passing
            // 7 yields 12, and passing 12 yields no row.
            Object[] prmT000812;
            prmT000812 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // T000813 is the mirror image and returns the largest key below the given one: with
            // the same keys, passing 7 yields 3, and passing 3 yields no row.
            Object[] prmT000813;
            prmT000813 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // The insert lists no AtualizacaoProgramadaId, so the database assigns the key. Each
            // write is wrapped in a named savepoint so that, on PostgreSQL, a failing statement
            // can be undone back to it without leaving the whole transaction aborted.
            Object[] prmT000814;
            prmT000814 = new Object[] {
            new ParDef("AtualizacaoProgramadaAgendamento",GXType.DateTime,8,5) ,
            new ParDef("AtualizacaoProgramadaServidorId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoProgramadaVersaoId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoProgramadaClienteId",GXType.Int64,18,0)
            };
            // Empty because currval gets its sequence from pg_get_serial_sequence rather than from
            // a placeholder; PostgreSQL raises an error if currval is called before that sequence
            // was used in the session.
            Object[] prmT000815;
            prmT000815 = new Object[] {
            };
            Object[] prmT000816;
            // The update sets the four data columns first and takes the key last, matching the
            // order of the placeholders in its SET and WHERE parts; the key itself is never
            // changed.
            prmT000816 = new Object[] {
            new ParDef("AtualizacaoProgramadaAgendamento",GXType.DateTime,8,5) ,
            new ParDef("AtualizacaoProgramadaServidorId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoProgramadaVersaoId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoProgramadaClienteId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            // T000817 deletes by key alone; like the insert and update, it runs as an update
            // cursor and returns no row for getResults.
            Object[] prmT000817;
            prmT000817 = new Object[] {
            new ParDef("AtualizacaoProgramadaId",GXType.Int64,18,0)
            };
            Object[] prmT000818;
            prmT000818 = new Object[] {
            new ParDef("AtualizacaoProgramadaClienteId",GXType.Int64,18,0)
            };
            Object[] prmT000819;
            prmT000819 = new Object[] {
            new ParDef("AtualizacaoProgramadaServidorId",GXType.Int64,18,0)
            };
            Object[] prmT000820;
            prmT000820 = new Object[] {
            new ParDef("AtualizacaoProgramadaVersaoId",GXType.Int64,18,0)
            };
            // T000821 lists every key in ascending order, with no filter.
            Object[] prmT000821;
            prmT000821 = new Object[] {
            };
            // T00082 locks the row without waiting: a row another transaction holds gives the
            // locked status instead of blocking the page. T000815 reads the key the insert of
            // T000814 generated, in the same connection.
            def = new CursorDef[] {
                new CursorDef("T00082", "SELECT AtualizacaoProgramadaId, AtualizacaoProgramadaAgendamento, AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaClienteId AS AtualizacaoProgramadaClienteId FROM public.AtualizacaoProgramada WHERE AtualizacaoProgramadaId = :AtualizacaoProgramadaId  FOR UPDATE OF AtualizacaoProgramada NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT00082,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00083", "SELECT AtualizacaoProgramadaId, AtualizacaoProgramadaAgendamento, AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaClienteId AS AtualizacaoProgramadaClienteId FROM public.AtualizacaoProgramada WHERE AtualizacaoProgramadaId = :AtualizacaoProgramadaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00083,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00084", "SELECT ServidorNome AS AtualizacaoProgramadaServidorNome, ServidorCodigo AS AtualizacaoProgramadaServidorCodigo FROM public.Servidor WHERE ServidorId = :AtualizacaoProgramadaServidorId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00084,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00085", "SELECT VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo FROM public.Versao WHERE VersaoId = :AtualizacaoProgramadaVersaoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00085,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00086", "SELECT ClienteNome AS AtualizacaoProgramadaClienteNome FROM public.Cliente WHERE ClienteId = :AtualizacaoProgramadaClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00086,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00087", "SELECT TM1.AtualizacaoProgramadaId, T4.ClienteNome AS AtualizacaoProgramadaClienteNome, T2.ServidorNome AS AtualizacaoProgramadaServidorNome, T2.ServidorCodigo AS AtualizacaoProgramadaServidorCodigo, T3.VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo, TM1.AtualizacaoProgramadaAgendamento, TM1.AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, TM1.AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, TM1.AtualizacaoProgramadaClienteId AS AtualizacaoProgramadaClienteId FROM (((public.AtualizacaoProgramada TM1 INNER JOIN public.Servidor T2 ON T2.ServidorId = TM1.AtualizacaoProgramadaServidorId) INNER JOIN public.Versao T3 ON T3.VersaoId = TM1.AtualizacaoProgramadaVersaoId) INNER JOIN public.Cliente T4 ON T4.ClienteId = TM1.AtualizacaoProgramadaClienteId) WHERE TM1.AtualizacaoProgramadaId = :AtualizacaoProgramadaId ORDER BY TM1.AtualizacaoProgramadaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00087,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00088", "SELECT ClienteNome AS AtualizacaoProgramadaClienteNome FROM public.Cliente WHERE ClienteId = :AtualizacaoProgramadaClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00088,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00089", "SELECT ServidorNome AS AtualizacaoProgramadaServidorNome, ServidorCodigo AS AtualizacaoProgramadaServidorCodigo FROM public.Servidor WHERE ServidorId = :AtualizacaoProgramadaServidorId ",true, GxErrorMask.GX_NOMASK, false, this,prmT00089,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000810", "SELECT VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo FROM public.Versao WHERE VersaoId = :AtualizacaoProgramadaVersaoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000810,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000811", "SELECT AtualizacaoProgramadaId FROM public.AtualizacaoProgramada WHERE AtualizacaoProgramadaId = :AtualizacaoProgramadaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000811,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000812", "SELECT AtualizacaoProgramadaId FROM public.AtualizacaoProgramada WHERE ( AtualizacaoProgramadaId > :AtualizacaoProgramadaId) ORDER BY AtualizacaoProgramadaId  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT000812,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000813", "SELECT AtualizacaoProgramadaId FROM public.AtualizacaoProgramada WHERE ( AtualizacaoProgramadaId < :AtualizacaoProgramadaId) ORDER BY AtualizacaoProgramadaId DESC  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmT000813,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T000814", "SAVEPOINT gxupdate;INSERT INTO public.AtualizacaoProgramada(AtualizacaoProgramadaAgendamento, AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaClienteId) VALUES(:AtualizacaoProgramadaAgendamento, :AtualizacaoProgramadaServidorId, :AtualizacaoProgramadaVersaoId, :AtualizacaoProgramadaClienteId);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000814)
               ,new CursorDef("T000815", "SELECT currval(pg_get_serial_sequence('public.AtualizacaoProgramada', 'atualizacaoprogramadaid')) ",true, GxErrorMask.GX_NOMASK, false, this,prmT000815,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000816", "SAVEPOINT gxupdate;UPDATE public.AtualizacaoProgramada SET AtualizacaoProgramadaAgendamento=:AtualizacaoProgramadaAgendamento, AtualizacaoProgramadaServidorId=:AtualizacaoProgramadaServidorId, AtualizacaoProgramadaVersaoId=:AtualizacaoProgramadaVersaoId, AtualizacaoProgramadaClienteId=:AtualizacaoProgramadaClienteId  WHERE AtualizacaoProgramadaId = :AtualizacaoProgramadaId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000816)
               ,new CursorDef("T000817", "SAVEPOINT gxupdate;DELETE FROM public.AtualizacaoProgramada  WHERE AtualizacaoProgramadaId = :AtualizacaoProgramadaId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmT000817)
               ,new CursorDef("T000818", "SELECT ClienteNome AS AtualizacaoProgramadaClienteNome FROM public.Cliente WHERE ClienteId = :AtualizacaoProgramadaClienteId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000818,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000819", "SELECT ServidorNome AS AtualizacaoProgramadaServidorNome, ServidorCodigo AS AtualizacaoProgramadaServidorCodigo FROM public.Servidor WHERE ServidorId = :AtualizacaoProgramadaServidorId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000819,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000820", "SELECT VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo FROM public.Versao WHERE VersaoId = :AtualizacaoProgramadaVersaoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000820,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T000821", "SELECT AtualizacaoProgramadaId FROM public.AtualizacaoProgramada ORDER BY AtualizacaoProgramadaId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000821,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, whose entries are one-element arrays
      /// written at index 0. Column ordinals passed to rslt start at 1, so buf[n] takes column n+1.
      /// The casts must match the array types passed in buf, or they throw an InvalidCastException
      /// at run time.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 12, 14 and 15 have no case because their statements return no rows; any number
         // without a case falls through and leaves buf untouched.
         switch ( cursor )
         {
               // T00082 and T00083 select the same five columns, so the locked read and the
               // unlocked read share one layout.
               case 0 :
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Server lookups: the name as text, then ServidorCodigo read as a Guid.
               case 2 :
               case 7 :
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                  return;
               // Single-text lookups: VersaoCodigo or ClienteNome from the version and client
               // queries.
               case 3 :
               case 4 :
               case 6 :
               case 8 :
               case 16 :
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // The joined read of T00087, in column order: key, client name, server name, server
               // code, version code, schedule date-time, then the three foreign keys.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((Guid[]) buf[3])[0] = rslt.getGuid(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               // Statements that yield a single key, including the value returned by currval.
               case 9 :
               case 10 :
               case 11 :
               case 13 :
               case 19 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
