/*
 * The partial class parametro serves a web form for one parameter record over Ajax. It validates
 * the key field, declares the client events with their inputs and outputs, and releases data
 * resources on cleanup. Valid_Parametroid reloads the record for the entered key through
 * AfterKeyLoadScreen and Draw. It then sends every attribute, the combo's values, the panel
 * classes, the mode, the Z hidden fields and the confirm button's state back to the client. The
 * event output lists in InitializeDynEvents have to match what the handlers assign. initialize
 * must run before any handler, because it builds the form, the user controls, the data store with
 * its buffers and the record's defaults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.XML;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class parametro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Validates the key and rebuilds the whole screen for it; every value it assigns is listed
      /// in the VALID_PARAMETROID output parameters, so the client can refresh those fields from
      /// this one answer.
      /// </summary>
      public void Valid_Parametroid( )
      {
         // Takes the update type from the combo's posted text, parsed with "." as the decimal
         // separator and cast to short; for example, "2" gives 2, and the next line writes it back
         // as "2" with width 1.
         A35ParametroTipoAtualizacao = (short)(NumberUtil.Val( cmbParametroTipoAtualizacao.CurrentValue, "."));
         cmbParametroTipoAtualizacao.CurrentValue = StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0);
         // Sets the handled flag on the context before the record for the key is loaded and drawn.
         context.wbHandled = 1;
         // Loads the record of the entered key; Draw then sets what the mode allows and the
         // footer hashes go out for the record id and mode of the page.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         // With no items in the combo the loaded value stays as it is; otherwise it passes through
         // the combo's getValidValue before being shown.
         if ( cmbParametroTipoAtualizacao.ItemCount > 0 )
         {
            // Traced for a loaded value of 2: Str gives "2", Trim leaves "2", getValidValue
            // receives "2", and Val turns its answer back into a short.
            A35ParametroTipoAtualizacao = (short)(NumberUtil.Val( cmbParametroTipoAtualizacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0))), "."));
            cmbParametroTipoAtualizacao.CurrentValue = StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0);
         }
         if ( context.isAjaxRequest( ) )
         {
            // On an Ajax call the combo value is set trimmed (Str right-aligns the number in its
            // width).
            cmbParametroTipoAtualizacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0));
         }
         // Round-trips the flag through its string form (BoolToStr, then StrToBool), which leaves
         // it as it was.
         A5ParametroServidor = StringUtil.StrToBool( StringUtil.BoolToStr( A5ParametroServidor));
         // Dates go out with width 10, time 8 and the "/" and ":" separators, the same format the
         // Z hidden fields use.
         AssignAttri("", false, "A4ParametroSistemaVersaoDataHora", context.localUtil.TToC( A4ParametroSistemaVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         // Each loaded attribute goes to the client under its own name; a field assigned here but
         // missing from the event's output list would not reach the page.
         AssignAttri("", false, "A3ParametroSistemaVersaoCodigo", A3ParametroSistemaVersaoCodigo);
         AssignAttri("", false, "A2ParametroAtualizadorVersaoDataHora", context.localUtil.TToC( A2ParametroAtualizadorVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         AssignAttri("", false, "A1ParametroAtualizadorVersaoCodigo", A1ParametroAtualizadorVersaoCodigo);
         AssignAttri("", false, "A6ParametroServidorCodigo", A6ParametroServidorCodigo.ToString());
         // NToC formats the update type with width 1, no decimals and "." as separator, and LTrim
         // drops any padding; 1 is sent as "1", matching the field picture '9'.
         AssignAttri("", false, "A35ParametroTipoAtualizacao", StringUtil.LTrim( StringUtil.NToC( (decimal)(A35ParametroTipoAtualizacao), 1, 0, ".", "")));
         cmbParametroTipoAtualizacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A35ParametroTipoAtualizacao), 1, 0));
         // Sends the combo's item list as JavaScript source so the client rebuilds the options
         // along with the selected value.
         AssignProp("", false, cmbParametroTipoAtualizacao_Internalname, "Values", cmbParametroTipoAtualizacao.ToJavascriptSource(), true);
         AssignAttri("", false, "A5ParametroServidor", A5ParametroServidor);
         AssignAttri("", false, "A55ParametroPathSistema", A55ParametroPathSistema);
         AssignAttri("", false, "A57ParametroNomePoolSistema", A57ParametroNomePoolSistema);
         AssignAttri("", false, "A59ParametroNomePoolAtualizador", A59ParametroNomePoolAtualizador);
         AssignAttri("", false, "A56ParametroPathAtualizador", A56ParametroPathAtualizador);
         AssignAttri("", false, "A58ParametroUrlAtualizador", A58ParametroUrlAtualizador);
         // Resends the CSS classes of the two panel cells, which appear in both the inputs and the
         // outputs of the key validation.
         AssignProp("", false, divDvpanel_tableambiente_cell_Internalname, "Class", divDvpanel_tableambiente_cell_Class, true);
         AssignProp("", false, divDvpanel_tblconfigservidor_cell_Internalname, "Class", divDvpanel_tblconfigservidor_cell_Class, true);
         // RTrim strips trailing blanks from the mode before it goes out as vMODE.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z hidden fields carry the values as loaded, as the originals that later posts of
         // the form are compared against; the id is written with width 18 to fit its 18-character
         // picture, so 42 goes out as "42".
         GxWebStd.gx_hidden_field( context, "Z23ParametroId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23ParametroId), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z4ParametroSistemaVersaoDataHora", context.localUtil.TToC( Z4ParametroSistemaVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z3ParametroSistemaVersaoCodigo", Z3ParametroSistemaVersaoCodigo);
         GxWebStd.gx_hidden_field( context, "Z2ParametroAtualizadorVersaoDataHora", context.localUtil.TToC( Z2ParametroAtualizadorVersaoDataHora, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z1ParametroAtualizadorVersaoCodigo", Z1ParametroAtualizadorVersaoCodigo);
         GxWebStd.gx_hidden_field( context, "Z6ParametroServidorCodigo", Z6ParametroServidorCodigo.ToString());
         GxWebStd.gx_hidden_field( context, "Z35ParametroTipoAtualizacao", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z35ParametroTipoAtualizacao), 1, 0, ".", "")));
         // The flag's original value goes out through BoolToStr, the same string form the round
         // trip above uses.
         GxWebStd.gx_hidden_field( context, "Z5ParametroServidor", StringUtil.BoolToStr( Z5ParametroServidor));
         GxWebStd.gx_hidden_field( context, "Z55ParametroPathSistema", Z55ParametroPathSistema);
         GxWebStd.gx_hidden_field( context, "Z57ParametroNomePoolSistema", Z57ParametroNomePoolSistema);
         GxWebStd.gx_hidden_field( context, "Z59ParametroNomePoolAtualizador", Z59ParametroNomePoolAtualizador);
         GxWebStd.gx_hidden_field( context, "Z56ParametroPathAtualizador", Z56ParametroPathAtualizador);
         GxWebStd.gx_hidden_field( context, "Z58ParametroUrlAtualizador", Z58ParametroUrlAtualizador);
         // Resends the enabled state of the confirm button, which Draw sets from the mode.
         AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
         // Closes the form with its hidden fields; in a handler's answer, as here, it writes
         // nothing and the hidden fields go out with the answer.
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Returning true lets this form answer the events declared in InitializeDynEvents as Ajax
      /// calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered in two setEventMetadata calls: the first opens the JSON with the
      /// handler and its iparms, and the second appends the oparms and the closing brace. Both
      /// halves have to stay together, or the event's definition stays unclosed.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and also sends the record id from the URL, flagged hsh:true
         // as in the other events that take it.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7ParametroId',fld:'vPARAMETROID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true},{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
         // REFRESH also takes the server code as input but returns only the server flag.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV7ParametroId',fld:'vPARAMETROID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true},{av:'A6ParametroServidorCodigo',fld:'PARAMETROSERVIDORCODIGO',pic:''},{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
         // The after-transaction event runs handler E12052 with only the server flag as input and
         // output.
         setEventMetadata("AFTER TRN","{handler:'E12052',iparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         setEventMetadata("AFTER TRN",",oparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
         // The update-type and server validations each exchange only the server flag with the
         // client.
         setEventMetadata("VALID_PARAMETROTIPOATUALIZACAO","{handler:'Valid_Parametrotipoatualizacao',iparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         setEventMetadata("VALID_PARAMETROTIPOATUALIZACAO",",oparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
         setEventMetadata("VALID_PARAMETROSERVIDOR","{handler:'Valid_Parametroservidor',iparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         setEventMetadata("VALID_PARAMETROSERVIDOR",",oparms:[{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
         // Of the key validation's inputs, the reload depends on the key, the mode and the record
         // id of the URL.
         setEventMetadata("VALID_PARAMETROID","{handler:'Valid_Parametroid',iparms:[{av:'A23ParametroId',fld:'PARAMETROID',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV7ParametroId',fld:'vPARAMETROID',pic:'ZZZZZZZZZZZZZZZZZ9',hsh:true},{av:'cmbParametroTipoAtualizacao'},{av:'A35ParametroTipoAtualizacao',fld:'PARAMETROTIPOATUALIZACAO',pic:'9'},{av:'A6ParametroServidorCodigo',fld:'PARAMETROSERVIDORCODIGO',pic:''},{av:'divDvpanel_tableambiente_cell_Class',ctrl:'DVPANEL_TABLEAMBIENTE_CELL',prop:'Class'},{av:'divDvpanel_tblconfigservidor_cell_Class',ctrl:'DVPANEL_TBLCONFIGSERVIDOR_CELL',prop:'Class'},{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]");
         // Returns, in this order, the loaded attributes, the combo, the panel classes, the mode,
         // every Z original and the confirm button's Enabled property, which matches the
         // assignments in Valid_Parametroid.
         setEventMetadata("VALID_PARAMETROID",",oparms:[{av:'A4ParametroSistemaVersaoDataHora',fld:'PARAMETROSISTEMAVERSAODATAHORA',pic:'99/99/9999 99:99'},{av:'A3ParametroSistemaVersaoCodigo',fld:'PARAMETROSISTEMAVERSAOCODIGO',pic:''},{av:'A2ParametroAtualizadorVersaoDataHora',fld:'PARAMETROATUALIZADORVERSAODATAHORA',pic:'99/99/9999 99:99'},{av:'A1ParametroAtualizadorVersaoCodigo',fld:'PARAMETROATUALIZADORVERSAOCODIGO',pic:''},{av:'A6ParametroServidorCodigo',fld:'PARAMETROSERVIDORCODIGO',pic:''},{av:'cmbParametroTipoAtualizacao'},{av:'A35ParametroTipoAtualizacao',fld:'PARAMETROTIPOATUALIZACAO',pic:'9'},{av:'A55ParametroPathSistema',fld:'PARAMETROPATHSISTEMA',pic:''},{av:'A57ParametroNomePoolSistema',fld:'PARAMETRONOMEPOOLSISTEMA',pic:''},{av:'A59ParametroNomePoolAtualizador',fld:'PARAMETRONOMEPOOLATUALIZADOR',pic:''},{av:'A56ParametroPathAtualizador',fld:'PARAMETROPATHATUALIZADOR',pic:''},{av:'A58ParametroUrlAtualizador',fld:'PARAMETROURLATUALIZADOR',pic:''},{av:'divDvpanel_tableambiente_cell_Class',ctrl:'DVPANEL_TABLEAMBIENTE_CELL',prop:'Class'},{av:'divDvpanel_tblconfigservidor_cell_Class',ctrl:'DVPANEL_TBLCONFIGSERVIDOR_CELL',prop:'Class'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z23ParametroId'},{av:'Z4ParametroSistemaVersaoDataHora'},{av:'Z3ParametroSistemaVersaoCodigo'},{av:'Z2ParametroAtualizadorVersaoDataHora'},{av:'Z1ParametroAtualizadorVersaoCodigo'},{av:'Z6ParametroServidorCodigo'},{av:'Z35ParametroTipoAtualizacao'},{av:'Z5ParametroServidor'},{av:'Z55ParametroPathSistema'},{av:'Z57ParametroNomePoolSistema'},{av:'Z59ParametroNomePoolAtualizador'},{av:'Z56ParametroPathAtualizador'},{av:'Z58ParametroUrlAtualizador'},{ctrl:'BTNTRN_ENTER',prop:'Enabled'},{av:'A5ParametroServidor',fld:'PARAMETROSERVIDOR',pic:''}]}");
      }

      /// <summary>
      /// Flushes pending output, then closes cursors, and closes the context's connections only
      /// when this object is the main one.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         // Cursors are closed before the connections they run on are closed.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursor 1 (T00053, the read by key).
      /// </summary>
      protected void CloseOpenCursors( )
      {
         this.pr_default.close(1);
      }

      /// <summary>
      /// Gives every string field "", every date DateTime.MinValue and every Guid Guid.Empty, then
      /// creates the form, the user controls, the context object and the data store with its
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // The Z fields are the copies of the record as loaded, and they start empty here like the
         // current values.
         Z4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         Z3ParametroSistemaVersaoCodigo = "";
         Z2ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
         Z1ParametroAtualizadorVersaoCodigo = "";
         Z6ParametroServidorCodigo = Guid.Empty;
         Z55ParametroPathSistema = "";
         Z57ParametroNomePoolSistema = "";
         Z59ParametroNomePoolAtualizador = "";
         Z56ParametroPathAtualizador = "";
         Z58ParametroUrlAtualizador = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm per instance, so form state is not shared between requests.
         Form = new GXWebForm();
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableattributes = new GXUserControl();
         TempTags = "";
         A4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         A3ParametroSistemaVersaoCodigo = "";
         A2ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
         A1ParametroAtualizadorVersaoCodigo = "";
         A6ParametroServidorCodigo = Guid.Empty;
         lblTextblockparametrotipoatualizacao_Jsonclick = "";
         sStyleString = "";
         lblTextblockservidor_Jsonclick = "";
         lblSpace_Jsonclick = "";
         ucDvpanel_tableambiente = new GXUserControl();
         lblTextblockpathpos_Jsonclick = "";
         A55ParametroPathSistema = "";
         lblTextblockpathatualizador_Jsonclick = "";
         A56ParametroPathAtualizador = "";
         lblTextblockpool_Jsonclick = "";
         A57ParametroNomePoolSistema = "";
         lblTextblockpoolatualizador_Jsonclick = "";
         A59ParametroNomePoolAtualizador = "";
         ucDvpanel_tblconfigservidor = new GXUserControl();
         A58ParametroUrlAtualizador = "";
         bttBtntrn_enter_Jsonclick = "";
         bttBtntrn_cancel_Jsonclick = "";
         Gx_mode = "";
         Dvpanel_tableattributes_Objectcall = "";
         Dvpanel_tableattributes_Class = "";
         Dvpanel_tableattributes_Height = "";
         Dvpanel_tableambiente_Objectcall = "";
         Dvpanel_tableambiente_Class = "";
         Dvpanel_tableambiente_Height = "";
         Dvpanel_tblconfigservidor_Objectcall = "";
         Dvpanel_tblconfigservidor_Class = "";
         Dvpanel_tblconfigservidor_Height = "";
         // Starts the collection of forbidden hidden values empty for this request.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         // The WWP context object is built on this object's context.
         AV9WWPContext = new SdtWWPContext( context);
         // The T0005x arrays are one-element buffers that the data store fills with a row's
         // columns; each array holds one column.
         T00054_A23ParametroId = new long[1] ;
         T00054_A4ParametroSistemaVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00054_A3ParametroSistemaVersaoCodigo = new string[] {""} ;
         T00054_A2ParametroAtualizadorVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00054_A1ParametroAtualizadorVersaoCodigo = new string[] {""} ;
         T00054_A6ParametroServidorCodigo = new Guid[] {Guid.Empty} ;
         T00054_A35ParametroTipoAtualizacao = new short[1] ;
         T00054_A5ParametroServidor = new bool[] {false} ;
         T00054_A55ParametroPathSistema = new string[] {""} ;
         T00054_A57ParametroNomePoolSistema = new string[] {""} ;
         T00054_A59ParametroNomePoolAtualizador = new string[] {""} ;
         T00054_A56ParametroPathAtualizador = new string[] {""} ;
         T00054_A58ParametroUrlAtualizador = new string[] {""} ;
         // The T00055, T00056, T00057 and T000511 buffers receive only the id, so those statements
         // read back the key alone.
         T00055_A23ParametroId = new long[1] ;
         T00053_A23ParametroId = new long[1] ;
         T00053_A4ParametroSistemaVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00053_A3ParametroSistemaVersaoCodigo = new string[] {""} ;
         T00053_A2ParametroAtualizadorVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00053_A1ParametroAtualizadorVersaoCodigo = new string[] {""} ;
         T00053_A6ParametroServidorCodigo = new Guid[] {Guid.Empty} ;
         T00053_A35ParametroTipoAtualizacao = new short[1] ;
         T00053_A5ParametroServidor = new bool[] {false} ;
         T00053_A55ParametroPathSistema = new string[] {""} ;
         T00053_A57ParametroNomePoolSistema = new string[] {""} ;
         T00053_A59ParametroNomePoolAtualizador = new string[] {""} ;
         T00053_A56ParametroPathAtualizador = new string[] {""} ;
         T00053_A58ParametroUrlAtualizador = new string[] {""} ;
         sMode6 = "";
         T00056_A23ParametroId = new long[1] ;
         T00057_A23ParametroId = new long[1] ;
         T00052_A23ParametroId = new long[1] ;
         T00052_A4ParametroSistemaVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00052_A3ParametroSistemaVersaoCodigo = new string[] {""} ;
         T00052_A2ParametroAtualizadorVersaoDataHora = new DateTime[] {DateTime.MinValue} ;
         T00052_A1ParametroAtualizadorVersaoCodigo = new string[] {""} ;
         T00052_A6ParametroServidorCodigo = new Guid[] {Guid.Empty} ;
         T00052_A35ParametroTipoAtualizacao = new short[1] ;
         T00052_A5ParametroServidor = new bool[] {false} ;
         T00052_A55ParametroPathSistema = new string[] {""} ;
         T00052_A57ParametroNomePoolSistema = new string[] {""} ;
         T00052_A59ParametroNomePoolAtualizador = new string[] {""} ;
         T00052_A56ParametroPathAtualizador = new string[] {""} ;
         T00052_A58ParametroUrlAtualizador = new string[] {""} ;
         T000511_A23ParametroId = new long[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The initial copy of the server code starts empty and gets a new Guid at the end of this
         // method.
         i6ParametroServidorCodigo = Guid.Empty;
         // The ZZ copies of the attributes start empty, like the Z and current copies.
         ZZ4ParametroSistemaVersaoDataHora = DateTime.MinValue;
         ZZ3ParametroSistemaVersaoCodigo = "";
         ZZ2ParametroAtualizadorVersaoDataHora = DateTime.MinValue;
         ZZ1ParametroAtualizadorVersaoCodigo = "";
         ZZ6ParametroServidorCodigo = Guid.Empty;
         ZZ55ParametroPathSistema = "";
         ZZ57ParametroNomePoolSistema = "";
         ZZ59ParametroNomePoolAtualizador = "";
         ZZ56ParametroPathAtualizador = "";
         ZZ58ParametroUrlAtualizador = "";
         // Registers ten statements in the order of this array, at positions 0 to 9; positions 6,
         // 7 and 8 bind no output buffers. The buffers in each entry must follow the column order
         // of their statement in parametro__default, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new parametro__default(),
            new Object[][] {
                new Object[] {
               T00052_A23ParametroId, T00052_A4ParametroSistemaVersaoDataHora, T00052_A3ParametroSistemaVersaoCodigo, T00052_A2ParametroAtualizadorVersaoDataHora, T00052_A1ParametroAtualizadorVersaoCodigo, T00052_A6ParametroServidorCodigo, T00052_A35ParametroTipoAtualizacao, T00052_A5ParametroServidor, T00052_A55ParametroPathSistema, T00052_A57ParametroNomePoolSistema,
               T00052_A59ParametroNomePoolAtualizador, T00052_A56ParametroPathAtualizador, T00052_A58ParametroUrlAtualizador
               }
               , new Object[] {
               T00053_A23ParametroId, T00053_A4ParametroSistemaVersaoDataHora, T00053_A3ParametroSistemaVersaoCodigo, T00053_A2ParametroAtualizadorVersaoDataHora, T00053_A1ParametroAtualizadorVersaoCodigo, T00053_A6ParametroServidorCodigo, T00053_A35ParametroTipoAtualizacao, T00053_A5ParametroServidor, T00053_A55ParametroPathSistema, T00053_A57ParametroNomePoolSistema,
               T00053_A59ParametroNomePoolAtualizador, T00053_A56ParametroPathAtualizador, T00053_A58ParametroUrlAtualizador
               }
               , new Object[] {
               T00054_A23ParametroId, T00054_A4ParametroSistemaVersaoDataHora, T00054_A3ParametroSistemaVersaoCodigo, T00054_A2ParametroAtualizadorVersaoDataHora, T00054_A1ParametroAtualizadorVersaoCodigo, T00054_A6ParametroServidorCodigo, T00054_A35ParametroTipoAtualizacao, T00054_A5ParametroServidor, T00054_A55ParametroPathSistema, T00054_A57ParametroNomePoolSistema,
               T00054_A59ParametroNomePoolAtualizador, T00054_A56ParametroPathAtualizador, T00054_A58ParametroUrlAtualizador
               }
               , new Object[] {
               T00055_A23ParametroId
               }
               , new Object[] {
               T00056_A23ParametroId
               }
               , new Object[] {
               T00057_A23ParametroId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000511_A23ParametroId
               }
            }
         );
         // Defaults the update type to 1 in the current, original and initial copies alike, so a
         // new record starts with matching values.
         Z35ParametroTipoAtualizacao = 1;
         A35ParametroTipoAtualizacao = 1;
         i35ParametroTipoAtualizacao = 1;
         // Each of the three copies of the server code gets a new Guid of its own.
         Z6ParametroServidorCodigo = System.Guid.NewGuid( );
         A6ParametroServidorCodigo = System.Guid.NewGuid( );
         // The initial copy gets its own Guid as well, so at start it differs from both the
         // current and the original server code.
         i6ParametroServidorCodigo = System.Guid.NewGuid( );
      }

   }
}
