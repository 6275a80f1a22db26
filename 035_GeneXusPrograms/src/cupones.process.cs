/*
 * Serves the web page that edits a coupon record (country, ID, description, state, date range and
 * brand) together with a grid of accessory lines, each with a brand, code, name, discount and
 * state. webExecute builds the objects and hands the page to the masterhomeapp master page, with
 * this object as its data area. For an ajax request it then answers with the JSON response or a
 * redirect. On a POST, standaloneStartupServer reads the old values, hidden state and edited
 * fields back, checks the dates, and verifies a hash of the mode against the session key; on other
 * requests it loads the record by key according to the mode. Process then dispatches the posted
 * event, and grid lines are read through the shared index nGXsfl_90_idx, one line per ReadRow1B77
 * call, up to the posted line count nRC_GXsfl_90.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Objects are created, initialised, then the request is read. The page opens inside the
      /// "masterhomeapp" layout unless a dedicated ajax action already answered.
      /// </summary>
      public override void webExecute( )
      {
         // The order matters: the objects exist before initialize sets their defaults, and INITENV
         // and INITTRN set up the environment and transaction state before any request value is
         // read.
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // An earlier web error or an ajax call mode skips the page entirely, but cleanup at the
         // end still runs on every path.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader and given the shared context;
            // setDataArea makes this object its content, so the master's webExecute renders both.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After rendering, an ajax request gets either the accumulated JSON response or, when
            // a redirect is pending, the headers, the redirect to wjLoc and any queued ajax
            // commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The full-ajax path repeats the environment and transaction setup, runs the same startup as
      /// a normal request, then draws the form and writes the closing hidden fields.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // Reading the request comes first, so the values and the mode it sets are in place before
         // enableDisable runs and the posted event is dispatched.
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event E111B2 runs and 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E111B2( ) ;
         context.wbGlbDoneStart = 1;
         // Any error raised by the Start event stops all reading of the request.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved SDTs. */
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z768Cupones_ID = cgiGet( "Z768Cupones_ID") ;
               Z769Cupones_Descripcion = cgiGet( "Z769Cupones_Descripcion") ;
               Z770Cupones_Estado = cgiGet( "Z770Cupones_Estado") ;
               Z771Cupones_FechaDesde = context.localUtil.CToD( cgiGet( "Z771Cupones_FechaDesde"), 0) ;
               Z772Cupones_FechaHasta = context.localUtil.CToD( cgiGet( "Z772Cupones_FechaHasta"), 0) ;
               Z787Cupones_MarcaCodigo = cgiGet( "Z787Cupones_MarcaCodigo") ;
               // Numbers are rounded to 18 decimals and then cast, so a fraction is dropped: "2.7"
               // becomes 2. A value outside the short range makes the decimal-to-short cast throw
               // an OverflowException.
               O791Cupones_Cantidad = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O791Cupones_Cantidad"), ",", "."), 18, MidpointRounding.ToEven));
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode") ;
               // This is the number of grid lines that were posted; ConfirmValues1B0 visits
               // exactly that many lines.
               nRC_GXsfl_90 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."), 18, MidpointRounding.ToEven));
               AV9tbCountry = cgiGet( "vTBCOUNTRY") ;
               AV8Cupones_ID = cgiGet( "vCUPONES_ID") ;
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A768Cupones_ID = StringUtil.Upper( cgiGet( edtCupones_ID_Internalname));
               n768Cupones_ID = false;
               AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
               A769Cupones_Descripcion = cgiGet( edtCupones_Descripcion_Internalname);
               n769Cupones_Descripcion = false;
               AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
               // A description that is blank after trimming is flagged as null. For example, "   "
               // sets n769Cupones_Descripcion to true.
               n769Cupones_Descripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A769Cupones_Descripcion)) ? true : false);
               // The combo's name and current value are taken from the post, so it redraws with
               // the option that was chosen.
               cmbCupones_Estado.Name = cmbCupones_Estado_Internalname;
               cmbCupones_Estado.CurrentValue = cgiGet( cmbCupones_Estado_Internalname);
               A770Cupones_Estado = cgiGet( cmbCupones_Estado_Internalname);
               n770Cupones_Estado = false;
               AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
               n770Cupones_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A770Cupones_Estado)) ? true : false);
               // A date that does not read as day/month/year is reported on its field and taken as
               // the empty date.
               if ( context.localUtil.VCDate( cgiGet( edtCupones_FechaDesde_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem("Campo Fecha Desde fuera de rango", 1, "CUPONES_FECHADESDE");
                  AnyError = 1;
                  GX_FocusControl = edtCupones_FechaDesde_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A771Cupones_FechaDesde = DateTime.MinValue;
               }
               else
               {
                  A771Cupones_FechaDesde = context.localUtil.CToD( cgiGet( edtCupones_FechaDesde_Internalname), 2);
               }
               // The empty date DateTime.MinValue marks the field as null, whether the field was
               // left blank or was rejected above.
               n771Cupones_FechaDesde = ((DateTime.MinValue==A771Cupones_FechaDesde) ? true : false);
               // The date is sent back to the page in the fixed 99/99/9999 picture.
               AssignAttri("", false, "A771Cupones_FechaDesde", context.localUtil.Format(A771Cupones_FechaDesde, "99/99/9999"));
               if ( context.localUtil.VCDate( cgiGet( edtCupones_FechaHasta_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem("Campo Fecha Hasta fuera de rango", 1, "CUPONES_FECHAHASTA");
                  AnyError = 1;
                  GX_FocusControl = edtCupones_FechaHasta_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A772Cupones_FechaHasta = DateTime.MinValue;
               }
               else
               {
                  A772Cupones_FechaHasta = context.localUtil.CToD( cgiGet( edtCupones_FechaHasta_Internalname), 2);
               }
               n772Cupones_FechaHasta = ((DateTime.MinValue==A772Cupones_FechaHasta) ? true : false);
               AssignAttri("", false, "A772Cupones_FechaHasta", context.localUtil.Format(A772Cupones_FechaHasta, "99/99/9999"));
               dynCupones_MarcaCodigo.Name = dynCupones_MarcaCodigo_Internalname;
               dynCupones_MarcaCodigo.CurrentValue = cgiGet( dynCupones_MarcaCodigo_Internalname);
               A787Cupones_MarcaCodigo = cgiGet( dynCupones_MarcaCodigo_Internalname);
               n787Cupones_MarcaCodigo = false;
               AssignAttri("", false, "A787Cupones_MarcaCodigo", A787Cupones_MarcaCodigo);
               n787Cupones_MarcaCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A787Cupones_MarcaCodigo)) ? true : false);
               // The hash key is the GX_SESSION_ID cookie decrypted with the server key, which
               // ties the check to that cookie.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Only the salt and the upper-cased mode go into the hash, so a posted Mode that
               // differs from the one the page was drawn with fails the check.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"Cupones");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // On failure the response is a 403 with a short HTML body. The method returns
               // before standaloneNotModal, and GxWebError = 1 keeps webExecute from writing the
               // ajax response afterwards.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("cupones:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // When the first parameter is "viewer", the record opens in display mode, keyed
               // only by the Cupones_ID parameter.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A768Cupones_ID = GetPar( "Cupones_ID");
                  n768Cupones_ID = false;
                  AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
                  getEqualNoModal( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Display takes its key from the parameters as update does.
                  if ( IsDsp( ) )
                  {
                     sMode64 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode64;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode other than insert needs an existing record. When getByPrimaryKey
                  // finds none (RcdFound64 is not 1), the GXM_noinsert message is attached to the
                  // country field and AnyError is set.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound64 != 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."). Enter first confirms the
      /// accessory lines; the header and the lines are written only when all of them pass.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name arrives with the grid and the row that raised it.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character gives the kind of event. "M" events are left alone here,
               // while "E" events must end in '.'; for example, "EENTER." is trimmed to "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // START reloads the dynamic lists and runs the Start event again.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E111B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and Delete do nothing in display mode.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                  }
                  // Every non-M event is marked handled, even one whose name matches none of the
                  // cases above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// After a completed transaction the end message is shown once; an insert starts again
      /// from the defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is cleared straight after the message is queued, so a later call shows nothing
         // until another transaction ends.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // The non-modal and modal settings are applied again. In insert mode the record is
            // then cleared, and the settings are applied once more to the blank record.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1B64( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is emptied whether or not a transaction had ended.
         endTrnMsgTxt = "";
      }

      protected void ConfirmValues1B0( )
      {
         // The index starts at 0 and is advanced before each use, so the line suffixes run from
         // 0001 upward. With nRC_GXsfl_90 = 3 the suffixes are 0001, 0002 and 0003, and
         // SubsflControlProps_9077 renames the controls for each line.
         nGXsfl_90_idx = 0;
         // The suffix is the index left-padded to four digits, so 7 becomes "0007".
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         SubsflControlProps_9077( ) ;
         while ( nGXsfl_90_idx < nRC_GXsfl_90 )
         {
            nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
            SubsflControlProps_9077( ) ;
            // The posted old values of each line become the ones it now has on record.
            ChangePostValue( "Z777AccCupCodigo_"+sGXsfl_90_idx, cgiGet( "ZT_"+"Z777AccCupCodigo_"+sGXsfl_90_idx)) ;
            ChangePostValue( "Z781AccCupMarcaCodigo_"+sGXsfl_90_idx, cgiGet( "ZT_"+"Z781AccCupMarcaCodigo_"+sGXsfl_90_idx)) ;
            ChangePostValue( "Z779AccCupDescuento_"+sGXsfl_90_idx, cgiGet( "ZT_"+"Z779AccCupDescuento_"+sGXsfl_90_idx)) ;
            ChangePostValue( "Z784AccCupDetEstado_"+sGXsfl_90_idx, cgiGet( "ZT_"+"Z784AccCupDetEstado_"+sGXsfl_90_idx)) ;
         }
      }

      protected void InitializeNonKey1B64( )
      {
         // The non-key fields return to their defaults: a count of 0, empty text and dates, state
         // "IN", and every null flag false.
         A791Cupones_Cantidad = 0;
         AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
         A769Cupones_Descripcion = "";
         n769Cupones_Descripcion = false;
         AssignAttri("", false, "A769Cupones_Descripcion", A769Cupones_Descripcion);
         A770Cupones_Estado = "IN";
         n770Cupones_Estado = false;
         AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
         A771Cupones_FechaDesde = DateTime.MinValue;
         n771Cupones_FechaDesde = false;
         AssignAttri("", false, "A771Cupones_FechaDesde", context.localUtil.Format(A771Cupones_FechaDesde, "99/99/9999"));
         A772Cupones_FechaHasta = DateTime.MinValue;
         n772Cupones_FechaHasta = false;
         AssignAttri("", false, "A772Cupones_FechaHasta", context.localUtil.Format(A772Cupones_FechaHasta, "99/99/9999"));
         A787Cupones_MarcaCodigo = "";
         n787Cupones_MarcaCodigo = false;
         AssignAttri("", false, "A787Cupones_MarcaCodigo", A787Cupones_MarcaCodigo);
         // The Z old values are emptied as well, and O791 is made equal to the new count, so
         // nothing from an earlier record remains to compare against.
         A40000GXC1 = 0;
         n40000GXC1 = false;
         O791Cupones_Cantidad = A791Cupones_Cantidad;
         Z769Cupones_Descripcion = "";
         Z770Cupones_Estado = "";
         Z771Cupones_FechaDesde = DateTime.MinValue;
         Z772Cupones_FechaHasta = DateTime.MinValue;
         Z787Cupones_MarcaCodigo = "";
      }

      protected void InitAll1B64( )
      {
         // The key is cleared first, then the non-key defaults are set. The state is then
         // overwritten with i770Cupones_Estado, replacing the "IN" set by InitializeNonKey1B64.
         A768Cupones_ID = "";
         n768Cupones_ID = false;
         AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
         InitializeNonKey1B64( ) ;
         A770Cupones_Estado = i770Cupones_Estado;
         n770Cupones_Estado = false;
         AssignAttri("", false, "A770Cupones_Estado", A770Cupones_Estado);
      }

      protected void InitializeNonKey1B77( )
      {
         // A blank line has an empty name and a discount and state of 0, with their old values
         // zeroed so that they match.
         A778AccCupNombre = "";
         n778AccCupNombre = false;
         A779AccCupDescuento = 0;
         n779AccCupDescuento = false;
         A784AccCupDetEstado = 0;
         n784AccCupDetEstado = false;
         Z779AccCupDescuento = 0;
         Z784AccCupDetEstado = 0;
      }

      /// <summary>
      /// A new accessory line starts blank, its brand being the coupon's brand: the accessory
      /// list it offers is the one of that brand.
      /// </summary>
      protected void InitAll1B77( )
      {
         A777AccCupCodigo = "";
         A781AccCupMarcaCodigo = A787Cupones_MarcaCodigo;
         InitializeNonKey1B77( ) ;
      }

      /// <summary>
      /// Reads the next posted grid line: its controls carry the line number (ACCCUPCODIGO_0001),
      /// beside its old values and its exists / modified / deleted flags.
      /// </summary>
      protected void ReadRow1B77( )
      {
         // Each call moves one line on, so nGXsfl_90_idx must be back at 0 before the first line
         // is read.
         nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         SubsflControlProps_9077( ) ;
         // The enabled state of each control comes back from a hidden field named with the line
         // suffix followed by "Enabled".
         dynAccCupMarcaCodigo.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPMARCACODIGO_"+sGXsfl_90_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         dynAccCupCodigo.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPCODIGO_"+sGXsfl_90_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtAccCupNombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPNOMBRE_"+sGXsfl_90_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtAccCupDescuento_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPDESCUENTO_"+sGXsfl_90_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         cmbAccCupDetEstado.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCUPDETESTADO_"+sGXsfl_90_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         dynAccCupMarcaCodigo.Name = dynAccCupMarcaCodigo_Internalname;
         dynAccCupMarcaCodigo.CurrentValue = cgiGet( dynAccCupMarcaCodigo_Internalname);
         A781AccCupMarcaCodigo = cgiGet( dynAccCupMarcaCodigo_Internalname);
         dynAccCupCodigo.Name = dynAccCupCodigo_Internalname;
         dynAccCupCodigo.CurrentValue = cgiGet( dynAccCupCodigo_Internalname);
         A777AccCupCodigo = cgiGet( dynAccCupCodigo_Internalname);
         A778AccCupNombre = StringUtil.Upper( cgiGet( edtAccCupNombre_Internalname));
         n778AccCupNombre = false;
         // A discount outside 0 to 999 gets GXM_badnum on that line's control and is taken as 0.
         // For example, 1200 is reported and stored as 0, while 12.6 is accepted and its fraction
         // dropped, giving 12.
         if ( ( context.localUtil.CToN( cgiGet( edtAccCupDescuento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAccCupDescuento_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GXCCtl = "ACCCUPDESCUENTO_" + sGXsfl_90_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtAccCupDescuento_Internalname;
            wbErr = true;
            A779AccCupDescuento = 0;
         }
         else
         {
            A779AccCupDescuento = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtAccCupDescuento_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         }
         n779AccCupDescuento = false;
         cmbAccCupDetEstado.Name = cmbAccCupDetEstado_Internalname;
         cmbAccCupDetEstado.CurrentValue = cgiGet( cmbAccCupDetEstado_Internalname);
         // The line state is parsed with NumberUtil.Val using '.', unlike the other numbers, which
         // are read through CToN.
         A784AccCupDetEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbAccCupDetEstado_Internalname), "."), 18, MidpointRounding.ToEven));
         n784AccCupDetEstado = false;
         // The old values and the exists, modified and deleted flags come from hidden fields
         // carrying the line suffix, such as "Z777AccCupCodigo_0002".
         Z777AccCupCodigo = cgiGet( "Z777AccCupCodigo_" + sGXsfl_90_idx);
         Z781AccCupMarcaCodigo = cgiGet( "Z781AccCupMarcaCodigo_" + sGXsfl_90_idx);
         Z779AccCupDescuento = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z779AccCupDescuento_" + sGXsfl_90_idx), ",", "."), 18, MidpointRounding.ToEven));
         Z784AccCupDetEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z784AccCupDetEstado_" + sGXsfl_90_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdDeleted_77 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdDeleted_77_"+sGXsfl_90_idx), ",", "."), 18, MidpointRounding.ToEven));
         nRcdExists_77 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nRcdExists_77_"+sGXsfl_90_idx), ",", "."), 18, MidpointRounding.ToEven));
         nIsMod_77 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "nIsMod_77_"+sGXsfl_90_idx), ",", "."), 18, MidpointRounding.ToEven));
      }

      public override string GetSelfLink( )
      {
         // The page's own link carries the country, the coupon ID (from the vTBCOUNTRY and
         // vCUPONES_ID hidden fields) and the mode, each trimmed of trailing blanks and
         // URL-encoded.
         return formatLink("cupones.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV9tbCountry)),UrlEncode(StringUtil.RTrim(AV8Cupones_ID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","Cupones_ID","Gx_mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         // The program name and its description are both "Cupones".
         return "Cupones" ;
      }

      public override string GetPgmdesc( )
      {
         return "Cupones" ;
      }
   }
}
