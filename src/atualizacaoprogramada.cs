/*
 * Implements a server-rendered web page for one scheduled update record, which holds a client id,
 * a server id, a version id and a schedule date. INITTRN reads the first request parameter,
 * "Mode", and picks one path from it: a dynamic call, one of three gxLoad Ajax loads that each
 * parse a numeric id first, an Ajax event, or a plain page request. Only the Ajax event and plain
 * request paths go on to the shared setup. That setup takes the mode and record id from the URL
 * when not in Ajax mode, ensures a GX_SESSION_ID cookie, derives GXKey from it, initialises the
 * controls, sets metadata and theme, and puts focus on the client id field. The constructors bind
 * the page to a context and its "Default" data store, and execute sets the mode and id before
 * running the page through webExecute. The long field list holds this per-request state for the
 * controls, combos, record attributes and typed result buffers.
 */
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Forms;
using GeneXus.Metadata;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.DataAccess;
namespace GeneXus.Programs {
   public partial class atualizacaoprogramada : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used only by the parameterless constructor. INITTRN passes the same theme name as its own
      /// literal, so changing this constant does not change the theme INITTRN sets.
      /// </summary>
      private static readonly string sDefaultTheme = "WorkWithPlusDS";

      /// <summary>
      /// Stops at the GxWebError check. No statement follows the check, so a zero error code also
      /// leaves the method without any other effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Sets up the request and routes it by its first parameter. Every Ajax branch validates with
      /// IsValidAjaxCall(true) and non-Ajax requests validate with IsValidAjaxCall(false). A failed
      /// validation sets GxWebError to 1 and returns at once, so nothing after that point runs for
      /// a rejected request.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before any field is assigned in this method, so each value set below takes
         // precedence over whatever it sets.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "Mode");
         // Keeps the raw parameter before decryption. The plain-request branch restores this copy,
         // so an ordinary request uses the mode exactly as it came in the URL.
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted text is compared only against fixed command names such as "dyncall" and
         // the gxLoad actions. It never becomes the mode directly.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Records whether JavaScript output was on, so it can be switched back on after being
         // suppressed for a single-page-application request.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Tested in order: dyncall, the three gxLoad actions (9, 7 and 8), gxajaxEvt,
         // gxfullajaxEvt, and then everything else. Each of the first four returns when it
         // finishes, so it skips the cookie, control and metadata setup below.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Passes the next request parameter on and returns. No session cookie or control setup
            // happens for a dynamic call.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
         {
            // The id arrives as text. NumberUtil.Val parses it with "." as the decimal point,
            // Math.Round keeps 18 decimal places, and the cast to long then drops any fraction. For
            // example, "12.5" and "12.7" both become 12. Text that does not parse as a number gives
            // whatever Val returns for it.
            A66AtualizacaoProgramadaClienteId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoProgramadaClienteId"), "."), 18, MidpointRounding.ToEven));
            // Sends the value back to the client as text with 18 digits and no decimals, after
            // left-trimming. For example, 12 is sent as "12".
            AssignAttri("", false, "A66AtualizacaoProgramadaClienteId", StringUtil.LTrimStr( (decimal)(A66AtualizacaoProgramadaClienteId), 18, 0));
            // The id is parsed and assigned before the call is validated, so
            // A66AtualizacaoProgramadaClienteId already holds the new value when validation fails
            // and the method returns.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Loads only for the parsed client id and then returns. The rest of INITTRN is skipped
            // for this action.
            gxLoad_9( A66AtualizacaoProgramadaClienteId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            // Same parsing as for the client id: the server id text is read with "." as the
            // decimal point and any fraction is dropped by the cast.
            A62AtualizacaoProgramadaServidorId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoProgramadaServidorId"), "."), 18, MidpointRounding.ToEven));
            // Echoes the server id to the client in the same 18-digit, zero-decimal text form as
            // the client id.
            AssignAttri("", false, "A62AtualizacaoProgramadaServidorId", StringUtil.LTrimStr( (decimal)(A62AtualizacaoProgramadaServidorId), 18, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Loads for the parsed server id and returns, skipping the shared setup below.
            gxLoad_7( A62AtualizacaoProgramadaServidorId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
         {
            // Uses the same parsing as the other ids, so "7.9" becomes 7.
            A63AtualizacaoProgramadaVersaoId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoProgramadaVersaoId"), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "A63AtualizacaoProgramadaVersaoId", StringUtil.LTrimStr( (decimal)(A63AtualizacaoProgramadaVersaoId), 18, 0));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Loads for the parsed version id and returns, skipping the shared setup below.
            gxLoad_8( A63AtualizacaoProgramadaVersaoId) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the gxLoad actions, both event branches fall through to the shared setup
            // after reading Mode again. Only this branch switches to Ajax event mode, and the
            // gxfullajaxEvt branch does not.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // Replaces the decrypted command name with a fresh read of Mode, so the rest of the
            // method no longer holds "gxajaxEvt".
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "Mode");
         }
         else
         {
            // A plain request is validated with false. That is the only difference from the Ajax
            // branches' check.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // A plain request goes on with the undecrypted parameter saved before DecryptAjaxCall.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The URL sets the mode and id only on a non-Ajax request. In Ajax or full-Ajax mode,
         // Gx_mode and AV7AtualizacaoProgramadaId keep their current values.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            // The mode is the first URL parameter taken as it stands; no check against known modes
            // is made here.
            Gx_mode = gxfirstwebparm;
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In "viewer" mode the id parameter is not read, so AV7AtualizacaoProgramadaId keeps
            // whatever value it already had, such as one passed to execute.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Any fraction in the id parameter is dropped by the cast to long.
               AV7AtualizacaoProgramadaId = (long)(Math.Round(NumberUtil.Val( GetPar( "AtualizacaoProgramadaId"), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV7AtualizacaoProgramadaId", StringUtil.LTrimStr( (decimal)(AV7AtualizacaoProgramadaId), 18, 0));
               // Stores a signed token of the id in a hidden field named after it. The id is
               // formatted with an 18-position picture, so the signed text is the number without
               // padding, for example "42".
               GxWebStd.gx_hidden_field( context, "gxhash_vATUALIZACAOPROGRAMADAID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7AtualizacaoProgramadaId), "ZZZZZZZZZZZZZZZZZ9"), context));
            }
         }
         // Switches JavaScript output back on only when it was on before and the request is a
         // single-page-application request. That is exactly the case that turned it off earlier.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A session cookie that is missing, empty, or only trailing spaces counts as absent. A
         // new one is then created with the encryption key, encrypted with the server key, no
         // explicit expiry date, and the secure flag taken from the context.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // The return value of SetCookie is stored in gxcookieaux but not used afterwards in
            // this method.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         // GXKey is the cookie value decrypted with the server key. Every non-returning path
         // computes it after the cookie check above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Repeats the suppress-and-restore pattern around init_web_controls, so control setup
         // writes no JavaScript for a single-page-application request.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // Page metadata is added only for full page loads. The generator entry also needs
         // ExposeMetadata, while the description entry does not.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_3-172101", 0) ;
            }
            Form.Meta.addItem("description", "Atualizacao Programada", 0) ;
         }
         // Clears the per-request navigation and handling flags on the context before any event is
         // processed.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the client id input, but only on non-Ajax requests, so an Ajax
         // round trip does not move the user's focus.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtAtualizacaoProgramadaClienteId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // Sets the theme by literal name, in addition to any theme set by the parameterless
         // constructor.
         context.SetDefaultTheme("WorkWithPlusDS", true);
         // When the browser side lacks local storage, the current URL is pushed on the context
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores before
      /// looking up "Default", and marks the page as the main object.
      /// </summary>
      public atualizacaoprogramada( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme(sDefaultTheme, true);
      }

      /// <summary>
      /// Used when the page runs inside an existing context. It neither loads data stores nor sets
      /// a theme, so it takes "Default" from whatever the given context already holds.
      /// </summary>
      public atualizacaoprogramada( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Sets the mode and record id and runs the page. INITTRN still takes both from the URL
      /// unless the request is an Ajax call, because entryPointCalled stays false.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           long aP1_AtualizacaoProgramadaId )
      {
         // Both values are assigned before webExecute runs, so execute overrides the fields that
         // INITTRN may then overwrite from the URL.
         this.Gx_mode = aP0_Gx_mode;
         this.AV7AtualizacaoProgramadaId = aP1_AtualizacaoProgramadaId;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as non-static before running the standard web request cycle.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Overrides the base hook with an empty body, so no extra objects are created at that point.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Nonzero means the request was rejected. INITTRN sets it to 1 on any failed Ajax or request
      /// validation, and INITENV checks it.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Holds the result of setting the session cookie; it is written only when a new cookie is
      /// created.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short RcdFound9 ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short nIsDirty_9 ;
      private short gxajaxcallmode ;
      private int trnEnded ;
      private int edtAtualizacaoProgramadaClienteId_Enabled ;
      private int edtAtualizacaoProgramadaClienteId_Visible ;
      private int edtAtualizacaoProgramadaServidorId_Enabled ;
      private int edtAtualizacaoProgramadaServidorId_Visible ;
      private int edtAtualizacaoProgramadaVersaoId_Enabled ;
      private int edtAtualizacaoProgramadaVersaoId_Visible ;
      private int edtAtualizacaoProgramadaAgendamento_Enabled ;
      private int bttBtntrn_enter_Visible ;
      private int bttBtntrn_enter_Enabled ;
      private int bttBtntrn_cancel_Visible ;
      private int bttBtntrn_delete_Visible ;
      private int bttBtntrn_delete_Enabled ;
      private int edtavComboatualizacaoprogramadaclienteid_Enabled ;
      private int edtavComboatualizacaoprogramadaclienteid_Visible ;
      private int edtavComboatualizacaoprogramadaservidorid_Enabled ;
      private int edtavComboatualizacaoprogramadaservidorid_Visible ;
      private int edtavComboatualizacaoprogramadaversaoid_Enabled ;
      private int edtavComboatualizacaoprogramadaversaoid_Visible ;
      private int edtAtualizacaoProgramadaId_Enabled ;
      private int edtAtualizacaoProgramadaId_Visible ;
      private int Combo_atualizacaoprogramadaclienteid_Datalistupdateminimumcharacters ;
      private int Combo_atualizacaoprogramadaclienteid_Gxcontroltype ;
      private int Combo_atualizacaoprogramadaservidorid_Datalistupdateminimumcharacters ;
      private int Combo_atualizacaoprogramadaservidorid_Gxcontroltype ;
      private int Combo_atualizacaoprogramadaversaoid_Datalistupdateminimumcharacters ;
      private int Combo_atualizacaoprogramadaversaoid_Gxcontroltype ;
      private int Dvpanel_tableattributes_Gxcontroltype ;
      private int idxLst ;
      /// <summary>
      /// The id of a previous call, to compare with AV7AtualizacaoProgramadaId; this page neither
      /// sets nor reads it.
      /// </summary>
      private long wcpOAV7AtualizacaoProgramadaId ;
      private long Z60AtualizacaoProgramadaId ;
      private long Z62AtualizacaoProgramadaServidorId ;
      private long Z63AtualizacaoProgramadaVersaoId ;
      private long Z66AtualizacaoProgramadaClienteId ;
      /// <summary>
      /// Set from the request parameter for the gxLoad_9 action and passed to gxLoad_9.
      /// </summary>
      private long A66AtualizacaoProgramadaClienteId ;
      /// <summary>
      /// Set from the request parameter for the gxLoad_7 action and passed to gxLoad_7.
      /// </summary>
      private long A62AtualizacaoProgramadaServidorId ;
      /// <summary>
      /// Set from the request parameter for the gxLoad_8 action and passed to gxLoad_8.
      /// </summary>
      private long A63AtualizacaoProgramadaVersaoId ;
      /// <summary>
      /// The record id for the page. It comes from execute or, on non-Ajax requests outside
      /// "viewer" mode, from the URL, and its signed form is written to a hidden field.
      /// </summary>
      private long AV7AtualizacaoProgramadaId ;
      private long AV14ComboAtualizacaoProgramadaClienteId ;
      private long AV17ComboAtualizacaoProgramadaServidorId ;
      private long AV20ComboAtualizacaoProgramadaVersaoId ;
      private long A60AtualizacaoProgramadaId ;
      private string sPrefix ;
      private string wcpOGx_mode ;
      private string Combo_atualizacaoprogramadaversaoid_Selectedvalue_get ;
      private string Combo_atualizacaoprogramadaservidorid_Selectedvalue_get ;
      private string Combo_atualizacaoprogramadaclienteid_Selectedvalue_get ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter. It is first decrypted to pick a branch and then
      /// replaced by either a fresh Mode read or the raw backup.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The undecrypted first parameter, kept so the plain-request branch can restore it.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The page mode. It is assigned from execute, or from the first URL parameter on non-Ajax
      /// requests, and is sent to the client.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key derived by decrypting the GX_SESSION_ID cookie with the server key during INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control to focus; INITTRN sets it to the client id input on non-Ajax requests.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Internal name of the client id input, used by INITTRN as the initial focus target.
      /// </summary>
      private string edtAtualizacaoProgramadaClienteId_Internalname ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string divTablecontent_Internalname ;
      private string Dvpanel_tableattributes_Width ;
      private string Dvpanel_tableattributes_Cls ;
      private string Dvpanel_tableattributes_Title ;
      private string Dvpanel_tableattributes_Iconposition ;
      private string Dvpanel_tableattributes_Internalname ;
      private string divTableattributes_Internalname ;
      private string divTablesplittedatualizacaoprogramadaclienteid_Internalname ;
      private string lblTextblockatualizacaoprogramadaclienteid_Internalname ;
      private string lblTextblockatualizacaoprogramadaclienteid_Jsonclick ;
      private string Combo_atualizacaoprogramadaclienteid_Caption ;
      private string Combo_atualizacaoprogramadaclienteid_Cls ;
      private string Combo_atualizacaoprogramadaclienteid_Datalistproc ;
      private string Combo_atualizacaoprogramadaclienteid_Datalistprocparametersprefix ;
      private string Combo_atualizacaoprogramadaclienteid_Internalname ;
      private string TempTags ;
      private string edtAtualizacaoProgramadaClienteId_Jsonclick ;
      private string divTablesplittedatualizacaoprogramadaservidorid_Internalname ;
      private string lblTextblockatualizacaoprogramadaservidorid_Internalname ;
      private string lblTextblockatualizacaoprogramadaservidorid_Jsonclick ;
      private string Combo_atualizacaoprogramadaservidorid_Caption ;
      private string Combo_atualizacaoprogramadaservidorid_Cls ;
      private string Combo_atualizacaoprogramadaservidorid_Datalistproc ;
      private string Combo_atualizacaoprogramadaservidorid_Datalistprocparametersprefix ;
      private string Combo_atualizacaoprogramadaservidorid_Internalname ;
      private string edtAtualizacaoProgramadaServidorId_Internalname ;
      private string edtAtualizacaoProgramadaServidorId_Jsonclick ;
      private string divTablesplittedatualizacaoprogramadaversaoid_Internalname ;
      private string lblTextblockatualizacaoprogramadaversaoid_Internalname ;
      private string lblTextblockatualizacaoprogramadaversaoid_Jsonclick ;
      private string Combo_atualizacaoprogramadaversaoid_Caption ;
      private string Combo_atualizacaoprogramadaversaoid_Cls ;
      private string Combo_atualizacaoprogramadaversaoid_Datalistproc ;
      private string Combo_atualizacaoprogramadaversaoid_Datalistprocparametersprefix ;
      private string Combo_atualizacaoprogramadaversaoid_Internalname ;
      private string edtAtualizacaoProgramadaVersaoId_Internalname ;
      private string edtAtualizacaoProgramadaVersaoId_Jsonclick ;
      private string edtAtualizacaoProgramadaAgendamento_Internalname ;
      private string edtAtualizacaoProgramadaAgendamento_Jsonclick ;
      private string bttBtntrn_enter_Internalname ;
      private string bttBtntrn_enter_Jsonclick ;
      private string bttBtntrn_cancel_Internalname ;
      private string bttBtntrn_cancel_Jsonclick ;
      private string bttBtntrn_delete_Internalname ;
      private string bttBtntrn_delete_Jsonclick ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string divSectionattribute_atualizacaoprogramadaclienteid_Internalname ;
      private string edtavComboatualizacaoprogramadaclienteid_Internalname ;
      private string edtavComboatualizacaoprogramadaclienteid_Jsonclick ;
      private string divSectionattribute_atualizacaoprogramadaservidorid_Internalname ;
      private string edtavComboatualizacaoprogramadaservidorid_Internalname ;
      private string edtavComboatualizacaoprogramadaservidorid_Jsonclick ;
      private string divSectionattribute_atualizacaoprogramadaversaoid_Internalname ;
      private string edtavComboatualizacaoprogramadaversaoid_Internalname ;
      private string edtavComboatualizacaoprogramadaversaoid_Jsonclick ;
      private string edtAtualizacaoProgramadaId_Internalname ;
      private string edtAtualizacaoProgramadaId_Jsonclick ;
      private string Combo_atualizacaoprogramadaclienteid_Objectcall ;
      private string Combo_atualizacaoprogramadaclienteid_Class ;
      private string Combo_atualizacaoprogramadaclienteid_Icontype ;
      private string Combo_atualizacaoprogramadaclienteid_Icon ;
      private string Combo_atualizacaoprogramadaclienteid_Tooltip ;
      private string Combo_atualizacaoprogramadaclienteid_Selectedvalue_set ;
      private string Combo_atualizacaoprogramadaclienteid_Selectedtext_set ;
      private string Combo_atualizacaoprogramadaclienteid_Selectedtext_get ;
      private string Combo_atualizacaoprogramadaclienteid_Gamoauthtoken ;
      private string Combo_atualizacaoprogramadaclienteid_Ddointernalname ;
      private string Combo_atualizacaoprogramadaclienteid_Titlecontrolalign ;
      private string Combo_atualizacaoprogramadaclienteid_Dropdownoptionstype ;
      private string Combo_atualizacaoprogramadaclienteid_Titlecontrolidtoreplace ;
      private string Combo_atualizacaoprogramadaclienteid_Datalisttype ;
      private string Combo_atualizacaoprogramadaclienteid_Datalistfixedvalues ;
      private string Combo_atualizacaoprogramadaclienteid_Remoteservicesparameters ;
      private string Combo_atualizacaoprogramadaclienteid_Htmltemplate ;
      private string Combo_atualizacaoprogramadaclienteid_Multiplevaluestype ;
      private string Combo_atualizacaoprogramadaclienteid_Loadingdata ;
      private string Combo_atualizacaoprogramadaclienteid_Noresultsfound ;
      private string Combo_atualizacaoprogramadaclienteid_Emptyitemtext ;
      private string Combo_atualizacaoprogramadaclienteid_Onlyselectedvalues ;
      private string Combo_atualizacaoprogramadaclienteid_Selectalltext ;
      private string Combo_atualizacaoprogramadaclienteid_Multiplevaluesseparator ;
      private string Combo_atualizacaoprogramadaclienteid_Addnewoptiontext ;
      private string Combo_atualizacaoprogramadaservidorid_Objectcall ;
      private string Combo_atualizacaoprogramadaservidorid_Class ;
      private string Combo_atualizacaoprogramadaservidorid_Icontype ;
      private string Combo_atualizacaoprogramadaservidorid_Icon ;
      private string Combo_atualizacaoprogramadaservidorid_Tooltip ;
      private string Combo_atualizacaoprogramadaservidorid_Selectedvalue_set ;
      private string Combo_atualizacaoprogramadaservidorid_Selectedtext_set ;
      private string Combo_atualizacaoprogramadaservidorid_Selectedtext_get ;
      private string Combo_atualizacaoprogramadaservidorid_Gamoauthtoken ;
      private string Combo_atualizacaoprogramadaservidorid_Ddointernalname ;
      private string Combo_atualizacaoprogramadaservidorid_Titlecontrolalign ;
      private string Combo_atualizacaoprogramadaservidorid_Dropdownoptionstype ;
      private string Combo_atualizacaoprogramadaservidorid_Titlecontrolidtoreplace ;
      private string Combo_atualizacaoprogramadaservidorid_Datalisttype ;
      private string Combo_atualizacaoprogramadaservidorid_Datalistfixedvalues ;
      private string Combo_atualizacaoprogramadaservidorid_Remoteservicesparameters ;
      private string Combo_atualizacaoprogramadaservidorid_Htmltemplate ;
      private string Combo_atualizacaoprogramadaservidorid_Multiplevaluestype ;
      private string Combo_atualizacaoprogramadaservidorid_Loadingdata ;
      private string Combo_atualizacaoprogramadaservidorid_Noresultsfound ;
      private string Combo_atualizacaoprogramadaservidorid_Emptyitemtext ;
      private string Combo_atualizacaoprogramadaservidorid_Onlyselectedvalues ;
      private string Combo_atualizacaoprogramadaservidorid_Selectalltext ;
      private string Combo_atualizacaoprogramadaservidorid_Multiplevaluesseparator ;
      private string Combo_atualizacaoprogramadaservidorid_Addnewoptiontext ;
      private string Combo_atualizacaoprogramadaversaoid_Objectcall ;
      private string Combo_atualizacaoprogramadaversaoid_Class ;
      private string Combo_atualizacaoprogramadaversaoid_Icontype ;
      private string Combo_atualizacaoprogramadaversaoid_Icon ;
      private string Combo_atualizacaoprogramadaversaoid_Tooltip ;
      private string Combo_atualizacaoprogramadaversaoid_Selectedvalue_set ;
      private string Combo_atualizacaoprogramadaversaoid_Selectedtext_set ;
      private string Combo_atualizacaoprogramadaversaoid_Selectedtext_get ;
      private string Combo_atualizacaoprogramadaversaoid_Gamoauthtoken ;
      private string Combo_atualizacaoprogramadaversaoid_Ddointernalname ;
      private string Combo_atualizacaoprogramadaversaoid_Titlecontrolalign ;
      private string Combo_atualizacaoprogramadaversaoid_Dropdownoptionstype ;
      private string Combo_atualizacaoprogramadaversaoid_Titlecontrolidtoreplace ;
      private string Combo_atualizacaoprogramadaversaoid_Datalisttype ;
      private string Combo_atualizacaoprogramadaversaoid_Datalistfixedvalues ;
      private string Combo_atualizacaoprogramadaversaoid_Remoteservicesparameters ;
      private string Combo_atualizacaoprogramadaversaoid_Htmltemplate ;
      private string Combo_atualizacaoprogramadaversaoid_Multiplevaluestype ;
      private string Combo_atualizacaoprogramadaversaoid_Loadingdata ;
      private string Combo_atualizacaoprogramadaversaoid_Noresultsfound ;
      private string Combo_atualizacaoprogramadaversaoid_Emptyitemtext ;
      private string Combo_atualizacaoprogramadaversaoid_Onlyselectedvalues ;
      private string Combo_atualizacaoprogramadaversaoid_Selectalltext ;
      private string Combo_atualizacaoprogramadaversaoid_Multiplevaluesseparator ;
      private string Combo_atualizacaoprogramadaversaoid_Addnewoptiontext ;
      private string Dvpanel_tableattributes_Objectcall ;
      private string Dvpanel_tableattributes_Class ;
      private string Dvpanel_tableattributes_Height ;
      private string hsh ;
      private string sMode9 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string GXt_char2 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private DateTime Z65AtualizacaoProgramadaAgendamento ;
      private DateTime A65AtualizacaoProgramadaAgendamento ;
      /// <summary>
      /// Cleared by INITTRN and set nowhere in this page, so the mode and id are taken from the URL
      /// on every request that is not an Ajax call.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// True when JavaScript output was enabled before a suppression; checked to decide whether to
      /// re-enable it.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool Dvpanel_tableattributes_Autowidth ;
      private bool Dvpanel_tableattributes_Autoheight ;
      private bool Dvpanel_tableattributes_Collapsible ;
      private bool Dvpanel_tableattributes_Collapsed ;
      private bool Dvpanel_tableattributes_Showcollapseicon ;
      private bool Dvpanel_tableattributes_Autoscroll ;
      private bool Combo_atualizacaoprogramadaclienteid_Emptyitem ;
      private bool Combo_atualizacaoprogramadaservidorid_Emptyitem ;
      private bool Combo_atualizacaoprogramadaversaoid_Emptyitem ;
      private bool Combo_atualizacaoprogramadaclienteid_Enabled ;
      private bool Combo_atualizacaoprogramadaclienteid_Visible ;
      private bool Combo_atualizacaoprogramadaclienteid_Allowmultipleselection ;
      private bool Combo_atualizacaoprogramadaclienteid_Isgriditem ;
      private bool Combo_atualizacaoprogramadaclienteid_Hasdescription ;
      private bool Combo_atualizacaoprogramadaclienteid_Includeonlyselectedoption ;
      private bool Combo_atualizacaoprogramadaclienteid_Includeselectalloption ;
      private bool Combo_atualizacaoprogramadaclienteid_Includeaddnewoption ;
      private bool Combo_atualizacaoprogramadaservidorid_Enabled ;
      private bool Combo_atualizacaoprogramadaservidorid_Visible ;
      private bool Combo_atualizacaoprogramadaservidorid_Allowmultipleselection ;
      private bool Combo_atualizacaoprogramadaservidorid_Isgriditem ;
      private bool Combo_atualizacaoprogramadaservidorid_Hasdescription ;
      private bool Combo_atualizacaoprogramadaservidorid_Includeonlyselectedoption ;
      private bool Combo_atualizacaoprogramadaservidorid_Includeselectalloption ;
      private bool Combo_atualizacaoprogramadaservidorid_Includeaddnewoption ;
      private bool Combo_atualizacaoprogramadaversaoid_Enabled ;
      private bool Combo_atualizacaoprogramadaversaoid_Visible ;
      private bool Combo_atualizacaoprogramadaversaoid_Allowmultipleselection ;
      private bool Combo_atualizacaoprogramadaversaoid_Isgriditem ;
      private bool Combo_atualizacaoprogramadaversaoid_Hasdescription ;
      private bool Combo_atualizacaoprogramadaversaoid_Includeonlyselectedoption ;
      private bool Combo_atualizacaoprogramadaversaoid_Includeselectalloption ;
      private bool Combo_atualizacaoprogramadaversaoid_Includeaddnewoption ;
      private bool Dvpanel_tableattributes_Enabled ;
      private bool Dvpanel_tableattributes_Showheader ;
      private bool Dvpanel_tableattributes_Visible ;
      private bool returnInSub ;
      private string AV13Combo_DataJson ;
      private string A68AtualizacaoProgramadaServidorNome ;
      private string A69AtualizacaoProgramadaVersaoCodigo ;
      private string A67AtualizacaoProgramadaClienteNome ;
      private string AV11ComboSelectedValue ;
      private string AV12ComboSelectedText ;
      private string Z67AtualizacaoProgramadaClienteNome ;
      private string Z68AtualizacaoProgramadaServidorNome ;
      private string Z69AtualizacaoProgramadaVersaoCodigo ;
      private Guid A70AtualizacaoProgramadaServidorCodigo ;
      private Guid Z70AtualizacaoProgramadaServidorCodigo ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucDvpanel_tableattributes ;
      private GXUserControl ucCombo_atualizacaoprogramadaclienteid ;
      private GXUserControl ucCombo_atualizacaoprogramadaservidorid ;
      private GXUserControl ucCombo_atualizacaoprogramadaversaoid ;
      /// <summary>
      /// The "Default" data store, looked up by both constructors from their context.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] T00086_A67AtualizacaoProgramadaClienteNome ;
      private string[] T00084_A68AtualizacaoProgramadaServidorNome ;
      private Guid[] T00084_A70AtualizacaoProgramadaServidorCodigo ;
      private string[] T00085_A69AtualizacaoProgramadaVersaoCodigo ;
      private long[] T00087_A60AtualizacaoProgramadaId ;
      private string[] T00087_A67AtualizacaoProgramadaClienteNome ;
      private string[] T00087_A68AtualizacaoProgramadaServidorNome ;
      private Guid[] T00087_A70AtualizacaoProgramadaServidorCodigo ;
      private string[] T00087_A69AtualizacaoProgramadaVersaoCodigo ;
      private DateTime[] T00087_A65AtualizacaoProgramadaAgendamento ;
      private long[] T00087_A62AtualizacaoProgramadaServidorId ;
      private long[] T00087_A63AtualizacaoProgramadaVersaoId ;
      private long[] T00087_A66AtualizacaoProgramadaClienteId ;
      private string[] T00088_A67AtualizacaoProgramadaClienteNome ;
      private string[] T00089_A68AtualizacaoProgramadaServidorNome ;
      private Guid[] T00089_A70AtualizacaoProgramadaServidorCodigo ;
      private string[] T000810_A69AtualizacaoProgramadaVersaoCodigo ;
      private long[] T000811_A60AtualizacaoProgramadaId ;
      private long[] T00083_A60AtualizacaoProgramadaId ;
      private DateTime[] T00083_A65AtualizacaoProgramadaAgendamento ;
      private long[] T00083_A62AtualizacaoProgramadaServidorId ;
      private long[] T00083_A63AtualizacaoProgramadaVersaoId ;
      private long[] T00083_A66AtualizacaoProgramadaClienteId ;
      private long[] T000812_A60AtualizacaoProgramadaId ;
      private long[] T000813_A60AtualizacaoProgramadaId ;
      private long[] T00082_A60AtualizacaoProgramadaId ;
      private DateTime[] T00082_A65AtualizacaoProgramadaAgendamento ;
      private long[] T00082_A62AtualizacaoProgramadaServidorId ;
      private long[] T00082_A63AtualizacaoProgramadaVersaoId ;
      private long[] T00082_A66AtualizacaoProgramadaClienteId ;
      private long[] T000815_A60AtualizacaoProgramadaId ;
      private string[] T000818_A67AtualizacaoProgramadaClienteNome ;
      private string[] T000819_A68AtualizacaoProgramadaServidorNome ;
      private Guid[] T000819_A70AtualizacaoProgramadaServidorCodigo ;
      private string[] T000820_A69AtualizacaoProgramadaVersaoCodigo ;
      private long[] T000821_A60AtualizacaoProgramadaId ;
      /// <summary>
      /// Item collections for the client, server and version combos, each typed as a list of combo
      /// data items.
      /// </summary>
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV9AtualizacaoProgramadaClienteId_Data ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV16AtualizacaoProgramadaServidorId_Data ;
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTComboData_Item> AV19AtualizacaoProgramadaVersaoId_Data ;
      private GXWebForm Form ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV8WWPContext ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV10DDO_TitleSettingsIcons ;
      private GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
   }

}
