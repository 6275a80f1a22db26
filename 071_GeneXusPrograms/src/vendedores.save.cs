/*
 * Keeps the salesperson records, each keyed by country, dealer code, branch id and salesperson
 * code, and draws the form that edits them. Insert0Q39, Update0Q39 and delete each pass through
 * the same gates: validation, the extended-table check, the concurrency check, the empty hooks and
 * then one cursor statement. AnyError is shared by every step, and any step that sets it to 1
 * stops the rest of the chain. EndLevel0Q39 and CloseExtendedTableCursors0Q39 still run
 * afterwards. The current values (A*) and the saved values (Z*) are members, and
 * CheckOptimisticConcurrency0Q39 compares them; the Z and O values are written back into the page
 * as hidden fields.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The salesperson page's writes (level 39), its delete checks and the drawing of its form.
   /// </summary>
   public partial class vendedores : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Outside insert mode, reads the stored row again by its four key fields through cursor 0
      /// and leaves that cursor open; EndLevel0Q39 closes it. Only the name and the state are
      /// compared, so a change to any other column does not count.
      /// </summary>
      protected void CheckOptimisticConcurrency0Q39( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000Q2 */
            pr_default.execute(0, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
            // The code reports status 103 as a locked row and sets AnyError, which makes the
            // caller skip the write.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"VendedoresVendedor"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Status 101 means no row was read, which is treated like a change. Example:
            // Z659VendedorNombre holds "ANA" but the row now holds "ANA M", so StrCmp returns
            // nonzero and RecordWasChanged is added.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z659VendedorNombre, T000Q2_A659VendedorNombre[0]) != 0 ) || ( Z660VendoedorEstado != T000Q2_A660VendoedorEstado[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"VendedoresVendedor"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      protected void Insert0Q39( )
      {
         BeforeValidate0Q39( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q39( ) ;
         }
         if ( AnyError == 0 )
         {
            // Runs before the concurrency check and only in the insert path; Update0Q39 has no
            // such call.
            ZM0Q39( 0) ;
            CheckOptimisticConcurrency0Q39( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q39( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Q39( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000Q12 */
                     pr_default.execute(10, new Object[] {A658VendedorCodigo, n659VendedorNombre, A659VendedorNombre, n660VendoedorEstado, A660VendoedorEstado, A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
                     pr_default.close(10);
                     // The table is marked as updated in the smart cache before the status is
                     // read, so this happens even when the insert fails.
                     pr_default.SmartCacheProvider.SetUpdated("VendedoresVendedor");
                     // Status 1 after the insert is reported as a duplicate primary key, and
                     // nothing else is changed.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
                        ResetCaption0Q0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, Load0Q39 runs in place of the write.
               Load0Q39( ) ;
            }
            // EndLevel0Q39 runs whether or not the write succeeded; on an error it clears the
            // redirect.
            EndLevel0Q39( ) ;
         }
         // Runs even when validation failed, so the cursors of the extended-table check are always
         // released.
         CloseExtendedTableCursors0Q39( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert0Q39, except that the update statement sends the key
      /// fields last as its filter.
      /// </summary>
      protected void Update0Q39( )
      {
         BeforeValidate0Q39( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Q39( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q39( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Q39( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Q39( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000Q13 */
                     pr_default.execute(11, new Object[] {n659VendedorNombre, A659VendedorNombre, n660VendoedorEstado, A660VendoedorEstado, A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
                     pr_default.close(11);
                     pr_default.SmartCacheProvider.SetUpdated("VendedoresVendedor");
                     // If the lock is reported here, AnyError is 1, so the else branch below also
                     // adds the unexpected-error message.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"VendedoresVendedor"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Q39( ) ;
                     if ( AnyError == 0 )
                     {
                        // In update or delete mode, setting nUserReturn to 1 marks the request as
                        // done with the record.
                        if ( IsUpd( )  || IsDlt( )  )
                        {
                           context.nUserReturn = 1;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0Q39( ) ;
         }
         CloseExtendedTableCursors0Q39( ) ;
      }

      protected void DeferredUpdate0Q39( )
      {
      }

      /// <summary>
      /// Unlike insert and update, the delete path skips CheckExtendedTable0Q39. It also loads the
      /// dealer and branch display fields before the hooks run.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0Q39( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Q39( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Q39( ) ;
            AfterConfirm0Q39( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Q39( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000Q14 */
                  pr_default.execute(12, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId, A658VendedorCodigo});
                  pr_default.close(12);
                  pr_default.SmartCacheProvider.SetUpdated("VendedoresVendedor");
                  if ( IsUpd( )  || IsDlt( )  )
                  {
                     context.nUserReturn = 1;
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         // Gx_mode is forced to "DLT" for EndLevel0Q39, so IsDlt is true there and the field
         // audits are skipped. The mode is restored afterwards, even after an error.
         sMode39 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0Q39( ) ;
         Gx_mode = sMode39;
      }

      /// <summary>
      /// The dealer's name and the branch's address shown beside a record about to be deleted.
      /// </summary>
      protected void OnDeleteControls0Q39( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000Q15 */
            pr_default.execute(13, new Object[] {A5tbCountry, A26CODIGOAGENTE});
            A57RZAGENTE = T000Q15_A57RZAGENTE[0];
            n57RZAGENTE = T000Q15_n57RZAGENTE[0];
            pr_default.close(13);
            /* Using cursor T000Q16 */
            pr_default.execute(14, new Object[] {A5tbCountry, A26CODIGOAGENTE, A27AgenteLocalId});
            A436AgenteDirDest = T000Q16_A436AgenteDirDest[0];
            n436AgenteDirDest = T000Q16_n436AgenteDirDest[0];
            pr_default.close(14);
         }
      }

      /// <summary>
      /// After a write: with no browser script to run the field actions (gxJX_Action14..16) as
      /// the fields change, each changed field is audited here, once, without their ajax answer.
      /// </summary>
      protected void EndLevel0Q39( )
      {
         // Cursor 0 is opened only by the concurrency check outside insert mode, so it is closed
         // only then.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0Q39( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
            if ( ! IsDlt( ) )
            {
               disableOutput();
               XC_14_0Q39( ) ;
               XC_15_0Q39( ) ;
               XC_16_0Q39( ) ;
               enableOutput();
            }
         }
         else
         {
            // Clearing wjLoc makes WillRedirect false, so SendResponse writes the page again with
            // its messages instead of sending a 302. A zero nUserReturn keeps the form open.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 with no filter and loads the first row's keys into the A fields. The
      /// caller loops on ScanNext0Q39 while RcdFound39 is 1 and finishes with ScanEnd0Q39, which
      /// closes the cursor.
      /// </summary>
      public void ScanStart0Q39( )
      {
         /* Using cursor T000Q17 */
         pr_default.execute(15);
         RcdFound39 = 0;
         // The scan treats status 101 as the end of the rows, which leaves RcdFound39 at 0.
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound39 = 1;
            A5tbCountry = T000Q17_A5tbCountry[0];
            A26CODIGOAGENTE = T000Q17_A26CODIGOAGENTE[0];
            A27AgenteLocalId = T000Q17_A27AgenteLocalId[0];
            A658VendedorCodigo = T000Q17_A658VendedorCodigo[0];
         }
      }

      protected void ScanNext0Q39( )
      {
         pr_default.readNext(15);
         RcdFound39 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound39 = 1;
            A5tbCountry = T000Q17_A5tbCountry[0];
            A26CODIGOAGENTE = T000Q17_A26CODIGOAGENTE[0];
            A27AgenteLocalId = T000Q17_A27AgenteLocalId[0];
            A658VendedorCodigo = T000Q17_A658VendedorCodigo[0];
         }
      }

      protected void ScanEnd0Q39( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// AfterConfirm0Q39 and the Before hooks below are empty, so AnyError only changes in the
      /// chains above through the checks and the cursor statuses.
      /// </summary>
      protected void AfterConfirm0Q39( )
      {
      }

      protected void BeforeInsert0Q39( )
      {
      }

      protected void BeforeUpdate0Q39( )
      {
      }

      protected void BeforeDelete0Q39( )
      {
      }

      protected void BeforeComplete0Q39( )
      {
      }

      protected void BeforeValidate0Q39( )
      {
      }

      /// <summary>
      /// Sets every editable control and the title to Enabled 0, so the form draws them read-only.
      /// </summary>
      protected void DisableAttributes0Q39( )
      {
         edtavTitulo_Enabled = 0;
         edttbCountry_Enabled = 0;
         edtCODIGOAGENTE_Enabled = 0;
         edtRZAGENTE_Enabled = 0;
         dynAgenteLocalId.Enabled = 0;
         edtAgenteDirDest_Enabled = 0;
         edtVendedorCodigo_Enabled = 0;
         edtVendedorNombre_Enabled = 0;
         cmbVendoedorEstado.Enabled = 0;
      }

      protected void assign_properties_default( )
      {
      }

      protected void DrawControls( )
      {
         // The message list is drawn before the table, so errors added by the write chain appear
         // above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain2_Internalname, tblTablemain2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each DrawEdit call opens and closes its own row, and the length sets both the size and
         // the maximum length. The dealer code is formatted to 6 digits and left-trimmed, so 42
         // becomes "42".
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         DrawEdit( "Concesionario", edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ",", "")), 6, edtCODIGOAGENTE_Enabled) ;
         // The dealer name and the branch address are always drawn with Enabled 0, because they
         // are looked up from the keys and not typed in.
         DrawEdit( "Razón Social", edtRZAGENTE_Internalname, StringUtil.RTrim( A57RZAGENTE), 60, 0) ;
         // DrawLabel only opens the row, so each combobox row is closed by hand on the next line.
         DrawLabel( "Local") ;
         GxWebStd.gx_combobox_ctrl1( context, dynAgenteLocalId, dynAgenteLocalId_Internalname, StringUtil.RTrim( A27AgenteLocalId), 1, dynAgenteLocalId_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynAgenteLocalId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Vendedores.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawEdit( "Dirección", edtAgenteDirDest_Internalname, StringUtil.RTrim( A436AgenteDirDest), 60, 0) ;
         DrawEdit( "Código", edtVendedorCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658VendedorCodigo), 5, 0, ",", "")), 5, edtVendedorCodigo_Enabled) ;
         DrawEdit( "Nombre", edtVendedorNombre_Internalname, StringUtil.RTrim( A659VendedorNombre), 40, edtVendedorNombre_Enabled) ;
         DrawLabel( "Estado") ;
         // The state is sent as a one-digit string, so 1 becomes "1" and must match one of the
         // combobox's item values.
         GxWebStd.gx_combobox_ctrl1( context, cmbVendoedorEstado, cmbVendoedorEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A660VendoedorEstado), 1, 0)), 1, cmbVendoedorEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbVendoedorEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Vendedores.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         // Closes the fieldset's cell and opens a second row of the main table for the buttons.
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The Confirm button raises the EENTER. event and the Cancel button raises ECANCEL.; both
         // are submit buttons, because GetButtonType returns "submit".
         GxWebStd.gx_button_ctrl( context, bttBtn_enter4_Internalname, "", "Confirmar", bttBtn_enter4_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_Vendedores.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel4_Internalname, "", "Cancelar", bttBtn_cancel4_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel4_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_Vendedores.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Leaves the value cell open, so each caller must write the matching
      /// "&lt;/td&gt;&lt;/tr&gt;" after its control.
      /// </summary>
      protected void DrawLabel( string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Vendedores.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// The same text is passed as both value and tooltip, and a zero nEnabled draws the control
      /// read-only.
      /// </summary>
      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sCaption) ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Vendedores.htm");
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
         // data-HasEnter matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to its own link with autocomplete off. The three hidden fields that
         // follow name the event, grid and row of the post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void SendCloseFormHiddens( )
      {
         // The hash key comes from decrypting the session cookie with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         // The salt, tbCountry, CODIGOAGENTE and Gx_mode are formatted with "@!" and "ZZZZZ9",
         // hashed with GXKey and written as the single field "hsh".
         forbiddenHiddens.Add("hshsalt", "hsh"+"Vendedores");
         forbiddenHiddens.Add("tbCountry", StringUtil.RTrim( context.localUtil.Format(A5tbCountry, "@!")));
         forbiddenHiddens.Add("CODIGOAGENTE", context.localUtil.Format( (decimal)(A26CODIGOAGENTE), "ZZZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format(Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         // The Z fields use the same digit widths as the form (6, 5 and 1). These are the values
         // that CheckOptimisticConcurrency0Q39 compares against the row.
         GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z27AgenteLocalId", StringUtil.RTrim( Z27AgenteLocalId));
         GxWebStd.gx_hidden_field( context, "Z658VendedorCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658VendedorCodigo), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z659VendedorNombre", StringUtil.RTrim( Z659VendedorNombre));
         GxWebStd.gx_hidden_field( context, "Z660VendoedorEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z660VendoedorEstado), 1, 0, ",", "")));
         // The O fields carry the editable values a second time, alongside the Z values.
         GxWebStd.gx_hidden_field( context, "O658VendedorCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(O658VendedorCodigo), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O659VendedorNombre", StringUtil.RTrim( O659VendedorNombre));
         GxWebStd.gx_hidden_field( context, "O660VendoedorEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O660VendoedorEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The v fields carry the page's AV parameters and the message, so they are still
         // available after the post.
         GxWebStd.gx_hidden_field( context, "vVENDEDORCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VendedorCodigo), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vAGENTELOCALID", StringUtil.RTrim( AV10AgenteLocalId));
         GxWebStd.gx_hidden_field( context, "vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV8tbCountry));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV15usrCod));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The saved values and the state have to be written before "</form>" is closed, or they
         // would not be posted.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 when the request is an ajax call and 0 otherwise.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank, the body gets "form-horizontal Form" as its class; for
         // example "Main" yields "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Each post runs Process, which dispatches the posted event.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }
   }
}
