/*
 * Serves a web form for one mobile user record, reached either as a full page or through two
 * asynchronous load actions for the agent and local pickers. In webExecute the combo objects are
 * created, then INITTRN reads and decrypts the first request parameter. It either answers a load
 * action at once or takes the country plus the MUsrCod, usrCod and Mode parameters from the URL,
 * and only full requests go on into the masterhomeapp master page. Draw settles the combo values,
 * and DrawControls then writes the form through the shared DrawEdit and DrawCombo row helpers. The
 * A, AV and n fields carry the form's values and null flags between these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class mobileusuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry for a top-level request: builds its own context, loads the data stores into it,
      /// fetches the three this page uses and marks the page as main.
      /// </summary>
      public mobileusuario( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when the page runs inside another object's context: it fetches the same three stores
      /// from that context without loading them and leaves IsMain false. The theme is still set
      /// later by INITTRN.
      /// </summary>
      public mobileusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with values supplied by the caller instead of URL parameters, then copies
      /// the fields back into the ref arguments so any change made during the run reaches the
      /// caller.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_MUsrCod ,
                           ref string aP2_usrCod ,
                           ref string aP3_Gx_mode )
      {
         this.A5tbCountry = aP0_tbCountry;
         this.AV7MUsrCod = aP1_MUsrCod;
         this.AV14usrCod = aP2_usrCod;
         this.Gx_mode = aP3_Gx_mode;
         // Must be set before ExecutePrivate. INITTRN checks it and then skips reading tbCountry,
         // MUsrCod, usrCod and Mode from the URL, so the values copied in above survive.
         entryPointCalled = true;
         ExecutePrivate();
         aP0_tbCountry=this.A5tbCountry;
         aP1_MUsrCod=this.AV7MUsrCod;
         aP2_usrCod=this.AV14usrCod;
         aP3_Gx_mode=this.Gx_mode;
      }

      /// <summary>
      /// Marks the run as non-static and routes it through the same webExecute pipeline a browser
      /// request uses.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the four combo controls; webExecute calls this before the rest of the request
      /// work, so fix_multi_value_controls and DrawCombo find them in place.
      /// </summary>
      protected override void createObjects( )
      {
         cmbMUsrPerfil = new GXCombobox();
         cmbMUsrEst = new GXCombobox();
         dynCODIGOAGENTE = new GXCombobox();
         dynAgenteLocalId = new GXCombobox();
      }

      /// <summary>
      /// The order of steps matters because INITTRN can set GxWebError or the ajax call mode, and
      /// those decide whether the master page ever runs.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // A failed request check, or an answered load action (both load branches switch on the
         // ajax call mode), ends the request here without the master page.
         if ( ( GxWebError != 0 ) || isAjaxCallMode( ) )
         {
            cleanup();
            return  ;
         }
         // The master page is created by name through ClassLoader with this page's context and is
         // given this page as its data area before it runs.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         // For ajax requests the response is either the JSON built during the request or, when a
         // redirect is pending, the headers plus a redirect to context.wjLoc and any queued ajax
         // commands.
         if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
         {
            enableOutput();
            if ( ! context.isAjaxRequest( ) )
            {
               context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
            }
            if ( ! context.WillRedirect( ) )
            {
               AddString( context.getJSONResponse( )) ;
            }
            else
            {
               if ( context.isAjaxRequest( ) )
               {
                  disableOutput();
               }
               RenderHtmlHeaders( ) ;
               context.Redirect( context.wjLoc );
               context.DispatchAjaxCommands();
            }
         }
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the request: mobileusuario.aspx?tbCountry,MUsrCod,usrCod,Mode (048's links), or one
      /// of the page's own load calls for the agent and local checks.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first parameter is read under the name tbCountry, and a copy is kept before
         // decrypting. In this method the decrypted text is only compared against the two action
         // names, while an ordinary request goes on with the original value.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Remembers whether JavaScript output was on, so it can be turned back on after a
         // single-page-app request has parsed its parameters with it off.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Load action 22 takes a country and an agent code. It is answered by gxLoad_22, and
         // INITTRN returns without reading the normal parameters or touching the session cookie.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_22") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            // The agent code arrives as text and is parsed with '.' as the decimal point. Rounding
            // to 18 places does not make it whole, so the int cast drops any fraction: "12.7"
            // becomes 12.
            A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
            n26CODIGOAGENTE = false;
            // The ajax call mode is switched on before validation because webExecute checks it to
            // stop after INITTRN; a failed check also sets GxWebError to 1, which stops it too.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_22( A5tbCountry, A26CODIGOAGENTE) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_23") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
            n26CODIGOAGENTE = false;
            A27AgenteLocalId = GetPar( "AgenteLocalId");
            n27AgenteLocalId = false;
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_23( A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId) ;
            return  ;
         }
         else
         {
            // Any other first parameter must pass IsValidAjaxCall(false); afterwards the
            // undecrypted value is restored so it can serve as the country.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain browser request reads the URL here: calls through execute already carry
         // their values, and ajax or full-ajax requests skip this block.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
         {
            // Setting n5tbCountry to false marks the country as holding a value.
            A5tbCountry = gxfirstwebparm;
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // When the first parameter is the literal viewer, tbCountry still receives it, but
            // MUsrCod, usrCod and Mode are not read and keep whatever they held.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7MUsrCod = GetPar( "MUsrCod");
               AssignAttri("", false, "AV7MUsrCod", AV7MUsrCod);
               AV14usrCod = GetPar( "usrCod");
               AssignAttri("", false, "AV14usrCod", AV14usrCod);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // Turns JavaScript output back on only if it was on at the start and was turned off above
         // for a single-page-app request.
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // A missing or blank session cookie is created from the application encryption key
         // encrypted under the server key. DateTime.MinValue is passed for the expiry, and the
         // secure flag comes from the connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Decrypts the session cookie under the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "Mobile Usuario", 0) ;
         // Clears the redirect target and the two return flags for this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // A full page load puts the initial focus on the user code edit; ajax requests leave
         // focus alone.
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edtMUsrCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         // Sets the theme on both constructors' paths, since only the parameterless one sets it
         // itself.
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Passes the bound values of the profile and state combos through each combo's getValidValue
      /// before drawing; a combo with no items leaves its value untouched.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbMUsrPerfil.ItemCount > 0 )
         {
            A89MUsrPerfil = cmbMUsrPerfil.getValidValue(A89MUsrPerfil);
            n89MUsrPerfil = false;
         }
         if ( cmbMUsrEst.ItemCount > 0 )
         {
            // The numeric state is turned into one-digit text, checked against the combo, and
            // parsed back with '.' as the decimal point: a state of 1 goes through as "1" and
            // comes back as 1.
            A86MUsrEst = (short)(NumberUtil.Val( cmbMUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))), "."));
            n86MUsrEst = false;
         }
      }

      /// <summary>
      /// Renders the form unless gx_redirect reports a redirect; for ajax requests output is
      /// disabled first.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            // Runs after the enable and caption steps and just before DrawControls, so the combos
            // are drawn with their checked values.
            fix_multi_value_controls( ) ;
            DrawControls( ) ;
         }
      }

      /// <summary>
      /// The form: title, the user's data, its agent and local (combos of the country's agents
      /// and of the chosen agent's locals), the decrypted password, and the three buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list is written ahead of the main table, so messages come first in the
         // page.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The title edit has neither a label control nor a caption; it is sized 40, and its
         // enabled state comes from edtavTitulo_Enabled.
         DrawEdit( "", "", edtavTitulo_Internalname, AV10titulo, 40, edtavTitulo_Enabled, false) ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\">") ;
         context.WriteHtmlText( "<legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Text values are right-trimmed before display, so trailing padding does not appear in
         // the edits.
         DrawEdit( lblTextblockmusrcod_Internalname, "Usuario", edtMUsrCod_Internalname, StringUtil.RTrim( A37MUsrCod), 20, edtMUsrCod_Enabled, true) ;
         DrawEdit( lblTextblockmusrname_Internalname, "Nombre", edtMUsrName_Internalname, StringUtil.RTrim( A88MUsrName), 60, edtMUsrName_Enabled, true) ;
         // The RUT is converted to text of width 8 with no decimals and then left-trimmed, so a
         // shorter number shows without leading padding. Its check digit follows in its own
         // unlabeled row.
         DrawEdit( lblTextblockmusrrut_Internalname, "Rut", edtMUsrRut_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A95MUsrRut), 8, 0, ",", "")), 8, edtMUsrRut_Enabled, false) ;
         DrawEdit( "", "", edtMUsrDv_Internalname, StringUtil.RTrim( A602MUsrDv), 1, edtMUsrDv_Enabled, true) ;
         DrawEdit( lblTextblockmusremail_Internalname, "Correo", edtMUsrEmail_Internalname, StringUtil.RTrim( A84MUsrEmail), 60, edtMUsrEmail_Enabled, true) ;
         DrawCombo( lblTextblockmusrperfil_Internalname, "Perfil", cmbMUsrPerfil, cmbMUsrPerfil_Internalname, StringUtil.RTrim( A89MUsrPerfil)) ;
         DrawEdit( lblTextblockmusrfono_Internalname, "Fono", edtMUsrFono_Internalname, StringUtil.RTrim( A603MUsrFono), 20, edtMUsrFono_Enabled, true) ;
         // The state combo gets the same one-digit text used in fix_multi_value_controls, so the
         // drawn selection matches the checked value.
         DrawCombo( lblTextblockmusrest_Internalname, "Estado", cmbMUsrEst, cmbMUsrEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))) ;
         DrawEdit( lblTextblocktbcountry_Internalname, "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled, true) ;
         // The agent combo's value is the agent code as up to six digits, trimmed. The local
         // combo, after the password row, takes the text local id instead.
         DrawCombo( lblTextblockcodigoagente_Internalname, "Concesionario", dynCODIGOAGENTE, dynCODIGOAGENTE_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0))) ;
         // The password row has a caption but no label control, and shows AV9Password at width 20.
         DrawEdit( "", "Clave", edtavPassword_Internalname, StringUtil.RTrim( AV9Password), 20, edtavPassword_Enabled, true) ;
         DrawCombo( lblTextblockagentelocalid_Internalname, "Local", dynAgenteLocalId, dynAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId)) ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // Each button names its client event in the quoted string (EENTER., ECANCEL. or EDELETE.)
         // and takes its visibility from the matching _Visible field. All three share StyleString,
         // which is cleared once here.
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuario.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuario.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MobileUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes one table row: a label cell, then a single-line edit named sCtrlName showing
      /// sValue. nLength is passed as the edit's length, and nEnabled decides whether it takes
      /// input.
      /// </summary>
      protected void DrawEdit( string sLabelName ,
                               string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled ,
                               bool bRow )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MobileUsuario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MobileUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Same row layout as DrawEdit but for a combo. The enabled state is read from the combo
      /// object itself rather than a separate field, and sValue is passed as the current value.
      /// </summary>
      protected void DrawCombo( string sLabelName ,
                                string sCaption ,
                                GXCombobox cmbCtrl ,
                                string sCtrlName ,
                                string sValue )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MobileUsuario.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCtrl, sCtrlName, sValue, 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbCtrl.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MobileUsuario.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Set only by execute; tells INITTRN not to read parameters from the URL.
      /// </summary>
      private bool entryPointCalled ;
      private short gxcookieaux ;
      /// <summary>
      /// Data stores fetched by name in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The A fields hold the current attribute values the form reads and draws.
      /// </summary>
      private int A26CODIGOAGENTE ;
      private string A27AgenteLocalId ;
      private string A37MUsrCod ;
      private short A594MUsrConect ;
      private DateTime A595MUsrCreacion ;
      private DateTime A598MUsrDesvinculacion ;
      private string A599MUsrDipoName ;
      private string A5tbCountry ;
      private string A600MUsrDispoId ;
      private string A601MUsrDispoOS ;
      private string A602MUsrDv ;
      private string A603MUsrFono ;
      private string A604MUsrLocal ;
      private string A607MUsrTipo ;
      private DateTime A608MUsrVinculacion ;
      private string A84MUsrEmail ;
      private DateTime A85MUsrUltCon ;
      private short A86MUsrEst ;
      private short A87MUsrCambiar ;
      private string A88MUsrName ;
      private string A89MUsrPerfil ;
      private string A90MUsrxPass ;
      private string A91MUsrxClave ;
      private string A92MUsrComa ;
      private int A95MUsrRut ;
      private string AV10titulo ;
      private IGxSession AV11WebSession ;
      private short AV12tituloPosicion ;
      private short AV13tituloHasta ;
      private string AV14usrCod ;
      private string AV7MUsrCod ;
      private string AV9Password ;
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Decrypted session cookie value, set in INITTRN.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      /// <summary>
      /// Nonzero after a failed request check in INITTRN; webExecute then stops before the master
      /// page.
      /// </summary>
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      private string Gx_mode ;
      private short IsConfirmed ;
      private short IsModified ;
      private int O26CODIGOAGENTE ;
      private string O27AgenteLocalId ;
      private string O37MUsrCod ;
      private string O602MUsrDv ;
      private string O603MUsrFono ;
      private string O84MUsrEmail ;
      private short O86MUsrEst ;
      private string O88MUsrName ;
      private string O89MUsrPerfil ;
      private int O95MUsrRut ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      private short RcdFound32 ;
      private string StyleString ;
      /// <summary>
      /// The T000Ln_ arrays are single-element result buffers named after the cursor whose columns
      /// they receive. Most value arrays come with a matching bool array of null flags.
      /// </summary>
      private string[] T000L10_A37MUsrCod ;
      private string[] T000L11_A37MUsrCod ;
      private string[] T000L11_A5tbCountry ;
      private bool[] T000L11_n5tbCountry ;
      private string[] T000L12_A37MUsrCod ;
      private string[] T000L12_A5tbCountry ;
      private bool[] T000L12_n5tbCountry ;
      private string[] T000L16_A37MUsrCod ;
      private string[] T000L16_A38MTipoAccCod ;
      private string[] T000L17_A37MUsrCod ;
      private int[] T000L18_A26CODIGOAGENTE ;
      private string[] T000L18_A5tbCountry ;
      private short[] T000L18_A648AgenteEstado ;
      private string[] T000L18_A649AgenteIDNombre ;
      private bool[] T000L18_n26CODIGOAGENTE ;
      private bool[] T000L18_n5tbCountry ;
      private bool[] T000L18_n648AgenteEstado ;
      private int[] T000L19_A26CODIGOAGENTE ;
      private string[] T000L19_A27AgenteLocalId ;
      private string[] T000L19_A5tbCountry ;
      private short[] T000L19_A650AgenteLocalEstado ;
      private string[] T000L19_A651AgenteLocalIDDireccion ;
      private bool[] T000L19_n26CODIGOAGENTE ;
      private bool[] T000L19_n27AgenteLocalId ;
      private bool[] T000L19_n5tbCountry ;
      private bool[] T000L19_n650AgenteLocalEstado ;
      private string[] T000L20_A5tbCountry ;
      private bool[] T000L20_n5tbCountry ;
      private string[] T000L21_A5tbCountry ;
      private bool[] T000L21_n5tbCountry ;
      private int[] T000L2_A26CODIGOAGENTE ;
      private string[] T000L2_A27AgenteLocalId ;
      private string[] T000L2_A37MUsrCod ;
      private short[] T000L2_A594MUsrConect ;
      private DateTime[] T000L2_A595MUsrCreacion ;
      private DateTime[] T000L2_A598MUsrDesvinculacion ;
      private string[] T000L2_A599MUsrDipoName ;
      private string[] T000L2_A5tbCountry ;
      private string[] T000L2_A600MUsrDispoId ;
      private string[] T000L2_A601MUsrDispoOS ;
      private string[] T000L2_A602MUsrDv ;
      private string[] T000L2_A603MUsrFono ;
      private string[] T000L2_A604MUsrLocal ;
      private string[] T000L2_A607MUsrTipo ;
      private DateTime[] T000L2_A608MUsrVinculacion ;
      private string[] T000L2_A84MUsrEmail ;
      private DateTime[] T000L2_A85MUsrUltCon ;
      private short[] T000L2_A86MUsrEst ;
      private short[] T000L2_A87MUsrCambiar ;
      private string[] T000L2_A88MUsrName ;
      private string[] T000L2_A89MUsrPerfil ;
      private string[] T000L2_A90MUsrxPass ;
      private string[] T000L2_A91MUsrxClave ;
      private string[] T000L2_A92MUsrComa ;
      private int[] T000L2_A95MUsrRut ;
      private bool[] T000L2_n26CODIGOAGENTE ;
      private bool[] T000L2_n27AgenteLocalId ;
      private bool[] T000L2_n594MUsrConect ;
      private bool[] T000L2_n595MUsrCreacion ;
      private bool[] T000L2_n598MUsrDesvinculacion ;
      private bool[] T000L2_n599MUsrDipoName ;
      private bool[] T000L2_n5tbCountry ;
      private bool[] T000L2_n600MUsrDispoId ;
      private bool[] T000L2_n601MUsrDispoOS ;
      private bool[] T000L2_n602MUsrDv ;
      private bool[] T000L2_n603MUsrFono ;
      private bool[] T000L2_n604MUsrLocal ;
      private bool[] T000L2_n607MUsrTipo ;
      private bool[] T000L2_n608MUsrVinculacion ;
      private bool[] T000L2_n84MUsrEmail ;
      private bool[] T000L2_n85MUsrUltCon ;
      private bool[] T000L2_n86MUsrEst ;
      private bool[] T000L2_n87MUsrCambiar ;
      private bool[] T000L2_n88MUsrName ;
      private bool[] T000L2_n89MUsrPerfil ;
      private bool[] T000L2_n90MUsrxPass ;
      private bool[] T000L2_n91MUsrxClave ;
      private bool[] T000L2_n92MUsrComa ;
      private bool[] T000L2_n95MUsrRut ;
      private int[] T000L3_A26CODIGOAGENTE ;
      private string[] T000L3_A27AgenteLocalId ;
      private string[] T000L3_A37MUsrCod ;
      private short[] T000L3_A594MUsrConect ;
      private DateTime[] T000L3_A595MUsrCreacion ;
      private DateTime[] T000L3_A598MUsrDesvinculacion ;
      private string[] T000L3_A599MUsrDipoName ;
      private string[] T000L3_A5tbCountry ;
      private string[] T000L3_A600MUsrDispoId ;
      private string[] T000L3_A601MUsrDispoOS ;
      private string[] T000L3_A602MUsrDv ;
      private string[] T000L3_A603MUsrFono ;
      private string[] T000L3_A604MUsrLocal ;
      private string[] T000L3_A607MUsrTipo ;
      private DateTime[] T000L3_A608MUsrVinculacion ;
      private string[] T000L3_A84MUsrEmail ;
      private DateTime[] T000L3_A85MUsrUltCon ;
      private short[] T000L3_A86MUsrEst ;
      private short[] T000L3_A87MUsrCambiar ;
      private string[] T000L3_A88MUsrName ;
      private string[] T000L3_A89MUsrPerfil ;
      private string[] T000L3_A90MUsrxPass ;
      private string[] T000L3_A91MUsrxClave ;
      private string[] T000L3_A92MUsrComa ;
      private int[] T000L3_A95MUsrRut ;
      private bool[] T000L3_n26CODIGOAGENTE ;
      private bool[] T000L3_n27AgenteLocalId ;
      private bool[] T000L3_n594MUsrConect ;
      private bool[] T000L3_n595MUsrCreacion ;
      private bool[] T000L3_n598MUsrDesvinculacion ;
      private bool[] T000L3_n599MUsrDipoName ;
      private bool[] T000L3_n5tbCountry ;
      private bool[] T000L3_n600MUsrDispoId ;
      private bool[] T000L3_n601MUsrDispoOS ;
      private bool[] T000L3_n602MUsrDv ;
      private bool[] T000L3_n603MUsrFono ;
      private bool[] T000L3_n604MUsrLocal ;
      private bool[] T000L3_n607MUsrTipo ;
      private bool[] T000L3_n608MUsrVinculacion ;
      private bool[] T000L3_n84MUsrEmail ;
      private bool[] T000L3_n85MUsrUltCon ;
      private bool[] T000L3_n86MUsrEst ;
      private bool[] T000L3_n87MUsrCambiar ;
      private bool[] T000L3_n88MUsrName ;
      private bool[] T000L3_n89MUsrPerfil ;
      private bool[] T000L3_n90MUsrxPass ;
      private bool[] T000L3_n91MUsrxClave ;
      private bool[] T000L3_n92MUsrComa ;
      private bool[] T000L3_n95MUsrRut ;
      private string[] T000L4_A5tbCountry ;
      private bool[] T000L4_n5tbCountry ;
      private string[] T000L5_A5tbCountry ;
      private bool[] T000L5_n5tbCountry ;
      private string[] T000L6_A5tbCountry ;
      private bool[] T000L6_n5tbCountry ;
      private int[] T000L7_A26CODIGOAGENTE ;
      private string[] T000L7_A27AgenteLocalId ;
      private string[] T000L7_A37MUsrCod ;
      private short[] T000L7_A594MUsrConect ;
      private DateTime[] T000L7_A595MUsrCreacion ;
      private DateTime[] T000L7_A598MUsrDesvinculacion ;
      private string[] T000L7_A599MUsrDipoName ;
      private string[] T000L7_A5tbCountry ;
      private string[] T000L7_A600MUsrDispoId ;
      private string[] T000L7_A601MUsrDispoOS ;
      private string[] T000L7_A602MUsrDv ;
      private string[] T000L7_A603MUsrFono ;
      private string[] T000L7_A604MUsrLocal ;
      private string[] T000L7_A607MUsrTipo ;
      private DateTime[] T000L7_A608MUsrVinculacion ;
      private string[] T000L7_A84MUsrEmail ;
      private DateTime[] T000L7_A85MUsrUltCon ;
      private short[] T000L7_A86MUsrEst ;
      private short[] T000L7_A87MUsrCambiar ;
      private string[] T000L7_A88MUsrName ;
      private string[] T000L7_A89MUsrPerfil ;
      private string[] T000L7_A90MUsrxPass ;
      private string[] T000L7_A91MUsrxClave ;
      private string[] T000L7_A92MUsrComa ;
      private int[] T000L7_A95MUsrRut ;
      private bool[] T000L7_n26CODIGOAGENTE ;
      private bool[] T000L7_n27AgenteLocalId ;
      private bool[] T000L7_n594MUsrConect ;
      private bool[] T000L7_n595MUsrCreacion ;
      private bool[] T000L7_n598MUsrDesvinculacion ;
      private bool[] T000L7_n599MUsrDipoName ;
      private bool[] T000L7_n5tbCountry ;
      private bool[] T000L7_n600MUsrDispoId ;
      private bool[] T000L7_n601MUsrDispoOS ;
      private bool[] T000L7_n602MUsrDv ;
      private bool[] T000L7_n603MUsrFono ;
      private bool[] T000L7_n604MUsrLocal ;
      private bool[] T000L7_n607MUsrTipo ;
      private bool[] T000L7_n608MUsrVinculacion ;
      private bool[] T000L7_n84MUsrEmail ;
      private bool[] T000L7_n85MUsrUltCon ;
      private bool[] T000L7_n86MUsrEst ;
      private bool[] T000L7_n87MUsrCambiar ;
      private bool[] T000L7_n88MUsrName ;
      private bool[] T000L7_n89MUsrPerfil ;
      private bool[] T000L7_n90MUsrxPass ;
      private bool[] T000L7_n91MUsrxClave ;
      private bool[] T000L7_n92MUsrComa ;
      private bool[] T000L7_n95MUsrRut ;
      private string[] T000L8_A5tbCountry ;
      private bool[] T000L8_n5tbCountry ;
      private string[] T000L9_A5tbCountry ;
      private bool[] T000L9_n5tbCountry ;
      private string TempTags ;
      private int Z26CODIGOAGENTE ;
      private string Z27AgenteLocalId ;
      private string Z37MUsrCod ;
      private short Z594MUsrConect ;
      private DateTime Z595MUsrCreacion ;
      private DateTime Z598MUsrDesvinculacion ;
      private string Z599MUsrDipoName ;
      private string Z5tbCountry ;
      private string Z600MUsrDispoId ;
      private string Z601MUsrDispoOS ;
      private string Z602MUsrDv ;
      private string Z603MUsrFono ;
      private string Z604MUsrLocal ;
      private string Z607MUsrTipo ;
      private DateTime Z608MUsrVinculacion ;
      private string Z84MUsrEmail ;
      private DateTime Z85MUsrUltCon ;
      private short Z86MUsrEst ;
      private short Z87MUsrCambiar ;
      private string Z88MUsrName ;
      private string Z89MUsrPerfil ;
      private string Z90MUsrxPass ;
      private string Z91MUsrxClave ;
      private string Z92MUsrComa ;
      private int Z95MUsrRut ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private GXCombobox cmbMUsrEst ;
      private string cmbMUsrEst_Internalname ;
      private string cmbMUsrEst_Jsonclick ;
      private GXCombobox cmbMUsrPerfil ;
      private string cmbMUsrPerfil_Internalname ;
      private string cmbMUsrPerfil_Jsonclick ;
      private string divSectiontoolbar_Internalname ;
      private GXCombobox dynAgenteLocalId ;
      private string dynAgenteLocalId_Internalname ;
      private string dynAgenteLocalId_Jsonclick ;
      private GXCombobox dynCODIGOAGENTE ;
      private string dynCODIGOAGENTE_Internalname ;
      private string dynCODIGOAGENTE_Jsonclick ;
      private int edtMUsrCod_Enabled ;
      private string edtMUsrCod_Internalname ;
      private string edtMUsrCod_Jsonclick ;
      private int edtMUsrDv_Enabled ;
      private string edtMUsrDv_Internalname ;
      private string edtMUsrDv_Jsonclick ;
      private int edtMUsrEmail_Enabled ;
      private string edtMUsrEmail_Internalname ;
      private string edtMUsrEmail_Jsonclick ;
      private int edtMUsrFono_Enabled ;
      private string edtMUsrFono_Internalname ;
      private string edtMUsrFono_Jsonclick ;
      private int edtMUsrName_Enabled ;
      private string edtMUsrName_Internalname ;
      private string edtMUsrName_Jsonclick ;
      private int edtMUsrRut_Enabled ;
      private string edtMUsrRut_Internalname ;
      private string edtMUsrRut_Jsonclick ;
      private int edtavPassword_Enabled ;
      private string edtavPassword_Internalname ;
      private string edtavPassword_Jsonclick ;
      private int edtavTitulo_Backcolor ;
      private short edtavTitulo_Backstyle ;
      private int edtavTitulo_Enabled ;
      private string edtavTitulo_Internalname ;
      private string edtavTitulo_Jsonclick ;
      private int edttbCountry_Enabled ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string endTrnMsgCod ;
      private string endTrnMsgTxt ;
      private GXProperties forbiddenHiddens ;
      private string grpGroupdata_Caption ;
      private string grpGroupdata_Internalname ;
      private short gxajaxcallmode ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private int gxdynajaxindex ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// First request parameter after decryption; compared against the two load action names.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Undecrypted copy, restored for ordinary requests, where the value is taken as the country.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private int idxLst ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private int imgBtn_cancel2_Visible ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Enabled ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private int imgBtn_delete2_Visible ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private int imgBtn_delete2_separator_Visible ;
      private int imgBtn_enter2_Enabled ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private int imgBtn_enter2_Visible ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private int imgBtn_enter2_separator_Visible ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private int imgBtn_first_Visible ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private int imgBtn_first_separator_Visible ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private int imgBtn_last_Visible ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private int imgBtn_last_separator_Visible ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private int imgBtn_next_Visible ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private int imgBtn_next_separator_Visible ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private int imgBtn_previous_Visible ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private int imgBtn_previous_separator_Visible ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private int imgBtn_select_Visible ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private int imgBtn_select_separator_Visible ;
      private string lblTextblockagentelocalid_Internalname ;
      private string lblTextblockagentelocalid_Jsonclick ;
      private string lblTextblockcodigoagente_Internalname ;
      private string lblTextblockcodigoagente_Jsonclick ;
      private string lblTextblockmusrcod_Internalname ;
      private string lblTextblockmusrcod_Jsonclick ;
      private string lblTextblockmusremail_Internalname ;
      private string lblTextblockmusremail_Jsonclick ;
      private string lblTextblockmusrest_Internalname ;
      private string lblTextblockmusrest_Jsonclick ;
      private string lblTextblockmusrfono_Internalname ;
      private string lblTextblockmusrfono_Jsonclick ;
      private string lblTextblockmusrname_Internalname ;
      private string lblTextblockmusrname_Jsonclick ;
      private string lblTextblockmusrperfil_Internalname ;
      private string lblTextblockmusrperfil_Jsonclick ;
      private string lblTextblockmusrrut_Internalname ;
      private string lblTextblockmusrrut_Jsonclick ;
      private string lblTextblocktbcountry_Internalname ;
      private string lblTextblocktbcountry_Jsonclick ;
      /// <summary>
      /// Null flags paired with the A fields of the same number; false means the field holds a
      /// value.
      /// </summary>
      private bool n26CODIGOAGENTE ;
      private bool n27AgenteLocalId ;
      private bool n594MUsrConect ;
      private bool n595MUsrCreacion ;
      private bool n598MUsrDesvinculacion ;
      private bool n599MUsrDipoName ;
      private bool n5tbCountry ;
      private bool n600MUsrDispoId ;
      private bool n601MUsrDispoOS ;
      private bool n602MUsrDv ;
      private bool n603MUsrFono ;
      private bool n604MUsrLocal ;
      private bool n607MUsrTipo ;
      private bool n608MUsrVinculacion ;
      private bool n84MUsrEmail ;
      private bool n85MUsrUltCon ;
      private bool n86MUsrEst ;
      private bool n87MUsrCambiar ;
      private bool n88MUsrName ;
      private bool n89MUsrPerfil ;
      private bool n90MUsrxPass ;
      private bool n91MUsrxClave ;
      private bool n92MUsrComa ;
      private bool n95MUsrRut ;
      private short nKeyPressed ;
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sMode32 ;
      private string sPrefix ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      /// <summary>
      /// Whether JavaScript output was enabled when INITTRN started.
      /// </summary>
      private bool toggleJsOutput ;
      private int trnEnded ;
      private bool wbErr ;
      private string wcpOA5tbCountry ;
      private string wcpOAV14usrCod ;
      private string wcpOAV7MUsrCod ;
      private string wcpOGx_mode ;
   }
}
