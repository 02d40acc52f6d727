/*
 * Reads, inserts and updates one row of public.Atualizacao through a data store with three cursors
 * defined once by sdtatualizacao__default: 0 selects by id, 1 inserts and returns the new id, and
 * 2 updates by id. Load copies the fetched row into the properties from one-element buffer arrays,
 * which getResults fills by column position. Save binds the properties in a single array that both
 * write cursors share. The loaded flag chooses between insert and update, and each Load or Save
 * first clears the message list that Fail and GetMessages read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Business component of Atualizacao. A new record starts as the Atualizacao screen starts one:
   /// start time now, situation 1 (Pendente), stage 1 (Iniciando). Save inserts it (the id is numbered
   /// by the database) or updates a loaded one; the caller commits.
   /// </summary>
   public class SdtAtualizacao
   {
      public SdtAtualizacao( IGxContext context )
      {
         this.context = context;
         // Each inner array holds the buffers of one cursor. The first must list cursor 0's
         // targets in the order getResults writes them (buf[0] the id through buf[7] the end
         // time). The second receives the id returned by cursor 1, and the empty third fits the
         // update, which returns no rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.sdtatualizacao__default(),
            new Object[][] {
                new Object[] {T1_A15, T1_A21, T1_A22, T1_A10, T1_A11, T1_A12, T1_A31, T1_A32}
               ,new Object[] {T2_A15}
               ,new Object[] {}
            }
         );
         // A record saved without a Load is inserted with these values unless the caller changes
         // them first.
         gxTpr_Atualizacaodatahorainicio = DateTimeUtil.Now( context);
         gxTpr_Atualizacaosituacao = 1;
         gxTpr_Atualizacaoetapa = 1;
      }

      public void Load( long AtualizacaoId )
      {
         messages.Clear();
         pr_default.execute(0, new Object[] {AtualizacaoId});
         // Status 101 is taken as no row with that id; the properties and the loaded flag then
         // keep their previous values.
         if ( pr_default.getStatus(0) == 101 )
         {
            AddMessage("Não existe registro.");
         }
         else
         {
            gxTpr_Atualizacaoid = T1_A15[0];
            gxTpr_Atualizacaoversaoid = T1_A21[0];
            gxTpr_Atualizacaoservidorid = T1_A22[0];
            gxTpr_Atualizacaosituacao = T1_A10[0];
            gxTpr_Atualizacaoetapa = T1_A11[0];
            gxTpr_Atualizacaomensagemerro = T1_A12[0];
            gxTpr_Atualizacaodatahorainicio = T1_A31[0];
            gxTpr_Atualizacaodatahorafim = T1_A32[0];
            loaded = true;
         }
         pr_default.close(0);
      }

      public void Save( )
      {
         messages.Clear();
         // Both write cursors share the parameter list prmBC2, so one array serves both. The
         // insert binds the first seven values by name and leaves the id to the database, while
         // the update uses the id as its WHERE key. A null error message is bound as an empty
         // string.
         Object[] values = new Object[] {gxTpr_Atualizacaoversaoid, gxTpr_Atualizacaoservidorid, gxTpr_Atualizacaosituacao, gxTpr_Atualizacaoetapa, gxTpr_Atualizacaomensagemerro ?? "", gxTpr_Atualizacaodatahorainicio, gxTpr_Atualizacaodatahorafim, gxTpr_Atualizacaoid};
         if ( loaded )
         {
            pr_default.execute(2, values);
            if ( pr_default.getStatus(2) == 101 )
            {
               AddMessage("Não existe registro.");
            }
         }
         else
         {
            // On status 0 the RETURNING clause has put the new id in T2_A15[0]. Keeping it and
            // setting loaded turns a later Save into an update: a first Save that gets id 42 makes
            // the next one run UPDATE ... WHERE AtualizacaoId = 42.
            pr_default.execute(1, values);
            if ( pr_default.getStatus(1) == 0 )
            {
               gxTpr_Atualizacaoid = T2_A15[0];
               loaded = true;
            }
            pr_default.close(1);
         }
         // Status 500 from the write is reported as a missing 'Versão' or 'Servidor'.
         if ( pr_default.getStatus(loaded ? 2 : 1) == 500 )
         {
            AddMessage("Não existe 'Versão' ou 'Servidor'.");
         }
      }

      public bool Fail( )
      {
         // Every message AddMessage adds is an error, so any message means failure; because Load
         // and Save clear the list first, only the last call counts.
         return messages.Count > 0 ;
      }

      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         return messages ;
      }

      private void AddMessage( string text )
      {
         SdtMessages_Message message = new SdtMessages_Message(context);
         message.gxTpr_Type = 1;
         message.gxTpr_Description = text;
         messages.Add(message, 0);
      }

      public long gxTpr_Atualizacaoid { get; set; }
      public long gxTpr_Atualizacaoversaoid { get; set; }
      public long gxTpr_Atualizacaoservidorid { get; set; }
      public short gxTpr_Atualizacaosituacao { get; set; }
      public short gxTpr_Atualizacaoetapa { get; set; }
      public string gxTpr_Atualizacaomensagemerro { get; set; } = "";
      public DateTime gxTpr_Atualizacaodatahorainicio { get; set; }
      public DateTime gxTpr_Atualizacaodatahorafim { get; set; }
      private bool loaded ;
      private IGxContext context ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>();
      private long[] T1_A15 = new long[1] ;
      private long[] T1_A21 = new long[1] ;
      private long[] T1_A22 = new long[1] ;
      private short[] T1_A10 = new short[1] ;
      private short[] T1_A11 = new short[1] ;
      private string[] T1_A12 = new string[1] ;
      private DateTime[] T1_A31 = new DateTime[1] ;
      private DateTime[] T1_A32 = new DateTime[1] ;
      private long[] T2_A15 = new long[1] ;
   }

   public class sdtatualizacao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static and built on the first getCursors call, so all instances share one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC1;
            prmBC1 = new Object[] {
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            // The update uses all eight parameters and the insert only the first seven; Save's
            // value array follows this order.
            Object[] prmBC2;
            prmBC2 = new Object[] {
            new ParDef("AtualizacaoVersaoId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoServidorId",GXType.Int64,18,0) ,
            new ParDef("AtualizacaoSituacao",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoEtapa",GXType.Int16,1,0) ,
            new ParDef("AtualizacaoMensagemErro",GXType.VarChar,255,0) ,
            new ParDef("AtualizacaoDataHoraInicio",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoDataHoraFim",GXType.DateTime,10,5) ,
            new ParDef("AtualizacaoId",GXType.Int64,18,0)
            };
            // The order must match the indexes SdtAtualizacao passes to execute and getStatus: 0
            // select, 1 insert, 2 update. The update runs between SAVEPOINT gxupdate and its
            // release, and its mask adds GX_ROLLBACKSAVEPOINT for rolling back to that savepoint
            // on error.
            def = new CursorDef[] {
                new CursorDef("BC00012", "SELECT AtualizacaoId, AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim FROM public.Atualizacao WHERE AtualizacaoId = :AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmBC1,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC00013", "INSERT INTO public.Atualizacao(AtualizacaoVersaoId, AtualizacaoServidorId, AtualizacaoSituacao, AtualizacaoEtapa, AtualizacaoMensagemErro, AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim) VALUES(:AtualizacaoVersaoId, :AtualizacaoServidorId, :AtualizacaoSituacao, :AtualizacaoEtapa, :AtualizacaoMensagemErro, :AtualizacaoDataHoraInicio, :AtualizacaoDataHoraFim) RETURNING AtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmBC2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC00014", "SAVEPOINT gxupdate;UPDATE public.Atualizacao SET AtualizacaoVersaoId=:AtualizacaoVersaoId, AtualizacaoServidorId=:AtualizacaoServidorId, AtualizacaoSituacao=:AtualizacaoSituacao, AtualizacaoEtapa=:AtualizacaoEtapa, AtualizacaoMensagemErro=:AtualizacaoMensagemErro, AtualizacaoDataHoraInicio=:AtualizacaoDataHoraInicio, AtualizacaoDataHoraFim=:AtualizacaoDataHoraFim  WHERE AtualizacaoId = :AtualizacaoId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmBC2)
            };
         }
      }

      /// <summary>
      /// Columns of rslt are numbered from 1 and buffers from 0, so column n goes to buf[n-1][0].
      /// The update, cursor 2, returns nothing and needs no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }
   }
}
