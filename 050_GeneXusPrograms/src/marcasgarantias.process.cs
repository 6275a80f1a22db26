/*
 * Handles the posted events and the mode-dependent setup of a web form that edits a guarantee
 * record keyed by a brand code. Process reads the event name from a POST and sends START to the
 * title setup, and ENTER or DELETE to the button handlers. CONFIRM_0V0, set_caption and AfterTrn
 * share AnyError, IsConfirmed, trnEnded and the mode checks as they validate, report and reset a
 * transaction. standaloneNotModal and standaloneModal set control states, the foreign-key check
 * and insert defaults, and AfterTrn runs them in that order. ZM0V42 copies the record's fields
 * into the Z-prefixed fields.
 */
namespace GeneXus.Programs
{
	using System;

	using GeneXus.Http;
	using GeneXus.Utils;
	public partial class marcasgarantias : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only POST requests are handled, and the event fields are read from the form post. An
		/// event name such as "EENTER." is split into a one-letter type, "E", and the rest,
		/// "ENTER."; a trailing dot is then stripped to give "ENTER".
		/// </summary>
		protected	void Process()
		{
			// A request that is not a POST, or a POST with an empty _EventName, leaves
			// context.wbHandled unchanged.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type. Type "M" skips all handling and does
					// not set wbHandled.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused here to hold the last character, so only names
							// ending in "." are matched against the known event list.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// dynload_actions runs before the start routine, so the start
									// routine runs after those actions.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E110V2 */
									E110V2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// In display mode ENTER and DELETE are marked handled but do
									// nothing, so a read-only view cannot save or remove the
									// record.
									if ( ! IsDsp( ) )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// FIRST, PREVIOUS, NEXT, LAST and SELECT are accepted and
									// marked handled but run no action here.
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
						// Every non-"M" event type reaches this line, including unknown names and
						// names without a trailing dot, so all of them count as handled.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs after a transaction. Work happens only when trnEnded is 1, and that flag is reset
		/// so the end message is queued once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// A message made only of trailing blanks counts as empty and is not shown.
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// standaloneNotModal runs first because it resets Gx_BScreen to 0, and the insert
				// defaults in standaloneModal only apply while Gx_BScreen is 0.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the fields are cleared with InitAll0V42, and both setup steps
				// run again so the form shows fresh defaults for the next record.
				if ( IsIns( ) )
				{
					/* Restore to initialize. */
					InitAll0V42( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared even when trnEnded is not 1, so an old message does not
			// carry over to a later transaction.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			return  null ;
		}

		/// <summary>
		/// Hides the delete, navigation and select controls in every mode by setting each
		/// visibility field to 0 and sending it to the client through AssignProp. In display or
		/// delete mode it also hides the delete controls, hides the enter controls in display mode
		/// only, and then disables the data attributes.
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
			// The delete controls were already hidden above, so this branch adds the enter hiding
			// for display mode and the DisableAttributes0V42 call.
			if ( IsDsp( ) || IsDlt( ) )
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
				DisableAttributes0V42( ) ;
			}
		}

