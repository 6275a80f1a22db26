/*
 * Handles the postback and record-maintenance steps of a web form that edits one parameter row,
 * keyed by country, parameter code and an ID. Process reads the posted event name, strips its type
 * prefix and trailing dot, and sends Start, Enter and Delete to their routines. Load1553 and
 * GetKey1553 query cursors by the three key fields and set RcdFound53; Load1553 then snapshots the
 * loaded values through ZM1553. CONFIRM_150, CheckExtendedTable1553 and standaloneModal share
 * Gx_BScreen and AnyError, and any error keeps IsConfirmed from being set. Control and attribute
 * changes reach the client through AssignProp and AssignAttri.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class erpparametroscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event. Nothing runs for GET requests or when the posted event name is
      /// empty.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Reads the event as one type character followed by a name. For example, "ESTART."
            // gives type "E" and name "START.", and the trailing dot is then removed to give
            // "START".
            if ( ! ( StringUtil.Len( sEvt) <= 0 ) )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are left for other handlers: wbHandled is not set for them.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are matched against the known events. An "E" event
                     // without the dot matches nothing, but it is still marked handled further
                     // down.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Start loads the dynamic actions before the user Start event, so the
                        // title caption is set after the form's actions are in place.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E11152 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and Delete are skipped in display mode, so a read-only view
                           // never saves or removes the row.
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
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
                              /* Delete Routine */
                              btn_delete();
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  // Any event whose type is not "M" ends up marked handled, including types other
                  // than "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction. When trnEnded is 1 it shows the end message, clears the flag and
      /// reapplies the standalone rules.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim makes a message made only of blanks count as empty, so no blank entry is added
            // to the message list.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode all fields are cleared for the next entry. The standalone rules then
            // run a second time so that defaults such as the "N" flags are filled in again on the
            // cleared fields.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1553( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared even when no transaction ended, so a stale message is never
         // shown on a later request.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string as this form's text representation.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns no content info for this form.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete, first, previous, next, last and select images and buttons, together with
      /// their separators. Each visibility value is pushed to the client right after it is set.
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
         // In display or delete mode the delete controls are hidden again. Display mode also hides
         // the enter controls, and both modes disable the attribute fields.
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
            DisableAttributes1553( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation that found no errors: the delete-confirmation
      /// text in delete mode, and the must-confirm text otherwise.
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
      /// Validation step. A delete runs the delete checks, and any other mode runs the
      /// extended-table check. IsConfirmed is set to 1 only when AnyError is still 0 after these
      /// steps.
      /// </summary>
      protected void CONFIRM_150( )
      {
         BeforeValidate1553( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1553( ) ;
            }
            else
            {
               CheckExtendedTable1553( ) ;
               CloseExtendedTableCursors1553( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption150( )
      {
      }

      /// <summary>
      /// Start event. It takes the text stored in the web session under "PARAMETROS" and uses the
      /// part after the first "&gt;" as the group caption.
      /// </summary>
      protected void E11152( )
      {
         returnInSub = false;
         AV11titulo = AV12WebSession.Get("PARAMETROS");
         AssignAttri("", false, "AV11titulo", AV11titulo);
         // Worked example: for "Menu>Cartera" (12 characters), ">" is found at position 5, so the
         // start position is 6 and the length is 12 - 5 = 7, which gives the caption "Cartera". If
         // the search returns 0, the start becomes 1 and the length becomes the whole string.
         AV13tituloPosicion = (short)(StringUtil.StringSearch( AV11titulo, ">", 1)+1);
         AssignAttri("", false, "AV13tituloPosicion", StringUtil.LTrimStr( (decimal)(AV13tituloPosicion), 4, 0));
         AV14tituloHasta = (short)(StringUtil.Len( AV11titulo)-(AV13tituloPosicion-1));
         AssignAttri("", false, "AV14tituloHasta", StringUtil.LTrimStr( (decimal)(AV14tituloHasta), 4, 0));
         grpGroupdata_Caption = StringUtil.Substring( AV11titulo, AV13tituloPosicion, AV14tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
      }

      /// <summary>
      /// Copies current values into the Z fields as a snapshot of the record's prior state, chosen
      /// by GX_JID.
      /// </summary>
      protected void ZM1553( short GX_JID )
      {
         // For GX_JID 23 or 0, modes other than insert take the old values from the first row of
         // the T00153 cursor buffer, while insert takes the current A values. The ID and the key
         // fields are not copied in this branch.
         if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z746ParWSCarAdRuta = T00153_A746ParWSCarAdRuta[0];
               Z747ParWSCarAdDias = T00153_A747ParWSCarAdDias[0];
               Z748ParWSCarAdArchivo = T00153_A748ParWSCarAdArchivo[0];
               Z749ParWSCarAdHost = T00153_A749ParWSCarAdHost[0];
               Z750ParWSCarAdBaseUrl = T00153_A750ParWSCarAdBaseUrl[0];
               Z751ParWSCarAdSecure = T00153_A751ParWSCarAdSecure[0];
               Z752ParWSCarAdPort = T00153_A752ParWSCarAdPort[0];
               Z754ParWSCarAdVia = T00153_A754ParWSCarAdVia[0];
               Z756ParWSCarExecute = T00153_A756ParWSCarExecute[0];
               Z757ParWSCarAdToken = T00153_A757ParWSCarAdToken[0];
               Z798ParWSCarAdUser = T00153_A798ParWSCarAdUser[0];
               Z799ParWSCarAdPassword = T00153_A799ParWSCarAdPassword[0];
               Z848ParCorreoVendedor = T00153_A848ParCorreoVendedor[0];
               Z849ParCorreoCCS = T00153_A849ParCorreoCCS[0];
               Z895ParWSCarAdTime = T00153_A895ParWSCarAdTime[0];
               Z904ParWSCarCantidad = T00153_A904ParWSCarCantidad[0];
            }
            else
            {
               Z746ParWSCarAdRuta = A746ParWSCarAdRuta;
               Z747ParWSCarAdDias = A747ParWSCarAdDias;
               Z748ParWSCarAdArchivo = A748ParWSCarAdArchivo;
               Z749ParWSCarAdHost = A749ParWSCarAdHost;
               Z750ParWSCarAdBaseUrl = A750ParWSCarAdBaseUrl;
               Z751ParWSCarAdSecure = A751ParWSCarAdSecure;
               Z752ParWSCarAdPort = A752ParWSCarAdPort;
               Z754ParWSCarAdVia = A754ParWSCarAdVia;
               Z756ParWSCarExecute = A756ParWSCarExecute;
               Z757ParWSCarAdToken = A757ParWSCarAdToken;
               Z798ParWSCarAdUser = A798ParWSCarAdUser;
               Z799ParWSCarAdPassword = A799ParWSCarAdPassword;
               Z848ParCorreoVendedor = A848ParCorreoVendedor;
               Z849ParCorreoCCS = A849ParCorreoCCS;
               Z895ParWSCarAdTime = A895ParWSCarAdTime;
               Z904ParWSCarCantidad = A904ParWSCarCantidad;
            }
         }
         // GX_JID -23 is the value Load1553 passes after a load. It copies every column, including
         // the ID and the country and parameter-code keys.
         if ( GX_JID == -23 )
         {
            Z755ParWSCarID = A755ParWSCarID;
            Z746ParWSCarAdRuta = A746ParWSCarAdRuta;
            Z747ParWSCarAdDias = A747ParWSCarAdDias;
            Z748ParWSCarAdArchivo = A748ParWSCarAdArchivo;
            Z749ParWSCarAdHost = A749ParWSCarAdHost;
            Z750ParWSCarAdBaseUrl = A750ParWSCarAdBaseUrl;
            Z751ParWSCarAdSecure = A751ParWSCarAdSecure;
            Z752ParWSCarAdPort = A752ParWSCarAdPort;
            Z754ParWSCarAdVia = A754ParWSCarAdVia;
            Z756ParWSCarExecute = A756ParWSCarExecute;
            Z757ParWSCarAdToken = A757ParWSCarAdToken;
            Z798ParWSCarAdUser = A798ParWSCarAdUser;
            Z799ParWSCarAdPassword = A799ParWSCarAdPassword;
            Z848ParCorreoVendedor = A848ParCorreoVendedor;
            Z849ParCorreoCCS = A849ParCorreoCCS;
            Z895ParWSCarAdTime = A895ParWSCarAdTime;
            Z904ParWSCarCantidad = A904ParWSCarCantidad;
            Z5tbCountry = A5tbCountry;
            Z29ParCodigo = A29ParCodigo;
         }
      }

      /// <summary>
      /// Rules that apply in every mode. The title field and the delete image are disabled, and
      /// Gx_BScreen is reset to 0 so that insert defaults can apply again.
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
         /* Using cursor T00157 */
         pr_default.execute(2, new Object[] {A5tbCountry, A29ParCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Parametros'.", "ForeignKeyNotFound", 1, "PARCODIGO");
            AnyError = 1;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Rules that depend on the mode. The ID field can be edited only when not updating or
      /// deleting, and the enter image is disabled only in display mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtParWSCarID_Enabled = 0;
            AssignProp("", false, edtParWSCarID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSCarID_Enabled), 5, 0), true);
         }
         else
         {
            edtParWSCarID_Enabled = 1;
            AssignProp("", false, edtParWSCarID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSCarID_Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            edtParWSCarID_Enabled = 0;
            AssignProp("", false, edtParWSCarID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParWSCarID_Enabled), 5, 0), true);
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
         // In update and delete the ID comes from AV10ParWSCarID, so the row being edited cannot
         // be switched by changing the field.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A755ParWSCarID = AV10ParWSCarID;
            AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
         }
         // On insert, an empty CorreoCCS or CorreoVendedor defaults to "N" and its null flag is
         // cleared. This happens only while Gx_BScreen is 0, so the validation pass, which sets it
         // to 1, does not overwrite values.
         if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS)) ) && ( Gx_BScreen == 0 ) )
         {
            A849ParCorreoCCS = "N";
            n849ParCorreoCCS = false;
            AssignAttri("", false, "A849ParCorreoCCS", A849ParCorreoCCS);
         }
         if ( ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor)) ) && ( Gx_BScreen == 0 ) )
         {
            A848ParCorreoVendedor = "N";
            n848ParCorreoVendedor = false;
            AssignAttri("", false, "A848ParCorreoVendedor", A848ParCorreoVendedor);
         }
      }

      /// <summary>
      /// Reads the row matching country, parameter code and ID. When found, it sets RcdFound53 to
      /// 1, copies each column with its null flag, and pushes most of them to the client.
      /// </summary>
      protected void Load1553( )
      {
         /* Using cursor T00155 */
         pr_default.execute(3, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID});
         // Any cursor status other than 101 counts as a row found. When no row is found, the A
         // fields and RcdFound53 are left as they were.
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound53 = 1;
            A746ParWSCarAdRuta = T00155_A746ParWSCarAdRuta[0];
            n746ParWSCarAdRuta = T00155_n746ParWSCarAdRuta[0];
            AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
            A747ParWSCarAdDias = T00155_A747ParWSCarAdDias[0];
            n747ParWSCarAdDias = T00155_n747ParWSCarAdDias[0];
            AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
            A748ParWSCarAdArchivo = T00155_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = T00155_n748ParWSCarAdArchivo[0];
            AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
            A749ParWSCarAdHost = T00155_A749ParWSCarAdHost[0];
            n749ParWSCarAdHost = T00155_n749ParWSCarAdHost[0];
            AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
            A750ParWSCarAdBaseUrl = T00155_A750ParWSCarAdBaseUrl[0];
            n750ParWSCarAdBaseUrl = T00155_n750ParWSCarAdBaseUrl[0];
            AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
            A751ParWSCarAdSecure = T00155_A751ParWSCarAdSecure[0];
            n751ParWSCarAdSecure = T00155_n751ParWSCarAdSecure[0];
            AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
            A752ParWSCarAdPort = T00155_A752ParWSCarAdPort[0];
            n752ParWSCarAdPort = T00155_n752ParWSCarAdPort[0];
            AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
            A754ParWSCarAdVia = T00155_A754ParWSCarAdVia[0];
            n754ParWSCarAdVia = T00155_n754ParWSCarAdVia[0];
            AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
            A756ParWSCarExecute = T00155_A756ParWSCarExecute[0];
            n756ParWSCarExecute = T00155_n756ParWSCarExecute[0];
            AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
            A757ParWSCarAdToken = T00155_A757ParWSCarAdToken[0];
            n757ParWSCarAdToken = T00155_n757ParWSCarAdToken[0];
            AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
            A798ParWSCarAdUser = T00155_A798ParWSCarAdUser[0];
            n798ParWSCarAdUser = T00155_n798ParWSCarAdUser[0];
            AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
            A799ParWSCarAdPassword = T00155_A799ParWSCarAdPassword[0];
            n799ParWSCarAdPassword = T00155_n799ParWSCarAdPassword[0];
            AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
            A848ParCorreoVendedor = T00155_A848ParCorreoVendedor[0];
            n848ParCorreoVendedor = T00155_n848ParCorreoVendedor[0];
            // CorreoVendedor and CorreoCCS are loaded but not sent to the client through
            // AssignAttri here, unlike the other columns.
            A849ParCorreoCCS = T00155_A849ParCorreoCCS[0];
            n849ParCorreoCCS = T00155_n849ParCorreoCCS[0];
            A895ParWSCarAdTime = T00155_A895ParWSCarAdTime[0];
            n895ParWSCarAdTime = T00155_n895ParWSCarAdTime[0];
            AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
            A904ParWSCarCantidad = T00155_A904ParWSCarCantidad[0];
            n904ParWSCarCantidad = T00155_n904ParWSCarCantidad[0];
            AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
            // Snapshots all loaded values, keys included, so the Z fields match the row as it was
            // read.
            ZM1553( -23) ;
         }
         // The cursor is closed whether or not a row was found, and the load actions run in both
         // cases.
         pr_default.close(3);
         OnLoadActions1553( ) ;
      }

      protected void OnLoadActions1553( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and then reapplies the mode rules, so the defaults that need
      /// Gx_BScreen to be 0 are skipped during validation.
      /// </summary>
      protected void CheckExtendedTable1553( )
      {
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors1553( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks whether a row with the current three key values exists. RcdFound53 becomes 1 or 0,
      /// and no column values are read.
      /// </summary>
      protected void GetKey1553( )
      {
         /* Using cursor T00158 */
         pr_default.execute(4, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound53 = 1;
         }
         else
         {
            RcdFound53 = 0;
         }
         pr_default.close(4);
      }
   }

}
