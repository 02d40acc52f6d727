using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The popup "Salvar filtro como..." of a grid's filters menu (savefilteras.aspx?UserKey,GridStateKey):
   /// the grid state kept in the session under GridStateKey is saved as a filter of UserKey under the
   /// name typed (table SavedFilter; a name already saved gets the new state), then the page that
   /// opened the popup comes back.
   /// </summary>
   public class savefilteras : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public savefilteras( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public savefilteras( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A request: the parameters of the URL, Start, then on a post the name typed and the event
      /// (ENTER saves, CANCEL goes back); a return sends the browser to the page that opened this one.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         AV8UserKey = GetPar( "UserKey");
         AV9GridStateKey = GetPar( "GridStateKey");
         START232( ) ;
         EVT232( ) ;
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         else
         {
            RenderHtml232( ) ;
         }
         cleanup();
      }

      protected void START232( )
      {
         /* Execute Start event if defined. */
         E11232 ();
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            AV10FilterName = cgiGet( edtavFiltername_Internalname);
         }
      }

      protected void EVT232( )
      {
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Enter */
            E12232 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Cancel */
            E13232 ();
         }
      }

      protected void E11232( )
      {
         /* Start Routine */
         returnInSub = false;
         Form.Caption = "Salvar filtro como";
      }

      /// <summary>
      /// Saves the grid state under the name typed (trimmed) and returns; an empty name is refused.
      /// </summary>
      protected void E12232( )
      {
         /* Enter Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FilterName)) )
         {
            GX_msglist.addItem("Informe o nome do filtro.");
         }
         else
         {
            AV11GridStateXml = AV12Session.Get(AV9GridStateKey);
            A71SavedFilterUserKey = AV8UserKey;
            A72SavedFilterName = StringUtil.Trim( AV10FilterName);
            A73SavedFilterXml = AV11GridStateXml;
            /* Using cursor H00232 */
            pr_default.execute(0, new Object[] {A71SavedFilterUserKey, A72SavedFilterName, A73SavedFilterXml});
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("SavedFilter");
            context.CommitDataStores("wwpbaseobjects.savefilteras", pr_default);
            context.setWebReturnParms(new Object[] {});
         }
      }

      protected void E13232( )
      {
         /* Cancel Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
      }

      protected void RenderHtml232( )
      {
         RenderHtmlOpenForm( Form) ;
         GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMain");
         GxWebStd.gx_single_line_edit( context, edtavFiltername_Internalname, "Nome do filtro", AV10FilterName, 100, 1);
         GxWebStd.gx_button_ctrl( context, bttBtnenter_Internalname, "Confirmar", "ENTER", 1);
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "Cancelar", "CANCEL", 1);
         GxWebStd.gx_div_end( context);
         SendCloseFormHiddens( ) ;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         sEvt = "";
         AV8UserKey = "";
         AV9GridStateKey = "";
         AV10FilterName = "";
         AV11GridStateXml = "";
         AV12Session = context.GetSession();
         A71SavedFilterUserKey = "";
         A72SavedFilterName = "";
         A73SavedFilterXml = "";
         divTablemain_Internalname = "TABLEMAIN";
         edtavFiltername_Internalname = "vFILTERNAME";
         bttBtnenter_Internalname = "BTNENTER";
         bttBtncancel_Internalname = "BTNCANCEL";
         Form = new GXWebForm();
         Form.Internalname = "MAINFORM";
         pr_default = new DataStoreProvider(context, new savefilteras__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private bool returnInSub ;
      private string sEvt ;
      private string AV8UserKey ;
      private string AV9GridStateKey ;
      private string AV10FilterName ;
      private string AV11GridStateXml ;
      private string A71SavedFilterUserKey ;
      private string A72SavedFilterName ;
      private string A73SavedFilterXml ;
      private string divTablemain_Internalname ;
      private string edtavFiltername_Internalname ;
      private string bttBtnenter_Internalname ;
      private string bttBtncancel_Internalname ;
      private GXWebForm Form ;
      private IGxSession AV12Session ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }
}
