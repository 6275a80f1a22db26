/*
 * Handles a posted request for a single-record form whose fields cover a vehicle, its dealer and
 * its customer. Process reads the posted event name, strips a one-character type prefix and routes
 * the event to the start handler, to btn_enter or btn_delete, or simply marks it handled.
 * CONFIRM_1H0 validates the record and sets IsConfirmed, which set_caption then reads to choose a
 * prompt; AfterTrn reports the end-of-transaction message and, in insert mode, resets the form.
 * disable_std_buttons hides controls according to the current mode, and ZM1H84 copies field values
 * into the Z-prefixed snapshot fields. All of these share instance state such as sEvt, AnyError,
 * IsConfirmed, trnEnded and the visibility fields.
 */
namespace GeneXus.Programs {
using System.Web;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;

   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Acts only on POST requests; for any other method nothing is read and context.wbHandled is
      /// left as it was.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            sEvt = cgiGet( "_EventName");
            // The grid and row identifiers are read into shared fields together with the event
            // name, but the dispatch below looks only at sEvt.
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name skips all dispatch, so wbHandled is not set by this method.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name; for "EENTER."
               // sEvtType becomes "E" and sEvt becomes "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip the whole block and are not marked handled here; every
               // other type reaches the wbHandled assignment at the end.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused to hold the last character of the name, which marks the
                     // event as standard when it is a period.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing period, so "ENTER." becomes "ENTER" before the name
                        // comparisons.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // The event is marked handled before dynload_actions and E111H2 run, so
                           // the flag stays set whatever those calls do.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E111H2 */
                           E111H2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // In display mode Enter is accepted as handled but does not call
                           // btn_enter, so nothing is saved.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled and
                           // move to no other record; their buttons are hidden by
                           // disable_std_buttons.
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
                           // As with Enter, Delete in display mode is acknowledged but btn_delete
                           // is not called.
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        /* No code required for Cancel button. It is implemented as the Reset button. */
                     }
                  }
                  // Any event that is not of type "M" ends up marked handled, including type-"E"
                  // names that match no branch and names without the trailing period.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs its reset logic only when trnEnded is 1; otherwise it just clears endTrnMsgTxt.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            // RTrim keeps a message made only of spaces from being added to the message list.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // trnEnded is cleared before the standalone passes, so a second AfterTrn call without
            // a new transaction does not repeat them.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reinitialised with InitAll1H84 and both standalone
            // passes run again, so they work on the reset values instead of those of the record
            // just saved.
            if ( IsIns( )  )
            {
               InitAll1H84( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every call, so a message is reported at most once, even when trnEnded was
         // not 1.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         // Always returns an empty string, not the class name.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Always returns null, so callers must handle a missing content description.
         return null;
      }

      /// <summary>
      /// Every visibility change is stored in its field and also sent with AssignProp; LTrimStr(0,
      /// 5, 0) produces the text "0", so the client gets the hidden state.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Delete, first, previous, next, last and select controls, with their separators, are
         // hidden in every mode.
         imgBtn_delete3_Visible = 0;
         AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
         imgBtn_delete2_separator2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
         bttBtn_delete4_Visible = 0;
         AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
         imgBtn_first2_Visible = 0;
         AssignProp("", false, imgBtn_first2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first2_Visible), 5, 0), true);
         imgBtn_first_separator2_Visible = 0;
         AssignProp("", false, imgBtn_first_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator2_Visible), 5, 0), true);
         imgBtn_previous2_Visible = 0;
         AssignProp("", false, imgBtn_previous2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous2_Visible), 5, 0), true);
         imgBtn_previous_separator2_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator2_Visible), 5, 0), true);
         imgBtn_next2_Visible = 0;
         AssignProp("", false, imgBtn_next2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next2_Visible), 5, 0), true);
         imgBtn_next_separator2_Visible = 0;
         AssignProp("", false, imgBtn_next_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator2_Visible), 5, 0), true);
         imgBtn_last2_Visible = 0;
         AssignProp("", false, imgBtn_last2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last2_Visible), 5, 0), true);
         imgBtn_last_separator2_Visible = 0;
         AssignProp("", false, imgBtn_last_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator2_Visible), 5, 0), true);
         imgBtn_select2_Visible = 0;
         AssignProp("", false, imgBtn_select2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select2_Visible), 5, 0), true);
         imgBtn_select_separator2_Visible = 0;
         AssignProp("", false, imgBtn_select_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator2_Visible), 5, 0), true);
         // Display and delete modes both hide the delete controls and disable the attributes; only
         // display mode also hides Enter, so in delete mode the Enter controls stay as they are.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete3_Visible = 0;
            AssignProp("", false, imgBtn_delete3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete3_Visible), 5, 0), true);
            imgBtn_delete2_separator2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator2_Visible), 5, 0), true);
            bttBtn_delete4_Visible = 0;
            AssignProp("", false, bttBtn_delete4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete4_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               imgBtn_enter3_Visible = 0;
               AssignProp("", false, imgBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter3_Visible), 5, 0), true);
               imgBtn_enter2_separator2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator2_Visible), 5, 0), true);
               bttBtn_enter4_Visible = 0;
               AssignProp("", false, bttBtn_enter4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter4_Visible), 5, 0), true);
            }
            // Runs for both display and delete modes, so the fields cannot be edited in either
            // mode.
            DisableAttributes1H84( ) ;
         }
      }

      protected void set_caption( )
      {
         // Adds a prompt only after a confirmation with no errors: GXM_confdelete in delete mode,
         // GXM_mustconfirm in any other mode.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void CONFIRM_1H0( )
      {
         // BeforeValidate1H84 runs first, and AnyError is read only after it, so an error it
         // raises skips the mode-specific checks.
         BeforeValidate1H84( ) ;
         if ( AnyError == 0 )
         {
            // Delete mode runs OnDeleteControls1H84; every other mode checks the extended table
            // and then closes its cursors, in that order.
            if ( IsDlt( ) )
            {
               OnDeleteControls1H84( ) ;
            }
            else
            {
               CheckExtendedTable1H84( ) ;
               CloseExtendedTableCursors1H84( ) ;
            }
         }
         // AnyError is checked again because the checks above can raise errors; IsConfirmed is set
         // only if none were raised.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // The new value is also sent to the client as the text "1", so the confirmed state
            // reaches the next request.
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has no body, so calling it changes no caption.
      /// </summary>
      protected void ResetCaption1H0( )
      {
      }

      /// <summary>
      /// Runs on the START event and sets AV8titulo to a fixed title, sending it to the client with
      /// AssignAttri; returnInSub is cleared first.
      /// </summary>
      protected void E111H2( )
      {
         returnInSub = false;
         AV8titulo = "CarAdvisor desde Integracion";
         AssignAttri("", false, "AV8titulo", AV8titulo);
      }

      protected void ZM1H84( short GX_JID )
      {
         // GX_JID 48 and 0 take this branch and -48 takes the next; any other value changes no
         // snapshot field.
         if ( ( GX_JID == 48 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is taken from the first element of each T001H3
            // buffer, so that cursor must already hold the fetched row; in insert mode no row
            // exists and the current A-prefixed values are used instead.
            if ( ! IsIns( ) )
            {
               // Each T001H3 buffer is read at index 0, the single row of the cursor.
               Z802CarDet_modelcode = T001H3_A802CarDet_modelcode[0];
               Z803CarDet_brand = T001H3_A803CarDet_brand[0];
               Z804CarDet_modelvariant = T001H3_A804CarDet_modelvariant[0];
               Z805CarDet_deliveryDate = T001H3_A805CarDet_deliveryDate[0];
               Z915CarDet_Connected = T001H3_A915CarDet_Connected[0];
               Z806CarDet_registrationDate = T001H3_A806CarDet_registrationDate[0];
               Z807CarDet_countryD = T001H3_A807CarDet_countryD[0];
               Z808CarDet_dealerNr = T001H3_A808CarDet_dealerNr[0];
               Z864CarDet_AGENT = T001H3_A864CarDet_AGENT[0];
               Z809CarDet_kdbId = T001H3_A809CarDet_kdbId[0];
               Z810CarDet_vkId = T001H3_A810CarDet_vkId[0];
               Z811CarDet_employeeFirstName = T001H3_A811CarDet_employeeFirstName[0];
               Z812CarDet_employeeLastName = T001H3_A812CarDet_employeeLastName[0];
               Z913CarDet_cupraspecialist = T001H3_A913CarDet_cupraspecialist[0];
               Z813CarDet_dealerReportNr = T001H3_A813CarDet_dealerReportNr[0];
               Z814CarDet_customerId = T001H3_A814CarDet_customerId[0];
               Z815CarDet_gaId = T001H3_A815CarDet_gaId[0];
               Z816CarDet_salutation = T001H3_A816CarDet_salutation[0];
               Z817CarDet_academicTitle = T001H3_A817CarDet_academicTitle[0];
               Z818CarDet_firstName = T001H3_A818CarDet_firstName[0];
               Z819CarDet_lastName = T001H3_A819CarDet_lastName[0];
               Z820CarDet_countryC = T001H3_A820CarDet_countryC[0];
               Z821CarDet_zip = T001H3_A821CarDet_zip[0];
               Z822CarDet_city = T001H3_A822CarDet_city[0];
               Z823CarDet_street = T001H3_A823CarDet_street[0];
               Z824CarDet_phone = T001H3_A824CarDet_phone[0];
               Z825CarDet_phoneCompany = T001H3_A825CarDet_phoneCompany[0];
               Z826CarDet_phoneMobile = T001H3_A826CarDet_phoneMobile[0];
               Z827CarDet_nameAffix = T001H3_A827CarDet_nameAffix[0];
               Z828CarDet_email = T001H3_A828CarDet_email[0];
               Z829CarDet_type = T001H3_A829CarDet_type[0];
               Z830CarDet_invoiceDate = T001H3_A830CarDet_invoiceDate[0];
               Z831CarDet_crossOrderType = T001H3_A831CarDet_crossOrderType[0];
               Z832CarDet_annualService = T001H3_A832CarDet_annualService[0];
               Z833CarDet_iacs = T001H3_A833CarDet_iacs[0];
               Z834CarDet_customerEventId = T001H3_A834CarDet_customerEventId[0];
               Z835CarDet_eMobility = T001H3_A835CarDet_eMobility[0];
               Z865CarDet_Estado = T001H3_A865CarDet_Estado[0];
            }
            else
            {
               // Insert mode copies the working values, so the snapshot matches what the user
               // entered instead of a database row.
               Z802CarDet_modelcode = A802CarDet_modelcode;
               Z803CarDet_brand = A803CarDet_brand;
               Z804CarDet_modelvariant = A804CarDet_modelvariant;
               Z805CarDet_deliveryDate = A805CarDet_deliveryDate;
               Z915CarDet_Connected = A915CarDet_Connected;
               Z806CarDet_registrationDate = A806CarDet_registrationDate;
               Z807CarDet_countryD = A807CarDet_countryD;
               Z808CarDet_dealerNr = A808CarDet_dealerNr;
               Z864CarDet_AGENT = A864CarDet_AGENT;
               Z809CarDet_kdbId = A809CarDet_kdbId;
               Z810CarDet_vkId = A810CarDet_vkId;
               Z811CarDet_employeeFirstName = A811CarDet_employeeFirstName;
               Z812CarDet_employeeLastName = A812CarDet_employeeLastName;
               Z913CarDet_cupraspecialist = A913CarDet_cupraspecialist;
               Z813CarDet_dealerReportNr = A813CarDet_dealerReportNr;
               Z814CarDet_customerId = A814CarDet_customerId;
               Z815CarDet_gaId = A815CarDet_gaId;
               Z816CarDet_salutation = A816CarDet_salutation;
               Z817CarDet_academicTitle = A817CarDet_academicTitle;
               Z818CarDet_firstName = A818CarDet_firstName;
               Z819CarDet_lastName = A819CarDet_lastName;
               Z820CarDet_countryC = A820CarDet_countryC;
               Z821CarDet_zip = A821CarDet_zip;
               Z822CarDet_city = A822CarDet_city;
               Z823CarDet_street = A823CarDet_street;
               Z824CarDet_phone = A824CarDet_phone;
               Z825CarDet_phoneCompany = A825CarDet_phoneCompany;
               Z826CarDet_phoneMobile = A826CarDet_phoneMobile;
               Z827CarDet_nameAffix = A827CarDet_nameAffix;
               Z828CarDet_email = A828CarDet_email;
               Z829CarDet_type = A829CarDet_type;
               Z830CarDet_invoiceDate = A830CarDet_invoiceDate;
               Z831CarDet_crossOrderType = A831CarDet_crossOrderType;
               Z832CarDet_annualService = A832CarDet_annualService;
               Z833CarDet_iacs = A833CarDet_iacs;
               Z834CarDet_customerEventId = A834CarDet_customerEventId;
               Z835CarDet_eMobility = A835CarDet_eMobility;
               Z865CarDet_Estado = A865CarDet_Estado;
            }
         }
         if ( GX_JID == -48 )
         {
            // Only this branch copies A801CarDet_vin, and A5tbCountry and A839CarFolio further
            // down; the branches for 48 and 0 leave those three snapshot fields unchanged.
            Z801CarDet_vin = A801CarDet_vin;
            Z802CarDet_modelcode = A802CarDet_modelcode;
            Z803CarDet_brand = A803CarDet_brand;
            Z804CarDet_modelvariant = A804CarDet_modelvariant;
            Z805CarDet_deliveryDate = A805CarDet_deliveryDate;
            Z915CarDet_Connected = A915CarDet_Connected;
            Z806CarDet_registrationDate = A806CarDet_registrationDate;
            Z807CarDet_countryD = A807CarDet_countryD;
            Z808CarDet_dealerNr = A808CarDet_dealerNr;
            Z864CarDet_AGENT = A864CarDet_AGENT;
            Z809CarDet_kdbId = A809CarDet_kdbId;
            Z810CarDet_vkId = A810CarDet_vkId;
            Z811CarDet_employeeFirstName = A811CarDet_employeeFirstName;
            Z812CarDet_employeeLastName = A812CarDet_employeeLastName;
            Z913CarDet_cupraspecialist = A913CarDet_cupraspecialist;
            Z813CarDet_dealerReportNr = A813CarDet_dealerReportNr;
            Z814CarDet_customerId = A814CarDet_customerId;
            Z815CarDet_gaId = A815CarDet_gaId;
            Z816CarDet_salutation = A816CarDet_salutation;
            Z817CarDet_academicTitle = A817CarDet_academicTitle;
            Z818CarDet_firstName = A818CarDet_firstName;
            Z819CarDet_lastName = A819CarDet_lastName;
            Z820CarDet_countryC = A820CarDet_countryC;
            Z821CarDet_zip = A821CarDet_zip;
            Z822CarDet_city = A822CarDet_city;
            Z823CarDet_street = A823CarDet_street;
            Z824CarDet_phone = A824CarDet_phone;
            Z825CarDet_phoneCompany = A825CarDet_phoneCompany;
            Z826CarDet_phoneMobile = A826CarDet_phoneMobile;
            Z827CarDet_nameAffix = A827CarDet_nameAffix;
            Z828CarDet_email = A828CarDet_email;
            Z829CarDet_type = A829CarDet_type;
            Z830CarDet_invoiceDate = A830CarDet_invoiceDate;
            Z831CarDet_crossOrderType = A831CarDet_crossOrderType;
            Z832CarDet_annualService = A832CarDet_annualService;
            Z833CarDet_iacs = A833CarDet_iacs;
            Z834CarDet_customerEventId = A834CarDet_customerEventId;
            Z835CarDet_eMobility = A835CarDet_eMobility;
            Z865CarDet_Estado = A865CarDet_Estado;
            // These last two fields are copied only for -48, so for 48 or 0 Z5tbCountry and
            // Z839CarFolio keep their earlier values.
            Z5tbCountry = A5tbCountry;
            Z839CarFolio = A839CarFolio;
         }
      }
   }

}
