/*
 * Handles the posted events, the mode-dependent screen state and the old-value snapshots for a web
 * data-entry form over one record. The record is identified by R14_Fab, R14_NroCom, R14_Chassis
 * and tbCountry, the four fields locked in update and delete mode. Process decodes the posted
 * event name and sends START, ENTER and DELETE to their handlers. CONFIRM_1N0 and set_caption
 * share the AnyError and IsConfirmed flags, and ZM1N96 copies current or fetched values into the Z
 * fields. standaloneNotModal must run before standaloneModal, because it resets Gx_BScreen and the
 * date and time that the second one reads; AfterTrn reruns both after a transaction ends. The
 * current mode is read through IsIns, IsUpd, IsDlt and IsDsp, or straight from Gx_mode.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Process( )
      {
         // Only POST requests carry an event; any other request method leaves the context
         // unchanged here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The event name and the grid and row ids are read from the posted form fields; the
            // grid and row ids are stored but not used by this method.
            sEvt = cgiGet( "_EventName") ;
            EvtGridId = cgiGet( "_EventGridId") ;
            EvtRowId = cgiGet( "_EventRowId") ;
            // An empty event name skips all handling, so wbHandled keeps whatever value it already
            // had.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name, e.g. "ESTART."
               // gives type "E" and name "START.".
               sEvtType = StringUtil.Left( sEvt, 1) ;
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
               // Events whose type is "M" are left alone here, so wbHandled is not set for them.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For "E" events the last character is checked; only names ending in "." are
                     // matched against the standard event list.
                     sEvtType = StringUtil.Right( sEvt, 1) ;
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Drops the trailing period, e.g. "ENTER." becomes "ENTER", before the
                        // name is compared.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // dynload_actions runs before the start routine E111N2, which then
                           // reads the title from the session.
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E111N2 */
                           E111N2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1 ;
                           // In display mode ENTER is marked handled but no save is attempted.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled; no
                           // navigation is done in this method.
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1 ;
                           // As with ENTER, delete is suppressed in display mode while the event
                           // still counts as handled.
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                  }
                  // Any event with a type other than "M" ends up marked handled, even if its name
                  // matched nothing above or lacked the trailing period.
                  context.wbHandled = 1 ;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // Work runs only once a transaction has finished, and the flag is cleared at once so the
         // same end is not processed twice.
         if ( trnEnded == 1 )
         {
            // A blank or all-space message text is not shown; RTrim makes "   " compare equal to
            // "".
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0 ;
            // The screen rules are reapplied in the required order, not-modal first so Gx_BScreen
            // and the current date and time are fresh for standaloneModal.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1N96( ) ;
               // After the fields are cleared for the next insert, both rules run again so
               // standaloneModal stamps the load date and time and can put back the "CL" country
               // default on the cleared record.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, whether or not a transaction ended, so a
         // message is shown at most once.
         endTrnMsgTxt = "" ;
      }

      public override string ToString( )
      {
         // Returns an empty string rather than describing the object.
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         // No content info is supplied for this form.
         return null ;
      }

      /// <summary>
      /// Hides the delete, first, previous, next, last and select buttons and their separators in
      /// every mode; each change is sent to the client as the text "0" via AssignProp.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0 ;
         // LTrimStr formats the 0 with length 5 and no decimals, which after trimming is just "0".
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0 ;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0 ;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0 ;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0 ;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0 ;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0 ;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0 ;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // In display or delete mode the delete controls are hidden again and the form's
         // attributes are disabled.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0 ;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0 ;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0 ;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            // Only display mode also hides the enter controls; in delete mode enter stays visible
            // so the deletion can still be confirmed.
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0 ;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0 ;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0 ;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1N96( ) ;
         }
      }

      protected void set_caption( )
      {
         // A message is added only after a confirmation that left no errors; otherwise nothing is
         // shown.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               // Delete mode gets the confirm-delete message; every other mode gets the
               // must-confirm message.
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs the validation steps for the current mode and marks the form confirmed only if
      /// AnyError is still 0 at the end.
      /// </summary>
      protected void CONFIRM_1N0( )
      {
         // BeforeValidate1N96 runs first in every mode; if it leaves AnyError non-zero, both the
         // mode checks and the confirmation are skipped.
         BeforeValidate1N96( ) ;
         if ( AnyError == 0 )
         {
            // Delete mode runs the delete controls; other modes check the extended table and then
            // close its cursors, in that order.
            if ( IsDlt( ) )
            {
               OnDeleteControls1N96( ) ;
            }
            else
            {
               CheckExtendedTable1N96( ) ;
               CloseExtendedTableCursors1N96( ) ;
            }
         }
         // AnyError is checked again after the mode checks, so confirmation is set only if none of
         // the steps above left an error.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1 ;
            // IsConfirmed is also pushed to the client as a trimmed string, e.g. "1".
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Has an empty body, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption1N0( )
      {
      }

      /// <summary>
      /// Start routine, called by Process for the START event.
      /// </summary>
      protected void E111N2( )
      {
         /* Start Routine */
         returnInSub = false ;
         // The title is read from the web session under the key "DATOSR14" and pushed to the
         // client; the title field itself is disabled by standaloneNotModal, so it is display
         // only.
         AV12titulo = AV13WebSession.Get("DATOSR14");
         AssignAttri("", false, "AV12titulo", AV12titulo);
      }

      /// <summary>
      /// Fills the Z fields, which hold the record's previous values, from one of two sources
      /// chosen by GX_JID; other GX_JID values change nothing.
      /// </summary>
      protected void ZM1N96( short GX_JID )
      {
         // GX_JID 20 or 0 copies only the non-key attributes; the three R14 key fields and
         // tbCountry are left as they were.
         if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the old values come from the first row of the T001N3 result
            // buffers, index 0.
            if ( ! IsIns( ) )
            {
               Z936R14_Tipo = T001N3_A936R14_Tipo[0] ;
               Z937R14_CodModelo = T001N3_A937R14_CodModelo[0] ;
               Z938R14_DescModelo = T001N3_A938R14_DescModelo[0] ;
               Z939R14_Grupo = T001N3_A939R14_Grupo[0] ;
               Z940R14_Dealer = T001N3_A940R14_Dealer[0] ;
               Z941R14_DealerName = T001N3_A941R14_DealerName[0] ;
               Z942R14_Agente = T001N3_A942R14_Agente[0] ;
               Z943R14_Titulo = T001N3_A943R14_Titulo[0] ;
               Z944R14_NNam = T001N3_A944R14_NNam[0] ;
               Z945R14_VNam = T001N3_A945R14_VNam[0] ;
               Z946R14_Ort = T001N3_A946R14_Ort[0] ;
               Z947R14_Srt = T001N3_A947R14_Srt[0] ;
               Z948R14_DuId = T001N3_A948R14_DuId[0] ;
               Z949R14_NroIco = T001N3_A949R14_NroIco[0] ;
               Z950R14_Vendedor = T001N3_A950R14_Vendedor[0] ;
               Z951R14_Usuario = T001N3_A951R14_Usuario[0] ;
               Z952R14_UsuarioFechaIngreso = T001N3_A952R14_UsuarioFechaIngreso[0] ;
               Z953R14_UsuarioHoraIngreso = T001N3_A953R14_UsuarioHoraIngreso[0] ;
               Z954R14_Fir = T001N3_A954R14_Fir[0] ;
               Z955R14_Fax = T001N3_A955R14_Fax[0] ;
               Z956R14_Han = T001N3_A956R14_Han[0] ;
               Z957R14_Pri = T001N3_A957R14_Pri[0] ;
               Z958R14_Email = T001N3_A958R14_Email[0] ;
               Z959R14_Fir2 = T001N3_A959R14_Fir2[0] ;
               Z960R14_Fax2 = T001N3_A960R14_Fax2[0] ;
               Z961R14_Han2 = T001N3_A961R14_Han2[0] ;
               Z962R14_Pri2 = T001N3_A962R14_Pri2[0] ;
               Z963R14_Email2 = T001N3_A963R14_Email2[0] ;
               Z964R14_CargaFecha = T001N3_A964R14_CargaFecha[0] ;
               Z965R14_CargaHora = T001N3_A965R14_CargaHora[0] ;
            }
            else
            {
               // In insert mode there is no stored row, so the current A values become the Z
               // values.
               Z936R14_Tipo = A936R14_Tipo ;
               Z937R14_CodModelo = A937R14_CodModelo ;
               Z938R14_DescModelo = A938R14_DescModelo ;
               Z939R14_Grupo = A939R14_Grupo ;
               Z940R14_Dealer = A940R14_Dealer ;
               Z941R14_DealerName = A941R14_DealerName ;
               Z942R14_Agente = A942R14_Agente ;
               Z943R14_Titulo = A943R14_Titulo ;
               Z944R14_NNam = A944R14_NNam ;
               Z945R14_VNam = A945R14_VNam ;
               Z946R14_Ort = A946R14_Ort ;
               Z947R14_Srt = A947R14_Srt ;
               Z948R14_DuId = A948R14_DuId ;
               Z949R14_NroIco = A949R14_NroIco ;
               Z950R14_Vendedor = A950R14_Vendedor ;
               Z951R14_Usuario = A951R14_Usuario ;
               Z952R14_UsuarioFechaIngreso = A952R14_UsuarioFechaIngreso ;
               Z953R14_UsuarioHoraIngreso = A953R14_UsuarioHoraIngreso ;
               Z954R14_Fir = A954R14_Fir ;
               Z955R14_Fax = A955R14_Fax ;
               Z956R14_Han = A956R14_Han ;
               Z957R14_Pri = A957R14_Pri ;
               Z958R14_Email = A958R14_Email ;
               Z959R14_Fir2 = A959R14_Fir2 ;
               Z960R14_Fax2 = A960R14_Fax2 ;
               Z961R14_Han2 = A961R14_Han2 ;
               Z962R14_Pri2 = A962R14_Pri2 ;
               Z963R14_Email2 = A963R14_Email2 ;
               Z964R14_CargaFecha = A964R14_CargaFecha ;
               Z965R14_CargaHora = A965R14_CargaHora ;
            }
         }
         // GX_JID -20 copies every attribute from the current values, including the three R14 key
         // fields and tbCountry.
         if ( GX_JID == -20 )
         {
            Z933R14_Fab = A933R14_Fab ;
            Z934R14_NroCom = A934R14_NroCom ;
            Z935R14_Chassis = A935R14_Chassis ;
            Z936R14_Tipo = A936R14_Tipo ;
            Z937R14_CodModelo = A937R14_CodModelo ;
            Z938R14_DescModelo = A938R14_DescModelo ;
            Z939R14_Grupo = A939R14_Grupo ;
            Z940R14_Dealer = A940R14_Dealer ;
            Z941R14_DealerName = A941R14_DealerName ;
            Z942R14_Agente = A942R14_Agente ;
            Z943R14_Titulo = A943R14_Titulo ;
            Z944R14_NNam = A944R14_NNam ;
            Z945R14_VNam = A945R14_VNam ;
            Z946R14_Ort = A946R14_Ort ;
            Z947R14_Srt = A947R14_Srt ;
            Z948R14_DuId = A948R14_DuId ;
            Z949R14_NroIco = A949R14_NroIco ;
            Z950R14_Vendedor = A950R14_Vendedor ;
            Z951R14_Usuario = A951R14_Usuario ;
            Z952R14_UsuarioFechaIngreso = A952R14_UsuarioFechaIngreso ;
            Z953R14_UsuarioHoraIngreso = A953R14_UsuarioHoraIngreso ;
            Z954R14_Fir = A954R14_Fir ;
            Z955R14_Fax = A955R14_Fax ;
            Z956R14_Han = A956R14_Han ;
            Z957R14_Pri = A957R14_Pri ;
            Z958R14_Email = A958R14_Email ;
            Z959R14_Fir2 = A959R14_Fir2 ;
            Z960R14_Fax2 = A960R14_Fax2 ;
            Z961R14_Han2 = A961R14_Han2 ;
            Z962R14_Pri2 = A962R14_Pri2 ;
            Z963R14_Email2 = A963R14_Email2 ;
            Z964R14_CargaFecha = A964R14_CargaFecha ;
            Z965R14_CargaHora = A965R14_CargaHora ;
            Z5tbCountry = A5tbCountry ;
         }
      }

      /// <summary>
      /// Sets up state that does not depend on the mode: read-only fields, the current date and
      /// time, and Gx_BScreen.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The title and the load date and time fields are always read-only; the load date and
         // time are filled by standaloneModal instead.
         edtavTitulo_Enabled = 0 ;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtR14_CargaFecha_Enabled = 0 ;
         AssignProp("", false, edtR14_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaFecha_Enabled), 5, 0), true);
         edtR14_CargaHora_Enabled = 0 ;
         AssignProp("", false, edtR14_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaHora_Enabled), 5, 0), true);
         // Resetting Gx_BScreen to 0 here is what lets standaloneModal apply the "CL" country
         // default in insert mode.
         Gx_BScreen = 0 ;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The current time and today's date are taken on each call and later copied into the load
         // date and time fields in insert and update mode.
         Gx_time = context.localUtil.Time( ) ;
         AssignAttri("", false, "Gx_time", Gx_time);
         Gx_date = DateTimeUtil.Today( context) ;
         // The date is pushed to the client with a two-digit year pattern, while the load date
         // field uses a four-digit year pattern.
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         edtavTitulo_Enabled = 0 ;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtR14_CargaFecha_Enabled = 0 ;
         AssignProp("", false, edtR14_CargaFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaFecha_Enabled), 5, 0), true);
         edtR14_CargaHora_Enabled = 0 ;
         AssignProp("", false, edtR14_CargaHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_CargaHora_Enabled), 5, 0), true);
         // The delete image button is disabled here in every mode.
         imgBtn_delete2_Enabled = 0 ;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Sets the enabled state and values that depend on the mode; it reads Gx_date, Gx_time and
      /// Gx_BScreen, so standaloneNotModal must run first.
      /// </summary>
      protected void standaloneModal( )
      {
         // In update or delete mode the four identifying fields are disabled so the record being
         // changed cannot be switched; in any other mode they are enabled.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbCountry_Enabled = 0 ;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         else
         {
            edttbCountry_Enabled = 1 ;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_Fab_Enabled = 0 ;
            AssignProp("", false, edtR14_Fab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fab_Enabled), 5, 0), true);
         }
         else
         {
            edtR14_Fab_Enabled = 1 ;
            AssignProp("", false, edtR14_Fab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fab_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_NroCom_Enabled = 0 ;
            AssignProp("", false, edtR14_NroCom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NroCom_Enabled), 5, 0), true);
         }
         else
         {
            edtR14_NroCom_Enabled = 1 ;
            AssignProp("", false, edtR14_NroCom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NroCom_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_Chassis_Enabled = 0 ;
            AssignProp("", false, edtR14_Chassis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Chassis_Enabled), 5, 0), true);
         }
         else
         {
            edtR14_Chassis_Enabled = 1 ;
            AssignProp("", false, edtR14_Chassis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Chassis_Enabled), 5, 0), true);
         }
         // The four checks below repeat the update-or-delete disabling above and give the same
         // result.
         if ( IsUpd( ) || IsDlt( ) )
         {
            edttbCountry_Enabled = 0 ;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_Fab_Enabled = 0 ;
            AssignProp("", false, edtR14_Fab_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Fab_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_NroCom_Enabled = 0 ;
            AssignProp("", false, edtR14_NroCom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_NroCom_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtR14_Chassis_Enabled = 0 ;
            AssignProp("", false, edtR14_Chassis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtR14_Chassis_Enabled), 5, 0), true);
         }
         // Only display mode disables the enter image; in every other mode it is enabled.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0 ;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1 ;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         // In update or delete mode the identifying values are taken from the AV variables,
         // overwriting whatever the form posted for them.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A935R14_Chassis = AV9R14_Chassis ;
            AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A934R14_NroCom = AV8R14_NroCom ;
            AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            A933R14_Fab = AV7R14_Fab ;
            AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
         }
         // Insert and update stamp the load date and time with today's date and the current time
         // and clear their null flags; delete and display keep the stored values.
         if ( IsUpd( ) || IsIns( ) )
         {
            A964R14_CargaFecha = Gx_date ;
            n964R14_CargaFecha = false ;
            AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
         }
         if ( IsUpd( ) || IsIns( ) )
         {
            A965R14_CargaHora = Gx_time ;
            n965R14_CargaHora = false ;
            AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
         }
         // In update or delete mode the country also comes from its AV variable.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A5tbCountry = AV10tbcountry ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
         }
         else
         {
            // The default applies only in insert mode when the country is blank after trimming and
            // Gx_BScreen is 0, e.g. "   " becomes "CL", while an entered "AR" is kept.
            if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) && ( Gx_BScreen == 0 ) )
            {
               A5tbCountry = "CL" ;
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
            }
         }
      }
   }

}
