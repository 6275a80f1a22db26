/*
 * Sets up the identifiers and starting display state of the "Consulta Acta Entrega" page, one part
 * of a partial class built on GXDataArea. init_default_properties gives each listed control field
 * its internal name, the uppercase string that identifies that control. initialize_properties
 * applies the theme, calls init_default_properties, and then sets the defaults for grid paging,
 * colors, tooltips, the message dialog, and which fields are enabled or visible. For SPA requests,
 * JavaScript output is turned off while these defaults are applied and turned back on at the end.
 * SupportAjaxEvent tells the base class that the page handles AJAX events.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns internal names only and touches no other property. Fields whose names contain "av"
      /// get a name that starts with "v", and the others get the bare uppercase name. For example,
      /// edtavActa_folio becomes "vACTA_FOLIO" and edtActa_Folio becomes "ACTA_FOLIO", so two
      /// fields that look alike still keep distinct identifiers. Renaming one of these strings
      /// changes the identifier that any other code referring to it must use.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavTbcountry_Internalname = "vTBCOUNTRY";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavActa_folio_Internalname = "vACTA_FOLIO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavActa_tgt_fgnr_Internalname = "vACTA_TGT_FGNR";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavActa_fecha_Internalname = "vACTA_FECHA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavActa_estado_Internalname = "vACTA_ESTADO";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavSinacta_Internalname = "vSINACTA";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavMarcacodigo_Internalname = "vMARCACODIGO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavHdl_Internalname = "vHDL";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavHacta_fecha_Internalname = "vHACTA_FECHA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavActa_combustible_Internalname = "vACTA_COMBUSTIBLE";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbavSinaak_Internalname = "vSINAAK";
         bttBtnexcelnormal_Internalname = "BTNEXCELNORMAL";
         bttBtnexcel_Internalname = "BTNEXCEL";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavValrero_Internalname = "vVALRERO";
         tblTable5_Internalname = "TABLE5";
         edtActa_R13_Correo_Internalname = "ACTA_R13_CORREO";
         edtActa_ErrorRobot_Internalname = "ACTA_ERRORROBOT";
         edtActa_TGT_MJGI_Internalname = "ACTA_TGT_MJGI";
         edtActa_PlacaPatente_Internalname = "ACTA_PLACAPATENTE";
         edtActa_CEDT_HDL_Internalname = "ACTA_CEDT_HDL";
         edtavImgpdf_Internalname = "vIMGPDF";
         edtavImgmantencion_Internalname = "vIMGMANTENCION";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtavImgupdate_Internalname = "vIMGUPDATE";
         edtavImgdisplay_Internalname = "vIMGDISPLAY";
         edtavImglog_Internalname = "vIMGLOG";
         edtActa_Folio_Internalname = "ACTA_FOLIO";
         edtavImgcar_Internalname = "vIMGCAR";
         edtActa_TGT_FGNR_Internalname = "ACTA_TGT_FGNR";
         edtActa_TGT_FZGKOMM_Internalname = "ACTA_TGT_FZGKOMM";
         edtavImgws_ixvalio_Internalname = "vIMGWS_IXVALIO";
         edtActa_TGT_FABFAB_Internalname = "ACTA_TGT_FABFAB";
         edtActa_TGT_MODBEZ_Internalname = "ACTA_TGT_MODBEZ";
         edtavImgcupon_Internalname = "vIMGCUPON";
         edtActa_TGT_MODELL_Internalname = "ACTA_TGT_MODELL";
         edtavActa_tgt_hdl_Internalname = "vACTA_TGT_HDL";
         edtavImgupdatehdl_Internalname = "vIMGUPDATEHDL";
         cmbActa_RC13_Tratamiento_Internalname = "ACTA_RC13_TRATAMIENTO";
         edtavImgimprime_Internalname = "vIMGIMPRIME";
         edtActa_RC13_IdCliente_Internalname = "ACTA_RC13_IDCLIENTE";
         edtActa_RC13_Nombres_Internalname = "ACTA_RC13_NOMBRES";
         edtActa_RC13_Apellidos_Internalname = "ACTA_RC13_APELLIDOS";
         edtActa_Fecha_Internalname = "ACTA_FECHA";
         edtActa_Hora_Internalname = "ACTA_HORA";
         edtavImgestado_Internalname = "vIMGESTADO";
         cmbActa_Estado_Internalname = "ACTA_ESTADO";
         edtActa_Ixvalio_Internalname = "ACTA_IXVALIO";
         cmbActa_Combustible_Internalname = "ACTA_COMBUSTIBLE";
         edtavImgr14_Internalname = "vIMGR14";
         edtavImgimagen_Internalname = "vIMGIMAGEN";
         cmbavTop_Internalname = "vTOP";
         edtavImgenvio_Internalname = "vIMGENVIO";
         cmbActa_Cupones_Reclamado_Internalname = "ACTA_CUPONES_RECLAMADO";
         edtavImglogic_Internalname = "vIMGLOGIC";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable3_Internalname = "TABLE3";
         tblTable4_Internalname = "TABLE4";
         Loader1_Internalname = "LOADER1";
         tblTable1_Internalname = "TABLE1";
         // Form is not declared among these fields; its internal name is set here in the same way
         // as the page's own controls.
         Form.Internalname = "FORM";
         // The grid's name "GRID1" is separate from the internal names of the columns it contains,
         // such as "ACTA_FOLIO".
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the default values that the page starts with. The remaining assignments here do not
      /// depend on each other's order, but they all run after the theme is set and after the
      /// internal names are assigned.
      /// </summary>
      public override void initialize_properties( )
      {
         // Sets the default theme before any control property is given a value.
         context.SetDefaultTheme("MACOCSS", false);
         // This check pairs with the one at the end of the method, so that a SPA request disables
         // JavaScript output only for the length of the property setup. Any early return added
         // between the two would leave output disabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs first so that every control has its internal name before its other defaults are
         // applied.
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // The header and the per-control Jsonclick strings start empty, so no click script is
         // attached unless other code fills one in later.
         subGrid1_Header = "";
         cmbActa_Cupones_Reclamado_Jsonclick = "";
         edtavImgenvio_Jsonclick = "";
         cmbavTop_Jsonclick = "";
         edtavImgimagen_Enabled = 1;
         edtavImgimagen_Link = "";
         edtavImgr14_Jsonclick = "";
         cmbActa_Combustible_Jsonclick = "";
         edtActa_Ixvalio_Jsonclick = "";
         cmbActa_Estado_Jsonclick = "";
         edtavImgestado_Jsonclick = "";
         edtavImgestado_Enabled = 1;
         edtActa_Hora_Jsonclick = "";
         edtActa_Fecha_Jsonclick = "";
         edtActa_RC13_Apellidos_Jsonclick = "";
         edtActa_RC13_Nombres_Jsonclick = "";
         edtActa_RC13_IdCliente_Jsonclick = "";
         edtavImgimprime_Jsonclick = "";
         edtavImgimprime_Enabled = 1;
         cmbActa_RC13_Tratamiento_Jsonclick = "";
         edtavImgupdatehdl_Jsonclick = "";
         edtavImgupdatehdl_Enabled = 1;
         edtavActa_tgt_hdl_Jsonclick = "";
         edtavActa_tgt_hdl_Enabled = 1;
         edtActa_TGT_MODELL_Jsonclick = "";
         edtavImgcupon_Jsonclick = "";
         // The coupon image starts with an empty tooltip, while the CarAdvisor image below is the
         // only column given tooltip text here.
         edtavImgcupon_Tooltiptext = "";
         edtavImgcupon_Enabled = 1;
         edtActa_TGT_MODBEZ_Jsonclick = "";
         edtActa_TGT_FABFAB_Jsonclick = "";
         edtavImgws_ixvalio_Jsonclick = "";
         edtavImgws_ixvalio_Enabled = 1;
         edtActa_TGT_FZGKOMM_Jsonclick = "";
         edtActa_TGT_FGNR_Jsonclick = "";
         edtavImgcar_Jsonclick = "";
         edtavImgcar_Tooltiptext = "Reenviar CarAdvisor";
         edtavImgcar_Enabled = 1;
         edtActa_Folio_Jsonclick = "";
         edtavImglog_Link = "";
         edtavImgdisplay_Link = "";
         edtavImgupdate_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavImgmantencion_Jsonclick = "";
         // Visibility defaults use -1 for these image columns, while bttBtnexcel_Visible further
         // down is set to 1. The two values are kept exactly as written.
         edtavImgmantencion_Visible = -1;
         edtavImgpdf_Jsonclick = "";
         edtavImgpdf_Visible = -1;
         edtActa_CEDT_HDL_Jsonclick = "";
         edtActa_PlacaPatente_Jsonclick = "";
         edtActa_TGT_MJGI_Jsonclick = "";
         edtActa_ErrorRobot_Jsonclick = "";
         edtActa_R13_Correo_Jsonclick = "";
         subGrid1_Class = "WorkWith";
         cmbavValrero_Jsonclick = "";
         bttBtnexcel_Visible = 1;
         cmbavSinaak_Jsonclick = "";
         cmbavActa_combustible_Jsonclick = "";
         edtavHacta_fecha_Jsonclick = "";
         edtavHdl_Jsonclick = "";
         cmbavMarcacodigo_Jsonclick = "";
         cmbavSinacta_Jsonclick = "";
         cmbavActa_estado_Jsonclick = "";
         edtavActa_fecha_Jsonclick = "";
         edtavActa_tgt_fgnr_Jsonclick = "";
         edtavActa_folio_Jsonclick = "";
         edtavTbcountry_Jsonclick = "";
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         // The hex literal fits in an int, so the cast leaves its value unchanged. 0x919195 equals
         // 145*65536 + 145*256 + 149 = 9539989, with byte values 0x91, 0x91 and 0x95.
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 1;
         // The top selector starts with an empty description, and its visibility is set further
         // down.
         cmbavTop.Description = "";
         // The data columns of the grid, from here through ACTA_R13_CORREO, all start disabled
         // (0). The image and action columns, such as edtavImgimagen and edtavImgestado, were set
         // to enabled (1) above.
         cmbActa_Cupones_Reclamado.Enabled = 0;
         cmbActa_Combustible.Enabled = 0;
         edtActa_Ixvalio_Enabled = 0;
         cmbActa_Estado.Enabled = 0;
         edtActa_Hora_Enabled = 0;
         edtActa_Fecha_Enabled = 0;
         edtActa_RC13_Apellidos_Enabled = 0;
         edtActa_RC13_Nombres_Enabled = 0;
         edtActa_RC13_IdCliente_Enabled = 0;
         cmbActa_RC13_Tratamiento.Enabled = 0;
         edtActa_TGT_MODELL_Enabled = 0;
         edtActa_TGT_MODBEZ_Enabled = 0;
         edtActa_TGT_FABFAB_Enabled = 0;
         edtActa_TGT_FZGKOMM_Enabled = 0;
         edtActa_TGT_FGNR_Enabled = 0;
         edtActa_Folio_Enabled = 0;
         edttbCountry_Enabled = 0;
         edtActa_CEDT_HDL_Enabled = 0;
         edtActa_PlacaPatente_Enabled = 0;
         edtActa_TGT_MJGI_Enabled = 0;
         edtActa_ErrorRobot_Enabled = 0;
         edtActa_R13_Correo_Enabled = 0;
         subGrid1_Backcolorstyle = 3;
         Loader1_Loader = "5";
         // Captions and colors for the SCA message dialog. The texts are in Spanish, matching the
         // rest of the page.
         Scamessage1_Dialogdefaultmessagetitle = "Mensage";
         Scamessage1_Niftymessagetextcolor = (int)(0xFFFFFF);
         Scamessage1_Niftybuttonhovercolor = (int)(0xf69200);
         Scamessage1_Niftybuttoncolor = (int)(0x505252);
         Scamessage1_Niftymessagebackgroundcolor = (int)(0xB5B5B5);
         Scamessage1_Niftybuttontext = "Cerrar";
         Scamessage1_Niftydefaultmessagetitle = "Acta de Entrega";
         // Parses the literal string "false", so the dialog's auto-close flag starts as false.
         Scamessage1_Autoclose = GXutil.StrToBool( "false");
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF sets all three color bytes to 0xFF.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Consulta Acta Entrega";
         // Visibility of the image and selector columns is set again here with -1, after their
         // Enabled and Jsonclick defaults above.
         edtavImgcar_Visible = -1;
         edtavImgws_ixvalio_Visible = -1;
         edtavImglog_Visible = -1;
         edtavImgcupon_Visible = -1;
         edtavImgupdatehdl_Visible = -1;
         edtavImgimprime_Visible = -1;
         edtavImgimagen_Visible = -1;
         edtavImgestado_Visible = -1;
         cmbavTop.Visible = -1;
         edtavImgenvio_Visible = -1;
         edtavImgupdate_Visible = -1;
         // Gives the grid a row count of 15, which bounds how many records each grid page shows.
         subGrid1_Rows = 15;
         context.GX_msglist.DisplayMode = 1;
         // Turns JavaScript output back on, closing the disable done at the start for SPA
         // requests.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always returns true, with no condition, so the base class treats this page as handling
      /// AJAX events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
   }

}
