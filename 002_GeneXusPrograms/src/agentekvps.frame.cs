/*
 * Reads and redraws one posted form that holds a branch record and a grid of per-brand codes,
 * keeping each field as a current value (A prefix), an on-record value (Z prefix) and, for grid
 * lines, an old value (O prefix). A request starts in standaloneStartup: a POST reads these values
 * back and checks a hash of the mode, while a GET loads the record; Process then runs the posted
 * event. Drawing writes the header edits, the grid lines and the buttons, and SendCloseFormHiddens
 * writes the values, the line count and the hash that the next POST reads back. The grid index
 * nGXsfl_69_idx is shared by every step that walks grid lines.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The rest of the branch codes page's frame: request reading, event dispatch and drawing of
   /// the branch (level 14) with its grid of codes per brand (level 88, grid 69).
   /// </summary>
   public partial class agentekvps : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The hidden fields are sent after Draw, so the line count they carry is the grid index that
      /// drawing reached.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Posted values and the mode must be read before buttons and attributes are set from the
      /// mode, and only then may Process run the posted event.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         if ( AnyError == 0 )
         {
            // A POST reads back what SendCloseFormHiddens wrote on the previous response; any
            // other method is a first load of the record.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               // Numbers are posted as text and parsed with ',' as the thousands separator and '.'
               // as the decimal point. A missing field gives whatever CToN returns for an empty
               // string.
               Z26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."));
               Z27AgenteLocalId = cgiGet( "Z27AgenteLocalId") ;
               Z436AgenteDirDest = cgiGet( "Z436AgenteDirDest") ;
               Z897AgenteKvpsService = cgiGet( "Z897AgenteKvpsService") ;
               Z896AgenteKvpsSales = cgiGet( "Z896AgenteKvpsSales") ;
               Z650AgenteLocalEstado = (short)(context.localUtil.CToN( cgiGet( "Z650AgenteLocalEstado"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode") ;
               // The grid line count from the last draw; both the confirm step and the redraw
               // after a refused Enter read exactly this many lines.
               nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
               AV7AgenteLocalId = cgiGet( "vAGENTELOCALID") ;
               AV8usrCod = cgiGet( "vUSRCOD") ;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A436AgenteDirDest = cgiGet( "AGENTEDIRDEST_H") ;
               // Each optional text field is flagged null when the posted value is empty or only
               // trailing blanks, e.g. "   " sets the flag to true.
               n436AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A436AgenteDirDest)) ? true : false);
               A897AgenteKvpsService = cgiGet( "AGENTEKVPSSERVICE") ;
               n897AgenteKvpsService = (String.IsNullOrEmpty(StringUtil.RTrim( A897AgenteKvpsService)) ? true : false);
               A896AgenteKvpsSales = cgiGet( "AGENTEKVPSSALES") ;
               n896AgenteKvpsSales = (String.IsNullOrEmpty(StringUtil.RTrim( A896AgenteKvpsSales)) ? true : false);
               A650AgenteLocalEstado = (short)(context.localUtil.CToN( cgiGet( "AGENTELOCALESTADO"), ",", "."));
               n650AgenteLocalEstado = false;
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               n5tbCountry = false;
               A26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
               n26CODIGOAGENTE = false;
               A27AgenteLocalId = cgiGet( edtAgenteLocalId_Internalname);
               n27AgenteLocalId = false;
               // The key comes from the session cookie decrypted with the server key. It must be
               // built the same way as in SendCloseFormHiddens, or no hash will ever match.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               // Only the salt and the upper-cased mode are hashed. If a property is added here
               // but not where the hash is sent, or the other way round, every post fails the
               // check.
               forbiddenHiddens.Add("hshsalt", "hsh"+"AgenteKVPS");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // On a mismatch the response becomes a 403 page, AnyError is set and the method
               // returns before standaloneNotModal runs, so Process later finds AnyError set.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("agentekvps:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               standaloneModal( ) ;
               // Outside insert mode the record must already exist; when getByPrimaryKey does not
               // find exactly one, the message goes on the branch id field and AnyError blocks the
               // later steps.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound14 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "AGENTELOCALID");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."): Enter (the branch and every
      /// changed code line) and Delete.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The client posts the event as "E" + name + "."; tracing "EENTER.": the type is "E",
            // the rest is "ENTER.", and dropping the last character leaves "ENTER".
            sEvt = cgiGet( "_EventName");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     // In display mode the event is marked handled but nothing is saved or
                     // deleted.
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
               // Any non-empty event name is marked handled, even one that is not of type "E" or
               // matches no branch.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // This only acts after a transaction has ended. The end message is always cleared, so a
         // stale message never shows on a later request.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the form is cleared and its defaults are set again, ready for the
            // next new branch.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll1K14( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      protected void ConfirmValues1K0( )
      {
         nGXsfl_69_idx = 0;
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
            SubsflControlProps_6988( ) ;
            // The posted old values of each line become the ones it now has on record.
            ChangePostValue( "Z21MarcaCodigo_"+sGXsfl_69_idx, cgiGet( "ZT_"+"Z21MarcaCodigo_"+sGXsfl_69_idx)) ;
            ChangePostValue( "Z914MarcaCarAdvisor_"+sGXsfl_69_idx, cgiGet( "ZT_"+"Z914MarcaCarAdvisor_"+sGXsfl_69_idx)) ;
            ChangePostValue( "Z907KVPSSales_"+sGXsfl_69_idx, cgiGet( "ZT_"+"Z907KVPSSales_"+sGXsfl_69_idx)) ;
            ChangePostValue( "Z908KVPSService_"+sGXsfl_69_idx, cgiGet( "ZT_"+"Z908KVPSService_"+sGXsfl_69_idx)) ;
            // Only brand code, sales and service get an O copy; the check box has none.
            ChangePostValue( "O21MarcaCodigo_"+sGXsfl_69_idx, cgiGet( "T21MarcaCodigo_"+sGXsfl_69_idx)) ;
            ChangePostValue( "O907KVPSSales_"+sGXsfl_69_idx, cgiGet( "T907KVPSSales_"+sGXsfl_69_idx)) ;
            ChangePostValue( "O908KVPSService_"+sGXsfl_69_idx, cgiGet( "T908KVPSService_"+sGXsfl_69_idx)) ;
         }
      }

      protected void ZM1K14( short GX_JID )
      {
         // For 16 or 0, the on-record values come from the first row read by the T001K6 cursor
         // when a stored record is being changed; when inserting, they come from the values now in
         // the form.
         if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z436AgenteDirDest = T001K6_A436AgenteDirDest[0];
               Z897AgenteKvpsService = T001K6_A897AgenteKvpsService[0];
               Z896AgenteKvpsSales = T001K6_A896AgenteKvpsSales[0];
               Z650AgenteLocalEstado = T001K6_A650AgenteLocalEstado[0];
            }
            else
            {
               Z436AgenteDirDest = A436AgenteDirDest;
               Z897AgenteKvpsService = A897AgenteKvpsService;
               Z896AgenteKvpsSales = A896AgenteKvpsSales;
               Z650AgenteLocalEstado = A650AgenteLocalEstado;
            }
         }
         // For -16, every on-record value, key fields included, is taken from the current values.
         if ( GX_JID == -16 )
         {
            Z5tbCountry = A5tbCountry;
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z27AgenteLocalId = A27AgenteLocalId;
            Z436AgenteDirDest = A436AgenteDirDest;
            Z897AgenteKvpsService = A897AgenteKvpsService;
            Z896AgenteKvpsSales = A896AgenteKvpsSales;
            Z650AgenteLocalEstado = A650AgenteLocalEstado;
            Z57RZAGENTE = A57RZAGENTE;
         }
      }

      /// <summary>
      /// Clears the branch's non-key values and their on-record copies, and sets every null flag to
      /// false.
      /// </summary>
      protected void InitializeNonKey1K14( )
      {
         A57RZAGENTE = "";
         n57RZAGENTE = false;
         A436AgenteDirDest = "";
         n436AgenteDirDest = false;
         A897AgenteKvpsService = "";
         n897AgenteKvpsService = false;
         A896AgenteKvpsSales = "";
         n896AgenteKvpsSales = false;
         A650AgenteLocalEstado = 0;
         n650AgenteLocalEstado = false;
         Z436AgenteDirDest = "";
         Z897AgenteKvpsService = "";
         Z896AgenteKvpsSales = "";
         Z650AgenteLocalEstado = 0;
      }

      protected void InitAll1K14( )
      {
         A27AgenteLocalId = "";
         n27AgenteLocalId = false;
         InitializeNonKey1K14( ) ;
         // After clearing, the service, sales and state fields get the values held in the
         // i-prefixed fields rather than staying empty.
         A897AgenteKvpsService = i897AgenteKvpsService;
         A896AgenteKvpsSales = i896AgenteKvpsSales;
         A650AgenteLocalEstado = i650AgenteLocalEstado;
      }

      protected void InitializeNonKey1K88( )
      {
         A914MarcaCarAdvisor = 0;
         n914MarcaCarAdvisor = false;
         A907KVPSSales = "";
         n907KVPSSales = false;
         A908KVPSService = "";
         n908KVPSService = false;
         // The old values are set equal to the cleared values, so a fresh blank line starts out
         // matching its own old values.
         O907KVPSSales = A907KVPSSales;
         O908KVPSService = A908KVPSService;
         Z914MarcaCarAdvisor = 0;
         Z907KVPSSales = "";
         Z908KVPSService = "";
      }

      protected void InitAll1K88( )
      {
         A21MarcaCodigo = "";
         O21MarcaCodigo = A21MarcaCodigo;
         InitializeNonKey1K88( ) ;
         // The check box starts from the value in i914MarcaCarAdvisor, not from the 0 set in
         // InitializeNonKey1K88.
         A914MarcaCarAdvisor = i914MarcaCarAdvisor;
      }

      /// <summary>
      /// Reads the next posted code line: its controls carry the line number (MARCACODIGO_0001),
      /// beside its old values and its exists / modified / deleted flags.
      /// </summary>
      protected void ReadRow1K88( )
      {
         // Moves to the next line before reading, so callers loop while the index is below
         // nRC_GXsfl_69; each call reads exactly one line.
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6988( ) ;
         // Each control's enabled state is posted per line and read back, so a redraw keeps the
         // lines locked as they were.
         dynMarcaCodigo.Enabled = (int)(context.localUtil.CToN( cgiGet( "MARCACODIGO_"+sGXsfl_69_idx+"Enabled"), ",", "."));
         edtKVPSSales_Enabled = (int)(context.localUtil.CToN( cgiGet( "KVPSSALES_"+sGXsfl_69_idx+"Enabled"), ",", "."));
         edtKVPSService_Enabled = (int)(context.localUtil.CToN( cgiGet( "KVPSSERVICE_"+sGXsfl_69_idx+"Enabled"), ",", "."));
         chkMarcaCarAdvisor.Enabled = (int)(context.localUtil.CToN( cgiGet( "MARCACARADVISOR_"+sGXsfl_69_idx+"Enabled"), ",", "."));
         dynMarcaCodigo.Name = dynMarcaCodigo_Internalname;
         dynMarcaCodigo.CurrentValue = cgiGet( dynMarcaCodigo_Internalname);
         A21MarcaCodigo = cgiGet( dynMarcaCodigo_Internalname);
         A907KVPSSales = cgiGet( edtKVPSSales_Internalname);
         n907KVPSSales = (String.IsNullOrEmpty(StringUtil.RTrim( A907KVPSSales)) ? true : false);
         A908KVPSService = cgiGet( edtKVPSService_Internalname);
         n908KVPSService = (String.IsNullOrEmpty(StringUtil.RTrim( A908KVPSService)) ? true : false);
         // A check box posts its checked value only when ticked.
         A914MarcaCarAdvisor = (short)((StringUtil.StrCmp(cgiGet( chkMarcaCarAdvisor_Internalname), "1")==0) ? 1 : 0);
         n914MarcaCarAdvisor = false;
         // The on-record values have no ZT_ prefix here: they are the fields that ConfirmValues1K0
         // may have replaced.
         Z21MarcaCodigo = cgiGet( "Z21MarcaCodigo_" + sGXsfl_69_idx);
         Z914MarcaCarAdvisor = (short)(context.localUtil.CToN( cgiGet( "Z914MarcaCarAdvisor_" + sGXsfl_69_idx), ",", "."));
         Z907KVPSSales = cgiGet( "Z907KVPSSales_" + sGXsfl_69_idx);
         Z908KVPSService = cgiGet( "Z908KVPSService_" + sGXsfl_69_idx);
         O21MarcaCodigo = cgiGet( "O21MarcaCodigo_" + sGXsfl_69_idx);
         O907KVPSSales = cgiGet( "O907KVPSSales_" + sGXsfl_69_idx);
         O908KVPSService = cgiGet( "O908KVPSService_" + sGXsfl_69_idx);
         // The deleted, exists and modified flags per line decide what is done with that line; an
         // absent field parses as whatever CToN gives for empty text.
         nRcdDeleted_88 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_88_"+sGXsfl_69_idx), ",", "."));
         nRcdExists_88 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_88_"+sGXsfl_69_idx), ",", "."));
         nIsMod_88 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_88_"+sGXsfl_69_idx), ",", "."));
      }

      /// <summary>
      /// Display and delete show the record read-only; the delete button shows only in delete.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ! IsDlt( ) )
         {
            bttBtn_delete4_Visible = 0;
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter4_Visible = 0;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1K14( ) ;
         }
      }

      protected void set_caption( )
      {
      }

      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         // The main table holds a fieldset of branch edits, then the code grid, then the buttons.
         GxWebStd.gx_table_start( context, tblTablemain2_Internalname, tblTablemain2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata2_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">Agente KVPS</legend>") ;
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Only the branch id edit takes its enabled state from a field; every other header edit
         // is passed 0.
         DrawEdit( lblTextblocktbcountry_Internalname, "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, 0) ;
         DrawEdit( lblTextblockcodigoagente_Internalname, "Concesionario", edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ",", "")), 6, 0) ;
         DrawEdit( "TEXTBLOCKRZAGENTE", "Razón Social", edtRZAGENTE_Internalname, StringUtil.RTrim( A57RZAGENTE), 60, 0) ;
         DrawEdit( lblTextblockagentelocalid_Internalname, "Local", edtAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId), 5, edtAgenteLocalId_Enabled) ;
         DrawEdit( "TEXTBLOCKAGENTEDIRDEST", "Dirección", edtAgenteDirDest_Internalname, StringUtil.RTrim( A436AgenteDirDest), 60, 0) ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridagentekvps_kvpsContainerDiv\"><span class=\"TextBlock\">KVPS</span>") ;
         GxWebStd.gx_table_start( context, subGridagentekvps_kvps_Internalname, subGridagentekvps_kvps_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><th>Marca</th><th>KVPS Sales</th><th>KVPS Service</th><th>Car Advisor</th><th>Quitar</th></tr>") ;
         StartGridControl69( ) ;
         nGXsfl_69_idx = 0;
         // Lines are re-read from the post only when a key was pressed and an error was raised.
         // Any other request draws the stored lines.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            while ( nGXsfl_69_idx < nRC_GXsfl_69 )
            {
               // Each posted line is drawn with the refreshing flag set, and the flag is cleared
               // again before the next line is read.
               bGXsfl_69_Refreshing = true;
               ReadRow1K88( ) ;
               SendRow1K88( ) ;
               bGXsfl_69_Refreshing = false;
            }
            // No extra blank lines are added after a refused Enter, because the posted lines
            // already include the blank ones.
            nBlankRcdCount88 = 0;
         }
         else
         {
            /* The stored codes of the branch. */
            nBlankRcdCount88 = 5;
            nRcdExists_88 = 1;
            // A new branch has no stored codes, so the scan runs only outside insert mode.
            if ( ! IsIns( ) )
            {
               ScanStart1K88( ) ;
               while ( RcdFound88 != 0 )
               {
                  standaloneNotModal1K88( ) ;
                  getByPrimaryKey1K88( ) ;
                  standaloneModal1K88( ) ;
                  AddRow1K88( ) ;
                  ScanNext1K88( ) ;
               }
               ScanEnd1K88( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // The mode is switched to insert while blank lines are built and restored afterwards,
            // so later code sees the branch's own mode.
            sMode88 = Gx_mode;
            Gx_mode = "INS";
            InitAll1K88( ) ;
            nRcdExists_88 = 0;
            nIsMod_88 = 0;
            nRcdDeleted_88 = 0;
            // The blank line count is the user count plus the base count, e.g. 0 + 5 gives five
            // lines in a normal draw and 0 + 0 gives none after a refused Enter.
            nBlankRcdCount88 = (short)(nBlankRcdUsr88+nBlankRcdCount88);
            while ( nBlankRcdCount88 > 0 )
            {
               standaloneNotModal1K88( ) ;
               standaloneModal1K88( ) ;
               AddRow1K88( ) ;
               nBlankRcdCount88 = (short)(nBlankRcdCount88-1);
            }
            Gx_mode = sMode88;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button posts its event name in the "E" + name + "." form that Process takes apart;
         // visibility comes from disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter4_Internalname, "", "Confirmar", bttBtn_enter4_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteKVPS.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel4_Internalname, "", "Cancelar", bttBtn_cancel4_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteKVPS.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete4_Internalname, "", "Eliminar", bttBtn_delete4_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_AgenteKVPS.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Writes one table row holding a caption label and a single-line edit. nLength is passed as
      /// the edit's length, and nEnabled is passed as its enabled value.
      /// </summary>
      protected void DrawEdit( string sLabelName ,
                               string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_AgenteKVPS.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_AgenteKVPS.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The body and form carry the Enter attributes, and the form posts back to GetSelfLink,
         // so a post keeps the same link values.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These fields are empty when written; the client fills _EventName before posting, and
         // Process reads it back.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void SendCloseFormHiddens( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"AgenteKVPS");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         // The hash covers the same salt and mode that standaloneStartupServer checks, keyed by
         // the same cookie value.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z27AgenteLocalId", StringUtil.RTrim( Z27AgenteLocalId));
         GxWebStd.gx_hidden_field( context, "Z436AgenteDirDest", StringUtil.RTrim( Z436AgenteDirDest));
         GxWebStd.gx_hidden_field( context, "Z897AgenteKvpsService", StringUtil.RTrim( Z897AgenteKvpsService));
         GxWebStd.gx_hidden_field( context, "Z896AgenteKvpsSales", StringUtil.RTrim( Z896AgenteKvpsSales));
         GxWebStd.gx_hidden_field( context, "Z650AgenteLocalEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z650AgenteLocalEstado), 1, 0, ",", "")));
         // The branch's own fields the form does not show travel with it, so an update keeps them.
         GxWebStd.gx_hidden_field( context, "AGENTEDIRDEST_H", StringUtil.RTrim( A436AgenteDirDest));
         GxWebStd.gx_hidden_field( context, "AGENTEKVPSSERVICE", StringUtil.RTrim( A897AgenteKvpsService));
         GxWebStd.gx_hidden_field( context, "AGENTEKVPSSALES", StringUtil.RTrim( A896AgenteKvpsSales));
         GxWebStd.gx_hidden_field( context, "AGENTELOCALESTADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A650AgenteLocalEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Written from the grid index reached while drawing, i.e. the number of lines drawn; the
         // next POST reads it as nRC_GXsfl_69.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_69", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_69_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAGENTELOCALID", StringUtil.RTrim( AV7AgenteLocalId));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV8usrCod));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden values are written before the focus control and the state, inside the form and
         // just before it closes.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an Ajax call and 0 otherwise, after the same startup as a full request.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // An empty form class falls back to "form-horizontal Form", giving "gx-ct-body
         // form-horizontal Form-fx"; any other class gets "-fx" added the same way.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetSelfLink( )
      {
         // The link carries country, agent code, the branch id variable, user and mode in that
         // order, each URL-encoded. The agent code is written without padding, e.g. 123 gives
         // "123".
         return formatLink("agentekvps.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr(A26CODIGOAGENTE,6,0)),UrlEncode(StringUtil.RTrim(AV7AgenteLocalId)),UrlEncode(StringUtil.RTrim(AV8usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","AgenteLocalId","usrCod","Gx_mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "AgenteKVPS" ;
      }

      public override string GetPgmdesc( )
      {
         return "Agente KVPS" ;
      }
   }
}
