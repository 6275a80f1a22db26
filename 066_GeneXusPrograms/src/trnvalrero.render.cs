/*
 * Produces the HTML page of the owner record and the hidden state that the next post back carries.
 * RenderHtmlOpenForm and RenderHtmlCloseForm bracket the form that RenderHtmlContent fills through
 * Draw. DrawControls lays out a two-column table with DrawLabel and DrawEdit. It takes its values
 * from the A attributes and its editability from the *_Enabled flags, which DisableAttributes1M95
 * sets to 0. RenderHtmlCloseForm writes the Z copies of the record, the mode, the keys and two
 * hashes keyed to the session. InitAll1M95 resets the keys and then every other attribute to
 * defaults.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the partner's owner record transaction lacks, written as 034's correovalrero has it: the
   /// page's frame (headers, open and close of the form with its saved values and hashes), the event
   /// dispatch, the reset and disabling of the fields, and the drawing of the form.
   /// </summary>
   public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only the form's meta tags are passed on; the empty strings and false fill the remaining
      /// header options.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The head is still open here. The title goes in before the styles and header are closed,
      /// and only then do the body and form start.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         CloseStyles();
         context.CloseHtmlHeader();
         // data-HasEnter true matches HasEnterEvent, which also returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to GetSelfLink, so the country, VIN and mode in the URL survive
         // each round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields start empty and carry the name, grid and row of the event
         // that a post back raises.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// The key comes from the GX_SESSION_ID cookie, decrypted with the server key, so the hashes
      /// are bound to this session.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // hsh covers a fixed salt, the mode and the country, each upper-cased by the "@!" picture
         // and right-trimmed.
         forbiddenHiddens.Add("hshsalt", "hshtrnValreRo");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         forbiddenHiddens2 = new GXProperties();
         // hsh2 covers the country only in update or delete mode; in any other mode it is the hash
         // of an empty property set.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
      }

      /// <summary>
      /// The hashes are written first, then the Z fields, which hold the values the record had when
      /// read. Dates use DToC with "/" and numbers use NToC without group separators. The document
      /// field is sent from its current A value and has no Z copy here.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z918ValreRo_VIN", StringUtil.RTrim( Z918ValreRo_VIN));
         GxWebStd.gx_hidden_field( context, "Z920ValreRo_user_First_Name", StringUtil.RTrim( Z920ValreRo_user_First_Name));
         GxWebStd.gx_hidden_field( context, "Z921ValreRo_user_Last_Name", StringUtil.RTrim( Z921ValreRo_user_Last_Name));
         GxWebStd.gx_hidden_field( context, "Z922ValreRo_user_id_card", StringUtil.RTrim( Z922ValreRo_user_id_card));
         GxWebStd.gx_hidden_field( context, "Z923ValreRo_user_id_validity_date", context.localUtil.DToC( Z923ValreRo_user_id_validity_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z924ValreRo_user_email", StringUtil.RTrim( Z924ValreRo_user_email));
         GxWebStd.gx_hidden_field( context, "Z925ValreRo_user_phone", StringUtil.RTrim( Z925ValreRo_user_phone));
         GxWebStd.gx_hidden_field( context, "Z926ValreRo_dealer_code", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z926ValreRo_dealer_code), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z927ValreRo_Protect", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z927ValreRo_Protect), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z928ValreRo_warranty_start_date", context.localUtil.DToC( Z928ValreRo_warranty_start_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z930ValreRo_Fecha", context.localUtil.DToC( Z930ValreRo_Fecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z931ValreRo_Hora", StringUtil.RTrim( Z931ValreRo_Hora));
         GxWebStd.gx_hidden_field( context, "Z932ValreRo_Tipo", StringUtil.RTrim( Z932ValreRo_Tipo));
         GxWebStd.gx_hidden_field( context, "Z980ValreRo_Estado", StringUtil.RTrim( Z980ValreRo_Estado));
         GxWebStd.gx_hidden_field( context, "Z981ValreRo_FolioActa", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z981ValreRo_FolioActa), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1010ValreRo_user_id_comuna", StringUtil.RTrim( Z1010ValreRo_user_id_comuna));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV8tbcountry));
         // Gx_BScreen goes out as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TBCOUNTRY", StringUtil.RTrim( A5tbCountry));
         GxWebStd.gx_hidden_field( context, "vVALRERO_VIN", StringUtil.RTrim( AV7ValreRo_VIN));
         GxWebStd.gx_hidden_field( context, "VALRERO_DOCUMENT", A929ValreRo_Document);
      }

      /// <summary>
      /// Everything hidden must be written before the closing tag: the record fields, the focus
      /// control, the security token and the saved state.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendSecurityToken(sPrefix);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the standalone startup first, then returns 1 when the request is an Ajax call and 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank the class becomes "gx-ct-body Form-fx"; with a class "Main" it
         // would be "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Every event of the page goes through Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The three URL values are right-trimmed, URL-encoded and joined by commas. Example:
         // country "CL", VIN "ABC" and mode m give trnvalrero.aspx?CL,ABC,m.
         return formatLink("trnvalrero.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV8tbcountry)) + "," + UrlEncode(StringUtil.RTrim(AV7ValreRo_VIN)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override string GetPgmname( )
      {
         return "trnValreRo" ;
      }

      public override string GetPgmdesc( )
      {
         return "ValreRo" ;
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues1M0( )
      {
      }

      /// <summary>
      /// Every non-key attribute gets its empty value: "", 0 or DateTime.MinValue. Its null flag is
      /// set to true, so it is stored as null. The exception is Estado, whose flag is false, so a
      /// new record keeps an empty state instead of null. The matching Z copies are cleared as
      /// well; the key copies Z5 and Z918 are left as they are.
      /// </summary>
      protected void InitializeNonKey1M95( )
      {
         A920ValreRo_user_First_Name = "";
         n920ValreRo_user_First_Name = true;
         A921ValreRo_user_Last_Name = "";
         n921ValreRo_user_Last_Name = true;
         A922ValreRo_user_id_card = "";
         n922ValreRo_user_id_card = true;
         A923ValreRo_user_id_validity_date = DateTime.MinValue;
         n923ValreRo_user_id_validity_date = true;
         A924ValreRo_user_email = "";
         n924ValreRo_user_email = true;
         A925ValreRo_user_phone = "";
         n925ValreRo_user_phone = true;
         A926ValreRo_dealer_code = 0;
         n926ValreRo_dealer_code = true;
         A927ValreRo_Protect = 0;
         n927ValreRo_Protect = true;
         A928ValreRo_warranty_start_date = DateTime.MinValue;
         n928ValreRo_warranty_start_date = true;
         A929ValreRo_Document = "";
         n929ValreRo_Document = true;
         A930ValreRo_Fecha = DateTime.MinValue;
         n930ValreRo_Fecha = true;
         A931ValreRo_Hora = "";
         n931ValreRo_Hora = true;
         A932ValreRo_Tipo = "";
         n932ValreRo_Tipo = true;
         A980ValreRo_Estado = "";
         n980ValreRo_Estado = false;
         A981ValreRo_FolioActa = 0;
         n981ValreRo_FolioActa = true;
         A1010ValreRo_user_id_comuna = "";
         n1010ValreRo_user_id_comuna = true;
         Z920ValreRo_user_First_Name = "";
         Z921ValreRo_user_Last_Name = "";
         Z922ValreRo_user_id_card = "";
         Z923ValreRo_user_id_validity_date = DateTime.MinValue;
         Z924ValreRo_user_email = "";
         Z925ValreRo_user_phone = "";
         Z926ValreRo_dealer_code = 0;
         Z927ValreRo_Protect = 0;
         Z928ValreRo_warranty_start_date = DateTime.MinValue;
         Z930ValreRo_Fecha = DateTime.MinValue;
         Z931ValreRo_Hora = "";
         Z932ValreRo_Tipo = "";
         Z980ValreRo_Estado = "";
         Z981ValreRo_FolioActa = 0;
         Z1010ValreRo_user_id_comuna = "";
      }

      protected void InitAll1M95( )
      {
         // New records default to country "CL" and an empty VIN before the non-key reset.
         A5tbCountry = "CL";
         A918ValreRo_VIN = "";
         InitializeNonKey1M95( ) ;
      }

      /// <summary>
      /// Turns off every edit and both combo boxes, the title included. The buttons are not
      /// touched, so Confirm, Cancel and Delete stay usable and depend only on their Visible flags.
      /// </summary>
      protected void DisableAttributes1M95( )
      {
         edtavTitulo_Enabled = 0;
         edtValreRo_VIN_Enabled = 0;
         edtValreRo_user_First_Name_Enabled = 0;
         edtValreRo_user_Last_Name_Enabled = 0;
         edtValreRo_user_id_card_Enabled = 0;
         edtValreRo_user_id_validity_date_Enabled = 0;
         edtValreRo_user_email_Enabled = 0;
         edtValreRo_user_phone_Enabled = 0;
         edtValreRo_dealer_code_Enabled = 0;
         edtValreRo_user_id_comuna_Enabled = 0;
         cmbValreRo_Protect.Enabled = 0;
         edtValreRo_warranty_start_date_Enabled = 0;
         edtValreRo_Fecha_Enabled = 0;
         edtValreRo_Hora_Enabled = 0;
         edtValreRo_Tipo_Enabled = 0;
         edtValreRo_FolioActa_Enabled = 0;
         cmbValreRo_Estado.Enabled = 0;
      }

      protected void DrawControls( )
      {
         // The message list is drawn above the table, so messages added during processing show
         // before the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // The first row has no caption and shows the AV10titulo variable, 60 wide.
         DrawLabel( "", "") ;
         DrawEdit( edtavTitulo_Internalname, StringUtil.RTrim( AV10titulo), edtavTitulo_Enabled, 60) ;
         DrawLabel( lblTextblockvalrero_vin_Internalname, "VIN") ;
         DrawEdit( edtValreRo_VIN_Internalname, StringUtil.RTrim( A918ValreRo_VIN), edtValreRo_VIN_Enabled, 20) ;
         DrawLabel( lblTextblockvalrero_user_first_name_Internalname, "Nombres") ;
         DrawEdit( edtValreRo_user_First_Name_Internalname, A920ValreRo_user_First_Name, edtValreRo_user_First_Name_Enabled, 60) ;
         DrawLabel( lblTextblockvalrero_user_last_name_Internalname, "Apellidos") ;
         DrawEdit( edtValreRo_user_Last_Name_Internalname, A921ValreRo_user_Last_Name, edtValreRo_user_Last_Name_Enabled, 60) ;
         DrawLabel( lblTextblockvalrero_user_id_card_Internalname, "Cédula") ;
         DrawEdit( edtValreRo_user_id_card_Internalname, A922ValreRo_user_id_card, edtValreRo_user_id_card_Enabled, 20) ;
         DrawLabel( lblTextblockvalrero_user_id_validity_date_Internalname, "Fecha") ;
         // Dates are shown with the "99/99/99" picture in an 8-wide edit; DateTime.MinValue from a
         // reset is shown in that format too.
         DrawEdit( edtValreRo_user_id_validity_date_Internalname, context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99"), edtValreRo_user_id_validity_date_Enabled, 8) ;
         DrawLabel( lblTextblockvalrero_user_email_Internalname, "Correo") ;
         DrawEdit( edtValreRo_user_email_Internalname, A924ValreRo_user_email, edtValreRo_user_email_Enabled, 60) ;
         DrawLabel( lblTextblockvalrero_user_phone_Internalname, "Teléfono") ;
         DrawEdit( edtValreRo_user_phone_Internalname, A925ValreRo_user_phone, edtValreRo_user_phone_Enabled, 20) ;
         DrawLabel( lblTextblockvalrero_dealer_code_Internalname, "Dealer") ;
         DrawEdit( edtValreRo_dealer_code_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A926ValreRo_dealer_code), 9, 0, ",", "")), edtValreRo_dealer_code_Enabled, 9) ;
         DrawLabel( lblTextblockvalrero_dealer_code2_Internalname, "Comuna") ;
         DrawEdit( edtValreRo_user_id_comuna_Internalname, A1010ValreRo_user_id_comuna, edtValreRo_user_id_comuna_Enabled, 40) ;
         DrawLabel( lblTextblockvalrero_protect_Internalname, "Protect") ;
         // The Protect value is passed as trimmed text of a 4-digit number with type "int"; Estado
         // below passes its right-trimmed text as "char".
         GxWebStd.gx_combobox_ctrl1( context, cmbValreRo_Protect, cmbValreRo_Protect_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A927ValreRo_Protect), 4, 0)), 1, "", 0, "''", "int", "", 1, cmbValreRo_Protect.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_trnValreRo.htm");
         DrawLabel( lblTextblockvalrero_warranty_start_date_Internalname, "Ixvalio") ;
         DrawEdit( edtValreRo_warranty_start_date_Internalname, context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99"), edtValreRo_warranty_start_date_Enabled, 8) ;
         DrawLabel( lblTextblockvalrero_fecha_Internalname, "Fecha Carga") ;
         DrawEdit( edtValreRo_Fecha_Internalname, context.localUtil.Format(A930ValreRo_Fecha, "99/99/99"), edtValreRo_Fecha_Enabled, 8) ;
         DrawLabel( lblTextblockvalrero_hora_Internalname, "Hora") ;
         DrawEdit( edtValreRo_Hora_Internalname, StringUtil.RTrim( A931ValreRo_Hora), edtValreRo_Hora_Enabled, 8) ;
         DrawLabel( lblTextblockvalrero_tipo_Internalname, "Tipo") ;
         DrawEdit( edtValreRo_Tipo_Internalname, StringUtil.RTrim( A932ValreRo_Tipo), edtValreRo_Tipo_Enabled, 10) ;
         DrawLabel( lblTextblock2_Internalname, "Folio Acta") ;
         DrawEdit( edtValreRo_FolioActa_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A981ValreRo_FolioActa), 9, 0, ",", "")), edtValreRo_FolioActa_Enabled, 9) ;
         DrawLabel( lblTextblock1_Internalname, "Estado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbValreRo_Estado, cmbValreRo_Estado_Internalname, StringUtil.RTrim( A980ValreRo_Estado), 1, "", 0, "''", "char", "", 1, cmbValreRo_Estado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_trnValreRo.htm");
         // Each DrawLabel opens a row and its two cells. This line closes the last value cell and
         // row and opens one cell across both columns for the buttons.
         context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button raises its own event name, EENTER, ECANCEL or EDELETE, and is shown
         // according to its bttBtn_*_Visible field.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_trnValreRo.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", "", 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_trnValreRo.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", "", 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", "", "", context.GetButtonType( ), "HLP_trnValreRo.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes a row start, the label cell and the start of the value cell. The caller must draw
      /// the value right after, before the next DrawLabel.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_trnValreRo.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// sValue fills two arguments and nLength fills two more. Every edit drawn through here gets
      /// the "Attribute" class, text type and the same help page, and only its name, value, enabled
      /// flag and width change.
      /// </summary>
      protected void DrawEdit( string sName ,
                               string sValue ,
                               int nEnabled ,
                               int nLength )
      {
         GxWebStd.gx_single_line_edit( context, sName, sValue, sValue, "", "''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_trnValreRo.htm");
      }
   }
}
