/*
 * Web form for a mail template stored under a country and a code, with a grid (222) of recipient
 * lines, each holding a user and a type. webExecute creates the controls, initializes them and
 * reads the request in INITTRN; then, unless this is an Ajax call or an error occurred, the master
 * page renders the form. Draw writes four tab tables and fills the grid from stored lines, from
 * posted lines or with blank lines, depending on the key pressed and on errors. The hidden fields
 * written at close carry old values, the line count and the mode. The next post reads these back,
 * one line at a time, by four-digit suffix.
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
   /// The frame of the ERPCorreos transaction (a mail template and its recipients, grid 222):
   /// entry, request reading, the grid lines posted back, the plain form in its four tabs and the
   /// hidden values its post reads.
   /// </summary>
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone page: it builds its own context, loads its three data stores and sets IsMain to
      /// true.
      /// </summary>
      public erpcorreos( )
      {
         context = new GxContext(  );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Embedded use: the page shares the caller's context and sets IsMain to false.
      /// </summary>
      public erpcorreos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The four values come from the caller instead of the request and are copied back after the
      /// page runs, so the caller sees any change to country, code, user or mode. entryPointCalled
      /// keeps INITTRN from overwriting them with request parameters.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_CorreosCodigo ,
                           ref string aP2_usrcod ,
                           ref string aP3_Gx_mode )
      {
         A5tbCountry = aP0_tbCountry;
         AV8CorreosCodigo = aP1_CorreosCodigo;
         AV13usrcod = aP2_usrcod;
         Gx_mode = aP3_Gx_mode;
         entryPointCalled = true;
         ExecutePrivate();
         aP0_tbCountry=this.A5tbCountry;
         aP1_CorreosCodigo=this.AV8CorreosCodigo;
         aP2_usrcod=this.AV13usrcod;
         aP3_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// These four controls must exist before initialize_properties sets their Enabled flags, so
      /// webExecute calls this method first.
      /// </summary>
      protected override void createObjects( )
      {
         chkCorreosAutentificacion = new GXCheckbox();
         chkCorreosSecurity = new GXCheckbox();
         cmbCorreosEstado = new GXCombobox();
         cmbCorreosLineaPara = new GXCombobox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // The master page renders only for a plain page request that has no error. An Ajax call,
         // or an error during startup, goes straight to cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// The parameters come positionally (tbCountry, CorreosCodigo, usrcod, Mode) on a plain
      /// request; "viewer" first leaves them to the display branch, which reads them by name.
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
               // Math.Round keeps 18 decimal places here, so it is the cast to short that drops
               // the fraction, toward zero: "7.9" gives 7 and "-7.9" gives -7.
               AV8CorreosCodigo = (short)(Math.Round(NumberUtil.Val( GetPar( "CorreosCodigo"), "."), 18, MidpointRounding.ToEven));
               AV13usrcod = GetPar( "usrcod");
               Gx_mode = GetPar( "Mode");
            }
         }
         // The session cookie is created only when missing. It holds a fresh key encrypted with
         // the server key. GXKey is that key decrypted, so later requests that send the cookie
         // back get the same GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         ((GXWebListControl)Form.Meta).addItem("description", "Correos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // The description field takes the focus; RenderHtmlCloseForm posts this name in
         // GX_FocusControl.
         GX_FocusControl = edtCorreosDescripcion_Internalname;
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      protected void dynload_actions( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// The values a line had on record, as the grid pass left them (ZT_), become the ones
      /// posted for it, so a confirmed page compares against what is stored now.
      /// </summary>
      protected void ConfirmValues0A0( )
      {
         nGXsfl_222_idx = 0;
         sGXsfl_222_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_222_idx), 4, 0), 4, "0");
         SubsflControlProps_22285( ) ;
         while ( nGXsfl_222_idx < nRC_GXsfl_222 )
         {
            nGXsfl_222_idx = (int)(nGXsfl_222_idx+1);
            sGXsfl_222_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_222_idx), 4, 0), 4, "0");
            SubsflControlProps_22285( ) ;
            ChangePostValue( "Z845CorreosLineaUser_"+sGXsfl_222_idx, cgiGet( "ZT_"+"Z845CorreosLineaUser_"+sGXsfl_222_idx)) ;
            ChangePostValue( "Z846CorreosLineaPara_"+sGXsfl_222_idx, cgiGet( "ZT_"+"Z846CorreosLineaPara_"+sGXsfl_222_idx)) ;
         }
      }

      /// <summary>
      /// Every non-key attribute is set to empty or zero, with its null flag cleared. Z copies are
      /// set for all except body and footer. The O copies are taken from the cleared values, so
      /// they start equal to the current ones.
      /// </summary>
      protected void InitializeNonKey0A15( )
      {
         A72CorreosDescripcion = "";
         n72CorreosDescripcion = false;
         Z72CorreosDescripcion = "";
         A73CorreosServidor = "";
         n73CorreosServidor = false;
         Z73CorreosServidor = "";
         A78CorreosPort = 0;
         n78CorreosPort = false;
         Z78CorreosPort = 0;
         A80CorreosUser = "";
         n80CorreosUser = false;
         Z80CorreosUser = "";
         A77CorreosPassword = "";
         n77CorreosPassword = false;
         Z77CorreosPassword = "";
         A74CorreosAutentificacion = 0;
         n74CorreosAutentificacion = false;
         Z74CorreosAutentificacion = 0;
         A79CorreosSecurity = 0;
         n79CorreosSecurity = false;
         Z79CorreosSecurity = 0;
         A76CorreosDeName = "";
         n76CorreosDeName = false;
         Z76CorreosDeName = "";
         A75CorreosDeMail = "";
         n75CorreosDeMail = false;
         Z75CorreosDeMail = "";
         A440CorreosEstado = 0;
         n440CorreosEstado = false;
         Z440CorreosEstado = 0;
         A441CorreosPath = "";
         n441CorreosPath = false;
         Z441CorreosPath = "";
         A81CorreosAsunto = "";
         n81CorreosAsunto = false;
         Z81CorreosAsunto = "";
         A82CorreosBody = "";
         n82CorreosBody = false;
         A83CorreosPie = "";
         n83CorreosPie = false;
         O72CorreosDescripcion = A72CorreosDescripcion;
         O73CorreosServidor = A73CorreosServidor;
         O78CorreosPort = A78CorreosPort;
         O80CorreosUser = A80CorreosUser;
         O77CorreosPassword = A77CorreosPassword;
         O74CorreosAutentificacion = A74CorreosAutentificacion;
         O79CorreosSecurity = A79CorreosSecurity;
         O76CorreosDeName = A76CorreosDeName;
         O75CorreosDeMail = A75CorreosDeMail;
         O440CorreosEstado = A440CorreosEstado;
         O441CorreosPath = A441CorreosPath;
         O81CorreosAsunto = A81CorreosAsunto;
         O82CorreosBody = A82CorreosBody;
         O83CorreosPie = A83CorreosPie;
      }

      /// <summary>
      /// The key is cleared first. Estado is then set to i440CorreosEstado instead of the zero left
      /// by InitializeNonKey0A15, while O440CorreosEstado keeps that zero.
      /// </summary>
      protected void InitAll0A15( )
      {
         A28CorreosCodigo = 0;
         n28CorreosCodigo = false;
         InitializeNonKey0A15( ) ;
         A440CorreosEstado = i440CorreosEstado;
         n440CorreosEstado = false;
      }

      protected void InitializeNonKey0A85( )
      {
         A846CorreosLineaPara = "";
         n846CorreosLineaPara = false;
         Z846CorreosLineaPara = "";
      }

      /// <summary>
      /// A blank grid line has an empty user and an empty type.
      /// </summary>
      protected void InitAll0A85( )
      {
         A845CorreosLineaUser = "";
         InitializeNonKey0A85( ) ;
      }

      /// <summary>
      /// Reads the next posted grid line: its controls carry the line number
      /// (CORREOSLINEAUSER_0001), beside its old values and its exists / modified / deleted flags.
      /// </summary>
      protected void ReadRow0A85( )
      {
         // The index is raised before reading, so a caller starts it at 0 and calls this method
         // once for each posted line.
         nGXsfl_222_idx = (int)(nGXsfl_222_idx+1);
         sGXsfl_222_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_222_idx), 4, 0), 4, "0");
         SubsflControlProps_22285( ) ;
         // Each line's enabled state comes back from its own hidden field, so a line can be
         // redrawn in the state it was drawn with.
         edtCorreosLineaUser_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSLINEAUSER_"+sGXsfl_222_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         cmbCorreosLineaPara.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSLINEAPARA_"+sGXsfl_222_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         A845CorreosLineaUser = cgiGet( edtCorreosLineaUser_Internalname);
         cmbCorreosLineaPara.Name = cmbCorreosLineaPara_Internalname;
         cmbCorreosLineaPara.CurrentValue = cgiGet( cmbCorreosLineaPara_Internalname);
         A846CorreosLineaPara = cgiGet( cmbCorreosLineaPara_Internalname);
         n846CorreosLineaPara = false;
         // The Z and O values of the line come from hidden fields with the same suffix, separate
         // from the edited values read above.
         Z845CorreosLineaUser = cgiGet( "Z845CorreosLineaUser_" + sGXsfl_222_idx);
         Z846CorreosLineaPara = cgiGet( "Z846CorreosLineaPara_" + sGXsfl_222_idx);
         O845CorreosLineaUser = cgiGet( "O845CorreosLineaUser_" + sGXsfl_222_idx);
         O846CorreosLineaPara = cgiGet( "O846CorreosLineaPara_" + sGXsfl_222_idx);
         // These three flags come back as numbers. nRcdExists_85 at 0 marks a line that is not
         // stored yet, which Draw runs through the insert-mode rules.
         nRcdDeleted_85 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdDeleted_85_"+sGXsfl_222_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdExists_85 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdExists_85_"+sGXsfl_222_idx), ",", "."), 18, MidpointRounding.ToEven));
         nIsMod_85 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nIsMod_85_"+sGXsfl_222_idx), ",", "."), 18, MidpointRounding.ToEven));
      }

      protected void Draw( )
      {
         // Nothing is drawn while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Estado goes out as a single digit, for example 2 gives "2", so the combo shows the
         // matching item.
         cmbCorreosEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
      }

      /// <summary>
      /// The four tabs are buttons that post their event; every tab's fields are in the form, the
      /// ones of the tabs not chosen hidden, so a post carries them all.
      /// </summary>
      protected void DrawControls( )
      {
         // The message list comes first, so errors from the last post appear above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_button_ctrl( context, "TAB1", "", AV16TitleTab1, "", 5, edtavTitletab1_Tooltiptext, "", StyleString, "Tab", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ETBLBASICO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         GxWebStd.gx_button_ctrl( context, "TAB2", "", AV17TitleTab2, "", 5, edtavTitletab2_Tooltiptext, "", StyleString, "Tab", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ETBLCUERPO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         GxWebStd.gx_button_ctrl( context, "TAB3", "", AV18TitleTab3, "", 5, edtavTitletab3_Tooltiptext, "", StyleString, "Tab", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ETBLPIE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         GxWebStd.gx_button_ctrl( context, "TAB4", "", AV19TitleTab4, "", 5, edtavTitletab4_Tooltiptext, "", StyleString, "Tab", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ETBLDESTINATARIOS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         /* The tab titles are fields the post reads back. */
         GxWebStd.gx_hidden_field( context, edtavTitletab1_Internalname, AV16TitleTab1);
         GxWebStd.gx_hidden_field( context, edtavTitletab2_Internalname, AV17TitleTab2);
         GxWebStd.gx_hidden_field( context, edtavTitletab3_Internalname, AV18TitleTab3);
         GxWebStd.gx_hidden_field( context, edtavTitletab4_Internalname, AV19TitleTab4);
         DrawTab( tblTblbasico_Internalname, tblTblbasico_Visible) ;
         // initialize_properties sets edttbCountry_Enabled to 0, so by default the country is
         // shown but cannot be edited.
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         // Numbers are formatted by NToC with 4 or 6 digits and no decimals, then left-trimmed:
         // code 12 gives "12".
         DrawEdit( "Código", edtCorreosCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CorreosCodigo), 4, 0, ",", "")), 4, edtCorreosCodigo_Enabled) ;
         DrawEdit( "Descripción", edtCorreosDescripcion_Internalname, StringUtil.RTrim( A72CorreosDescripcion), 60, edtCorreosDescripcion_Enabled) ;
         DrawEdit( "Servidor", edtCorreosServidor_Internalname, StringUtil.RTrim( A73CorreosServidor), 60, edtCorreosServidor_Enabled) ;
         DrawEdit( "Puerto", edtCorreosPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A78CorreosPort), 6, 0, ",", "")), 6, edtCorreosPort_Enabled) ;
         DrawEdit( "Usuario", edtCorreosUser_Internalname, StringUtil.RTrim( A80CorreosUser), 60, edtCorreosUser_Enabled) ;
         DrawEdit( "Clave", edtCorreosPassword_Internalname, StringUtil.RTrim( A77CorreosPassword), 40, edtCorreosPassword_Enabled) ;
         // The flag goes out as a one-digit string, and the checkbox's CheckedValue decides
         // whether it shows as checked.
         DrawCheck( "Autentificación", chkCorreosAutentificacion, chkCorreosAutentificacion_Internalname, StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0)) ;
         DrawCheck( "Seguridad", chkCorreosSecurity, chkCorreosSecurity_Internalname, StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0)) ;
         DrawEdit( "Nombre remitente", edtCorreosDeName_Internalname, StringUtil.RTrim( A76CorreosDeName), 60, edtCorreosDeName_Enabled) ;
         DrawEdit( "Correo remitente", edtCorreosDeMail_Internalname, StringUtil.RTrim( A75CorreosDeMail), 60, edtCorreosDeMail_Enabled) ;
         // Estado is drawn with DrawLabel and the combo directly, not through DrawEdit, so its row
         // is closed by hand after the combo.
         DrawLabel( "Estado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbCorreosEstado, cmbCorreosEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0)), 1, "", 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbCorreosEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ERPCorreos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawEdit( "Ruta", edtCorreosPath_Internalname, StringUtil.RTrim( A441CorreosPath), 80, edtCorreosPath_Enabled) ;
         DrawEdit( "Asunto", edtCorreosAsunto_Internalname, StringUtil.RTrim( A81CorreosAsunto), 80, edtCorreosAsunto_Enabled) ;
         // DrawTab opens each tab's table and a literal "</table>" closes it after its fields, so
         // every DrawTab needs a matching close.
         context.WriteHtmlText( "</table>") ;
         DrawTab( tblTblcuerpo_Internalname, tblTblcuerpo_Visible) ;
         DrawText( "Cuerpo", "CORREOSBODY", A82CorreosBody, Correosbody_Enabled) ;
         /* Whether the editor is enabled is a field the post reads back. */
         GxWebStd.gx_hidden_field( context, "CORREOSBODY_Enabled", StringUtil.BoolToStr( Correosbody_Enabled));
         context.WriteHtmlText( "</table>") ;
         DrawTab( tblTblpie_Internalname, tblTblpie_Visible) ;
         DrawText( "Pie", "CORREOSPIE", A83CorreosPie, Correospie_Enabled) ;
         GxWebStd.gx_hidden_field( context, "CORREOSPIE_Enabled", StringUtil.BoolToStr( Correospie_Enabled));
         context.WriteHtmlText( "</table>") ;
         DrawTab( tblTbldestinatarios_Internalname, tblTbldestinatarios_Visible) ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Correo</th><th>Tipo</th><th>Quitar</th></tr>") ;
         // The line counter restarts at 0. Its value after drawing is what SendCloseFormHiddens
         // posts as nRC_GXsfl_222, the count that the next post reads lines up to.
         nGXsfl_222_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing: the lines as stored now. */
            nBlankRcdCount85 = 5;
            // In insert mode nothing is stored yet, so only the blank lines are drawn.
            if ( ! IsIns( ) )
            {
               // Set before the scan, so each loaded line is sent as existing.
               nRcdExists_85 = 1;
               ScanStart0A85( ) ;
               while ( RcdFound85 != 0 )
               {
                  getByPrimaryKey0A85( ) ;
                  AddRow0A85( ) ;
                  ScanNext0A85( ) ;
               }
               ScanEnd0A85( ) ;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            nGXsfl_222_idx = 0;
            while ( nGXsfl_222_idx < nRC_GXsfl_222 )
            {
               bGXsfl_222_Refreshing = true;
               ReadRow0A85( ) ;
               // A posted line that is not stored yet gets the insert-mode rules. The page's own
               // mode is saved and then restored right after.
               if ( ( nRcdExists_85 == 0 ) && ! IsIns( ) )
               {
                  sMode85 = Gx_mode;
                  Gx_mode = "INS";
                  standaloneModal0A85( ) ;
                  Gx_mode = sMode85;
               }
               SendRow0A85( ) ;
               bGXsfl_222_Refreshing = false;
            }
            // The posted lines already include the blank ones drawn last time, so this branch adds
            // none of its own.
            nBlankRcdCount85 = 0;
         }
         else
         {
            /* Get key processing: the stored lines of the template. */
            nBlankRcdCount85 = 5;
            // Here the flag is set before the mode check, so it is 1 even in insert mode when no
            // line is loaded.
            nRcdExists_85 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0A85( ) ;
               while ( RcdFound85 != 0 )
               {
                  standaloneNotModal0A85( ) ;
                  getByPrimaryKey0A85( ) ;
                  standaloneModal0A85( ) ;
                  AddRow0A85( ) ;
                  ScanNext0A85( ) ;
               }
               ScanEnd0A85( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // The mode switches to INS so the blank lines get insert defaults, and it is restored
            // after the loop. Display and delete modes get no blank lines.
            sMode85 = Gx_mode;
            Gx_mode = "INS";
            InitAll0A85( ) ;
            // Blank lines go out as not stored, not modified and not deleted.
            nRcdExists_85 = 0;
            nIsMod_85 = 0;
            nRcdDeleted_85 = 0;
            // Blank lines total the user count plus this pass's count, for example 2 + 5 = 7. A
            // refused Enter gives 2 + 0 = 2.
            nBlankRcdCount85 = (short)(nBlankRcdUsr85+nBlankRcdCount85);
            fRowAdded = 0;
            while ( nBlankRcdCount85 > 0 )
            {
               standaloneNotModal0A85( ) ;
               standaloneModal0A85( ) ;
               AddRow0A85( ) ;
               nBlankRcdCount85 = (short)(nBlankRcdCount85-1);
            }
            Gx_mode = sMode85;
         }
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td></tr></table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button posts its own event name: EENTER for confirm, ECANCEL for cancel, EDELETE
         // for delete.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPCorreos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// One tab's table; a tab not chosen is in the form but not shown.
      /// </summary>
      protected void DrawTab( string sName ,
                              int nVisible )
      {
         // Only nVisible equal to 0 hides the table; any other value shows it.
         context.WriteHtmlText( "<table id=\""+sName+"\" class=\"Table\""+((nVisible==0) ? " style=\"display:none\"" : "")+">") ;
      }

      /// <summary>
      /// Opens a row and the value cell; the caller closes both with "&lt;/td&gt;&lt;/tr&gt;".
      /// </summary>
      protected void DrawLabel( string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPCorreos.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sCaption) ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ERPCorreos.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void DrawCheck( string sCaption ,
                                GXCheckbox chkCtrl ,
                                string sCtrlName ,
                                string sValue )
      {
         DrawLabel( sCaption) ;
         GxWebStd.gx_checkbox_ctrl( context, sCtrlName, StringUtil.RTrim( sValue), "", "", 1, chkCtrl.Enabled, chkCtrl.CheckedValue, "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The body and footer editors (user controls of the original runtime) as text areas under
      /// the names the post reads.
      /// </summary>
      protected void DrawText( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               bool bEnabled )
      {
         DrawLabel( sCaption) ;
         // The text area is read-only when its flag is false or the page is in display or delete
         // mode. The value passes through GXUtil.ValueEncode before it is written into the markup.
         context.WriteHtmlText( "<textarea id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" rows=\"10\" cols=\"80\""+((bEnabled&&!IsDsp( )&&!IsDlt( )) ? "" : " readonly")+">"+GXUtil.ValueEncode( sValue)+"</textarea>") ;
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The body is marked as having an Enter event, which agrees with HasEnterEvent returning
         // true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts to GetSelfLink, so the four page parameters travel in the action URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The three event fields start empty on every page.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is read again from the cookie, so the hash uses the current session key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // Only a fixed salt and the mode go into the hash, which is encrypted with GXKey into
         // hsh. This ties the posted mode to the session.
         forbiddenHiddens.Add("hshsalt", "hsh"+"ERPCorreos");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      /// <summary>
      /// The values as loaded (Z, O) under the names standaloneStartupServer reads them back, the
      /// number of grid lines drawn and the page's variables.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z72CorreosDescripcion", StringUtil.RTrim( Z72CorreosDescripcion));
         GxWebStd.gx_hidden_field( context, "Z73CorreosServidor", StringUtil.RTrim( Z73CorreosServidor));
         GxWebStd.gx_hidden_field( context, "Z78CorreosPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z78CorreosPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z80CorreosUser", StringUtil.RTrim( Z80CorreosUser));
         GxWebStd.gx_hidden_field( context, "Z77CorreosPassword", StringUtil.RTrim( Z77CorreosPassword));
         GxWebStd.gx_hidden_field( context, "Z74CorreosAutentificacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74CorreosAutentificacion), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z79CorreosSecurity", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CorreosSecurity), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z76CorreosDeName", StringUtil.RTrim( Z76CorreosDeName));
         GxWebStd.gx_hidden_field( context, "Z75CorreosDeMail", StringUtil.RTrim( Z75CorreosDeMail));
         GxWebStd.gx_hidden_field( context, "Z440CorreosEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z440CorreosEstado), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z441CorreosPath", StringUtil.RTrim( Z441CorreosPath));
         GxWebStd.gx_hidden_field( context, "Z81CorreosAsunto", StringUtil.RTrim( Z81CorreosAsunto));
         GxWebStd.gx_hidden_field( context, "O28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(O28CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O72CorreosDescripcion", StringUtil.RTrim( O72CorreosDescripcion));
         GxWebStd.gx_hidden_field( context, "O73CorreosServidor", StringUtil.RTrim( O73CorreosServidor));
         GxWebStd.gx_hidden_field( context, "O78CorreosPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(O78CorreosPort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O80CorreosUser", StringUtil.RTrim( O80CorreosUser));
         GxWebStd.gx_hidden_field( context, "O77CorreosPassword", StringUtil.RTrim( O77CorreosPassword));
         GxWebStd.gx_hidden_field( context, "O74CorreosAutentificacion", StringUtil.LTrim( StringUtil.NToC( (decimal)(O74CorreosAutentificacion), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O79CorreosSecurity", StringUtil.LTrim( StringUtil.NToC( (decimal)(O79CorreosSecurity), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O76CorreosDeName", StringUtil.RTrim( O76CorreosDeName));
         GxWebStd.gx_hidden_field( context, "O75CorreosDeMail", StringUtil.RTrim( O75CorreosDeMail));
         GxWebStd.gx_hidden_field( context, "O440CorreosEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O440CorreosEstado), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O441CorreosPath", StringUtil.RTrim( O441CorreosPath));
         GxWebStd.gx_hidden_field( context, "O81CorreosAsunto", StringUtil.RTrim( O81CorreosAsunto));
         GxWebStd.gx_hidden_field( context, "O82CorreosBody", StringUtil.RTrim( O82CorreosBody));
         GxWebStd.gx_hidden_field( context, "O83CorreosPie", StringUtil.RTrim( O83CorreosPie));
         // These carry the confirmation and modification state from one post to the next.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The posted line count is the index that drawing left: if it is 8, the next post reads
         // lines "0001" to "0008".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_222", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_222_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCORREOSCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV13usrcod));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values, focus and state are all written before "</form>", so every one of them
         // is posted.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // standaloneStartup runs first; the return value is 1 for an Ajax call and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // An empty Form.Class gives "gx-ct-body form-horizontal Form-fx"; otherwise the class is
         // used with "-fx" appended.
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
         // Country and user are right-trimmed, the code takes up to 4 digits, and each value is
         // URL-encoded under its name.
         return formatLink("erpcorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(AV8CorreosCodigo,4,0)),UrlEncode(StringUtil.RTrim(AV13usrcod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CorreosCodigo","usrcod","Gx_mode"}) ;
      }

      public override string GetPgmname( )
      {
         return "ERPCorreos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Correos" ;
      }

      /// <summary>
      /// These internal names are the ids and post names that the drawn controls and the read-back
      /// code share; renaming one changes what a post reads.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         edtavTitletab1_Internalname = "vTITLETAB1";
         edtavTitletab2_Internalname = "vTITLETAB2";
         edtavTitletab3_Internalname = "vTITLETAB3";
         edtavTitletab4_Internalname = "vTITLETAB4";
         tblTblbasico_Internalname = "TBLBASICO";
         tblTblcuerpo_Internalname = "TBLCUERPO";
         tblTblpie_Internalname = "TBLPIE";
         tblTbldestinatarios_Internalname = "TBLDESTINATARIOS";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtCorreosCodigo_Internalname = "CORREOSCODIGO";
         edtCorreosDescripcion_Internalname = "CORREOSDESCRIPCION";
         edtCorreosServidor_Internalname = "CORREOSSERVIDOR";
         edtCorreosPort_Internalname = "CORREOSPORT";
         edtCorreosUser_Internalname = "CORREOSUSER";
         edtCorreosPassword_Internalname = "CORREOSPASSWORD";
         chkCorreosAutentificacion_Internalname = "CORREOSAUTENTIFICACION";
         chkCorreosSecurity_Internalname = "CORREOSSECURITY";
         edtCorreosDeName_Internalname = "CORREOSDENAME";
         edtCorreosDeMail_Internalname = "CORREOSDEMAIL";
         cmbCorreosEstado_Internalname = "CORREOSESTADO";
         edtCorreosPath_Internalname = "CORREOSPATH";
         edtCorreosAsunto_Internalname = "CORREOSASUNTO";
         edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER";
         cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA";
         subGrid1_Internalname = "GRID1";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Every field starts editable except the country, and all three buttons start visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         init_default_properties( ) ;
         Form.Caption = "Correos";
         grpGroupdata_Caption = "Correos";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edttbCountry_Enabled = 0;
         edtCorreosCodigo_Enabled = 1;
         edtCorreosDescripcion_Enabled = 1;
         edtCorreosServidor_Enabled = 1;
         edtCorreosPort_Enabled = 1;
         edtCorreosUser_Enabled = 1;
         edtCorreosPassword_Enabled = 1;
         chkCorreosAutentificacion.Enabled = 1;
         chkCorreosSecurity.Enabled = 1;
         edtCorreosDeName_Enabled = 1;
         edtCorreosDeMail_Enabled = 1;
         cmbCorreosEstado.Enabled = 1;
         edtCorreosPath_Enabled = 1;
         edtCorreosAsunto_Enabled = 1;
         edtCorreosLineaUser_Enabled = 1;
         cmbCorreosLineaPara.Enabled = 1;
         Correosbody_Enabled = true;
         Correospie_Enabled = true;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The grid 222 line index and its four-digit suffix. The draw and read loops reset them to 0
      /// before use.
      /// </summary>
      private int nGXsfl_222_idx=1 ;
      private string sGXsfl_222_idx="0001" ;
      private string sGXsfl_222_fel_idx="0001" ;
      /// <summary>
      /// True only while Draw resends a posted line after a refused Enter.
      /// </summary>
      private bool bGXsfl_222_Refreshing=false ;
   }
}
