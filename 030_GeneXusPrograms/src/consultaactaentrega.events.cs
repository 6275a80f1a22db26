/*
 * Serves a grid page of delivery records, one row per record, with a handler for each action a
 * user can take on a row or on the filters. E150Z2 runs per row: it sets each row's icons, enabled
 * and visible flags, links and signed hidden values from the current record's A-prefixed fields,
 * then emits the row. The other handlers act on the selected row. They open or regenerate its PDF,
 * resend its notification, change its status, delete its PDF, open its edit or display view, or
 * export the filtered list to Excel. E190Z2 and E110Z2 pass the filter values and the FABFAB
 * collection through web session keys. returnInSub is shared by all handlers, and a subroutine
 * that sets it makes the caller return early.
 */
using GeneXus.Data.NTier;
using System;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
    public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Called once per grid row. Blocks later in the method overwrite enable flags and images
        /// set earlier, so the last matching block wins. Every property must be set before
        /// sendrow_1002, because that call emits the row with the values in effect at that moment.
        /// </summary>
        private void E150Z2( )
        {
            /* Start Routine */
            returnInSub = false;
            // Each icon is written twice. The themed path goes to the client through AssignAttri,
            // and the _GXI variable holds the same lookup turned into a URL by PathToUrl. Changing
            // an icon's image means changing both calls.
            AV53ImgWS_IxvaLio = context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgws_ixvalio_Internalname, AV53ImgWS_IxvaLio);
            AV89Imgws_ixvalio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )), context);
            AV50ImgLog = context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( ));
            AssignAttri("", false, edtavImglog_Internalname, AV50ImgLog);
            AV90Imglog_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ecb2855a-2964-48da-b56c-e16079d0fb6a", "", context.GetTheme( )), context);
            AV31ImgDisplay = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgdisplay_Internalname, AV31ImgDisplay);
            AV91Imgdisplay_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )), context);
            AV6ImgImagen = context.GetImagePath( "f39f965d-13c3-46b6-9f3d-d32a656248ff", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgimagen_Internalname, AV6ImgImagen);
            AV92Imgimagen_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f39f965d-13c3-46b6-9f3d-d32a656248ff", "", context.GetTheme( )), context);
            AV7ImgUpdate = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgupdate_Internalname, AV7ImgUpdate);
            AV93Imgupdate_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
            AV49ImgUpdateHDL = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgupdatehdl_Internalname, AV49ImgUpdateHDL);
            AV94Imgupdatehdl_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
            AV44ImgImprime = context.GetImagePath( "dc958033-ac2f-457f-a31a-747c6d548743", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgimprime_Internalname, AV44ImgImprime);
            AV95Imgimprime_GXI = GXDbFile.PathToUrl( context.GetImagePath( "dc958033-ac2f-457f-a31a-747c6d548743", "", context.GetTheme( )), context);
            AV20ImgPdf = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgpdf_Internalname, AV20ImgPdf);
            AV96Imgpdf_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )), context);
            AV26ImgEnvio = context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgenvio_Internalname, AV26ImgEnvio);
            AV97Imgenvio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )), context);
            AV33ImgEstado = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgestado_Internalname, AV33ImgEstado);
            AV98Imgestado_GXI = GXDbFile.PathToUrl( context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( )), context);
            AV65ImgMantencion = context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgmantencion_Internalname, AV65ImgMantencion);
            AV99Imgmantencion_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( )), context);
            // Only the value 1 swaps in the alternate image, disables the icon and clears its
            // tooltip. Any other value, including 0, leaves it enabled with the "Enviar
            // CarAdvisor" tooltip.
            if ( A797Acta_Cupones_Reclamado == 1 )
            {
               AV74ImgCar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgcar_Internalname, AV74ImgCar);
               AV100Imgcar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               edtavImgcar_Enabled = 0;
               edtavImgcar_Tooltiptext = "";
            }
            else
            {
               AV74ImgCar = context.GetImagePath( "f8cd651c-c9e7-474b-8e45-cecfdc60be37", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgcar_Internalname, AV74ImgCar);
               AV100Imgcar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f8cd651c-c9e7-474b-8e45-cecfdc60be37", "", context.GetTheme( )), context);
               edtavImgcar_Enabled = 1;
               edtavImgcar_Tooltiptext = "Enviar CarAdvisor";
            }
            // AV45Acta_TGT_HDL takes A357Acta_CEDT_HDL unless that is zero, and then falls back to
            // A353Acta_TGT_HDL. For example, CEDT 0 and TGT 1234 give 1234, while CEDT 77 gives
            // 77. Either way, the hidden gxhash field holds a signed token of the value formatted
            // "ZZZZZ9", keyed by the row index sGXsfl_100_idx, so each row's posted value can be
            // checked separately.
            if ( 0 == A357Acta_CEDT_HDL )
            {
               AV45Acta_TGT_HDL = A353Acta_TGT_HDL;
               AssignAttri("", false, edtavActa_tgt_hdl_Internalname, StringUtil.LTrimStr( (decimal)(AV45Acta_TGT_HDL), 6, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( (decimal)(AV45Acta_TGT_HDL), "ZZZZZ9"), context));
            }
            else
            {
               AV45Acta_TGT_HDL = A357Acta_CEDT_HDL;
               AssignAttri("", false, edtavActa_tgt_hdl_Internalname, StringUtil.LTrimStr( (decimal)(AV45Acta_TGT_HDL), 6, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( (decimal)(AV45Acta_TGT_HDL), "ZZZZZ9"), context));
            }
            // The log link passes A353Acta_TGT_HDL directly, not the AV45 value chosen above. The
            // display link always uses mode "DSP", whatever the record's status.
            edtavImglog_Link = formatLink("logactas.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(A345Acta_TGT_FZGKOMM)),UrlEncode(StringUtil.LTrimStr((decimal)(A353Acta_TGT_HDL),6,0))}, new string[] {"Acta_TGT_FGNR","Acta_TGT_FZGKOMM","Acta_TGT_HDL"}) ;
            edtavImgdisplay_Link = formatLink("viewactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV34usrCod)),UrlEncode(StringUtil.RTrim("DSP"))}, new string[] {"Acta_TGT_FGNR","usrCod","Mode"}) ;
            edtavImgimagen_Link = formatLink("anexosactas.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR))}, new string[] {"Acta_TGT_FGNR"}) ;
            AV64ImgCupon = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
            AssignAttri("", false, edtavImgcupon_Internalname, AV64ImgCupon);
            AV101Imgcupon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )), context);
            edtavImgcupon_Tooltiptext = "Imprimir Cupon";
            // The PDF icon is visible only for a positive folio. E160Z2 applies the same test
            // before it opens anything.
            if ( A374Acta_Folio > 0 )
            {
               edtavImgpdf_Visible = 1;
            }
            else
            {
               edtavImgpdf_Visible = 0;
            }
            // Unlike the per-row HDL token, this hash field name carries no row index. Every row
            // therefore writes the same field, and only the last row's value remains.
            AV72Acta_TGT_FABFAB = A344Acta_TGT_FABFAB;
            AssignAttri("", false, "AV72Acta_TGT_FABFAB", AV72Acta_TGT_FABFAB);
            GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_FABFAB", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV72Acta_TGT_FABFAB, "")), context));
            // If returnInSub is set when S122 returns, the method exits here, before sendrow_1002.
            // That row is then not emitted, and GRID1_nCurrentRecord does not advance.
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The maintenance icon is visible only when AV71MarcaMantencion is exactly "S". An
            // empty value or any other value hides it.
            if ( StringUtil.StrCmp(AV71MarcaMantencion, "S") == 0 )
            {
               edtavImgmantencion_Visible = 1;
            }
            else
            {
               edtavImgmantencion_Visible = 0;
            }
            // Records whose A656Acta_ErrorRobot is "VALRERO" get most actions disabled and their
            // icons replaced by the same image. This block runs after the CarAdvisor settings
            // above, so it overrides them.
            if ( StringUtil.StrCmp(A656Acta_ErrorRobot, "VALRERO") == 0 )
            {
               edtavImgcar_Enabled = 0;
               edtavImgws_ixvalio_Enabled = 0;
               edtavImgcupon_Enabled = 0;
               edtavImgupdatehdl_Enabled = 0;
               edtavImgimprime_Enabled = 0;
               edtavImgimagen_Enabled = 0;
               edtavImgestado_Enabled = 0;
               AV74ImgCar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgcar_Internalname, AV74ImgCar);
               AV100Imgcar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV53ImgWS_IxvaLio = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgws_ixvalio_Internalname, AV53ImgWS_IxvaLio);
               AV89Imgws_ixvalio_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV64ImgCupon = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgcupon_Internalname, AV64ImgCupon);
               AV101Imgcupon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV49ImgUpdateHDL = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgupdatehdl_Internalname, AV49ImgUpdateHDL);
               AV94Imgupdatehdl_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV44ImgImprime = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgimprime_Internalname, AV44ImgImprime);
               AV95Imgimprime_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV6ImgImagen = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgimagen_Internalname, AV6ImgImagen);
               AV92Imgimagen_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               AV33ImgEstado = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgestado_Internalname, AV33ImgEstado);
               AV98Imgestado_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               // Here the logic icon gets its own image. In the non-VALRERO branch it gets the
               // common image instead.
               AV78imgLogic = context.GetImagePath( "e29c1e2b-8411-474f-bcc2-ba548f879527", "", context.GetTheme( ));
               AssignAttri("", false, edtavImglogic_Internalname, AV78imgLogic);
               AV102Imglogic_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e29c1e2b-8411-474f-bcc2-ba548f879527", "", context.GetTheme( )), context);
               // In the VALRERO case, the r14 icon gets a distinct image only when
               // A405Acta_RC13_Correo is empty or blank. Otherwise it shares the common image.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) )
               {
                  AV79imgr14 = context.GetImagePath( "9fca672b-4e12-4f01-9c62-78488759c8ce", "", context.GetTheme( ));
                  AssignAttri("", false, edtavImgr14_Internalname, AV79imgr14);
                  AV103Imgr14_GXI = GXDbFile.PathToUrl( context.GetImagePath( "9fca672b-4e12-4f01-9c62-78488759c8ce", "", context.GetTheme( )), context);
               }
               else
               {
                  AV79imgr14 = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
                  AssignAttri("", false, edtavImgr14_Internalname, AV79imgr14);
                  AV103Imgr14_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               }
            }
            else
            {
               // Re-enabling the CarAdvisor icon here also overrides the disable from the
               // A797Acta_Cupones_Reclamado check. A non-VALRERO row with that value at 1 keeps
               // the alternate image and empty tooltip but ends up enabled.
               edtavImgcar_Enabled = 1;
               edtavImgws_ixvalio_Enabled = 1;
               edtavImgcupon_Enabled = 1;
               edtavImgupdatehdl_Enabled = 1;
               edtavImgimprime_Enabled = 1;
               edtavImgimagen_Enabled = 1;
               edtavImgestado_Enabled = 1;
               AV78imgLogic = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImglogic_Internalname, AV78imgLogic);
               AV102Imglogic_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
               // This overrides the enable set a few lines earlier, so the WS_IxvaLio icon is always
               // disabled for non-VALRERO rows as well.
               edtavImgws_ixvalio_Enabled = 0;
               AV79imgr14 = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri("", false, edtavImgr14_Internalname, AV79imgr14);
               AV103Imgr14_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )), context);
            }
            // The row is emitted first, and then the record counter advances. In full Ajax mode,
            // and when no grid refresh is running, DoAjaxLoad pushes the row for grid 100 to the
            // client.
            sendrow_1002( ) ;
            GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_100_Refreshing )
            {
               context.DoAjaxLoad(100, Grid1Row);
            }
         }

      /// <summary>
      /// Opens the record's PDF in a new window. When the file is missing it is regenerated first:
      /// for country "CL" it is restored from the stored ValreRo document, elsewhere it is built by
      /// pactapdfco.
      /// </summary>
      protected void E160Z2( )
      {
         /* 'DoPdf' Routine */
         returnInSub = false;
         // When there is no positive folio, only a message is shown. No parameters are loaded, yet
         // AV25sdtParametros is still assigned to the response at the end.
         if ( A374Acta_Folio > 0 )
         {
            // Parameter code 1 selects the set that supplies both the PDF save folder and the URL
            // base used below, for the current country.
            AV24parCodigo = 1;
            new dpparametros(context ).execute(  AV5tbCountry,  AV24parCodigo, out  AV25sdtParametros) ;
            // The file name is always "Acta_" plus the trimmed VIN plus ".pdf". For example, save
            // folder "D:\pdf\" and VIN "ABC1" give "D:\pdf\Acta_ABC1.pdf". E200Z2 and S132 build
            // the same name, so the three must stay in step.
            AV21cFilePdf = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( A18Acta_TGT_FGNR) + ".pdf";
            AV42file.Source = StringUtil.Trim( AV21cFilePdf);
            if ( ! AV42file.Exists( ) )
            {
               // The reprint event is logged before regeneration, whether or not regeneration then
               // succeeds.
               new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV34usrCod,  "ReImprime Acta") ;
               if ( StringUtil.StrCmp(AV5tbCountry, "CL") == 0 )
               {
                  AV84ValreRo_VIN = A18Acta_TGT_FGNR;
                  AssignAttri("", false, "AV84ValreRo_VIN", AV84ValreRo_VIN);
                  // If S132 leaves returnInSub set, the handler returns without opening the
                  // window.
                  S132 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
               else
               {
                  // VIN, folio and path are passed by ref, and AV28Acta_Folio is then re-sent to
                  // the client with 10 digits.
                  new pactapdfco(context ).execute( ref  A18Acta_TGT_FGNR, ref  AV28Acta_Folio, ref  AV21cFilePdf) ;
                  AssignAttri("", false, "AV28Acta_Folio", StringUtil.LTrimStr( (decimal)(AV28Acta_Folio), 10, 0));
               }
            }
            // The browser URL uses the separate URL base with the same file name, and backslashes
            // become forward slashes. For example, "\actas\Acta_ABC1.pdf" becomes
            // "/actas/Acta_ABC1.pdf".
            AV22url = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfurl) + "Acta_" + StringUtil.Trim( A18Acta_TGT_FGNR) + ".pdf";
            AV22url = StringUtil.StringReplace( AV22url, "\\", "/");
            // The PDF address reaches infpdf.aspx through the session key "URL", not through the
            // link. The new window is opened with no return parameters.
            AV12WebSession.Set("URL", AV22url);
            AV23window.Autoresize = 1;
            AV23window.Url = formatLink("infpdf.aspx") ;
            AV23window.SetReturnParms(new Object[] {});
            context.NewWindow(AV23window);
         }
         else
         {
            GX_msglist.addItem("#"+AV63titulo+"#No Existe folio de acta");
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25sdtParametros", AV25sdtParametros);
      }

      /// <summary>
      /// Writes the first matching ValreRo document for the current country and VIN to "&lt;save
      /// folder&gt;Acta_&lt;VIN&gt;.pdf". If nothing matches, no file is written. AV25sdtParametros
      /// must already be loaded, as E160Z2 does before calling this.
      /// </summary>
      protected void S132( )
      {
         /* 'DOVALRERO' Routine */
         returnInSub = false;
         /* Using cursor H000Z6 */
         pr_default.execute(4, new Object[] {AV5tbCountry, AV84ValreRo_VIN});
         // Status 101 marks the end of the cursor. Because of the break below, at most one
         // matching row is processed.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A918ValreRo_VIN = H000Z6_A918ValreRo_VIN[0];
            A5tbCountry = H000Z6_A5tbCountry[0];
            n5tbCountry = H000Z6_n5tbCountry[0];
            A929ValreRo_Document = H000Z6_A929ValreRo_Document[0];
            n929ValreRo_Document = H000Z6_n929ValreRo_Document[0];
            // The Base64 document is decoded into a blob that becomes the file source. The blob is
            // copied to the destination path and then deleted, so only the copy remains.
            AV85blob = context.FileFromBase64( A929ValreRo_Document);
            AV42file.Source = AV85blob;
            // The name uses the VIN read from the row, A918ValreRo_VIN, which the cursor filtered
            // by AV84ValreRo_VIN. Gx_msg is reused here to hold the path.
            Gx_msg = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( A918ValreRo_VIN) + ".pdf";
            AV42file.Copy(Gx_msg);
            AV42file.Delete();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(4);
      }

      /// <summary>
      /// Resends the notification through pfinalizaactaweb. VALRERO records without an
      /// A373Acta_R13_Correo are refused with "Sin R14".
      /// </summary>
      protected void E170Z2( )
      {
         /* 'DoEnviaCorreo' Routine */
         returnInSub = false;
         // AV82ok starts at 1, and only a VALRERO record whose A373Acta_R13_Correo is empty or
         // blank clears it. Non-VALRERO records always pass this check.
         AV82ok = 1;
         if ( StringUtil.StrCmp(A656Acta_ErrorRobot, "VALRERO") == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( A373Acta_R13_Correo)) )
            {
               AV82ok = 0;
            }
         }
         if ( AV82ok == 1 )
         {
            // Resending requires a status other than "I" and a positive folio. Failing either one
            // gives a single combined message.
            if ( ( StringUtil.StrCmp(A378Acta_Estado, "I") != 0 ) && ( A374Acta_Folio > 0 ) )
            {
               // The event text places the trimmed AV75Top in brackets, followed by the combo's
               // description. For example, top "2" with description "Cliente" logs "ReEnvia Acta
               // [2]Cliente".
               new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV34usrCod,  "ReEnvia Acta ["+StringUtil.Trim( AV75Top)+"]"+cmbavTop.Description) ;
               new pfinalizaactaweb(context ).execute( ref  A18Acta_TGT_FGNR, ref  AV34usrCod, ref  AV29cError, ref  AV30error, ref  AV75Top) ;
               AssignAttri("", false, "AV34usrCod", AV34usrCod);
               AssignAttri("", false, "AV29cError", AV29cError);
               AssignAttri("", false, "AV30error", AV30error);
               AssignAttri("", false, cmbavTop_Internalname, AV75Top);
               // Only cError "S" is treated as failure, and then the returned error text is shown.
               // Any other value, including empty, reports the mail as sent.
               if ( StringUtil.StrCmp(AV29cError, "S") == 0 )
               {
                  GX_msglist.addItem("#"+AV63titulo+"#"+AV30error);
               }
               else
               {
                  GX_msglist.addItem("#"+AV63titulo+"#Correo enviado");
               }
               // The grid is refreshed only after a send attempt, not when a check refused the
               // send.
               context.DoAjaxRefresh();
            }
            else
            {
               GX_msglist.addItem("#"+AV63titulo+"#Estado no lo Permite o Acta sin Folio");
            }
         }
         else
         {
            GX_msglist.addItem("#"+AV63titulo+"#Sin R14");
         }
         // The Top combo is re-synced to AV75Top on every path, because pfinalizaactaweb receives
         // it by ref.
         cmbavTop.CurrentValue = StringUtil.RTrim( AV75Top);
         AssignProp("", false, cmbavTop_Internalname, "Values", cmbavTop.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Logs the change event, then runs pcambiaestado on the row's VIN and refreshes the grid. No
      /// status or profile check is made here before the change.
      /// </summary>
      protected void E180Z2( )
      {
         /* 'DoEstado' Routine */
         returnInSub = false;
         new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV34usrCod,  "Cambia Estado Acta") ;
         new pcambiaestado(context ).execute( ref  A18Acta_TGT_FGNR) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Stores the current filter values in the web session under fixed keys for other pages to
      /// read. Dates use DToC mode 2 with "/" separators, and the numbers are written with Str at
      /// widths 10, 1, 6, 1 and 1. FABFAB is serialized as XML with the root "Collection", which
      /// E110Z2 reads back with the same arguments.
      /// </summary>
      protected void E190Z2( )
      {
         /* 'DoSelect' Routine */
         if ( gx_refresh_fired )
         {
            // gx_refresh_fired is set before any session write. Once it is true, a later call in
            // the same request returns without writing anything.
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         AV12WebSession.Set("ESTADO", AV18Acta_Estado);
         AV12WebSession.Set("FECHA", context.localUtil.DToC( AV19Acta_Fecha, 2, "/"));
         AV12WebSession.Set("HFECHA", context.localUtil.DToC( AV47Hacta_Fecha, 2, "/"));
         AV12WebSession.Set("VIN", AV16Acta_TGT_FGNR);
         AV12WebSession.Set("FOLIO", StringUtil.Str( (decimal)(AV28Acta_Folio), 10, 0));
         AV12WebSession.Set("FABFAB", AV35fabfab.ToXml(false, true, "Collection", ""));
         AV12WebSession.Set("TIPO", StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0));
         AV12WebSession.Set("HDL", StringUtil.Str( (decimal)(AV48HDL), 6, 0));
         AV12WebSession.Set("MARCA", AV13MarcaCodigo);
         AV12WebSession.Set("SINAAK", StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0));
         AV12WebSession.Set("SINACTA", StringUtil.Str( (decimal)(AV77SinActa), 1, 0));
         AV12WebSession.Set("VALRERO", AV83valrero);
      }

      /// <summary>
      /// Rebuilds AV35fabfab from the "FABFAB" session XML that E190Z2 wrote, using the same
      /// "Collection" root. It then refreshes the page and sends the collection back to the client.
      /// </summary>
      protected void E110Z2( )
      {
         /* Ajaxcallmethod_Routine */
         returnInSub = false;
         AV35fabfab.FromXml(AV12WebSession.Get("FABFAB"), null, "Collection", "");
         context.DoAjaxRefresh();
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35fabfab", AV35fabfab);
      }

      /// <summary>
      /// Deletes the stored PDF so it can be regenerated on the next print. VALRERO records are
      /// skipped because their PDF comes from the stored document. A missing file is ignored
      /// silently.
      /// </summary>
      protected void E200Z2( )
      {
         /* 'DoDelPdf' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A656Acta_ErrorRobot, "VALRERO") != 0 )
         {
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV34usrCod,  "Elimina PDF Acta") ;
            AV24parCodigo = 1;
            new dpparametros(context ).execute(  AV5tbCountry,  AV24parCodigo, out  AV25sdtParametros) ;
            // The path is built without the extension, and ".pdf" is added when setting the
            // source. The result matches the name E160Z2 builds.
            AV21cFilePdf = StringUtil.Trim( AV25sdtParametros.gxTpr_Parrutapdfgraba) + "Acta_" + StringUtil.Trim( A18Acta_TGT_FGNR) ;
            AV42file.Source = StringUtil.Trim( AV21cFilePdf) + ".pdf";
            // The file is deleted and the message shown only when the file exists. A missing file
            // produces neither.
            if ( AV42file.Exists( ) )
            {
               AV42file.Delete();
               GX_msglist.addItem("#"+AV63titulo+"#Eliminado Pdf Antiguo");
            }
         }
         // AV25sdtParametros is sent to the client even for VALRERO records, where it was not
         // loaded in this call.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25sdtParametros", AV25sdtParametros);
      }

      /// <summary>
      /// pcopiaimagen is not called for VALRERO records. Edit mode opens only for status "I" or "A"
      /// or for the "ADM" profile; every other case opens in display mode.
      /// </summary>
      protected void E210Z2( )
      {
         /* 'DoDdlMejorado' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A656Acta_ErrorRobot, "VALRERO") != 0 )
         {
            // pcopiaimagen receives the VIN by ref before navigation, so it runs before the view
            // page is opened.
            new pcopiaimagen(context ).execute( ref  A18Acta_TGT_FGNR) ;
         }
         // Status "I" or "A", or the "ADM" profile, opens the view in "UPD" mode. For example,
         // status "P" with profile "USR" opens "DSP", while the same status with "ADM" opens
         // "UPD". Both branches set wjLocDisableFrm to 1, while the Excel handlers set it to 0.
         if ( ( StringUtil.StrCmp(A378Acta_Estado, "I") == 0 ) || ( StringUtil.StrCmp(A378Acta_Estado, "A") == 0 ) || ( StringUtil.StrCmp(AV32usrperfil, "ADM") == 0 ) )
         {
            CallWebObject(formatLink("viewactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV34usrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"Acta_TGT_FGNR","usrCod","Mode"}) );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("viewactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV34usrCod)),UrlEncode(StringUtil.RTrim("DSP"))}, new string[] {"Acta_TGT_FGNR","usrCod","Mode"}) );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Passes to eexcelactasnormal the same filter values that E190Z2 stores in session, except
      /// the FABFAB collection, plus country and user. The returned path has its backslashes turned
      /// into slashes, and the browser is sent to it.
      /// </summary>
      protected void E120Z2( )
      {
         /* 'DoExcelNormal' Routine */
         returnInSub = false;
         new eexcelactasnormal(context ).execute(  AV5tbCountry,  AV34usrCod,  AV19Acta_Fecha,  AV47Hacta_Fecha,  AV16Acta_TGT_FGNR,  AV18Acta_Estado,  AV28Acta_Folio,  AV46acta_combustible,  AV48HDL,  AV13MarcaCodigo,  AV76SinIxvalio,  AV77SinActa,  AV83valrero, out  AV21cFilePdf) ;
         AV21cFilePdf = StringUtil.StringReplace( AV21cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV21cFilePdf));
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Same flow as the normal export but with eexcelactas: same arguments, same slash conversion
      /// and same redirect to the returned path.
      /// </summary>
      protected void E130Z2( )
      {
         /* 'DoExcel' Routine */
         returnInSub = false;
         new eexcelactas(context ).execute(  AV5tbCountry,  AV34usrCod,  AV19Acta_Fecha,  AV47Hacta_Fecha,  AV16Acta_TGT_FGNR,  AV18Acta_Estado,  AV28Acta_Folio,  AV46acta_combustible,  AV48HDL,  AV13MarcaCodigo,  AV76SinIxvalio,  AV77SinActa,  AV83valrero, out  AV21cFilePdf) ;
         AV21cFilePdf = StringUtil.StringReplace( AV21cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV21cFilePdf));
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Opens hdlactaentrega.aspx in "UPD" mode only for status "I", "A" or "P", with no profile
      /// override. Any other status does nothing and shows no message.
      /// </summary>
      protected void E260Z2( )
      {
         /* 'DoHdlMejorado' Routine */
         returnInSub = false;
         if ( ( StringUtil.StrCmp(A378Acta_Estado, "I") == 0 ) || ( StringUtil.StrCmp(A378Acta_Estado, "A") == 0 ) || ( StringUtil.StrCmp(A378Acta_Estado, "P") == 0 ) )
         {
            CallWebObject(formatLink("hdlactaentrega.aspx", new object[] {UrlEncode(StringUtil.RTrim(A18Acta_TGT_FGNR)),UrlEncode(StringUtil.RTrim(AV34usrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"Acta_TGT_FGNR","usrCod","Mode"}) );
            context.wjLocDisableFrm = 1;
         }
      }

   }

}
