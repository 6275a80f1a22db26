/*
 * Serves a web page that shows a record through three combo boxes, loaded inside a master page.
 * webExecute creates the combos, initializes the page and stops early on an error or in Ajax call
 * mode. Otherwise it loads the "masterhomeapp" master page, registers this page as its data area
 * and lets the master page run. On Ajax requests it then writes either the JSON response or a
 * redirect. Draw renders the controls unless a redirect is pending, then passes the combo-bound
 * attribute values through their combos.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.DataAccess;
using GeneXus.WebControls;


namespace GeneXus.Programs
{
   public partial class dummyusuariomobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// webExecute calls this first, because initialize and fix_multi_value_controls use these
      /// combos.
      /// </summary>
      protected override void createObjects( )
      {
         cmbMUsrEst = new GXCombobox();
         cmbMUsrPerfil = new GXCombobox();
         cmbMUsrCambiar = new GXCombobox();
      }

      public override void webExecute( )
      {
         this.createObjects();
         initialize();
         INITENV();
         INITTRN();
         // With an error code or in Ajax call mode the request ends after initialization, and the
         // master page is never loaded.
         if ( ( GxWebError != 0 ) || isAjaxCallMode( ) )
         {
            cleanup();
            return  ;
         }
         // The master page is built by name through ClassLoader with this context, and setDataArea
         // hands this page to it for rendering.
         MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp","GeneXus.Programs.masterhomeapp", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         // Runs only for error-free Ajax requests, once the master page has executed.
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            if ( ! context.isAjaxRequest( ) )
            {
               // Non-background requests get no-store so the browser doesn't cache the user's record.
               context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
            }
            // Without a pending redirect the accumulated JSON goes out; otherwise headers are
            // rendered, the redirect to wjLoc is issued and queued Ajax commands are dispatched.
            if ( ! context.WillRedirect( ) )
            {
               AddString( context.getJSONResponse( )) ;
            }
            else
            {
               if ( context.isAjaxRequest( ) )
               {
                  disableOutput();
               }
               RenderHtmlHeaders( ) ;
               context.Redirect( context.wjLoc );
               context.DispatchAjaxCommands();
            }
         }
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
         if ( cmbMUsrEst.ItemCount > 0 )
         {
            // The numeric value is formatted as a one-digit string (3 becomes "3"), passed through
            // getValidValue, parsed back and rounded to a short.
            A86MUsrEst = (short)(Math.Round(NumberUtil.Val( cmbMUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Clearing the flag marks the attribute as holding a value, not null.
            n86MUsrEst = false;
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests the current value and item list are sent to the client even when
            // the combo has no items.
            cmbMUsrEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
            AssignProp("", false, cmbMUsrEst_Internalname, "Values", cmbMUsrEst.ToJavascriptSource(), true);
         }
         if ( cmbMUsrPerfil.ItemCount > 0 )
         {
            // This attribute is a string, so it goes through getValidValue directly without a
            // numeric round trip.
            A89MUsrPerfil = cmbMUsrPerfil.getValidValue(A89MUsrPerfil);
            n89MUsrPerfil = false;
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbMUsrPerfil.CurrentValue = StringUtil.RTrim( A89MUsrPerfil);
            AssignProp("", false, cmbMUsrPerfil_Internalname, "Values", cmbMUsrPerfil.ToJavascriptSource(), true);
         }
         if ( cmbMUsrCambiar.ItemCount > 0 )
         {
            A87MUsrCambiar = (short)(Math.Round(NumberUtil.Val( cmbMUsrCambiar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n87MUsrCambiar = false;
            AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbMUsrCambiar.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
            AssignProp("", false, cmbMUsrCambiar_Internalname, "Values", cmbMUsrCambiar.ToJavascriptSource(), true);
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Controls are drawn only when no redirect is pending, and combo values are fixed after
         // DrawControls has run.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }
}
