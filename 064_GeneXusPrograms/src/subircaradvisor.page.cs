/*
 * Serves a page that uploads a country's CSV batches and lists that country's batches in a paged
 * grid with per-row actions. webExecute takes the country from the first URL parameter and runs
 * the page inside the masterhomeapp master page. PA2M2 and STRUP2M0 prepare the page; the Start
 * routine E112M2 loads the user from the session before any posted filters are read. EVT2M2 routes
 * the posted _EventName to the button, paging and row routines, and WE2M2 and RF2M2 then count and
 * read the batches and write the filters, rows and paging buttons. The grid position travels
 * between posts in a hidden field.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The rest of the car-advisor upload page: entry, the page cycle, the upload (SUBIR) of a CSV
   /// file through pcargacaradvisor, the batches of the country as grid rows with their totals and
   /// the row events the metadata names (open the rows, see the JSON sent and its answer).
   /// </summary>
   public partial class subircaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry object: it creates its own context, loads the data stores
      /// and sets the MACOCSS theme. IsMain true marks it as main.
      /// </summary>
      public subircaradvisor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Used when another object runs the page with an existing context. No theme is set here, and
      /// IsMain is false.
      /// </summary>
      public subircaradvisor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page for the given country. The ref parameter comes back with AV12tbCountry,
      /// which E112M2 fills from the session's Acceso data when the country came in empty.
      /// </summary>
      public void execute( ref string aP0_tbCountry )
      {
         this.AV12tbCountry = aP0_tbCountry;
         ExecutePrivate();
         aP0_tbCountry=this.AV12tbCountry;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavCarestado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // Controls are created before initialize, so that cmbavCarestado exists when PA2M2 adds
         // its items.
         createObjects();
         initialize();
         // The country is read from the first URL parameter only when no parameters arrived
         // another way (nGotPars 0). wcpOAV12tbCountry keeps that first value.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetFirstPar( "tbCountry");
            AV12tbCountry = gxfirstwebparm;
            wcpOAV12tbCountry = AV12tbCountry;
         }
         // The master page is loaded by name and tied to this object through setDataArea before it
         // runs. cleanup follows only after the master page's webExecute returns.
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
         MasterPageObj.setDataArea(this,false);
         ValidateSpaRequest();
         MasterPageObj.webExecute();
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA2M2 runs on every request. The Start setup runs only for a normal, non-Ajax request
         // with no web error. The return value is 1 for an Ajax call and 0 otherwise.
         PA2M2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2M2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      // The form posts as multipart, so that the chosen file goes with it.
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Finanzas\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" enctype=\"multipart/form-data\" class=\"Finanzas\" novalidate action=\"" + GetSelfLink( ) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // These hidden fields carry state into the next post. STRUP2M0 reads
         // GRID_nFirstRecordOnPage back, so Next and Previous move from the page currently shown
         // rather than from the start.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV12tbCountry));
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // The body is written only for a non-Ajax request with no web error. The wrapper's class
         // falls back to "Finanzas" when Form.Class is blank, and WE2M2 writes the filters and
         // grid inside it.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Finanzas" : Form.Class )+"-fx");
            context.WriteHtmlText( ">") ;
            WE2M2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2M2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // The page has no Enter event; each button posts its own named event, which EVT2M2
         // dispatches.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The country goes into the query string so that a post comes back for the same country;
         // webExecute reads it again with GetFirstPar.
         return formatLink("subircaradvisor.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV12tbCountry)) ;
      }

      public override string GetPgmname( )
      {
         return "SubirCarAdvisor" ;
      }

      public override string GetPgmdesc( )
      {
         return "Subir Car Advisor" ;
      }

      protected void PA2M2( )
      {
         // nDonePA makes this block run once per page object, so the combobox items are not added
         // twice.
         if ( nDonePA == 0 )
         {
            // When the GX_SESSION_ID cookie is missing, it is created holding the encryption key
            // encrypted with the server key. GXKey is then decrypted from the cookie either way.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // These are the values of the status filter. AV108CarEstado holds the chosen value and
            // goes to both grid cursors in RF2M2.
            cmbavCarestado.addItem("0", "Todos", 0);
            cmbavCarestado.addItem("1", "Cargado", 0);
            cmbavCarestado.addItem("2", "Enviado", 0);
            nDonePA = 1;
         }
      }

      protected void START2M2( )
      {
         // Resets the flags WB2M0 relies on: wbLoad false makes its first call write the filter
         // table again, and wbEnd 0 keeps the grid closing part from running early.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         Form.Meta.addItem("description", "Subir Car Advisor", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2M0( ) ;
      }

      protected void STRUP2M0( )
      {
         // wbGlbDoneStart is 0 while the Start routine runs and 1 afterwards.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E112M2 ();
         context.wbGlbDoneStart = 1;
         // Posted filter values are read only on POST, after E112M2 has loaded the user and
         // country. On a GET the filters keep their initial values.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV98CarFileName = cgiGet( edtavCarfilename_Internalname);
            // The combo text is parsed as a number and rounded half to even into a short; for
            // example "2" becomes 2.
            AV108CarEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCarestado_Internalname), "."), 18, MidpointRounding.ToEven));
            AV112CarFechaUpload = context.localUtil.CToD( cgiGet( edtavCarfechaupload_Internalname), 2);
            AV120Fecha = context.localUtil.CToD( cgiGet( edtavFecha_Internalname), 2);
            // Restores the grid position written by RenderHtmlCloseForm. Without it, every post
            // would show the first page.
            GRID_nFirstRecordOnPage = (long)(Math.Round(NumberUtil.Val( cgiGet( "GRID_nFirstRecordOnPage"), "."), 18, MidpointRounding.ToEven));
         }
      }

      // A grid row's event is posted as E<event>.<row>: the row's keys are read before it runs.
      protected void EVT2M2( )
      {
         // Events are handled only on a POST with no redirect pending, no user return and no
         // earlier error.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            // Only names starting with "E" are events. For example "E'SUBIR'." loses its "E", and
            // the final "." then marks a form-level event rather than a grid row event.
            if ( ( StringUtil.Len( sEvt) > 0 ) && ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 ) )
            {
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               sEvtType = StringUtil.Right( sEvt, 1);
               context.wbHandled = 1;
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  // The trailing dot is dropped, leaving "'SUBIR'", and the quotes stay part of
                  // the name being compared.
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "'SUBIR'") == 0 )
                  {
                     E132M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'EXCEL'") == 0 )
                  {
                     E122M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'EJEMPLO CSV'") == 0 )
                  {
                     E222M1 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID_FIRSTPAGE") == 0 )
                  {
                     // Paging moves by subGrid_Rows (10). First sets the start to 0 and Next adds
                     // 10. RF2M2 later resets a start that lies past the last record.
                     GRID_nFirstRecordOnPage = 0;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID_NEXTPAGE") == 0 )
                  {
                     GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage + subGrid_Rows;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GRID_PREVPAGE") == 0 )
                  {
                     // Previous never goes below 0: a start of 10 becomes 0, and a start of 0
                     // stays 0.
                     GRID_nFirstRecordOnPage = Math.Max(0, GRID_nFirstRecordOnPage - subGrid_Rows);
                  }
               }
               else
               {
                  // For a row event such as "'VER JSON'.0003", the last four characters "0003" are
                  // the row number, and dropping five characters removes both the dot and the
                  // number.
                  sEvtType = StringUtil.Right( sEvt, 4);
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-5));
                  // Row 3 is padded back to "0003" so that SubsflControlProps_202 builds the same
                  // control names the row was written with, such as CARFOLIO_0003.
                  nGXsfl_20_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                  sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
                  SubsflControlProps_202( ) ;
                  // The row's country, folio, user and totals are read from its posted controls
                  // before its routine runs. S122 and E232M2 work on A5tbCountry and A839CarFolio.
                  A5tbCountry = cgiGet( edtTbCountry_Internalname);
                  A839CarFolio = (long)(Math.Round(NumberUtil.Val( cgiGet( edtCarFolio_Internalname), "."), 18, MidpointRounding.ToEven));
                  A36UsrCod = cgiGet( edtUsrCod_Internalname);
                  AV122CarSuma = (int)(Math.Round(NumberUtil.Val( cgiGet( edtavCarsuma_Internalname), "."), 18, MidpointRounding.ToEven));
                  AV123CarSumaOK = (int)(Math.Round(NumberUtil.Val( cgiGet( edtavCarsumaok_Internalname), "."), 18, MidpointRounding.ToEven));
                  AV124CarSumaError = (int)(Math.Round(NumberUtil.Val( cgiGet( edtavCarsumaerror_Internalname), "."), 18, MidpointRounding.ToEven));
                  if ( StringUtil.StrCmp(sEvt, "'ENVIAR WS'") == 0 )
                  {
                     E152M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'REENVIAR WS'") == 0 )
                  {
                     E162M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'CARCREADOS'") == 0 )
                  {
                     E212M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'VERREGISTROS'") == 0 )
                  {
                     E232M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'VER JSON'") == 0 )
                  {
                     E192M2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'RESPUESTA'") == 0 )
                  {
                     E202M2 ();
                  }
               }
            }
         }
      }

      // The sends need 027's pcaradvisorinfo (subircaradvisor.webservice.cs), the export 032's pbajacaradvisor
      // (subircaradvisor.excel.cs): each file is built with them.
      partial void E122M2( );
      partial void E152M2( );
      partial void E162M2( );
      partial void E212M2( );

      protected void WE2M2( )
      {
         // The page is rendered only when no redirect is pending, and the form is closed here only
         // when nGXWrapped is 1.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RF2M2( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void E112M2( )
      {
         /* Start Routine */
         AV10sdtAcceso.FromXml(AV16WebSession.Get("Acceso"), null, "", "");
         // When the session's Acceso data has no user code, the browser is sent to applogin.aspx
         // and the form is disabled.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("applogin.aspx") + "?" + UrlEncode(StringUtil.RTrim("")));
            context.wjLocDisableFrm = 1;
         }
         AV27usrcod = AV10sdtAcceso.gxTpr_Usrcod;
         AV99usrPerfil = AV10sdtAcceso.gxTpr_Usrperfil;
         // A country given in the URL takes priority; the session's country is used only when it
         // is empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12tbCountry)) )
         {
            AV12tbCountry = AV10sdtAcceso.gxTpr_Tbcountry;
         }
         // The caption comes from the session value CARGACARCSV and falls back to "Subir Car
         // Advisor" when that value is blank.
         AV91titulo = AV16WebSession.Get("CARGACARCSV");
         Form.Caption = (String.IsNullOrEmpty(StringUtil.RTrim( AV91titulo)) ? "Subir Car Advisor" : AV91titulo);
         // The resend image is shown to the users with the car-advisor access object.
         edtavImgreenvia_Visible = 0;
         /* Using cursor H002M6 */
         pr_default.execute(2, new Object[] {AV12tbCountry, AV27usrcod});
         // Cursor 2 is searched with the country and user. Any row found makes the resend image
         // visible, and the loop stops after that first row.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A35TipoAccObjCod = H002M6_A35TipoAccObjCod[0];
            A44TipoAccObjUsuEst = H002M6_A44TipoAccObjUsuEst[0];
            edtavImgreenvia_Visible = 1;
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Uploads the chosen CSV file (fields separated by ";", text in double quotes): pcargacaradvisor
      /// makes a batch of its rows and says which VINs it refused.
      /// </summary>
      protected void E132M2( )
      {
         /* 'SUBIR' Routine */
         AV87Filename = CGIGetFileName( edtavArchivo_Internalname);
         // The posted value of the LOADER1 control is used as a file path. If it is blank or no
         // file exists there, a message is shown and nothing is loaded.
         AV117cFilePdf = cgiGet( edtavArchivo_Internalname);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117cFilePdf)) || ! File.Exists( AV117cFilePdf) )
         {
            GX_msglist.addItem("Debe seleccionar un archivo");
            return;
         }
         // The file type is lowered before comparing, so "CSV" and "csv" both pass and any other
         // type stops the upload.
         if ( StringUtil.StrCmp(CGIGetFileType( edtavArchivo_Internalname).ToLower(), "csv") != 0 )
         {
            GX_msglist.addItem("El archivo debe ser CSV");
            return;
         }
         // pcargacaradvisor gets ";" as the field separator and a double quote as the text
         // delimiter. It returns the new batch folio in AV100CarFolio.
         new pcargacaradvisor(context ).execute(  AV12tbCountry,  AV27usrcod,  AV87Filename,  AV117cFilePdf,  ";",  "\"", out  AV100CarFolio) ;
         // The folio is formatted with up to ten digits and trimmed; for example, folio 1234 gives
         // "Archivo cargado, folio 1234".
         GX_msglist.addItem("Archivo cargado, folio " + StringUtil.Trim( StringUtil.Str( (decimal)(AV100CarFolio), 10, 0)));
      }

      /// <summary>
      /// An example of the file the upload reads: a title line and the column names (both skipped),
      /// then one row.
      /// </summary>
      protected void E222M1( )
      {
         /* 'EJEMPLO CSV' Routine */
         AV117cFilePdf = Path.Combine( "PublicTempStorage", "EjemploCarAdvisor.csv");
         // CreateDirectory does nothing when the folder already exists. WriteAllText replaces the
         // sample file on each click and writes it in code page 1252.
         Directory.CreateDirectory( Path.Combine( context.GetPhysicalPath( ), "PublicTempStorage"));
         File.WriteAllText( Path.Combine( context.GetPhysicalPath( ), AV117cFilePdf), "Carga Car Advisor\r\n"
            + "vin;modelcode;brand;modelvariant;deliveryDate;connected;registrationDate;country;dealerNr;kdbId;vkId;employeeFirstName;employeeLastName;cupraspecialist;dealerReportNr;customerId;gaId;salutation;academicTitle;firstName;lastName;country;zip;city;street;phone;phoneCompany;phoneMobile;nameAffix;email;type;invoiceDate;crossOrderType;annualService;iacs;customerEventId;eMobility\r\n"
            + "VSSZZZKJZPR000001;KJ1;CUPRA;FORMENTOR;25/12/2023;TRUE;02/01/2024;CL;1001;K1;V1;JUAN;PEREZ;FALSE;R1;C1;G1;SR;;ANA;SOTO;CL;7500000;SANTIAGO;LOS LEONES 100;221234567;;912345678;;ana@correo.cl;B2C;02/01/2024;;TRUE;FALSE;EV1;FALSE\r\n", System.Text.Encoding.GetEncoding(1252));
         // Backslashes from Path.Combine become slashes so the relative path works as a link, and
         // the browser then opens the sample file.
         CallWebObject(formatLink(StringUtil.StringReplace( AV117cFilePdf, "\\", "/")));
         context.wjLocDisableFrm = 0;
      }

      protected void E232M2( )
      {
         /* 'VERREGISTROS' Routine */
         CallWebObject(formatLink("consultacaradvisorenviado.aspx") + "?" + UrlEncode(StringUtil.RTrim(A5tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr(A839CarFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim("E")));
         context.wjLocDisableFrm = 1;
      }

      protected void E192M2( )
      {
         /* 'VER JSON' Routine */
         S122 ();
         AV16WebSession.Set("TXTCUERPO", AV121CarJsonEnviado);
         AV16WebSession.Set("TXTTITULO", "Json Enviado");
         context.PopUp(formatLink("inftxt.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV27usrcod)), new Object[] {"AV27usrcod"});
      }

      protected void E202M2( )
      {
         /* 'RESPUESTA' Routine */
         S122 ();
         AV16WebSession.Set("TXTCUERPO", AV103CarJsonRespuesta);
         AV16WebSession.Set("TXTTITULO", "Json Respuesta");
         context.PopUp(formatLink("inftxt.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV27usrcod)), new Object[] {"AV27usrcod"});
      }

      // The JSON sent for the row's batch and the service's answer.
      protected void S122( )
      {
         AV100CarFolio = A839CarFolio;
         // Both texts are cleared first, so a batch with no stored row shows empty text rather
         // than another batch's JSON.
         AV121CarJsonEnviado = "";
         AV103CarJsonRespuesta = "";
         /* Using cursor H002M7 */
         pr_default.execute(3, new Object[] {A5tbCountry, AV100CarFolio});
         // Only the first row of cursor 3 is used.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A868CarJsonEnviado = H002M7_A868CarJsonEnviado[0];
            A869CarJsonRespuesta = H002M7_A869CarJsonRespuesta[0];
            AV121CarJsonEnviado = A868CarJsonEnviado;
            AV103CarJsonRespuesta = A869CarJsonRespuesta;
            if (true) break;
         }
         pr_default.close(3);
      }

      protected void RF2M2( )
      {
         // The row counter restarts at 1 on every render, so the rows' control names start at
         // 0001.
         nGXsfl_20_idx = 1;
         sGXsfl_20_idx = "0001";
         // The first WB2M0 call writes the filters and the grid header before any row.
         WB2M0( ) ;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The file-name filter is padded to 200 characters with "%". For example "abc" becomes
            // "abc" followed by 197 "%" signs, and a blank filter becomes 200 "%" signs.
            lV98CarFileName = StringUtil.PadR( StringUtil.RTrim( AV98CarFileName), 200, "%");
            GRID_nRecordCount = 0;
            /* Using cursor H002M5 */
            pr_default.execute(1, new Object[] {AV12tbCountry, AV108CarEstado, AV108CarEstado, lV98CarFileName, AV112CarFechaUpload, AV112CarFechaUpload, AV120Fecha, AV120Fecha});
            if ( pr_default.getStatus(1) != 101 )
            {
               GRID_nRecordCount = H002M5_AGRID_nRecordCount[0];
            }
            pr_default.close(1);
            // A start at or past the count goes back to the first page. For example, with a start
            // of 20 and a new filter that leaves 5 batches, the start becomes 0.
            if ( GRID_nFirstRecordOnPage >= GRID_nRecordCount )
            {
               GRID_nFirstRecordOnPage = 0;
            }
            GRID_nCurrentRecord = 0;
            /* Using cursor H002M3 */
            pr_default.execute(0, new Object[] {AV12tbCountry, AV108CarEstado, AV108CarEstado, lV98CarFileName, AV112CarFechaUpload, AV112CarFechaUpload, AV120Fecha, AV120Fecha});
            // Every matching batch is read; E142M2 decides which rows fall on the current page.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A868CarJsonEnviado = H002M3_A868CarJsonEnviado[0];
               A838CarEstado = H002M3_A838CarEstado[0];
               A842CarHoraUpload = H002M3_A842CarHoraUpload[0];
               A841CarFechaUpload = H002M3_A841CarFechaUpload[0];
               A840CarFileName = H002M3_A840CarFileName[0];
               A839CarFolio = H002M3_A839CarFolio[0];
               A36UsrCod = H002M3_A36UsrCod[0];
               A5tbCountry = H002M3_A5tbCountry[0];
               A894CarSuma = H002M3_A894CarSuma[0];
               A1006CarSumaOK = H002M3_A1006CarSumaOK[0];
               A1008CarSumaError = H002M3_A1008CarSumaError[0];
               /* Execute user event: Load */
               E142M2 ();
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 when the rows end inside this page. With 23 batches and a start of
            // 20, 23 < 30 gives 1 and Next is disabled; with a start of 10, 23 < 20 is false and
            // Next stays enabled.
            GRID_nEOF = (short)((GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Rows) ? 1 : 0);
            pr_default.close(0);
            // wbEnd 20 makes the second WB2M0 call close the grid and draw the paging buttons.
            wbEnd = 20;
            WB2M0( ) ;
         }
      }

      protected void E142M2( )
      {
         /* Load Routine */
         if ( ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) && ( GRID_nCurrentRecord < GRID_nFirstRecordOnPage + subGrid_Rows ) )
         {
            // The totals are copied into the vCARSUMA variables that sendrow_202 writes, and
            // EVT2M2 reads them back when that row posts an event.
            AV122CarSuma = A894CarSuma;
            AV123CarSumaOK = A1006CarSumaOK;
            AV124CarSumaError = A1008CarSumaError;
            sendrow_202( ) ;
         }
         GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
      }

      protected void WB2M0( )
      {
         // wbLoad makes this part run once per render even though RF2M2 calls WB2M0 twice.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tr><td colspan=\"4\" class=\"Titulo\">") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlText( "</td></tr><tr><td>Archivo CSV</td><td>") ;
            // A plain file input named LOADER1, limited to .csv in the browser, is the control
            // E132M2 reads the upload from.
            context.WriteHtmlText( "<input type=\"file\" id=\""+edtavArchivo_Internalname+"\" name=\""+edtavArchivo_Internalname+"\" accept=\".csv\" />") ;
            context.WriteHtmlText( "</td><td>") ;
            // Each button posts its event name in the form E'NAME'. , which EVT2M2 strips down to
            // 'NAME'.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "", "Subir", bttButton3_Jsonclick, 5, "Subir", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'SUBIR\\'."+"'");
            GxWebStd.gx_button_ctrl( context, bttButton5_Internalname, "", "Ejemplo CSV", bttButton5_Jsonclick, 5, "Ejemplo CSV", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EJEMPLO CSV\\'."+"'");
            context.WriteHtmlText( "</td></tr><tr><td>Archivo</td><td>") ;
            Edit( edtavCarfilename_Internalname, AV98CarFileName, AV98CarFileName);
            context.WriteHtmlText( "</td><td>Estado</td><td>") ;
            GxWebStd.gx_combobox_ctrl1( context, cmbavCarestado, cmbavCarestado_Internalname, StringUtil.Str( (decimal)(AV108CarEstado), 1, 0), 1, "", 0, "", "int", "", 1, 1);
            context.WriteHtmlText( "</td></tr><tr><td>Fecha Carga</td><td>") ;
            Edit( edtavCarfechaupload_Internalname, context.localUtil.Format( AV112CarFechaUpload, "99/99/9999"), context.localUtil.Format( AV112CarFechaUpload, "99/99/9999"));
            context.WriteHtmlText( "</td><td>Desde</td><td>") ;
            Edit( edtavFecha_Internalname, context.localUtil.Format( AV120Fecha, "99/99/9999"), context.localUtil.Format( AV120Fecha, "99/99/9999"));
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"4\">") ;
            // Buscar posts EREFRESH. EVT2M2 matches it to no routine, so the post only rereads the
            // filters in STRUP2M0 and redraws the grid.
            GxWebStd.gx_button_ctrl( context, bttButton6_Internalname, "", "Buscar", bttButton6_Jsonclick, 5, "Buscar", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'");
            GxWebStd.gx_button_ctrl( context, bttButton7_Internalname, "", "Excel", bttButton7_Jsonclick, 5, "Excel", "", "", "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EXCEL\\'."+"'");
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"4\">") ;
            /* Grid Control */
            context.WriteHtmlText( "<div id=\"GridContainerDivS\" data-gxgridid=\"20\">") ;
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "WorkWith", 0, "", "", 1, 2, "", "all", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // Sixteen titles: ten for the data cells and six blank ones for the action images, in
            // the same order sendrow_202 writes them.
            foreach ( string title in new string[] {"País", "Folio", "Usuario", "Archivo", "Fecha", "Hora", "Estado", "Total", "OK", "Error", "", "", "", "", "", ""} )
            {
               context.WriteHtmlText( "<th class=\"WorkWithTitle\">") ;
               context.SendWebValue( title) ;
               context.WriteHtmlTextNl( "</th>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            wbLoad = true;
         }
         // Runs only on the second call from RF2M2 and resets wbEnd so the grid is closed just
         // once.
         if ( wbEnd == 20 )
         {
            wbEnd = 0;
            context.WriteHtmlText( "</table>") ;
            // Previous is enabled only past the first page, and Next only while GRID_nEOF is 0.
            GxWebStd.gx_button_ctrl( context, "GRID_PREV", "", "<", "", 5, "Anterior", "", "", "PagingButtonsPrevious", (GRID_nFirstRecordOnPage > 0 ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EGRID_PREVPAGE."+"'");
            GxWebStd.gx_button_ctrl( context, "GRID_NEXT", "", ">", "", 5, "Siguiente", "", "", "PagingButtonsNext", (GRID_nEOF == 0 ? 1 : 0), 1, "standard", "'"+""+"'"+",false,"+"'"+"EGRID_NEXTPAGE."+"'");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
         }
      }

      // A text field of the filter table.
      protected void Edit( string name, string value, string formatted )
      {
         GxWebStd.gx_single_line_edit( context, name, value, formatted, "", "", "", "", "", "", "", "", "", "", "", "", "", 1, 1, "", "text");
      }

      protected void SubsflControlProps_202( )
      {
         // Every row control name carries the four-digit row suffix. EVT2M2 calls this with the
         // posted row number to read the same controls back.
         edtTbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_20_idx;
         edtCarFolio_Internalname = "CARFOLIO_"+sGXsfl_20_idx;
         edtUsrCod_Internalname = "USRCOD_"+sGXsfl_20_idx;
         edtCarFileName_Internalname = "CARFILENAME_"+sGXsfl_20_idx;
         edtCarFechaUpload_Internalname = "CARFECHAUPLOAD_"+sGXsfl_20_idx;
         edtCarHoraUpload_Internalname = "CARHORAUPLOAD_"+sGXsfl_20_idx;
         cmbCarEstado_Internalname = "CARESTADO_"+sGXsfl_20_idx;
         edtavCarsuma_Internalname = "vCARSUMA_"+sGXsfl_20_idx;
         edtavCarsumaok_Internalname = "vCARSUMAOK_"+sGXsfl_20_idx;
         edtavCarsumaerror_Internalname = "vCARSUMAERROR_"+sGXsfl_20_idx;
         edtavImgver_Internalname = "vIMGVER_"+sGXsfl_20_idx;
         edtavImgws_Internalname = "vIMGWS_"+sGXsfl_20_idx;
         edtavImgreenvia_Internalname = "vIMGREENVIA_"+sGXsfl_20_idx;
         edtavImgcar_Internalname = "vIMGCAR_"+sGXsfl_20_idx;
         edtavImgcarresp_Internalname = "vIMGCARRESP_"+sGXsfl_20_idx;
         edtavImgsubmit_Internalname = "vIMGSUBMIT_"+sGXsfl_20_idx;
      }

      protected void sendrow_202( )
      {
         // The row number is padded to four digits; for example, 7 becomes "0007".
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
         SubsflControlProps_202( ) ;
         GridRow = GXWebRow.GetNew(context,GridContainer);
         context.WriteHtmlText( "<tr class=\"WorkWithOdd\" gxrow=\""+sGXsfl_20_idx+"\">") ;
         // Ten edit cells in header order. The folio and totals are written without leading
         // spaces, and the date uses the 99/99/9999 picture.
         foreach ( string[] cell in new string[][] {new string[] {edtTbCountry_Internalname, A5tbCountry}, new string[] {edtCarFolio_Internalname, StringUtil.LTrimStr( (decimal)(A839CarFolio), 10, 0)}, new string[] {edtUsrCod_Internalname, A36UsrCod}, new string[] {edtCarFileName_Internalname, A840CarFileName}, new string[] {edtCarFechaUpload_Internalname, context.localUtil.Format( A841CarFechaUpload, "99/99/9999")}, new string[] {edtCarHoraUpload_Internalname, A842CarHoraUpload}, new string[] {cmbCarEstado_Internalname, StringUtil.Str( (decimal)(A838CarEstado), 1, 0)}, new string[] {edtavCarsuma_Internalname, StringUtil.LTrimStr( (decimal)(AV122CarSuma), 6, 0)}, new string[] {edtavCarsumaok_Internalname, StringUtil.LTrimStr( (decimal)(AV123CarSumaOK), 6, 0)}, new string[] {edtavCarsumaerror_Internalname, StringUtil.LTrimStr( (decimal)(AV124CarSumaError), 6, 0)}} )
         {
            context.WriteHtmlText( "<td>") ;
            GridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {cell[0],StringUtil.RTrim( cell[1]),StringUtil.RTrim( cell[1])});
         }
         foreach ( string[] img in new string[][] {new string[] {edtavImgver_Internalname, "Ver registros", "VERREGISTROS"}, new string[] {edtavImgws_Internalname, "Enviar", "ENVIAR WS"}, new string[] {edtavImgreenvia_Internalname, "Reenviar", "REENVIAR WS"}, new string[] {edtavImgcar_Internalname, "Json enviado", "VER JSON"}, new string[] {edtavImgcarresp_Internalname, "Respuesta", "RESPUESTA"}, new string[] {edtavImgsubmit_Internalname, "Cars creados", "CARCREADOS"}} )
         {
            context.WriteHtmlText( "<td>") ;
            // The resend image gets no event when edtavImgreenvia_Visible is 0. Each other image
            // posts E'NAME'. plus the row number, for example "E'VER JSON'.0003".
            string evt = ( StringUtil.StrCmp(img[2], "REENVIAR WS") == 0 && edtavImgreenvia_Visible == 0 ) ? "" : "E\\'"+img[2]+"\\'."+sGXsfl_20_idx;
            GridRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {img[0],"","","","","",(short)-1,(short)1,"",img[1],(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,"","'"+""+"'"+",false,"+"'"+evt+"'"});
         }
         GridContainer.AddRow(GridRow);
         // Advances only for rows that were sent, so the suffixes of the page's rows run 0001,
         // 0002 and so on.
         nGXsfl_20_idx = (int)(nGXsfl_20_idx+1);
      }

      protected override void CloseCursors( )
      {
         // Closes all four cursor slots used here: 0 for the grid rows, 1 for the count, 2 for the
         // access check and 3 for the JSON texts.
         pr_default.close(0);
         pr_default.close(1);
         pr_default.close(2);
         pr_default.close(3);
      }

      /// <summary>
      /// Tested in webExecute: the country is read from the URL only while this is 0.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nGXWrapped ;
      private short GRID_nEOF ;
      private short AV108CarEstado ;
      private short A838CarEstado ;
      /// <summary>
      /// One-based number of the next grid row to write; RF2M2 resets it to 1.
      /// </summary>
      private int nGXsfl_20_idx=1 ;
      /// <summary>
      /// Page size of the grid, used for paging moves, the load window and the end test.
      /// </summary>
      private int subGrid_Rows=10 ;
      /// <summary>
      /// Set by E112M2 and read by sendrow_202 to decide whether the resend image gets an event.
      /// </summary>
      private int edtavImgreenvia_Visible ;
      private int edtavTitulo_Enabled ;
      private int edtavCarsuma_Enabled ;
      private int edtavCarsumaok_Enabled ;
      private int edtavCarsumaerror_Enabled ;
      private int AV122CarSuma ;
      private int AV123CarSumaOK ;
      private int AV124CarSumaError ;
      private int A894CarSuma ;
      private int A1006CarSumaOK ;
      private int A1008CarSumaError ;
      /// <summary>
      /// Zero-based index of the first batch on the page. It travels between posts in a hidden
      /// field.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Counts every batch read by cursor 0 during a render, including those outside the page.
      /// </summary>
      private long GRID_nCurrentRecord ;
      private long GRID_nRecordCount ;
      private long A839CarFolio ;
      private long AV100CarFolio ;
      private bool wbLoad ;
      private bool wbErr ;
      private string wcpOAV12tbCountry ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV12tbCountry ;
      private string AV98CarFileName ;
      /// <summary>
      /// The padded file-name filter built from AV98CarFileName in RF2M2.
      /// </summary>
      private string lV98CarFileName ;
      private string AV27usrcod ;
      private string AV99usrPerfil ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV87Filename ;
      private string AV119CarDet_vin ;
      private string AV118CarDet_customerId ;
      private string AV110CarDet_dealerNr ;
      private string AV111CarDet_firstName ;
      private string AV109CarDet_customerEventId ;
      private string AV121CarJsonEnviado ;
      private string A868CarJsonEnviado ;
      private string A869CarJsonRespuesta ;
      private string AV103CarJsonRespuesta ;
      private string AV96mensaje ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A5tbCountry ;
      private string A36UsrCod ;
      private string AV94ImgVer ;
      private string AV133Imgver_GXI ;
      private string AV71ImgWS ;
      private string AV129Imgws_GXI ;
      private string A840CarFileName ;
      private string AV125ImgSubmit ;
      private string AV135Imgsubmit_GXI ;
      private string AV73ImgCar ;
      private string AV131Imgcar_GXI ;
      private string AV102ImgCarResp ;
      private string AV132Imgcarresp_GXI ;
      private string A842CarHoraUpload ;
      private string AV104ImgReenvia ;
      private string AV134Imgreenvia_GXI ;
      private string AV92ImgDel ;
      private string AV130Imgdel_GXI ;
      private string AV91titulo ;
      private string A44TipoAccObjUsuEst ;
      private string A35TipoAccObjCod ;
      private string AV105Modo ;
      private string Gx_msg ;
      private string GXt_char1 ;
      private string AV117cFilePdf ;
      private string TempTags ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string bttButton5_Jsonclick ;
      private string bttButton7_Jsonclick ;
      private string bttButton6_Jsonclick ;
      private string subGrid_Linesclass ;
      private string ROClassString ;
      private string sImgUrl ;
      private string GXCCtl ;
      /// <summary>
      /// Four-digit text form of nGXsfl_20_idx, used as the suffix of row control names.
      /// </summary>
      private string sGXsfl_20_idx="0001" ;
      private string tblTable1_Internalname="TABLE1" ;
      private string subGrid_Internalname="GRID" ;
      /// <summary>
      /// Name of the file input; E132M2 reads both the path and the file name through it.
      /// </summary>
      private string edtavArchivo_Internalname="LOADER1" ;
      private string edtavCarfilename_Internalname="vCARFILENAME" ;
      private string cmbavCarestado_Internalname="vCARESTADO" ;
      private string edtavCarfechaupload_Internalname="vCARFECHAUPLOAD" ;
      private string edtavFecha_Internalname="vFECHA" ;
      private string bttButton3_Internalname="BUTTON3" ;
      private string bttButton5_Internalname="BUTTON5" ;
      private string bttButton6_Internalname="BUTTON6" ;
      private string bttButton7_Internalname="BUTTON7" ;
      private string edtTbCountry_Internalname ;
      private string edtCarFolio_Internalname ;
      private string edtUsrCod_Internalname ;
      private string edtCarFileName_Internalname ;
      private string edtCarFechaUpload_Internalname ;
      private string edtCarHoraUpload_Internalname ;
      private string cmbCarEstado_Internalname ;
      private string edtavCarsuma_Internalname ;
      private string edtavCarsumaok_Internalname ;
      private string edtavCarsumaerror_Internalname ;
      private string edtavImgver_Internalname ;
      private string edtavImgws_Internalname ;
      private string edtavImgreenvia_Internalname ;
      private string edtavImgcar_Internalname ;
      private string edtavImgcarresp_Internalname ;
      private string edtavImgsubmit_Internalname ;
      private DateTime AV112CarFechaUpload ;
      private DateTime AV120Fecha ;
      private DateTime A841CarFechaUpload ;
      private DateTime Gx_date ;
      private GXWebForm Form ;
      private GXCombobox cmbavCarestado ;
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private GXUserControl ucScamessage1 ;
      private GXUserControl ucLoader1 ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private SdtSdtAcceso AV10sdtAcceso ;
      private IGxSession AV16WebSession ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers of cursor 0, from which each read takes element 0 into the A fields.
      /// </summary>
      private string[] H002M3_A868CarJsonEnviado ;
      private bool[] H002M3_n868CarJsonEnviado ;
      private short[] H002M3_A838CarEstado ;
      private bool[] H002M3_n838CarEstado ;
      private string[] H002M3_A842CarHoraUpload ;
      private bool[] H002M3_n842CarHoraUpload ;
      private DateTime[] H002M3_A841CarFechaUpload ;
      private bool[] H002M3_n841CarFechaUpload ;
      private string[] H002M3_A840CarFileName ;
      private long[] H002M3_A839CarFolio ;
      private string[] H002M3_A36UsrCod ;
      private bool[] H002M3_n36UsrCod ;
      private string[] H002M3_A5tbCountry ;
      private int[] H002M3_A894CarSuma ;
      private int[] H002M3_A1006CarSumaOK ;
      private int[] H002M3_A1008CarSumaError ;
      private long[] H002M5_AGRID_nRecordCount ;
      private string[] H002M6_A34TipoAccCod ;
      private string[] H002M6_A44TipoAccObjUsuEst ;
      private bool[] H002M6_n44TipoAccObjUsuEst ;
      private string[] H002M6_A35TipoAccObjCod ;
      private string[] H002M6_A36UsrCod ;
      private bool[] H002M6_n36UsrCod ;
      private string[] H002M6_A5tbCountry ;
      private long[] H002M7_A839CarFolio ;
      private string[] H002M7_A5tbCountry ;
      private string[] H002M7_A868CarJsonEnviado ;
      private bool[] H002M7_n868CarJsonEnviado ;
      private string[] H002M7_A869CarJsonRespuesta ;
      private bool[] H002M7_n869CarJsonRespuesta ;
   }
}
