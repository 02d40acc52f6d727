/*
 * Builds the PostgreSQL text of three queries over Atualizacao joined to Versao and Servidor, and
 * reads their rows back into caller buffers. A caller passes a cursor number and 27 constraint
 * values to getDynamicStatement, which casts them and sends them to the matching
 * conditional_H0007x method. Each of those methods shares AddFilters for its WHERE clause, and two
 * of them share OrderBy for the sort. Each returns the SQL together with a flag array that marks
 * which declared parameters to skip. cursorDefinitions must run before use (getCursors does this)
 * so the static parameter lists exist, and getResults copies each fetched row by column position.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of atualizacaoww: the rows of a page (cursor 0), their count (cursor 1) and the
   /// ids of one server's rows (cursor 2, for collapsing and expanding its group). All three filter
   /// alike; the page and the group's ids come in the grid's order, by server name first.
   /// </summary>
   public class atualizacaoww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The page query. Ids in AV50GridCollapsedRecordsChildren (rows of collapsed groups) are
      /// left out. Flags: 0-14 full text, 15-18 the date bounds, 19-24 the text filters, 25-27
      /// paging (always bound).
      /// </summary>
      protected Object[] conditional_H00072( IGxContext context ,
                                          short A10AtualizacaoSituacao ,
                                             GxSimpleCollection<short> AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                             short A11AtualizacaoEtapa ,
                                             GxSimpleCollection<short> AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                             long A15AtualizacaoId ,
                                             GxSimpleCollection<long> AV50GridCollapsedRecordsChildren ,
                                             string AV60Atualizacaowwds_1_filterfulltext ,
                                             DateTime AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                             DateTime AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                             DateTime AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                             DateTime AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                             int AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                             int AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                             int AV50GridCollapsedRecordsChildren_Count ,
                                             string AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                             string AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                             string AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                             string AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                             string AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                             string AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                             string A12AtualizacaoMensagemErro ,
                                             string A37AtualizacaoVersaoCodigo ,
                                             string A48AtualizacaoServidorNome ,
                                             DateTime A31AtualizacaoDataHoraInicio ,
                                             DateTime A32AtualizacaoDataHoraFim ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc )
      {
         // Collects the filter clauses through AddWhere; it stays empty when no filter applies,
         // and then the query has no WHERE.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per ParDef in prmH00072, in the same order: 25 filter slots filled by
         // AddFilters, plus three paging slots that nothing sets.
         short[] GXv_int1 = new short[28];
         // Return shape expected by the data layer: slot 0 holds the SQL text and slot 1 holds the
         // skip flags.
         Object[] GXv_Object2 = new Object[2];
         // The column order here fixes the positions getResults reads for cursor 0, so adding or
         // moving a column means changing both places.
         scmdbuf = "SELECT T1.AtualizacaoVersaoId AS AtualizacaoVersaoId, T1.AtualizacaoServidorId AS AtualizacaoServidorId, T1.AtualizacaoMensagemErro, T1.AtualizacaoEtapa, T1.AtualizacaoSituacao, T1.AtualizacaoDataHoraFim, T1.AtualizacaoDataHoraInicio, T2.VersaoCodigo AS AtualizacaoVersaoCodigo, T3.ServidorNome AS AtualizacaoServidorNome, T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = T1.AtualizacaoServidorId)";
         // Passes the same array as the flag sink, so slots 0-24 get their skip marks before the
         // paging slots are appended.
         AddFilters(sWhereString, GXv_int1, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels, AV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, AV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, AV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel, AV71Atualizacaowwds_12_tfatualizacaoservidornome);
         // The collapsed ids are written into the SQL as literal values, not parameters, so they
         // take no flag slot and the parameter count stays fixed. The clause is skipped when the
         // list is empty because an empty NOT IN list would not be valid SQL.
         if ( AV50GridCollapsedRecordsChildren_Count > 0 )
         {
            // For collapsed ids 5 and 9, rows 5 and 9 disappear from the page while the rest of
            // their group stays. The count query applies the same clause so both queries agree.
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV50GridCollapsedRecordsChildren, "T1.AtualizacaoId NOT IN (", ")") + ")");
         }
         // The ORDER BY must come after the full WHERE. Because OrderBy always ends with the id,
         // the order is fully determined, and OFFSET paging depends on that to avoid repeating or
         // skipping rows between pages.
         scmdbuf = scmdbuf + sWhereString + OrderBy(AV10OrderedBy, AV11OrderedDsc);
         // GXPagingTo2 appears twice in the SQL, so prmH00072 declares it twice. Example: from 20
         // and to 10 returns rows 21 to 30. A to value of 0 or less gives a limit of 1e9, which in
         // effect returns every row after the offset.
         scmdbuf = scmdbuf + " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         // The SQL is only fully formed now; the paging text has to be appended after the ORDER
         // BY.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The count of the page query's rows; its WHERE must stay that of conditional_H00072, or
      /// the page count and the pages disagree.
      /// </summary>
      protected Object[] conditional_H00073( IGxContext context ,
                                          short A10AtualizacaoSituacao ,
                                             GxSimpleCollection<short> AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                             short A11AtualizacaoEtapa ,
                                             GxSimpleCollection<short> AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                             long A15AtualizacaoId ,
                                             GxSimpleCollection<long> AV50GridCollapsedRecordsChildren ,
                                             string AV60Atualizacaowwds_1_filterfulltext ,
                                             DateTime AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                             DateTime AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                             DateTime AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                             DateTime AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                             int AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                             int AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                             int AV50GridCollapsedRecordsChildren_Count ,
                                             string AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                             string AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                             string AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                             string AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                             string AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                             string AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                             string A12AtualizacaoMensagemErro ,
                                             string A37AtualizacaoVersaoCodigo ,
                                             string A48AtualizacaoServidorNome ,
                                             DateTime A31AtualizacaoDataHoraInicio ,
                                             DateTime A32AtualizacaoDataHoraFim ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc )
      {
         // Same filter assembly as the page query, with the same starting state.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // 25 slots only: this query has no paging parameters, so prmH00073 ends at the
         // server-name selection.
         short[] GXv_int3 = new short[25];
         Object[] GXv_Object4 = new Object[2];
         // No ORDER BY and no paging, since a single COUNT(*) row does not depend on order.
         // getResults reads that one value as a long.
         scmdbuf = "SELECT COUNT(*) FROM ((public.Atualizacao T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = T1.AtualizacaoServidorId)";
         AddFilters(sWhereString, GXv_int3, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels, AV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, AV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, AV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel, AV71Atualizacaowwds_12_tfatualizacaoservidornome);
         // Skipping the collapsed rows here as well keeps the page count in step with the page
         // query.
         if ( AV50GridCollapsedRecordsChildren_Count > 0 )
         {
            // Same literal NOT IN list as the page query, so the counted rows match the rows that
            // can be paged.
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV50GridCollapsedRecordsChildren, "T1.AtualizacaoId NOT IN (", ")") + ")");
         }
         // Nothing follows the WHERE, so the statement ends here.
         scmdbuf = scmdbuf + sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The ids of one server's rows under the same filters, in the grid's order (the first one
      /// is the row that heads the group). Collapsed rows are not left out here.
      /// </summary>
      protected Object[] conditional_H00074( IGxContext context ,
                                          short A10AtualizacaoSituacao ,
                                             GxSimpleCollection<short> AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                                             short A11AtualizacaoEtapa ,
                                             GxSimpleCollection<short> AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                                             long A15AtualizacaoId ,
                                             GxSimpleCollection<long> AV50GridCollapsedRecordsChildren ,
                                             string AV60Atualizacaowwds_1_filterfulltext ,
                                             DateTime AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                                             DateTime AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                                             DateTime AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                                             DateTime AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                                             int AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                                             int AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                                             int AV50GridCollapsedRecordsChildren_Count ,
                                             string AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                                             string AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                                             string AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                                             string AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                                             string AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                                             string AV71Atualizacaowwds_12_tfatualizacaoservidornome ,
                                             string A12AtualizacaoMensagemErro ,
                                             string A37AtualizacaoVersaoCodigo ,
                                             string A48AtualizacaoServidorNome ,
                                             DateTime A31AtualizacaoDataHoraInicio ,
                                             DateTime A32AtualizacaoDataHoraFim ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc )
      {
         // Shares the filter path with the other two queries, so a group's ids come from the same
         // filtered rows the grid shows.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // 25 filter slots plus one for the group name. That slot is never flagged, so the
         // group-name parameter is always bound and the caller must supply it.
         short[] GXv_int5 = new short[26];
         Object[] GXv_Object6 = new Object[2];
         // Only the id is selected; getResults for cursor 2 reads column 1 as a long.
         scmdbuf = "SELECT T1.AtualizacaoId FROM ((public.Atualizacao T1 INNER JOIN public.Versao T2 ON T2.VersaoId = T1.AtualizacaoVersaoId) INNER JOIN public.Servidor T3 ON T3.ServidorId = T1.AtualizacaoServidorId)";
         AddFilters(sWhereString, GXv_int5, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels, AV60Atualizacaowwds_1_filterfulltext, AV61Atualizacaowwds_2_tfatualizacaodatahorainicio, AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to, AV63Atualizacaowwds_4_tfatualizacaodatahorafim, AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to, AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count, AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count, AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel, AV67Atualizacaowwds_8_tfatualizacaomensagemerro, AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel, AV69Atualizacaowwds_10_tfatualizacaoversaocodigo, AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel, AV71Atualizacaowwds_12_tfatualizacaoservidornome);
         // RTRIM on both sides makes names that differ only by trailing spaces compare equal. This
         // is the only clause here not built by AddFilters, and it is added after them so its
         // parameter comes last, matching the end of prmH00074.
         AddWhere(sWhereString, "(RTRIM(T3.ServidorNome) = RTRIM(:AV49GroupAtualizacaoServidorNome))");
         // Uses the same OrderBy as the page query, so the ids come back in the sequence the grid
         // displays them.
         scmdbuf = scmdbuf + sWhereString + OrderBy(AV10OrderedBy, AV11OrderedDsc);
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// The filters, in the shape of atualizacaowwgetfilterdata__default: the full text against
      /// the situation and stage labels, the message, the version code and the server name; the
      /// four date bounds (DateTime.MinValue is no bound); the situation and stage lists; and for
      /// each text column the like filter, or the exact value picked when there is one. A clause
      /// left out flags its parameters (0-24) as not bound.
      /// </summary>
      private void AddFilters( StringBuilder sWhereString ,
                               short[] GXv_int ,
                               GxSimpleCollection<short> AV65Atualizacaowwds_6_tfatualizacaosituacao_sels ,
                               GxSimpleCollection<short> AV66Atualizacaowwds_7_tfatualizacaoetapa_sels ,
                               string AV60Atualizacaowwds_1_filterfulltext ,
                               DateTime AV61Atualizacaowwds_2_tfatualizacaodatahorainicio ,
                               DateTime AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to ,
                               DateTime AV63Atualizacaowwds_4_tfatualizacaodatahorafim ,
                               DateTime AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to ,
                               int AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count ,
                               int AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count ,
                               string AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel ,
                               string AV67Atualizacaowwds_8_tfatualizacaomensagemerro ,
                               string AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel ,
                               string AV69Atualizacaowwds_10_tfatualizacaoversaocodigo ,
                               string AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel ,
                               string AV71Atualizacaowwds_12_tfatualizacaoservidornome )
      {
         // RTrim means a value made only of spaces counts as empty and adds no clause. In that
         // case all 15 full-text slots are flagged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Atualizacaowwds_1_filterfulltext)) )
         {
            // Each label is compared as the text against the pattern '%' plus the lowered
            // parameter, and each label is tied to one situation or stage code. A bound value of
            // pool gives the pattern %pool, which matches both labels ending in pool and so
            // selects stages 5 and 6. The last three terms compare real columns and use the
            // parameter without LOWER. The clause holds the placeholder 15 times, matching slots
            // 0-14.
            AddWhere(sWhereString, "(( 'pendente' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 1) or ( 'sucesso' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 2) or ( 'erro' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 3) or ( 'atualizador atualizado' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoSituacao = 4) or ( 'iniciando' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 1) or ( 'obtendo arquivo do deploy' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 2) or ( 'extraindo arquivo do deploy' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 3) or ( 'executando scripts' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 4) or ( 'parando pool' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 5) or ( 'iniciando pool' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 6) or ( 'atualizador atualizado' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 7) or ( 'concluido' like '%' || LOWER(:lV60Atualizacaowwds_1_filterfulltext) and T1.AtualizacaoEtapa = 9) or ( T1.AtualizacaoMensagemErro like '%' || :lV60Atualizacaowwds_1_filterfulltext) or ( T2.VersaoCodigo like '%' || :lV60Atualizacaowwds_1_filterfulltext) or ( T3.ServidorNome like '%' || :lV60Atualizacaowwds_1_filterfulltext))");
         }
         else
         {
            // The full-text clause carries 15 placeholders, so all 15 slots are flagged together
            // when it is left out.
            for ( int i = 0 ; i <= 14 ; i++ )
            {
               GXv_int[i] = 1;
            }
         }
         // DateTime.MinValue means no lower bound on the start time. Any other value adds an
         // inclusive >= test bound to slot 15.
         if ( ! (DateTime.MinValue==AV61Atualizacaowwds_2_tfatualizacaodatahorainicio) )
         {
            AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio >= :AV61Atualizacaowwds_2_tfatualizacaodatahorainicio)");
         }
         else
         {
            // With no start lower bound, slot 15 is skipped, and the later parameters still line
            // up with the placeholders that remain.
            GXv_int[15] = 1;
         }
         // Inclusive upper bound on the start time, bound to slot 16. If both start bounds are
         // set, the range includes both ends.
         if ( ! (DateTime.MinValue==AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to) )
         {
            AddWhere(sWhereString, "(T1.AtualizacaoDataHoraInicio <= :AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to)");
         }
         else
         {
            GXv_int[16] = 1;
         }
         // The same pattern for the end time: inclusive lower bound in slot 17, with MinValue
         // meaning none.
         if ( ! (DateTime.MinValue==AV63Atualizacaowwds_4_tfatualizacaodatahorafim) )
         {
            AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim >= :AV63Atualizacaowwds_4_tfatualizacaodatahorafim)");
         }
         else
         {
            GXv_int[17] = 1;
         }
         // Inclusive upper bound on the end time in slot 18. A row with a start of 10:00 and an
         // end of 12:00 passes an end range of 12:00 to 13:00 because the test is <=.
         if ( ! (DateTime.MinValue==AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to) )
         {
            AddWhere(sWhereString, "(T1.AtualizacaoDataHoraFim <= :AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to)");
         }
         else
         {
            GXv_int[18] = 1;
         }
         // The situation codes are written inline as literal values with no placeholder, so there
         // is no flag slot for them. An empty list adds no clause and lets every situation
         // through.
         if ( AV65Atualizacaowwds_6_tfatualizacaosituacao_sels_Count > 0 )
         {
            // Example: codes 2 and 3 give a clause keeping only rows whose AtualizacaoSituacao is
            // one of those two values.
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV65Atualizacaowwds_6_tfatualizacaosituacao_sels, "T1.AtualizacaoSituacao IN (", ")") + ")");
         }
         // The stage list works the same way: inline values, no parameter slot, and no clause when
         // the count is 0.
         if ( AV66Atualizacaowwds_7_tfatualizacaoetapa_sels_Count > 0 )
         {
            AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV66Atualizacaowwds_7_tfatualizacaoetapa_sels, "T1.AtualizacaoEtapa IN (", ")") + ")");
         }
         // The like filter applies only when no exact message has been picked and the typed text
         // is not blank after RTrim. The lV-prefixed parameter is used as the whole LIKE pattern.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV67Atualizacaowwds_8_tfatualizacaomensagemerro)) )
         {
            // The parameter is the entire pattern, so any wildcards must already be in the bound
            // value; this clause adds none of its own.
            AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro like :lV67Atualizacaowwds_8_tfatualizacaomensagemerro)");
         }
         else
         {
            GXv_int[19] = 1;
         }
         // A picked exact message takes priority over the like filter: the condition above fails,
         // so slot 19 is flagged and only slot 20 is bound.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel)) )
         {
            // Exact equality with no trimming or case folding, so the picked value must match the
            // stored text exactly.
            AddWhere(sWhereString, "(T1.AtualizacaoMensagemErro = ( :AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel))");
         }
         else
         {
            GXv_int[20] = 1;
         }
         // The same like-or-exact pair for the version code: slot 21 is bound when there is typed
         // text and no pick, otherwise it is flagged.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV69Atualizacaowwds_10_tfatualizacaoversaocodigo)) )
         {
            AddWhere(sWhereString, "(T2.VersaoCodigo like :lV69Atualizacaowwds_10_tfatualizacaoversaocodigo)");
         }
         else
         {
            GXv_int[21] = 1;
         }
         // The exact version code is in slot 22. When both version inputs are blank, both slots 21
         // and 22 are flagged and no version clause is added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel)) )
         {
            AddWhere(sWhereString, "(T2.VersaoCodigo = ( :AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel))");
         }
         else
         {
            GXv_int[22] = 1;
         }
         // The same rule for the server name: a like filter in slot 23 only when there is typed
         // text and no exact pick.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Atualizacaowwds_12_tfatualizacaoservidornome)) )
         {
            AddWhere(sWhereString, "(T3.ServidorNome like :lV71Atualizacaowwds_12_tfatualizacaoservidornome)");
         }
         else
         {
            GXv_int[23] = 1;
         }
         // The exact server name is in slot 24, the last filter slot. The group query's extra
         // parameter is declared right after it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel)) )
         {
            AddWhere(sWhereString, "(T3.ServidorNome = ( :AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel))");
         }
         else
         {
            GXv_int[24] = 1;
         }
      }

      /// <summary>
      /// The grid's order: server name first (the groups), then the column of the sort key, in
      /// the order of the columns selector (1 start, 2 end, 3 situation, 4 stage, 5 message, 6
      /// version, 7 server), then the id. Any other key orders by server name and id alone.
      /// </summary>
      private string OrderBy( short AV10OrderedBy ,
                              bool AV11OrderedDsc )
      {
         string sOrderString;
         // sDsc is added only after the chosen sort column. Server name and id stay ascending, so
         // groups keep their order while rows inside each group are reversed.
         string sDsc = (AV11OrderedDsc ? " DESC" : "");
         // Example: key 3 with descending order gives " ORDER BY T3.ServidorNome,
         // T1.AtualizacaoSituacao DESC, T1.AtualizacaoId".
         if ( AV10OrderedBy == 1 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoDataHoraInicio" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 2 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoDataHoraFim" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 3 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoSituacao" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 4 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoEtapa" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 5 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoMensagemErro" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 6 )
         {
            sOrderString = " ORDER BY T3.ServidorNome, T2.VersaoCodigo" + sDsc + ", T1.AtualizacaoId";
         }
         else if ( AV10OrderedBy == 7 )
         {
            // For key 7 the sort column is the server name itself, so DESC reverses the order of
            // the groups, and the id breaks ties inside each group.
            sOrderString = " ORDER BY T3.ServidorNome" + sDsc + ", T1.AtualizacaoId";
         }
         else
         {
            // Any key outside 1-7, including 0, ignores the descending flag completely.
            sOrderString = " ORDER BY T3.ServidorNome, T1.AtualizacaoId";
         }
         return sOrderString ;
      }

      /// <summary>
      /// dynConstraints: the 27 values in the order of the conditional_* arguments (see the call
      /// in atualizacaoww).
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         // The cursor numbers here match the order of the array built in getCursors and the cases
         // in getResults.
         switch ( cursor )
         {
               case 0 :
                     // Each cast must match the boxed type at that index; a value boxed as another
                     // type, such as an int where a short is expected, fails the unboxing cast at
                     // run time.
                     return conditional_H00072(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (long)dynConstraints[4] , (GxSimpleCollection<long>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (short)dynConstraints[25] , (bool)dynConstraints[26] );
               case 1 :
                     return conditional_H00073(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (long)dynConstraints[4] , (GxSimpleCollection<long>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (short)dynConstraints[25] , (bool)dynConstraints[26] );
               case 2 :
                     return conditional_H00074(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (GxSimpleCollection<short>)dynConstraints[3] , (long)dynConstraints[4] , (GxSimpleCollection<long>)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (int)dynConstraints[11] , (int)dynConstraints[12] , (int)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (short)dynConstraints[25] , (bool)dynConstraints[26] );
         }
         // Cursor numbers other than 0-2 are passed to the base class unchanged.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the three cursors in the order 0, 1, 2, which is how getDynamicStatement and
      /// getResults know them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before def is indexed below, since def is null until it is first built.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance and built on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only once; later calls reuse the existing arrays.
         if ( def == null )
         {
            // The order must match the placeholder order in the full page SQL: 15 full-text slots,
            // four dates, six text filters, then the paging parameters, with GXPagingTo2 listed
            // twice because it appears twice in the SQL.
            Object[] prmH00072;
            // The VarChar lengths (100, 255, 20, 90) set the declared size of each text parameter.
            prmH00072 = new Object[] {
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("AV61Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
            new ParDef("AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
            new ParDef("AV63Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
            new ParDef("AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
            new ParDef("lV67Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
            new ParDef("AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
            new ParDef("lV69Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
            new ParDef("AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
            new ParDef("lV71Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
            new ParDef("AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            // The same first 25 entries as prmH00072, without paging, matching the 25-slot flag
            // array of the count query.
            Object[] prmH00073;
            prmH00073 = new Object[] {
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("AV61Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
            new ParDef("AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
            new ParDef("AV63Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
            new ParDef("AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
            new ParDef("lV67Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
            new ParDef("AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
            new ParDef("lV69Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
            new ParDef("AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
            new ParDef("lV71Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
            new ParDef("AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0)
            };
            // The 25 filter entries followed by the group name, matching the 26-slot flag array
            // and the clause that conditional_H00074 appends last.
            Object[] prmH00074;
            prmH00074 = new Object[] {
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("lV60Atualizacaowwds_1_filterfulltext",GXType.VarChar,100,0) ,
            new ParDef("AV61Atualizacaowwds_2_tfatualizacaodatahorainicio",GXType.DateTime,10,5) ,
            new ParDef("AV62Atualizacaowwds_3_tfatualizacaodatahorainicio_to",GXType.DateTime,10,5) ,
            new ParDef("AV63Atualizacaowwds_4_tfatualizacaodatahorafim",GXType.DateTime,10,5) ,
            new ParDef("AV64Atualizacaowwds_5_tfatualizacaodatahorafim_to",GXType.DateTime,10,5) ,
            new ParDef("lV67Atualizacaowwds_8_tfatualizacaomensagemerro",GXType.VarChar,255,0) ,
            new ParDef("AV68Atualizacaowwds_9_tfatualizacaomensagemerro_sel",GXType.VarChar,255,0) ,
            new ParDef("lV69Atualizacaowwds_10_tfatualizacaoversaocodigo",GXType.VarChar,20,0) ,
            new ParDef("AV70Atualizacaowwds_11_tfatualizacaoversaocodigo_sel",GXType.VarChar,20,0) ,
            new ParDef("lV71Atualizacaowwds_12_tfatualizacaoservidornome",GXType.VarChar,90,0) ,
            new ParDef("AV72Atualizacaowwds_13_tfatualizacaoservidornome_sel",GXType.VarChar,90,0) ,
            new ParDef("AV49GroupAtualizacaoServidorNome",GXType.VarChar,90,0)
            };
            // The array index of each CursorDef is the cursor number. Each one pairs a name with
            // its parameter list, and the SQL itself comes from getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("H00072", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00072,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00073", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00073,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00074", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00074,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into one-element arrays supplied by the caller, reading columns by
      /// their position in the SELECT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers outside 0-2 leave the buffers unchanged.
         switch ( cursor )
         {
               // buf[0] through buf[9] correspond to SELECT columns 1-10 in order: version id,
               // server id, message, stage, situation, end, start, version code, server name, id.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((long[]) buf[9])[0] = rslt.getLong(10);
                  return;
               // COUNT(*) is read as a long into buf[0].
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Only the id is read; the group's rows come back one after another in the grid's
               // order.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
