/*
 * Handles each request of the brand mail transaction page. ExecuteStartEvent runs
 * standaloneStartup, which runs the Start event. On a POST it then reads the form back into saved
 * (Z), old (O) and current (A) values; otherwise it loads the record by key. After that, Process
 * dispatches a posted Enter or Delete. RenderHtmlOpenForm, RenderHtmlContent and
 * RenderHtmlCloseForm write the form, its fields, the recipients grid and the hidden fields that
 * the next post reads back. For that reason, every hidden name written in SendCloseFormHiddens
 * must match a name read in standaloneStartupServer.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the brand mail page lacked to run: its startup (reading the posted form), the event
   /// dispatch, the drawing of the form and its recipients grid, and the end of a transaction.
   /// </summary>
   public partial class marcascorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private short GXDLACORREOSCODIGO_Nocodigo ;

      /// <summary>
      /// The order matters: values are read or loaded first, enableDisable then acts on them, and
      /// Process last runs the posted event against the current values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the Start event runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E110U2( ) ;
         context.wbGlbDoneStart = 1;
         // If the Start event set AnyError, neither the form nor the record is read, and the page
         // carries on with whatever the Start event left.
         if ( AnyError == 0 )
         {
            // A POST rebuilds the state from the form itself; any other method starts from the key
            // and loads from the database.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z21MarcaCodigo = cgiGet( "Z21MarcaCodigo") ;
               // The cast to short truncates any fraction left after the parse; rounding to 18
               // places keeps it, so 3.7 becomes 3.
               Z28CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z28CorreosCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               Z850MarcaCorreoGtia = cgiGet( "Z850MarcaCorreoGtia") ;
               Z851MarcaCorreoGtia2 = cgiGet( "Z851MarcaCorreoGtia2") ;
               Z877MarcaCorreoGtia3 = cgiGet( "Z877MarcaCorreoGtia3") ;
               Z998MarcaCorreoGtia4 = cgiGet( "Z998MarcaCorreoGtia4") ;
               Z999MarcaCorreoGtia5 = cgiGet( "Z999MarcaCorreoGtia5") ;
               Z1000MarcaCorreoGtia6 = cgiGet( "Z1000MarcaCorreoGtia6") ;
               Z1001MarcaCorreoGtia7 = cgiGet( "Z1001MarcaCorreoGtia7") ;
               Z852MarcaCorreoPDF = cgiGet( "Z852MarcaCorreoPDF") ;
               Z854MarcaCorreoFoto = cgiGet( "Z854MarcaCorreoFoto") ;
               Z853MarcaCorreoCedula = cgiGet( "Z853MarcaCorreoCedula") ;
               Z881MarcaMantencion = cgiGet( "Z881MarcaMantencion") ;
               // The O values are the old copies, also returned through hidden fields.
               O21MarcaCodigo = cgiGet( "O21MarcaCodigo") ;
               O850MarcaCorreoGtia = cgiGet( "O850MarcaCorreoGtia") ;
               O851MarcaCorreoGtia2 = cgiGet( "O851MarcaCorreoGtia2") ;
               O877MarcaCorreoGtia3 = cgiGet( "O877MarcaCorreoGtia3") ;
               O852MarcaCorreoPDF = cgiGet( "O852MarcaCorreoPDF") ;
               O854MarcaCorreoFoto = cgiGet( "O854MarcaCorreoFoto") ;
               O853MarcaCorreoCedula = cgiGet( "O853MarcaCorreoCedula") ;
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode") ;
               // nRC_GXsfl_132 is how many grid rows the previous page drew. DrawControls reads
               // that many lines back when an Enter is refused.
               nRC_GXsfl_132 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_132"), ",", "."), 18, MidpointRounding.ToEven));
               AV7MarcaCodigo = cgiGet( "vMARCACODIGO") ;
               AV12UsrCod = cgiGet( "vUSRCOD") ;
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // AssignAttri pushes each new value to the client-side state under the attribute's
               // name.
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A21MarcaCodigo = cgiGet( edtMarcaCodigo_Internalname);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               dynCorreosCodigo.Name = dynCorreosCodigo_Internalname;
               dynCorreosCodigo.CurrentValue = cgiGet( dynCorreosCodigo_Internalname);
               // The combo's posted text is parsed with "." as the decimal point, and
               // n28CorreosCodigo false marks the value as not null.
               A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( cgiGet( dynCorreosCodigo_Internalname), "."), 18, MidpointRounding.ToEven));
               n28CorreosCodigo = false;
               AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
               // Only a posted "S" gives "S". Anything else, including an unchecked box that posts
               // nothing, gives "N".
               A850MarcaCorreoGtia = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia_Internalname), "S")==0 ? "S" : "N";
               n850MarcaCorreoGtia = false;
               A851MarcaCorreoGtia2 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia2_Internalname), "S")==0 ? "S" : "N";
               n851MarcaCorreoGtia2 = false;
               A877MarcaCorreoGtia3 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia3_Internalname), "S")==0 ? "S" : "N";
               n877MarcaCorreoGtia3 = false;
               A998MarcaCorreoGtia4 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia4_Internalname), "S")==0 ? "S" : "N";
               n998MarcaCorreoGtia4 = false;
               A999MarcaCorreoGtia5 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia5_Internalname), "S")==0 ? "S" : "N";
               n999MarcaCorreoGtia5 = false;
               A1000MarcaCorreoGtia6 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia6_Internalname), "S")==0 ? "S" : "N";
               n1000MarcaCorreoGtia6 = false;
               A1001MarcaCorreoGtia7 = StringUtil.StrCmp(cgiGet( chkMarcaCorreoGtia7_Internalname), "S")==0 ? "S" : "N";
               n1001MarcaCorreoGtia7 = false;
               A852MarcaCorreoPDF = StringUtil.StrCmp(cgiGet( chkMarcaCorreoPDF_Internalname), "S")==0 ? "S" : "N";
               n852MarcaCorreoPDF = false;
               A854MarcaCorreoFoto = StringUtil.StrCmp(cgiGet( chkMarcaCorreoFoto_Internalname), "S")==0 ? "S" : "N";
               n854MarcaCorreoFoto = false;
               A853MarcaCorreoCedula = StringUtil.StrCmp(cgiGet( chkMarcaCorreoCedula_Internalname), "S")==0 ? "S" : "N";
               n853MarcaCorreoCedula = false;
               // MarcaMantencion has no control on the form. It comes from the MARCAMANTENCION
               // hidden field, so it returns exactly as it was sent.
               A881MarcaMantencion = cgiGet( "MARCAMANTENCION") ;
               n881MarcaMantencion = false;
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // In display mode, standaloneModal first runs with Gx_mode temporarily "UPD". The
               // mode is then restored and it runs again just below in the real mode.
               if ( IsDsp( ) )
               {
                  sMode42 = Gx_mode;
                  Gx_mode = "UPD";
                  standaloneModal( ) ;
                  Gx_mode = sMode42;
               }
               standaloneModal( ) ;
               // Every mode except insert needs the stored record. If getByPrimaryKey does not
               // find exactly one row, the GXM_noinsert message is attached to the country field,
               // focus moves there and AnyError blocks later steps.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound42 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."): Enter confirms the flags and the
      /// recipients, Delete removes the brand's row when nothing refers to it.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These three values come from the hidden fields written by RenderHtmlOpenForm.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // Only names shaped "E" + name + "." are dispatched.
            if ( StringUtil.Len( sEvt) > 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
            {
               // Substring is 1-based: for "EENTER." (7 characters) it starts at character 2 and
               // takes 5, giving "ENTER".
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  // The event counts as handled even in display mode, where btn_enter is not
                  // called.
                  context.wbHandled = 1;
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
            // Every POST ends marked as handled, including an empty or unrecognised event name.
            context.wbHandled = 1;
         }
      }

      protected void AfterTrn( )
      {
         // The end message is shown only once. After that, trnEnded is reset and the standalone
         // methods run again so the page is ready for the next transaction.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         // endTrnMsgTxt is cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Resets the brand's non-key fields for a new record. The flags and MarcaMantencion become
      /// "N", the mail code becomes 0, their null markers become false, and the Z copies are set to
      /// "" and 0.
      /// </summary>
      protected void InitializeNonKey0U42( )
      {
         A417MarcaDescripcion = "";
         n417MarcaDescripcion = false;
         A28CorreosCodigo = 0;
         n28CorreosCodigo = false;
         A881MarcaMantencion = "N";
         n881MarcaMantencion = false;
         A850MarcaCorreoGtia = "N";
         n850MarcaCorreoGtia = false;
         Z850MarcaCorreoGtia = "";
         A851MarcaCorreoGtia2 = "N";
         n851MarcaCorreoGtia2 = false;
         Z851MarcaCorreoGtia2 = "";
         A877MarcaCorreoGtia3 = "N";
         n877MarcaCorreoGtia3 = false;
         Z877MarcaCorreoGtia3 = "";
         A998MarcaCorreoGtia4 = "N";
         n998MarcaCorreoGtia4 = false;
         Z998MarcaCorreoGtia4 = "";
         A999MarcaCorreoGtia5 = "N";
         n999MarcaCorreoGtia5 = false;
         Z999MarcaCorreoGtia5 = "";
         A1000MarcaCorreoGtia6 = "N";
         n1000MarcaCorreoGtia6 = false;
         Z1000MarcaCorreoGtia6 = "";
         A1001MarcaCorreoGtia7 = "N";
         n1001MarcaCorreoGtia7 = false;
         Z1001MarcaCorreoGtia7 = "";
         A852MarcaCorreoPDF = "N";
         n852MarcaCorreoPDF = false;
         Z852MarcaCorreoPDF = "";
         A854MarcaCorreoFoto = "N";
         n854MarcaCorreoFoto = false;
         Z854MarcaCorreoFoto = "";
         A853MarcaCorreoCedula = "N";
         n853MarcaCorreoCedula = false;
         Z853MarcaCorreoCedula = "";
         Z28CorreosCodigo = 0;
         Z881MarcaMantencion = "";
      }

      /// <summary>
      /// Resets one recipient line. The O copies are taken from the new A values, so old and
      /// current match at the start; the Z copies are emptied.
      /// </summary>
      protected void InitializeNonKey0U43( )
      {
         A572MarcaCTipo = "";
         n572MarcaCTipo = false;
         A855MarcaCReporte = "N";
         n855MarcaCReporte = false;
         A856MarcaCTgt = "N";
         n856MarcaCTgt = false;
         A857MarcaCWsIxvalio = "N";
         n857MarcaCWsIxvalio = false;
         O572MarcaCTipo = A572MarcaCTipo;
         O855MarcaCReporte = A855MarcaCReporte;
         O856MarcaCTgt = A856MarcaCTgt;
         O857MarcaCWsIxvalio = A857MarcaCWsIxvalio;
         Z572MarcaCTipo = "";
         Z855MarcaCReporte = "";
         Z856MarcaCTgt = "";
         Z857MarcaCWsIxvalio = "";
      }

      /// <summary>
      /// This also clears the line's key, MarcaCCorreo, together with its O copy, before resetting
      /// the rest of the line.
      /// </summary>
      protected void InitAll0U43( )
      {
         A571MarcaCCorreo = "";
         O571MarcaCCorreo = A571MarcaCCorreo;
         InitializeNonKey0U43( ) ;
      }

      /// <summary>
      /// Display and delete show the record read-only, without Confirm in display; the delete
      /// button stands only in delete mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ! IsDlt( ) )
         {
            bttBtn_delete_Visible = 0;
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0U42( ) ;
         }
      }

      protected void set_caption( )
      {
         // The delete confirmation message appears only after the user has confirmed, no error is
         // pending and the mode is delete.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) && IsDlt( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
         }
      }

      protected void DrawControls( )
      {
         // The message list is written first, above the main table.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">") ;
         context.SendWebValue( grpGroupdata_Caption) ;
         context.WriteHtmlText( "</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         DrawLabel( lblTextblocktbcountry_Internalname, "País") ;
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasCorreos.htm");
         DrawLabel( lblTextblockmarcacodigo_Internalname, "Marca") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaCodigo_Internalname, StringUtil.RTrim( A21MarcaCodigo), StringUtil.RTrim( A21MarcaCodigo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaCodigo_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasCorreos.htm");
         // The description is drawn in the same row as the brand code, with no label of its own.
         GxWebStd.gx_single_line_edit( context, edtMarcaDescripcion_Internalname, StringUtil.RTrim( A417MarcaDescripcion), StringUtil.RTrim( A417MarcaDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasCorreos.htm");
         DrawLabel( lblTextblockmarcacodigoaak2_Internalname, "Correo") ;
         // The combo's selected value is the mail code as trimmed text, so 20 is selected as "20".
         GxWebStd.gx_combobox_ctrl1( context, dynCorreosCodigo, dynCorreosCodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)), 1, dynCorreosCodigo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, dynCorreosCodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasCorreos.htm");
         DrawLabel( "", "Garantía 1") ;
         // Each checkbox's checked value is "S", the value standaloneStartupServer compares
         // against when the form is posted.
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia_Internalname, StringUtil.RTrim( A850MarcaCorreoGtia), "", "", 1, chkMarcaCorreoGtia.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 2") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia2_Internalname, StringUtil.RTrim( A851MarcaCorreoGtia2), "", "", 1, chkMarcaCorreoGtia2.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 3") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia3_Internalname, StringUtil.RTrim( A877MarcaCorreoGtia3), "", "", 1, chkMarcaCorreoGtia3.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 4") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia4_Internalname, StringUtil.RTrim( A998MarcaCorreoGtia4), "", "", 1, chkMarcaCorreoGtia4.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 5") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia5_Internalname, StringUtil.RTrim( A999MarcaCorreoGtia5), "", "", 1, chkMarcaCorreoGtia5.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 6") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia6_Internalname, StringUtil.RTrim( A1000MarcaCorreoGtia6), "", "", 1, chkMarcaCorreoGtia6.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Garantía 7") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoGtia7_Internalname, StringUtil.RTrim( A1001MarcaCorreoGtia7), "", "", 1, chkMarcaCorreoGtia7.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "PDF") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoPDF_Internalname, StringUtil.RTrim( A852MarcaCorreoPDF), "", "", 1, chkMarcaCorreoPDF.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Foto") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoFoto_Internalname, StringUtil.RTrim( A854MarcaCorreoFoto), "", "", 1, chkMarcaCorreoFoto.Enabled, "S", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Cédula") ;
         GxWebStd.gx_checkbox_ctrl( context, chkMarcaCorreoCedula_Internalname, StringUtil.RTrim( A853MarcaCorreoCedula), "", "", 1, chkMarcaCorreoCedula.Enabled, "S", "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridmarcascorreos_correosContainerDiv\"><span class=\"TextBlock\">Correos</span>") ;
         GxWebStd.gx_table_start( context, subGridmarcascorreos_correos_Internalname, subGridmarcascorreos_correos_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         // The header's six columns set the layout that each row written by AddRow0U43 or
         // SendRow0U43 must follow.
         context.WriteHtmlText( "<tr><th>Correo</th><th>Tipo</th><th>Reporte</th><th>TGT</th><th>WS</th><th>Quitar</th></tr>") ;
         // The grid index starts from 0 on every draw. SendCloseFormHiddens later posts its final
         // value as the row count.
         nGXsfl_132_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            nGXsfl_132_idx = 0;
            // The loop body never changes nGXsfl_132_idx; the loop ends only when the row calls
            // bring it up to nRC_GXsfl_132.
            while ( nGXsfl_132_idx < nRC_GXsfl_132 )
            {
               // bGXsfl_132_Refreshing is true only while one posted line is read and sent again.
               bGXsfl_132_Refreshing = true;
               ReadRow0U43( ) ;
               SendRow0U43( ) ;
               bGXsfl_132_Refreshing = false;
            }
         }
         else if ( ! IsIns( ) )
         {
            /* The stored recipients of the brand. */
            nRcdExists_43 = 1;
            ScanStart0U43( ) ;
            // The scan runs until RcdFound43 is 0. Each stored recipient gets the line's
            // standalone setup, a read by key and one grid row.
            while ( RcdFound43 != 0 )
            {
               standaloneNotModal0U43( ) ;
               getByPrimaryKey0U43( ) ;
               standaloneModal0U43( ) ;
               AddRow0U43( ) ;
               ScanNext0U43( ) ;
            }
            ScanEnd0U43( ) ;
         }
         /* Blank lines for new recipients. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank lines are built in insert mode, and the page's mode is saved here and restored
            // after the loop.
            sMode43 = Gx_mode;
            Gx_mode = "INS";
            InitAll0U43( ) ;
            nRcdExists_43 = 0;
            nIsMod_43 = 0;
            nRcdDeleted_43 = 0;
            // Five blank lines are added on every draw in insert or update mode; display and
            // delete get none.
            nBlankRcdCount43 = 5;
            while ( nBlankRcdCount43 > 0 )
            {
               standaloneNotModal0U43( ) ;
               standaloneModal0U43( ) ;
               AddRow0U43( ) ;
               nBlankRcdCount43 = (short)(nBlankRcdCount43-1);
            }
            Gx_mode = sMode43;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The Enter button posts "EENTER." and the Delete button posts "EDELETE.", the forms
         // Process expects. Their visibility comes from bttBtn_enter_Visible and
         // bttBtn_delete_Visible, which disable_std_buttons sets.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasCorreos.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasCorreos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a row and the label cell, then leaves a value cell open for the control that the
      /// caller writes next.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MarcasCorreos.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to GetSelfLink, so the country, brand, user and mode parameters
         // come back with each post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These hidden fields start empty and carry the event name, grid and row that Process
         // reads.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Every name written here is read back in standaloneStartupServer on the next POST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z21MarcaCodigo", StringUtil.RTrim( Z21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "Z28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28CorreosCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z850MarcaCorreoGtia", StringUtil.RTrim( Z850MarcaCorreoGtia));
         GxWebStd.gx_hidden_field( context, "Z851MarcaCorreoGtia2", StringUtil.RTrim( Z851MarcaCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "Z877MarcaCorreoGtia3", StringUtil.RTrim( Z877MarcaCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "Z998MarcaCorreoGtia4", StringUtil.RTrim( Z998MarcaCorreoGtia4));
         GxWebStd.gx_hidden_field( context, "Z999MarcaCorreoGtia5", StringUtil.RTrim( Z999MarcaCorreoGtia5));
         GxWebStd.gx_hidden_field( context, "Z1000MarcaCorreoGtia6", StringUtil.RTrim( Z1000MarcaCorreoGtia6));
         GxWebStd.gx_hidden_field( context, "Z1001MarcaCorreoGtia7", StringUtil.RTrim( Z1001MarcaCorreoGtia7));
         GxWebStd.gx_hidden_field( context, "Z852MarcaCorreoPDF", StringUtil.RTrim( Z852MarcaCorreoPDF));
         GxWebStd.gx_hidden_field( context, "Z854MarcaCorreoFoto", StringUtil.RTrim( Z854MarcaCorreoFoto));
         GxWebStd.gx_hidden_field( context, "Z853MarcaCorreoCedula", StringUtil.RTrim( Z853MarcaCorreoCedula));
         GxWebStd.gx_hidden_field( context, "Z881MarcaMantencion", StringUtil.RTrim( Z881MarcaMantencion));
         GxWebStd.gx_hidden_field( context, "O21MarcaCodigo", StringUtil.RTrim( O21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "O850MarcaCorreoGtia", StringUtil.RTrim( O850MarcaCorreoGtia));
         GxWebStd.gx_hidden_field( context, "O851MarcaCorreoGtia2", StringUtil.RTrim( O851MarcaCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "O877MarcaCorreoGtia3", StringUtil.RTrim( O877MarcaCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "O852MarcaCorreoPDF", StringUtil.RTrim( O852MarcaCorreoPDF));
         GxWebStd.gx_hidden_field( context, "O854MarcaCorreoFoto", StringUtil.RTrim( O854MarcaCorreoFoto));
         GxWebStd.gx_hidden_field( context, "O853MarcaCorreoCedula", StringUtil.RTrim( O853MarcaCorreoCedula));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The index reached while drawing is posted as nRC_GXsfl_132, the number of grid lines to
         // read back.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_132", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_132_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMARCACODIGO", StringUtil.RTrim( AV7MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV12UsrCod));
         // Gx_BScreen is written with a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARCAMANTENCION", StringUtil.RTrim( A881MarcaMantencion));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The saved values go out first, then the focus control and the state, all inside the
         // form so they are posted with it.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an AJAX call and 0 otherwise.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is empty the default class is used, so the div gets "gx-ct-body
         // form-horizontal Form-fx". Otherwise "-fx" is appended to the form's own class.
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Uses the same parsing and dispatch as the Process call made from standaloneStartup.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetSelfLink( )
      {
         // The brand in the link is AV7MarcaCodigo, the page parameter, not the A21MarcaCodigo
         // typed on the form. Each value is right-trimmed and URL-encoded.
         return formatLink("marcascorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV7MarcaCodigo)),UrlEncode(StringUtil.RTrim(AV12UsrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","MarcaCodigo","UsrCod","Mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "MarcasCorreos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Marcas Correos" ;
      }
   }
}
