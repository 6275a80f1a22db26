/*
 * Sets up the delivery record query page when it starts: it reads the access object stored under
 * the session key "Acceso" and sends the browser to applogin.aspx if that object has no user code.
 * It copies the user fields and restored filter values into page variables and pushes each one to
 * the client with AssignAttri. It fills the brand combo from one of two cursors, chosen by
 * profile. Controls that need a grant start hidden, and each is shown only if S112, run with that
 * grant's code in AV40TipoAccObjCod, leaves AV38puede equal to "S".
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class consultaactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E140Z2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The session value is XML that is deserialised into AV8sdtAcceso; every user field read
         // below comes from this object.
         AV8sdtAcceso.FromXml(AV12WebSession.Get("Acceso"), null, "", "");
         if ( StringUtil.RTrim( AV8sdtAcceso.gxTpr_Usrcod)=="" )
         {
            // A blank user code (after right-trimming) leads to applogin.aspx, with the "acceso"
            // parameter set to an encoded empty string, and wjLocDisableFrm is set to 1.
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV63titulo = AV12WebSession.Get("SDACTA");
         AssignAttri("", false, "AV63titulo", AV63titulo);
         // Stores a hidden field named gxhash_vTITULO that holds a signed token computed from the
         // right-trimmed title, so the title value sent to the client is paired with its
         // signature.
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV63titulo, "")), context));
         AV5tbCountry = AV8sdtAcceso.gxTpr_Tbcountry;
         AssignAttri("", false, "AV5tbCountry", AV5tbCountry);
         AV32usrperfil = AV8sdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV32usrperfil", AV32usrperfil);
         AV34usrCod = AV8sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV34usrCod", AV34usrCod);
         AV37TipoAccCod = AV8sdtAcceso.gxTpr_Tipoacccod;
         AssignAttri("", false, "AV37TipoAccCod", AV37TipoAccCod);
         // Passes the country, user code and access type code to dpusuarioacceso, which returns
         // its result in AV36SdtTipoAcceso.
         new dpusuarioacceso(context ).execute(  AV5tbCountry,  AV34usrCod,  AV37TipoAccCod, out  AV36SdtTipoAcceso) ;
         // Defaults the date filter to seven days before Gx_date; the session value FECHA read
         // further down replaces it.
         AV19Acta_Fecha = DateTimeUtil.DAdd( Gx_date, -7);
         AssignAttri("", false, "AV19Acta_Fecha", context.localUtil.Format(AV19Acta_Fecha, "99/99/9999"));
         // Each grant-controlled control is hidden first, so one whose check is never reached or
         // fails stays hidden. Only the permission checks below set Visible back to 1.
         edtavImgupdate_Visible = 0;
         AssignProp("", false, edtavImgupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdate_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgenvio_Visible = 0;
         AssignProp("", false, edtavImgenvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgenvio_Visible), 5, 0), !bGXsfl_100_Refreshing);
         cmbavTop.Visible = 0;
         AssignProp("", false, cmbavTop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTop.Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgestado_Visible = 0;
         AssignProp("", false, edtavImgestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgestado_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgimagen_Visible = 0;
         AssignProp("", false, edtavImgimagen_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgimagen_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgimprime_Visible = 0;
         AssignProp("", false, edtavImgimprime_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgimprime_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgupdatehdl_Visible = 0;
         AssignProp("", false, edtavImgupdatehdl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdatehdl_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgcupon_Visible = 0;
         AssignProp("", false, edtavImgcupon_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgcupon_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImglog_Visible = 0;
         AssignProp("", false, edtavImglog_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImglog_Visible), 5, 0), !bGXsfl_100_Refreshing);
         edtavImgws_ixvalio_Visible = 0;
         AssignProp("", false, edtavImgws_ixvalio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgws_ixvalio_Visible), 5, 0), !bGXsfl_100_Refreshing);
         bttBtnexcel_Visible = 0;
         // The Excel button passes true as the last argument, while the grid icons pass the
         // negation of bGXsfl_100_Refreshing.
         AssignProp("", false, bttBtnexcel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexcel_Visible), 5, 0), true);
         // Any profile other than "ADM" sees only the brands that cursor H000Z4 returns for its
         // country and user code; "ADM" gets every row of cursor H000Z5.
         if ( StringUtil.StrCmp(AV32usrperfil, "ADM") != 0 )
         {
            AV35fabfab.Clear();
            cmbavMarcacodigo.removeAllItems();
            // Both branches put an empty value labelled "Todas" first, before any database rows.
            cmbavMarcacodigo.addItem("", "Todas", 0);
            /* Using cursor H000Z4 */
            pr_default.execute(2, new Object[] {AV5tbCountry, AV34usrCod});
            // Reads rows until getStatus for cursor 2 returns 101, advancing with readNext and
            // closing the cursor after the loop.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A705UsrFabFab = H000Z4_A705UsrFabFab[0];
               A36UsrCod = H000Z4_A36UsrCod[0];
               A5tbCountry = H000Z4_A5tbCountry[0];
               n5tbCountry = H000Z4_n5tbCountry[0];
               // Only this branch adds codes to AV35fabfab, which is later saved to the session
               // key FABFAB.
               AV35fabfab.Add(A705UsrFabFab, 0);
               // Both arguments are passed by ref; the description returned in
               // AV58MarcaDescripcion becomes the combo label for this code.
               new ptraenombremarca(context ).execute( ref  A705UsrFabFab, ref  AV58MarcaDescripcion) ;
               AssignAttri("", false, "A705UsrFabFab", A705UsrFabFab);
               AssignAttri("", false, "AV58MarcaDescripcion", AV58MarcaDescripcion);
               cmbavMarcacodigo.addItem(A705UsrFabFab, AV58MarcaDescripcion, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         else
         {
            cmbavMarcacodigo.removeAllItems();
            cmbavMarcacodigo.addItem("", "Todas", 0);
            /* Using cursor H000Z5 */
            pr_default.execute(3);
            // Same loop shape as the other branch, on cursor 3, which takes no parameters; each
            // row's code and description go straight into the combo.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A419MarcaEstado = H000Z5_A419MarcaEstado[0];
               n419MarcaEstado = H000Z5_n419MarcaEstado[0];
               A417MarcaDescripcion = H000Z5_A417MarcaDescripcion[0];
               n417MarcaDescripcion = H000Z5_n417MarcaDescripcion[0];
               A21MarcaCodigo = H000Z5_A21MarcaCodigo[0];
               cmbavMarcacodigo.addItem(A21MarcaCodigo, A417MarcaDescripcion, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // Serialises the brand code collection to XML under FABFAB. In the ADM branch nothing is
         // added to it in this routine.
         AV12WebSession.Set("FABFAB", AV35fabfab.ToXml(false, true, "Collection", ""));
         // The session string is parsed with "." as the decimal separator, rounded to 18 places
         // and cast to long, so a fraction is cut off: "12.7" becomes 12.
         AV28Acta_Folio = (long)(Math.Round(NumberUtil.Val( AV12WebSession.Get("FOLIO"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV28Acta_Folio", StringUtil.LTrimStr( (decimal)(AV28Acta_Folio), 10, 0));
         AV16Acta_TGT_FGNR = AV12WebSession.Get("VIN");
         AssignAttri("", false, "AV16Acta_TGT_FGNR", AV16Acta_TGT_FGNR);
         // Replaces the seven-day default with the date parsed from the session key FECHA.
         AV19Acta_Fecha = context.localUtil.CToD( AV12WebSession.Get("FECHA"), 2);
         AssignAttri("", false, "AV19Acta_Fecha", context.localUtil.Format(AV19Acta_Fecha, "99/99/9999"));
         AV18Acta_Estado = AV12WebSession.Get("ESTADO");
         AssignAttri("", false, "AV18Acta_Estado", AV18Acta_Estado);
         // The flags SINACTA, TIPO and SINAAK are converted the same way but cast to short and
         // shown with one digit; HDL is cast to int and shown with up to six digits.
         AV77SinActa = (short)(Math.Round(NumberUtil.Val( AV12WebSession.Get("SINACTA"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV77SinActa", StringUtil.Str( (decimal)(AV77SinActa), 1, 0));
         AV13MarcaCodigo = AV12WebSession.Get("MARCA");
         AssignAttri("", false, "AV13MarcaCodigo", AV13MarcaCodigo);
         AV48HDL = (int)(Math.Round(NumberUtil.Val( AV12WebSession.Get("HDL"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV48HDL", StringUtil.LTrimStr( (decimal)(AV48HDL), 6, 0));
         AV47Hacta_Fecha = context.localUtil.CToD( AV12WebSession.Get("HFECHA"), 2);
         AssignAttri("", false, "AV47Hacta_Fecha", context.localUtil.Format(AV47Hacta_Fecha, "99/99/9999"));
         AV46acta_combustible = (short)(Math.Round(NumberUtil.Val( AV12WebSession.Get("TIPO"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV46acta_combustible", StringUtil.Str( (decimal)(AV46acta_combustible), 1, 0));
         AV76SinIxvalio = (short)(Math.Round(NumberUtil.Val( AV12WebSession.Get("SINAAK"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV76SinIxvalio", StringUtil.Str( (decimal)(AV76SinIxvalio), 1, 0));
         AV83valrero = AV12WebSession.Get("VALRERO");
         AssignAttri("", false, "AV83valrero", AV83valrero);
         // From here each check writes a grant code into AV40TipoAccObjCod and then calls S112.
         // The code must be set before the call, because the result is read back from AV38puede
         // right after it.
         AV40TipoAccObjCod = "REENVIA";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         // If S112 set returnInSub, the routine stops at once, and every control whose check comes
         // later keeps the hidden state set above.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "REENVIA" grant shows both the send icon and the top combo.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgenvio_Visible = 1;
            AssignProp("", false, edtavImgenvio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgenvio_Visible), 5, 0), !bGXsfl_100_Refreshing);
            cmbavTop.Visible = 1;
            AssignProp("", false, cmbavTop_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTop.Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "ACTA";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "ACTA" grant shows the update icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgupdate_Visible = 1;
            AssignProp("", false, edtavImgupdate_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdate_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "ESTADO";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "ESTADO" grant shows the state icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgestado_Visible = 1;
            AssignProp("", false, edtavImgestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgestado_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "IMAGEN";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "IMAGEN" grant shows the image icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgimagen_Visible = 1;
            AssignProp("", false, edtavImgimagen_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgimagen_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "GENERA";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "GENERA" grant shows the print icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgimprime_Visible = 1;
            AssignProp("", false, edtavImgimprime_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgimprime_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "HDL";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "HDL" grant shows the HDL update icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgupdatehdl_Visible = 1;
            AssignProp("", false, edtavImgupdatehdl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgupdatehdl_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "VERLOG";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "VERLOG" grant shows the log icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImglog_Visible = 1;
            AssignProp("", false, edtavImglog_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImglog_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         // The "VERWSAAK" grant shows the ws_ixvalio icon.
         AV40TipoAccObjCod = "VERWSAAK";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgws_ixvalio_Visible = 1;
            AssignProp("", false, edtavImgws_ixvalio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgws_ixvalio_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "CUPON";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "CUPON" grant shows the coupon icon.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            edtavImgcupon_Visible = 1;
            AssignProp("", false, edtavImgcupon_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgcupon_Visible), 5, 0), !bGXsfl_100_Refreshing);
         }
         AV40TipoAccObjCod = "EXCEL";
         AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
         /* Execute user subroutine: 'PERMISOS' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The "EXCEL" grant shows the Excel button.
         if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
         {
            bttBtnexcel_Visible = 1;
            AssignProp("", false, bttBtnexcel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnexcel_Visible), 5, 0), true);
         }
         // The car icon is hidden for every country and checked only when the country is "CO", so
         // other countries never see it.
         edtavImgcar_Visible = 0;
         AssignProp("", false, edtavImgcar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgcar_Visible), 5, 0), !bGXsfl_100_Refreshing);
         if ( StringUtil.StrCmp(AV5tbCountry, "CO") == 0 )
         {
            AV40TipoAccObjCod = "CARADV";
            AssignAttri("", false, "AV40TipoAccObjCod", AV40TipoAccObjCod);
            /* Execute user subroutine: 'PERMISOS' */
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // Only when the "CARADV" check returns "S" does the car icon become visible.
            if ( StringUtil.StrCmp(AV38puede, "S") == 0 )
            {
               edtavImgcar_Visible = 1;
               AssignProp("", false, edtavImgcar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgcar_Visible), 5, 0), !bGXsfl_100_Refreshing);
            }
         }
      }

   }

}
