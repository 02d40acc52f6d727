/*
 * Reports whether the system version stored locally matches the latest version that a remote web
 * service releases for this server. executePrivate reads the Parametro table through cursor P002R2
 * and keeps the values of the last row by ParametroId. It then asks the web service for the latest
 * version for that row's server code and sets a situation code: 1 when the codes match, 2 when
 * they differ, 3 with an error message when the call fails or returns no version. Callers use
 * execute, executeUdp or executeSubmit; each resets the outputs and calls initialize before the
 * work runs, and cleanup closes connections only when the instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class obtersituacaoversaosistemas : GXProcedure {
      /// <summary>
      /// Parameterless construction builds its own context and loads the data stores, so this
      /// instance owns its connections and IsMain tells cleanup to close them.
      /// </summary>
      public obtersituacaoversaosistemas( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public obtersituacaoversaosistemas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out short aP0_ParametroSistemaVersaoSituacao ,
                           out short aP1_ParametroAtualizadorVersaoSituacao ,
                           out string aP2_ParametroSistemaServidorVersaoCodigo ,
                           out DateTime aP3_ParametroSistemaVersaoServidorDataHora ,
                           out string aP4_ParametroAtualizadorVersaoServidorCodigo ,
                           out DateTime aP5_ParametroAtualizadorVersaoServidorDataHora ,
                           out string aP6_MensagemErro )
      {
         // Outputs are reset before each run, so a value from an earlier call on the same instance
         // never reaches this call's results; initialize then rebuilds the cursor buffers and web
         // service objects.
         this.AV27ParametroSistemaVersaoSituacao = 0 ;
         this.AV21ParametroAtualizadorVersaoSituacao = 0 ;
         this.AV28ParametroSistemaServidorVersaoCodigo = "" ;
         this.AV24ParametroSistemaVersaoServidorDataHora = DateTime.MinValue ;
         this.AV13ParametroAtualizadorVersaoServidorCodigo = "" ;
         this.AV14ParametroAtualizadorVersaoServidorDataHora = DateTime.MinValue ;
         this.AV10MensagemErro = "" ;
         initialize();
         executePrivate();
         // aP1, aP4 and aP5 always come back as 0, empty and DateTime.MinValue, since
         // executePrivate assigns none of their source fields.
         aP0_ParametroSistemaVersaoSituacao=this.AV27ParametroSistemaVersaoSituacao;
         aP1_ParametroAtualizadorVersaoSituacao=this.AV21ParametroAtualizadorVersaoSituacao;
         aP2_ParametroSistemaServidorVersaoCodigo=this.AV28ParametroSistemaServidorVersaoCodigo;
         aP3_ParametroSistemaVersaoServidorDataHora=this.AV24ParametroSistemaVersaoServidorDataHora;
         aP4_ParametroAtualizadorVersaoServidorCodigo=this.AV13ParametroAtualizadorVersaoServidorCodigo;
         aP5_ParametroAtualizadorVersaoServidorDataHora=this.AV14ParametroAtualizadorVersaoServidorDataHora;
         aP6_MensagemErro=this.AV10MensagemErro;
      }

      /// <summary>
      /// Same run as execute, with the error message returned as the result instead of a seventh
      /// out parameter; the aP6_MensagemErro field only fills execute's signature.
      /// </summary>
      public string executeUdp( out short aP0_ParametroSistemaVersaoSituacao ,
                                out short aP1_ParametroAtualizadorVersaoSituacao ,
                                out string aP2_ParametroSistemaServidorVersaoCodigo ,
                                out DateTime aP3_ParametroSistemaVersaoServidorDataHora ,
                                out string aP4_ParametroAtualizadorVersaoServidorCodigo ,
                                out DateTime aP5_ParametroAtualizadorVersaoServidorDataHora )
      {
         execute(out aP0_ParametroSistemaVersaoSituacao, out aP1_ParametroAtualizadorVersaoSituacao, out aP2_ParametroSistemaServidorVersaoCodigo, out aP3_ParametroSistemaVersaoServidorDataHora, out aP4_ParametroAtualizadorVersaoServidorCodigo, out aP5_ParametroAtualizadorVersaoServidorDataHora, out aP6_MensagemErro);
         return this.AV10MensagemErro ;
      }

      /// <summary>
      /// Runs the work through Submit on a fresh instance whose context takes this context's submit
      /// settings, so executePrivateCatch executes with that instance's own fields.
      /// </summary>
      public void executeSubmit( out short aP0_ParametroSistemaVersaoSituacao ,
                                 out short aP1_ParametroAtualizadorVersaoSituacao ,
                                 out string aP2_ParametroSistemaServidorVersaoCodigo ,
                                 out DateTime aP3_ParametroSistemaVersaoServidorDataHora ,
                                 out string aP4_ParametroAtualizadorVersaoServidorCodigo ,
                                 out DateTime aP5_ParametroAtualizadorVersaoServidorDataHora ,
                                 out string aP6_MensagemErro )
      {
         obtersituacaoversaosistemas objobtersituacaoversaosistemas;
         objobtersituacaoversaosistemas = new obtersituacaoversaosistemas();
         objobtersituacaoversaosistemas.AV27ParametroSistemaVersaoSituacao = 0 ;
         objobtersituacaoversaosistemas.AV21ParametroAtualizadorVersaoSituacao = 0 ;
         objobtersituacaoversaosistemas.AV28ParametroSistemaServidorVersaoCodigo = "" ;
         objobtersituacaoversaosistemas.AV24ParametroSistemaVersaoServidorDataHora = DateTime.MinValue ;
         objobtersituacaoversaosistemas.AV13ParametroAtualizadorVersaoServidorCodigo = "" ;
         objobtersituacaoversaosistemas.AV14ParametroAtualizadorVersaoServidorDataHora = DateTime.MinValue ;
         objobtersituacaoversaosistemas.AV10MensagemErro = "" ;
         objobtersituacaoversaosistemas.context.SetSubmitInitialConfig(context);
         objobtersituacaoversaosistemas.initialize();
         Submit( executePrivateCatch,objobtersituacaoversaosistemas);
         aP0_ParametroSistemaVersaoSituacao=this.AV27ParametroSistemaVersaoSituacao;
         aP1_ParametroAtualizadorVersaoSituacao=this.AV21ParametroAtualizadorVersaoSituacao;
         aP2_ParametroSistemaServidorVersaoCodigo=this.AV28ParametroSistemaServidorVersaoCodigo;
         aP3_ParametroSistemaVersaoServidorDataHora=this.AV24ParametroSistemaVersaoServidorDataHora;
         aP4_ParametroAtualizadorVersaoServidorCodigo=this.AV13ParametroAtualizadorVersaoServidorCodigo;
         aP5_ParametroAtualizadorVersaoServidorDataHora=this.AV14ParametroAtualizadorVersaoServidorDataHora;
         aP6_MensagemErro=this.AV10MensagemErro;
      }

      /// <summary>
      /// Used by Submit: the state object is the instance to run, and any exception is written to
      /// the event log under the Design category and rethrown so the failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((obtersituacaoversaosistemas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P002R2 */
         pr_default.execute(0);
         // Each iteration overwrites the same variables, so the last row (highest ParametroId)
         // decides the local version code and server code; status 101 ends the loop when no row is
         // left. With an empty table the server code stays Guid.Empty and the version code stays
         // empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider refills the single-element P002R2 arrays on each fetch, so element 0
            // holds the current row.
            A1ParametroAtualizadorVersaoCodigo = P002R2_A1ParametroAtualizadorVersaoCodigo[0];
            A3ParametroSistemaVersaoCodigo = P002R2_A3ParametroSistemaVersaoCodigo[0];
            A6ParametroServidorCodigo = P002R2_A6ParametroServidorCodigo[0];
            A4ParametroSistemaVersaoDataHora = P002R2_A4ParametroSistemaVersaoDataHora[0];
            A23ParametroId = P002R2_A23ParametroId[0];
            AV11ParametroAtualizadorVersaoCodigo = A1ParametroAtualizadorVersaoCodigo;
            AV22ParametroSistemaVersaoCodigo = A3ParametroSistemaVersaoCodigo;
            AV19ParametroServidorCodigo = A6ParametroServidorCodigo;
            // The table's date-time is only replaced by the server's date-time in the success
            // branch, so on either error path the caller gets the value read here.
            AV24ParametroSistemaVersaoServidorDataHora = A4ParametroSistemaVersaoDataHora;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // GXt_location1 carries the out value of obterlocationservidor back into AV9Location.
         GXt_location1 = AV9Location;
         new obterlocationservidor(context ).execute(  out  GXt_location1) ;
         AV9Location = GXt_location1;
         // Log entries use code 9999 and start with AV32Pgmname, set in initialize, so each can be
         // traced to this procedure.
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - antes do WS &ParametroServidorCodigo=%2", AV32Pgmname, AV19ParametroServidorCodigo.ToString(), "", "", "", "", "", "", "")) ;
         // A failed call is detected afterwards through context.GetSoapErr() and GetSoapErrMsg(),
         // not here.
         AV26VersaoSistema = AV20WebServiceServidor.obterultimaversao( 1,  AV19ParametroServidorCodigo);
         new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - volta do WS &VersaoSistema=%2", AV32Pgmname, AV26VersaoSistema.ToJSonString(false, true), "", "", "", "", "", "", "")) ;
         // A reply with no version code (no update due for this server) is an error, not a
         // different version.
         if ( ( context.GetSoapErr() == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV26VersaoSistema.gxTpr_Versaocodigo)) )
         {
            AV10MensagemErro = "Nenhuma versão liberada para este servidor";
         }
         // Situation 3 is the default; only the final branch replaces it with 1 or 2, so both
         // error paths leave it at 3.
         AV27ParametroSistemaVersaoSituacao = 3;
         // The message can only have been set by the empty-version check above, because initialize
         // clears it before the run; the SOAP-error branch is reached only when the message is
         // still empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10MensagemErro)) )
         {
            AV10MensagemErro = StringUtil.Format( "Erro ao obter versão do ERP: %1", AV10MensagemErro, "", "", "", "", "", "", "", "");
            new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - Vai atualizar &MensagemErro=%2", AV32Pgmname, AV10MensagemErro, "", "", "", "", "", "", "")) ;
         }
         else if ( context.GetSoapErr() != 0 )
         {
            AV10MensagemErro = StringUtil.Format( "Erro ao chamar WS da versão do ERP: %1", context.GetSoapErrMsg(), "", "", "", "", "", "", "", "");
            new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - Vai atualizar GetSoAPErr()=%2", AV32Pgmname, AV10MensagemErro, "", "", "", "", "", "", "")) ;
         }
         else
         {
            // On success the server's version code and date-time become the outputs.
            AV28ParametroSistemaServidorVersaoCodigo = AV26VersaoSistema.gxTpr_Versaocodigo;
            AV24ParametroSistemaVersaoServidorDataHora = AV26VersaoSistema.gxTpr_Versaodatahora;
            new logatualizacao(context ).execute(  9999,  StringUtil.Format( "%1 - &ParametroSistemaVersaoCodigo=%2 == &VersaoSistema=%3", AV32Pgmname, AV22ParametroSistemaVersaoCodigo, AV26VersaoSistema.gxTpr_Versaocodigo, "", "", "", "", "", "")) ;
            // Compares the code from the last Parametro row with the server's code: "2.1" against
            // "2.1" gives 1, "2.0" against "2.1" gives 2.
            if ( StringUtil.StrCmp(AV22ParametroSistemaVersaoCodigo, AV26VersaoSistema.gxTpr_Versaocodigo) == 0 )
            {
               AV27ParametroSistemaVersaoSituacao = 1;
            }
            else
            {
               AV27ParametroSistemaVersaoSituacao = 2;
            }
         }
         // cleanup runs only at the end of a run that reaches this line; an exception earlier
         // skips it.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context, leaving a
      /// caller's shared context open; ExitApp is called in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every variable a fresh value and builds the data store provider, whose buffer list
      /// must follow the column order of the SELECT and the buf indexes used by getResults.
      /// </summary>
      public override void initialize( )
      {
         AV28ParametroSistemaServidorVersaoCodigo = "";
         AV24ParametroSistemaVersaoServidorDataHora = DateTime.MinValue;
         AV13ParametroAtualizadorVersaoServidorCodigo = "";
         AV14ParametroAtualizadorVersaoServidorDataHora = DateTime.MinValue;
         AV10MensagemErro = "";
         scmdbuf = "";
         P002R2_A1ParametroAtualizadorVersaoCodigo = new string[] {""} ;
         P002R2_A3ParametroSistemaVersaoCodigo = new string[] {""} ;
         P002R2_A6ParametroServidorCodigo = new Guid[] {Guid.Empty} ;
         P002R2_A4ParametroSistemaVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         P002R2_A23ParametroId = new long[1] ;
         A1ParametroAtualizadorVersaoCodigo = "";
         A3ParametroSistemaVersaoCodigo = "";
         A6ParametroServidorCodigo = Guid.Empty;
         A4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         AV11ParametroAtualizadorVersaoCodigo = "";
         AV22ParametroSistemaVersaoCodigo = "";
         AV19ParametroServidorCodigo = Guid.Empty;
         AV9Location = new GeneXus.Utils.GxLocation();
         GXt_location1 = new GeneXus.Utils.GxLocation();
         AV32Pgmname = "";
         AV26VersaoSistema = new SdtWSServidorRetornoObterVersao(context);
         AV20WebServiceServidor = new SdtWebServiceServidor(context);
         pr_default = new DataStoreProvider(context, new obtersituacaoversaosistemas__default(),
            new Object[][] {
                new Object[] {
               P002R2_A1ParametroAtualizadorVersaoCodigo, P002R2_A3ParametroSistemaVersaoCodigo, P002R2_A6ParametroServidorCodigo, P002R2_A4ParametroSistemaVersaoDataHora, P002R2_A23ParametroId
               }
            }
         );
         /* GeneXus formulas. */
         AV32Pgmname = "ObterSituacaoVersaoSistemas";
         // Clears any error flag left on a shared context before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Situation code returned as aP0: 1 when local and server version codes match, 2 when they
      /// differ, 3 on any error.
      /// </summary>
      private short AV27ParametroSistemaVersaoSituacao ;
      private short AV21ParametroAtualizadorVersaoSituacao ;
      private long A23ParametroId ;
      private string scmdbuf ;
      private string AV32Pgmname ;
      private DateTime AV24ParametroSistemaVersaoServidorDataHora ;
      private DateTime AV14ParametroAtualizadorVersaoServidorDataHora ;
      private DateTime A4ParametroSistemaVersaoDataHora ;
      private string AV28ParametroSistemaServidorVersaoCodigo ;
      private string AV13ParametroAtualizadorVersaoServidorCodigo ;
      private string AV10MensagemErro ;
      private string A1ParametroAtualizadorVersaoCodigo ;
      private string A3ParametroSistemaVersaoCodigo ;
      private string AV11ParametroAtualizadorVersaoCodigo ;
      private string AV22ParametroSistemaVersaoCodigo ;
      private Guid A6ParametroServidorCodigo ;
      private Guid AV19ParametroServidorCodigo ;
      private SdtWebServiceServidor AV20WebServiceServidor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element receive buffers for cursor P002R2; getResults writes the current row into
      /// index 0 of each.
      /// </summary>
      private string[] P002R2_A1ParametroAtualizadorVersaoCodigo ;
      private string[] P002R2_A3ParametroSistemaVersaoCodigo ;
      private Guid[] P002R2_A6ParametroServidorCodigo ;
      private DateTime[] P002R2_A4ParametroSistemaVersaoDataHora ;
      private long[] P002R2_A23ParametroId ;
      private short aP0_ParametroSistemaVersaoSituacao ;
      private short aP1_ParametroAtualizadorVersaoSituacao ;
      private string aP2_ParametroSistemaServidorVersaoCodigo ;
      private DateTime aP3_ParametroSistemaVersaoServidorDataHora ;
      private string aP4_ParametroAtualizadorVersaoServidorCodigo ;
      private DateTime aP5_ParametroAtualizadorVersaoServidorDataHora ;
      private string aP6_MensagemErro ;
      private GeneXus.Utils.GxLocation AV9Location ;
      private GeneXus.Utils.GxLocation GXt_location1 ;
      private SdtWSServidorRetornoObterVersao AV26VersaoSistema ;
   }

   /// <summary>
   /// Describes the one cursor this procedure uses and how its columns are read into the
   /// procedure's buffers.
   /// </summary>
   public class obtersituacaoversaosistemas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the cursor definition is built on first use and shared by every instance; the
      /// null check in cursorDefinitions keeps later calls from rebuilding it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002R2;
            prmP002R2 = new Object[] {
            };
            // The query takes no parameters and reads all rows of public.Parametro in ParametroId
            // order, which is why the procedure's loop ends holding the last row's values.
            def = new CursorDef[] {
                new CursorDef("P002R2", "SELECT ParametroAtualizadorVersaoCodigo, ParametroSistemaVersaoCodigo, ParametroServidorCodigo, ParametroSistemaVersaoDataHora, ParametroId FROM public.Parametro ORDER BY ParametroId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002R2,100, GxCacheFrequency.OFF ,false,false)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions are 1-based and follow the SELECT list, while buf positions are
               // 0-based and follow the array order given in initialize: column 1 goes to buf[0],
               // column 5 (ParametroId) to buf[4].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
