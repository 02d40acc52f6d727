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
   /// The popup "Gerenciar filtros" of a grid's filters menu (managefilters.aspx?UserKey): the filters
   /// saved for UserKey (table SavedFilter, see savefilteras), by name, each with a button that deletes
   /// it; CANCEL goes back to the page that opened the popup.
   /// </summary>
   public class managefilters : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public managefilters( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusDS", true);
      }

      public managefilters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// A request: the parameter of the URL, Start, on a post the event, then the list and the
      /// drawing; a return sends the browser to the page that opened this one.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         AV8UserKey = GetPar( "UserKey");
         START242( ) ;
         EVT242( ) ;
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         else
         {
            RF242( ) ;
            RenderHtml242( ) ;
         }
         cleanup();
      }

      protected void START242( )
      {
         /* Execute Start event if defined. */
         E11242 ();
      }

      /// <summary>
      /// Runs the handler of the posted event (_EventName). The delete button of a row posts
      /// VDELETE.CLICK followed by its row number; the name comes from that row's field.
      /// </summary>
      protected void EVT242( )
      {
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StartsWith( sEvt, "VDELETE.CLICK") && ( StringUtil.Len( sEvt) == 17 ) )
         {
            context.wbHandled = 1;
            sGXsfl_9_idx = StringUtil.Substring( sEvt, 14, 4);
            A72SavedFilterName = cgiGet( edtSavedFilterName_Internalname+"_"+sGXsfl_9_idx);
            /* Execute user event: Delete.Click */
            E12242 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
         {
            context.wbHandled = 1;
            /* Execute user event: Cancel */
            E13242 ();
         }
      }

      protected void E11242( )
      {
         /* Start Routine */
         returnInSub = false;
         Form.Caption = "Gerenciar filtros";
      }

      protected void E12242( )
      {
         /* Delete_Click Routine */
         returnInSub = false;
         /* Using cursor H00243 */
         pr_default.execute(1, new Object[] {AV8UserKey, A72SavedFilterName});
         pr_default.close(1);
         pr_default.SmartCacheProvider.SetUpdated("SavedFilter");
         context.CommitDataStores("wwpbaseobjects.managefilters", pr_default);
      }

      protected void E13242( )
      {
         /* Cancel Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
      }

      /// <summary>
      /// The rows of the grid: the names saved for the user key, in order.
      /// </summary>
      protected void RF242( )
      {
         GridContainer.ClearRows();
         nGXsfl_9_idx = 1;
         /* Using cursor H00242 */
         pr_default.execute(0, new Object[] {AV8UserKey});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A72SavedFilterName = H00242_A72SavedFilterName[0];
            sendrow_92( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      protected void sendrow_92( )
      {
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         GridRow = new GXWebRow();
         GridRow.AddColumnProperties("hidden", 0, edtSavedFilterName_Internalname+"_"+sGXsfl_9_idx, A72SavedFilterName, "");
         GridRow.AddColumnProperties("edit", 1, edtSavedFilterName_Internalname+"_"+sGXsfl_9_idx, A72SavedFilterName, "WWColumn");
         GridRow.AddColumnProperties("edit", 1, edtavDelete_Internalname+"_"+sGXsfl_9_idx, "Excluir", "", "VDELETE.CLICK"+sGXsfl_9_idx);
         GridContainer.AddRow(GridRow);
         nGXsfl_9_idx = nGXsfl_9_idx+1;
      }

      protected void RenderHtml242( )
      {
         RenderHtmlOpenForm( Form) ;
         GxWebStd.gx_div_start( context, divTablemain_Internalname, "TableMain");
         GridContainer.ClearColumns();
         GridColumn = new GXWebColumn();
         GridColumn.Title = "Nome";
         GridContainer.AddColumnProperties(GridColumn);
         GridColumn = new GXWebColumn();
         GridColumn.Title = "";
         GridContainer.AddColumnProperties(GridColumn);
         GridContainer.Render(context);
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "Fechar", "CANCEL", 1);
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
         sGXsfl_9_idx = "0001";
         AV8UserKey = "";
         A72SavedFilterName = "";
         divTablemain_Internalname = "TABLEMAIN";
         edtSavedFilterName_Internalname = "SAVEDFILTERNAME";
         edtavDelete_Internalname = "vDELETE";
         bttBtncancel_Internalname = "BTNCANCEL";
         Form = new GXWebForm();
         Form.Internalname = "MAINFORM";
         GridContainer = new GXWebGrid( context);
         GridContainer.Internalname = "GRID";
         GridRow = new GXWebRow();
         GridColumn = new GXWebColumn();
         H00242_A72SavedFilterName = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new managefilters__default(),
            new Object[][] {
                new Object[] {
               H00242_A72SavedFilterName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int nGXsfl_9_idx ;
      private bool returnInSub ;
      private string sEvt ;
      private string sGXsfl_9_idx ;
      private string AV8UserKey ;
      private string A72SavedFilterName ;
      private string divTablemain_Internalname ;
      private string edtSavedFilterName_Internalname ;
      private string edtavDelete_Internalname ;
      private string bttBtncancel_Internalname ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H00242_A72SavedFilterName ;
   }
}
