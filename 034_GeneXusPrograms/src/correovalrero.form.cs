/*
 * Renders and supports the web form for a single mail record keyed by a country code and a VIN. It
 * registers the Ajax events (enter, refresh and per-field validations), sets control ids and
 * default properties, and resets attributes for a new record. It also checks the country against a
 * database cursor, and on close writes hidden fields carrying the record's previous values, the
 * mode, the page parameters and encrypted integrity hashes. Gx_mode is the shared state that
 * drives the mode tests, the content of the second hash and the self link. RenderHtmlCloseForm
 * emits the hashes before every other hidden field, and cleanup closes cursors before any
 * connection is closed.
 */
using System;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public partial class correovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returning true makes the page accept the Ajax events whose metadata InitializeDynEvents
      /// registers below.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true;
      }

      public override void InitializeDynEvents( )
      {
         // Each event's metadata is built by two calls on the same name. The first opens the
         // object with its handler and input parameters, and the second appends the output list
         // and the closing brace, so the pair must stay together and in this order. ENTER posts
         // the whole form plus the country, VIN and mode variables.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV8CorreoVIN',fld:'vCORREOVIN',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Only the country validation sends an input, the key attribute A5tbCountry.
         // Valid_Tbcountry looks that attribute up through cursor 12, while the other validation
         // events send nothing.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CORREOVIN","{handler:'Valid_Correovin',iparms:[]");
         setEventMetadata("VALID_CORREOVIN",",oparms:[]}");
         setEventMetadata("VALID_CORREOENVIO","{handler:'Valid_Correoenvio',iparms:[]");
         setEventMetadata("VALID_CORREOENVIO",",oparms:[]}");
         setEventMetadata("VALID_CORREORECIBIDO","{handler:'Valid_Correorecibido',iparms:[]");
         setEventMetadata("VALID_CORREORECIBIDO",",oparms:[]}");
         setEventMetadata("VALID_CORREOCARGAFECHA","{handler:'Valid_Correocargafecha',iparms:[]");
         setEventMetadata("VALID_CORREOCARGAFECHA",",oparms:[]}");
      }

      protected override void CloseCursors( )
      {
         // Closes cursor 1 and cursor 12, the country lookup used by Valid_Tbcountry; cleanup
         // calls this before it may close the connections.
         pr_default.close(1);
         pr_default.close(12);
      }

      protected void send_integrity_footer_hashes( )
      {
         // The hash key comes from decrypting the session cookie with the server key, which ties
         // both hashes below to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The first set holds a fixed salt and the mode formatted with the upper-case picture,
         // and its encrypted hash is written to the hidden field hsh.
         forbiddenHiddens.Add("hshsalt", "hshCorreoValreRo");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The hashed values are also written to the info log in JSON form.
         GXUtil.WriteLogInfo("correovalrero:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // Only in update or delete mode is the country key added to the second set. In insert or
         // display mode, hsh2 is the hash of an empty property set.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("correovalrero:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      protected void SendCloseFormHiddens( )
      {
         // Hashes go out first, followed by the Z-prefixed copies of the values loaded for the
         // record, the confirmation and modification flags, the mode and the page parameters.
         this.send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z967CorreoVIN", StringUtil.RTrim( Z967CorreoVIN));
         GxWebStd.gx_hidden_field( context, "Z968CorreoDe", StringUtil.RTrim( Z968CorreoDe));
         // Dates are written with DToC using "/" as the separator, so an empty date
         // (DateTime.MinValue) is written in the same way as any other date.
         GxWebStd.gx_hidden_field( context, "Z969CorreoEnvio", context.localUtil.DToC( Z969CorreoEnvio, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z970CorreoRecibido", context.localUtil.DToC( Z970CorreoRecibido, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z971CorreoAsunto", StringUtil.RTrim( Z971CorreoAsunto));
         // Numbers are formatted with no thousands separator and then left-trimmed. For example, a
         // folio of 12345 at length 9 becomes space-padded text, which LTrim turns into "12345".
         GxWebStd.gx_hidden_field( context, "Z973CorreoAdjuntos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z973CorreoAdjuntos), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z974CorreoArchivo", StringUtil.RTrim( Z974CorreoArchivo));
         GxWebStd.gx_hidden_field( context, "Z976CorreoCargaFecha", context.localUtil.DToC( Z976CorreoCargaFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z977CorreoCargaHora", StringUtil.RTrim( Z977CorreoCargaHora));
         GxWebStd.gx_hidden_field( context, "Z978CorreoFolioActa", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z978CorreoFolioActa), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z979CorreoEstado", StringUtil.RTrim( Z979CorreoEstado));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is sent twice: once as Mode and once as the vMODE variable that the ENTER and
         // REFRESH metadata read.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbCountry));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCORREOVIN", StringUtil.RTrim( AV8CorreoVIN));
         // The body and the base64 file content are written without trimming, so any trailing
         // spaces are kept.
         GxWebStd.gx_hidden_field( context, "CORREOCUERPO", A972CorreoCuerpo);
         GxWebStd.gx_hidden_field( context, "CORREOARCHIVO64", A975CorreoArchivo64);
         // These three properties configure the body's rich-text editor, whose CKEditor scripts
         // include_jscripts loads.
         GxWebStd.gx_hidden_field( context, "CORREOCUERPO_Objectcall", StringUtil.RTrim( Correocuerpo_Objectcall));
         GxWebStd.gx_hidden_field( context, "CORREOCUERPO_Enabled", StringUtil.BoolToStr( Correocuerpo_Enabled));
         GxWebStd.gx_hidden_field( context, "CORREOCUERPO_Toolbar", StringUtil.RTrim( Correocuerpo_Toolbar));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden data, the focus target, the Ajax key, the security token, component objects,
         // server commands and state are all written before the form closes. For single-page
         // requests, output is switched off only while the closing tag is written.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if (context.isSpaRequest())
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if (context.isSpaRequest())
         {
            enableOutput();
         }
         // Scripts are registered after the form has closed.
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Runs the standalone startup, then returns 1 for an Ajax call and 0 otherwise.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When the form class is empty after a right-trim, "Form" is used instead, giving
         // "gx-ct-body Form-fx". A class of "Main" would give "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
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
         // The parameters are positional and comma-separated: country, VIN, mode. Each is
         // right-trimmed and URL-encoded. For example, CL, ABC123 and UPD give
         // "correovalrero.aspx?CL,ABC123,UPD".
         return formatLink("correovalrero.aspx")  + "?" + UrlEncode(StringUtil.RTrim(AV7tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8CorreoVIN)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override string GetPgmname( )
      {
         return "CorreoValreRo" ;
      }

      public override string GetPgmdesc( )
      {
         return "Correo ValreRo" ;
      }

      /// <summary>
      /// Clears every non-key attribute and its Z copy. Each null flag is first set false and the
      /// value is pushed to the client with AssignAttri. The flag is then recomputed as true when
      /// the string right-trims to empty, the date equals DateTime.MinValue, or the number is zero.
      /// The body, the base64 file and the state are the exceptions: their flags stay false.
      /// </summary>
      protected void InitializeNonKey1O97( )
      {
         A968CorreoDe = "";
         n968CorreoDe = false;
         AssignAttri("", false, "A968CorreoDe", A968CorreoDe);
         // For example, "" right-trims to empty, so IsNullOrEmpty gives 1 and 1 != 0 sets the flag
         // true. The flag is recomputed only after AssignAttri has sent the cleared value.
         n968CorreoDe = (String.IsNullOrEmpty(StringUtil.RTrim( A968CorreoDe)) ? 1 : 0) != 0;
         A969CorreoEnvio = DateTime.MinValue;
         n969CorreoEnvio = false;
         AssignAttri("", false, "A969CorreoEnvio", context.localUtil.Format(A969CorreoEnvio, "99/99/99"));
         n969CorreoEnvio = ((DateTime.MinValue==A969CorreoEnvio) ? true : false);
         A970CorreoRecibido = DateTime.MinValue;
         n970CorreoRecibido = false;
         AssignAttri("", false, "A970CorreoRecibido", context.localUtil.Format(A970CorreoRecibido, "99/99/99"));
         n970CorreoRecibido = ((DateTime.MinValue==A970CorreoRecibido) ? true : false);
         A971CorreoAsunto = "";
         n971CorreoAsunto = false;
         AssignAttri("", false, "A971CorreoAsunto", A971CorreoAsunto);
         n971CorreoAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A971CorreoAsunto)) ? 1 : 0) != 0;
         A972CorreoCuerpo = "";
         n972CorreoCuerpo = false;
         AssignAttri("", false, "A972CorreoCuerpo", A972CorreoCuerpo);
         A973CorreoAdjuntos = 0;
         n973CorreoAdjuntos = false;
         AssignAttri("", false, "A973CorreoAdjuntos", StringUtil.LTrimStr( (decimal)(A973CorreoAdjuntos), 4, 0));
         n973CorreoAdjuntos = ((0==A973CorreoAdjuntos) ? true : false);
         A974CorreoArchivo = "";
         n974CorreoArchivo = false;
         AssignAttri("", false, "A974CorreoArchivo", A974CorreoArchivo);
         n974CorreoArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A974CorreoArchivo)) ? 1 : 0) != 0;
         A975CorreoArchivo64 = "";
         n975CorreoArchivo64 = false;
         AssignAttri("", false, "A975CorreoArchivo64", A975CorreoArchivo64);
         A976CorreoCargaFecha = DateTime.MinValue;
         n976CorreoCargaFecha = false;
         AssignAttri("", false, "A976CorreoCargaFecha", context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"));
         n976CorreoCargaFecha = ((DateTime.MinValue==A976CorreoCargaFecha) ? true : false);
         A977CorreoCargaHora = "";
         n977CorreoCargaHora = false;
         AssignAttri("", false, "A977CorreoCargaHora", A977CorreoCargaHora);
         n977CorreoCargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A977CorreoCargaHora)) ? 1 : 0) != 0;
         A978CorreoFolioActa = 0;
         n978CorreoFolioActa = false;
         AssignAttri("", false, "A978CorreoFolioActa", StringUtil.LTrimStr( (decimal)(A978CorreoFolioActa), 9, 0));
         n978CorreoFolioActa = ((0==A978CorreoFolioActa) ? true : false);
         A979CorreoEstado = "";
         n979CorreoEstado = false;
         AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
         // Only the old values that SendCloseFormHiddens writes as Z fields are reset; the body
         // and the base64 file have no Z copy.
         Z968CorreoDe = "";
         Z969CorreoEnvio = DateTime.MinValue;
         Z970CorreoRecibido = DateTime.MinValue;
         Z971CorreoAsunto = "";
         Z973CorreoAdjuntos = 0;
         Z974CorreoArchivo = "";
         Z976CorreoCargaFecha = DateTime.MinValue;
         Z977CorreoCargaHora = "";
         Z978CorreoFolioActa = 0;
         Z979CorreoEstado = "";
      }

      protected void InitAll1O97( )
      {
         // A new record starts with country "CL" and an empty VIN, and only after these two keys
         // are set are the non-key attributes reset.
         A5tbCountry = "CL";
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         A967CorreoVIN = "";
         AssignAttri("", false, "A967CorreoVIN", A967CorreoVIN);
         InitializeNonKey1O97( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The current output state is saved. For single-page requests, output is enabled while
         // scripts are registered and turned off again afterwards only if it was off before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is read with 1-based indexes, so the loop runs from 1 through Count
         // inclusive.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            // Each form script is right-trimmed and given a fixed query string.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025872313493", true, true);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages script uses the cache invalidation token, the form script a fixed query
         // string, and the two CKEditor scripts none.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("correovalrero.js", "?2025872313493", false, true);
         context.AddJavascriptSource("CKEditor/ckeditor/ckeditor.js", "", false, true);
         context.AddJavascriptSource("CKEditor/CKEditorRender.js", "", false, true);
      }

      protected void init_default_properties( )
      {
         // These ids link controls to hidden fields, event metadata and error focus. For example,
         // "TBCOUNTRY" is both the fld in the VALID_TBCOUNTRY metadata and the control that
         // Valid_Tbcountry focuses on error.
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first2_Internalname = "BTN_FIRST2";
         imgBtn_first_separator2_Internalname = "BTN_FIRST_SEPARATOR2";
         imgBtn_previous2_Internalname = "BTN_PREVIOUS2";
         imgBtn_previous_separator2_Internalname = "BTN_PREVIOUS_SEPARATOR2";
         imgBtn_next2_Internalname = "BTN_NEXT2";
         imgBtn_next_separator2_Internalname = "BTN_NEXT_SEPARATOR2";
         imgBtn_last2_Internalname = "BTN_LAST2";
         imgBtn_last_separator2_Internalname = "BTN_LAST_SEPARATOR2";
         imgBtn_select2_Internalname = "BTN_SELECT2";
         imgBtn_select_separator2_Internalname = "BTN_SELECT_SEPARATOR2";
         imgBtn_enter3_Internalname = "BTN_ENTER3";
         imgBtn_enter2_separator2_Internalname = "BTN_ENTER2_SEPARATOR2";
         imgBtn_cancel3_Internalname = "BTN_CANCEL3";
         imgBtn_cancel2_separator2_Internalname = "BTN_CANCEL2_SEPARATOR2";
         imgBtn_delete3_Internalname = "BTN_DELETE3";
         imgBtn_delete2_separator2_Internalname = "BTN_DELETE2_SEPARATOR2";
         divSectiontoolbar2_Internalname = "SECTIONTOOLBAR2";
         tblTabletoolbar2_Internalname = "TABLETOOLBAR2";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcorreovin_Internalname = "TEXTBLOCKCORREOVIN";
         edtCorreoVIN_Internalname = "CORREOVIN";
         lblTextblockcorreode_Internalname = "TEXTBLOCKCORREODE";
         edtCorreoDe_Internalname = "CORREODE";
         lblTextblockcorreoenvio_Internalname = "TEXTBLOCKCORREOENVIO";
         edtCorreoEnvio_Internalname = "CORREOENVIO";
         lblTextblockcorreorecibido_Internalname = "TEXTBLOCKCORREORECIBIDO";
         edtCorreoRecibido_Internalname = "CORREORECIBIDO";
         lblTextblockcorreoasunto_Internalname = "TEXTBLOCKCORREOASUNTO";
         edtCorreoAsunto_Internalname = "CORREOASUNTO";
         lblTextblockcorreocuerpo_Internalname = "TEXTBLOCKCORREOCUERPO";
         Correocuerpo_Internalname = "CORREOCUERPO";
         lblTextblockcorreoadjuntos_Internalname = "TEXTBLOCKCORREOADJUNTOS";
         edtCorreoAdjuntos_Internalname = "CORREOADJUNTOS";
         lblTextblockcorreoarchivo_Internalname = "TEXTBLOCKCORREOARCHIVO";
         edtCorreoArchivo_Internalname = "CORREOARCHIVO";
         lblTextblockcorreocargafecha_Internalname = "TEXTBLOCKCORREOCARGAFECHA";
         edtCorreoCargaFecha_Internalname = "CORREOCARGAFECHA";
         lblTextblockcorreocargahora_Internalname = "TEXTBLOCKCORREOCARGAHORA";
         edtCorreoCargaHora_Internalname = "CORREOCARGAHORA";
         lblTextblockcorreofolioacta_Internalname = "TEXTBLOCKCORREOFOLIOACTA";
         edtCorreoFolioActa_Internalname = "CORREOFOLIOACTA";
         lblTextblockcorreoestado_Internalname = "TEXTBLOCKCORREOESTADO";
         cmbCorreoEstado_Internalname = "CORREOESTADO";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter4_Internalname = "BTN_ENTER4";
         bttBtn_cancel4_Internalname = "BTN_CANCEL4";
         bttBtn_delete4_Internalname = "BTN_DELETE4";
         tblTable5_Internalname = "TABLE5";
         grpGroupdata2_Internalname = "GROUPDATA2";
         tblTablemain2_Internalname = "TABLEMAIN2";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Sets the default theme. For single-page requests, JavaScript output is disabled while
         // the defaults are set and enabled again at the end.
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Correo ValreRo";
         // All attribute editors start enabled and all toolbar images and buttons start visible.
         // The per-mode changes are made elsewhere.
         bttBtn_delete4_Visible = 1;
         bttBtn_cancel4_Visible = 1;
         bttBtn_enter4_Visible = 1;
         cmbCorreoEstado_Jsonclick = "";
         cmbCorreoEstado.Enabled = 1;
         edtCorreoFolioActa_Jsonclick = "";
         edtCorreoFolioActa_Enabled = 1;
         edtCorreoCargaHora_Jsonclick = "";
         edtCorreoCargaHora_Enabled = 1;
         edtCorreoCargaFecha_Jsonclick = "";
         edtCorreoCargaFecha_Enabled = 1;
         edtCorreoArchivo_Enabled = 1;
         edtCorreoAdjuntos_Jsonclick = "";
         edtCorreoAdjuntos_Enabled = 1;
         Correocuerpo_Toolbar = "None";
         Correocuerpo_Enabled = true;
         edtCorreoAsunto_Jsonclick = "";
         edtCorreoAsunto_Enabled = 1;
         edtCorreoRecibido_Jsonclick = "";
         edtCorreoRecibido_Enabled = 1;
         edtCorreoEnvio_Jsonclick = "";
         edtCorreoEnvio_Enabled = 1;
         edtCorreoDe_Jsonclick = "";
         edtCorreoDe_Enabled = 1;
         edtCorreoVIN_Jsonclick = "";
         edtCorreoVIN_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         imgBtn_delete2_separator2_Visible = 1;
         imgBtn_delete3_Enabled = 1;
         imgBtn_delete3_Visible = 1;
         imgBtn_cancel2_separator2_Visible = 1;
         imgBtn_cancel3_Visible = 1;
         imgBtn_enter2_separator2_Visible = 1;
         imgBtn_enter3_Enabled = 1;
         imgBtn_enter3_Visible = 1;
         imgBtn_select_separator2_Visible = 1;
         imgBtn_select2_Visible = 1;
         imgBtn_last_separator2_Visible = 1;
         imgBtn_last2_Visible = 1;
         imgBtn_next_separator2_Visible = 1;
         imgBtn_next2_Visible = 1;
         imgBtn_previous_separator2_Visible = 1;
         imgBtn_previous2_Visible = 1;
         imgBtn_first_separator2_Visible = 1;
         imgBtn_first2_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195) ;
         // The title variable is display-only and is given its own back style and colour.
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void init_web_controls( )
      {
         // Fills the state combo with three codes and their labels: IN, AC and EL.
         cmbCorreoEstado.Name = "CORREOESTADO";
         cmbCorreoEstado.WebTags = "";
         cmbCorreoEstado.addItem("IN", "Cargado", 0);
         cmbCorreoEstado.addItem("AC", "En Acta", 0);
         cmbCorreoEstado.addItem("EL", "Correo Eliminado", 0);
         // The guard is true once the three items above have been added. The current state is then
         // passed through getValidValue, its null flag is cleared, and the result is pushed to the
         // client.
         if ( cmbCorreoEstado.ItemCount > 0 )
         {
            A979CorreoEstado = cmbCorreoEstado.getValidValue(A979CorreoEstado);
            n979CorreoEstado = false;
            AssignAttri("", false, "A979CorreoEstado", A979CorreoEstado);
         }
      }

      /// <summary>
      /// Each mode test compares Gx_mode with a single three-letter code, so a mode other than INS,
      /// DLT, UPD or DSP makes all four tests false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false ;
      }

      public void Valid_Tbcountry( )
      {
         // Cursor 12 looks up the country, and status 101 is treated as no match. In that case a
         // foreign-key message tied to TBCOUNTRY is added, AnyError is set to 1 and focus moves to
         // the country editor.
         pr_default.execute(12, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // The cursor is closed whether or not the country was found, so every validation call
         // opens it afresh.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      public override void cleanup( )
      {
         // Cursors are closed first, and connections are closed only when this page runs as the
         // main program.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

}
