/*
 * Dispatches the posted events of a web transaction screen and checks its data before it is saved.
 * The screen has four switchable tables and a grid of lines. Process reads the event name from the
 * POST and sends it to a handler. The START handler (E110A2) rebuilds the group caption and the
 * visibility of the four tables from web session flags. Each of the four tab handlers writes those
 * flags, sets AV15TabOrder and calls S122, which shows one table and then calls S112 to repaint
 * the tab backgrounds from the same flags. CONFIRM_0A0 validates the header record first and then
 * walks the grid rows through CONFIRM_0A85, restoring Gx_mode afterwards.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;

using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only for POST requests, so a plain GET never fires an event. The posted event name
      /// carries a one-letter type prefix, and for "E" events a trailing marker. For example,
      /// "ESTART." gives type "E" and the name "START." and then, once the "." is removed, "START",
      /// which calls E110A2. Names that match no branch are still marked as handled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Variables*/
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type; it is cut off so that sEvt holds the rest.
               // For "E'ETBLPIE'." this leaves "'ETBLPIE'.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip all dispatching, and context.wbHandled is not set for
               // them here.
               if ( ! ( StringUtil.StrCmp(sEvtType, "M") == 0 ) )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only a name ending in "." is matched against the known events. Any other
                     // "E" event takes the four-character split further down.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Each recognised name sets context.wbHandled. START and the four tab
                        // events also call dynload_actions before running their routine.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E110A2 */
                           E110A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ETBLBASICO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E120A2 */
                           E120A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ETBLCUERPO'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E130A2 */
                           E130A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ETBLPIE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E140A2 */
                           E140A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'ETBLDESTINATARIOS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E150A2 */
                           E150A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER and DELETE only run the button logic when the screen is not in
                           // display mode. In display mode the event is marked handled and does
                           // nothing else.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // The FIRST, PREVIOUS, NEXT, LAST and SELECT navigation events are
                           // accepted as handled but trigger no action in this class.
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
                           if ( ! IsDsp() )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // When there is no trailing ".", the last four characters are split off
                        // into sEvtType and removed from sEvt. No handler is called for such
                        // names.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event that is not of type "M" ends up flagged as handled, whether or not
                  // a branch matched its name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded == 1). It shows any end-of-transaction
      /// message once, clears the flag and reruns the standalone setup. In insert mode it also
      /// resets all header fields through InitAll0A15 and repeats the setup, so the form is ready
      /// for another new record.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // A message made only of blanks is skipped, because RTrim reduces it to empty
               // before the check.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               InitAll0A15( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared in every case, including when trnEnded is 0, so an old message cannot appear
         // after a later transaction.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Gives no text form for this screen: the result is always an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// No content information is provided; callers always receive null.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete, first, previous, next, last and select image buttons and their
      /// separators in every mode. Each change is pushed to the client with AssignProp so the
      /// rendered page matches the field. In display or delete mode it also locks the header
      /// attributes. Display mode additionally hides the enter buttons, so only viewing is
      /// possible.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // The delete controls are set to hidden again here, although the unconditional block
         // above has already hidden them.
         if ( IsDsp( )  || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            // Locks the header inputs in both display and delete mode, so the user cannot edit a
            // record that is only shown or about to be removed.
            DisableAttributes0A15( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that raised no error. In delete mode the message
      /// is GXM_confdelete; in every other mode it is GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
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

      /// <summary>
      /// Validates the header first. In delete mode it runs the delete controls; otherwise it runs
      /// the extended-table checks and then closes their cursors. The grid rows are checked only if
      /// the header passed. IsConfirmed becomes 1 only when the header and every processed row ran
      /// without setting AnyError.
      /// </summary>
      protected void CONFIRM_0A0( )
      {
         BeforeValidate0A15( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0A15( ) ;
            }
            else
            {
               CheckExtendedTable0A15( ) ;
               CloseExtendedTableCursors0A15( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The header mode is saved because CONFIRM_0A85 switches Gx_mode to INS, UPD or DLT
            // for each row. It is restored on success and again on failure, so the header always
            // leaves in its own mode.
            sMode15 = Gx_mode;
            CONFIRM_0A85( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode15;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            Gx_mode = sMode15;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Walks the nRC_GXsfl_222 posted rows of the grid, starting from index 0. A row is
      /// considered only if it already existed or was modified. For each such row the code picks
      /// insert, update or delete validation, or raises an error for a key clash or a vanished
      /// record. AnyError is never reset inside the loop, so an error from any row stays set for
      /// the caller.
      /// </summary>
      protected void CONFIRM_0A85( )
      {
         nGXsfl_222_idx = 0;
         while ( nGXsfl_222_idx < nRC_GXsfl_222 )
         {
            ReadRow0A85( ) ;
            if ( ( nRcdExists_85 != 0 ) || ( nIsMod_85 != 0 ) )
            {
               GetKey0A85( ) ;
               // A new row that is not marked deleted: if GetKey0A85 found its key in the table,
               // it is rejected as a duplicate; otherwise it is validated as an insert.
               if ( ( nRcdExists_85 == 0 ) && ( nRcdDeleted_85 == 0 ) )
               {
                  if ( RcdFound85 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate0A85( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0A85( ) ;
                        CloseExtendedTableCursors0A85( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // The control name carries the row suffix, so the message and the focus point
                     // at the user cell of the row that failed.
                     GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_222_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCorreosLineaUser_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // A row that already existed: if it is still found, a deletion mark leads to DLT
                  // validation after it is reloaded by key. An edit leads to UPD validation, and
                  // an unchanged row is left alone.
                  if ( RcdFound85 != 0 )
                  {
                     if ( nRcdDeleted_85 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        // The row is read back by primary key and loaded before BeforeValidate0A85
                        // and the delete controls run, so those checks work on stored values
                        // rather than posted ones.
                        getByPrimaryKey0A85( ) ;
                        Load0A85( ) ;
                        BeforeValidate0A85( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0A85( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_85 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate0A85( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0A85( ) ;
                              CloseExtendedTableCursors0A85( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The stored row is gone. This is an error only if the user did not also
                     // delete it; a row both missing and marked deleted is accepted silently.
                     if ( nRcdDeleted_85 == 0 )
                     {
                        GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_222_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCorreosLineaUser_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Runs for every row, including skipped ones. It writes the current values, the Z and
            // O copies and the three row flags back under row-suffixed names. The next request can
            // then rebuild the grid state from the posted data.
            ChangePostValue( edtCorreosLineaUser_Internalname, A845CorreosLineaUser) ;
            ChangePostValue( cmbCorreosLineaPara_Internalname, StringUtil.RTrim( A846CorreosLineaPara)) ;
            ChangePostValue( "ZT_Z845CorreosLineaUser_"+sGXsfl_222_idx, Z845CorreosLineaUser) ;
            ChangePostValue( "ZT_Z846CorreosLineaPara_"+sGXsfl_222_idx, StringUtil.RTrim( Z846CorreosLineaPara)) ;
            ChangePostValue( "T845CorreosLineaUser_"+sGXsfl_222_idx, O845CorreosLineaUser) ;
            ChangePostValue( "T846CorreosLineaPara_"+sGXsfl_222_idx, StringUtil.RTrim( O846CorreosLineaPara)) ;
            ChangePostValue( "nRcdDeleted_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_85), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_85), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_85_"+sGXsfl_222_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_85), 4, 0, ",", ""))) ;
            // The enabled state of the row's two cells is written back only for modified rows.
            if ( nIsMod_85 != 0 )
            {
               ChangePostValue( "CORREOSLINEAUSER_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "CORREOSLINEAPARA_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      protected void ResetCaption0A0( )
      {
      }

      /// <summary>
      /// Start routine. It reads the title stored in session key "CORREOS" and uses the text after
      /// the first "&gt;" as the group caption. For "abc&gt;Datos", StringSearch gives 4, so the
      /// position is 5 and the length is 9-(5-1)=5, which yields "Datos". If StringSearch returns
      /// 0, the position is 1 and the whole title is used. It then restores table visibility and
      /// tab colours from the session flags and sets the four tab titles and tooltips.
      /// </summary>
      protected void E110A2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV9titulo = AV10WebSession.Get("CORREOS");
         AssignAttri("", false, "AV9titulo", AV9titulo);
         AV11tituloPosicion = (short)(StringUtil.StringSearch( AV9titulo, ">", 1)+1);
         AssignAttri("", false, "AV11tituloPosicion", StringUtil.LTrimStr( (decimal)(AV11tituloPosicion), 4, 0));
         AV12tituloHasta = (short)(StringUtil.Len( AV9titulo)-(AV11tituloPosicion-1));
         AssignAttri("", false, "AV12tituloHasta", StringUtil.LTrimStr( (decimal)(AV12tituloHasta), 4, 0));
         grpGroupdata_Caption = StringUtil.Substring( AV9titulo, AV11tituloPosicion, AV12tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
         // Each table's visibility comes from its session flag read as a number, so "1" shows the
         // table and "0" hides it. Because the flags live in the session, the tab last chosen by
         // the tab events is shown again after a restart.
         tblTblbasico_Visible = (int)(NumberUtil.Val( AV10WebSession.Get("#BASICO"), "."));
         AssignProp("", false, tblTblbasico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbasico_Visible), 5, 0), true);
         tblTblcuerpo_Visible = (int)(NumberUtil.Val( AV10WebSession.Get("#CUERPO"), "."));
         AssignProp("", false, tblTblcuerpo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuerpo_Visible), 5, 0), true);
         tblTblpie_Visible = (int)(NumberUtil.Val( AV10WebSession.Get("#PIE"), "."));
         AssignProp("", false, tblTblpie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpie_Visible), 5, 0), true);
         tblTbldestinatarios_Visible = (int)(NumberUtil.Val( AV10WebSession.Get("#DESTI"), "."));
         AssignProp("", false, tblTbldestinatarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldestinatarios_Visible), 5, 0), true);
         /* Execute user subroutine: 'CHANGE TAB COLOR' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The tab captions and tooltips are fixed texts assigned on every start.
         AV16TitleTab1 = "Básicos";
         AssignAttri("", false, "AV16TitleTab1", AV16TitleTab1);
         edtavTitletab1_Tooltiptext = "Modificacion Datos Básicos";
         AssignProp("", false, edtavTitletab1_Internalname, "Tooltiptext", edtavTitletab1_Tooltiptext, true);
         AV17TitleTab2 = "Cuerpo";
         AssignAttri("", false, "AV17TitleTab2", AV17TitleTab2);
         edtavTitletab2_Tooltiptext = "Cuerpo del Correo";
         AssignProp("", false, edtavTitletab2_Internalname, "Tooltiptext", edtavTitletab2_Tooltiptext, true);
         AV18TitleTab3 = "Pie";
         AssignAttri("", false, "AV18TitleTab3", AV18TitleTab3);
         edtavTitletab3_Tooltiptext = "Pie del Correo";
         AssignProp("", false, edtavTitletab3_Internalname, "Tooltiptext", edtavTitletab3_Tooltiptext, true);
         AV19TitleTab4 = "Destinatarios";
         AssignAttri("", false, "AV19TitleTab4", AV19TitleTab4);
         edtavTitletab4_Tooltiptext = "Correos Destinatarios";
         AssignProp("", false, edtavTitletab4_Internalname, "Tooltiptext", edtavTitletab4_Tooltiptext, true);
      }

      /// <summary>
      /// Selects the first table. It sets its session flag to "1" and the other three to "0", then
      /// sets AV15TabOrder to 1. The flags must be written before S122 runs, because S122 calls
      /// S112, which reads them to choose the backgrounds.
      /// </summary>
      protected void E120A2( )
      {
         /* 'ETBLBASICO' Routine */
         returnInSub = false;
         AV10WebSession.Set("#BASICO", "1");
         AV10WebSession.Set("#CUERPO", "0");
         AV10WebSession.Set("#PIE", "0");
         AV10WebSession.Set("#DESTI", "0");
         AV15TabOrder = 1;
         AssignAttri("", false, "AV15TabOrder", StringUtil.LTrimStr( (decimal)(AV15TabOrder), 4, 0));
         /* Execute user subroutine: 'TAB VISIBILITY' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Selects the second table: only "#CUERPO" is set to "1", and AV15TabOrder is 2.
      /// </summary>
      protected void E130A2( )
      {
         /* 'ETBLCUERPO' Routine */
         returnInSub = false;
         AV10WebSession.Set("#BASICO", "0");
         AV10WebSession.Set("#CUERPO", "1");
         AV10WebSession.Set("#PIE", "0");
         AV10WebSession.Set("#DESTI", "0");
         AV15TabOrder = 2;
         AssignAttri("", false, "AV15TabOrder", StringUtil.LTrimStr( (decimal)(AV15TabOrder), 4, 0));
         /* Execute user subroutine: 'TAB VISIBILITY' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Selects the third table: only "#PIE" is set to "1", and AV15TabOrder is 3.
      /// </summary>
      protected void E140A2( )
      {
         /* 'ETBLPIE' Routine */
         returnInSub = false;
         AV10WebSession.Set("#BASICO", "0");
         AV10WebSession.Set("#CUERPO", "0");
         AV10WebSession.Set("#PIE", "1");
         AV10WebSession.Set("#DESTI", "0");
         AV15TabOrder = 3;
         AssignAttri("", false, "AV15TabOrder", StringUtil.LTrimStr( (decimal)(AV15TabOrder), 4, 0));
         /* Execute user subroutine: 'TAB VISIBILITY' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Selects the fourth table: only "#DESTI" is set to "1", and AV15TabOrder is 4.
      /// </summary>
      protected void E150A2( )
      {
         /* 'ETBLDESTINATARIOS' Routine */
         returnInSub = false;
         AV10WebSession.Set("#BASICO", "0");
         AV10WebSession.Set("#CUERPO", "0");
         AV10WebSession.Set("#PIE", "0");
         AV10WebSession.Set("#DESTI", "1");
         AV15TabOrder = 4;
         AssignAttri("", false, "AV15TabOrder", StringUtil.LTrimStr( (decimal)(AV15TabOrder), 4, 0));
         /* Execute user subroutine: 'TAB VISIBILITY' */
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Hides all four tables, then shows the one numbered by AV15TabOrder (1 to 4). Any other
      /// value leaves all four hidden. Hiding first guarantees that at most one table is visible,
      /// whatever state came before.
      /// </summary>
      protected void S122( )
      {
         /* 'TAB VISIBILITY' Routine */
         returnInSub = false;
         tblTblbasico_Visible = 0;
         AssignProp("", false, tblTblbasico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbasico_Visible), 5, 0), true);
         tblTblcuerpo_Visible = 0;
         AssignProp("", false, tblTblcuerpo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuerpo_Visible), 5, 0), true);
         tblTblpie_Visible = 0;
         AssignProp("", false, tblTblpie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpie_Visible), 5, 0), true);
         tblTbldestinatarios_Visible = 0;
         AssignProp("", false, tblTbldestinatarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldestinatarios_Visible), 5, 0), true);
         if ( AV15TabOrder == 1 )
         {
            tblTblbasico_Visible = 1;
            AssignProp("", false, tblTblbasico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbasico_Visible), 5, 0), true);
         }
         else if ( AV15TabOrder == 2 )
         {
            tblTblcuerpo_Visible = 1;
            AssignProp("", false, tblTblcuerpo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcuerpo_Visible), 5, 0), true);
         }
         else if ( AV15TabOrder == 3 )
         {
            tblTblpie_Visible = 1;
            AssignProp("", false, tblTblpie_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblpie_Visible), 5, 0), true);
         }
         else if ( AV15TabOrder == 4 )
         {
            tblTbldestinatarios_Visible = 1;
            AssignProp("", false, tblTbldestinatarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbldestinatarios_Visible), 5, 0), true);
         }
         /* Execute user subroutine: 'CHANGE TAB COLOR' */
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Gives each tab header a background image resolved for the current theme and converted to a
      /// URL. The tab whose session flag equals "1" gets one image and the other three get a second
      /// one. The four flags are checked one after another, not as alternatives. If no flag is "1",
      /// no background is assigned. If several are "1", the last matching check wins, in the order
      /// basico, cuerpo, pie, destinatarios.
      /// </summary>
      protected void S112( )
      {
         /* 'CHANGE TAB COLOR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV10WebSession.Get("#BASICO"), "1") == 0 )
         {
            tblTabletabbasico_Background = (String)(context.convertURL( context.GetImagePath( "b62a0cb2-8bc3-4523-bd7c-86eabeb59051", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabbasico_Internalname, "Background", tblTabletabbasico_Background, true);
            tblTabletabcuerpo_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabcuerpo_Internalname, "Background", tblTabletabcuerpo_Background, true);
            tblTabletabpie_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabpie_Internalname, "Background", tblTabletabpie_Background, true);
            tblTabletabdestinatarios_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabdestinatarios_Internalname, "Background", tblTabletabdestinatarios_Background, true);
         }
         if ( StringUtil.StrCmp(AV10WebSession.Get("#CUERPO"), "1") == 0 )
         {
            tblTabletabbasico_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabbasico_Internalname, "Background", tblTabletabbasico_Background, true);
            tblTabletabcuerpo_Background = (String)(context.convertURL( context.GetImagePath( "b62a0cb2-8bc3-4523-bd7c-86eabeb59051", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabcuerpo_Internalname, "Background", tblTabletabcuerpo_Background, true);
            tblTabletabpie_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabpie_Internalname, "Background", tblTabletabpie_Background, true);
            tblTabletabdestinatarios_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabdestinatarios_Internalname, "Background", tblTabletabdestinatarios_Background, true);
         }
         if ( StringUtil.StrCmp(AV10WebSession.Get("#PIE"), "1") == 0 )
         {
            tblTabletabbasico_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabbasico_Internalname, "Background", tblTabletabbasico_Background, true);
            tblTabletabcuerpo_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabcuerpo_Internalname, "Background", tblTabletabcuerpo_Background, true);
            tblTabletabpie_Background = (String)(context.convertURL( context.GetImagePath( "b62a0cb2-8bc3-4523-bd7c-86eabeb59051", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabpie_Internalname, "Background", tblTabletabpie_Background, true);
            tblTabletabdestinatarios_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabdestinatarios_Internalname, "Background", tblTabletabdestinatarios_Background, true);
         }
         if ( StringUtil.StrCmp(AV10WebSession.Get("#DESTI"), "1") == 0 )
         {
            tblTabletabbasico_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabbasico_Internalname, "Background", tblTabletabbasico_Background, true);
            tblTabletabcuerpo_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabcuerpo_Internalname, "Background", tblTabletabcuerpo_Background, true);
            tblTabletabpie_Background = (String)(context.convertURL( context.GetImagePath( "5f993ba3-184e-488a-a772-9b4e2d2250ee", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabpie_Internalname, "Background", tblTabletabpie_Background, true);
            tblTabletabdestinatarios_Background = (String)(context.convertURL( context.GetImagePath( "b62a0cb2-8bc3-4523-bd7c-86eabeb59051", "", context.GetTheme( ))));
            AssignProp("", false, tblTabletabdestinatarios_Internalname, "Background", tblTabletabdestinatarios_Background, true);
         }
      }
   }
}
