// Stand-in for the runtime library's data layer (see README), over Npgsql. Each context holds one
// connection per data store with one open transaction: its work is committed only on Commit.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKNOTFOUND = 1;
      public const int GX_MASKDUPKEY = 2;
      public const int GX_MASKLOOPLOCK = 4;
      public const int GX_MASKUPDLOCK = 8;
      public const int GX_MASKFOREIGNKEY = 16;
      public const int GX_MASKOBJEXIST = 32;
      public const int GX_ROLLBACKSAVEPOINT = 64;
   }

   public static class GxCacheFrequency
   {
      public const int OFF = 0;
   }

   public enum GXType { VarChar, Char, NChar, NVarChar, LongVarChar, Int16, Int32, Int64, Number, DateTime, Date, DateAsChar, UniqueIdentifier, Boolean, Byte, Decimal }

   public class ParDef
   {
      public string Name; public GXType Type; public int Length, Decimals;
      public bool Nullable, InOut, Return;
      public ParDef(string name, GXType type, int length, int decimals) { Name = name; Type = type; Length = length; Decimals = decimals; }
   }

   public class CursorDef
   {
      public string Name, Sql; public bool ForUpdate; public int ErrMask; public IDataStoreHelper Helper;
      public object[] ParDefs; public int FetchSize;
      /// <summary>
      /// This stub drops the cache frequency argument, so query results are never cached, while the
      /// library's smart cache can keep results according to that frequency.
      /// </summary>
      public CursorDef(string name, string sql, bool forUpdate, int errMask, bool hold, IDataStoreHelper helper, object[] parDefs, int fetchSize, int cache, bool b1, bool b2)
      {
         Name = name; Sql = sql; ForUpdate = forUpdate; ErrMask = errMask; Helper = helper; ParDefs = parDefs ?? new object[0]; FetchSize = fetchSize;
      }
      public CursorDef(string name, string sql, int errMask, object[] parDefs) : this(name, sql, false, errMask, false, null, parDefs, 0, 0, false, false) { }
   }

   public interface ICursor { CursorDef Def { get; } }

   public abstract class Cursor : ICursor
   {
      public CursorDef Def { get; private set; }
      protected Cursor(CursorDef def) { Def = def; }
   }

   public class ForEachCursor : Cursor { public ForEachCursor(CursorDef def) : base(def) { } }
   public class UpdateCursor : Cursor { public UpdateCursor(CursorDef def) : base(def) { } }

   public interface IFieldGetter
   {
      long getLong(int i); int getInt(int i); short getShort(int i); decimal getDecimal(int i); double getDouble(int i);
      string getVarchar(int i); string getString(int i, int len); string getLongVarchar(int i);
      DateTime getGXDateTime(int i); DateTime getGXDate(int i); Guid getGuid(int i); bool getBool(int i); bool wasNull(int i);
   }

   public interface IFieldSetter { void Bind(CursorDef def, object[] values, short[] skip); }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, object[] parms);
      object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints);
   }

   public class DataStoreHelperBase
   {
      public DataStoreHelperBase() { }
      /* Binds the cursor's values to its ParDefs by name; ParDefs the dynamic statement left out are skipped. */
      public void setParameters(int cursor, IFieldSetter stmt, object[] parms) { ((FieldSetter)stmt).BindCurrent(parms); }
      public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints) { return null; }
      /* Appends a condition: " WHERE c" the first time, " and c" after. */
      public void AddWhere(StringBuilder where, string cond)
      {
         where.Append(where.Length == 0 ? " WHERE " : " and ").Append(cond);
      }
   }

   public interface IDataStoreProvider
   {
      void execute(int cursor); void execute(int cursor, object[] parms);
      int getStatus(int cursor); void readNext(int cursor); void close(int cursor);
      void dynParam(int cursor, object[] parms);
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>
   /// SetUpdated does nothing in this stub; the library's smart cache records the table as changed
   /// so that cached results for it are refreshed.
   /// </summary>
   public class SmartCacheProvider { public void SetUpdated(string table) { } }

   class FieldSetter : IFieldSetter
   {
      internal NpgsqlCommand Cmd; internal CursorDef Def; internal short[] Skip;
      public void BindCurrent(object[] values) { Bind(Def, values, Skip); }
      public void Bind(CursorDef def, object[] values, short[] skip)
      {
         Cmd.Parameters.Clear();
         for (int i = 0; i < def.ParDefs.Length && i < values.Length; i++)
         {
            ParDef p = (ParDef)def.ParDefs[i];
            if ((skip != null && i < skip.Length && skip[i] == 1) || Cmd.Parameters.Contains(p.Name)) continue;
            if (Cmd.CommandText.IndexOf(":" + p.Name, StringComparison.OrdinalIgnoreCase) < 0) continue;
            Cmd.Parameters.Add(GxDataStore.Param(p.Name, p.Type, values[i]));
         }
      }
   }

   class FieldGetter : IFieldGetter
   {
      object[] row;
      internal FieldGetter(object[] row) { this.row = row; }
      object V(int i) { object o = row[i - 1]; return o is DBNull ? null : o; }
      public bool wasNull(int i) { return V(i) == null; }
      public long getLong(int i) { object o = V(i); return o == null ? 0 : Convert.ToInt64(o); }
      public int getInt(int i) { object o = V(i); return o == null ? 0 : Convert.ToInt32(o); }
      public short getShort(int i) { object o = V(i); return o == null ? (short)0 : Convert.ToInt16(o); }
      public decimal getDecimal(int i) { object o = V(i); return o == null ? 0 : Convert.ToDecimal(o); }
      public double getDouble(int i) { object o = V(i); return o == null ? 0 : Convert.ToDouble(o); }
      public string getVarchar(int i) { object o = V(i); return o == null ? "" : Convert.ToString(o); }
      public string getString(int i, int len) { return getVarchar(i).PadRight(len); }
      public string getLongVarchar(int i) { return getVarchar(i); }
      public DateTime getGXDateTime(int i) { object o = V(i); if (o == null) return DateTime.MinValue; DateTime d = Convert.ToDateTime(o); return d.AddTicks(-(d.Ticks % TimeSpan.TicksPerSecond)); }
      public DateTime getGXDate(int i) { return getGXDateTime(i).Date; }
      public Guid getGuid(int i) { object o = V(i); return o == null ? Guid.Empty : o is Guid ? (Guid)o : new Guid(o.ToString()); }
      public bool getBool(int i) { object o = V(i); return o != null && Convert.ToBoolean(o); }
   }

   /* Runs a helper's cursors. A ForEach cursor reads its rows at execute, so several can be open at once. */
   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context; IDataStoreHelper helper; object[][] buffers; ICursor[] cursors;
      Dictionary<int, object[]> dyn = new Dictionary<int, object[]>();
      Dictionary<int, List<object[]>> rows = new Dictionary<int, List<object[]>>();
      Dictionary<int, int> pos = new Dictionary<int, int>(), status = new Dictionary<int, int>();
      SmartCacheProvider cache = new SmartCacheProvider();
      public SmartCacheProvider SmartCacheProvider { get { return cache; } }
      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
      {
         this.context = context; this.helper = helper; this.buffers = buffers; cursors = helper.getCursors();
      }
      public void dynParam(int cursor, object[] parms) { dyn[cursor] = parms; }
      public void execute(int cursor) { execute(cursor, new object[0]); }
      public void execute(int cursor, object[] parms)
      {
         CursorDef def = cursors[cursor].Def;
         string sql = def.Sql; short[] skip = null;
         object[] d;
         if (dyn.TryGetValue(cursor, out d))
         {
            object[] st = helper.getDynamicStatement(cursor, context, (object[])d[0]);
            sql = (string)st[0]; skip = st.Length > 1 ? st[1] as short[] : null;
         }
         GxDataStore ds = (GxDataStore)context.GetDataStore("Default");
         using (NpgsqlCommand cmd = ds.Command(sql))
         {
            FieldSetter setter = new FieldSetter { Cmd = cmd, Def = def, Skip = skip };
            helper.setParameters(cursor, setter, parms ?? new object[0]);
            if (cursors[cursor] is UpdateCursor) { status[cursor] = ds.Run(cmd, def.ErrMask, sql) == 0 ? 101 : ds.LastStatus; return; }
            List<object[]> list = ds.Query(cmd, def.ErrMask, sql);
            rows[cursor] = list; pos[cursor] = -1;
            status[cursor] = ds.LastStatus;
            if (ds.LastStatus == 0) readNext(cursor);
         }
      }
      public void readNext(int cursor)
      {
         List<object[]> list; if (!rows.TryGetValue(cursor, out list)) { status[cursor] = 101; return; }
         int p = pos[cursor] + 1; pos[cursor] = p;
         if (p >= list.Count) { status[cursor] = 101; return; }
         status[cursor] = 0;
         helper.getResults(cursor, new FieldGetter(list[p]), buffers[cursor]);
      }
      public int getStatus(int cursor) { int s; return status.TryGetValue(cursor, out s) ? s : 101; }
      public void close(int cursor) { rows.Remove(cursor); }
   }

   public interface IGxDataStore { GxDataStore Db { get; } }

   /* One data store of a context: its connection and open transaction. */
   public class GxDataStore : IGxDataStore
   {
      string connectionString; NpgsqlConnection conn; NpgsqlTransaction tx;
      public int LastStatus;
      public GxDataStore Db { get { return this; } }
      public GxDataStore(string name) { connectionString = GxConfig.ConnectionString(name); }
      internal NpgsqlCommand Command(string sql)
      {
         if (conn == null) { conn = new NpgsqlConnection(connectionString); conn.Open(); }
         if (tx == null) tx = conn.BeginTransaction();
         return new NpgsqlCommand(sql, conn, tx);
      }
      internal static NpgsqlParameter Param(string name, GXType type, object v)
      {
         NpgsqlParameter p = new NpgsqlParameter(name, Map(type));
         if (v is string && (type == GXType.Char || type == GXType.NChar)) v = ((string)v).TrimEnd(' ');
         if (v is DateTime && type == GXType.Date) v = ((DateTime)v).Date;
         if (type == GXType.UniqueIdentifier && v is string) v = string.IsNullOrEmpty((string)v) ? Guid.Empty : new Guid((string)v);
         p.Value = v ?? DBNull.Value;
         return p;
      }
      static NpgsqlDbType Map(GXType t)
      {
         switch (t)
         {
            case GXType.Int16: return NpgsqlDbType.Smallint;
            case GXType.Int32: return NpgsqlDbType.Integer;
            case GXType.Int64: return NpgsqlDbType.Bigint;
            case GXType.Number: case GXType.Decimal: return NpgsqlDbType.Numeric;
            case GXType.DateTime: return NpgsqlDbType.Timestamp;
            case GXType.Date: return NpgsqlDbType.Date;
            case GXType.UniqueIdentifier: return NpgsqlDbType.Uuid;
            case GXType.Boolean: return NpgsqlDbType.Boolean;
            case GXType.Byte: return NpgsqlDbType.Bytea;
            default: return NpgsqlDbType.Varchar;
         }
      }
      /* Statuses as the generated code reads them: 0 ok, 101 no row, 1 duplicate key, 500 foreign key, 103 locked. */
      int Fail(PostgresException e, int mask, string sql)
      {
         if (sql.Contains("SAVEPOINT gxupdate"))
            using (NpgsqlCommand rb = new NpgsqlCommand("ROLLBACK TO SAVEPOINT gxupdate", conn, tx)) rb.ExecuteNonQuery();
         else { tx.Rollback(); tx = null; }
         switch (e.SqlState)
         {
            case "23505": return LastStatus = 1;
            case "23503": return LastStatus = 500;
            case "55P03": case "40P01": return LastStatus = 103;
         }
         throw e;
      }
      internal List<object[]> Query(NpgsqlCommand cmd, int mask, string sql)
      {
         List<object[]> list = new List<object[]>();
         LastStatus = 0;
         try
         {
            using (NpgsqlDataReader r = cmd.ExecuteReader())
               while (r.Read()) { object[] row = new object[r.FieldCount]; r.GetValues(row); list.Add(row); }
         }
         catch (PostgresException e) { Fail(e, mask, sql); return list; }
         if (list.Count == 0) LastStatus = 101;
         return list;
      }
      internal int Run(NpgsqlCommand cmd, int mask, string sql)
      {
         LastStatus = 0;
         try { return cmd.ExecuteNonQuery(); }
         catch (PostgresException e) { Fail(e, mask, sql); return -1; }
      }
      public void Commit() { if (tx != null) { tx.Commit(); tx = null; } }
      public void Rollback() { if (tx != null) { tx.Rollback(); tx = null; } }
      public void Close()
      {
         try { Rollback(); } catch (Exception) { }
         if (conn != null) { conn.Close(); conn = null; }
      }
   }

   public static class DataStoreUtil
   {
      public static IDataStoreProvider LoadDataStores(IGxContext context) { context.GetDataStore("Default"); return null; }
   }
}

