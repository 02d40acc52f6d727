/*
 * Builds and runs filtered read queries over scheduled updates, each joined to its server, version
 * and client rows. getCursors fills the shared static def table once and wraps each definition in
 * a ForEachCursor. A caller then passes 16 filter values to getDynamicStatement, which sends them
 * by cursor index to one of three SQL builders. Each builder returns the command text and a flag
 * array marking which bound parameters it left out. getResults then copies each fetched row into
 * the caller's buffers. The cursor index must mean the same query in all of these methods.
 */
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.CodeDom;
namespace GeneXus.Programs {
	/// <summary>
	/// Supplies three filtered queries over scheduled updates that differ only in join order and
	/// sort key. Rows survive only when their server, version and client all exist, because every
	/// join is an inner join.
	/// </summary>
	public class atualizacaoprogramadawwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper {
	 /// <summary>
	 /// The cursor order must stay aligned with the def entries and with the case numbers in
	 /// getDynamicStatement and getResults.
	 /// </summary>
	 public ICursor[] getCursors( )
	 {
		// The definitions must exist before the cursors are built, because each ForEachCursor
		// takes an element of def. Calling this first on every getCursors call keeps a fresh
		// instance from reading a null def.
		cursorDefinitions();
		// Each call returns new cursor objects, but they all wrap the same shared CursorDef
		// instances. Index 0 is ordered by client id, index 1 by server id and index 2 by version
		// id.
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		};
	}

	/// <summary>
	/// Routes each cursor index to its SQL builder. dynConstraints must hold the 16 values in
	/// exactly the order cast here, because the casts are positional. Note that the client,
	/// server and version pairs pass the "_sel" value first and the "like" value second.
	/// </summary>
	public override object [] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
	{
		// Any index above 2, or a negative one, goes to the base class instead of to a builder
		// here.
		switch ( cursor )
		{
			case 0 :
				// Each cast unboxes one slot. A boxed int in a long slot throws
				// InvalidCastException even when the value would fit. A null in a long or DateTime
				// slot throws NullReferenceException, and an array shorter than 16 throws
				// IndexOutOfRangeException.
				return conditional_P002Z2(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (long)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (DateTime)dynConstraints[15] );
			case 1 :
				// This is the same positional cast list as for cursor 0, so a change to the slot
				// layout must be made in all three cases.
				return conditional_P002Z3(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (long)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (DateTime)dynConstraints[15] );
			case 2 :
				// The third builder gets the identical argument list. Only the SQL it produces
				// differs.
				return conditional_P002Z4(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (long)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (DateTime)dynConstraints[15] );
			default :
				// Cursors from 0 to 2 never reach this line, so any new cursor here needs its own
				// case and def entry.
				return base.getDynamicStatement(cursor, context, dynConstraints);
		}
	}

