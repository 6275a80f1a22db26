/*
 * Serves a web page that edits one coupon and its accessory list, rendered inside the
 * masterhomeapp master page. Each request reads the country, coupon and mode from the URL and
 * checks the session for a signed-in user. It then restores the posted fields or loads the stored
 * coupon through S112. On a post, DispatchEvents runs the save or the per-row select action.
 * RenderHtmlContent then writes the form, reloading the coupon outside INS and listing the brand's
 * accessories with each one's state on this coupon. Reads go through pr_default cursors, and
 * changes are handed to pcuponmodo and pcuponflag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// Coupon panel pcupones.aspx?tbCountry,pCupones_ID,modo: the coupon's fields, saved through
   /// pcuponmodo in the mode given (INS, UPD, DLT), and, once the coupon exists, the accessories
   /// of its brand, each added to the coupon or removed from it through pcuponflag by its select
   /// image.
   /// </summary>
   public partial class pcupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public pcupones( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public pcupones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Order matters: the combo boxes must exist before anything fills them, and the URL values
      /// read in INITWEB feed every later step. When GxWebError is set, nothing is rendered but
      /// cleanup still runs.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITWEB();
         if ( GxWebError == 0 )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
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
      /// The three URL values are kept exactly as given. RenderHtmlOpenForm and GetSelfLink write
      /// them back into the link, so each post returns with the same country, coupon and mode.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         AV12tbCountry = gxfirstwebparm;
         AV38pCupones_ID = GetPar( "pCupones_ID");
         AV31modo = GetPar( "modo");
         Form.Meta.addItem("description", "Cupones", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// New and empty on each request until init_web_controls fills them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCupones_estado = new GXCombobox();
         dynavCupones_marcacodigo = new GXCombobox();
      }

      /// <summary>
      /// These internal names are also the posted field names that ExecuteStartEvent reads with
      /// cgiGet, so a name changed here but not there comes back empty.
      /// </summary>
      public override void initialize_properties( )
      {
         edtavTbcountry_Internalname = "vTBCOUNTRY";
         edtavCupones_id_Internalname = "vCUPONES_ID";
         edtavCupones_descripcion_Internalname = "vCUPONES_DESCRIPCION";
         cmbavCupones_estado_Internalname = "vCUPONES_ESTADO";
         edtavCupones_fechadesde_Internalname = "vCUPONES_FECHADESDE";
         edtavCupones_fechahasta_Internalname = "vCUPONES_FECHAHASTA";
         dynavCupones_marcacodigo_Internalname = "vCUPONES_MARCACODIGO";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         subGrid1_Internalname = "GRID1";
         Form.Caption = "Cupones";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// The signed-in user comes from the session; a visitor without one goes to sign in. A post
      /// brings back the fields as the person left them; a first visit reads the coupon, or in
      /// INS mode starts a new one in state IN.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         // Runs first so that a visitor without a session user is sent to sign in before any field
         // is read.
         E112J2( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The typed coupon code is upper-cased, so abc1 is kept as ABC1.
            AV6Cupones_ID = StringUtil.Upper( cgiGet( edtavCupones_id_Internalname));
            AV18Cupones_Descripcion = cgiGet( edtavCupones_descripcion_Internalname);
            AV19Cupones_Estado = cgiGet( cmbavCupones_estado_Internalname);
            // VCDate returns 0 for text it can't read as a date. The message is tied to the field,
            // and wbErr makes DispatchEvents skip the save, while CToD below still runs on the
            // same text.
            if ( context.localUtil.VCDate( cgiGet( edtavCupones_fechadesde_Internalname), 2) == 0 )
            {
               GX_msglist.addItem("Campo Fecha Desde fuera de rango", 1, "vCUPONES_FECHADESDE");
               wbErr = true;
            }
            AV20Cupones_FechaDesde = context.localUtil.CToD( cgiGet( edtavCupones_fechadesde_Internalname), 2);
            if ( context.localUtil.VCDate( cgiGet( edtavCupones_fechahasta_Internalname), 2) == 0 )
            {
               GX_msglist.addItem("Campo Fecha Hasta fuera de rango", 1, "vCUPONES_FECHAHASTA");
               wbErr = true;
            }
            AV21Cupones_FechaHasta = context.localUtil.CToD( cgiGet( edtavCupones_fechahasta_Internalname), 2);
            AV22Cupones_MarcaCodigo = cgiGet( dynavCupones_marcacodigo_Internalname);
            // Outside INS the coupon code comes from the URL, not the post, so an existing
            // coupon's key stays the one in the link whatever is posted.
            if ( StringUtil.StrCmp(AV31modo, "INS") != 0 )
            {
               AV6Cupones_ID = AV38pCupones_ID;
            }
         }
         else
         {
            AV6Cupones_ID = AV38pCupones_ID;
            // New coupons start in state IN. Outside INS, S112 overwrites it when the coupon is
            // found and leaves it IN when it isn't.
            AV19Cupones_Estado = "IN";
            if ( StringUtil.StrCmp(AV31modo, "INS") != 0 )
            {
               S112 ();
            }
         }
         return 0 ;
      }

      protected void E112J2( )
      {
         /* Start Routine */
         AV11sdtAcceso.FromXml(AV16WebSession.Get("Acceso"), null, "", "");
         // RTrim turns a code of only spaces into an empty string, so such a session also counts
         // as not signed in.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11sdtAcceso.gxTpr_Usrcod)) )
         {
            // Sends the visitor to applogin.aspx with an empty acceso parameter.
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Reads the coupon (its accessories counted) into the fields.
      /// </summary>
      protected void S112( )
      {
         /* Using cursor H002J6 */
         pr_default.execute(3, new Object[] {AV12tbCountry, AV6Cupones_ID});
         // Cursor 3 is keyed by country and coupon code. nCuponFound records whether a row came
         // back, and RenderHtmlContent draws the accessory grid only when it is 1. When no row
         // comes back, the fields keep the values they already had.
         if ( (pr_default.getStatus(3) != 101) )
         {
            AV18Cupones_Descripcion = H002J6_A769Cupones_Descripcion[0];
            AV19Cupones_Estado = H002J6_A770Cupones_Estado[0];
            AV20Cupones_FechaDesde = H002J6_A771Cupones_FechaDesde[0];
            AV21Cupones_FechaHasta = H002J6_A772Cupones_FechaHasta[0];
            AV22Cupones_MarcaCodigo = H002J6_A787Cupones_MarcaCodigo[0];
            // Cupones_Cantidad is set only here, so the quantity shown outside INS is the stored
            // one.
            A791Cupones_Cantidad = H002J6_A791Cupones_Cantidad[0];
            nCuponFound = 1;
         }
         else
         {
            nCuponFound = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Confirmar ("ENTER") saves the coupon in the page's mode; a row's select image
      /// ("'SELECT'" and the row number) adds that accessory to the coupon, or removes it when the
      /// coupon has it.
      /// </summary>
      public override void DispatchEvents( )
      {
         // Only a POST with readable dates and no pending redirect runs an event; a GET just
         // renders.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) || wbErr || context.WillRedirect( ) )
         {
            return  ;
         }
         sEvt = cgiGet( "_EventName");
         // The event name comes from the hidden _EventName field that RenderHtmlOpenForm writes
         // and the clicked control fills.
         if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
         {
            E122J2( ) ;
         }
         else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "E'SELECT'.") == 0 )
         {
            // The row number follows the 10-character prefix. For the event E'SELECT'.0003, the
            // four characters after it give 3, which is padded back to 0003 to read
            // ACCCUPCODIGO_0003 and the rest of that row, named the same way by DrawGrid1.
            nGXsfl_idx = (int)(Math.Round(NumberUtil.Val( StringUtil.Substring( sEvt, 11, 4), "."), 18, MidpointRounding.ToEven));
            sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
            A777AccCupCodigo = cgiGet( "ACCCUPCODIGO_"+sGXsfl_idx);
            A781AccCupMarcaCodigo = cgiGet( "ACCCUPMARCACODIGO_"+sGXsfl_idx);
            // The posted discount text is converted to a number and rounded to a whole short.
            A779AccCupDescuento = (short)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPDESCUENTO_"+sGXsfl_idx), ",", "."), 18, MidpointRounding.ToEven));
            E132J2( ) ;
         }
      }

      protected void E122J2( )
      {
         /* Enter Routine */
         context.Gx_err = 0;
         // Gx_err is cleared just before this call, so a value of 1 afterwards reports a failure
         // of this save. Every coupon field goes by reference, so pcuponmodo can change them.
         new pcuponmodo(context ).execute( ref AV12tbCountry, ref AV6Cupones_ID, ref AV18Cupones_Descripcion, ref AV19Cupones_Estado, ref AV20Cupones_FechaDesde, ref AV21Cupones_FechaHasta, ref AV22Cupones_MarcaCodigo, ref AV31modo) ;
         // With no error, the message depends on the mode, and any mode other than INS, UPD or DLT
         // gives none.
         if ( context.Gx_err == 1 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""));
         }
         else if ( StringUtil.StrCmp(AV31modo, "INS") == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""));
         }
         else if ( StringUtil.StrCmp(AV31modo, "UPD") == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""));
         }
         else if ( StringUtil.StrCmp(AV31modo, "DLT") == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""));
         }
      }

      protected void E132J2( )
      {
         /* 'Select' Routine */
         /* Using cursor H002J4 */
         pr_default.execute(2, new Object[] {AV12tbCountry, AV6Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
         // Gx_msg is E when cursor 2 finds a row for this country, coupon, accessory and brand,
         // meaning the coupon already has the accessory, and empty when it doesn't. pcuponflag
         // receives it together with the posted discount.
         Gx_msg = ((pr_default.getStatus(2) != 101) ? "E" : "");
         pr_default.close(2);
         context.Gx_err = 0;
         new pcuponflag(context ).execute( AV12tbCountry, AV6Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo, A779AccCupDescuento, ref Gx_msg) ;
         if ( context.Gx_err == 1 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""));
         }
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
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The action is rebuilt from the URL values, not the edited ones, so after an INS post
         // the page still carries the original pCupones_ID and INS mode.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("pcupones.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV12tbCountry)),UrlEncode(StringUtil.RTrim(AV38pCupones_ID)),UrlEncode(StringUtil.RTrim(AV31modo))}, new string[] {"tbCountry","pCupones_ID","modo"}) +"\">") ;
         // Starts empty; the clicked control fills it and DispatchEvents reads it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pcupones.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV12tbCountry)),UrlEncode(StringUtil.RTrim(AV38pCupones_ID)),UrlEncode(StringUtil.RTrim(AV31modo))}, new string[] {"tbCountry","pCupones_ID","modo"}) ;
      }

      public override string GetPgmname( )
      {
         return "PCupones" ;
      }

      public override string GetPgmdesc( )
      {
         return "Cupones" ;
      }

      /// <summary>
      /// The coupon's fields (its code only typed in INS, its state shown), Confirmar while the
      /// coupon may change (INS, or a coupon in state IN), and outside INS the accessories of its
      /// brand.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         // Reloads the coupon outside INS, so when its row exists the stored values replace
         // whatever was posted, and nCuponFound is refreshed for the grid check below.
         if ( StringUtil.StrCmp(AV31modo, "INS") != 0 )
         {
            S112 ();
         }
         // Fills both combos before they are drawn.
         init_web_controls( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         GxWebStd.gx_table_start( context, "TABLEMAIN", "TABLEMAIN", "", "Table", 0, "", "", 0, 0, "", "", "", 0);
         DrawField( "País", edtavTbcountry_Internalname, AV12tbCountry, 0, 3) ;
         // Enabled (1) only in INS; in other modes the code is shown read-only and taken from the
         // URL on post.
         DrawField( "Cupón", edtavCupones_id_Internalname, AV6Cupones_ID, ((StringUtil.StrCmp(AV31modo, "INS") == 0) ? 1 : 0), 13) ;
         DrawField( "Descripción", edtavCupones_descripcion_Internalname, AV18Cupones_Descripcion, 1, 100) ;
         context.WriteHtmlText( "<tr><td>Estado</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavCupones_estado, cmbavCupones_estado_Internalname, StringUtil.RTrim( AV19Cupones_Estado), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavCupones_estado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PCupones.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Fecha Desde", edtavCupones_fechadesde_Internalname, context.localUtil.Format(AV20Cupones_FechaDesde, "99/99/9999"), 1, 10) ;
         DrawField( "Fecha Hasta", edtavCupones_fechahasta_Internalname, context.localUtil.Format(AV21Cupones_FechaHasta, "99/99/9999"), 1, 10) ;
         context.WriteHtmlText( "<tr><td>Marca</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, dynavCupones_marcacodigo, dynavCupones_marcacodigo_Internalname, StringUtil.RTrim( AV22Cupones_MarcaCodigo), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynavCupones_marcacodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_PCupones.htm");
         context.WriteHtmlText( "</td></tr>") ;
         if ( StringUtil.StrCmp(AV31modo, "INS") != 0 )
         {
            // Read-only, and drawn only outside INS, because A791Cupones_Cantidad is set only by
            // S112.
            DrawField( "Cantidad", "CUPONES_CANTIDAD", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0), 0, 4) ;
         }
         context.WriteHtmlText( "<tr><td colspan=\"2\">") ;
         // RTrim matters because the state may come back padded. For example, a stored AP
         // (Aprobado) hides Confirmar outside INS, while INS shows it whatever the state.
         if ( ( StringUtil.StrCmp(AV31modo, "INS") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV19Cupones_Estado), "IN") == 0 ) )
         {
            GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_PCupones.htm");
         }
         context.WriteHtmlText( "</td></tr></table>") ;
         // The grid needs a stored coupon, so it is drawn neither in INS nor when S112 found no
         // row.
         if ( ( StringUtil.StrCmp(AV31modo, "INS") != 0 ) && ( nCuponFound == 1 ) )
         {
            DrawGrid1( ) ;
         }
      }

      protected void DrawField( string sCaption ,
                                string sName ,
                                string sValue ,
                                int nEnabled ,
                                int nLength )
      {
         // The caption is HTML-encoded and the value right-trimmed; nLength sets both the width
         // and the maximum length.
         context.WriteHtmlText( "<tr><td>"+System.Web.HttpUtility.HtmlEncode( sCaption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sName, StringUtil.RTrim( sValue), StringUtil.RTrim( sValue), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PCupones.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// A row per active accessory line of the coupon's brand: its select image reads Quitar
      /// when the coupon has it (its discount shown), Agregar otherwise (the discount to give).
      /// </summary>
      protected void DrawGrid1( )
      {
         context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\"><span class=\"TextBlock\">Accesorios</span>") ;
         GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><th></th><th>Accesorio</th><th>Nombre</th><th>Descuento</th></tr>") ;
         // Row numbers restart at 0 on each render and only increase for rows actually written.
         nGXsfl_idx = 0;
         /* Using cursor H002J7 */
         pr_default.execute(4, new Object[] {AV12tbCountry, AV22Cupones_MarcaCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A777AccCupCodigo = H002J7_A777AccCupCodigo[0];
            A781AccCupMarcaCodigo = H002J7_A781AccCupMarcaCodigo[0];
            A778AccCupNombre = "";
            /* Using cursor H002J8 */
            pr_default.execute(5, new Object[] {AV12tbCountry, A777AccCupCodigo, A781AccCupMarcaCodigo});
            if ( (pr_default.getStatus(5) != 101) )
            {
               A778AccCupNombre = H002J8_A778AccCupNombre[0];
               nGXsfl_idx = (int)(nGXsfl_idx+1);
               sGXsfl_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_idx), 4, 0), 4, "0");
               /* Using cursor H002J4 */
               pr_default.execute(2, new Object[] {AV12tbCountry, AV6Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
               // Selected means the coupon already holds this accessory; its stored discount is
               // then shown, and otherwise 0.
               bSelected = (pr_default.getStatus(2) != 101);
               A779AccCupDescuento = (bSelected ? H002J4_A779AccCupDescuento[0] : (short)0);
               pr_default.close(2);
               context.WriteHtmlText( "<tr gxrow=\""+sGXsfl_idx+"\"><td>") ;
               // Clicking the image posts E'SELECT'. followed by the four-digit row number, which
               // DispatchEvents parses. The backslashes escape the quotes inside the quoted event
               // argument.
               GxWebStd.gx_bitmap( context, "vIMGSELECT_"+sGXsfl_idx, "", "", "", "", "", 1, 1, "", (bSelected ? "Quitar" : "Agregar"), 0, 0, 0, "", 0, "", 0, 0, 5, "", "'"+""+"'"+",false,"+"'"+"E\\'SELECT\\'."+sGXsfl_idx+"'", "", "", "", "", "", "", "", "", 1, false, false, "", "none");
               context.WriteHtmlText( "</td><td>") ;
               GxWebStd.gx_single_line_edit( context, "ACCCUPCODIGO_"+sGXsfl_idx, StringUtil.RTrim( A777AccCupCodigo), StringUtil.RTrim( A777AccCupCodigo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PCupones.htm");
               // The brand travels in a hidden field because DispatchEvents needs it, together
               // with the accessory code, to identify the row.
               GxWebStd.gx_hidden_field( context, "ACCCUPMARCACODIGO_"+sGXsfl_idx, StringUtil.RTrim( A781AccCupMarcaCodigo));
               context.WriteHtmlText( "</td><td>"+System.Web.HttpUtility.HtmlEncode( StringUtil.RTrim( A778AccCupNombre))+"</td><td>") ;
               // The discount can be typed only for an accessory not yet on the coupon.
               GxWebStd.gx_single_line_edit( context, "ACCCUPDESCUENTO_"+sGXsfl_idx, StringUtil.LTrimStr( (decimal)(A779AccCupDescuento), 3, 0), StringUtil.LTrimStr( (decimal)(A779AccCupDescuento), 3, 0), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, (bSelected ? 0 : 1), 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "end", true, "", "HLP_PCupones.htm");
               context.WriteHtmlTextNl( "</td></tr>") ;
            }
            // Cursor 5 is closed for each line, found or not, before cursor 4 moves to the next
            // line.
            pr_default.close(5);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         context.WriteHtmlText( "</table></div>") ;
      }

      protected void init_web_controls( )
      {
         cmbavCupones_estado.Name = "vCUPONES_ESTADO";
         cmbavCupones_estado.WebTags = "";
         cmbavCupones_estado.removeAllItems();
         // Four fixed states, stored as the codes IN, AP, CE and AN.
         cmbavCupones_estado.addItem("IN", "Ingresando", 0);
         cmbavCupones_estado.addItem("AP", "Aprobado", 0);
         cmbavCupones_estado.addItem("CE", "Cerrado", 0);
         cmbavCupones_estado.addItem("AN", "Anulado", 0);
         dynavCupones_marcacodigo.Name = "vCUPONES_MARCACODIGO";
         dynavCupones_marcacodigo.WebTags = "";
         dynavCupones_marcacodigo.removeAllItems();
         // An empty first option, so a coupon with no brand shows the prompt.
         dynavCupones_marcacodigo.addItem("", "Seleccione Marca", 0);
         /* Using cursor H002J2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Brand codes are trimmed, as is the selected value passed to the combo when it is
            // drawn, so the two can match.
            dynavCupones_marcacodigo.addItem(StringUtil.RTrim( H002J2_A21MarcaCodigo[0]), StringUtil.RTrim( H002J2_A417MarcaDescripcion[0]), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Closes connections only when the page built its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected override void CloseCursors( )
      {
         // Closes only cursor 3, which S112 also closes itself.
         pr_default.close(3);
      }

      private short GxWebError ;
      /// <summary>
      /// 1 when S112 found the coupon, 0 otherwise.
      /// </summary>
      private short nCuponFound ;
      private short A779AccCupDescuento ;
      private short A791Cupones_Cantidad ;
      /// <summary>
      /// 1-based number of the grid row being written or posted; sGXsfl_idx holds the same number
      /// padded to four digits.
      /// </summary>
      private int nGXsfl_idx ;
      private int edtavTbcountry_Enabled ;
      private int edtavAcccupnombre_Enabled ;
      private bool wbErr ;
      private bool bSelected ;
      private string sGXsfl_idx ;
      private string wcpOAV12tbCountry ;
      private string wcpOAV38pCupones_ID ;
      private string wcpOAV31modo ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The URL's country value; AV38pCupones_ID and AV31modo below hold the link's coupon code
      /// and its mode (INS, UPD or DLT).
      /// </summary>
      private string AV12tbCountry ;
      private string AV38pCupones_ID ;
      private string AV31modo ;
      /// <summary>
      /// The coupon code being edited: typed in INS, otherwise copied from AV38pCupones_ID.
      /// </summary>
      private string AV6Cupones_ID ;
      private string AV22Cupones_MarcaCodigo ;
      private string AV19Cupones_Estado ;
      private string AV18Cupones_Descripcion ;
      private string AV27AccCupCodigo ;
      private string AV33acccupnombre ;
      private string AV23ImgSelect ;
      private string AV40Imgselect_GXI ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Gx_msg ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A777AccCupCodigo ;
      private string A778AccCupNombre ;
      private string A781AccCupMarcaCodigo ;
      private string A5tbCountry ;
      private string A768Cupones_ID ;
      private string A769Cupones_Descripcion ;
      private string A770Cupones_Estado ;
      private string A787Cupones_MarcaCodigo ;
      private string gxwrpcisep ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string lblTxtsoporte_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblockcupones_marcacodigo4_Jsonclick ;
      private string sImgUrl ;
      private string imgImginsertar_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblockcupones_descripcion_Jsonclick ;
      private string lblTextblockcupones_fechadesde_Jsonclick ;
      private string lblTextblockcupones_estado_Jsonclick ;
      private string lblTextblockcupones_fechahasta_Jsonclick ;
      private string lblTextblockcupones_marcacodigo_Jsonclick ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Jsonclick ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string GXCCtl ;
      private string edtavTbcountry_Internalname ;
      private string edtavCupones_id_Internalname ;
      private string edtavCupones_descripcion_Internalname ;
      private string cmbavCupones_estado_Internalname ;
      private string edtavCupones_fechadesde_Internalname ;
      private string edtavCupones_fechahasta_Internalname ;
      private string dynavCupones_marcacodigo_Internalname ;
      private string imgBtn_enter2_Internalname ;
      private string subGrid1_Internalname ;
      private DateTime AV20Cupones_FechaDesde ;
      private DateTime AV21Cupones_FechaHasta ;
      private DateTime A771Cupones_FechaDesde ;
      private DateTime A772Cupones_FechaHasta ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXUserControl ucScamessage1 ;
      private GXWebForm Form ;
      private GXCombobox cmbavCupones_estado ;
      private GXCombobox dynavCupones_marcacodigo ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSdtAcceso AV11sdtAcceso ;
      private IGxSession AV16WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H002J2_A21MarcaCodigo ;
      private string[] H002J2_A417MarcaDescripcion ;
      private bool[] H002J2_n417MarcaDescripcion ;
      private short[] H002J2_A419MarcaEstado ;
      private bool[] H002J2_n419MarcaEstado ;
      private string[] H002J3_A21MarcaCodigo ;
      private string[] H002J3_A417MarcaDescripcion ;
      private bool[] H002J3_n417MarcaDescripcion ;
      private short[] H002J3_A419MarcaEstado ;
      private bool[] H002J3_n419MarcaEstado ;
      private string[] H002J4_A768Cupones_ID ;
      private string[] H002J4_A5tbCountry ;
      private string[] H002J4_A781AccCupMarcaCodigo ;
      private short[] H002J4_A788AccCupDetMarcaEstado ;
      private bool[] H002J4_n788AccCupDetMarcaEstado ;
      private short[] H002J4_A779AccCupDescuento ;
      private bool[] H002J4_n779AccCupDescuento ;
      private string[] H002J4_A778AccCupNombre ;
      private bool[] H002J4_n778AccCupNombre ;
      private string[] H002J4_A777AccCupCodigo ;
      private string[] H002J6_A768Cupones_ID ;
      private string[] H002J6_A5tbCountry ;
      private string[] H002J6_A769Cupones_Descripcion ;
      private bool[] H002J6_n769Cupones_Descripcion ;
      private string[] H002J6_A770Cupones_Estado ;
      private bool[] H002J6_n770Cupones_Estado ;
      private DateTime[] H002J6_A771Cupones_FechaDesde ;
      private bool[] H002J6_n771Cupones_FechaDesde ;
      private DateTime[] H002J6_A772Cupones_FechaHasta ;
      private bool[] H002J6_n772Cupones_FechaHasta ;
      private string[] H002J6_A787Cupones_MarcaCodigo ;
      private bool[] H002J6_n787Cupones_MarcaCodigo ;
      private short[] H002J6_A791Cupones_Cantidad ;
      private bool[] H002J6_n791Cupones_Cantidad ;
      private string[] H002J7_A781AccCupMarcaCodigo ;
      private short[] H002J7_A788AccCupDetMarcaEstado ;
      private bool[] H002J7_n788AccCupDetMarcaEstado ;
      private string[] H002J7_A777AccCupCodigo ;
      private string[] H002J7_A5tbCountry ;
      private string[] H002J8_A781AccCupMarcaCodigo ;
      private string[] H002J8_A777AccCupCodigo ;
      private string[] H002J8_A5tbCountry ;
      private string[] H002J8_A778AccCupNombre ;
      private bool[] H002J8_n778AccCupNombre ;
      private short[] H002J8_A783AccCupEstado ;
      private bool[] H002J8_n783AccCupEstado ;
   }
}