namespace GeneXus.Data.ADO
{
   /* A statement run as it is written, in the context's transaction. */
   public class GxCommand
   {
      GxDataStore ds; string sql;
      public int ErrorMask;
      public GxCommand(GxDataStore db, string sql, IGxDataStore store, int a, bool b, bool c, object d) { ds = db; this.sql = sql; }
      public void ExecuteStmt()
      {
         using (NpgsqlCommand cmd = ds.Command(sql)) ds.Run(cmd, ErrorMask, sql);
      }
      public void Drop() { }
   }
}

namespace GeneXus.Data
{
   public class GxPostgreSql { }
   public class GxDbmsUtils
   {
      public GxDbmsUtils(GxPostgreSql dbms) { }
      /* prefix + the values separated by ", " + suffix; text values are quoted. */
      public string ValueList<T>(GxSimpleCollection<T> values, string prefix, string suffix)
      {
         List<string> parts = new List<string>();
         foreach (T v in values)
            parts.Add(v is string ? "'" + ((string)(object)v).Replace("'", "''") + "'" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
         return prefix + string.Join(", ", parts) + suffix;
      }
   }
}

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      IGxDataStore GetDataStore(string name);
      void CommitDataStores(string name, IDataStoreProvider pr);
      void RollbackDataStores(string name, IDataStoreProvider pr);
      void CommitDataStores();
      void RollbackDataStores();
      void CloseConnections();
   }

   public partial class GxContext
   {
      Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>();
      public IGxDataStore GetDataStore(string name)
      {
         GxDataStore ds;
         if (!stores.TryGetValue(name, out ds)) stores[name] = ds = new GxDataStore(name);
         return ds;
      }
      public void CommitDataStores(string name, IDataStoreProvider pr) { CommitDataStores(); }
      public void RollbackDataStores(string name, IDataStoreProvider pr) { RollbackDataStores(); }
      public void CommitDataStores() { foreach (GxDataStore ds in stores.Values) ds.Commit(); }
      public void RollbackDataStores() { foreach (GxDataStore ds in stores.Values) ds.Rollback(); }
      /* Closes the connections; work not committed is rolled back. */
      public void CloseConnections() { foreach (GxDataStore ds in stores.Values) ds.Close(); }
   }
}
