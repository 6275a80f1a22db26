/*
 * Serves a web form that edits one record located by country, agent code and a one-digit id,
 * holding a name and ten S/N check box flags. A request enters through UserMainFullajax or
 * UserMain, and standaloneStartup reads the request, sets buttons and field states, then hands off
 * to Process, which dispatches the posted event. On a POST the saved Z and O values, the mode and
 * the edited fields are read back, and the mode is checked against an encrypted hash before
 * anything else runs. On any other request the key comes from URL parameters and the record is
 * loaded. DrawControls, DrawEdit and DrawCheck write the form's HTML, whose buttons post the event
 * names Process parses, and AfterTrn resets the form after a completed transaction.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class agentecorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The plain entry path, with no setup or drawing of its own; UserMainFullajax wraps it with
      /// both.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void UserMainFullajax( )
      {
         // The setup calls come before the request is read and the event is run, and Draw and
         // SendCloseFormHiddens come after, so the page that is written reflects the outcome of
         // the posted event.
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Posted values are read first; buttons and field states depend on the mode and values
      /// read, and Process runs the posted event with all of them in place.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// E111G2 runs first, with wbGlbDoneStart held at 0 while it runs; it is the same handler a
      /// posted START event triggers. Defaults are assigned next, and the request is read only
      /// while AnyError is still 0.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         E111G2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // POST and every other method split here: a post rebuilds state from the form's own
            // fields, and any other request builds it from URL parameters and the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               // Numeric hidden fields are parsed, rounded to 18 places and then cast, so any
               // fraction is dropped by the cast: a parsed 7.9 becomes 7. A value outside the int
               // or short range makes the cast throw OverflowException.
               Z26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."), 18, MidpointRounding.ToEven));
               Z847AgenteCorreoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z847AgenteCorreoId"), ",", "."), 18, MidpointRounding.ToEven));
               Z858AgenteCorreoGtia = cgiGet( "Z858AgenteCorreoGtia") ;
               Z859AgenteCorreoGtia2 = cgiGet( "Z859AgenteCorreoGtia2") ;
               Z878AgenteCorreoGtia3 = cgiGet( "Z878AgenteCorreoGtia3") ;
               Z1002AgenteCorreoGtia4 = cgiGet( "Z1002AgenteCorreoGtia4") ;
               Z1003AgenteCorreoGtia5 = cgiGet( "Z1003AgenteCorreoGtia5") ;
               Z1004AgenteCorreoGtia6 = cgiGet( "Z1004AgenteCorreoGtia6") ;
               Z1005AgenteCorreoGtia7 = cgiGet( "Z1005AgenteCorreoGtia7") ;
               Z860AgenteCorreoPDF = cgiGet( "Z860AgenteCorreoPDF") ;
               Z861AgenteCorreoCedula = cgiGet( "Z861AgenteCorreoCedula") ;
               Z862AgenteCorreoFoto = cgiGet( "Z862AgenteCorreoFoto") ;
               // O values are the flags as loaded; the audit compares the new flags with them.
               O858AgenteCorreoGtia = cgiGet( "O858AgenteCorreoGtia") ;
               // Only six of the ten flags have O values: the three first guarantees, PDF, Cedula
               // and Foto.
               O859AgenteCorreoGtia2 = cgiGet( "O859AgenteCorreoGtia2") ;
               O878AgenteCorreoGtia3 = cgiGet( "O878AgenteCorreoGtia3") ;
               O860AgenteCorreoPDF = cgiGet( "O860AgenteCorreoPDF") ;
               O861AgenteCorreoCedula = cgiGet( "O861AgenteCorreoCedula") ;
               O862AgenteCorreoFoto = cgiGet( "O862AgenteCorreoFoto") ;
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // The mode read here is folded into the hash check below, so a post whose mode
               // differs from the drawn one fails with 403.
               Gx_mode = cgiGet( "Mode") ;
               AV7CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( "vCODIGOAGENTE"), ",", "."), 18, MidpointRounding.ToEven));
               AV13AgenteCorreoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vAGENTECORREOID"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_msg = cgiGet( "vMSG") ;
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               AV14usrCod = cgiGet( "vUSRCOD") ;
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               // Agent codes below 0 or above 999999, the six digits the picture allows, raise
               // GXM_badnum, set AnyError and wbErr, move focus to the field and store 0 in place
               // of the typed value; for example, 1000000 is rejected and shown as 0.
               if ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A26CODIGOAGENTE = 0;
                  AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               }
               else
               {
                  A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               }
               // The name is taken as posted, with no check, and its n flag is cleared, as it is
               // for every check box below.
               A57RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
               n57RZAGENTE = false;
               AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
               // The id gets the same check with the range 0 to 9, a single digit: 12 is rejected
               // and becomes 0 with an error, and a valid value is echoed back through Str with a
               // width of 1.
               if ( ( context.localUtil.CToN( cgiGet( edtAgenteCorreoId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtAgenteCorreoId_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "AGENTECORREOID");
                  AnyError = 1;
                  GX_FocusControl = edtAgenteCorreoId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A847AgenteCorreoId = 0;
                  AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
               }
               else
               {
                  A847AgenteCorreoId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtAgenteCorreoId_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
               }
               // A check box posts its checked value only when ticked; anything else is "N".
               A858AgenteCorreoGtia = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia_Internalname), "S")==0 ? "S" : "N");
               n858AgenteCorreoGtia = false;
               AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
               A859AgenteCorreoGtia2 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia2_Internalname), "S")==0 ? "S" : "N");
               n859AgenteCorreoGtia2 = false;
               AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
               A1002AgenteCorreoGtia4 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia4_Internalname), "S")==0 ? "S" : "N");
               n1002AgenteCorreoGtia4 = false;
               AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
               A1004AgenteCorreoGtia6 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia6_Internalname), "S")==0 ? "S" : "N");
               n1004AgenteCorreoGtia6 = false;
               AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
               A860AgenteCorreoPDF = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoPDF_Internalname), "S")==0 ? "S" : "N");
               n860AgenteCorreoPDF = false;
               AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
               A878AgenteCorreoGtia3 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia3_Internalname), "S")==0 ? "S" : "N");
               n878AgenteCorreoGtia3 = false;
               AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
               A1003AgenteCorreoGtia5 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia5_Internalname), "S")==0 ? "S" : "N");
               n1003AgenteCorreoGtia5 = false;
               AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
               A1005AgenteCorreoGtia7 = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoGtia7_Internalname), "S")==0 ? "S" : "N");
               n1005AgenteCorreoGtia7 = false;
               AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
               A862AgenteCorreoFoto = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoFoto_Internalname), "S")==0 ? "S" : "N");
               n862AgenteCorreoFoto = false;
               AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
               A861AgenteCorreoCedula = (StringUtil.StrCmp(cgiGet( chkAgenteCorreoCedula_Internalname), "S")==0 ? "S" : "N");
               n861AgenteCorreoCedula = false;
               AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
               /* Check if conditions changed and reset current page numbers */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"AGENTECorreos");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The posted mode must be the one the page was drawn with, on every post.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the response becomes a 403 page, the expected values are logged,
                  // AnyError is set, and the method returns at once, skipping standaloneNotModal.
                  GXUtil.WriteLogError("agentecorreos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // On a non-post request standaloneNotModal runs before any mode handling, whichever
               // branch follows.
               standaloneNotModal( ) ;
               // With "viewer" as the first parameter, the form opens in display mode, keyed by
               // tbCountry, CODIGOAGENTE and AgenteCorreoId from the parameters. Numbers parse
               // with "." as the decimal point, so a parameter of "7" gives id 7.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A5tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A26CODIGOAGENTE = (int)(Math.Round(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
                  A847AgenteCorreoId = (short)(Math.Round(NumberUtil.Val( GetPar( "AgenteCorreoId"), "."), 18, MidpointRounding.ToEven));
                  AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
                  getEqualNoModal( ) ;
                  // The mode is set to DSP again after the lookup, so the form stays in display
                  // mode whatever mode that call leaves. The standard buttons are disabled before
                  // standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Display takes its key from the parameters as update does.
                  if ( IsDsp( ) )
                  {
                     // The current mode is saved in sMode86, switched to UPD for one
                     // standaloneModal run, and then restored, so display mode gets the update
                     // setup followed by its own.
                     sMode86 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode86;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert needs an existing record: getByPrimaryKey sets
                  // RcdFound86, and a value of 1 means the record was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound86 == 1 )
                     {
                        // Delete asks for confirmation straight away; if CONFIRM_1G0 raises no
                        // error, focus goes to the enter button.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_1G0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record is found, GXM_noinsert is reported against the country,
                        // the first key field, and focus moves to it.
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
      /// Runs the event posted with the form: "_EventName" holds "E" + name + "." for the
      /// form's own events (START, ENTER, DELETE and the navigation buttons).
      /// </summary>
      protected void Process( )
      {
         // Requests other than POST carry no event, so nothing is dispatched for them.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the type: "EENTER." gives type "E" and the rest "ENTER.",
               // whose trailing "." is checked and stripped to leave "ENTER". Type "M" is left
               // unhandled, while any other type, an "E" event without the dot, or an unknown name
               // is still marked handled at the end.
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
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // START loads the dynamic actions before it runs E111G2, the handler
                           // that also runs at startup.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E111G2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER and DELETE are consumed but do nothing in display mode, so a
                           // read-only form never reaches btn_enter or btn_delete.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // The navigation and SELECT events are only marked handled.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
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
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// After a completed transaction the end message is shown once; an insert starts again
      /// from the defaults so the next record can be entered.
      /// </summary>
      protected void AfterTrn( )
      {
         // The block runs only when trnEnded is 1 and clears it, so the reset happens once for
         // each completed transaction.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // Both setups run again to restore the state for the mode. In insert mode, InitAll1G86
            // clears the record and the setups run a second time on the cleared values.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1G86( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is emptied even when trnEnded is 0, so a message never carries over to
         // a later call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Writes the message list, then a main table: its first row holds a fieldset with the four
      /// edits and ten check boxes in the order they are drawn, and its second row holds the three
      /// buttons.
      /// </summary>
      protected void DrawControls( )
      {
         /* Control Group */
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\">") ;
         // The group caption passes through ValueEncode before it is written into the legend.
         context.WriteHtmlText( "<legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each edit gets its picture, its length and its _Enabled value. The agent code is
         // formatted to six digits by NToC and then left-trimmed, so 42 appears as "42" under the
         // picture "ZZZZZ9".
         DrawEdit( lblTextblocktbcountry_Internalname, "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), "@!", 3, edttbCountry_Enabled) ;
         DrawEdit( lblTextblockcodigoagente_Internalname, "Concesionario", edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ",", "")), "ZZZZZ9", 6, edtCODIGOAGENTE_Enabled) ;
         DrawEdit( lblTextblocknc_Internalname, "Nombre", edtRZAGENTE_Internalname, StringUtil.RTrim( A57RZAGENTE), "", 60, edtRZAGENTE_Enabled) ;
         DrawEdit( lblTextblockagentecorreoid_Internalname, "Id", edtAgenteCorreoId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A847AgenteCorreoId), 1, 0, ",", "")), "9", 1, edtAgenteCorreoId_Enabled) ;
         // Each check box is drawn with its current S or N value, which the reading side maps back
         // from what is posted.
         DrawCheck( lblTextblockagentecorreogtia_Internalname, "Garantía 1", chkAgenteCorreoGtia, chkAgenteCorreoGtia_Internalname, A858AgenteCorreoGtia) ;
         DrawCheck( lblTextblockagentecorreogtia2_Internalname, "Garantía 2", chkAgenteCorreoGtia2, chkAgenteCorreoGtia2_Internalname, A859AgenteCorreoGtia2) ;
         DrawCheck( lblTextblockagentecorreogtia3_Internalname, "Garantía 3", chkAgenteCorreoGtia3, chkAgenteCorreoGtia3_Internalname, A878AgenteCorreoGtia3) ;
         DrawCheck( lblTextblockagentecorreogtia4_Internalname, "Garantía 4", chkAgenteCorreoGtia4, chkAgenteCorreoGtia4_Internalname, A1002AgenteCorreoGtia4) ;
         DrawCheck( lblTextblockagentecorreogtia5_Internalname, "Garantía 5", chkAgenteCorreoGtia5, chkAgenteCorreoGtia5_Internalname, A1003AgenteCorreoGtia5) ;
         DrawCheck( lblTextblockagentecorreogtia6_Internalname, "Garantía 6", chkAgenteCorreoGtia6, chkAgenteCorreoGtia6_Internalname, A1004AgenteCorreoGtia6) ;
         DrawCheck( lblTextblockagentecorreogtia7_Internalname, "Garantía 7", chkAgenteCorreoGtia7, chkAgenteCorreoGtia7_Internalname, A1005AgenteCorreoGtia7) ;
         DrawCheck( lblTextblockagentecorreopdf_Internalname, "PDF", chkAgenteCorreoPDF, chkAgenteCorreoPDF_Internalname, A860AgenteCorreoPDF) ;
         DrawCheck( lblTextblockagentecorreocedula_Internalname, "Cédula", chkAgenteCorreoCedula, chkAgenteCorreoCedula_Internalname, A861AgenteCorreoCedula) ;
         DrawCheck( lblTextblockagentecorreofoto_Internalname, "Foto", chkAgenteCorreoFoto, chkAgenteCorreoFoto_Internalname, A862AgenteCorreoFoto) ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The buttons post "EENTER.", "ECANCEL." and "EDELETE.", the E-name-dot form that Process
         // parses; ECANCEL has no branch of its own there and is only marked handled. Each
         // button's _Visible field decides whether it is shown.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_AGENTECorreos.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_AGENTECorreos.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_AGENTECorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// One row of the form: the text block, then the edit.
      /// </summary>
      protected void DrawEdit( string sLabelName ,
                               string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               string sPicture ,
                               int nLength ,
                               int nEnabled )
      {
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_AGENTECorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         // nLength is passed both as the visible size and as the maximum length, and nEnabled
         // decides whether the edit accepts input. sValue is passed twice, once as the value and
         // once as the formatted value.
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_AGENTECorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }

      /// <summary>
      /// Writes the same two-cell row as DrawEdit, but for a check box: the value is right-trimmed,
      /// and the enabled state and the checked value come from the GXCheckbox passed in.
      /// </summary>
      protected void DrawCheck( string sLabelName ,
                                string sCaption ,
                                GXCheckbox chkCtrl ,
                                string sCtrlName ,
                                string sValue )
      {
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_AGENTECorreos.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_checkbox_ctrl( context, sCtrlName, StringUtil.RTrim( sValue), "", "", 1, chkCtrl.Enabled, chkCtrl.CheckedValue, "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
      }
   }
}
