/*
 * Code-behind for a session-bound web page that lists users in a grid (62) and offers per-row
 * actions. E140T2 reads the logged-in user and the filter values from session keys, and E110T2
 * writes the filters back under the same keys. E150T2 runs once per loaded row and builds that
 * row's images and links from the current row's A37MUsrCod. The other events insert a user, send
 * the two answers of the Scamessage1 dialog to pbloqueausuario, reset a password through
 * prestauraclave, or export to Excel, and most of them then refresh through Ajax. The wb_table
 * methods write nested HTML tables as a chain: each opener calls the next inner opener, and the
 * innermost closer calls the outer closers in turn, so the tags nest correctly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class mantenedorusuariosmobile : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sent to the client grid, together with SUBFILE1_nFirstRecordOnPage, only when the grid is
      /// not wrapped (see wb_table4_59_0T2).
      /// </summary>
      private short SUBFILE1_nEOF ;
      /// <summary>
      /// State filter read from the "ESTADO" session key and written back to the client as a
      /// one-digit string.
      /// </summary>
      private short AV37usrest ;
      private short wbEnd ;
      private short GXt_int2 ;
      private short GXt_int1 ;
      private short nGXWrapped ;
      private int edtavImgdesbloquea_Visible ;
      private int edtavImgbloquea_Visible ;
      private int edtavImgaccesos_Visible ;
      /// <summary>
      /// Count of rendered grid rows; set once the grid ends, as the next free row index minus one.
      /// </summary>
      private int nRC_GXsfl_62 ;
      /// <summary>
      /// Agent filter from the "CCS" session key; the dynavCodigoagente combo's current value is
      /// kept in step with it.
      /// </summary>
      private int AV22CodigoAgente ;
      private int Scamessage1_Niftymessagebackgroundcolor ;
      private int Scamessage1_Niftybuttoncolor ;
      private int Scamessage1_Niftybuttonhovercolor ;
      private int Scamessage1_Niftymessagetextcolor ;
      private int edtavTitulo_Enabled ;
      private long SUBFILE1_nFirstRecordOnPage ;
      /// <summary>
      /// Incremented once per row in E150T2, right after the row is sent.
      /// </summary>
      private long SUBFILE1_nCurrentRecord ;
      private string AV23tbCountry ;
      private string edtavImgdesbloquea_Internalname ;
      private string edtavImgbloquea_Internalname ;
      private string edtavImgaccesos_Internalname ;
      private string AV35fUsrCod ;
      private string AV36fUsrName ;
      private string AV14mUsrPerfil ;
      private string AV12UsrCod ;
      private string AV33titulo ;
      private string AV30MUsrCod ;
      private string AV18cError ;
      private string AV19Error ;
      private string AV32UsrPerfil ;
      private string Scamessage1_Niftydefaultmessagetitle ;
      private string Scamessage1_Niftybuttontext ;
      private string Scamessage1_Dialogdefaultmessagetitle ;
      private string sStyleString ;
      private string subSubfile1_Internalname ;
      private string edtavImgupdate_Internalname ;
      private string edtavImgdelete_Internalname ;
      /// <summary>
      /// Code of the grid row currently being loaded or acted on; the row links and the block and
      /// password calls use it.
      /// </summary>
      private string A37MUsrCod ;
      private string A88MUsrName ;
      private string edtavImghabilitar_Internalname ;
      private string edtavTitulo_Internalname ;
      private string dynavCodigoagente_Internalname ;
      private string edtavImgdelete_Link ;
      private string edtavImgupdate_Link ;
      private string edtavImgaccesos_Link ;
      /// <summary>
      /// Temporary used only to pass the "W" mode by ref to prestauraclave.
      /// </summary>
      private string GXt_char3 ;
      private string AV34cFilePdf ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string edtavTitulo_Jsonclick ;
      private string tblTable5_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgImage2_Internalname ;
      private string imgImage2_Jsonclick ;
      private string tblTable4_Internalname ;
      private string Scamessage1_Internalname ;
      private bool Scamessage1_Autoclose ;
      private bool returnInSub ;
      /// <summary>
      /// Makes E110T2 do its work only once; nothing here clears it.
      /// </summary>
      private bool gx_refresh_fired ;
      /// <summary>
      /// Each _GXI field holds the URL form of the matching image path below it, made by
      /// GXDbFile.PathToUrl.
      /// </summary>
      private string AV39Imgupdate_GXI ;
      private string AV38Imgdelete_GXI ;
      private string AV43Imgaccesos_GXI ;
      private string AV40Imgbloquea_GXI ;
      private string AV41Imgdesbloquea_GXI ;
      private string AV42Imghabilitar_GXI ;
      private string AV29ImgUpdate ;
      private string AV26ImgDelete ;
      private string AV31ImgAccesos ;
      private string AV25ImgBloquea ;
      private string AV27ImgDesBloquea ;
      private string AV28ImgHabilitar ;
      private IGxSession AV15WebSession ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXUserControl ucScamessage1 ;
      private GXCombobox dynavCodigoagente ;
      /// <summary>
      /// Filled from the XML stored under the "Acceso" session key; its Usrcod is the logged-in
      /// user.
      /// </summary>
      private SdtSdtAcceso AV7sdtAcceso ;
      /// <summary>
      /// Row index of grid 62, starting at 1; sGXsfl_62_idx is the same index as a four-digit
      /// string ("0001").
      /// </summary>
      private int nGXsfl_62_idx=1 ;
      private string sGXsfl_62_idx="0001" ;
      private bool bGXsfl_62_Refreshing=false ;
      protected void E140T2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Without this deserialization, the user-code check below would see an empty code on
         // every request.
         AV7sdtAcceso.FromXml(AV15WebSession.Get("Acceso"), null, "", "");
         // An empty user code after RTrim means no one is logged in, so the page redirects to
         // applogin.aspx with an empty "acceso" parameter.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV7sdtAcceso.gxTpr_Usrcod), "") == 0 )
         {
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            // The method does not return here, so the session reads below still run during the
            // redirect.
            context.wjLocDisableFrm = 1;
         }
         // Each AssignAttri pushes the new value to the client under the variable's name.
         AV12UsrCod = AV7sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         AV33titulo = AV15WebSession.Get("SDUSUARIO");
         AssignAttri("", false, "AV33titulo", AV33titulo);
         // Writes a signed token of the formatted title into a hidden field named after vTITULO.
         GxWebStd.gx_hidden_field( context, "gxhash_vTITULO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")), context));
         AV35fUsrCod = AV15WebSession.Get("USUARIO");
         AssignAttri("", false, "AV35fUsrCod", AV35fUsrCod);
         AV36fUsrName = AV15WebSession.Get("NOMBRE");
         AssignAttri("", false, "AV36fUsrName", AV36fUsrName);
         AV32UsrPerfil = AV15WebSession.Get("PERFIL");
         AssignAttri("", false, "AV32UsrPerfil", AV32UsrPerfil);
         // Val parses the session text; rounding to 18 decimals keeps the fraction, and the short
         // cast truncates it. For example, "2.7" gives 2.7 and then 2. A value outside the short
         // range makes the decimal-to-short cast throw OverflowException.
         AV37usrest = (short)(Math.Round(NumberUtil.Val( AV15WebSession.Get("ESTADO"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV37usrest", StringUtil.Str( (decimal)(AV37usrest), 1, 0));
         // Same parse as ESTADO, cast to int; the client copy is formatted as up to six digits
         // without leading blanks.
         AV22CodigoAgente = (int)(Math.Round(NumberUtil.Val( AV15WebSession.Get("CCS"), "."), 18, MidpointRounding.ToEven));
         AssignAttri("", false, "AV22CodigoAgente", StringUtil.LTrimStr( (decimal)(AV22CodigoAgente), 6, 0));
         // Hides the unlock, lock and access images at start. The last AssignProp argument skips
         // the push while the grid is being refreshed.
         edtavImgdesbloquea_Visible = 0;
         AssignProp("", false, edtavImgdesbloquea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgdesbloquea_Visible), 5, 0), !bGXsfl_62_Refreshing);
         edtavImgbloquea_Visible = 0;
         AssignProp("", false, edtavImgbloquea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgbloquea_Visible), 5, 0), !bGXsfl_62_Refreshing);
         edtavImgaccesos_Visible = 0;
         AssignProp("", false, edtavImgaccesos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImgaccesos_Visible), 5, 0), !bGXsfl_62_Refreshing);
      }

      /// <summary>
      /// Runs once per grid row. It resolves six images by their identifier and the current theme,
      /// keeping both the path for the row control and a URL, then builds the row links and sends
      /// the row.
      /// </summary>
      private void E150T2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV26ImgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AssignAttri("", false, edtavImgdelete_Internalname, AV26ImgDelete);
         AV38Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), context);
         AV29ImgUpdate = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AssignAttri("", false, edtavImgupdate_Internalname, AV29ImgUpdate);
         AV39Imgupdate_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )), context);
         AV25ImgBloquea = context.GetImagePath( "699b0c7f-6b10-43f3-80a8-9baebff121ec", "", context.GetTheme( ));
         AssignAttri("", false, edtavImgbloquea_Internalname, AV25ImgBloquea);
         AV40Imgbloquea_GXI = GXDbFile.PathToUrl( context.GetImagePath( "699b0c7f-6b10-43f3-80a8-9baebff121ec", "", context.GetTheme( )), context);
         AV27ImgDesBloquea = context.GetImagePath( "dc958033-ac2f-457f-a31a-747c6d548743", "", context.GetTheme( ));
         AssignAttri("", false, edtavImgdesbloquea_Internalname, AV27ImgDesBloquea);
         AV41Imgdesbloquea_GXI = GXDbFile.PathToUrl( context.GetImagePath( "dc958033-ac2f-457f-a31a-747c6d548743", "", context.GetTheme( )), context);
         AV28ImgHabilitar = context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ));
         AssignAttri("", false, edtavImghabilitar_Internalname, AV28ImgHabilitar);
         AV42Imghabilitar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )), context);
         AV31ImgAccesos = context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( ));
         AssignAttri("", false, edtavImgaccesos_Internalname, AV31ImgAccesos);
         AV43Imgaccesos_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7998543e-c8d7-43f4-9111-8f385682e8ca", "", context.GetTheme( )), context);
         // Delete and update both open mobileusuario.aspx with the country, the row's user, the
         // logged-in user and a mode ("DLT" or "UPD"), so only the mode differs.
         edtavImgdelete_Link = formatLink("mobileusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23tbCountry)),UrlEncode(StringUtil.RTrim(A37MUsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("DLT"))}, new string[] {"tbCountry","MUsrCod","usrCod","Mode"}) ;
         edtavImgupdate_Link = formatLink("mobileusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23tbCountry)),UrlEncode(StringUtil.RTrim(A37MUsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbCountry","MUsrCod","usrCod","Mode"}) ;
         // The access page receives the row's code and name rather than the logged-in user.
         edtavImgaccesos_Link = formatLink("ingresousuariostiposaccesomobil.aspx", new object[] {UrlEncode(StringUtil.RTrim(A37MUsrCod)),UrlEncode(StringUtil.RTrim(A88MUsrName))}, new string[] {"UsrCod","usrName"}) ;
         // Sends the row first, then counts it; in full Ajax mode outside a refresh the row is
         // also loaded into grid 62 on the client.
         sendrow_622( ) ;
         SUBFILE1_nCurrentRecord = (long)(SUBFILE1_nCurrentRecord+1);
         if ( isFullAjaxMode( ) && ! bGXsfl_62_Refreshing )
         {
            context.DoAjaxLoad(62, Subfile1Row);
         }
      }

      /// <summary>
      /// Opens the same editor as the row links in "INS" mode, but passes AV30MUsrCod instead of a
      /// row's code.
      /// </summary>
      protected void E130T2( )
      {
         /* 'Insertar' Routine */
         returnInSub = false;
         CallWebObject(formatLink("mobileusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23tbCountry)),UrlEncode(StringUtil.RTrim(AV30MUsrCod)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim("INS"))}, new string[] {"tbCountry","MUsrCod","usrCod","Mode"}) );
         // Disables the form during the redirect; dynload_actions then runs the dynamic-load
         // actions.
         context.wjLocDisableFrm = 1;
         dynload_actions( ) ;
      }

      /// <summary>
      /// Yes answer of Scamessage1: calls pbloqueausuario with 1 in the first and third arguments
      /// for the current row.
      /// </summary>
      protected void E160T2( )
      {
         /* Scamessage1_Yesbuttonpressed Routine */
         returnInSub = false;
         // GXt_int1 and GXt_int2 are shared temporaries, and only their argument positions count.
         // Here both are 1; E170T2 passes 1 and then 0.
         GXt_int1 = 1;
         GXt_int2 = 1;
         new pbloqueausuario(context ).execute( ref  GXt_int1, ref  A37MUsrCod, ref  GXt_int2, ref  AV12UsrCod) ;
         // The procedure takes AV12UsrCod by ref, so the possibly changed value is pushed back
         // before the Ajax refresh reloads the page data.
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// No answer of Scamessage1: same call as the Yes handler but with 0 as the third argument.
      /// </summary>
      protected void E170T2( )
      {
         /* Scamessage1_Nobuttonpressed Routine */
         returnInSub = false;
         GXt_int2 = 1;
         GXt_int1 = 0;
         new pbloqueausuario(context ).execute( ref  GXt_int2, ref  A37MUsrCod, ref  GXt_int1, ref  AV12UsrCod) ;
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         context.DoAjaxRefresh();
      }

      protected void E180T2( )
      {
         /* 'UpdatePassword' Routine */
         returnInSub = false;
         // Passed by ref as the mode argument of prestauraclave; AV18cError and AV19Error come
         // back from the call.
         GXt_char3 = "W";
         new prestauraclave(context ).execute( ref  A37MUsrCod, ref  AV18cError, ref  AV19Error, ref  GXt_char3, ref  AV12UsrCod) ;
         AssignAttri("", false, "AV18cError", AV18cError);
         AssignAttri("", false, "AV19Error", AV19Error);
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         // An empty AV19Error counts as success. Either message is prefixed with the title between
         // '#' marks, and on failure the trimmed error text is shown instead.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Error), "") == 0 )
         {
            GX_msglist.addItem("#"+AV33titulo+"#"+"Contraseña reestablecida y enviada al correo");
         }
         else
         {
            GX_msglist.addItem("#"+AV33titulo+"#"+StringUtil.Trim( AV19Error));
         }
         context.DoAjaxRefresh();
      }

      protected void E110T2( )
      {
         // Once gx_refresh_fired is set, later calls return at once without touching the session.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Writes the filters back under the keys E140T2 reads, so they survive the next request.
         // "PERFIL" is written from AV14mUsrPerfil, while E140T2 reads it into AV32UsrPerfil.
         // "ESTADO" and "CCS" are written as numbers of width 1 and 6.
         AV15WebSession.Set("USUARIO", AV35fUsrCod);
         AV15WebSession.Set("NOMBRE", AV36fUsrName);
         AV15WebSession.Set("PERFIL", AV14mUsrPerfil);
         AV15WebSession.Set("ESTADO", StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
         AV15WebSession.Set("CCS", StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0));
      }

      /// <summary>
      /// Passes every filter and the user by ref to eexcelusuariomobile, pushes back any values it
      /// changed, and then opens the generated file.
      /// </summary>
      protected void E120T2( )
      {
         /* 'Excel' Routine */
         returnInSub = false;
         new eexcelusuariomobile(context ).execute( ref  AV23tbCountry, ref  AV35fUsrCod, ref  AV36fUsrName, ref  AV32UsrPerfil, ref  AV37usrest, ref  AV22CodigoAgente, ref  AV12UsrCod, out  AV34cFilePdf) ;
         AssignAttri("", false, "AV23tbCountry", AV23tbCountry);
         AssignAttri("", false, "AV35fUsrCod", AV35fUsrCod);
         AssignAttri("", false, "AV36fUsrName", AV36fUsrName);
         AssignAttri("", false, "AV32UsrPerfil", AV32UsrPerfil);
         AssignAttri("", false, "AV37usrest", StringUtil.Str( (decimal)(AV37usrest), 1, 0));
         AssignAttri("", false, "AV22CodigoAgente", StringUtil.LTrimStr( (decimal)(AV22CodigoAgente), 6, 0));
         AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
         // Turns backslashes into forward slashes so the file path works as a link; for example,
         // "tmp\a.xlsx" becomes "tmp/a.xlsx".
         AV34cFilePdf = StringUtil.StringReplace( AV34cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV34cFilePdf) );
         // Unlike the other redirects here, this one leaves the form enabled (0), so the page
         // stays usable after the download.
         context.wjLocDisableFrm = 0;
         dynload_actions( ) ;
         // Re-syncs the agent combo's value and values list with AV22CodigoAgente, which the
         // export may have changed.
         dynavCodigoagente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22CodigoAgente), 6, 0));
         AssignProp("", false, dynavCodigoagente_Internalname, "Values", dynavCodigoagente.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opens the outer table and the title row, then starts the inner chain. With wbgen false no
      /// HTML is written, but the chain of calls still runs so that the inner calls take place.
      /// </summary>
      protected void wb_table1_2_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify("height:30px")+"\">") ;
            /* Single line edit */
            TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 5,'',false,'"+sGXsfl_62_idx+"',0)\"";
            // Title edit box for AV33titulo; whether it can be edited comes from
            // edtavTitulo_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavTitulo_Internalname, StringUtil.RTrim( AV33titulo), StringUtil.RTrim( context.localUtil.Format( AV33titulo, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,5);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTitulo_Jsonclick, 0, "Attribute", "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF; background-color:#919195;", "", "", "", 1, edtavTitulo_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "titulo", "start", true, "", "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:500px")+"\">") ;
            wb_table2_10_0T2( true) ;
         }
         else
         {
            wb_table2_10_0T2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closer for table 2: ends its cell and the outer table, then calls the table 1 closer,
      /// keeping the tags nested.
      /// </summary>
      protected void wb_table2_10_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0T2e( true) ;
         }
         else
         {
            wb_table1_2_0T2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens table 5 and its first centered cell, then hands off to the table 3 opener.
      /// </summary>
      protected void wb_table2_10_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\"  style=\""+CSSHelper.Prettify("text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;height:50px")+"\">") ;
            wb_table3_13_0T2( true) ;
         }
         else
         {
            wb_table3_13_0T2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closer for table 3: adds the "Agregar" image row, then opens the cell that holds table 4.
      /// </summary>
      protected void wb_table3_13_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Bitmap Variable */
            TempTags = "  "+"onfocus=\""+"gx.evt.onfocus(this, 56,'',false,'',0)\"";
            ClassString = "Image";
            StyleString = "";
            // Resolves the add image by identifier and theme, the same way as the row images.
            sImgUrl = context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( ));
            // Clicking the bitmap raises the 'INSERTAR' user event.
            GxWebStd.gx_bitmap( context, imgImage2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImage2_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'INSERTAR\\'."+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_MantenedorUsuariosMobile.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("vertical-align:top")+"\">") ;
            wb_table4_59_0T2( true) ;
         }
         else
         {
            wb_table4_59_0T2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closer for table 4: ends the cell and table 5, then unwinds outward through the table 2
      /// closer.
      /// </summary>
      protected void wb_table4_59_0T2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_0T2e( true) ;
         }
         else
         {
            wb_table2_10_0T2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes table 4, which holds grid 62 and the Scamessage1 dialog. The grid is started only
      /// when wbgen is true, but the end-of-grid step depends only on wbEnd.
      /// </summary>
      protected void wb_table4_59_0T2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("vertical-align:top")+"\">") ;
            /*  Grid Control  */
            Subfile1Container.SetWrapped(nGXWrapped);
            StartGridControl62( ) ;
         }
         // A wbEnd of 62 means grid 62 has finished rendering; it is reset so the end is handled
         // only once.
         if ( wbEnd == 62 )
         {
            wbEnd = 0;
            nRC_GXsfl_62 = (int)(nGXsfl_62_idx-1);
            // A wrapped grid only closes its table and div. Otherwise the grid state and rows are
            // sent to the client as properties and hidden fields.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Subfile1Container.AddObjectProperty("SUBFILE1_nEOF", SUBFILE1_nEOF);
               Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container, subSubfile1_Internalname);
               // The full container script is written only on a plain page load. The values field
               // is written on every request, as a hidden field for Ajax or SPA requests and as a
               // raw input otherwise.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Subfile1ContainerDataV"+"\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Control */
            ucScamessage1.SetProperty("AutoClose", Scamessage1_Autoclose);
            ucScamessage1.SetProperty("NiftyDefaultMessageTitle", Scamessage1_Niftydefaultmessagetitle);
            ucScamessage1.SetProperty("NiftyButtonText", Scamessage1_Niftybuttontext);
            ucScamessage1.SetProperty("NiftyMessageBackgroundColor", Scamessage1_Niftymessagebackgroundcolor);
            ucScamessage1.SetProperty("NiftyButtonColor", Scamessage1_Niftybuttoncolor);
            ucScamessage1.SetProperty("NiftyButtonHoverColor", Scamessage1_Niftybuttonhovercolor);
            ucScamessage1.SetProperty("NiftyMessageTextColor", Scamessage1_Niftymessagetextcolor);
            ucScamessage1.SetProperty("DialogDefaultMessageTitle", Scamessage1_Dialogdefaultmessagetitle);
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Starts unwinding the table chain; with wbgen false the closers still run, writing
            // nothing.
            wb_table4_59_0T2e( true) ;
         }
         else
         {
            wb_table4_59_0T2e( false) ;
         }
         return  ;
      }

	}
}