		/// <summary>
		/// Queues a confirmation prompt only when the record has passed confirmation and no error
		/// was raised. Delete mode gets the GXM_confdelete message and every other mode gets
		/// GXM_mustconfirm.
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
		/// Validates before a commit in two gates on AnyError. First BeforeValidate0V42 runs; if it
		/// raised no error, delete mode runs the delete checks, and the other modes check the
		/// extended table and then close its cursors. IsConfirmed is set to 1 and sent to the
		/// client only if no step raised an error; otherwise it keeps its value.
		/// </summary>
		protected void CONFIRM_0V0( )
		{
			BeforeValidate0V42( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0V42( ) ;
				}
				else
				{
					CheckExtendedTable0V42( ) ;
					CloseExtendedTableCursors0V42( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption0V0( )
		{
		}

		/// <summary>
		/// Start routine. It builds the group caption from a session value and sets link targets
		/// and label visibility.
		/// </summary>
		protected void E110V2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The title is the session value stored under "MARCAS", followed by " > Garantia ".
			AV8titulo = AV11WebSession.Get("MARCAS") + " > Garantia " ;
			AssignAttri("", false, "AV8titulo", AV8titulo);
			// If the last ">" in the title is at position p, the caption starts at p+1 and is
			// Len-p characters long, so it runs to the end of the title. For the session value
			// "Ford" the title "Ford > Garantia " has length 16 and p is 6, so the caption is the
			// 10 characters " Garantia ".
			AV9tituloPosicion = (short)(StringUtil.StringSearchRev( AV8titulo, ">", -1)+1);
			AssignAttri("", false, "AV9tituloPosicion", StringUtil.LTrimStr( (decimal)(AV9tituloPosicion), 4, 0));
			AV10tituloHasta = (short)(StringUtil.Len( AV8titulo)-(AV9tituloPosicion-1));
			AssignAttri("", false, "AV10tituloHasta", StringUtil.LTrimStr( (decimal)(AV10tituloHasta), 4, 0));
			grpGroupdata_Caption = StringUtil.Substring( AV8titulo, AV9tituloPosicion, AV10tituloHasta);
			AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
			// The three blob link fields get the "_blank" target, so their links open in a new
			// browser window or tab.
			edtMarcaGtiaBlob_Linktarget = "_blank";
			AssignProp("", false, edtMarcaGtiaBlob_Internalname, "Linktarget", edtMarcaGtiaBlob_Linktarget, true);
			edtMarcaGtiaExtBlob_Linktarget = "_blank";
			AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "Linktarget", edtMarcaGtiaExtBlob_Linktarget, true);
			edtMarcaGtiaExt2Blob_Linktarget = "_blank";
			AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "Linktarget", edtMarcaGtiaExt2Blob_Linktarget, true);
			// The label is hidden first and shown again only when AV7MarcaCodigo equals "A", so
			// every other code leaves it hidden.
			lblTextblockaudi_Visible = 0;
			AssignProp("", false, lblTextblockaudi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockaudi_Visible), 5, 0), true);
			if ( StringUtil.StrCmp(AV7MarcaCodigo, "A") == 0 )
			{
				lblTextblockaudi_Visible = 1;
				AssignProp("", false, lblTextblockaudi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockaudi_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Copies the current record into the Z-prefixed fields. GX_JID 29 or 0 takes the scalar
		/// fields: from row 0 of the T000V3 cursor buffers outside insert mode, and from the
		/// A-prefixed values on insert. GX_JID -29 copies every field from the A-prefixed values,
		/// including the blobs, extensions, file names, country, brand code and description. Any
		/// other GX_JID changes nothing.
		/// </summary>
		protected void ZM0V42( short GX_JID )
		{
			if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z881MarcaMantencion = T000V3_A881MarcaMantencion[0];
					Z890MarcaCodigoIxvaLio = T000V3_A890MarcaCodigoIxvaLio[0];
					Z882MarcaGtiaNameArchivo = T000V3_A882MarcaGtiaNameArchivo[0];
					Z883MarcaGtiaExtNameArchivo = T000V3_A883MarcaGtiaExtNameArchivo[0];
					Z884MarcaGtiaExt2NameArchivo = T000V3_A884MarcaGtiaExt2NameArchivo[0];
					Z985MarcaGtiaExt7NameArchivo = T000V3_A985MarcaGtiaExt7NameArchivo[0];
					Z989MarcaGtiaExt4NameArchivo = T000V3_A989MarcaGtiaExt4NameArchivo[0];
					Z993MarcaGtiaExt5NameArchivo = T000V3_A993MarcaGtiaExt5NameArchivo[0];
					Z997MarcaGtiaExt6NameArchivo = T000V3_A997MarcaGtiaExt6NameArchivo[0];
					Z1001MarcaCorreoGtia7 = T000V3_A1001MarcaCorreoGtia7[0];
					Z1000MarcaCorreoGtia6 = T000V3_A1000MarcaCorreoGtia6[0];
					Z999MarcaCorreoGtia5 = T000V3_A999MarcaCorreoGtia5[0];
					Z998MarcaCorreoGtia4 = T000V3_A998MarcaCorreoGtia4[0];
					Z877MarcaCorreoGtia3 = T000V3_A877MarcaCorreoGtia3[0];
					Z854MarcaCorreoFoto = T000V3_A854MarcaCorreoFoto[0];
					Z853MarcaCorreoCedula = T000V3_A853MarcaCorreoCedula[0];
					Z852MarcaCorreoPDF = T000V3_A852MarcaCorreoPDF[0];
					Z851MarcaCorreoGtia2 = T000V3_A851MarcaCorreoGtia2[0];
					Z850MarcaCorreoGtia = T000V3_A850MarcaCorreoGtia[0];
					Z28CorreosCodigo = T000V3_A28CorreosCodigo[0];
				}
				else
				{
					Z881MarcaMantencion = A881MarcaMantencion;
					Z890MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio;
					Z882MarcaGtiaNameArchivo = A882MarcaGtiaNameArchivo;
					Z883MarcaGtiaExtNameArchivo = A883MarcaGtiaExtNameArchivo;
					Z884MarcaGtiaExt2NameArchivo = A884MarcaGtiaExt2NameArchivo;
					Z985MarcaGtiaExt7NameArchivo = A985MarcaGtiaExt7NameArchivo;
					Z989MarcaGtiaExt4NameArchivo = A989MarcaGtiaExt4NameArchivo;
					Z993MarcaGtiaExt5NameArchivo = A993MarcaGtiaExt5NameArchivo;
					Z997MarcaGtiaExt6NameArchivo = A997MarcaGtiaExt6NameArchivo;
					Z1001MarcaCorreoGtia7 = A1001MarcaCorreoGtia7;
					Z1000MarcaCorreoGtia6 = A1000MarcaCorreoGtia6;
					Z999MarcaCorreoGtia5 = A999MarcaCorreoGtia5;
					Z998MarcaCorreoGtia4 = A998MarcaCorreoGtia4;
					Z877MarcaCorreoGtia3 = A877MarcaCorreoGtia3;
					Z854MarcaCorreoFoto = A854MarcaCorreoFoto;
					Z853MarcaCorreoCedula = A853MarcaCorreoCedula;
					Z852MarcaCorreoPDF = A852MarcaCorreoPDF;
					Z851MarcaCorreoGtia2 = A851MarcaCorreoGtia2;
					Z850MarcaCorreoGtia = A850MarcaCorreoGtia;
					Z28CorreosCodigo = A28CorreosCodigo;
				}
			}
			if ( GX_JID == -29 )
			{
				Z881MarcaMantencion = A881MarcaMantencion;
				Z890MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio;
				Z676MarcaGtiaBlob = A676MarcaGtiaBlob;
				Z882MarcaGtiaNameArchivo = A882MarcaGtiaNameArchivo;
				Z685MarcaGtiaExtBlob = A685MarcaGtiaExtBlob;
				Z883MarcaGtiaExtNameArchivo = A883MarcaGtiaExtNameArchivo;
				Z875MarcaGtiaExt2Blob = A875MarcaGtiaExt2Blob;
				Z884MarcaGtiaExt2NameArchivo = A884MarcaGtiaExt2NameArchivo;
				Z982MarcaGtiaExt7Blob = A982MarcaGtiaExt7Blob;
				Z985MarcaGtiaExt7NameArchivo = A985MarcaGtiaExt7NameArchivo;
				Z986MarcaGtiaExt4Blob = A986MarcaGtiaExt4Blob;
				Z989MarcaGtiaExt4NameArchivo = A989MarcaGtiaExt4NameArchivo;
				Z990MarcaGtiaExt5Blob = A990MarcaGtiaExt5Blob;
				Z993MarcaGtiaExt5NameArchivo = A993MarcaGtiaExt5NameArchivo;
				Z994MarcaGtiaExt6Blob = A994MarcaGtiaExt6Blob;
				Z997MarcaGtiaExt6NameArchivo = A997MarcaGtiaExt6NameArchivo;
				Z677MarcaGtiaExtension = A677MarcaGtiaExtension;
				Z686MarcaGtiaExtExtension = A686MarcaGtiaExtExtension;
				Z872MarcaGtiaExt2Extension = A872MarcaGtiaExt2Extension;
				Z983MarcaGtiaExt7Extension = A983MarcaGtiaExt7Extension;
				Z987MarcaGtiaExt4Extension = A987MarcaGtiaExt4Extension;
				Z991MarcaGtiaExt5Extension = A991MarcaGtiaExt5Extension;
				Z995MarcaGtiaExt6Extension = A995MarcaGtiaExt6Extension;
				Z675MarcaGtiaArchivo = A675MarcaGtiaArchivo;
				Z684MarcaGtiaExtArchivo = A684MarcaGtiaExtArchivo;
				Z871MarcaGtiaExt2Archivo = A871MarcaGtiaExt2Archivo;
				Z984MarcaGtiaExt7Archivo = A984MarcaGtiaExt7Archivo;
				Z988MarcaGtiaExt4Archivo = A988MarcaGtiaExt4Archivo;
				Z992MarcaGtiaExt5Archivo = A992MarcaGtiaExt5Archivo;
				Z996MarcaGtiaExt6Archivo = A996MarcaGtiaExt6Archivo;
				Z1001MarcaCorreoGtia7 = A1001MarcaCorreoGtia7;
				Z1000MarcaCorreoGtia6 = A1000MarcaCorreoGtia6;
				Z999MarcaCorreoGtia5 = A999MarcaCorreoGtia5;
				Z998MarcaCorreoGtia4 = A998MarcaCorreoGtia4;
				Z877MarcaCorreoGtia3 = A877MarcaCorreoGtia3;
				Z854MarcaCorreoFoto = A854MarcaCorreoFoto;
				Z853MarcaCorreoCedula = A853MarcaCorreoCedula;
				Z852MarcaCorreoPDF = A852MarcaCorreoPDF;
				Z851MarcaCorreoGtia2 = A851MarcaCorreoGtia2;
				Z850MarcaCorreoGtia = A850MarcaCorreoGtia;
				Z5tbCountry = A5tbCountry;
				Z28CorreosCodigo = A28CorreosCodigo;
				Z21MarcaCodigo = A21MarcaCodigo;
				Z417MarcaDescripcion = A417MarcaDescripcion;
			}
		}

		/// <summary>
		/// Runs whatever the current mode. It disables the title field and the delete image button,
		/// and resets Gx_BScreen to 0, which standaloneModal reads when it applies the insert
		/// defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T000V11 */
			pr_default.execute(2, new Object[] {A5tbCountry});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			// The cursor is closed whether or not the row was found, and the correo code list is
			// then rebuilt for the same country value.
			pr_default.close(2);
			GXACORREOSCODIGO_html0V42( A5tbCountry) ;
		}

		/// <summary>
		/// Sets the mode-dependent state. The brand code field can be edited only on insert, and
		/// the enter image button is disabled only in "DSP" mode.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! (IsIns()) )
			{
				edtMarcaCodigo_Enabled = 0;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtMarcaCodigo_Enabled = 1;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			}
			if ( ! (IsIns()) )
			{
				edtMarcaCodigo_Enabled = 0;
				AssignProp("", false, edtMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMarcaCodigo_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			if ( ! (IsIns()) )
			{
				// Outside insert mode the key is taken from AV7MarcaCodigo, so the record being
				// edited or shown is fixed by that value and not by user input.
				A21MarcaCodigo = AV7MarcaCodigo;
				AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
			}
			// On insert with Gx_BScreen at 0, each blank or all-space flag gets the default "N".
			// Its null indicator is cleared so the flag is stored as a value, and a flag already
			// filled in is kept.
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7))) && ( Gx_BScreen == 0 ) )
			{
				A1001MarcaCorreoGtia7 = "N";
				n1001MarcaCorreoGtia7 = false;
				AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6))) && ( Gx_BScreen == 0 ) )
			{
				A1000MarcaCorreoGtia6 = "N";
				n1000MarcaCorreoGtia6 = false;
				AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5))) && ( Gx_BScreen == 0 ) )
			{
				A999MarcaCorreoGtia5 = "N";
				n999MarcaCorreoGtia5 = false;
				AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4))) && ( Gx_BScreen == 0 ) )
			{
				A998MarcaCorreoGtia4 = "N";
				n998MarcaCorreoGtia4 = false;
				AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3))) && ( Gx_BScreen == 0 ) )
			{
				A877MarcaCorreoGtia3 = "N";
				n877MarcaCorreoGtia3 = false;
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto))) && ( Gx_BScreen == 0 ) )
			{
				A854MarcaCorreoFoto = "N";
				n854MarcaCorreoFoto = false;
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula))) && ( Gx_BScreen == 0 ) )
			{
				A853MarcaCorreoCedula = "N";
				n853MarcaCorreoCedula = false;
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF))) && ( Gx_BScreen == 0 ) )
			{
				A852MarcaCorreoPDF = "N";
				n852MarcaCorreoPDF = false;
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2))) && ( Gx_BScreen == 0 ) )
			{
				A851MarcaCorreoGtia2 = "N";
				n851MarcaCorreoGtia2 = false;
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia))) && ( Gx_BScreen == 0 ) )
			{
				A850MarcaCorreoGtia = "N";
				n850MarcaCorreoGtia = false;
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
			}
			if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion))) && ( Gx_BScreen == 0 ) )
			{
				A881MarcaMantencion = "N";
				n881MarcaMantencion = false;
				AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
			}
			// On insert the brand description is read by A21MarcaCodigo through cursor 4 into
			// A417MarcaDescripcion. The null indicator comes from the same cursor row, and the
			// cursor is closed right after.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				/* Using cursor T000V6 */
				pr_default.execute(4, new Object[] {A21MarcaCodigo});
				A417MarcaDescripcion = T000V6_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000V6_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				pr_default.close(4);
			}
		}
	}
}
