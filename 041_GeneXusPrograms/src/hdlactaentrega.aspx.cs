/*
 * Runs the server side of a web form that edits one Acta record, holding record fields in
 * A-prefixed members and snapshots in Z-prefixed ones. Process reads a posted event name, strips
 * its prefix and trailing dot, and routes it to a handler: START builds the group caption and the
 * user code from session data, the comuna click refills address fields, and AFTER TRN logs a
 * change. AfterTrn shows the end-of-transaction message and resets the form, and
 * disable_std_buttons hides navigation controls. CONFIRM_120 runs the validation chain and raises
 * IsConfirmed, which set_caption reads. E13122 uses AV10usrCod, which only E11122 fills, so START
 * must run first for the logged user to be set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class hdlactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes and dispatches one posted form event. The event name carries a one-letter type
      /// prefix, and only type "E" names ending in "." reach a handler. For example "EENTER." gives
      /// type "E", then "ENTER." and then "ENTER", which goes to btn_enter unless the form is in
      /// display mode.
      /// </summary>
      protected void Process( )
      {
         // GET requests skip all event handling, so nothing here runs on the first load.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // EvtGridId and EvtRowId are read with the name but are not used by any branch below.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name falls through with wbHandled untouched.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Drops the first character, which was saved as the type, by keeping the rightmost
               // length-1 characters.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" skips both the dispatch and the final wbHandled assignment. Every other
               // type, matched or not, ends with wbHandled set to 1.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") != 0 )
                  {
                  }
                  else
                  {
                     // sEvtType is reused here to hold the last character. Only a trailing "."
                     // lets the name be matched, so "EENTER" without the dot is marked handled but
                     // does nothing.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Removes the trailing dot so the bare name can be compared with the
                        // literal event names, which are all uppercase.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ACTA_RC13_COMUNAID.CLICK") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           // The click, START and AFTER TRN branches call dynload_actions before
                           // their handler. ENTER and DELETE do not.
                           dynload_actions( ) ;
                           E12122 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // E11122 sets AV10usrCod, which the AFTER TRN handler later passes to
                           // pcreaevento.
                           E11122 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Calls the same routine that AfterTrn calls when trnEnded is 1.
                           E13122 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           /* Read Web context and set it on Sdt and context */
                           context.wbHandled = 1;
                           // ENTER is ignored in display mode, which matches disable_std_buttons
                           // hiding the enter buttons in that mode.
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
                           // DELETE is guarded like ENTER. The FIRST, PREVIOUS, NEXT, LAST and
                           // SELECT branches above only mark the event handled, and
                           // disable_std_buttons hides their buttons.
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
                  // Reached for every non-"M" type, including unknown names and "E" names without
                  // the trailing dot.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Does nothing but clear the message unless trnEnded is 1. Otherwise it queues the stored
      /// end message, runs the after-transaction routine, resets the flag and reruns the standalone
      /// routines.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A message made only of trailing blanks counts as empty and is not queued.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Runs before trnEnded is reset, so the routine still sees the state left by the
            // finished transaction.
            E13122 ();
            // Clearing the flag here keeps a second call from repeating the message and the
            // logging.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               // In insert mode the fields are reinitialised, and the standalone routines run
               // again on the blank record so the next entry starts from its defaults.
               InitAll121( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared on every path, so a message left while trnEnded is not 1 is dropped and never
         // shown.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         // Returns an empty string whatever the record holds.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // Always returns null content information.
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      /// <summary>
      /// Hides delete, first, previous, next, last and select, each with its separator. In display
      /// or delete mode it also disables the record attributes, and display mode hides the enter
      /// buttons as well.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         // Every visibility change is sent to the client as text: the field is set to 0 and
         // LTrimStr renders it as "0" with no decimals.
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
         // Both display and delete modes reach DisableAttributes121, so the attributes cannot be
         // edited in either.
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            // Only display mode loses the enter buttons, so delete mode keeps a button to confirm
            // the deletion.
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes121( ) ;
         }
      }

      /// <summary>
      /// Queues a message only once the record is confirmed with no error. Delete mode gets the
      /// GXM_confdelete text and every other mode gets GXM_mustconfirm.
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
      /// Runs BeforeValidate121, then the mode-specific checks. AnyError is tested again
      /// afterwards, so an error raised by either step leaves IsConfirmed unchanged.
      /// </summary>
      protected void CONFIRM_120( )
      {
         BeforeValidate121( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               // Delete mode runs only the delete controls and skips the extended-table checks.
               OnDeleteControls121( ) ;
            }
            else
            {
               CheckExtendedTable121( ) ;
               // The cursors opened by the extended-table check are closed right after it, before
               // the error test.
               CloseExtendedTableCursors121( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            // Publishes the flag to the client as "1" so that set_caption and later posts can see
            // the record is confirmed.
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption120( )
      {
      }

      /// <summary>
      /// Runs when the comuna control is clicked. ptraecomuna receives five fields by reference,
      /// and each is then republished and given a fresh null flag.
      /// </summary>
      protected void E12122( )
      {
         /* Acta_rc13_comunaid_Click Routine */
         returnInSub = false;
         // All five arguments are passed by ref, so any of them, tbCountry included, may come back
         // changed.
         new ptraecomuna(context ).execute( ref  A5tbCountry, ref  A398Acta_RC13_ComunaId, ref  A655Acta_RC13_ComunaCarlos, ref  A399Acta_RC13_ComunaNombre, ref  A397Acta_RC13_Ciudad) ;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
         AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
         AssignAttri("", false, "A655Acta_RC13_ComunaCarlos", StringUtil.LTrimStr( (decimal)(A655Acta_RC13_ComunaCarlos), 7, 0));
         AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
         AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
         // A text field counts as null when it is empty after right-trimming. For example "   "
         // trims to "" and sets the flag to true.
         n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         n398Acta_RC13_ComunaId = (String.IsNullOrEmpty(StringUtil.RTrim( A398Acta_RC13_ComunaId)) ? true : false);
         // The numeric field uses zero as its null test, so a returned 0 is flagged null rather
         // than kept as a value.
         n655Acta_RC13_ComunaCarlos = ((0==A655Acta_RC13_ComunaCarlos) ? true : false);
         n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
         n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
         dynload_actions( ) ;
         /*  Sending Event outputs  */
         dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
         // Syncs the combo with the returned id, right-trimmed, and sends its value list to the
         // client as JavaScript source.
         AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs at form start. It builds the group caption from session data, reads the access record
      /// and checks it, and stores the user code with a signed hidden copy.
      /// </summary>
      protected void E11122( )
      {
         /* Start Routine */
         returnInSub = false;
         // Appends the literal " > Nuevo HDL " to the "SDACTA" session value.
         AV11titulo = AV9Websession.Get("SDACTA") + " > Nuevo HDL ";
         AssignAttri("", false, "AV11titulo", AV11titulo);
         // StringSearchRev with -1 finds the last ">", which is always the one in the appended
         // literal. With "Actas" the title is "Actas > Nuevo HDL " (18 characters), ">" is at 7
         // and the position is 8.
         AV12tituloPosicion = (short)(StringUtil.StringSearchRev( AV11titulo, ">", -1)+1);
         AssignAttri("", false, "AV12tituloPosicion", StringUtil.LTrimStr( (decimal)(AV12tituloPosicion), 4, 0));
         // Counts the characters from that position to the end: 18-(8-1)=11 in the example.
         AV13tituloHasta = (short)(StringUtil.Len( AV11titulo)-(AV12tituloPosicion-1));
         AssignAttri("", false, "AV13tituloHasta", StringUtil.LTrimStr( (decimal)(AV13tituloHasta), 4, 0));
         // Takes 11 characters from position 8, giving " Nuevo HDL ". The caption is this same
         // text whatever the session value is.
         grpGroupdata_Caption = StringUtil.Substring( AV11titulo, AV12tituloPosicion, AV13tituloHasta);
         AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
         // The access record is rebuilt from the XML held in the "Acceso" session key.
         AV8sdtacceso.FromXml(AV9Websession.Get("Acceso"), null, "", "");
         if ( StringUtil.Len( StringUtil.RTrim( AV8sdtacceso.gxTpr_Usrcod)) == 0 )
         {
            // A blank user code sends the browser to applogin.aspx with an empty "acceso"
            // parameter and disables the form. The routine still goes on to copy the blank code
            // below.
            CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV10usrCod = AV8sdtacceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV10usrCod", AV10usrCod);
         // Writes a signed token of the user code, formatted with the "@!" picture, into the
         // hidden field gxhash_vUSRCOD.
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10usrCod, "@!")), context));
      }

      /// <summary>
      /// Runs after a transaction. An event is created only when the CEDT HDL value differs from
      /// its earlier copy in O357Acta_CEDT_HDL.
      /// </summary>
      protected void E13122( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( ! ( O357Acta_CEDT_HDL == A357Acta_CEDT_HDL ) )
         {
            // Logs with the record key, the user code set by the start routine and the fixed text
            // "Asigna HDL CEDT". If START has not run, an empty user code is sent.
            new pcreaevento(context ).execute(  A18Acta_TGT_FGNR,  AV10usrCod,  "Asigna HDL CEDT") ;
         }
      }

      /// <summary>
      /// Fills the Z snapshot fields for GX_JID 58, 0 or -58. Any other value leaves them
      /// unchanged.
      /// </summary>
      protected void ZM121( short GX_JID )
      {
         if ( ( GX_JID == 58 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the first row of the T00123 buffers. In
            // insert mode it comes from the current field values.
            if ( ! IsIns( ) )
            {
               // Reads element 0 of each buffer, so the row must already have been fetched into
               // the T00123 arrays.
               Z344Acta_TGT_FABFAB = T00123_A344Acta_TGT_FABFAB[0];
               Z345Acta_TGT_FZGKOMM = T00123_A345Acta_TGT_FZGKOMM[0];
               Z346Acta_TGT_MODELL = T00123_A346Acta_TGT_MODELL[0];
               Z347Acta_TGT_MODBEZ = T00123_A347Acta_TGT_MODBEZ[0];
               Z348Acta_TGT_MJGI = T00123_A348Acta_TGT_MJGI[0];
               Z352Acta_TGT_STAT = T00123_A352Acta_TGT_STAT[0];
               Z353Acta_TGT_HDL = T00123_A353Acta_TGT_HDL[0];
               Z354Acta_TGT_AGENT = T00123_A354Acta_TGT_AGENT[0];
               Z357Acta_CEDT_HDL = T00123_A357Acta_CEDT_HDL[0];
               Z392Acta_RC13_IdCliente = T00123_A392Acta_RC13_IdCliente[0];
               Z393Acta_RC13_NroCliente = T00123_A393Acta_RC13_NroCliente[0];
               Z394Acta_RC13_Nombres = T00123_A394Acta_RC13_Nombres[0];
               Z395Acta_RC13_Apellidos = T00123_A395Acta_RC13_Apellidos[0];
               Z400Acta_RC13_Tratamiento = T00123_A400Acta_RC13_Tratamiento[0];
               Z403Acta_RC13_Celular = T00123_A403Acta_RC13_Celular[0];
               Z398Acta_RC13_ComunaId = T00123_A398Acta_RC13_ComunaId[0];
               Z397Acta_RC13_Ciudad = T00123_A397Acta_RC13_Ciudad[0];
               Z399Acta_RC13_ComunaNombre = T00123_A399Acta_RC13_ComunaNombre[0];
               Z655Acta_RC13_ComunaCarlos = T00123_A655Acta_RC13_ComunaCarlos[0];
               Z405Acta_RC13_Correo = T00123_A405Acta_RC13_Correo[0];
               Z396Acta_RC13_Direccion = T00123_A396Acta_RC13_Direccion[0];
               Z404Acta_RC13_Telefono = T00123_A404Acta_RC13_Telefono[0];
               Z402Acta_RC13_Vendedor = T00123_A402Acta_RC13_Vendedor[0];
               Z374Acta_Folio = T00123_A374Acta_Folio[0];
               Z375Acta_Fecha = T00123_A375Acta_Fecha[0];
               Z376Acta_Hora = T00123_A376Acta_Hora[0];
               Z377Acta_Usuario = T00123_A377Acta_Usuario[0];
               Z378Acta_Estado = T00123_A378Acta_Estado[0];
               Z381Acta_AceptaLegal = T00123_A381Acta_AceptaLegal[0];
               Z382Acta_AceptaNotificaciones = T00123_A382Acta_AceptaNotificaciones[0];
               Z678Acta_AceptaOtro = T00123_A678Acta_AceptaOtro[0];
               Z383Acta_Combustible = T00123_A383Acta_Combustible[0];
               Z388Acta_ContactoCelular = T00123_A388Acta_ContactoCelular[0];
               Z387Acta_ContactoCorreo = T00123_A387Acta_ContactoCorreo[0];
               Z386Acta_ContactoNombre = T00123_A386Acta_ContactoNombre[0];
               Z385Acta_KM = T00123_A385Acta_KM[0];
               Z380Acta_Observacion = T00123_A380Acta_Observacion[0];
               Z384Acta_PlacaPatente = T00123_A384Acta_PlacaPatente[0];
               Z390Acta_RetiraCedula = T00123_A390Acta_RetiraCedula[0];
               Z389Acta_RetiraCliente = T00123_A389Acta_RetiraCliente[0];
               Z391Acta_RetiraNombre = T00123_A391Acta_RetiraNombre[0];
               Z671Acta_NroFactura = T00123_A671Acta_NroFactura[0];
               Z670Acta_TVDescripcion = T00123_A670Acta_TVDescripcion[0];
               Z687Acta_FechaReg = T00123_A687Acta_FechaReg[0];
               Z358Acta_CEDT_NroFactura = T00123_A358Acta_CEDT_NroFactura[0];
               Z359Acta_CEDT_FchFactura = T00123_A359Acta_CEDT_FchFactura[0];
               Z717Acta_ServerFecha = T00123_A717Acta_ServerFecha[0];
               Z718Acta_ServerHora = T00123_A718Acta_ServerHora[0];
               Z379Acta_Ixvalio = T00123_A379Acta_Ixvalio[0];
               Z885Acta_AceptaConstancia = T00123_A885Acta_AceptaConstancia[0];
               Z886Acta_AceptaGarantia = T00123_A886Acta_AceptaGarantia[0];
               Z680Acta_GarantiaExtendida = T00123_A680Acta_GarantiaExtendida[0];
               Z887Acta_Mantencion = T00123_A887Acta_Mantencion[0];
               Z797Acta_Cupones_Reclamado = T00123_A797Acta_Cupones_Reclamado[0];
               Z5tbCountry = T00123_A5tbCountry[0];
            }
            else
            {
               // In insert mode there is no stored row, so the current field values become the
               // snapshot. The key Z18Acta_TGT_FGNR is not set in this branch.
               Z344Acta_TGT_FABFAB = A344Acta_TGT_FABFAB;
               Z345Acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
               Z346Acta_TGT_MODELL = A346Acta_TGT_MODELL;
               Z347Acta_TGT_MODBEZ = A347Acta_TGT_MODBEZ;
               Z348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
               Z352Acta_TGT_STAT = A352Acta_TGT_STAT;
               Z353Acta_TGT_HDL = A353Acta_TGT_HDL;
               Z354Acta_TGT_AGENT = A354Acta_TGT_AGENT;
               Z357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
               Z392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
               Z393Acta_RC13_NroCliente = A393Acta_RC13_NroCliente;
               Z394Acta_RC13_Nombres = A394Acta_RC13_Nombres;
               Z395Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
               Z400Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
               Z403Acta_RC13_Celular = A403Acta_RC13_Celular;
               Z398Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
               Z397Acta_RC13_Ciudad = A397Acta_RC13_Ciudad;
               Z399Acta_RC13_ComunaNombre = A399Acta_RC13_ComunaNombre;
               Z655Acta_RC13_ComunaCarlos = A655Acta_RC13_ComunaCarlos;
               Z405Acta_RC13_Correo = A405Acta_RC13_Correo;
               Z396Acta_RC13_Direccion = A396Acta_RC13_Direccion;
               Z404Acta_RC13_Telefono = A404Acta_RC13_Telefono;
               Z402Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
               Z374Acta_Folio = A374Acta_Folio;
               Z375Acta_Fecha = A375Acta_Fecha;
               Z376Acta_Hora = A376Acta_Hora;
               Z377Acta_Usuario = A377Acta_Usuario;
               Z378Acta_Estado = A378Acta_Estado;
               Z381Acta_AceptaLegal = A381Acta_AceptaLegal;
               Z382Acta_AceptaNotificaciones = A382Acta_AceptaNotificaciones;
               Z678Acta_AceptaOtro = A678Acta_AceptaOtro;
               Z383Acta_Combustible = A383Acta_Combustible;
               Z388Acta_ContactoCelular = A388Acta_ContactoCelular;
               Z387Acta_ContactoCorreo = A387Acta_ContactoCorreo;
               Z386Acta_ContactoNombre = A386Acta_ContactoNombre;
               Z385Acta_KM = A385Acta_KM;
               Z380Acta_Observacion = A380Acta_Observacion;
               Z384Acta_PlacaPatente = A384Acta_PlacaPatente;
               Z390Acta_RetiraCedula = A390Acta_RetiraCedula;
               Z389Acta_RetiraCliente = A389Acta_RetiraCliente;
               Z391Acta_RetiraNombre = A391Acta_RetiraNombre;
               Z671Acta_NroFactura = A671Acta_NroFactura;
               Z670Acta_TVDescripcion = A670Acta_TVDescripcion;
               Z687Acta_FechaReg = A687Acta_FechaReg;
               Z358Acta_CEDT_NroFactura = A358Acta_CEDT_NroFactura;
               Z359Acta_CEDT_FchFactura = A359Acta_CEDT_FchFactura;
               Z717Acta_ServerFecha = A717Acta_ServerFecha;
               Z718Acta_ServerHora = A718Acta_ServerHora;
               Z379Acta_Ixvalio = A379Acta_Ixvalio;
               Z885Acta_AceptaConstancia = A885Acta_AceptaConstancia;
               Z886Acta_AceptaGarantia = A886Acta_AceptaGarantia;
               Z680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
               Z887Acta_Mantencion = A887Acta_Mantencion;
               Z797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
               Z5tbCountry = A5tbCountry;
            }
         }
         // -58 copies every current value, the key Z18Acta_TGT_FGNR included, whatever the mode.
         if ( GX_JID == -58 )
         {
            // Only this branch copies the key, so callers that need the key in the snapshot must
            // pass -58.
            Z18Acta_TGT_FGNR = A18Acta_TGT_FGNR;
            Z344Acta_TGT_FABFAB = A344Acta_TGT_FABFAB;
            Z345Acta_TGT_FZGKOMM = A345Acta_TGT_FZGKOMM;
            Z346Acta_TGT_MODELL = A346Acta_TGT_MODELL;
            Z347Acta_TGT_MODBEZ = A347Acta_TGT_MODBEZ;
            Z348Acta_TGT_MJGI = A348Acta_TGT_MJGI;
            Z352Acta_TGT_STAT = A352Acta_TGT_STAT;
            Z353Acta_TGT_HDL = A353Acta_TGT_HDL;
            Z354Acta_TGT_AGENT = A354Acta_TGT_AGENT;
            Z357Acta_CEDT_HDL = A357Acta_CEDT_HDL;
            Z392Acta_RC13_IdCliente = A392Acta_RC13_IdCliente;
            Z393Acta_RC13_NroCliente = A393Acta_RC13_NroCliente;
            Z394Acta_RC13_Nombres = A394Acta_RC13_Nombres;
            Z395Acta_RC13_Apellidos = A395Acta_RC13_Apellidos;
            Z400Acta_RC13_Tratamiento = A400Acta_RC13_Tratamiento;
            Z403Acta_RC13_Celular = A403Acta_RC13_Celular;
            Z398Acta_RC13_ComunaId = A398Acta_RC13_ComunaId;
            Z397Acta_RC13_Ciudad = A397Acta_RC13_Ciudad;
            Z399Acta_RC13_ComunaNombre = A399Acta_RC13_ComunaNombre;
            Z655Acta_RC13_ComunaCarlos = A655Acta_RC13_ComunaCarlos;
            Z405Acta_RC13_Correo = A405Acta_RC13_Correo;
            Z396Acta_RC13_Direccion = A396Acta_RC13_Direccion;
            Z404Acta_RC13_Telefono = A404Acta_RC13_Telefono;
            Z402Acta_RC13_Vendedor = A402Acta_RC13_Vendedor;
            Z374Acta_Folio = A374Acta_Folio;
            Z375Acta_Fecha = A375Acta_Fecha;
            Z376Acta_Hora = A376Acta_Hora;
            Z377Acta_Usuario = A377Acta_Usuario;
            Z378Acta_Estado = A378Acta_Estado;
            Z381Acta_AceptaLegal = A381Acta_AceptaLegal;
            Z382Acta_AceptaNotificaciones = A382Acta_AceptaNotificaciones;
            Z678Acta_AceptaOtro = A678Acta_AceptaOtro;
            Z383Acta_Combustible = A383Acta_Combustible;
            Z388Acta_ContactoCelular = A388Acta_ContactoCelular;
            Z387Acta_ContactoCorreo = A387Acta_ContactoCorreo;
            Z386Acta_ContactoNombre = A386Acta_ContactoNombre;
            Z385Acta_KM = A385Acta_KM;
            Z380Acta_Observacion = A380Acta_Observacion;
            Z384Acta_PlacaPatente = A384Acta_PlacaPatente;
            Z390Acta_RetiraCedula = A390Acta_RetiraCedula;
            Z389Acta_RetiraCliente = A389Acta_RetiraCliente;
            Z391Acta_RetiraNombre = A391Acta_RetiraNombre;
            Z671Acta_NroFactura = A671Acta_NroFactura;
            Z670Acta_TVDescripcion = A670Acta_TVDescripcion;
            Z687Acta_FechaReg = A687Acta_FechaReg;
            Z358Acta_CEDT_NroFactura = A358Acta_CEDT_NroFactura;
            Z359Acta_CEDT_FchFactura = A359Acta_CEDT_FchFactura;
            Z717Acta_ServerFecha = A717Acta_ServerFecha;
            Z718Acta_ServerHora = A718Acta_ServerHora;
            Z379Acta_Ixvalio = A379Acta_Ixvalio;
            Z885Acta_AceptaConstancia = A885Acta_AceptaConstancia;
            Z886Acta_AceptaGarantia = A886Acta_AceptaGarantia;
            Z680Acta_GarantiaExtendida = A680Acta_GarantiaExtendida;
            Z887Acta_Mantencion = A887Acta_Mantencion;
            Z797Acta_Cupones_Reclamado = A797Acta_Cupones_Reclamado;
            // tbCountry is copied last in all three branches, and this is one of the values that
            // the comuna click routine may change.
            Z5tbCountry = A5tbCountry;
         }
      }

   }

}