	/// <summary>
	/// Copies one row into single-element arrays in buf. Every cursor returns the same shape, so
	/// the three cases are identical. Column indexes are 1-based and follow the SELECT order of the
	/// matching builder.
	/// </summary>
	public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
	{
		// The caller supplies buf with typed arrays of at least one element each. A slot holding
		// the wrong array type throws InvalidCastException on the cast. The first element of each
		// array is overwritten for every row.
		switch ( cursor )
		{
			// The three id slots change meaning by cursor. buf[0] holds the server id for cursors
			// 0 and 2 but the version id for cursor 1. buf[1] holds the version id for cursor 0
			// and the client id for cursors 1 and 2. buf[2] holds the client id, the server id and
			// the version id for cursors 0, 1 and 2. Slots 3 to 7 mean the same in every cursor:
			// the schedule, the update id, the version code, the server name and the client name.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getVarchar(7);
				((string[]) buf[7])[0] = rslt.getVarchar(8);
				// Every case returns, so one row fills exactly eight buffer slots.
				return;
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getVarchar(7);
				((string[]) buf[7])[0] = rslt.getVarchar(8);
				return;
			// There is no default case, so an unknown cursor index leaves buf untouched and raises
			// no error.
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
				((long[]) buf[4])[0] = rslt.getLong(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((string[]) buf[6])[0] = rslt.getVarchar(7);
				((string[]) buf[7])[0] = rslt.getVarchar(8);
				return;
		}
	}

	/// <summary>
	/// This field is static and shared by all instances. It stays null until the first getCursors
	/// call and is never reset after that.
	/// </summary>
	private static CursorDef[] def;
	/// <summary>
	/// The definitions are built once and kept in a static field that all instances share. The null
	/// check is not locked, so two first callers may both build the definitions, and the last
	/// assignment wins.
	/// </summary>
	private void cursorDefinitions( )
	{
		// Once def is set, later calls skip the whole block, so the parameter lists and CursorDef
		// objects are built only once per process unless two first calls race.
		if ( def == null )
		{
		 // Position i in this list matches slot i of the flag array that conditional_P002Z2
		 // returns. For example, slot 4 pairs with the id lower bound and slot 13 with the
		 // schedule upper bound. Names starting with lV are bound in the like comparisons and
		 // names starting with AV in the equality and range comparisons.
		 Object[] prmP002Z2;
		 // The ParDef order mirrors the placeholders in the order AddWhere may emit them. The
		 // full-text value is listed four times because it is bound once for each OR branch.
		 prmP002Z2 = new Object[] {
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid",GXType.Int64,18,0) ,
		 new ParDef("AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to",GXType.Int64,18,0) ,
		 new ParDef("lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5) ,
		 new ParDef("AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5)
		 };
		 Object[] prmP002Z3;
		 // This list is identical to the one for cursor 0 because the second builder emits its
		 // placeholders in the same order. It is a separate array, so each edit must be repeated
		 // in all three lists.
		 prmP002Z3 = new Object[] {
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid",GXType.Int64,18,0) ,
		 new ParDef("AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to",GXType.Int64,18,0) ,
		 new ParDef("lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5) ,
		 new ParDef("AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5)
		 };
		 Object[] prmP002Z4;
		 // This list must also keep the same 14 entries in the same order, since
		 // conditional_P002Z4 flags its slots with the same indexes.
		 prmP002Z4 = new Object[] {
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("lV43Atualizacaoprogramadawwds_1_filterfulltext",GXType.VarChar,100,0) ,
		 new ParDef("AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid",GXType.Int64,18,0) ,
		 new ParDef("AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to",GXType.Int64,18,0) ,
		 new ParDef("lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclienten",GXType.VarChar,90,0) ,
		 new ParDef("lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidor",GXType.VarChar,90,0) ,
		 new ParDef("lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaoco",GXType.VarChar,20,0) ,
		 new ParDef("AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5) ,
		 new ParDef("AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendam",GXType.DateTime,8,5)
		 };
		 // "scmdbuf" is a placeholder, and the real text comes from getDynamicStatement. Each
		 // cursor fetches 100 rows at a time with caching turned off.
		 def= new CursorDef[] {
		 new CursorDef("P002Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this, prmP002Z2, 100,GxCacheFrequency.OFF ,true,false )
		,new CursorDef("P002Z3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this, prmP002Z3, 100,GxCacheFrequency.OFF ,true,false )
		,new CursorDef("P002Z4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this, prmP002Z4, 100,GxCacheFrequency.OFF ,true,false )
		};
		}
	}

	/// <summary>
	/// Builds the SQL for cursor 0, ordered by client id. It returns the command text and a 14-slot
	/// array that marks which parameters were not used. The trailing "A" parameters are not read
	/// here.
	/// </summary>
	protected Object[] conditional_P002Z2(IGxContext context, string AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                        long AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                        long AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                        string AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                        string AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                        string AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                        string AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                        string AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                        string AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                        DateTime AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                        DateTime AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                        long A60AtualizacaoProgramadaId ,
                                        string A67AtualizacaoProgramadaClienteNome ,
                                        string A68AtualizacaoProgramadaServidorNome ,
                                        string A69AtualizacaoProgramadaVersaoCodigo ,
                                        DateTime A65AtualizacaoProgramadaAgendamento )
	{
		   // Each call creates its own builder, flag array and result array. Nothing but the
		   // static def is shared between calls, so one call's filters never carry into the next.
		   StringBuilder sWhereString = new StringBuilder();
		   String scmdbuf;
		   // All 14 slots start at zero, which marks them used. Only the branches that skip a
		   // condition set a slot to 1. With every filter empty, all 14 slots end up as 1 and the
		   // statement carries no placeholders.
		   short[] GXv_int24 = new short[14];
		   // Slot 0 will hold the SQL text and slot 1 the flag array, and every builder returns
		   // this same two-part shape.
		   Object[] GXv_Object25 = new Object[2];
		   // The SELECT list order must match the reads in getResults: three foreign ids as longs,
		   // then the schedule date, the id, and three varchars. The three builders list the ids
		   // in different orders, but each position holds a value of the same type in all three.
		   scmdbuf = "SELECT T1.AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, T1" +
		   ".AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, T1.AtualizacaoProgramadaClienteId" +
		   " AS AtualizacaoProgramadaClienteId, T1.AtualizacaoProgramadaAgendamento, T1.AtualizacaoProgramadaI" +
		   "d, T3.VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo, T2.ServidorNome AS AtualizacaoProgramadaS" +
		   "ervidorNome, T4.ClienteNome AS AtualizacaoProgramadaClienteNome FROM (((public.AtualizacaoProgramad" +
		   "a T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoProgramadaServidorId) INNER JO" +
		   "IN public.Versao T3 ON T3.VersaoId = T1.AtualizacaoProgramadaVersaoId) INNER JOIN public.Cliente T" +
		   "4 ON T4.ClienteId = T1.AtualizacaoProgramadaClienteId)";
		   // The text is right-trimmed before the emptiness test, so a value made only of spaces
		   // counts as absent and adds no condition. When text is present, a row passes if any one
		   // of the four columns matches it.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext)) )
		   {
			  // The id is rendered with an 18-digit mask and the first character, reserved for the
			  // sign, is dropped so the free text is matched against the digits only. The pattern
			  // has a leading '%' and the bound value ends in the '%' the procedure appends, so
			  // this is a contains match.
			  AddWhere(sWhereString, "(( SUBSTR(TO_CHAR(T1.AtualizacaoProgramadaId,'999999999999999999'), 2) like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T4.ClienteNome like '%' || :lV4" +
		      "3Atualizacaoprogramadawwds_1_filterfulltext) or ( T2.ServidorNome like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T3.VersaoCodigo like '%'" +
		      " || :lV43Atualizacaoprogramadawwds_1_filterfulltext))");
		   }
		   else
		   {
			  // Each slot of this array matches, in order, one ParDef in the parameter list for
			  // this cursor, and a 1 marks that parameter as unused because its condition was not
			  // added. The free-text value appears four times in the WHERE clause, so four slots
			  // are flagged together. Adding, removing or reordering a condition means changing
			  // this array, the ParDef list and the other two builders in step.
			  GXv_int24[0] = 1;
			  GXv_int24[1] = 1;
			  GXv_int24[2] = 1;
			  GXv_int24[3] = 1;
		   }
		   // Zero acts as "no lower bound", so an id range can never start at exactly zero. The
		   // upper bound below follows the same rule.
		   if ( ! (0==AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid) )
		   {
			  // For example, a lower bound of 10 with an upper bound of 0 adds only this condition
			  // and flags slot 5. The result is every update whose id is 10 or more.
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId >= :AV44Atualizacaoprogramadawwds_2_tfatualizacaoprog" +
		      "ramadaid)");
		   }
		   else
		   {
			  GXv_int24[4] = 1;
		   }
		   // The bounds are not checked against each other. A lower bound of 50 with an upper
		   // bound of 20 adds both conditions, and the query returns no rows.
		   if ( ! (0==AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId <= :AV45Atualizacaoprogramadawwds_3_tfatualizacaoprog" +
		      "ramadaid_to)");
		   }
		   else
		   {
			  GXv_int24[5] = 1;
		   }
		   // The "like" filter on client name applies only when no exact selection is given. When
		   // both are set, the exact match below wins and this parameter is flagged unused, so the
		   // two never narrow the results together.
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome)) )
		   {
			  // Unlike the full-text branch, no '%' is joined onto the parameter in the SQL here,
			  // so the match is only as broad as whatever wildcards the bound value itself holds.
			  AddWhere(sWhereString, "(T4.ClienteNome like :lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclien" +
		      "ten)");
		   }
		   else
		   {
			  GXv_int24[6] = 1;
		   }
		   // For example, with the selection set to one name and the like text set to another,
		   // slot 6 is flagged and slot 7 is used, so only exact matches on the selected name are
		   // returned.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) )
		   {
			  AddWhere(sWhereString, "(T4.ClienteNome = ( :AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclien" +
		      "ten))");
		   }
		   else
		   {
			  GXv_int24[7] = 1;
		   }
		   // The server name follows the same rule as the client name. The like filter applies
		   // only when the exact selection is blank after trimming.
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome)) )
		   {
			  AddWhere(sWhereString, "(T2.ServidorNome like :lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservi" +
		      "dor)");
		   }
		   else
		   {
			  GXv_int24[8] = 1;
		   }
		   // An exact server selection adds an equality test, so slot 8 stays flagged whenever
		   // this branch runs.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) )
		   {
			  AddWhere(sWhereString, "(T2.ServidorNome = ( :AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservi" +
		      "dor))");
		   }
		   else
		   {
			  GXv_int24[9] = 1;
		   }
		   // The version code follows the same like-versus-selection rule, with slots 10 and 11 as
		   // the pair.
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo)) )
		   {
			  AddWhere(sWhereString, "(T3.VersaoCodigo like :lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadavers" +
		      "aoco)");
		   }
		   else
		   {
			  GXv_int24[10] = 1;
		   }
		   // The exact version match is the only version condition when a selection is given,
		   // whatever the like text holds.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) )
		   {
			  AddWhere(sWhereString, "(T3.VersaoCodigo = ( :AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadavers" +
		      "aoco))");
		   }
		   else
		   {
			  GXv_int24[11] = 1;
		   }
		   // DateTime.MinValue stands for an empty date, so only a set value adds a bound. Both
		   // bounds are inclusive and compare the full date-time value.
		   if ( ! (DateTime.MinValue==AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento) )
		   {
			  // For example, if only the end date is set, slot 12 is flagged and slot 13 is used,
			  // so every schedule up to and including that moment matches.
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento >= :AV52Atualizacaoprogramadawwds_10_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int24[12] = 1;
		   }
		   if ( ! (DateTime.MinValue==AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to) )
		   {
			  // A lower date later than the upper one adds both conditions, and no row can satisfy
			  // them.
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento <= :AV53Atualizacaoprogramadawwds_11_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int24[13] = 1;
		   }
		   // AddWhere has built the conditions joined together. With no active filter, the builder
		   // is empty and every joined row is returned.
		   scmdbuf += sWhereString;
		   // Only the client id is sorted, so rows that share a client id come back in an order
		   // the database chooses.
		   scmdbuf += " ORDER BY T1.AtualizacaoProgramadaClienteId";
		   GXv_Object25[0] = scmdbuf;
		   // The flag array is returned as it was filled, so the caller can match each of its
		   // slots with the ParDef at the same position.
		   GXv_Object25[1] = GXv_int24;
		   return GXv_Object25 ;
	}

	/// <summary>
	/// Builds the SQL for cursor 1, ordered by server id. The filters are the same as for cursor 0,
	/// but the join aliases differ: T2 is Versao, T3 is Cliente and T4 is Servidor.
	/// </summary>
	protected Object[] conditional_P002Z3(IGxContext context, string AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                        long AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                        long AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                        string AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                        string AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                        string AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                        string AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                        string AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                        string AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                        DateTime AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                        DateTime AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                        long A60AtualizacaoProgramadaId ,
                                        string A67AtualizacaoProgramadaClienteNome ,
                                        string A68AtualizacaoProgramadaServidorNome ,
                                        string A69AtualizacaoProgramadaVersaoCodigo ,
                                        DateTime A65AtualizacaoProgramadaAgendamento )
	{
		   StringBuilder sWhereString = new StringBuilder();
		   String scmdbuf;
		   // This builder has its own 14-slot flag array with the same slot meanings as the first
		   // builder.
		   short[] GXv_int26 = new short[14];
		   Object[] GXv_Object27 = new Object[2];
		   // In this SELECT the id columns come in the order version, client, server. getResults
		   // therefore sees the version id in column 1.
		   scmdbuf = "SELECT T1.AtualizacaoProgramadaVersaoId AS AtualizacaoProgramadaVersaoId, T1.Atualiza" +
		   "caoProgramadaClienteId AS AtualizacaoProgramadaClienteId, T1.AtualizacaoProgramadaServidorId AS At" +
		   "ualizacaoProgramadaServidorId, T1.AtualizacaoProgramadaAgendamento, T1.AtualizacaoProgramadaId, T2" +
		   ".VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo, T4.ServidorNome AS AtualizacaoProgramadaServid" +
		   "orNome, T3.ClienteNome AS AtualizacaoProgramadaClienteNome FROM (((public.AtualizacaoProgramada T1" +
		   " INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoProgramadaVersaoId) INNER JOIN public." +
		   "Cliente T3 ON T3.ClienteId = T1.AtualizacaoProgramadaClienteId) INNER JOIN public.Servidor T4 ON " +
		   "T4.ServidorId = T1.AtualizacaoProgramadaServidorId)";
		   // The four OR branches search the same columns as in cursor 0. Only the aliases change
		   // to fit this join order.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext)) )
		   {
			  AddWhere(sWhereString, "(( SUBSTR(TO_CHAR(T1.AtualizacaoProgramadaId,'999999999999999999'), 2) like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T3.ClienteNome like '%' || :lV4" +
		      "3Atualizacaoprogramadawwds_1_filterfulltext) or ( T4.ServidorNome like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T2.VersaoCodigo like '%'" +
		      " || :lV43Atualizacaoprogramadawwds_1_filterfulltext))");
		   }
		   else
		   {
			  GXv_int26[0] = 1;
			  GXv_int26[1] = 1;
			  GXv_int26[2] = 1;
			  GXv_int26[3] = 1;
		   }
		   if ( ! (0==AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId >= :AV44Atualizacaoprogramadawwds_2_tfatualizacaoprog" +
		      "ramadaid)");
		   }
		   else
		   {
			  GXv_int26[4] = 1;
		   }
		   if ( ! (0==AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId <= :AV45Atualizacaoprogramadawwds_3_tfatualizacaoprog" +
		      "ramadaid_to)");
		   }
		   else
		   {
			  GXv_int26[5] = 1;
		   }
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome)) )
		   {
			  // Here the client name comes from alias T3, because Cliente is the second table
			  // joined in this query.
			  AddWhere(sWhereString, "(T3.ClienteNome like :lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclien" +
		      "ten)");
		   }
		   else
		   {
			  GXv_int26[6] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) )
		   {
			  AddWhere(sWhereString, "(T3.ClienteNome = ( :AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclien" +
		      "ten))");
		   }
		   else
		   {
			  GXv_int26[7] = 1;
		   }
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome)) )
		   {
			  // In this query the server name lives in T4, since Servidor is joined last.
			  AddWhere(sWhereString, "(T4.ServidorNome like :lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservi" +
		      "dor)");
		   }
		   else
		   {
			  GXv_int26[8] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) )
		   {
			  AddWhere(sWhereString, "(T4.ServidorNome = ( :AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservi" +
		      "dor))");
		   }
		   else
		   {
			  GXv_int26[9] = 1;
		   }
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo)) )
		   {
			  // In this query the version code is read from T2, because Versao is the first table
			  // joined.
			  AddWhere(sWhereString, "(T2.VersaoCodigo like :lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadavers" +
		      "aoco)");
		   }
		   else
		   {
			  GXv_int26[10] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) )
		   {
			  AddWhere(sWhereString, "(T2.VersaoCodigo = ( :AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadavers" +
		      "aoco))");
		   }
		   else
		   {
			  GXv_int26[11] = 1;
		   }
		   if ( ! (DateTime.MinValue==AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento >= :AV52Atualizacaoprogramadawwds_10_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int26[12] = 1;
		   }
		   if ( ! (DateTime.MinValue==AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento <= :AV53Atualizacaoprogramadawwds_11_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int26[13] = 1;
		   }
		   scmdbuf += sWhereString;
		   // Only the server id is sorted, so updates for the same server have no set order among
		   // themselves.
		   scmdbuf += " ORDER BY T1.AtualizacaoProgramadaServidorId";
		   GXv_Object27[0] = scmdbuf;
		   GXv_Object27[1] = GXv_int26;
		   return GXv_Object27 ;
	}

	/// <summary>
	/// Builds the SQL for cursor 2, ordered by version id. Here T2 is Servidor, T3 is Cliente and
	/// T4 is Versao, so the aliases in the filter text must follow this join order.
	/// </summary>
	protected Object[] conditional_P002Z4(IGxContext context, string AV43Atualizacaoprogramadawwds_1_filterfulltext ,
                                        long AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid ,
                                        long AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to ,
                                        string AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel ,
                                        string AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome ,
                                        string AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel ,
                                        string AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome ,
                                        string AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel ,
                                        string AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo ,
                                        DateTime AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento ,
                                        DateTime AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to ,
                                        long A60AtualizacaoProgramadaId ,
                                        string A67AtualizacaoProgramadaClienteNome ,
                                        string A68AtualizacaoProgramadaServidorNome ,
                                        string A69AtualizacaoProgramadaVersaoCodigo ,
                                        DateTime A65AtualizacaoProgramadaAgendamento )
	{
		   StringBuilder sWhereString = new StringBuilder();
		   String scmdbuf;
		   // These flags keep the same 14 positions, so the third ParDef list can stay identical
		   // to the other two.
		   short[] GXv_int28 = new short[14];
		   Object[] GXv_Object29 = new Object[2];
		   // In this SELECT the id columns come in the order server, client, version. So buf[2] in
		   // getResults gets the version id for this cursor.
		   scmdbuf = "SELECT T1.AtualizacaoProgramadaServidorId AS AtualizacaoProgramadaServidorId, T1" +
		   ".AtualizacaoProgramadaClienteId AS AtualizacaoProgramadaClienteId, T1.AtualizacaoProgramadaVersaoI" +
		   "d AS AtualizacaoProgramadaVersaoId, T1.AtualizacaoProgramadaAgendamento, T1.AtualizacaoProgramadaI" +
		   "d, T4.VersaoCodigo AS AtualizacaoProgramadaVersaoCodigo, T2.ServidorNome AS AtualizacaoProgramadaS" +
		   "ervidorNome, T3.ClienteNome AS AtualizacaoProgramadaClienteNome FROM (((public.AtualizacaoProgramad" +
		   "a T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoProgramadaServidorId) INNER JO" +
		   "IN public.Cliente T3 ON T3.ClienteId = T1.AtualizacaoProgramadaClienteId) INNER JOIN public.Versao" +
		   " T4 ON T4.VersaoId = T1.AtualizacaoProgramadaVersaoId)";
		   // The column set matches the other two builders. Only the aliases differ: T4 supplies
		   // the version code and T2 the server name.
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43Atualizacaoprogramadawwds_1_filterfulltext)) )
		   {
			  AddWhere(sWhereString, "(( SUBSTR(TO_CHAR(T1.AtualizacaoProgramadaId,'999999999999999999'), 2) like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T3.ClienteNome like '%' || :lV4" +
		      "3Atualizacaoprogramadawwds_1_filterfulltext) or ( T2.ServidorNome like '%' || :lV" +
		      "43Atualizacaoprogramadawwds_1_filterfulltext) or ( T4.VersaoCodigo like '%'" +
		      " || :lV43Atualizacaoprogramadawwds_1_filterfulltext))");
		   }
		   else
		   {
			  GXv_int28[0] = 1;
			  GXv_int28[1] = 1;
			  GXv_int28[2] = 1;
			  GXv_int28[3] = 1;
		   }
		   if ( ! (0==AV44Atualizacaoprogramadawwds_2_tfatualizacaoprogramadaid) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId >= :AV44Atualizacaoprogramadawwds_2_tfatualizacaoprog" +
		      "ramadaid)");
		   }
		   else
		   {
			  GXv_int28[4] = 1;
		   }
		   if ( ! (0==AV45Atualizacaoprogramadawwds_3_tfatualizacaoprogramadaid_to) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaId <= :AV45Atualizacaoprogramadawwds_3_tfatualizacaoprog" +
		      "ramadaid_to)");
		   }
		   else
		   {
			  GXv_int28[5] = 1;
		   }
		   // The client filters name T3 here, the same alias as in cursor 1, because Cliente is
		   // the second join in both.
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclientenome)) )
		   {
			  AddWhere(sWhereString, "(T3.ClienteNome like :lV46Atualizacaoprogramadawwds_4_tfatualizacaoprogramadaclien" +
		      "ten)");
		   }
		   else
		   {
			  GXv_int28[6] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclientenome_sel)) )
		   {
			  AddWhere(sWhereString, "(T3.ClienteNome = ( :AV47Atualizacaoprogramadawwds_5_tfatualizacaoprogramadaclien" +
		      "ten))");
		   }
		   else
		   {
			  GXv_int28[7] = 1;
		   }
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservidornome)) )
		   {
			  AddWhere(sWhereString, "(T2.ServidorNome like :lV48Atualizacaoprogramadawwds_6_tfatualizacaoprogramadaservi" +
		      "dor)");
		   }
		   else
		   {
			  GXv_int28[8] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservidornome_sel)) )
		   {
			  AddWhere(sWhereString, "(T2.ServidorNome = ( :AV49Atualizacaoprogramadawwds_7_tfatualizacaoprogramadaservi" +
		      "dor))");
		   }
		   else
		   {
			  GXv_int28[9] = 1;
		   }
		   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadaversaocodigo)) )
		   {
			  // The version like filter reads T4 in this query, since Versao is joined last.
			  AddWhere(sWhereString, "(T4.VersaoCodigo like :lV50Atualizacaoprogramadawwds_8_tfatualizacaoprogramadavers" +
		      "aoco)");
		   }
		   else
		   {
			  GXv_int28[10] = 1;
		   }
		   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadaversaocodigo_sel)) )
		   {
			  AddWhere(sWhereString, "(T4.VersaoCodigo = ( :AV51Atualizacaoprogramadawwds_9_tfatualizacaoprogramadavers" +
		      "aoco))");
		   }
		   else
		   {
			  GXv_int28[11] = 1;
		   }
		   if ( ! (DateTime.MinValue==AV52Atualizacaoprogramadawwds_10_tfatualizacaoprogramadaagendamento) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento >= :AV52Atualizacaoprogramadawwds_10_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int28[12] = 1;
		   }
		   if ( ! (DateTime.MinValue==AV53Atualizacaoprogramadawwds_11_tfatualizacaoprogramadaagendamento_to) )
		   {
			  AddWhere(sWhereString, "(T1.AtualizacaoProgramadaAgendamento <= :AV53Atualizacaoprogramadawwds_11_tfatuali" +
		      "zacaoprogramadaagendam)");
		   }
		   else
		   {
			  GXv_int28[13] = 1;
		   }
		   scmdbuf += sWhereString;
		   // Only the version id is sorted, so rows that share a version come back in an order the
		   // database chooses.
		   scmdbuf += " ORDER BY T1.AtualizacaoProgramadaVersaoId";
		   GXv_Object29[0] = scmdbuf;
		   GXv_Object29[1] = GXv_int28;
		   // The caller gets the same two-element shape as from the other builders, so it needs no
		   // per-cursor handling of the result.
		   return GXv_Object29 ;
	}

}

}
