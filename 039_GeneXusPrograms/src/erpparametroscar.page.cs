/*
 * Runs the ERPParametrosCAR transaction page. webExecute builds the checkbox and combo, then takes
 * the five key values from execute (in-process) or from the request, prepares the session key
 * cookie, and hands output to the masterhomeapp master page, registering itself there as the data
 * area. The content step draws one table of labelled rows through DrawLabel, DrawEdit and
 * DrawCheck. The close step writes a hash over the mode and hidden fields with the Z and O copies,
 * so a post carries them back. A5tbCountry, A29ParCodigo, AV10ParWSCarID, AV15usrCod and Gx_mode
 * are shared by the entry, the self link and the hidden fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The frame of the ERPParametrosCAR transaction (a service row of a parameter row): entry,
   /// request reading, the rules level 1553 calls, the plain form it draws and the hidden values
   /// its post reads back.
   /// </summary>
   public partial class erpparametroscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it creates its own GxContext, loads the data stores into it,
      /// takes the one named "Default" and sets IsMain, which the constructor that receives a
      /// context leaves false.
      /// </summary>
      public erpparametroscar( )
      {
         context = new GxContext(  );
         // Loading comes first so that the lookup by name on the next line has stores to find.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // INITTRN sets the same theme again on every run, so a page built by the other
         // constructor, which sets no theme, gets it as well.
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another program runs this page: the caller's context is reused as is, so no data
      /// stores are loaded here and IsMain stays false.
      /// </summary>
      public erpparametroscar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// In-process call: the five ref arguments are copied into the page's fields, the page runs
      /// with them, and the fields are copied back, so the caller sees whatever the run left; for
      /// example a ParWSCarID of 3 goes in as AV10ParWSCarID = 3 and comes back as that field's
      /// final value.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref short aP2_ParWSCarID ,
                           ref string aP3_usrCod ,
                           ref string aP4_Gx_mode )
      {
         A5tbCountry = aP0_tbCountry;
         A29ParCodigo = aP1_ParCodigo;
         AV10ParWSCarID = aP2_ParWSCarID;
         AV15usrCod = aP3_usrCod;
         Gx_mode = aP4_Gx_mode;
         // Must be set before ExecutePrivate, because INITTRN reads the request parameters only
         // when this flag is false and would otherwise overwrite the values just copied in.
         entryPointCalled = true;
         ExecutePrivate();
         // All five are written back, changed or not, since each is passed by reference.
         aP0_tbCountry=this.A5tbCountry;
         aP1_ParCodigo=this.A29ParCodigo;
         aP2_ParWSCarID=this.AV10ParWSCarID;
         aP3_usrCod=this.AV15usrCod;
         aP4_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Built fresh on each webExecute, before initialize, because DisableAttributes1553 and the
      /// drawing code set and read their Enabled values.
      /// </summary>
      protected override void createObjects( )
      {
         chkParWSCarAdSecure = new GXCheckbox();
         cmbParWSCarAdVia = new GXCombobox();
      }

      /// <summary>
      /// Fixed order: controls, initialize, INITENV, then INITTRN, which reads the request and the
      /// session cookie; only after all of these is the master page loaded and run.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // On a web error or an Ajax call no master page is created here; cleanup still runs on
         // both paths.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is found by name through ClassLoader and gets this page's context,
            // so both work on the same request.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// The parameters come positionally (tbCountry, ParCodigo, ParWSCarID, usrCod, Mode) on a
      /// plain request; "viewer" first leaves them to the display branch, which reads them by name.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         if ( ! entryPointCalled )
         {
            A5tbCountry = gxfirstwebparm;
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Val parses with "." as the decimal point; rounding keeps 18 decimals and the cast
               // to short then drops the fraction toward zero, so "3.7" becomes 3 and "-3.7"
               // becomes -3.
               A29ParCodigo = (short)(Math.Round(NumberUtil.Val( GetPar( "ParCodigo"), "."), 18, MidpointRounding.ToEven));
               AV10ParWSCarID = (short)(Math.Round(NumberUtil.Val( GetPar( "ParWSCarID"), "."), 18, MidpointRounding.ToEven));
               // usrCod and Mode are taken as raw strings with no conversion.
               AV15usrCod = GetPar( "usrCod");
               Gx_mode = GetPar( "Mode");
            }
         }
         // A missing or blank GX_SESSION_ID cookie gets a new value: the encryption key encrypted
         // under the server key. The next step decrypts the cookie back into GXKey, the key
         // send_integrity_footer_hashes hashes with.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         ((GXWebListControl)Form.Meta).addItem("description", "ERPParametros CAR", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The ParWSCarID edit is the first focus; RenderHtmlCloseForm writes it out as
         // GX_FocusControl.
         GX_FocusControl = edtParWSCarID_Internalname;
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Called from UserMain and ExecuteStartEvent; Draw repeats disable_std_buttons and
      /// enableDisable just before painting, after Process has run.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// assign_properties_default, ConfirmValues150 and the level 1553 hooks below have empty
      /// bodies, so each step they stand for does nothing on this page.
      /// </summary>
      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues150( )
      {
      }

      protected void AfterConfirm1553( )
      {
      }

      protected void BeforeInsert1553( )
      {
      }

      protected void BeforeUpdate1553( )
      {
      }

      protected void BeforeDelete1553( )
      {
      }

      protected void BeforeComplete1553( )
      {
      }

      protected void BeforeValidate1553( )
      {
      }

      /// <summary>
      /// Sets the enabled value of all 17 controls that DrawControls paints to 0. The edits read
      /// their edt*_Enabled fields and the checkbox and combo their own Enabled, so after this call
      /// every field is drawn disabled.
      /// </summary>
      protected void DisableAttributes1553( )
      {
         edttbCountry_Enabled = 0;
         edtParCodigo_Enabled = 0;
         edtParWSCarID_Enabled = 0;
         edtParWSCarAdRuta_Enabled = 0;
         chkParWSCarAdSecure.Enabled = 0;
         edtParWSCarAdDias_Enabled = 0;
         edtParWSCarAdPort_Enabled = 0;
         edtParWSCarAdArchivo_Enabled = 0;
         cmbParWSCarAdVia.Enabled = 0;
         edtParWSCarAdHost_Enabled = 0;
         edtParWSCarExecute_Enabled = 0;
         edtParWSCarAdBaseUrl_Enabled = 0;
         edtParWSCarAdUser_Enabled = 0;
         edtParWSCarAdToken_Enabled = 0;
         edtParWSCarAdPassword_Enabled = 0;
         edtParWSCarCantidad_Enabled = 0;
         edtParWSCarAdTime_Enabled = 0;
      }

      protected void Draw( )
      {
         // When gx_redirect reports true, nothing at all is drawn.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         // The message list is written before the table, so messages appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The group caption is value-encoded before it goes into the legend markup.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each DrawEdit call writes one full row; the fourth argument is the edit length, e.g. 3
         // for the country code and 60 for the route.
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         // Numbers are formatted to a fixed width with no decimals and then left-trimmed, so a
         // ParCodigo of 12 shows as "12" rather than padded to four places.
         DrawEdit( "Parámetro", edtParCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A29ParCodigo), 4, 0, ",", "")), 4, edtParCodigo_Enabled) ;
         // The Id row shows A755ParWSCarID, the row's own value, while the self link and
         // vPARWSCARID carry AV10ParWSCarID from the request.
         DrawEdit( "Id", edtParWSCarID_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A755ParWSCarID), 4, 0, ",", "")), 2, edtParWSCarID_Enabled) ;
         DrawEdit( "Ruta", edtParWSCarAdRuta_Internalname, StringUtil.RTrim( A746ParWSCarAdRuta), 60, edtParWSCarAdRuta_Enabled) ;
         // The checkbox value is Str with one digit, so 1 gives "1" and 0 gives "0", compared with
         // the checkbox's CheckedValue.
         DrawCheck( "Secure", chkParWSCarAdSecure, chkParWSCarAdSecure_Internalname, StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0)) ;
         DrawEdit( "Días", edtParWSCarAdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A747ParWSCarAdDias), 4, 0, ",", "")), 4, edtParWSCarAdDias_Enabled) ;
         DrawEdit( "Puerto", edtParWSCarAdPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A752ParWSCarAdPort), 6, 0, ",", "")), 6, edtParWSCarAdPort_Enabled) ;
         DrawEdit( "Archivo", edtParWSCarAdArchivo_Internalname, StringUtil.RTrim( A748ParWSCarAdArchivo), 20, edtParWSCarAdArchivo_Enabled) ;
         // The Vía combo is not an edit, so its row is built by hand: DrawLabel opens the row and
         // value cell, the combo fills the cell and the next line closes the row that DrawEdit
         // would otherwise close.
         DrawLabel( "Vía") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbParWSCarAdVia, cmbParWSCarAdVia_Internalname, StringUtil.RTrim( A754ParWSCarAdVia), 1, cmbParWSCarAdVia_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbParWSCarAdVia.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ERPParametrosCAR.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawEdit( "Host", edtParWSCarAdHost_Internalname, StringUtil.RTrim( A749ParWSCarAdHost), 60, edtParWSCarAdHost_Enabled) ;
         DrawEdit( "Execute", edtParWSCarExecute_Internalname, StringUtil.RTrim( A756ParWSCarExecute), 60, edtParWSCarExecute_Enabled) ;
         DrawEdit( "Base URL", edtParWSCarAdBaseUrl_Internalname, StringUtil.RTrim( A750ParWSCarAdBaseUrl), 60, edtParWSCarAdBaseUrl_Enabled) ;
         DrawEdit( "Usuario", edtParWSCarAdUser_Internalname, StringUtil.RTrim( A798ParWSCarAdUser), 50, edtParWSCarAdUser_Enabled) ;
         DrawEdit( "Token", edtParWSCarAdToken_Internalname, StringUtil.RTrim( A757ParWSCarAdToken), 50, edtParWSCarAdToken_Enabled) ;
         DrawEdit( "Clave", edtParWSCarAdPassword_Internalname, StringUtil.RTrim( A799ParWSCarAdPassword), 50, edtParWSCarAdPassword_Enabled) ;
         DrawEdit( "Cantidad", edtParWSCarCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A904ParWSCarCantidad), 3, 0, ",", "")), 3, edtParWSCarCantidad_Enabled) ;
         DrawEdit( "Tiempo", edtParWSCarAdTime_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A895ParWSCarAdTime), 3, 0, ",", "")), 3, edtParWSCarAdTime_Enabled) ;
         // Closes the inner table and the fieldset, then ends the data row and opens the row for
         // the buttons.
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button posts its own event name (EENTER., ECANCEL., EDELETE.) and shows as its
         // bttBtn_*_Visible value allows; ClassString is reset before each so the three get their
         // own style.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametrosCAR.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametrosCAR.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametrosCAR.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row, writes the caption as a label with no control name and opens the value
      /// cell; the caller must write the control and then "&lt;/td&gt;&lt;/tr&gt;".
      /// </summary>
      protected void DrawLabel( string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPParametrosCAR.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sCaption) ;
         // The same string is passed as both value and formatted value, and nLength is passed
         // twice.
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ERPParametrosCAR.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void DrawCheck( string sCaption ,
                                GXCheckbox chkCtrl ,
                                string sCtrlName ,
                                string sValue )
      {
         // Uses the page's current StyleString and ClassString, so the checkbox takes whatever
         // those held when it was called.
         DrawLabel( sCaption) ;
         GxWebStd.gx_checkbox_ctrl( context, sCtrlName, StringUtil.RTrim( sValue), "", "", 1, chkCtrl.Enabled, chkCtrl.CheckedValue, "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The title and master styles go out before the header is closed; the form posts to
      /// GetSelfLink, so a post repeats the same five parameters in its URL.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" agrees with HasEnterEvent, which always returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Reads GXKey from the cookie again, then hashes a salt and Gx_mode formatted with the "@!"
      /// picture; the hash covers only these two, not the other hidden values.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshERPParametrosCAR");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// The values as loaded (Z, O) under the names standaloneStartupServer reads them back, the
      /// mail flags the form does not edit, and the page's variables.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The hash field is written first, ahead of the Z and O values.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z29ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z29ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z755ParWSCarID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755ParWSCarID), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z746ParWSCarAdRuta", StringUtil.RTrim( Z746ParWSCarAdRuta));
         GxWebStd.gx_hidden_field( context, "Z751ParWSCarAdSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z751ParWSCarAdSecure), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z747ParWSCarAdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z747ParWSCarAdDias), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z752ParWSCarAdPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z752ParWSCarAdPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z748ParWSCarAdArchivo", StringUtil.RTrim( Z748ParWSCarAdArchivo));
         GxWebStd.gx_hidden_field( context, "Z754ParWSCarAdVia", StringUtil.RTrim( Z754ParWSCarAdVia));
         GxWebStd.gx_hidden_field( context, "Z749ParWSCarAdHost", StringUtil.RTrim( Z749ParWSCarAdHost));
         GxWebStd.gx_hidden_field( context, "Z756ParWSCarExecute", StringUtil.RTrim( Z756ParWSCarExecute));
         GxWebStd.gx_hidden_field( context, "Z750ParWSCarAdBaseUrl", StringUtil.RTrim( Z750ParWSCarAdBaseUrl));
         GxWebStd.gx_hidden_field( context, "Z798ParWSCarAdUser", StringUtil.RTrim( Z798ParWSCarAdUser));
         GxWebStd.gx_hidden_field( context, "Z757ParWSCarAdToken", StringUtil.RTrim( Z757ParWSCarAdToken));
         GxWebStd.gx_hidden_field( context, "Z764XpnUVFvfFoGefcsumf", StringUtil.RTrim( Z799ParWSCarAdPassword));
         GxWebStd.gx_hidden_field( context, "Z904ParWSCarCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z904ParWSCarCantidad), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z895ParWSCarAdTime", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z895ParWSCarAdTime), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z848ParCorreoVendedor", StringUtil.RTrim( Z848ParCorreoVendedor));
         GxWebStd.gx_hidden_field( context, "Z849ParCorreoCCS", StringUtil.RTrim( Z849ParCorreoCCS));
         GxWebStd.gx_hidden_field( context, "O746ParWSCarAdRuta", StringUtil.RTrim( O746ParWSCarAdRuta));
         GxWebStd.gx_hidden_field( context, "O751ParWSCarAdSecure", StringUtil.LTrim( StringUtil.NToC( (decimal)(O751ParWSCarAdSecure), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O747ParWSCarAdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(O747ParWSCarAdDias), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O752ParWSCarAdPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(O752ParWSCarAdPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O748ParWSCarAdArchivo", StringUtil.RTrim( O748ParWSCarAdArchivo));
         GxWebStd.gx_hidden_field( context, "O754ParWSCarAdVia", StringUtil.RTrim( O754ParWSCarAdVia));
         GxWebStd.gx_hidden_field( context, "O749ParWSCarAdHost", StringUtil.RTrim( O749ParWSCarAdHost));
         GxWebStd.gx_hidden_field( context, "O756ParWSCarExecute", StringUtil.RTrim( O756ParWSCarExecute));
         GxWebStd.gx_hidden_field( context, "O750ParWSCarAdBaseUrl", StringUtil.RTrim( O750ParWSCarAdBaseUrl));
         GxWebStd.gx_hidden_field( context, "O798ParWSCarAdUser", StringUtil.RTrim( O798ParWSCarAdUser));
         GxWebStd.gx_hidden_field( context, "O757ParWSCarAdToken", StringUtil.RTrim( O757ParWSCarAdToken));
         GxWebStd.gx_hidden_field( context, "O709UwcGJEbuJeRcnoufeq", StringUtil.RTrim( O799ParWSCarAdPassword));
         GxWebStd.gx_hidden_field( context, "O904ParWSCarCantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(O904ParWSCarCantidad), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O895ParWSCarAdTime", StringUtil.LTrim( StringUtil.NToC( (decimal)(O895ParWSCarAdTime), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O848ParCorreoVendedor", StringUtil.RTrim( O848ParCorreoVendedor));
         GxWebStd.gx_hidden_field( context, "O849ParCorreoCCS", StringUtil.RTrim( O849ParCorreoCCS));
         // IsConfirmed and IsModified go out as plain numbers with no decimals, e.g. 1 as "1".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The request id and user code go out as page variables with the v prefix, apart from the
         // row's own Z, O and A values.
         GxWebStd.gx_hidden_field( context, "vPARWSCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10ParWSCarID), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARCORREOCCS", StringUtil.RTrim( A849ParCorreoCCS));
         GxWebStd.gx_hidden_field( context, "PARCORREOVENDEDOR", StringUtil.RTrim( A848ParCorreoVendedor));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV15usrCod));
      }

      /// <summary>
      /// Hidden values come first, then the focus control set in INITTRN, then SendState, and only
      /// then is the form closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the same startup as UserMain and returns 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // A blank Form.Class falls back to "form-horizontal Form"; either way "-fx" is appended,
         // giving for example "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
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
         // Rebuilds the page URL from the five shared fields, each URL-encoded; numbers go through
         // LTrimStr with width 4, so a ParCodigo of 12 becomes "12".
         return formatLink("erpparametroscar.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(A29ParCodigo,4,0)),UrlEncode(StringUtil.LTrimStr(AV10ParWSCarID,4,0)),UrlEncode(StringUtil.RTrim(AV15usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","ParCodigo","ParWSCarID","usrCod","Gx_mode"}) ;
      }

      public override string GetPgmname( )
      {
         return "ERPParametrosCAR" ;
      }

      public override string GetPgmdesc( )
      {
         return "ERPParametros CAR" ;
      }
   }
}
