/*
 * Handles one request of the Datos_R14 record page. It reads the record key and mode from the URL,
 * makes sure a session cookie and key exist, and hands drawing to a master page. It also writes
 * the page's fields: one flat table of R14 attributes under a title taken from AV12titulo,
 * followed by the Confirm, Cancel and Delete buttons. Startup runs server setup, then enabling,
 * then Process, in that order. Draw is reached through the master page and writes nothing when a
 * redirect is pending. The page has no grid, so DrawControls is one straight run of label and
 * field pairs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page's request work, startup and drawing, which the other pieces call and none holds.
   /// </summary>
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The request's work once datos_r14.cs's webExecute has initialized the page: the key and
      /// mode come from the URL in GetSelfLink's order (country, fab, nrocom, chassis, mode) on a
      /// page load (a post carries them in the form), then the master page draws this one.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         INITENV();
         INITTRN();
         // The first URL parameter is read under the name "tbcountry" and copied to a backup
         // before it is used as the country key.
         gxfirstwebparm = GetFirstPar( "tbcountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // URL parameters are read only on a direct page load. On a POST, or when the entry point
         // has been called, they are left to the posted form.
         if ( ! entryPointCalled && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
         {
            AV10tbcountry = gxfirstwebparm;
            AssignAttri("", false, "AV10tbcountry", AV10tbcountry);
            // When the first parameter is the literal "viewer", no key or mode is read. The
            // remaining parameters are read only for a real key.
            if ( StringUtil.StrCmp(gxfirstwebparm,"viewer") != 0 )
            {
               AV7R14_Fab = GetPar( "R14_Fab");
               AV8R14_NroCom = GetPar( "R14_NroCom");
               AV9R14_Chassis = GetPar( "R14_Chassis");
               // The mode is read last, after the three key parts, and is pushed to the client
               // with AssignAttri just as the country is.
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // A session cookie is created only when none exists. Its value is the encryption key
         // encrypted with the server key, with no fixed expiry, and its secure flag follows the
         // connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", context.GetHttpSecure( ));
         }
         // GXKey is taken from the cookie so it is set before any control or hash that depends on
         // it is built.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Datos_R14", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // The "MACOCSS" theme is set as the default before the master page draws, so it applies
         // to the whole response.
         context.SetDefaultTheme("MACOCSS", false);
         // The master page is loaded only for a full, error-free, non-Ajax request. Ajax calls and
         // error responses skip all drawing here.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page object is created by name through ClassLoader with the current
            // context, and this page is set as its data area before it runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on every path, whether or not the master page executed.
         cleanup();
      }

      /// <summary>
      /// The order matters: server-side startup values come first, enableDisable reads them, and
      /// Process handles the request with those settings in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// No combo boxes are drawn on this page, so there is no multi-value fix-up after
      /// DrawControls, unlike the coupon page's Draw.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button visibility has to be settled before DrawControls, because the button calls
            // read the visibility fields.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The group title is the current value of AV12titulo, formatted with an empty picture. An
         // empty AV12titulo gives an empty legend.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+context.localUtil.Format( AV12titulo, "")+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // The first four fields, country, Fab, NroCom and Chassis, are the parts of the key that
         // ExecutePrivate reads from the URL. Their enabled flags decide whether the key can be
         // edited.
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         // The country uses the "@!" picture, so it is shown upper-cased, with a width and maximum
         // length of 3.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_fab_Internalname, "Fab") ;
         // Text fields are right-trimmed and left-aligned ("start"). Here the visible size and the
         // maximum length are both 20.
         GxWebStd.gx_single_line_edit( context, edtR14_Fab_Internalname, StringUtil.RTrim( A933R14_Fab), StringUtil.RTrim( context.localUtil.Format( A933R14_Fab, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Fab_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Fab_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_nrocom_Internalname, "Nro Com") ;
         GxWebStd.gx_single_line_edit( context, edtR14_NroCom_Internalname, StringUtil.RTrim( A934R14_NroCom), StringUtil.RTrim( context.localUtil.Format( A934R14_NroCom, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_NroCom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_NroCom_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_chassis_Internalname, "Chassis") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Chassis_Internalname, StringUtil.RTrim( A935R14_Chassis), StringUtil.RTrim( context.localUtil.Format( A935R14_Chassis, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Chassis_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Chassis_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_tipo_Internalname, "Tipo") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Tipo_Internalname, StringUtil.RTrim( A936R14_Tipo), StringUtil.RTrim( context.localUtil.Format( A936R14_Tipo, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Tipo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Tipo_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         // Numeric fields are formatted by NToC to a fixed width and then left-trimmed, and they
         // are right-aligned ("end"). For example, A939R14_Grupo of 12 in 4 digits is shown as
         // "12".
         DrawLabel( lblTextblockr14_grupo_Internalname, "Grupo") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Grupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A939R14_Grupo), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A939R14_Grupo), 4, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Grupo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Grupo_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_codmodelo_Internalname, "Cod Modelo") ;
         GxWebStd.gx_single_line_edit( context, edtR14_CodModelo_Internalname, StringUtil.RTrim( A937R14_CodModelo), StringUtil.RTrim( context.localUtil.Format( A937R14_CodModelo, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_CodModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_CodModelo_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_descmodelo_Internalname, "Desc Modelo") ;
         GxWebStd.gx_single_line_edit( context, edtR14_DescModelo_Internalname, StringUtil.RTrim( A938R14_DescModelo), StringUtil.RTrim( context.localUtil.Format( A938R14_DescModelo, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_DescModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_DescModelo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         // Dealer and Agente use 5 digits with no decimals, so values from 0 to 99999 fit. Grupo
         // and Vendedor use 4.
         DrawLabel( lblTextblockr14_dealer_Internalname, "Dealer") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Dealer_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A940R14_Dealer), 5, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A940R14_Dealer), 5, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Dealer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Dealer_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_dealername_Internalname, "Dealer Name") ;
         GxWebStd.gx_single_line_edit( context, edtR14_DealerName_Internalname, StringUtil.RTrim( A941R14_DealerName), StringUtil.RTrim( context.localUtil.Format( A941R14_DealerName, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_DealerName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_DealerName_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_agente_Internalname, "Agente") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Agente_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A942R14_Agente), 5, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A942R14_Agente), 5, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Agente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Agente_Enabled, 0, "text", "", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         // The Titulo field shows A943R14_Titulo and is separate from AV12titulo, which only
         // supplies the legend above.
         DrawLabel( lblTextblockr14_titulo_Internalname, "Titulo") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Titulo_Internalname, StringUtil.RTrim( A943R14_Titulo), StringUtil.RTrim( context.localUtil.Format( A943R14_Titulo, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Titulo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Titulo_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_nnam_Internalname, "NNam") ;
         GxWebStd.gx_single_line_edit( context, edtR14_NNam_Internalname, StringUtil.RTrim( A944R14_NNam), StringUtil.RTrim( context.localUtil.Format( A944R14_NNam, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_NNam_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_NNam_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_vnam_Internalname, "VNam") ;
         GxWebStd.gx_single_line_edit( context, edtR14_VNam_Internalname, StringUtil.RTrim( A945R14_VNam), StringUtil.RTrim( context.localUtil.Format( A945R14_VNam, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_VNam_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_VNam_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_ort_Internalname, "Ort") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Ort_Internalname, StringUtil.RTrim( A946R14_Ort), StringUtil.RTrim( context.localUtil.Format( A946R14_Ort, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Ort_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Ort_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_srt_Internalname, "Srt") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Srt_Internalname, StringUtil.RTrim( A947R14_Srt), StringUtil.RTrim( context.localUtil.Format( A947R14_Srt, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Srt_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Srt_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_duid_Internalname, "Du Id") ;
         GxWebStd.gx_single_line_edit( context, edtR14_DuId_Internalname, StringUtil.RTrim( A948R14_DuId), StringUtil.RTrim( context.localUtil.Format( A948R14_DuId, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_DuId_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_DuId_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_nroico_Internalname, "Nro Ico") ;
         GxWebStd.gx_single_line_edit( context, edtR14_NroIco_Internalname, StringUtil.RTrim( A949R14_NroIco), StringUtil.RTrim( context.localUtil.Format( A949R14_NroIco, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_NroIco_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_NroIco_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_vendedor_Internalname, "Vendedor") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Vendedor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A950R14_Vendedor), 4, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A950R14_Vendedor), 4, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Vendedor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Vendedor_Enabled, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         // Usuario also uses the "@!" picture, so the user name is shown upper-cased. It is the
         // only field here besides the country to do so.
         DrawLabel( lblTextblockr14_usuario_Internalname, "Usuario") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Usuario_Internalname, StringUtil.RTrim( A951R14_Usuario), StringUtil.RTrim( context.localUtil.Format( A951R14_Usuario, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Usuario_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Usuario_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_usuariofechaingreso_Internalname, "Fecha Ingreso") ;
         // The entry date uses the "99/99/9999" picture and is right-aligned. The entry time just
         // below is a plain 10-character text field, not a date.
         GxWebStd.gx_single_line_edit( context, edtR14_UsuarioFechaIngreso_Internalname, context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"), context.localUtil.Format( A952R14_UsuarioFechaIngreso, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_UsuarioFechaIngreso_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_UsuarioFechaIngreso_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_usuariohoraingreso_Internalname, "Hora Ingreso") ;
         GxWebStd.gx_single_line_edit( context, edtR14_UsuarioHoraIngreso_Internalname, StringUtil.RTrim( A953R14_UsuarioHoraIngreso), StringUtil.RTrim( context.localUtil.Format( A953R14_UsuarioHoraIngreso, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_UsuarioHoraIngreso_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_UsuarioHoraIngreso_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         // The contact fields Fir, Fax, Han, Pri and Email are drawn twice, the second set with a
         // "2" suffix and the same widths: 40 for Fir, 20 for Fax, Han and Pri, and 60 for Email.
         DrawLabel( lblTextblockr14_fir_Internalname, "Fir") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Fir_Internalname, StringUtil.RTrim( A954R14_Fir), StringUtil.RTrim( context.localUtil.Format( A954R14_Fir, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Fir_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Fir_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_fax_Internalname, "Fax") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Fax_Internalname, StringUtil.RTrim( A955R14_Fax), StringUtil.RTrim( context.localUtil.Format( A955R14_Fax, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Fax_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Fax_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_han_Internalname, "Han") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Han_Internalname, StringUtil.RTrim( A956R14_Han), StringUtil.RTrim( context.localUtil.Format( A956R14_Han, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Han_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Han_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_pri_Internalname, "Pri") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Pri_Internalname, StringUtil.RTrim( A957R14_Pri), StringUtil.RTrim( context.localUtil.Format( A957R14_Pri, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Pri_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Pri_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_email_Internalname, "Email") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Email_Internalname, StringUtil.RTrim( A958R14_Email), StringUtil.RTrim( context.localUtil.Format( A958R14_Email, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Email_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Email_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_fir2_Internalname, "Fir2") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Fir2_Internalname, StringUtil.RTrim( A959R14_Fir2), StringUtil.RTrim( context.localUtil.Format( A959R14_Fir2, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Fir2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Fir2_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_fax2_Internalname, "Fax2") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Fax2_Internalname, StringUtil.RTrim( A960R14_Fax2), StringUtil.RTrim( context.localUtil.Format( A960R14_Fax2, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Fax2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Fax2_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_han2_Internalname, "Han2") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Han2_Internalname, StringUtil.RTrim( A961R14_Han2), StringUtil.RTrim( context.localUtil.Format( A961R14_Han2, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Han2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Han2_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_pri2_Internalname, "Pri2") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Pri2_Internalname, StringUtil.RTrim( A962R14_Pri2), StringUtil.RTrim( context.localUtil.Format( A962R14_Pri2, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Pri2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Pri2_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_email2_Internalname, "Email2") ;
         GxWebStd.gx_single_line_edit( context, edtR14_Email2_Internalname, StringUtil.RTrim( A963R14_Email2), StringUtil.RTrim( context.localUtil.Format( A963R14_Email2, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_Email2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_Email2_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         // The load date and time follow the same pattern as the entry date and time: a date with
         // a picture, then the time as right-trimmed text of length 10.
         DrawLabel( lblTextblockr14_cargafecha_Internalname, "Carga Fecha") ;
         GxWebStd.gx_single_line_edit( context, edtR14_CargaFecha_Internalname, context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"), context.localUtil.Format( A964R14_CargaFecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_CargaFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_CargaFecha_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "end", false, "", "HLP_Datos_R14.htm");
         DrawLabel( lblTextblockr14_cargahora_Internalname, "Carga Hora") ;
         GxWebStd.gx_single_line_edit( context, edtR14_CargaHora_Internalname, StringUtil.RTrim( A965R14_CargaHora), StringUtil.RTrim( context.localUtil.Format( A965R14_CargaHora, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtR14_CargaHora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtR14_CargaHora_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Datos_R14.htm");
         // This closes the row left open by the last DrawLabel and then the inner table. The
         // fieldset holds only this table, because the page has no grid.
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The buttons match the coupon page: Confirm and Delete use type 5 and Cancel uses type
         // 1. Visibility comes from the bttBtn_*_Visible fields set before drawing.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_Datos_R14.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_Datos_R14.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_Datos_R14.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row and the label cell, writes the caption as a TextBlock label, and opens
      /// the value cell. The caller writes the field next, and the row is closed only by markup
      /// that follows the last field.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Datos_R14.htm");
         context.WriteHtmlText( "</td><td>") ;
      }
   }
}
