/*
 * Keeps one row of public.ServidorAtualizacao in step with its properties through three cursors
 * defined once by sdtservidoratualizacao__default: select by id, insert returning the new id, and
 * update by id. Load fills the properties from buffers that getResults writes by column position
 * and marks the record loaded, so that Save then updates it. An unloaded record is inserted
 * instead and takes the id the database returns. Errors go to a message list that Load and Save
 * clear first and that Fail and GetMessages read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Business component of ServidorAtualizacao, the updated machine's own record of an update.
   /// Save inserts a new record (the id is numbered by the database) or updates a loaded one; the
   /// caller commits.
   /// </summary>
   public class SdtServidorAtualizacao
   {
      public SdtServidorAtualizacao( IGxContext context )
      {
         this.context = context;
         // The first buffer array follows the select's column order as getResults writes it
         // (buf[0] the id, buf[1] the version code, through buf[7] the error message). The second
         // receives the inserted id, and the update has no buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.sdtservidoratualizacao__default(),
            new Object[][] {
                new Object[] {T1_Id, T1_Codigo, T1_DataHora, T1_AtualizacaoId, T1_Tipo, T1_Situacao, T1_Etapa, T1_Mensagem}
               ,new Object[] {T2_Id}
               ,new Object[] {}
            }
         );
         // Unlike Atualizacao, no start time is set here. The version date and system type keep
         // their language defaults, DateTime.MinValue and 0.
         gxTpr_Servidoratualizacaosituacao = 1;
         gxTpr_Servidoratualizacaoetapa = 1;
      }

      public void Load( long ServidorAtualizacaoId )
      {
         messages.Clear();
         // Cleared before the select, so a Load that finds nothing leaves the record unloaded and
         // the next Save inserts rather than updating an earlier row.
         loaded = false;
         pr_default.execute(0, new Object[] {ServidorAtualizacaoId});
         // Status 101 means the select found no row; the properties keep their previous values.
         if ( pr_default.getStatus(0) == 101 )
         {
            AddMessage("Não existe registro.");
         }
         else
         {
            gxTpr_Servidoratualizacaoid = T1_Id[0];
            gxTpr_Servidoratualizacaoversaocodigo = T1_Codigo[0];
            gxTpr_Servidoratualizacaoversaodatahora = T1_DataHora[0];
            gxTpr_Servidoratualizacaoatualizacaoid = T1_AtualizacaoId[0];
            gxTpr_Servidoratualizacaotiposistema = T1_Tipo[0];
            gxTpr_Servidoratualizacaosituacao = T1_Situacao[0];
            gxTpr_Servidoratualizacaoetapa = T1_Etapa[0];
            gxTpr_Servidoratualizacaomensagemerro = T1_Mensagem[0];
            loaded = true;
         }
         pr_default.close(0);
      }

      public void Save( )
      {
         messages.Clear();
         // One array serves both write cursors because they share prmBC2: the insert binds the
         // first seven values by name, and the update also uses the last one, the id, in its WHERE
         // clause. Null strings are bound as empty strings.
         Object[] values = new Object[] {gxTpr_Servidoratualizacaoversaocodigo ?? "", gxTpr_Servidoratualizacaoversaodatahora, gxTpr_Servidoratualizacaoatualizacaoid, gxTpr_Servidoratualizacaotiposistema, gxTpr_Servidoratualizacaosituacao, gxTpr_Servidoratualizacaoetapa, gxTpr_Servidoratualizacaomensagemerro ?? "", gxTpr_Servidoratualizacaoid};
         if ( loaded )
         {
            pr_default.execute(2, values);
         }
         else
         {
            pr_default.execute(1, values);
            // Status 0 means the insert succeeded and RETURNING put the new id in T2_Id[0]. If id
            // 7 comes back, the next Save updates WHERE ServidorAtualizacaoId = 7.
            if ( pr_default.getStatus(1) == 0 )
            {
               gxTpr_Servidoratualizacaoid = T2_Id[0];
               loaded = true;
            }
            else
            {
               // Any other status is reported with a generic insertion message, and loaded stays
               // false, so a retry inserts again.
               AddMessage("Não foi possível incluir o registro.");
            }
            // Cursor 1 is closed whether or not the insert succeeded.
            pr_default.close(1);
         }
      }

      public bool Fail( )
      {
         // True when the last Load or Save added a message; every message added here is an error
         // of type 1.
         return messages.Count > 0 ;
      }

      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         return messages ;
      }

      private void AddMessage( string text )
      {
         // The message id stays empty; only the type and text are set.
         SdtMessages_Message message = new SdtMessages_Message(context);
         message.gxTpr_Type = 1;
         message.gxTpr_Description = text;
         messages.Add(message, 0);
      }

      public long gxTpr_Servidoratualizacaoid { get; set; }
      public string gxTpr_Servidoratualizacaoversaocodigo { get; set; } = "";
      public DateTime gxTpr_Servidoratualizacaoversaodatahora { get; set; }
      public long gxTpr_Servidoratualizacaoatualizacaoid { get; set; }
      public short gxTpr_Servidoratualizacaotiposistema { get; set; }
      public short gxTpr_Servidoratualizacaosituacao { get; set; }
      public short gxTpr_Servidoratualizacaoetapa { get; set; }
      public string gxTpr_Servidoratualizacaomensagemerro { get; set; } = "";
      private bool loaded ;
      private IGxContext context ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtMessages_Message> messages = new GXBaseCollection<SdtMessages_Message>();
      private long[] T1_Id = new long[1] ;
      private string[] T1_Codigo = new string[1] ;
      private DateTime[] T1_DataHora = new DateTime[1] ;
      private long[] T1_AtualizacaoId = new long[1] ;
      private short[] T1_Tipo = new short[1] ;
      private short[] T1_Situacao = new short[1] ;
      private short[] T1_Etapa = new short[1] ;
      private string[] T1_Mensagem = new string[1] ;
      private long[] T2_Id = new long[1] ;
   }

   public class sdtservidoratualizacao__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC1;
            prmBC1 = new Object[] {
            new ParDef("ServidorAtualizacaoId",GXType.Int64,18,0)
            };
            // The version code is bound as a VarChar of 20 and the error message as one of 255;
            // the situation, stage and system type are bound as Int16 of width 1.
            Object[] prmBC2;
            prmBC2 = new Object[] {
            new ParDef("ServidorAtualizacaoVersaoCodigo",GXType.VarChar,20,0) ,
            new ParDef("ServidorAtualizacaoVersaoDataHora",GXType.DateTime,10,5) ,
            new ParDef("ServidorAtualizacaoAtualizacaoId",GXType.Int64,18,0) ,
            new ParDef("ServidorAtualizacaoTipoSistema",GXType.Int16,1,0) ,
            new ParDef("ServidorAtualizacaoSituacao",GXType.Int16,1,0) ,
            new ParDef("ServidorAtualizacaoEtapa",GXType.Int16,1,0) ,
            new ParDef("ServidorAtualizacaoMensagemErro",GXType.VarChar,255,0) ,
            new ParDef("ServidorAtualizacaoId",GXType.Int64,18,0)
            };
            // Positions 0, 1 and 2 are the indexes SdtServidorAtualizacao passes to execute and
            // getStatus. The update is wrapped in SAVEPOINT gxupdate and its release, and its mask
            // adds GX_ROLLBACKSAVEPOINT for rolling back to that savepoint on error.
            def = new CursorDef[] {
                new CursorDef("BC00022", "SELECT ServidorAtualizacaoId, ServidorAtualizacaoVersaoCodigo, ServidorAtualizacaoVersaoDataHora, ServidorAtualizacaoAtualizacaoId, ServidorAtualizacaoTipoSistema, ServidorAtualizacaoSituacao, ServidorAtualizacaoEtapa, ServidorAtualizacaoMensagemErro FROM public.ServidorAtualizacao WHERE ServidorAtualizacaoId = :ServidorAtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmBC1,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC00023", "INSERT INTO public.ServidorAtualizacao(ServidorAtualizacaoVersaoCodigo, ServidorAtualizacaoVersaoDataHora, ServidorAtualizacaoAtualizacaoId, ServidorAtualizacaoTipoSistema, ServidorAtualizacaoSituacao, ServidorAtualizacaoEtapa, ServidorAtualizacaoMensagemErro) VALUES(:ServidorAtualizacaoVersaoCodigo, :ServidorAtualizacaoVersaoDataHora, :ServidorAtualizacaoAtualizacaoId, :ServidorAtualizacaoTipoSistema, :ServidorAtualizacaoSituacao, :ServidorAtualizacaoEtapa, :ServidorAtualizacaoMensagemErro) RETURNING ServidorAtualizacaoId",true, GxErrorMask.GX_NOMASK, false, this,prmBC2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC00024", "SAVEPOINT gxupdate;UPDATE public.ServidorAtualizacao SET ServidorAtualizacaoVersaoCodigo=:ServidorAtualizacaoVersaoCodigo, ServidorAtualizacaoVersaoDataHora=:ServidorAtualizacaoVersaoDataHora, ServidorAtualizacaoAtualizacaoId=:ServidorAtualizacaoAtualizacaoId, ServidorAtualizacaoTipoSistema=:ServidorAtualizacaoTipoSistema, ServidorAtualizacaoSituacao=:ServidorAtualizacaoSituacao, ServidorAtualizacaoEtapa=:ServidorAtualizacaoEtapa, ServidorAtualizacaoMensagemErro=:ServidorAtualizacaoMensagemErro  WHERE ServidorAtualizacaoId = :ServidorAtualizacaoId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmBC2)
            };
         }
      }

      /// <summary>
      /// Copies the fetched columns, numbered from 1, into the registered buffers, numbered from 0.
      /// For cursor 0, column n goes to buf[n-1][0]; cursor 1 returns only the new id.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }
   }
}
