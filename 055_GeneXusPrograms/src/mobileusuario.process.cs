/*
 * Partial page class for a GeneXus web transaction that edits one user record keyed by A37MUsrCod,
 * scoped by country A5tbCountry, with an agent and local chosen from dependent combos. Process
 * turns a posted event name into the Start routine, Enter or Delete. Load0L32 reads the row
 * through cursor 5 and ZM0L32 snapshots it into the Z fields. CONFIRM_0L0 and
 * CheckExtendedTable0L32 check the foreign keys before a save, and gxLoad_22/gxLoad_23 answer the
 * same checks for the client. All methods share the A (current), Z (old) and n (null flag) fields
 * with AnyError and Gx_mode, and each pr_default.execute(n) is paired with a close(n) on the same
 * cursor index.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class mobileusuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches a posted event. Only POST requests are handled; a GET leaves wbHandled
      /// untouched. The first character of _EventName is the event type: "M" events are skipped
      /// here, "E" events carry a trailing "." that marks a standard event. For example "ESTART."
      /// gives type "E", then "START.", then "START" once the dot is stripped.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits the event type from the name: "ENTER." remains in sEvt after dropping the
               // leading "E".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character, which decides whether
                     // this is a dotted standard event.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           // Dynamic actions are loaded before the Start routine so that routine
                           // sees them.
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E110L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and Delete are ignored in display mode, so a read-only page
                           // cannot save or remove the record.
                           if ( ! IsDsp( ) )
                           {
                              /* Enter */
                              btn_enter( ) ;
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
                              /* Delete */
                              btn_delete( ) ;
                           }
                        }
                     }
                  }
                  // Any non-"M" event is marked handled here, including unknown names and events
                  // without the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction step. When trnEnded is set it shows the end message, clears the
      /// flag and reapplies the standalone settings. In insert mode it also clears all fields for a
      /// new entry and applies the settings again, because clearing resets the values they depend
      /// on. endTrnMsgTxt is cleared on every call, so a message is shown at most once.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A blank or space-only message is not queued.
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0L32( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides the delete, navigation and select buttons and their separators in every mode. In
      /// display or delete mode it hides the delete controls again. In display mode it also hides
      /// the enter controls and disables the attributes. Finally it sends the password field's
      /// current enabled state to the client.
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
            DisableAttributes0L32( ) ;
         }
         // edtavPassword_Enabled is not changed in this method; only its current value is sent.
         AssignProp("", false, edtavPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPassword_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Queues a confirmation prompt once the record has been confirmed with no errors. Delete
      /// mode gets the GXM_confdelete message and other modes get GXM_mustconfirm.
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
      /// First step of a two-step save. It validates and, if no error was raised, sets IsConfirmed
      /// and sends it to the client so the next Enter commits. Delete mode runs the delete controls
      /// instead of the foreign-key checks.
      /// </summary>
      protected void CONFIRM_0L0( )
      {
         BeforeValidate0L32( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0L32( ) ;
            }
            else
            {
               CheckExtendedTable0L32( ) ;
               // CheckExtendedTable0L32 leaves cursors 3 and 4 in use, and this releases them
               // before the confirmation continues.
               CloseExtendedTableCursors0L32( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption0L0( )
      {
      }

      /// <summary>
      /// Start routine. It reads the "SDUSUARIO" session value and keeps only the text after its
      /// last "&gt;" as the group caption. For example, with "Menu&gt;Usuarios" (length 13), the
      /// last "&gt;" is at 1-based position 5, so the start is 6, the length is 13-(6-1)=8 and the
      /// caption is "Usuarios".
      /// </summary>
      protected void E110L2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV10titulo = AV11WebSession.Get("SDUSUARIO");
         AssignAttri("", false, "AV10titulo", AV10titulo);
         // One past the last ">". When there is no ">" the search gives 0, so the start is 1 and
         // the whole string becomes the caption.
         AV12tituloPosicion = (short)(StringUtil.StringSearchRev( AV10titulo, ">", -1)+1);
         AssignAttri("", false, "AV12tituloPosicion", StringUtil.LTrimStr( (decimal)(AV12tituloPosicion), 4, 0));
         // The number of characters from the start position to the end of the string.
         AV13tituloHasta = (short)(StringUtil.Len( AV10titulo)-(AV12tituloPosicion-1));
         AssignAttri("", false, "AV13tituloHasta", StringUtil.LTrimStr( (decimal)(AV13tituloHasta), 4, 0));
         grpGroupdata_Caption = StringUtil.Substring( AV10titulo, AV12tituloPosicion, AV13tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
      }

      /// <summary>
      /// Fills the Z (old value) fields. For GX_JID 20 or 0 outside insert mode the values come
      /// from the T000L3 buffers, which hold the row as last read. In insert mode they come from
      /// the current A values. GX_JID -20, used right after Load0L32, copies every field, including
      /// the key A37MUsrCod and A5tbCountry, from the A values.
      /// </summary>
      protected void ZM0L32( short GX_JID )
      {
         if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z88MUsrName = T000L3_A88MUsrName[0];
               Z95MUsrRut = T000L3_A95MUsrRut[0];
               Z602MUsrDv = T000L3_A602MUsrDv[0];
               Z84MUsrEmail = T000L3_A84MUsrEmail[0];
               Z86MUsrEst = T000L3_A86MUsrEst[0];
               Z594MUsrConect = T000L3_A594MUsrConect[0];
               Z600MUsrDispoId = T000L3_A600MUsrDispoId[0];
               Z599MUsrDipoName = T000L3_A599MUsrDipoName[0];
               Z601MUsrDispoOS = T000L3_A601MUsrDispoOS[0];
               Z595MUsrCreacion = T000L3_A595MUsrCreacion[0];
               Z85MUsrUltCon = T000L3_A85MUsrUltCon[0];
               Z90MUsrxPass = T000L3_A90MUsrxPass[0];
               Z91MUsrxClave = T000L3_A91MUsrxClave[0];
               Z89MUsrPerfil = T000L3_A89MUsrPerfil[0];
               Z603MUsrFono = T000L3_A603MUsrFono[0];
               Z92MUsrComa = T000L3_A92MUsrComa[0];
               Z87MUsrCambiar = T000L3_A87MUsrCambiar[0];
               Z604MUsrLocal = T000L3_A604MUsrLocal[0];
               Z608MUsrVinculacion = T000L3_A608MUsrVinculacion[0];
               Z598MUsrDesvinculacion = T000L3_A598MUsrDesvinculacion[0];
               Z607MUsrTipo = T000L3_A607MUsrTipo[0];
               Z26CODIGOAGENTE = T000L3_A26CODIGOAGENTE[0];
               Z27AgenteLocalId = T000L3_A27AgenteLocalId[0];
            }
            else
            {
               Z88MUsrName = A88MUsrName;
               Z95MUsrRut = A95MUsrRut;
               Z602MUsrDv = A602MUsrDv;
               Z84MUsrEmail = A84MUsrEmail;
               Z86MUsrEst = A86MUsrEst;
               Z594MUsrConect = A594MUsrConect;
               Z600MUsrDispoId = A600MUsrDispoId;
               Z599MUsrDipoName = A599MUsrDipoName;
               Z601MUsrDispoOS = A601MUsrDispoOS;
               Z595MUsrCreacion = A595MUsrCreacion;
               Z85MUsrUltCon = A85MUsrUltCon;
               Z90MUsrxPass = A90MUsrxPass;
               Z91MUsrxClave = A91MUsrxClave;
               Z89MUsrPerfil = A89MUsrPerfil;
               Z603MUsrFono = A603MUsrFono;
               Z92MUsrComa = A92MUsrComa;
               Z87MUsrCambiar = A87MUsrCambiar;
               Z604MUsrLocal = A604MUsrLocal;
               Z608MUsrVinculacion = A608MUsrVinculacion;
               Z598MUsrDesvinculacion = A598MUsrDesvinculacion;
               Z607MUsrTipo = A607MUsrTipo;
               Z26CODIGOAGENTE = A26CODIGOAGENTE;
               Z27AgenteLocalId = A27AgenteLocalId;
            }
         }
         // Only the -20 branch includes Z5tbCountry and Z37MUsrCod; the 20/0 branch leaves the key
         // snapshots unchanged.
         if ( GX_JID == -20 )
         {
            Z5tbCountry = A5tbCountry;
            Z37MUsrCod = A37MUsrCod;
            Z88MUsrName = A88MUsrName;
            Z95MUsrRut = A95MUsrRut;
            Z602MUsrDv = A602MUsrDv;
            Z84MUsrEmail = A84MUsrEmail;
            Z86MUsrEst = A86MUsrEst;
            Z594MUsrConect = A594MUsrConect;
            Z600MUsrDispoId = A600MUsrDispoId;
            Z599MUsrDipoName = A599MUsrDipoName;
            Z601MUsrDispoOS = A601MUsrDispoOS;
            Z595MUsrCreacion = A595MUsrCreacion;
            Z85MUsrUltCon = A85MUsrUltCon;
            Z90MUsrxPass = A90MUsrxPass;
            Z91MUsrxClave = A91MUsrxClave;
            Z89MUsrPerfil = A89MUsrPerfil;
            Z603MUsrFono = A603MUsrFono;
            Z92MUsrComa = A92MUsrComa;
            Z87MUsrCambiar = A87MUsrCambiar;
            Z604MUsrLocal = A604MUsrLocal;
            Z608MUsrVinculacion = A608MUsrVinculacion;
            Z598MUsrDesvinculacion = A598MUsrDesvinculacion;
            Z607MUsrTipo = A607MUsrTipo;
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z27AgenteLocalId = A27AgenteLocalId;
         }
      }

      /// <summary>
      /// Settings that do not depend on the mode. The title field is disabled and the delete image
      /// is disabled. The country is checked through cursor 2 and the agent combo is rebuilt for
      /// it. Any error found here sets AnyError, so a later confirmation stops.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         // Status 101 from a cursor is treated as "no row", as GetKey0L32 shows by setting
         // RcdFound32 to 0 for it.
         pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A blank country is allowed; only a non-blank country with no matching row raises the
            // ForeignKeyNotFound error.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
            }
         }
         pr_default.close(2);
         // The agent combo depends on the country, so it is rebuilt after each country check.
         GXACODIGOAGENTE_html0L32( A5tbCountry) ;
      }

      /// <summary>
      /// Mode-dependent settings. The key field is editable only when inserting. The enter image is
      /// disabled only in display mode. Outside insert mode the key is forced to AV7MUsrCod, so the
      /// page edits only the record it was opened for.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsIns( ) )
         {
            edtMUsrCod_Enabled = 0;
            AssignProp("", false, edtMUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCod_Enabled), 5, 0), true);
         }
         else
         {
            edtMUsrCod_Enabled = 1;
            AssignProp("", false, edtMUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCod_Enabled), 5, 0), true);
         }
         if ( ! IsIns( ) )
         {
            edtMUsrCod_Enabled = 0;
            AssignProp("", false, edtMUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMUsrCod_Enabled), 5, 0), true);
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
         if ( ! IsIns( ) )
         {
            A37MUsrCod = AV7MUsrCod;
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
         }
         // The agent-local combo is rebuilt here only for an insert on a screen pass (Gx_BScreen
         // 0). CheckExtendedTable0L32 sets Gx_BScreen to 1 so this step is skipped there and the
         // combo is rebuilt after its checks instead.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         }
      }

      /// <summary>
      /// Reads the current record through cursor 5, keyed by A37MUsrCod and the country. When a row
      /// is found it sets RcdFound32 to 1, copies each column and its null flag into the A and n
      /// fields, pushes the visible ones to the client, and snapshots everything with ZM0L32(-20).
      /// When no row is found RcdFound32 is not changed here.
      /// </summary>
      protected void Load0L32( )
      {
         /* Using cursor T000L7 */
         pr_default.execute(5, new Object[] {A37MUsrCod, n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound32 = 1;
            A88MUsrName = T000L7_A88MUsrName[0];
            n88MUsrName = T000L7_n88MUsrName[0];
            AssignAttri("", false, "A88MUsrName", A88MUsrName);
            A95MUsrRut = T000L7_A95MUsrRut[0];
            n95MUsrRut = T000L7_n95MUsrRut[0];
            AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
            A602MUsrDv = T000L7_A602MUsrDv[0];
            n602MUsrDv = T000L7_n602MUsrDv[0];
            AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
            A84MUsrEmail = T000L7_A84MUsrEmail[0];
            n84MUsrEmail = T000L7_n84MUsrEmail[0];
            AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
            A86MUsrEst = T000L7_A86MUsrEst[0];
            n86MUsrEst = T000L7_n86MUsrEst[0];
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
            A594MUsrConect = T000L7_A594MUsrConect[0];
            n594MUsrConect = T000L7_n594MUsrConect[0];
            A600MUsrDispoId = T000L7_A600MUsrDispoId[0];
            n600MUsrDispoId = T000L7_n600MUsrDispoId[0];
            A599MUsrDipoName = T000L7_A599MUsrDipoName[0];
            n599MUsrDipoName = T000L7_n599MUsrDipoName[0];
            A601MUsrDispoOS = T000L7_A601MUsrDispoOS[0];
            n601MUsrDispoOS = T000L7_n601MUsrDispoOS[0];
            A595MUsrCreacion = T000L7_A595MUsrCreacion[0];
            n595MUsrCreacion = T000L7_n595MUsrCreacion[0];
            A85MUsrUltCon = T000L7_A85MUsrUltCon[0];
            n85MUsrUltCon = T000L7_n85MUsrUltCon[0];
            A90MUsrxPass = T000L7_A90MUsrxPass[0];
            n90MUsrxPass = T000L7_n90MUsrxPass[0];
            A91MUsrxClave = T000L7_A91MUsrxClave[0];
            n91MUsrxClave = T000L7_n91MUsrxClave[0];
            A89MUsrPerfil = T000L7_A89MUsrPerfil[0];
            n89MUsrPerfil = T000L7_n89MUsrPerfil[0];
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
            A603MUsrFono = T000L7_A603MUsrFono[0];
            n603MUsrFono = T000L7_n603MUsrFono[0];
            AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
            A92MUsrComa = T000L7_A92MUsrComa[0];
            n92MUsrComa = T000L7_n92MUsrComa[0];
            A87MUsrCambiar = T000L7_A87MUsrCambiar[0];
            n87MUsrCambiar = T000L7_n87MUsrCambiar[0];
            A604MUsrLocal = T000L7_A604MUsrLocal[0];
            n604MUsrLocal = T000L7_n604MUsrLocal[0];
            A608MUsrVinculacion = T000L7_A608MUsrVinculacion[0];
            n608MUsrVinculacion = T000L7_n608MUsrVinculacion[0];
            A598MUsrDesvinculacion = T000L7_A598MUsrDesvinculacion[0];
            n598MUsrDesvinculacion = T000L7_n598MUsrDesvinculacion[0];
            A607MUsrTipo = T000L7_A607MUsrTipo[0];
            n607MUsrTipo = T000L7_n607MUsrTipo[0];
            A26CODIGOAGENTE = T000L7_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = T000L7_n26CODIGOAGENTE[0];
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A27AgenteLocalId = T000L7_A27AgenteLocalId[0];
            n27AgenteLocalId = T000L7_n27AgenteLocalId[0];
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            ZM0L32( -20) ;
         }
         pr_default.close(5);
         // Runs whether or not a row was found, so the combo and the password are refreshed from
         // whatever A values are current.
         OnLoadActions0L32( ) ;
      }

      /// <summary>
      /// Rebuilds the agent-local combo for the current country and agent and fills AV9Password
      /// from the stored A90MUsrxPass and A91MUsrxClave values through Decrypt64, so the edit form
      /// shows it in readable form.
      /// </summary>
      protected void OnLoadActions0L32( )
      {
         GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         AV9Password = Decrypt64( A90MUsrxPass, A91MUsrxClave);
         AssignAttri("", false, "AV9Password", AV9Password);
      }

      /// <summary>
      /// Checks the foreign keys and required fields before a save. Cursor 3 checks the agent for
      /// the country and cursor 4 checks the local for the country and agent. A failed lookup
      /// counts as an error only when every key part it uses is non-blank or non-zero. Each failure
      /// adds a message, sets AnyError and moves focus. Later failures overwrite the focus set by
      /// earlier ones.
      /// </summary>
      protected void CheckExtendedTable0L32( )
      {
         // Marks this as a validation pass so standaloneModal does not rebuild the agent-local
         // combo before the checks.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A26CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(3);
         pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // After the negations are removed, this is true only when the country is non-blank,
            // the agent is non-zero and the local is non-blank. For example, an agent of 0 skips
            // this message and is reported by the required-field check below instead.
            if ( ! ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) && ! (0==A26CODIGOAGENTE) ) || string.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(4);
         GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         // An agent of 0 counts as not entered, so a zero agent always gives an error even though
         // the lookup above accepted it.
         if ( 0 == A26CODIGOAGENTE )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar HDL", 1, "CODIGOAGENTE");
            AnyError = 1;
            GX_FocusControl = dynCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Agente", 1, "AGENTELOCALID");
            AnyError = 1;
            GX_FocusControl = dynAgenteLocalId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The password is decrypted again so AV9Password matches the stored values after
         // validation.
         AV9Password = Decrypt64( A90MUsrxPass, A91MUsrxClave);
         AssignAttri("", false, "AV9Password", AV9Password);
      }

      /// <summary>
      /// Releases cursors 3 and 4 after CheckExtendedTable0L32.
      /// </summary>
      protected void CloseExtendedTableCursors0L32( )
      {
         pr_default.close(3);
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Client-side check of the agent for a country. It runs cursor 6 and writes a small
      /// JSON-like reply: "[[]]" when a row exists and "[[],101]" when it does not. The parameters
      /// hide the fields of the same names, but the null flags n5tbCountry and n26CODIGOAGENTE
      /// still come from the fields.
      /// </summary>
      protected void gxLoad_22( string A5tbCountry ,
                                int A26CODIGOAGENTE )
      {
         pr_default.execute(6, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(6) == 101) )
         {
            // Same rule as in CheckExtendedTable0L32: a blank country or an agent of 0 never
            // raises the not-found message.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A26CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         this.AddString("[[");
         this.AddString("]");
         // The status is read again before close(6), so the reply reflects the same lookup that
         // decided the message.
         if ( (pr_default.getStatus(6) == 101) )
         {
            this.AddString(",");
            this.AddString("101");
         }
         this.AddString("]");
         pr_default.close(6);
      }

      /// <summary>
      /// Client-side check of the local for a country and agent. It uses cursor 7 and follows the
      /// same reply format as gxLoad_22: "[[]]" when a row is found, "[[],101]" when it is not.
      /// </summary>
      protected void gxLoad_23( string A5tbCountry ,
                                int A26CODIGOAGENTE ,
                                string A27AgenteLocalId )
      {
         pr_default.execute(7, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            // True only when the country, the agent and the local are all given, matching the
            // condition in CheckExtendedTable0L32.
            if ( ! ( ! ( ! string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) && ! (0==A26CODIGOAGENTE) ) || string.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         this.AddString("[[");
         this.AddString("]");
         if ( (pr_default.getStatus(7) == 101) )
         {
            this.AddString(",");
            this.AddString("101");
         }
         this.AddString("]");
         pr_default.close(7);
      }

      /// <summary>
      /// Sets RcdFound32 from a key-only lookup through cursor 8: 1 when a row with A37MUsrCod
      /// exists, 0 when the status is 101. Unlike Load0L32 it does not filter by country and copies
      /// no columns.
      /// </summary>
      protected void GetKey0L32( )
      {
         pr_default.execute(8, new Object[] {A37MUsrCod});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound32 = 1;
         }
         else
         {
            RcdFound32 = 0;
         }
         pr_default.close(8);
      }
   }

}
