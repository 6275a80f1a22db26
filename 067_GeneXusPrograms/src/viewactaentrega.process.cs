/*
 * Serves the acta entrega page on the server. ExecuteStartEvent runs the startup path, which
 * prepares state, sets control enablement and then dispatches any posted event through Process.
 * DispatchEvents later reuses the same dispatch. Enter and Delete events lead to btn_enter and
 * btn_delete, which choose insert, update or delete from the mode, whether the keyed record was
 * found, and whether the key field A18Acta_TGT_FGNR was changed from Z18Acta_TGT_FGNR. AfterTrn
 * then shows any end message and prepares the form again. DrawControls writes the labelled fields,
 * the accessory and annex grids and the three buttons. The flags AnyError and nKeyPressed link the
 * actions to the drawing.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The acta page's startup, event dispatch, confirm and delete actions, standard buttons and the
   /// drawing of its form with the accessory and annex grids, which the other pieces call and none
   /// holds (as in its twin hdlactaentrega, 041).
   /// </summary>
   public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Set to 1 only by btn_enter. Together with AnyError, DrawControls uses it to tell a refused
      /// Enter, where the grids must be redrawn from the posted rows, from other requests.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// Holds 1 when the current request is an ajax call and 0 otherwise. ExecuteStartEvent
      /// returns it.
      /// </summary>
      private short gxajaxcallmode ;

      /// <summary>
      /// The order matters: the server startup step runs first, then enableDisable sets control
      /// state, and only then does Process run event handlers against the prepared state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Acts only on POST requests. The posted _EventName carries a one-letter type followed by
      /// the event name. For "EENTER.", the type is "E" and the remainder "ENTER." loses its
      /// trailing dot to give "ENTER". Type "M" events skip all of this and leave context.wbHandled
      /// unchanged.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid and row identifiers are stored in fields here, and the dispatch below
            // branches on sEvt alone.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means nothing to dispatch, so the request passes through without
            // marking anything handled.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Removes the type letter, so "EDELETE." becomes "DELETE.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Any type other than "M" ends at the wbHandled = 1 below, whether or not a handler
               // ran. Types other than "E" run no handler at all.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") != 0 )
                  {
                  }
                  else
                  {
                     // Only names ending in "." are dispatched. An "E" event without the dot is
                     // marked handled with no action.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Only the trailing dot is removed, so "EACTA_RC13_COMUNAID.CLICK."
                        // arrives here as "ACTA_RC13_COMUNAID.CLICK". dynload_actions runs before
                        // the handler E120R2.
                        if ( StringUtil.StrCmp(sEvt, "ACTA_RC13_COMUNAID.CLICK") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E120R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // START runs dynload_actions before the handler E110R2, the same order
                           // as the comuna click.
                           E110R2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           // Enter has no effect in display mode. FIRST, PREVIOUS, NEXT, LAST and
                           // SELECT below only mark the request handled.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           // As with Enter, display mode ignores Delete, so btn_delete itself does
                           // not check the mode.
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  // Marks every non-"M" event as handled, including names that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does anything only after a transaction ended (trnEnded == 1). A message whose
      /// right-trimmed text is non-empty is added to the list. The flag is cleared and both
      /// standalone steps are rerun. In insert mode it also calls InitAll0R1 and reruns the
      /// standalone steps after it. endTrnMsgTxt is cleared on every call, so a message is shown at
      /// most once.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll0R1( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Delete is shown only in delete mode; display and delete modes disable the attributes, and
      /// display mode also hides Confirmar.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // 1 in delete mode and 0 in every other mode, so Eliminar appears only when deleting.
         bttBtn_delete_Visible = (IsDlt( ) ? 1 : 0);
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               // Sends the hidden state of Confirmar to the client, in addition to the field value
               // used when the page is drawn.
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes0R1( ) ;
         }
      }

      /// <summary>
      /// Adds a message only when the record is confirmed and no error is pending: GXM_confdelete
      /// in delete mode, and GXM_mustconfirm otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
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
      /// Validates before confirming. In delete mode it runs the delete controls. In other modes it
      /// checks the extended table and then closes the cursors that check used. IsConfirmed becomes
      /// 1, and is pushed to the client, only if AnyError is still 0 after both steps.
      /// </summary>
      protected void CONFIRM_0R0( )
      {
         BeforeValidate0R1( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0R1( ) ;
            }
            else
            {
               CheckExtendedTable0R1( ) ;
               CloseExtendedTableCursors0R1( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

		/// <summary>
		/// Decision table: insert mode always inserts. Otherwise, if the record was found, a
		/// changed key is restored with GXM_getbeforeupd, delete mode deletes, and anything else
		/// updates. If the record was not found, a changed key inserts, an unchanged key in UPD
		/// mode reports GXM_recdeleted, and any other mode inserts. For example, in UPD mode with
		/// the record found, Z18 "A" and a typed key "B", the field returns to "A" and AnyError
		/// becomes 1.
		/// </summary>
		protected void btn_enter( )
		{
			// Records that Enter was pressed, so a failed save makes DrawControls keep the rows
			// the user posted.
			nKeyPressed = 1;
			// Runs before RcdFound1 is tested below, which decides between the found and not-found
			// branches.
			GetKey0R1( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtActa_Folio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0R1( ) ;
				// After a failed insert the focus request is cleared instead of pointing at the
				// Folio field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound1 == 1 )
				{
					// A key that differs from Z18Acta_TGT_FGNR is not saved. The field is set back
					// to Z18, the error is tied to ACTA_TGT_FGNR, and focus moves to that field.
					if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
					{
						A18Acta_TGT_FGNR = Z18Acta_TGT_FGNR;
						AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ACTA_TGT_FGNR");
						AnyError = 1;
						GX_FocusControl = edtActa_TGT_FGNR_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// Delete is followed directly by AfterTrn here, and AfterTrn runs again at
						// the end of this method.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtActa_Folio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0R1( ) ;
						GX_FocusControl = edtActa_Folio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No record was found under the old key and the key was edited, so the entry
					// is saved as a new record.
					if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
					{
						/* Insert record */
						GX_FocusControl = edtActa_Folio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0R1( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update mode, an unchanged key with no record found means the row is
						// gone, so the save is refused instead of turned into an insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ACTA_TGT_FGNR");
							AnyError = 1;
							GX_FocusControl = edtActa_TGT_FGNR_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtActa_Folio_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0R1( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs after every branch, including refused ones. It acts only when trnEnded was set.
			AfterTrn( ) ;
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					// Set only for insert, update or delete modes and only when no error occurred.
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only if the key field still equals Z18Acta_TGT_FGNR. Otherwise the field is
		/// restored and GXM_getbeforedlt is raised on ACTA_TGT_FGNR. On success it runs AfterTrn
		/// and moves focus to Folio.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A18Acta_TGT_FGNR, Z18Acta_TGT_FGNR) != 0 )
			{
				A18Acta_TGT_FGNR = Z18Acta_TGT_FGNR;
				AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ACTA_TGT_FGNR");
				AnyError = 1;
				GX_FocusControl = edtActa_TGT_FGNR_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtActa_Folio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

      /// <summary>
      /// Writes the page body in order: the message list, the main table with a fieldset titled
      /// AV18titulo, then one label-and-control pair per attribute, the accessory grid, the annex
      /// grid and the buttons. Each control uses its own _Enabled value, so DisableAttributes0R1
      /// can lock the form for display and delete modes.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+context.localUtil.Format( AV18titulo, "")+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // DrawLabel opens the row and the first cell and writes the caption. The control that
         // follows goes into the second cell.
         DrawLabel( "TEXTBLOCKACTA_FOLIO", "Folio") ;
         // Numbers are written through NToC with 12 digits and 0 decimals and then left-trimmed,
         // so a folio of 1234 shows as "1234" without leading padding.
         GxWebStd.gx_single_line_edit( context, edtActa_Folio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A374Acta_Folio), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A374Acta_Folio), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Folio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Folio_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_FECHA", "Fecha") ;
         // Dates use the picture "99/99/9999", formatted by context.localUtil.
         GxWebStd.gx_single_line_edit( context, edtActa_Fecha_Internalname, context.localUtil.Format(A375Acta_Fecha, "99/99/9999"), context.localUtil.Format( A375Acta_Fecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Fecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Fecha_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_HDL", "TGT HDL") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_HDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A353Acta_TGT_HDL), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A353Acta_TGT_HDL), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_HDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_HDL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_HORA", "Hora") ;
         GxWebStd.gx_single_line_edit( context, edtActa_Hora_Internalname, StringUtil.RTrim( A376Acta_Hora), StringUtil.RTrim( A376Acta_Hora), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Hora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Hora_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_HDL", "CEDT HDL") ;
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_HDL_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A357Acta_CEDT_HDL), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A357Acta_CEDT_HDL), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_HDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_HDL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_AGENT", "TGT AGENT") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_AGENT_Internalname, StringUtil.RTrim( A354Acta_TGT_AGENT), StringUtil.RTrim( A354Acta_TGT_AGENT), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_AGENT_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_AGENT_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FGNR", "TGT FGNR") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FGNR_Internalname, StringUtil.RTrim( A18Acta_TGT_FGNR), StringUtil.RTrim( A18Acta_TGT_FGNR), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FGNR_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FGNR_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKTBCOUNTRY", "tbCountry") ;
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( A5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FABFAB", "TGT FABFAB") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FABFAB_Internalname, StringUtil.RTrim( A344Acta_TGT_FABFAB), StringUtil.RTrim( A344Acta_TGT_FABFAB), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FABFAB_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FABFAB_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FZGKOMM", "TGT FZGKOMM") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FZGKOMM_Internalname, StringUtil.RTrim( A345Acta_TGT_FZGKOMM), StringUtil.RTrim( A345Acta_TGT_FZGKOMM), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FZGKOMM_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FZGKOMM_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MODELL", "TGT MODELL") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MODELL_Internalname, StringUtil.RTrim( A346Acta_TGT_MODELL), StringUtil.RTrim( A346Acta_TGT_MODELL), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MODELL_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MODELL_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MODBEZ", "TGT MODBEZ") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MODBEZ_Internalname, StringUtil.RTrim( A347Acta_TGT_MODBEZ), StringUtil.RTrim( A347Acta_TGT_MODBEZ), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MODBEZ_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MODBEZ_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_MJGI", "TGT MJGI") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_MJGI_Internalname, StringUtil.RTrim( A348Acta_TGT_MJGI), StringUtil.RTrim( A348Acta_TGT_MJGI), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_MJGI_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_MJGI_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TVDESCRIPCION", "TVDescripcion") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TVDescripcion_Internalname, StringUtil.RTrim( A670Acta_TVDescripcion), StringUtil.RTrim( A670Acta_TVDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TVDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TVDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_KM", "KM") ;
         GxWebStd.gx_single_line_edit( context, edtActa_KM_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A385Acta_KM), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A385Acta_KM), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_KM_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_KM_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_NROFACTURA", "NroFactura") ;
         GxWebStd.gx_single_line_edit( context, edtActa_NroFactura_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A671Acta_NroFactura), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A671Acta_NroFactura), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_NroFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_NroFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_PLACAPATENTE", "PlacaPatente") ;
         GxWebStd.gx_single_line_edit( context, edtActa_PlacaPatente_Internalname, StringUtil.RTrim( A384Acta_PlacaPatente), StringUtil.RTrim( A384Acta_PlacaPatente), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_PlacaPatente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_PlacaPatente_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_FECHAREG", "FechaReg") ;
         GxWebStd.gx_single_line_edit( context, edtActa_FechaReg_Internalname, context.localUtil.Format(A687Acta_FechaReg, "99/99/9999"), context.localUtil.Format( A687Acta_FechaReg, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_FechaReg_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_FechaReg_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_TRATAMIENTO", "Tratamiento") ;
         // Character combos receive the right-trimmed value, which selects the matching option.
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_RC13_Tratamiento, cmbActa_RC13_Tratamiento_Internalname, StringUtil.RTrim( A400Acta_RC13_Tratamiento), 1, cmbActa_RC13_Tratamiento_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbActa_RC13_Tratamiento.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_NOMBRES", "Nombres") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Nombres_Internalname, StringUtil.RTrim( A394Acta_RC13_Nombres), StringUtil.RTrim( A394Acta_RC13_Nombres), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Nombres_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Nombres_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_IDCLIENTE", "IdCliente") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_IdCliente_Internalname, StringUtil.RTrim( A392Acta_RC13_IdCliente), StringUtil.RTrim( A392Acta_RC13_IdCliente), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_IdCliente_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_IdCliente_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_APELLIDOS", "Apellidos") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Apellidos_Internalname, StringUtil.RTrim( A395Acta_RC13_Apellidos), StringUtil.RTrim( A395Acta_RC13_Apellidos), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Apellidos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Apellidos_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_DIRECCION", "Direccion") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Direccion_Internalname, StringUtil.RTrim( A396Acta_RC13_Direccion), StringUtil.RTrim( A396Acta_RC13_Direccion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Direccion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Direccion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CORREO", "Correo") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Correo_Internalname, StringUtil.RTrim( A405Acta_RC13_Correo), StringUtil.RTrim( A405Acta_RC13_Correo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Correo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Correo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CIUDAD", "Ciudad") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Ciudad_Internalname, StringUtil.RTrim( A397Acta_RC13_Ciudad), StringUtil.RTrim( A397Acta_RC13_Ciudad), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Ciudad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Ciudad_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNAID", "ComunaId") ;
         // The comuna combo's click raises ACTA_RC13_COMUNAID.CLICK, which Process sends to
         // E120R2.
         GxWebStd.gx_combobox_ctrl1( context, dynActa_RC13_ComunaId, dynActa_RC13_ComunaId_Internalname, StringUtil.RTrim( A398Acta_RC13_ComunaId), 1, dynActa_RC13_ComunaId_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynActa_RC13_ComunaId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_CELULAR", "Celular") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Celular_Internalname, StringUtil.RTrim( A403Acta_RC13_Celular), StringUtil.RTrim( A403Acta_RC13_Celular), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Celular_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Celular_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNANOMBRE", "ComunaNombre") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_ComunaNombre_Internalname, StringUtil.RTrim( A399Acta_RC13_ComunaNombre), StringUtil.RTrim( A399Acta_RC13_ComunaNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_ComunaNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_ComunaNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_TELEFONO", "Telefono") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Telefono_Internalname, StringUtil.RTrim( A404Acta_RC13_Telefono), StringUtil.RTrim( A404Acta_RC13_Telefono), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Telefono_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Telefono_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_COMUNACARLOS", "ComunaCarlos") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_ComunaCarlos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A655Acta_RC13_ComunaCarlos), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A655Acta_RC13_ComunaCarlos), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_ComunaCarlos_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_ComunaCarlos_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_COMBUSTIBLE", "Combustible") ;
         // Numeric combos receive the value as Str with length 1 and 0 decimals, trimmed, so 3
         // selects the option "3".
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_Combustible, cmbActa_Combustible_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0)), 1, cmbActa_Combustible_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbActa_Combustible.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RC13_VENDEDOR", "Vendedor") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RC13_Vendedor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A402Acta_RC13_Vendedor), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A402Acta_RC13_Vendedor), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RC13_Vendedor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RC13_Vendedor_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_NROFACTURA", "CEDT NroFactura") ;
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_NroFactura_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A358Acta_CEDT_NroFactura), 12, 0, ",", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(A358Acta_CEDT_NroFactura), 12, 0, ",", "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_NroFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_NroFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CEDT_FCHFACTURA", "CEDT FchFactura") ;
         GxWebStd.gx_single_line_edit( context, edtActa_CEDT_FchFactura_Internalname, context.localUtil.Format(A359Acta_CEDT_FchFactura, "99/99/9999"), context.localUtil.Format( A359Acta_CEDT_FchFactura, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_CEDT_FchFactura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_CEDT_FchFactura_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_SERVERFECHA", "ServerFecha") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ServerFecha_Internalname, context.localUtil.Format(A717Acta_ServerFecha, "99/99/9999"), context.localUtil.Format( A717Acta_ServerFecha, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ServerFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ServerFecha_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_SERVERHORA", "ServerHora") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ServerHora_Internalname, StringUtil.RTrim( A718Acta_ServerHora), StringUtil.RTrim( A718Acta_ServerHora), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ServerHora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ServerHora_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CUPONES_RECLAMADO", "Cupones Reclamado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_Cupones_Reclamado, cmbActa_Cupones_Reclamado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0)), 1, cmbActa_Cupones_Reclamado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbActa_Cupones_Reclamado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_TGT_FZGART", "TGT FZGART") ;
         GxWebStd.gx_single_line_edit( context, edtActa_TGT_FZGART_Internalname, StringUtil.RTrim( A669Acta_TGT_FZGART), StringUtil.RTrim( A669Acta_TGT_FZGART), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_TGT_FZGART_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_TGT_FZGART_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RETIRACLIENTE", "RetiraCliente") ;
         // Checkboxes compare the value written by Str(…, 1, 0) with the checked value "1", so a
         // stored 1 shows checked and 0 shows unchecked.
         GxWebStd.gx_checkbox_ctrl( context, chkActa_RetiraCliente_Internalname, StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0), "", "", 1, chkActa_RetiraCliente.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_RETIRANOMBRE", "RetiraNombre") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RetiraNombre_Internalname, StringUtil.RTrim( A391Acta_RetiraNombre), StringUtil.RTrim( A391Acta_RetiraNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RetiraNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RetiraNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_RETIRACEDULA", "RetiraCedula") ;
         GxWebStd.gx_single_line_edit( context, edtActa_RetiraCedula_Internalname, StringUtil.RTrim( A390Acta_RetiraCedula), StringUtil.RTrim( A390Acta_RetiraCedula), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_RetiraCedula_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_RetiraCedula_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTONOMBRE", "ContactoNombre") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoNombre_Internalname, StringUtil.RTrim( A386Acta_ContactoNombre), StringUtil.RTrim( A386Acta_ContactoNombre), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoNombre_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTOCORREO", "ContactoCorreo") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoCorreo_Internalname, StringUtil.RTrim( A387Acta_ContactoCorreo), StringUtil.RTrim( A387Acta_ContactoCorreo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoCorreo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoCorreo_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_CONTACTOCELULAR", "ContactoCelular") ;
         GxWebStd.gx_single_line_edit( context, edtActa_ContactoCelular_Internalname, StringUtil.RTrim( A388Acta_ContactoCelular), StringUtil.RTrim( A388Acta_ContactoCelular), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_ContactoCelular_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_ContactoCelular_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_GARANTIAEXTENDIDA", "GarantiaExtendida") ;
         GxWebStd.gx_single_line_edit( context, edtActa_GarantiaExtendida_Internalname, StringUtil.RTrim( A680Acta_GarantiaExtendida), StringUtil.RTrim( A680Acta_GarantiaExtendida), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_GarantiaExtendida_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_GarantiaExtendida_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_MANTENCION", "Mantencion") ;
         GxWebStd.gx_single_line_edit( context, edtActa_Mantencion_Internalname, StringUtil.RTrim( A887Acta_Mantencion), StringUtil.RTrim( A887Acta_Mantencion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Mantencion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Mantencion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_ACEPTALEGAL", "AceptaLegal") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaLegal_Internalname, StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0), "", "", 1, chkActa_AceptaLegal.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTANOTIFICACIONES", "AceptaNotificaciones") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaNotificaciones_Internalname, StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0), "", "", 1, chkActa_AceptaNotificaciones.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTAOTRO", "AceptaOtro") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaOtro_Internalname, StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0), "", "", 1, chkActa_AceptaOtro.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTAGARANTIA", "AceptaGarantia") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaGarantia_Internalname, StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0), "", "", 1, chkActa_AceptaGarantia.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_ACEPTACONSTANCIA", "AceptaConstancia") ;
         GxWebStd.gx_checkbox_ctrl( context, chkActa_AceptaConstancia_Internalname, StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0), "", "", 1, chkActa_AceptaConstancia.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "TEXTBLOCKACTA_OBSERVACION", "Observacion") ;
         // Unlike the other edits, Observacion passes an empty string where the others pass their
         // Jsonclick field.
         GxWebStd.gx_single_line_edit( context, edtActa_Observacion_Internalname, StringUtil.RTrim( A380Acta_Observacion), StringUtil.RTrim( A380Acta_Observacion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, edtActa_Observacion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_USUARIO", "Usuario") ;
         GxWebStd.gx_single_line_edit( context, edtActa_Usuario_Internalname, StringUtil.RTrim( A377Acta_Usuario), StringUtil.RTrim( A377Acta_Usuario), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Usuario_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Usuario_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_IXVALIO", "Ixvalio") ;
         GxWebStd.gx_single_line_edit( context, edtActa_Ixvalio_Internalname, context.localUtil.Format(A379Acta_Ixvalio, "99/99/9999"), context.localUtil.Format( A379Acta_Ixvalio, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtActa_Ixvalio_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtActa_Ixvalio_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ViewActaEntrega.htm");
         DrawLabel( "TEXTBLOCKACTA_ESTADO", "Estado") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbActa_Estado, cmbActa_Estado_Internalname, StringUtil.RTrim( A378Acta_Estado), 1, cmbActa_Estado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbActa_Estado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_ViewActaEntrega.htm");
         // Closes the cell and the table opened for the attribute rows, before the grids start.
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridviewactaentrega_accesoriosContainerDiv\"><span class=\"TextBlock\">Accesorios</span>") ;
         // The accessory grid table comes first, under the header Código, Nombre, Orden and
         // Ticket.
         GxWebStd.gx_table_start( context, subGridviewactaentrega_accesorios_Internalname, subGridviewactaentrega_accesorios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Código</th><th>Nombre</th><th>Orden</th><th>Ticket</th></tr>") ;
         StartGridControl324( ) ;
         // The row index starts at 0. In the posted branch, the loop ends only once the row calls
         // have moved nGXsfl_324_idx up to nRC_GXsfl_324.
         nGXsfl_324_idx = 0;
         // Enter pressed with AnyError set: the rows are read back from the request and sent
         // again.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            while ( nGXsfl_324_idx < nRC_GXsfl_324 )
            {
               ReadRow0R3( ) ;
               SendRow0R3( ) ;
            }
         }
         else if ( ! IsIns( ) )
         {
            /* The acta's stored accessories. */
            nRcdExists_3 = 1;
            // Reads the stored lines one by one. Each pass prepares the row, loads it by primary
            // key, adds it to the grid and advances. The loop stops when RcdFound3 becomes 0, and
            // ScanEnd0R3 follows.
            ScanStart0R3( ) ;
            while ( RcdFound3 != 0 )
            {
               standaloneNotModal0R3( ) ;
               getByPrimaryKey0R3( ) ;
               standaloneModal0R3( ) ;
               AddRow0R3( ) ;
               ScanNext0R3( ) ;
            }
            ScanEnd0R3( ) ;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "<div id=\"Gridviewactaentrega_anexosContainerDiv\"><span class=\"TextBlock\">Anexos</span>") ;
         // The annex grid follows the same three cases as the accessory grid, using nGXsfl_330 and
         // the 0R2 routines.
         GxWebStd.gx_table_start( context, subGridviewactaentrega_anexos_Internalname, subGridviewactaentrega_anexos_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Línea</th><th>Nombre</th><th>Extensión</th><th>Imagen</th></tr>") ;
         StartGridControl330( ) ;
         nGXsfl_330_idx = 0;
         // A refused Enter resends the posted annex rows until nGXsfl_330_idx reaches
         // nRC_GXsfl_330.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            while ( nGXsfl_330_idx < nRC_GXsfl_330 )
            {
               ReadRow0R2( ) ;
               SendRow0R2( ) ;
            }
         }
         else if ( ! IsIns( ) )
         {
            /* The acta's stored annexes. */
            nRcdExists_2 = 1;
            // In update, delete or display mode, it walks the stored annexes until RcdFound2 is 0
            // and then calls ScanEnd0R2.
            ScanStart0R2( ) ;
            while ( RcdFound2 != 0 )
            {
               standaloneNotModal0R2( ) ;
               getByPrimaryKey0R2( ) ;
               standaloneModal0R2( ) ;
               AddRow0R2( ) ;
               ScanNext0R2( ) ;
            }
            ScanEnd0R2( ) ;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The button event strings "EENTER.", "ECANCEL." and "EDELETE." have the leading E and
         // trailing dot that Process removes. Confirmar and Eliminar take their visibility from
         // the flags that disable_std_buttons sets.
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ViewActaEntrega.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ViewActaEntrega.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_ViewActaEntrega.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row with a TextBlock label cell and leaves the second cell open for the
      /// control that the caller writes next.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ViewActaEntrega.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Hidden state, the security token and the server commands are written before the form
      /// closes. For SPA requests, output is switched off around "&lt;/form&gt;" so the closing tag
      /// is not sent, and then switched back on before the scripts are included.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the startup path, including any posted event, and then reports 1 for an ajax call or
      /// 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The body class is "gx-ct-body" plus Form.Class with "-fx" appended. An empty class becomes
      /// "Form-fx", and "Main" becomes "Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Later events go through the same Process dispatch that startup uses.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Tells the base page that Enter is handled, which matches the ENTER branch in Process.
      /// </summary>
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
         return formatLink("viewactaentrega.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "ViewActaEntrega" ;
      }

      public override string GetPgmdesc( )
      {
         return "View Acta Entrega" ;
      }

      /// <summary>
      /// Closes the open cursors on every call, but closes connections only when this page is the
      /// main program.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The acta by key (4) and the country's comunas (30) are the cursors left open between steps.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(4);
         pr_default.close(30);
      }
   }
}
