/*
 * Builds and reads three PostgreSQL queries over public.Atualizacao, each joined to public.Versao
 * and public.Servidor and sharing one set of optional filters. For cursor 0, 1 or 2,
 * getDynamicStatement passes the caller's filter values to the matching conditional_ builder. The
 * builder returns the SQL text holding only the active conditions, plus a 25-slot flag array that
 * lines up with that cursor's parameter list in cursorDefinitions. getCursors fills the static def
 * table on first use and wraps each entry in a ForEachCursor. After a fetch, getResults copies the
 * ten selected columns into the caller's buffers, following the column order of the matching
 * SELECT.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for the three queries; its only state is the static def table, which every
   /// instance shares.
   /// </summary>
   public class atualizacaowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Unpacks dynConstraints by position, so the caller must fill the slots in exactly this
      /// order. Slots 1 and 3 are the situacao and etapa selection lists, 4 is the full-text
      /// filter, 5 to 8 are the four date bounds, and 9 and 10 are the two list counts. Slots 11 to
      /// 16 hold the text filters in pairs with the exact-match value first. Slots 0, 2 and 17 to
      /// 21 carry the A-prefixed values. A value of the wrong type in any slot throws
      /// InvalidCastException before any SQL is built.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // Cursor numbers follow def positions: 0 is P000N2, 1 is P000N3, 2 is P000N4. All three
         // get the same argument list and differ only in the builder called.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P000N2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (DateTime)dynConstraints[20] , (DateTime)dynConstraints[21] );
               case 1 :
                     return conditional_P000N3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (DateTime)dynConstraints[20] , (DateTime)dynConstraints[21] );
               case 2 :
                     return conditional_P000N4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (int)dynConstraints[9] , (int)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (DateTime)dynConstraints[20] , (DateTime)dynConstraints[21] );
         }
         // Any other cursor number is left to the base class. A new query needs a case here as
         // well as a def entry, a getCursors element and a getResults branch.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Position n of the returned array wraps def[n], and n is the cursor number that
      /// getDynamicStatement and getResults switch on, so the three must stay in the same order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Ensures def is populated before it is indexed below; after the first call this does
         // nothing.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so one table serves all instances; it is null until cursorDefinitions first runs,
    /// then holds three entries indexed by cursor number.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Builds the three parameter lists and cursor definitions; the SQL itself is assembled per
    /// call by the conditional_ builders, reached through getDynamicStatement.
    /// </summary>
    private void cursorDefinitions( )
    {
       // The null check limits the build to the first call; later calls keep the existing table.
       if ( def == null )
       {
          Object[] prmP000N2;
          // Twenty-five definitions, one per bind marker the builder can emit, in the order the
          // markers appear in the SQL. The first fifteen all bind the same full-text value,
          // because the full-text condition refers to it fifteen times. Next come the four date
          // bounds, then a pattern value and an exact value for each of the error message, version
          // code and server name. Index i of the builder's flag array refers to entry i here.
          prmP000N2 = new Object[] {
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("AV48Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
          new ParDef("AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
          new ParDef("AV50Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
          new ParDef("AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
          new ParDef("lV54Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
          new ParDef("AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
          new ParDef("lV56Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
          new ParDef("AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
          new ParDef("lV58Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
          new ParDef("AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0)
          };
          // Identical to prmP000N2. P000N3 writes its conditions in the same order with the
          // Servidor and Versao aliases swapped, so marker positions do not change.
          Object[] prmP000N3;
          prmP000N3 = new Object[] {
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("AV48Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
          new ParDef("AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
          new ParDef("AV50Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
          new ParDef("AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
          new ParDef("lV54Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
          new ParDef("AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
          new ParDef("lV56Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
          new ParDef("AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
          new ParDef("lV58Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
          new ParDef("AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0)
          };
          // Identical to prmP000N2; P000N4 uses the same aliases and condition order as P000N2.
          Object[] prmP000N4;
          prmP000N4 = new Object[] {
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("lV47Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
          new ParDef("AV48Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
          new ParDef("AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
          new ParDef("AV50Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
          new ParDef("AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
          new ParDef("lV54Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
          new ParDef("AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
          new ParDef("lV56Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
          new ParDef("AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
          new ParDef("lV58Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
          new ParDef("AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0)
          };
          // The three definitions differ only in name and parameter-list object; index order here
          // is the cursor numbering used everywhere else in the class.
          def= new CursorDef[] {
              new CursorDef("P000N2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000N3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N3, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000N4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N4, 100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into single-element arrays held in buf, reading columns 1 to 10 by
    /// position. Each SELECT lists its columns in a different order, so the array type expected in
    /// a slot depends on the cursor. For example, buf[3] receives a string for cursor 0 but a
    /// DateTime for cursor 1, so the caller must allocate buf to match the cursor it runs.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number other than 0, 1 or 2 leaves buf untouched.
       switch ( cursor )
       {
             // Column order for P000N2: AtualizacaoVersaoId, AtualizacaoServidorId,
             // AtualizacaoMensagemErro, ServidorNome, AtualizacaoDataHoraFim,
             // AtualizacaoDataHoraInicio, VersaoCodigo, AtualizacaoEtapa, AtualizacaoSituacao,
             // AtualizacaoId.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                return;
             // Column order for P000N3: AtualizacaoServidorId, AtualizacaoVersaoId, ServidorNome,
             // AtualizacaoDataHoraFim, AtualizacaoDataHoraInicio, VersaoCodigo,
             // AtualizacaoMensagemErro, then the same last three as cursor 0.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                return;
             // Column order for P000N4: AtualizacaoVersaoId, AtualizacaoServidorId,
             // AtualizacaoDataHoraFim, AtualizacaoDataHoraInicio, ServidorNome, VersaoCodigo,
             // AtualizacaoMensagemErro, then the same last three.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                return;
       }
    }

    /// <summary>
    /// Returns a two-element array: [0] is the SQL text and [1] is a short[25] in which a 1 at
    /// index i means parameter i of prmP000N2 has no marker in that text. A filter adds its
    /// condition only when it is set. Set means a non-blank string, a date other than
    /// DateTime.MinValue, or a list count above zero.
    /// </summary>
    protected Object[] conditional_P000N2( IGxContext context ,
                                           short A10AtualizacaoSituacao ,
                                           GxSimpleCollection<short> AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                           short A11AtualizacaoEtapa ,
                                           GxSimpleCollection<short> AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                           string AV47Atualizacaowwds_1_filterfulltext ,
                                           DateTime AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                           DateTime AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                           DateTime AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                           DateTime AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                           int AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                           int AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                           string AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                           string AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                           string AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                           string AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                           string AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                           string AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                           string A12AtualizacaoMensagemErro ,
                                           string A37AtualizacaoVersaoCodigo ,
                                           string A48AtualizacaoServidorNome ,
                                           DateTime A31AtualizacaoDataHoraInicio ,
                                           DateTime A32AtualizacaoDataHoraFim )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // All 25 slots start at 0 and each skipped condition sets its own slots to 1. A call with
       // no filters at all therefore ends with every slot flagged and no markers in the text.
       short[] GXv_int3 = new short[25];
       Object[] GXv_Object4 = new Object[2];
       // The ten columns, in this order, are what getResults case 0 reads by position, so editing
       // this list means editing that case too. The INNER JOINs drop any Atualizacao row whose
       // Versao or Servidor row does not exist.
       scmdbuf = "SELECT T1.AtualizacaoVersaoId AS AtualizacaoVersaoId, T1.AtualizacaoServidorId AS AtualizacaoServidorId, T1.AtualizacaoMensagemErro, T3.ServidorNome AS AtualizacaoServidorNome, T1.AtualizacaoDataHoraFim, T1.AtualizacaoDataHoraInicio, T2.VersaoCodigo AS AtualizacaoVersaoCodigo, T1.AtualizacaoEtapa, T1.AtualizacaoSituacao, T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = T1.AtualizacaoServidorId)";
       // RTrim runs before the emptiness test, so a filter of only spaces counts as absent. For
       // example, "   " adds no condition and flags slots 0 to 14.
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext ))) )
       {
          // The first twelve arms test fixed labels against the pattern '%' followed by the
          // lowercased input, so typing a label selects its code. For example, "SUCESSO" gives
          // '%sucesso', the literal 'sucesso' matches it, and rows with AtualizacaoSituacao = 2
          // qualify. The last three arms search the text columns without LOWER, and PostgreSQL
          // LIKE is case-sensitive there. The fifteen markers are parameter slots 0 to 14.
          AddWhere(sWhereString, "(( 'pendente' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 1) or ( 'sucesso' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 2) or ( 'erro' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 3) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 4) or ( 'iniciando' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 1) or ( 'obtendo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 2) or ( 'extraindo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 3) or ( 'executando scripts' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 4) or ( 'parando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 5) or ( 'iniciando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 6) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 7) or ( 'concluido' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 9) or ( T1.AtualizacaoMensagemErro like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T2.VersaoCodigo like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T3.ServidorNome like '%' || :lV47Atualizacaowwds_1_filterfulltext))");
       }
       else
       {
          // Dropping the full-text condition removes all fifteen of its markers at once, so slots
          // 0 to 14 are flagged together. They must stay in step with the fifteen leading entries
          // of the parameter list.
          GXv_int3[0] = 1;
          GXv_int3[1] = 1;
          GXv_int3[2] = 1;
          GXv_int3[3] = 1;
          GXv_int3[4] = 1;
          GXv_int3[5] = 1;
          GXv_int3[6] = 1;
          GXv_int3[7] = 1;
          GXv_int3[8] = 1;
          GXv_int3[9] = 1;
          GXv_int3[10] = 1;
          GXv_int3[11] = 1;
          GXv_int3[12] = 1;
          GXv_int3[13] = 1;
          GXv_int3[14] = 1;
       }
       // DateTime.MinValue means the bound is unset. The four date checks are independent, so
       // setting only the lower start bound gives an open-ended range on
       // AtualizacaoDataHoraInicio.
       if ( ! (DateTime.MinValue==AV48Atualizacaowwds_2_tfatualizacaodatahorainicio) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio >= :AV48Atualizacaowwds_2_tfatualizacaodatahorainicio)");
       }
       else
       {
          GXv_int3[15] = 1;
       }
       // Upper start bound, inclusive; slot 16 is flagged when it is unset.
       if ( ! (DateTime.MinValue==AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio <= :AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to)");
       }
       else
       {
          GXv_int3[16] = 1;
       }
       // The end-time bounds work like the start-time ones but on AtualizacaoDataHoraFim, using
       // slots 17 and 18.
       if ( ! (DateTime.MinValue==AV50Atualizacaowwds_4_tfatualizacaodatahorafim) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim >= :AV50Atualizacaowwds_4_tfatualizacaodatahorafim)");
       }
       else
       {
          GXv_int3[17] = 1;
       }
       if ( ! (DateTime.MinValue==AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim <= :AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to)");
       }
       else
       {
          GXv_int3[18] = 1;
       }
       // ValueList writes the status list into the SQL as literal values rather than a bound
       // parameter, which is why it has no slot in the flag array. With Count 0 no status
       // restriction applies, whatever the collection holds.
       if ( AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV52Atualizacaowwds_6_tfatualizacaosituacao_sels, "T1.AtualizacaoSituacao IN (", ")") + ")");
       }
       // The stage list works the same way: its values are inlined, it has no parameter slot, and
       // it applies only when its count is above zero.
       if ( AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV53Atualizacaowwds_7_tfatualizacaoetapa_sels, "T1.AtualizacaoEtapa IN (", ")") + ")");
       }
       // The error-message pattern applies only while no exact value is chosen. With text "time"
       // and a blank _sel, the LIKE is added. With text "time" and _sel "Timeout", only the
       // equality is added and slot 19 is flagged.
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro)))
       {
          // The pattern is bound exactly as supplied; no wildcards are added here, so any '%'
          // comes from the bound value itself.
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro like :lV54Atualizacaowwds_8_tfatualizacaomensagemerro)");
       }
       else
       {
          GXv_int3[19] = 1;
       }
       // An exact choice replaces the pattern, and slot 20 is flagged only when the exact value is
       // blank.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro = ( :AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel))");
       }
       else
       {
          GXv_int3[20] = 1;
       }
       // The version-code pair follows the same rule as the error message, using slots 21
       // (pattern) and 22 (exact).
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo)))
       {
          AddWhere(sWhereString, "(T2.VersaoCodigo like :lV56Atualizacaowwds_10_tfatualizacaoversaocodigo)");
       }
       else
       {
          GXv_int3[21] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) )
       {
          AddWhere(sWhereString, "(T2.VersaoCodigo = ( :AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel))");
       }
       else
       {
          GXv_int3[22] = 1;
       }
       // The server-name pair follows the same rule, using slots 23 (pattern) and 24 (exact).
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome)))
       {
          AddWhere(sWhereString, "(T3.ServidorNome like :lV58Atualizacaowwds_12_tfatualizacaoservidornome)");
       }
       else
       {
          GXv_int3[23] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) )
       {
          AddWhere(sWhereString, "(T3.ServidorNome = ( :AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel))");
       }
       else
       {
          GXv_int3[24] = 1;
       }
       // The collected conditions go after the FROM clause and before ORDER BY; with no active
       // filter sWhereString stays empty and every joined row is returned.
       scmdbuf = scmdbuf + sWhereString;
       // Rows come sorted by server name, then by error message.
       scmdbuf = scmdbuf + " ORDER BY T3.ServidorNome, T1.AtualizacaoMensagemErro";
       // The caller reads the text from slot 0 and the flags from slot 1 of this array.
       GXv_Object4[0] = scmdbuf;
       GXv_Object4[1] = GXv_int3;
       return GXv_Object4 ;
    }

    /// <summary>
    /// Same filters and 25-slot flag layout as conditional_P000N2. Here T2 is Servidor and T3 is
    /// Versao, so the conditions name the other alias, while marker order and slot numbers stay
    /// identical.
    /// </summary>
    protected Object[] conditional_P000N3( IGxContext context ,
                                           short A10AtualizacaoSituacao ,
                                           GxSimpleCollection<short> AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                           short A11AtualizacaoEtapa ,
                                           GxSimpleCollection<short> AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                           string AV47Atualizacaowwds_1_filterfulltext ,
                                           DateTime AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                           DateTime AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                           DateTime AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                           DateTime AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                           int AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                           int AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                           string AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                           string AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                           string AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                           string AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                           string AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                           string AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                           string A12AtualizacaoMensagemErro ,
                                           string A37AtualizacaoVersaoCodigo ,
                                           string A48AtualizacaoServidorNome ,
                                           DateTime A31AtualizacaoDataHoraInicio ,
                                           DateTime A32AtualizacaoDataHoraFim )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // The flag slots mean the same as in conditional_P000N2 and refer to prmP000N3.
       short[] GXv_int5 = new short[25];
       Object[] GXv_Object6 = new Object[2];
       // The column order must match getResults case 1, which reads AtualizacaoServidorId first
       // and AtualizacaoMensagemErro seventh.
       scmdbuf = "SELECT T1.AtualizacaoServidorId AS AtualizacaoServidorId, T1.AtualizacaoVersaoId AS AtualizacaoVersaoId, T2.ServidorNome AS AtualizacaoServidorNome, T1.AtualizacaoDataHoraFim, T1.AtualizacaoDataHoraInicio, T3.VersaoCodigo AS AtualizacaoVersaoCodigo, T1.AtualizacaoMensagemErro, T1.AtualizacaoEtapa, T1.AtualizacaoSituacao, T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Servidor T2 ON T2.ServidorId = T1.AtualizacaoServidorId) INNER JOIN public.Versao T3 ON T3.VersaoId = T1.AtualizacaoVersaoId)";
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext ))) )
       {
          // Same fifteen markers as in P000N2; only the last two arms use the swapped aliases
          // T3.VersaoCodigo and T2.ServidorNome.
          AddWhere(sWhereString, "(( 'pendente' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 1) or ( 'sucesso' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 2) or ( 'erro' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 3) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 4) or ( 'iniciando' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 1) or ( 'obtendo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 2) or ( 'extraindo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 3) or ( 'executando scripts' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 4) or ( 'parando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 5) or ( 'iniciando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 6) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 7) or ( 'concluido' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 9) or ( T1.AtualizacaoMensagemErro like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T3.VersaoCodigo like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T2.ServidorNome like '%' || :lV47Atualizacaowwds_1_filterfulltext))");
       }
       else
       {
          // Slots 0 to 14 are flagged together for the same reason as in conditional_P000N2.
          GXv_int5[0] = 1;
          GXv_int5[1] = 1;
          GXv_int5[2] = 1;
          GXv_int5[3] = 1;
          GXv_int5[4] = 1;
          GXv_int5[5] = 1;
          GXv_int5[6] = 1;
          GXv_int5[7] = 1;
          GXv_int5[8] = 1;
          GXv_int5[9] = 1;
          GXv_int5[10] = 1;
          GXv_int5[11] = 1;
          GXv_int5[12] = 1;
          GXv_int5[13] = 1;
          GXv_int5[14] = 1;
       }
       // The date bounds are unchanged from P000N2 because they touch only T1.
       if ( ! (DateTime.MinValue==AV48Atualizacaowwds_2_tfatualizacaodatahorainicio) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio >= :AV48Atualizacaowwds_2_tfatualizacaodatahorainicio)");
       }
       else
       {
          GXv_int5[15] = 1;
       }
       if ( ! (DateTime.MinValue==AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio <= :AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to)");
       }
       else
       {
          GXv_int5[16] = 1;
       }
       if ( ! (DateTime.MinValue==AV50Atualizacaowwds_4_tfatualizacaodatahorafim) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim >= :AV50Atualizacaowwds_4_tfatualizacaodatahorafim)");
       }
       else
       {
          GXv_int5[17] = 1;
       }
       if ( ! (DateTime.MinValue==AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim <= :AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to)");
       }
       else
       {
          GXv_int5[18] = 1;
       }
       // The inlined status and stage lists behave as in P000N2 and take no flag slots.
       if ( AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV52Atualizacaowwds_6_tfatualizacaosituacao_sels, "T1.AtualizacaoSituacao IN (", ")") + ")");
       }
       if ( AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV53Atualizacaowwds_7_tfatualizacaoetapa_sels, "T1.AtualizacaoEtapa IN (", ")") + ")");
       }
       // The error-message pair keeps the rule that an exact value overrides the pattern.
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro)))
       {
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro like :lV54Atualizacaowwds_8_tfatualizacaomensagemerro)");
       }
       else
       {
          GXv_int5[19] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro = ( :AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel))");
       }
       else
       {
          GXv_int5[20] = 1;
       }
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo)))
       {
          // In this query T3 is Versao, so the version-code filters use T3.
          AddWhere(sWhereString, "(T3.VersaoCodigo like :lV56Atualizacaowwds_10_tfatualizacaoversaocodigo)");
       }
       else
       {
          GXv_int5[21] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) )
       {
          AddWhere(sWhereString, "(T3.VersaoCodigo = ( :AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel))");
       }
       else
       {
          GXv_int5[22] = 1;
       }
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome)))
       {
          // In this query T2 is Servidor, so the server-name filters use T2.
          AddWhere(sWhereString, "(T2.ServidorNome like :lV58Atualizacaowwds_12_tfatualizacaoservidornome)");
       }
       else
       {
          GXv_int5[23] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) )
       {
          AddWhere(sWhereString, "(T2.ServidorNome = ( :AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel))");
       }
       else
       {
          GXv_int5[24] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       // Rows are sorted by server name, then by AtualizacaoVersaoId.
       scmdbuf = scmdbuf + " ORDER BY T2.ServidorNome, T1.AtualizacaoVersaoId";
       GXv_Object6[0] = scmdbuf;
       GXv_Object6[1] = GXv_int5;
       return GXv_Object6 ;
    }

    /// <summary>
    /// Same filters, aliases (T2 Versao, T3 Servidor) and 25-slot flag layout as
    /// conditional_P000N2; only the column order and the sort differ.
    /// </summary>
    protected Object[] conditional_P000N4( IGxContext context ,
                                           short A10AtualizacaoSituacao ,
                                           GxSimpleCollection<short> AV52Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                           short A11AtualizacaoEtapa ,
                                           GxSimpleCollection<short> AV53Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                           string AV47Atualizacaowwds_1_filterfulltext ,
                                           DateTime AV48Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                           DateTime AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                           DateTime AV50Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                           DateTime AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                           int AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                           int AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                           string AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                           string AV54Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                           string AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                           string AV56Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                           string AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                           string AV58Atualizacaowwds_12_tfatualizacaoservidornome ,
                                           string A12AtualizacaoMensagemErro ,
                                           string A37AtualizacaoVersaoCodigo ,
                                           string A48AtualizacaoServidorNome ,
                                           DateTime A31AtualizacaoDataHoraInicio ,
                                           DateTime A32AtualizacaoDataHoraFim )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // The flag slots mean the same as in conditional_P000N2 and refer to prmP000N4.
       short[] GXv_int7 = new short[25];
       Object[] GXv_Object8 = new Object[2];
       // The column order must match getResults case 2: the two ids, then the end and start times,
       // then server name, version code and error message.
       scmdbuf = "SELECT T1.AtualizacaoVersaoId AS AtualizacaoVersaoId, T1.AtualizacaoServidorId AS AtualizacaoServidorId, T1.AtualizacaoDataHoraFim, T1.AtualizacaoDataHoraInicio, T3.ServidorNome AS AtualizacaoServidorNome, T2.VersaoCodigo AS AtualizacaoVersaoCodigo, T1.AtualizacaoMensagemErro, T1.AtualizacaoEtapa, T1.AtualizacaoSituacao, T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = T1.AtualizacaoServidorId)";
       if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV47Atualizacaowwds_1_filterfulltext ))) )
       {
          // The full-text condition is identical to P000N2's, with fifteen markers for slots 0 to
          // 14.
          AddWhere(sWhereString, "(( 'pendente' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 1) or ( 'sucesso' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 2) or ( 'erro' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 3) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 4) or ( 'iniciando' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 1) or ( 'obtendo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 2) or ( 'extraindo arquivo do deploy' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 3) or ( 'executando scripts' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 4) or ( 'parando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 5) or ( 'iniciando pool' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 6) or ( 'atualizador atualizado' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 7) or ( 'concluido' like '%' || LOWER(:lV47Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 9) or ( T1.AtualizacaoMensagemErro like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T2.VersaoCodigo like '%' || :lV47Atualizacaowwds_1_filterfulltext) or ( T3.ServidorNome like '%' || :lV47Atualizacaowwds_1_filterfulltext))");
       }
       else
       {
          // Slots 0 to 14 are flagged together when the full-text filter is blank.
          GXv_int7[0] = 1;
          GXv_int7[1] = 1;
          GXv_int7[2] = 1;
          GXv_int7[3] = 1;
          GXv_int7[4] = 1;
          GXv_int7[5] = 1;
          GXv_int7[6] = 1;
          GXv_int7[7] = 1;
          GXv_int7[8] = 1;
          GXv_int7[9] = 1;
          GXv_int7[10] = 1;
          GXv_int7[11] = 1;
          GXv_int7[12] = 1;
          GXv_int7[13] = 1;
          GXv_int7[14] = 1;
       }
       // The four date bounds are independent, and an unset bound is represented by
       // DateTime.MinValue.
       if ( ! (DateTime.MinValue==AV48Atualizacaowwds_2_tfatualizacaodatahorainicio) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio >= :AV48Atualizacaowwds_2_tfatualizacaodatahorainicio)");
       }
       else
       {
          GXv_int7[15] = 1;
       }
       if ( ! (DateTime.MinValue==AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio <= :AV49Atualizacaowwds_3_tfatualizacaodatahorainicio_to)");
       }
       else
       {
          GXv_int7[16] = 1;
       }
       if ( ! (DateTime.MinValue==AV50Atualizacaowwds_4_tfatualizacaodatahorafim) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim >= :AV50Atualizacaowwds_4_tfatualizacaodatahorafim)");
       }
       else
       {
          GXv_int7[17] = 1;
       }
       if ( ! (DateTime.MinValue==AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim <= :AV51Atualizacaowwds_5_tfatualizacaodatahorafim_to)");
       }
       else
       {
          GXv_int7[18] = 1;
       }
       // The status and stage lists are again inlined as literal IN lists and take no flag slots.
       if ( AV52Atualizacaowwds_6_tfatualizacaosituacao_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV52Atualizacaowwds_6_tfatualizacaosituacao_sels, "T1.AtualizacaoSituacao IN (", ")") + ")");
       }
       if ( AV53Atualizacaowwds_7_tfatualizacaoetapa_sels_Count > 0 )
       {
          AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV53Atualizacaowwds_7_tfatualizacaoetapa_sels, "T1.AtualizacaoEtapa IN (", ")") + ")");
       }
       // Pattern and exact filters keep the override rule, using slots 19 to 24 in pairs.
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54Atualizacaowwds_8_tfatualizacaomensagemerro)))
       {
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro like :lV54Atualizacaowwds_8_tfatualizacaomensagemerro)");
       }
       else
       {
          GXv_int7[19] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) )
       {
          AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro = ( :AV55Atualizacaowwds_9_tfatualizacaomensagemerro_sel))");
       }
       else
       {
          GXv_int7[20] = 1;
       }
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV56Atualizacaowwds_10_tfatualizacaoversaocodigo)))
       {
          AddWhere(sWhereString, "(T2.VersaoCodigo like :lV56Atualizacaowwds_10_tfatualizacaoversaocodigo)");
       }
       else
       {
          GXv_int7[21] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) )
       {
          AddWhere(sWhereString, "(T2.VersaoCodigo = ( :AV57Atualizacaowwds_11_tfatualizacaoversaocodigo_sel))");
       }
       else
       {
          GXv_int7[22] = 1;
       }
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV58Atualizacaowwds_12_tfatualizacaoservidornome)))
       {
          AddWhere(sWhereString, "(T3.ServidorNome like :lV58Atualizacaowwds_12_tfatualizacaoservidornome)");
       }
       else
       {
          GXv_int7[23] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel)) )
       {
          AddWhere(sWhereString, "(T3.ServidorNome = ( :AV59Atualizacaowwds_13_tfatualizacaoservidornome_sel))");
       }
       else
       {
          GXv_int7[24] = 1;
       }
       scmdbuf = scmdbuf + sWhereString;
       // The sort is only by AtualizacaoServidorId, so this statement leaves the order of rows
       // within one server unspecified.
       scmdbuf = scmdbuf + " ORDER BY T1.AtualizacaoServidorId";
       GXv_Object8[0] = scmdbuf;
       GXv_Object8[1] = GXv_int7;
       // As in the other builders, [0] is the SQL text and [1] is the flag array.
       return GXv_Object8 ;
    }

 }

}
