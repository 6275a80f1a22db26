/*
 * Handles the postback side of a GeneXus web page that shows a paged grid of delivery records
 * ("actas"). EVT0Z2 reads the posted event name and decodes a one-letter type prefix, a trailing
 * dot or four-digit row suffix, and the event keyword. It sends page-level events straight to
 * their handlers. For grid events it first loads the posted values of the chosen grid row into the
 * record and variable fields the handlers work on. WE0Z2 runs when the request ends: unless a
 * redirect is pending, it forces a refresh and, for wrapped output, closes the HTML form.
 */
using System;
using System.Runtime;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Db.DataStore;
using GeneXus.Data.NTier;
using GeneXus.Web.Notification;
using GeneXus.Web.Security;
using GeneXus.Mail;
using GeneXus.Management;
	using GeneXus.Data;
	using System.Data.SqlClient;
namespace GeneXus.Programs {
/// <summary>
/// consultaactaentrega
/// </summary>
public partial class consultaactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Decodes one posted event and runs its handler. Every branch that handles an event sets
   /// context.wbHandled to 1, and almost all call dynload_actions before the handler. Worked trace
   /// for a grid event: "E'IMPRIMIR'.0003" gives type "E", then row suffix "0003" and name
   /// "'IMPRIMIR'.", then row 3 is loaded, then the dot is stripped and E160Z2 runs.
   /// </summary>
   protected void EVT0Z2( )
   {
      // Events are read only from POST requests; on any other request method this method does
      // nothing.
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // Skips dispatch if a redirect is already pending, if the user-return flag equals 1, or
         // if an earlier step has already set wbErr.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
         {
            /* ENTER Ready event for each postback */
            sEvt = cgiGet( "_EventName");
            // The grid and row identifiers are read together with the event name, from their own
            // hidden form fields.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means nothing was triggered, so no branch runs and wbHandled is
            // not set here.
            if ( ((int)(StringUtil.Len( sEvt)) > 0) )
            {
               // The first character is the event type. The rest, kept in sEvt, is the event name
               // together with any suffix.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip all of the decoding below and are not marked as handled
               // by this method.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing dot marks a page-level event. Without a dot, the name is
                     // expected to end with a four-character grid row number.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing dot so the bare keyword can be matched exactly, for
                        // example "'REFRESCAR'." becomes "'REFRESCAR'".
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only refreshes the dynamic actions; no user handler runs for it.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'REFRESCAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Handler for the refresh button. dynload_actions has already run just
                           // before it.
                           E110Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR EXCEL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Handler for the Excel export button.
                           E120Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'EXPORTAR EXCEL FULL'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Handler for the full Excel export button. It is kept separate from
                           // the plain export above.
                           E130Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           // LSCR only reruns dynload_actions, with no other handler.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                        {
                           context.wbHandled = 1;
                           // The paging direction comes from its own GRID1PAGING form field, not
                           // from the event name. Any value other than FIRST, PREV, NEXT or LAST
                           // leaves the page unchanged.
                           sEvt = cgiGet( "GRID1PAGING");
                           if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              subgrid1_firstpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                           {
                              subgrid1_previouspage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              subgrid1_nextpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              subgrid1_lastpage( ) ;
                           }
                           // dynload_actions runs after the page move, so it sees the grid on its
                           // new page.
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        // Splits off the last four characters as the row number text. For example,
                        // "LOAD.0012" gives "0012" in sEvtType and "LOAD." in sEvt.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        // Row data is loaded only when the name starts with one of the grid event
                        // keywords listed here. Any other name ends up marked handled with no
                        // action.
                        if ( ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'IMPRIMIR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'ENVIAR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'VOLVER'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'REPDF'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'WS_IXVALIO'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'IMPRIMECUPON'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'VERMANTENCION'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'R14'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'HDL'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'CARADVISOR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'IMPRIMIR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 15), "'VERMANTENCION'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "'MODIFICAR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "'CARADVISOR'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'WS_IXVALIO'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "'IMPRIMECUPON'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'HDL'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "'REPDF'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'VOLVER'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "'R14'") == 0 ) ) || ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 8), "'ENVIAR'") == 0 ) ) )
                        {
                           // Turns the four-digit suffix into the numeric row index, so "0012"
                           // becomes 12.
                           nGXsfl_100_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           // Rebuilds the index text with four digits and leading zeros, so 12
                           // becomes "0012". This is the form appended to per-row field names and
                           // hash keys.
                           sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
                           // Runs after both index values are set and before any row field is read
                           // from the request.
                           SubsflControlProps_1002( ) ;
                           // Each record attribute read from the posted row is followed by
                           // clearing its matching n flag, which marks the value as present rather
                           // than null.
                           A373Acta_R13_Correo = cgiGet( edtActa_R13_Correo_Internalname);
                           n373Acta_R13_Correo = false;
                           A656Acta_ErrorRobot = cgiGet( edtActa_ErrorRobot_Internalname);
                           n656Acta_ErrorRobot = false;
                           A348Acta_TGT_MJGI = cgiGet( edtActa_TGT_MJGI_Internalname);
                           n348Acta_TGT_MJGI = false;
                           A384Acta_PlacaPatente = cgiGet( edtActa_PlacaPatente_Internalname);
                           n384Acta_PlacaPatente = false;
                           // Numeric fields are parsed from text by localUtil.CToN with the ","
                           // and "." separator arguments, then cast to the field's integer type.
                           A357Acta_CEDT_HDL = (int)(context.localUtil.CToN( cgiGet( edtActa_CEDT_HDL_Internalname), ",", "."));
                           n357Acta_CEDT_HDL = false;
                           AV20ImgPdf = cgiGet( edtavImgpdf_Internalname);
                           // Updates the image control's bitmap. An empty or blank posted value
                           // falls back to the matching _GXI variable; otherwise the posted path
                           // is turned into a relative URL. The final argument is false while the
                           // grid is refreshing.
                           AssignProp("", false, edtavImgpdf_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV20ImgPdf)) ? AV96Imgpdf_GXI : context.convertURL( context.PathToRelativeUrl( AV20ImgPdf))), !bGXsfl_100_Refreshing);
                           // Sends the image source set for the same posted value, so the client
                           // copy matches the bitmap set just above.
                           AssignProp("", false, edtavImgpdf_Internalname, "SrcSet", context.GetImageSrcSet( AV20ImgPdf), true);
                           AV65ImgMantencion = cgiGet( edtavImgmantencion_Internalname);
                           AssignProp("", false, edtavImgmantencion_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV65ImgMantencion)) ? AV99Imgmantencion_GXI : context.convertURL( context.PathToRelativeUrl( AV65ImgMantencion))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgmantencion_Internalname, "SrcSet", context.GetImageSrcSet( AV65ImgMantencion), true);
                           // The country code is stored in upper case no matter how it was posted.
                           A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                           n5tbCountry = false;
                           AV7ImgUpdate = cgiGet( edtavImgupdate_Internalname);
                           AssignProp("", false, edtavImgupdate_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV7ImgUpdate)) ? AV93Imgupdate_GXI : context.convertURL( context.PathToRelativeUrl( AV7ImgUpdate))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgupdate_Internalname, "SrcSet", context.GetImageSrcSet( AV7ImgUpdate), true);
                           AV31ImgDisplay = cgiGet( edtavImgdisplay_Internalname);
                           AssignProp("", false, edtavImgdisplay_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV31ImgDisplay)) ? AV91Imgdisplay_GXI : context.convertURL( context.PathToRelativeUrl( AV31ImgDisplay))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgdisplay_Internalname, "SrcSet", context.GetImageSrcSet( AV31ImgDisplay), true);
                           AV50ImgLog = cgiGet( edtavImglog_Internalname);
                           AssignProp("", false, edtavImglog_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV50ImgLog)) ? AV90Imglog_GXI : context.convertURL( context.PathToRelativeUrl( AV50ImgLog))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImglog_Internalname, "SrcSet", context.GetImageSrcSet( AV50ImgLog), true);
                           A374Acta_Folio = (long)(context.localUtil.CToN( cgiGet( edtActa_Folio_Internalname), ",", "."));
                           n374Acta_Folio = false;
                           AV74ImgCar = cgiGet( edtavImgcar_Internalname);
                           AssignProp("", false, edtavImgcar_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV74ImgCar)) ? AV100Imgcar_GXI : context.convertURL( context.PathToRelativeUrl( AV74ImgCar))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgcar_Internalname, "SrcSet", context.GetImageSrcSet( AV74ImgCar), true);
                           // This attribute is read without clearing a matching n flag, unlike the
                           // ones around it.
                           A18Acta_TGT_FGNR = cgiGet( edtActa_TGT_FGNR_Internalname);
                           A345Acta_TGT_FZGKOMM = cgiGet( edtActa_TGT_FZGKOMM_Internalname);
                           n345Acta_TGT_FZGKOMM = false;
                           AV53ImgWS_IxvaLio = cgiGet( edtavImgws_ixvalio_Internalname);
                           AssignProp("", false, edtavImgws_ixvalio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV53ImgWS_IxvaLio)) ? AV89Imgws_ixvalio_GXI : context.convertURL( context.PathToRelativeUrl( AV53ImgWS_IxvaLio))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgws_ixvalio_Internalname, "SrcSet", context.GetImageSrcSet( AV53ImgWS_IxvaLio), true);
                           A344Acta_TGT_FABFAB = cgiGet( edtActa_TGT_FABFAB_Internalname);
                           n344Acta_TGT_FABFAB = false;
                           A347Acta_TGT_MODBEZ = cgiGet( edtActa_TGT_MODBEZ_Internalname);
                           n347Acta_TGT_MODBEZ = false;
                           AV64ImgCupon = cgiGet( edtavImgcupon_Internalname);
                           AssignProp("", false, edtavImgcupon_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV64ImgCupon)) ? AV101Imgcupon_GXI : context.convertURL( context.PathToRelativeUrl( AV64ImgCupon))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgcupon_Internalname, "SrcSet", context.GetImageSrcSet( AV64ImgCupon), true);
                           A346Acta_TGT_MODELL = cgiGet( edtActa_TGT_MODELL_Internalname);
                           n346Acta_TGT_MODELL = false;
                           // The per-row HDL value must lie between 0 and 999999 inclusive, which
                           // fits its six-digit display. For example, "1000000" fails this check.
                           if ( ( context.localUtil.CToN( cgiGet( edtavActa_tgt_hdl_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavActa_tgt_hdl_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
                           {
                              // Adds the bad-number message to the message list and ties it to the
                              // vACTA_TGT_HDL field.
                              GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vACTA_TGT_HDL");
                              GX_FocusControl = edtavActa_tgt_hdl_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              // Setting wbErr stops the ENTER branch further down from running its
                              // refresh checks on this request.
                              wbErr = true;
                              // A rejected value is replaced with 0, and that 0 is what gets
                              // echoed to the client and signed.
                              AV45Acta_TGT_HDL = 0;
                              AssignAttri("", false, edtavActa_tgt_hdl_Internalname, StringUtil.LTrimStr( (decimal)(AV45Acta_TGT_HDL), 6, 0));
                              // Writes a hidden hash field for this row. It holds a signed token
                              // built from the row index and the value formatted with the
                              // six-digit picture "ZZZZZ9", so a later post can be checked against
                              // it.
                              GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( (decimal)(AV45Acta_TGT_HDL), "ZZZZZ9"), context));
                           }
                           else
                           {
                              // An in-range value is kept as an int, echoed back to the field, and
                              // signed the same way as in the error branch.
                              AV45Acta_TGT_HDL = (int)(context.localUtil.CToN( cgiGet( edtavActa_tgt_hdl_Internalname), ",", "."));
                              AssignAttri("", false, edtavActa_tgt_hdl_Internalname, StringUtil.LTrimStr( (decimal)(AV45Acta_TGT_HDL), 6, 0));
                              GxWebStd.gx_hidden_field( context, "gxhash_vACTA_TGT_HDL_"+sGXsfl_100_idx, GetSecureSignedToken( sGXsfl_100_idx, context.localUtil.Format( (decimal)(AV45Acta_TGT_HDL), "ZZZZZ9"), context));
                           }
                           AV49ImgUpdateHDL = cgiGet( edtavImgupdatehdl_Internalname);
                           AssignProp("", false, edtavImgupdatehdl_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV49ImgUpdateHDL)) ? AV94Imgupdatehdl_GXI : context.convertURL( context.PathToRelativeUrl( AV49ImgUpdateHDL))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgupdatehdl_Internalname, "SrcSet", context.GetImageSrcSet( AV49ImgUpdateHDL), true);
                           /* Start of Enum Property. */
                           cmbActa_RC13_Tratamiento.Name = cmbActa_RC13_Tratamiento_Internalname;
                           // The combo's current value and the record attribute both take the same
                           // posted text, so the list selection and the data stay the same.
                           cmbActa_RC13_Tratamiento.CurrentValue = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
                           // This treatment value is kept as text, while the combustible and
                           // coupon combos below are turned into numbers.
                           A400Acta_RC13_Tratamiento = cgiGet( cmbActa_RC13_Tratamiento_Internalname);
                           n400Acta_RC13_Tratamiento = false;
                           /* End of Enum Property. */
                           AV44ImgImprime = cgiGet( edtavImgimprime_Internalname);
                           AssignProp("", false, edtavImgimprime_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV44ImgImprime)) ? AV95Imgimprime_GXI : context.convertURL( context.PathToRelativeUrl( AV44ImgImprime))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgimprime_Internalname, "SrcSet", context.GetImageSrcSet( AV44ImgImprime), true);
                           A392Acta_RC13_IdCliente = cgiGet( edtActa_RC13_IdCliente_Internalname);
                           n392Acta_RC13_IdCliente = false;
                           A394Acta_RC13_Nombres = cgiGet( edtActa_RC13_Nombres_Internalname);
                           n394Acta_RC13_Nombres = false;
                           A395Acta_RC13_Apellidos = cgiGet( edtActa_RC13_Apellidos_Internalname);
                           n395Acta_RC13_Apellidos = false;
                           // The posted date-time is parsed and its time part cleared, so only the
                           // calendar date is kept.
                           A375Acta_Fecha = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtActa_Fecha_Internalname), 0));
                           n375Acta_Fecha = false;
                           // The hour is kept as the raw posted text and is not parsed.
                           A376Acta_Hora = cgiGet( edtActa_Hora_Internalname);
                           n376Acta_Hora = false;
                           AV33ImgEstado = cgiGet( edtavImgestado_Internalname);
                           AssignProp("", false, edtavImgestado_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV33ImgEstado)) ? AV98Imgestado_GXI : context.convertURL( context.PathToRelativeUrl( AV33ImgEstado))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgestado_Internalname, "SrcSet", context.GetImageSrcSet( AV33ImgEstado), true);
                           /* Start of Enum Property. */
                           cmbActa_Estado.Name = cmbActa_Estado_Internalname;
                           cmbActa_Estado.CurrentValue = cgiGet( cmbActa_Estado_Internalname);
                           A378Acta_Estado = cgiGet( cmbActa_Estado_Internalname);
                           n378Acta_Estado = false;
                           /* End of Enum Property. */
                           A379Acta_Ixvalio = DateTimeUtil.ResetTime( context.localUtil.CToT( cgiGet( edtActa_Ixvalio_Internalname), 0));
                           n379Acta_Ixvalio = false;
                           /* Start of Enum Property. */
                           cmbActa_Combustible.Name = cmbActa_Combustible_Internalname;
                           cmbActa_Combustible.CurrentValue = cgiGet( cmbActa_Combustible_Internalname);
                           // The posted combo text is converted with NumberUtil.Val and narrowed
                           // to short.
                           A383Acta_Combustible = (short)(NumberUtil.Val( cgiGet( cmbActa_Combustible_Internalname), "."));
                           n383Acta_Combustible = false;
                           /* End of Enum Property. */
                           AV79imgr14 = cgiGet( edtavImgr14_Internalname);
                           AssignProp("", false, edtavImgr14_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV79imgr14)) ? AV103Imgr14_GXI : context.convertURL( context.PathToRelativeUrl( AV79imgr14))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgr14_Internalname, "SrcSet", context.GetImageSrcSet( AV79imgr14), true);
                           AV6ImgImagen = cgiGet( edtavImgimagen_Internalname);
                           AssignProp("", false, edtavImgimagen_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV6ImgImagen)) ? AV92Imgimagen_GXI : context.convertURL( context.PathToRelativeUrl( AV6ImgImagen))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgimagen_Internalname, "SrcSet", context.GetImageSrcSet( AV6ImgImagen), true);
                           cmbavTop.Name = cmbavTop_Internalname;
                           cmbavTop.CurrentValue = cgiGet( cmbavTop_Internalname);
                           // The Top selector is echoed back to the client right after it is read,
                           // so the page keeps the chosen value.
                           AV75Top = cgiGet( cmbavTop_Internalname);
                           AssignAttri("", false, cmbavTop_Internalname, AV75Top);
                           AV26ImgEnvio = cgiGet( edtavImgenvio_Internalname);
                           AssignProp("", false, edtavImgenvio_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV26ImgEnvio)) ? AV97Imgenvio_GXI : context.convertURL( context.PathToRelativeUrl( AV26ImgEnvio))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImgenvio_Internalname, "SrcSet", context.GetImageSrcSet( AV26ImgEnvio), true);
                           /* Start of Enum Property. */
                           cmbActa_Cupones_Reclamado.Name = cmbActa_Cupones_Reclamado_Internalname;
                           cmbActa_Cupones_Reclamado.CurrentValue = cgiGet( cmbActa_Cupones_Reclamado_Internalname);
                           // Like the combustible combo, the posted text becomes a short with
                           // NumberUtil.Val.
                           A797Acta_Cupones_Reclamado = (short)(NumberUtil.Val( cgiGet( cmbActa_Cupones_Reclamado_Internalname), "."));
                           n797Acta_Cupones_Reclamado = false;
                           /* End of Enum Property. */
                           AV78imgLogic = cgiGet( edtavImglogic_Internalname);
                           AssignProp("", false, edtavImglogic_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV78imgLogic)) ? AV102Imglogic_GXI : context.convertURL( context.PathToRelativeUrl( AV78imgLogic))), !bGXsfl_100_Refreshing);
                           AssignProp("", false, edtavImglogic_Internalname, "SrcSet", context.GetImageSrcSet( AV78imgLogic), true);
                           // With the row suffix removed, the name should now end with the dot. If
                           // it does not, nothing runs for the event, but it is still marked
                           // handled below.
                           sEvtType = StringUtil.Right( sEvt, 1);
                           if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                           {
                              sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                              if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // START runs its handler after the row's values have been loaded
                                 // into the fields above.
                                 E140Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // The LOAD handler receives the loaded row, just like the button
                                 // events that follow.
                                 E150Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'IMPRIMIR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Each button event below works on the row whose values were just
                                 // loaded. All of them follow the same pattern: mark handled,
                                 // dynload_actions, then the handler.
                                 E160Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'ENVIAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the send action.
                                 E170Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'VOLVER'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the back action.
                                 E180Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // REFRESH runs its handler for the row that was posted with the
                                 // event.
                                 E190Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'REPDF'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for re-generating the PDF.
                                 E200Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the modify action.
                                 E210Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'WS_IXVALIO'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the WS_IXVALIO action, matched exactly here even
                                 // though the prefix test above used a shorter slice.
                                 E220Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'IMPRIMECUPON'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for printing the coupon.
                                 E230Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'VERMANTENCION'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for viewing maintenance.
                                 E240Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'R14'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the R14 action.
                                 E250Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'HDL'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the HDL action. It uses the HDL value that was
                                 // checked and possibly reset to 0 above.
                                 E260Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "'CARADVISOR'") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                                 // Handler for the car advisor action.
                                 E270Z2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 context.wbHandled = 1;
                                 // ENTER does its checks only when no input error was raised. A
                                 // rejected HDL value skips this whole block, including
                                 // dynload_actions.
                                 if ( ! wbErr )
                                 {
                                    // Rfr0gs starts false and becomes true if any filter value
                                    // posted in a GXH_ hidden field differs from the current value
                                    // of its variable.
                                    Rfr0gs = false;
                                    // Numeric filters are compared as decimals after parsing the
                                    // hidden field, so "0012" and 12 count as equal.
                                    if ( context.localUtil.CToN( cgiGet( "GXH_vACTA_FOLIO"), ",", ".") != Convert.ToDecimal( AV28Acta_Folio) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    // Text filters are compared with StrCmp, so any character
                                    // difference counts as a change.
                                    if ( StringUtil.StrCmp(cgiGet( "GXH_vACTA_TGT_FGNR"), AV16Acta_TGT_FGNR) != 0 )
                                    {
                                       Rfr0gs = true;
                                    }
                                    // Date filters are parsed with CToT and compared to the stored
                                    // date value.
                                    if ( context.localUtil.CToT( cgiGet( "GXH_vACTA_FECHA"), 0) != AV19Acta_Fecha )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( StringUtil.StrCmp(cgiGet( "GXH_vACTA_ESTADO"), AV18Acta_Estado) != 0 )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( context.localUtil.CToN( cgiGet( "GXH_vSINACTA"), ",", ".") != Convert.ToDecimal( AV77SinActa) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( StringUtil.StrCmp(cgiGet( "GXH_vMARCACODIGO"), AV13MarcaCodigo) != 0 )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( context.localUtil.CToN( cgiGet( "GXH_vHDL"), ",", ".") != Convert.ToDecimal( AV48HDL) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( context.localUtil.CToT( cgiGet( "GXH_vHACTA_FECHA"), 0) != AV47Hacta_Fecha )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( context.localUtil.CToN( cgiGet( "GXH_vACTA_COMBUSTIBLE"), ",", ".") != Convert.ToDecimal( AV46acta_combustible) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( context.localUtil.CToN( cgiGet( "GXH_vSINAAK"), ",", ".") != Convert.ToDecimal( AV76SinIxvalio) )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( StringUtil.StrCmp(cgiGet( "GXH_vVALRERO"), AV83valrero) != 0 )
                                    {
                                       Rfr0gs = true;
                                    }
                                    if ( ! Rfr0gs )
                                    {
                                    }
                                    dynload_actions( ) ;
                                 }
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                              {
                                 context.wbHandled = 1;
                                 dynload_actions( ) ;
                              }
                           }
                           else
                           {
                           }
                        }
                     }
                  }
                  // Any event whose type is not "M" reaches this line, including unknown types and
                  // names, so it is marked handled even if no handler matched.
                  context.wbHandled = 1;
               }
            }
         }
      }
   }

   /// <summary>
   /// Ends the request. The refresh is forced every time by setting Rfr0gs to true, unless a
   /// redirect is already set.
   /// </summary>
   protected void WE0Z2( )
   {
      if ( ! GxWebStd.gx_redirect( context) )
      {
         Rfr0gs = true;
         // Refresh runs before the form is closed, so the refreshed content is written first.
         Refresh();
         /* End function Refresh */
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // The closing form markup is written only when nGXWrapped equals 1.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }
   }

}
}
