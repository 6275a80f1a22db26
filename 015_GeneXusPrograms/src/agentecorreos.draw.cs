/*
 * Prepares this page's output on each draw and then normalizes its flag attributes. Draw
 * suppresses output for Ajax requests, skips all rendering when a redirect is pending, and
 * otherwise adjusts buttons, enablement and caption before drawing the controls.
 * fix_multi_value_controls then runs last and forces each of ten attributes to exactly "S" or "N".
 * It also marks each as non-null and pushes the normalized value back through AssignAttri, so the
 * client sees the same values the server holds.
 */
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Mail.Constants;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Programs;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class agentecorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Applies the same three steps to each flag attribute: coerce the value to two states, clear
      /// its null indicator, then publish it to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Only the right side is trimmed before comparing, so "S   " becomes "S", while "X" or
         // any other value becomes "N".
         A858AgenteCorreoGtia = StringUtil.StrCmp(StringUtil.RTrim( A858AgenteCorreoGtia), "S")==0 ? "S" : "N";
         // The value is always "S" or "N" after the line above, so the attribute is never reported
         // as null.
         n858AgenteCorreoGtia = false;
         AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
         A859AgenteCorreoGtia2 = StringUtil.StrCmp(StringUtil.RTrim( A859AgenteCorreoGtia2), "S")==0 ? "S" : "N";
         n859AgenteCorreoGtia2 = false;
         AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
         A1002AgenteCorreoGtia4 = StringUtil.StrCmp(StringUtil.RTrim( A1002AgenteCorreoGtia4), "S")==0 ? "S" : "N";
         n1002AgenteCorreoGtia4 = false;
         AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
         A1004AgenteCorreoGtia6 = StringUtil.StrCmp(StringUtil.RTrim( A1004AgenteCorreoGtia6), "S")==0 ? "S" : "N";
         n1004AgenteCorreoGtia6 = false;
         AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
         A860AgenteCorreoPDF = StringUtil.StrCmp(StringUtil.RTrim( A860AgenteCorreoPDF), "S")==0 ? "S" : "N";
         n860AgenteCorreoPDF = false;
         AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
         A878AgenteCorreoGtia3 = StringUtil.StrCmp(StringUtil.RTrim( A878AgenteCorreoGtia3), "S")==0 ? "S" : "N";
         n878AgenteCorreoGtia3 = false;
         AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
         A1003AgenteCorreoGtia5 = StringUtil.StrCmp(StringUtil.RTrim( A1003AgenteCorreoGtia5), "S")==0 ? "S" : "N";
         n1003AgenteCorreoGtia5 = false;
         AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
         A1005AgenteCorreoGtia7 = StringUtil.StrCmp(StringUtil.RTrim( A1005AgenteCorreoGtia7), "S")==0 ? "S" : "N";
         n1005AgenteCorreoGtia7 = false;
         AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
         A862AgenteCorreoFoto = StringUtil.StrCmp(StringUtil.RTrim( A862AgenteCorreoFoto), "S")==0 ? "S" : "N";
         n862AgenteCorreoFoto = false;
         AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
         A861AgenteCorreoCedula = StringUtil.StrCmp(StringUtil.RTrim( A861AgenteCorreoCedula), "S")==0 ? "S" : "N";
         n861AgenteCorreoCedula = false;
         AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
      }

      /// <summary>
      /// Order matters here, because flag normalization runs after DrawControls and so overrides
      /// whatever values the drawn controls were built from.
      /// </summary>
      protected void Draw( )
      {
         // Ajax responses carry only changed values, so normal page output is turned off first.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput( );
         }
         // When a redirect is pending, nothing is drawn and the flags are left untouched.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Execute Draw method */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }
}
