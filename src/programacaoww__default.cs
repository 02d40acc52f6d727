/*
 * Builds the PostgreSQL statements behind a paged list of Programacao rows for one server: a page
 * query and a matching row count. getDynamicStatement chooses the builder by cursor number (0 for
 * the page, 1 for the count) and unpacks the caller's constraint array into it. Each builder adds
 * a WHERE condition for every filter that is set. It returns the SQL text with a flag array that
 * marks the bind positions left out. cursorDefinitions fills a static definition table once,
 * getCursors wraps that table in cursors, and getResults copies each fetched row into the caller's
 * buffers by column position.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.SAPWrappers;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies the SQL text, parameter definitions and result readers for two cursors, through the
   /// DataStoreHelperBase override and the IDataStoreHelper members below.
   /// </summary>
   public class programacaoww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the page query from the selected columns, a WHERE clause made of the filters that
      /// are set, an ORDER BY picked from AV10OrderedBy and AV11OrderedDsc, and OFFSET/LIMIT
      /// paging. It returns a two-element array holding the SQL text and the parameter flags. Flag
      /// indices here must stay aligned with the entry order in prmH000B2.
      /// </summary>
      protected Object[] conditional_H000B2( IGxContext context ,
                                             short A53ProgramacaoTipoSistema ,
                                             GxSimpleCollection<short> AV52Programacaowwds_7_tfprogramacaotiposistema_sels ,
                                             string AV47Programacaowwds_2_filterfulltext ,
                                             DateTime AV48Programacaowwds_3_tfprogramacaodata ,
                                             DateTime AV49Programacaowwds_4_tfprogramacaodata_to ,
                                             DateTime AV50Programacaowwds_5_tfprogramacaorequisicaodatahora ,
                                             DateTime AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to ,
                                             int AV52Programacaowwds_7_tfprogramacaotiposistema_sels_Count ,
                                             long AV53Programacaowwds_8_tfprogramacaoservidorid ,
                                             long AV54Programacaowwds_9_tfprogramacaoservidorid_to ,
                                             long A25ProgramacaoServidorId ,
                                             DateTime A50ProgramacaoData ,
                                             DateTime A51ProgramacaoRequisicaoDataHora ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc ,
                                             long AV46Programacaowwds_1_programacaoservidorid )
      {
         System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
         string commandText;
         // Holds one flag per entry in prmH000B2, and all start at 0. A filter that is not applied
         // sets its slots to 1. Slot 0 (the server id equality) and slots 10 to 12 (paging) are
         // never set, because those placeholders are always in the SQL.
         short[] parameterFlags = new short[13];
         Object[] result = new Object[2];
         string selectColumns;
         string fromClause;
         string orderClause;
         // These five columns fix the positions 1 to 5 that getResults reads, so reordering them
         // means changing that reader as well.
         selectColumns = " ProgramacaoServidorId, ProgramacaoTipoSistema, ProgramacaoRequisicaoDataHora, ProgramacaoData, ProgramacaoId";
         fromClause = " FROM public.Programacao";
         orderClause = "";
         // The equality on the server id is added unconditionally, so every page is limited to
         // that one server, even when the value passed is 0.
         AddWhere(whereClause, "(ProgramacaoServidorId = :AV46Programacaowwds_1_programacaoservidorid)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext)) )
         {
            // The fixed label is on the left of LIKE. A row matches when its type code's label
            // fits the pattern built from the lowered search text, or when its server id as text
            // holds the search text. Type 1 uses the label 'sistema' and type 2 uses
            // 'atualizador de versão'.
            AddWhere(whereClause, "(( 'sistema' like '%' || LOWER(:lV47Programacaowwds_2_filterfulltext) and ProgramacaoTipoSistema = 1) or ( 'atualizador de versão' like '%' || LOWER(:lV47Programacaowwds_2_filterfulltext) and ProgramacaoTipoSistema = 2) or ( SUBSTR(TO_CHAR(ProgramacaoServidorId,'999999999999999999'), 2) like '%' || :lV47Programacaowwds_2_filterfulltext))");
         }
         else
         {
            // When the search text is empty or only blanks, the clause is skipped. All three slots
            // are flagged, one for each occurrence of :lV47 in the clause.
            parameterFlags[1] = 1;
            parameterFlags[2] = 1;
            parameterFlags[3] = 1;
         }
         // DateTime.MinValue counts as an unset bound. Each bound is applied on its own, so a
         // lower bound alone gives an open-ended range, and both bounds are inclusive.
         if ( ! (DateTime.MinValue==AV48Programacaowwds_3_tfprogramacaodata) )
         {
            AddWhere(whereClause, "(ProgramacaoData >= :AV48Programacaowwds_3_tfprogramacaodata)");
         }
         else
         {
            parameterFlags[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV49Programacaowwds_4_tfprogramacaodata_to) )
         {
            AddWhere(whereClause, "(ProgramacaoData <= :AV49Programacaowwds_4_tfprogramacaodata_to)");
         }
         else
         {
            parameterFlags[5] = 1;
         }
         if ( ! (DateTime.MinValue==AV50Programacaowwds_5_tfprogramacaorequisicaodatahora) )
         {
            AddWhere(whereClause, "(ProgramacaoRequisicaoDataHora >= :AV50Programacaowwds_5_tfprogramacaorequisicaodatahora)");
         }
         else
         {
            parameterFlags[6] = 1;
         }
         if ( ! (DateTime.MinValue==AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to) )
         {
            AddWhere(whereClause, "(ProgramacaoRequisicaoDataHora <= :AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to)");
         }
         else
         {
            parameterFlags[7] = 1;
         }
         // The type filter has no bind parameter and so no flag slot, because the selected values
         // are written straight into the SQL. It depends only on the separate count argument, so a
         // count of 0 skips the filter whatever the collection holds.
         if ( AV52Programacaowwds_7_tfprogramacaotiposistema_sels_Count > 0 )
         {
            // ValueList turns the collection into an IN list wrapped by the two given strings. For
            // example, selections 1 and 2 keep only rows whose type is one of those two values.
            AddWhere(whereClause, "("+new GxDbmsUtils( new GxPostgreSql()).ValueList(AV52Programacaowwds_7_tfprogramacaotiposistema_sels, "ProgramacaoTipoSistema IN (", ")")+")");
         }
         // A server id bound of 0 is treated as no bound, and both bounds are inclusive. Because
         // the equality above already fixes the server id, the range either keeps every row or
         // none: with the equality at 5 and a range of 10 to 20, no row matches.
         if ( ! (0==AV53Programacaowwds_8_tfprogramacaoservidorid) )
         {
            AddWhere(whereClause, "(ProgramacaoServidorId >= :AV53Programacaowwds_8_tfprogramacaoservidorid)");
         }
         else
         {
            parameterFlags[8] = 1;
         }
         if ( ! (0==AV54Programacaowwds_9_tfprogramacaoservidorid_to) )
         {
            AddWhere(whereClause, "(ProgramacaoServidorId <= :AV54Programacaowwds_9_tfprogramacaoservidorid_to)");
         }
         else
         {
            parameterFlags[9] = 1;
         }
         // Each column's order starts with ProgramacaoServidorId, which the equality filter fixes
         // to one value. The second key therefore decides the visible order. ProgramacaoId comes
         // last as a tie-break so pages do not overlap or skip rows, and it stays ascending even in
         // the DESC variants.
         if ( ( AV10OrderedBy == 1 ) && ! AV11OrderedDsc )
         {
            orderClause += " ORDER BY ProgramacaoServidorId, ProgramacaoData, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 1 ) && ( AV11OrderedDsc ) )
         {
            orderClause += " ORDER BY ProgramacaoServidorId DESC, ProgramacaoData DESC, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 2 ) && ! AV11OrderedDsc )
         {
            orderClause += " ORDER BY ProgramacaoServidorId, ProgramacaoRequisicaoDataHora, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 2 ) && ( AV11OrderedDsc ) )
         {
            orderClause += " ORDER BY ProgramacaoServidorId DESC, ProgramacaoRequisicaoDataHora DESC, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 3 ) && ! AV11OrderedDsc )
         {
            orderClause += " ORDER BY ProgramacaoServidorId, ProgramacaoTipoSistema, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 3 ) && ( AV11OrderedDsc ) )
         {
            orderClause += " ORDER BY ProgramacaoServidorId DESC, ProgramacaoTipoSistema DESC, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 4 ) && ! AV11OrderedDsc )
         {
            // Order 4 sorts only by the fixed server id, so the rows come in ProgramacaoId order
            // whichever direction is chosen.
            orderClause += " ORDER BY ProgramacaoServidorId, ProgramacaoId";
         }
         else if ( ( AV10OrderedBy == 4 ) && ( AV11OrderedDsc ) )
         {
            orderClause += " ORDER BY ProgramacaoServidorId DESC, ProgramacaoId";
         }
         else
         {
            // Any other AV10OrderedBy value, such as 0, falls through to here and sorts by
            // ProgramacaoId ascending, and AV11OrderedDsc has no effect.
            orderClause += " ORDER BY ProgramacaoId";
         }
         // OFFSET skips GXPagingFrom2 rows and LIMIT takes GXPagingTo2 rows, so from 20 and to 10
         // returns rows 21 to 30. A to value of 0 or less puts 1e9 in its place, which lifts the
         // limit for any result under a billion rows. The placeholder appears twice, which is why
         // prmH000B2 lists GXPagingTo2 twice.
         commandText = "SELECT " + selectColumns + fromClause + whereClause + orderClause + " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         result[0] = commandText;
         result[1] = parameterFlags;
         return result ;
      }

      /// <summary>
      /// Builds the count query with the same filters and flag logic as conditional_H000B2 but
      /// without ORDER BY or paging, so it returns the number of matching rows across all pages.
      /// The sort arguments are accepted but not used here. A filter changed in one builder and not
      /// the other would make the total disagree with the pages.
      /// </summary>
      protected Object[] conditional_H000B3( IGxContext context ,
                                             short A53ProgramacaoTipoSistema ,
                                             GxSimpleCollection<short> AV52Programacaowwds_7_tfprogramacaotiposistema_sels ,
                                             string AV47Programacaowwds_2_filterfulltext ,
                                             DateTime AV48Programacaowwds_3_tfprogramacaodata ,
                                             DateTime AV49Programacaowwds_4_tfprogramacaodata_to ,
                                             DateTime AV50Programacaowwds_5_tfprogramacaorequisicaodatahora ,
                                             DateTime AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to ,
                                             int AV52Programacaowwds_7_tfprogramacaotiposistema_sels_Count ,
                                             long AV53Programacaowwds_8_tfprogramacaoservidorid ,
                                             long AV54Programacaowwds_9_tfprogramacaoservidorid_to ,
                                             long A25ProgramacaoServidorId ,
                                             DateTime A50ProgramacaoData ,
                                             DateTime A51ProgramacaoRequisicaoDataHora ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc ,
                                             long AV46Programacaowwds_1_programacaoservidorid )
      {
         System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
         string commandText;
         // Ten slots, matching the ten entries of prmH000B3, because the paging parameters do not
         // exist for this query.
         short[] parameterFlags = new short[10];
         Object[] result = new Object[2];
         commandText = "SELECT COUNT(*) FROM public.Programacao";
         AddWhere(whereClause, "(ProgramacaoServidorId = :AV46Programacaowwds_1_programacaoservidorid)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47Programacaowwds_2_filterfulltext)) )
         {
            AddWhere(whereClause, "(( 'sistema' like '%' || LOWER(:lV47Programacaowwds_2_filterfulltext) and ProgramacaoTipoSistema = 1) or ( 'atualizador de versão' like '%' || LOWER(:lV47Programacaowwds_2_filterfulltext) and ProgramacaoTipoSistema = 2) or ( SUBSTR(TO_CHAR(ProgramacaoServidorId,'999999999999999999'), 2) like '%' || :lV47Programacaowwds_2_filterfulltext))");
         }
         else
         {
            parameterFlags[1] = 1;
            parameterFlags[2] = 1;
            parameterFlags[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV48Programacaowwds_3_tfprogramacaodata) )
         {
            AddWhere(whereClause, "(ProgramacaoData >= :AV48Programacaowwds_3_tfprogramacaodata)");
         }
         else
         {
            parameterFlags[4] = 1;
         }
         if ( ! (DateTime.MinValue==AV49Programacaowwds_4_tfprogramacaodata_to) )
         {
            AddWhere(whereClause, "(ProgramacaoData <= :AV49Programacaowwds_4_tfprogramacaodata_to)");
         }
         else
         {
            parameterFlags[5] = 1;
         }
         if ( ! (DateTime.MinValue==AV50Programacaowwds_5_tfprogramacaorequisicaodatahora) )
         {
            AddWhere(whereClause, "(ProgramacaoRequisicaoDataHora >= :AV50Programacaowwds_5_tfprogramacaorequisicaodatahora)");
         }
         else
         {
            parameterFlags[6] = 1;
         }
         if ( ! (DateTime.MinValue==AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to) )
         {
            AddWhere(whereClause, "(ProgramacaoRequisicaoDataHora <= :AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to)");
         }
         else
         {
            parameterFlags[7] = 1;
         }
         if ( AV52Programacaowwds_7_tfprogramacaotiposistema_sels_Count > 0 )
         {
            AddWhere(whereClause, "("+new GxDbmsUtils( new GxPostgreSql()).ValueList(AV52Programacaowwds_7_tfprogramacaotiposistema_sels, "ProgramacaoTipoSistema IN (", ")")+")");
         }
         if ( ! (0==AV53Programacaowwds_8_tfprogramacaoservidorid) )
         {
            AddWhere(whereClause, "(ProgramacaoServidorId >= :AV53Programacaowwds_8_tfprogramacaoservidorid)");
         }
         else
         {
            parameterFlags[8] = 1;
         }
         if ( ! (0==AV54Programacaowwds_9_tfprogramacaoservidorid_to) )
         {
            AddWhere(whereClause, "(ProgramacaoServidorId <= :AV54Programacaowwds_9_tfprogramacaoservidorid_to)");
         }
         else
         {
            parameterFlags[9] = 1;
         }
         // whereClause is appended directly after the table name, so the WHERE keyword and spacing
         // must come from AddWhere. With the server id equality always added, the clause is never
         // empty.
         commandText = commandText + whereClause;
         result[0] = commandText;
         result[1] = parameterFlags;
         return result ;
      }

      /// <summary>
      /// Dispatches by cursor number: 0 builds the page query and 1 builds the count, matching
      /// def[0] and def[1]. dynConstraints is cast position by position into sixteen arguments, so
      /// its order and element types must follow the parameter list exactly, and a wrong type
      /// throws InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H000B2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (short)dynConstraints[13] , (bool)dynConstraints[14] , (long)dynConstraints[15] );
               case 1 :
                     return conditional_H000B3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (long)dynConstraints[9] , (long)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (short)dynConstraints[13] , (bool)dynConstraints[14] , (long)dynConstraints[15] );
         }
         // Any other cursor number is left to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the static definitions exist before wrapping them, since def stays null until
      /// cursorDefinitions runs. Indices 0 and 1 here are the cursor numbers used by
      /// getDynamicStatement and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the table only on the first call, and later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmH000B2;
            // Thirteen entries, one per flag slot of conditional_H000B2. They are the server id,
            // three copies of the search text for its three placeholders, four date bounds, two
            // server id bounds, and the paging values with GXPagingTo2 repeated.
            prmH000B2 = new Object[] {
            new ParDef("AV46Programacaowwds_1_programacaoservidorid",GXType.Int64,18,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("AV48Programacaowwds_3_tfprogramacaodata",GXType.Date,8,0) ,
            new ParDef("AV49Programacaowwds_4_tfprogramacaodata_to",GXType.Date,8,0) ,
            new ParDef("AV50Programacaowwds_5_tfprogramacaorequisicaodatahora",GXType.DateTime,10,5) ,
            new ParDef("AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to",GXType.DateTime,10,5) ,
            new ParDef("AV53Programacaowwds_8_tfprogramacaoservidorid",GXType.Int64,18,0) ,
            new ParDef("AV54Programacaowwds_9_tfprogramacaoservidorid_to",GXType.Int64,18,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH000B3;
            // The same first ten entries without the paging values, matching the ten flags of
            // conditional_H000B3.
            prmH000B3 = new Object[] {
            new ParDef("AV46Programacaowwds_1_programacaoservidorid",GXType.Int64,18,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV47Programacaowwds_2_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("AV48Programacaowwds_3_tfprogramacaodata",GXType.Date,8,0) ,
            new ParDef("AV49Programacaowwds_4_tfprogramacaodata_to",GXType.Date,8,0) ,
            new ParDef("AV50Programacaowwds_5_tfprogramacaorequisicaodatahora",GXType.DateTime,10,5) ,
            new ParDef("AV51Programacaowwds_6_tfprogramacaorequisicaodatahora_to",GXType.DateTime,10,5) ,
            new ParDef("AV53Programacaowwds_8_tfprogramacaoservidorid",GXType.Int64,18,0) ,
            new ParDef("AV54Programacaowwds_9_tfprogramacaoservidorid_to",GXType.Int64,18,0)
            };
            // Each parameter array lists its entries in the order of the values execute gets, which
            // the flags also refer to by position; a value is bound to the SQL by its name.
            def= new CursorDef[] {
                new CursorDef("H000B2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000B3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000B3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf. Each element of buf is a one-element array that the
      /// caller owns, and each value is written into element 0 in place. A cursor number other than
      /// 0 or 1 writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position in the order of selectColumns. The page query
               // returns ProgramacaoData as a date and ProgramacaoRequisicaoDataHora as a date-time.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // The count query returns one column, COUNT(*), read as a long into buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }
}
