/*
 * Draws a page with two combo boxes bound to the attributes A60UsrEst and A62UsrPerfil. Draw
 * suppresses output on Ajax requests. Unless GxWebStd.gx_redirect returns true, it runs the
 * button, enable, caption and control drawing steps, then calls fix_multi_value_controls to bring
 * each combo's selected value and item list back in line with its attribute.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Reports;
	using GeneXus.Storage;
	using System.Web.SessionState;
	using System.Web;
	using System.Web.UI;
	using System.Web.Services;
	using System.Web.Services.Description;
	using System.Web.Services.Discovery;
	using System.Xml.Schema;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using GeneXus.Http.Server;
	using GeneXus.Mail;
	using GeneXus.Metadata;
	using GeneXus.Utils;
	using System.Drawing.Drawing2D;
	using Microsoft.Drawing;
	using System.ServiceModel;
	using System.Security;
	using System.ServiceModel.Channels;
	using GeneXus.WebControls;
   public partial class erpusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void fix_multi_value_controls( )
      {
         if ( cmbUsrEst.ItemCount > 0 )
         {
            // The numeric value is turned into a one-digit string (for example 3 becomes "3") and
            // passed through the combo's getValidValue. The result is then parsed and rounded back
            // to a short.
            A60UsrEst = (short)(Math.Round(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Clearing the null flag marks the attribute as holding a value after this step.
            n60UsrEst = false;
            AssignAttri("", false, "A60UsrEst", StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            // Only Ajax responses resend the current value and item list to the client.
            cmbUsrEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A60UsrEst), 1, 0));
            AssignProp("", false, cmbUsrEst_Internalname, "Values", cmbUsrEst.ToJavascriptSource(), true);
         }
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            A62UsrPerfil = cmbUsrPerfil.getValidValue(A62UsrPerfil);
            n62UsrPerfil = false;
            AssignAttri("", false, "A62UsrPerfil", A62UsrPerfil);
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbUsrPerfil.CurrentValue = StringUtil.RTrim( A62UsrPerfil);
            AssignProp("", false, cmbUsrPerfil_Internalname, "Values", cmbUsrPerfil.ToJavascriptSource(), true);
         }
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable();
            set_caption( ) ;
            DrawControls( ) ;
            // This runs after DrawControls, so the combos show the final attribute values.
            fix_multi_value_controls( ) ;
         }
      }
   }
}
