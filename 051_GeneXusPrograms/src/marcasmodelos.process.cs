/*
 * Serves an edit form for one MarcasPaisModelos row, keyed by country, brand and model. Each
 * request first goes through standaloneStartupServer. A POST reads back the hidden fields and the
 * edited controls. Any other request sets up the mode and, outside insert, loads the row and
 * copies it into the O679GtiaModelo group of fields. Process then sends the posted event name to
 * btn_enter or btn_delete. Rendering opens the form, DrawControls writes the labelled controls,
 * and RenderHtmlCloseForm writes the Z, O and mode values back as hidden fields for the next POST.
 * XC_8_0X44 and XC_9_0X44 audit a changed model or version through pauditoria.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the page lacked to run: its startup (reading the posted form), the event dispatch, the
   /// drawing of its form and the end of a transaction.
   /// </summary>
   public partial class marcasmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order matters: the posted values must be in the fields before enableDisable sets up
      /// the controls, and before Process runs the event that acts on those values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a POST, fills every field from the request. On any other request, prepares the mode and
      /// loads the row by key. Nothing is read when AnyError is already set.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         if ( AnyError == 0 )
         {
            // A POST is a round trip of a form this page rendered, so the hidden fields written by
            // SendCloseFormHiddens are present under the same names.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z21MarcaCodigo = cgiGet( "Z21MarcaCodigo") ;
               Z679GtiaModelo = cgiGet( "Z679GtiaModelo") ;
               Z683GtiaVersion = cgiGet( "Z683GtiaVersion") ;
               Z682GtiaTexto = cgiGet( "Z682GtiaTexto") ;
               // Numeric hidden fields are parsed with "," as the thousands separator and "." as
               // the decimal point, then rounded and cast to short. A posted "1" becomes 1.
               Z681GtiaAdjunto = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z681GtiaAdjunto"), ",", "."), 18, MidpointRounding.ToEven));
               Z800GtiaEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z800GtiaEstado"), ",", "."), 18, MidpointRounding.ToEven));
               Z793MarcaModeloAlternativo = cgiGet( "Z793MarcaModeloAlternativo") ;
               Z874GtiaTexto2 = cgiGet( "Z874GtiaTexto2") ;
               Z873GtiaAdjunto2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z873GtiaAdjunto2"), ",", "."), 18, MidpointRounding.ToEven));
               Z909GtiaTexto3 = cgiGet( "Z909GtiaTexto3") ;
               Z768Cupones_ID = cgiGet( "Z768Cupones_ID") ;
               O679GtiaModelo = cgiGet( "O679GtiaModelo") ;
               O683GtiaVersion = cgiGet( "O683GtiaVersion") ;
               O682GtiaTexto = cgiGet( "O682GtiaTexto") ;
               O681GtiaAdjunto = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O681GtiaAdjunto"), ",", "."), 18, MidpointRounding.ToEven));
               O800GtiaEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O800GtiaEstado"), ",", "."), 18, MidpointRounding.ToEven));
               O873GtiaAdjunto2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O873GtiaAdjunto2"), ",", "."), 18, MidpointRounding.ToEven));
               O874GtiaTexto2 = cgiGet( "O874GtiaTexto2") ;
               O768Cupones_ID = cgiGet( "O768Cupones_ID") ;
               // IsConfirmed and IsModified travel through the page as hidden fields. set_caption
               // uses IsConfirmed to decide on the delete confirmation message.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // The mode comes back from the hidden "Mode" field, so the mode chosen on the first
               // request stays in force across posts.
               Gx_mode = cgiGet( "Mode") ;
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A21MarcaCodigo = cgiGet( edtMarcaCodigo_Internalname);
               A679GtiaModelo = StringUtil.Upper( cgiGet( edtGtiaModelo_Internalname));
               A683GtiaVersion = cgiGet( edtGtiaVersion_Internalname);
               // Each n-flag is reset to false whenever its field is read from the form, even when
               // the posted text is empty.
               n683GtiaVersion = false;
               A793MarcaModeloAlternativo = cgiGet( edtMarcaModeloAlternativo_Internalname);
               n793MarcaModeloAlternativo = false;
               // The combo gets its posted value as CurrentValue. Separately, the same text is
               // parsed with "." as the decimal point into A800GtiaEstado.
               cmbGtiaEstado.Name = cmbGtiaEstado_Internalname;
               cmbGtiaEstado.CurrentValue = cgiGet( cmbGtiaEstado_Internalname);
               A800GtiaEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbGtiaEstado_Internalname), "."), 18, MidpointRounding.ToEven));
               n800GtiaEstado = false;
               A682GtiaTexto = cgiGet( edtGtiaTexto_Internalname);
               n682GtiaTexto = false;
               // Only the exact string "1" counts as checked; any other posted text, or none,
               // gives 0. This matches the checked value "1" that DrawControls gives the checkbox.
               A681GtiaAdjunto = (short)(StringUtil.StrCmp(cgiGet( chkGtiaAdjunto_Internalname), "1")==0 ? 1 : 0);
               n681GtiaAdjunto = false;
               A874GtiaTexto2 = cgiGet( edtGtiaTexto2_Internalname);
               n874GtiaTexto2 = false;
               A873GtiaAdjunto2 = (short)(StringUtil.StrCmp(cgiGet( chkGtiaAdjunto2_Internalname), "1")==0 ? 1 : 0);
               n873GtiaAdjunto2 = false;
               A909GtiaTexto3 = cgiGet( edtGtiaTexto3_Internalname);
               n909GtiaTexto3 = false;
               // The coupon id has no visible control. It comes from the hidden CUPONES_ID field,
               // which RenderHtmlCloseForm fills with the current value.
               A768Cupones_ID = cgiGet( "CUPONES_ID");
               n768Cupones_ID = false;
               // A POST gets only standaloneNotModal here; standaloneModal runs only on the
               // non-POST path.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               // Outside insert mode the row named by the key fields is read before the first
               // render.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  // When the row is not found, the GXM_noinsert message is attached to the
                  // GTIAMODELO control and AnyError is set. The O values are still copied below.
                  if ( RcdFound44 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "GTIAMODELO");
                     AnyError = 1;
                  }
                  /* The values read are the ones the audits compare with. */
                  O679GtiaModelo = A679GtiaModelo;
                  O683GtiaVersion = A683GtiaVersion;
                  O682GtiaTexto = A682GtiaTexto;
                  O681GtiaAdjunto = A681GtiaAdjunto;
                  O800GtiaEstado = A800GtiaEstado;
                  O873GtiaAdjunto2 = A873GtiaAdjunto2;
                  O874GtiaTexto2 = A874GtiaTexto2;
                  O768Cupones_ID = A768Cupones_ID;
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."): Enter confirms, Delete removes.
      /// </summary>
      protected void Process( )
      {
         // Only a POST carries an event; any other request leaves Process with nothing to do.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // The buttons post "EENTER." and "EDELETE.". A name is accepted only when it starts
            // with "E" and ends with ".", and the next line keeps the characters between them, so
            // "EENTER." yields "ENTER".
            if ( StringUtil.Len( sEvt) > 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
            {
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  context.wbHandled = 1;
                  // In display mode the Enter and Delete events are marked handled but do nothing,
                  // so a posted event cannot change a record shown read-only.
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
            // Any POST is marked handled, including one whose event name is missing, malformed or
            // unknown.
            context.wbHandled = 1;
         }
      }

      /// <summary>
      /// After a finished transaction, shows its end message if the text is not blank, clears
      /// trnEnded and sets up the mode again. endTrnMsgTxt is cleared on every call, so each
      /// message is shown at most once.
      /// </summary>
      protected void AfterTrn( )
      {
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
         endTrnMsgTxt = "";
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
            DisableAttributes0X44( ) ;
         }
      }

      /// <summary>
      /// The delete confirmation message is added only when all three conditions hold: the request
      /// was confirmed, no error occurred, and the mode is delete.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) && IsDlt( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the page body as a table with one label row per field. DrawLabel opens each row and
      /// its value cell, and the following control call fills that cell. The message list comes
      /// first, so errors appear above the fields.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">") ;
         context.SendWebValue( grpGroupdata_Caption) ;
         context.WriteHtmlText( "</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         DrawLabel( "", "País") ;
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( A5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Marca") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaCodigo_Internalname, StringUtil.RTrim( A21MarcaCodigo), StringUtil.RTrim( A21MarcaCodigo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaCodigo_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         // The brand description shares the brand code's cell and has no label of its own. Its
         // enabled state comes from edtMarcaDescripcion_Enabled, which initialize_properties does
         // not set.
         GxWebStd.gx_single_line_edit( context, edtMarcaDescripcion_Internalname, StringUtil.RTrim( A417MarcaDescripcion), StringUtil.RTrim( A417MarcaDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Modelo") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaModelo_Internalname, StringUtil.RTrim( A679GtiaModelo), StringUtil.RTrim( A679GtiaModelo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaModelo_Enabled, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Versión") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaVersion_Internalname, StringUtil.RTrim( A683GtiaVersion), StringUtil.RTrim( A683GtiaVersion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaVersion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaVersion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Modelo Alternativo") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaModeloAlternativo_Internalname, StringUtil.RTrim( A793MarcaModeloAlternativo), StringUtil.RTrim( A793MarcaModeloAlternativo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaModeloAlternativo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaModeloAlternativo_Enabled, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Estado") ;
         // The combo's selected value is A800GtiaEstado written as a one-digit string, so the
         // state 2 selects the option "2".
         GxWebStd.gx_combobox_ctrl1( context, cmbGtiaEstado, cmbGtiaEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0)), 1, cmbGtiaEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbGtiaEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasModelos.htm");
         DrawLabel( "", "Texto Garantía") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaTexto_Internalname, StringUtil.RTrim( A682GtiaTexto), StringUtil.RTrim( A682GtiaTexto), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaTexto_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaTexto_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Adjunta Garantía") ;
         // The checked value "1" is the string that standaloneStartupServer tests for when it
         // reads GTIAADJUNTO back.
         GxWebStd.gx_checkbox_ctrl( context, chkGtiaAdjunto_Internalname, StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0), "", "", 1, chkGtiaAdjunto.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Texto Garantía II") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaTexto2_Internalname, StringUtil.RTrim( A874GtiaTexto2), StringUtil.RTrim( A874GtiaTexto2), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaTexto2_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaTexto2_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         DrawLabel( "", "Adjunta Garantía II") ;
         GxWebStd.gx_checkbox_ctrl( context, chkGtiaAdjunto2_Internalname, StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0), "", "", 1, chkGtiaAdjunto2.Enabled, "1", "", StyleString, ClassString, "", "", "");
         DrawLabel( "", "Texto Garantía III") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaTexto3_Internalname, StringUtil.RTrim( A909GtiaTexto3), StringUtil.RTrim( A909GtiaTexto3), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaTexto3_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaTexto3_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelos.htm");
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Both buttons carry their event names, "EENTER." and "EDELETE.". Their visibility flags
         // are the ones disable_std_buttons clears by mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasModelos.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasModelos.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row, writes the caption as a label in the first cell and leaves the second
      /// cell open for the caller's control.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MarcasModelos.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// The form posts back to GetSelfLink, so the key and the mode ride in the URL. The empty
      /// _EventName hidden field is the field Process reads the event name from.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>
      /// Every name written here is read back by standaloneStartupServer under the same name. A
      /// field added to one side must be added to the other, or its value is lost on the next POST.
      /// Numbers are written with no decimals, at length 4, or length 1 for vGXBSCREEN.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z21MarcaCodigo", StringUtil.RTrim( Z21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "Z679GtiaModelo", StringUtil.RTrim( Z679GtiaModelo));
         GxWebStd.gx_hidden_field( context, "Z683GtiaVersion", StringUtil.RTrim( Z683GtiaVersion));
         GxWebStd.gx_hidden_field( context, "Z682GtiaTexto", StringUtil.RTrim( Z682GtiaTexto));
         GxWebStd.gx_hidden_field( context, "Z681GtiaAdjunto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z681GtiaAdjunto), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z800GtiaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z800GtiaEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z793MarcaModeloAlternativo", StringUtil.RTrim( Z793MarcaModeloAlternativo));
         GxWebStd.gx_hidden_field( context, "Z874GtiaTexto2", StringUtil.RTrim( Z874GtiaTexto2));
         GxWebStd.gx_hidden_field( context, "Z873GtiaAdjunto2", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z873GtiaAdjunto2), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z909GtiaTexto3", StringUtil.RTrim( Z909GtiaTexto3));
         GxWebStd.gx_hidden_field( context, "Z768Cupones_ID", StringUtil.RTrim( Z768Cupones_ID));
         GxWebStd.gx_hidden_field( context, "O679GtiaModelo", StringUtil.RTrim( O679GtiaModelo));
         GxWebStd.gx_hidden_field( context, "O683GtiaVersion", StringUtil.RTrim( O683GtiaVersion));
         GxWebStd.gx_hidden_field( context, "O682GtiaTexto", StringUtil.RTrim( O682GtiaTexto));
         GxWebStd.gx_hidden_field( context, "O681GtiaAdjunto", StringUtil.LTrim( StringUtil.NToC( (decimal)(O681GtiaAdjunto), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O800GtiaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O800GtiaEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O873GtiaAdjunto2", StringUtil.LTrim( StringUtil.NToC( (decimal)(O873GtiaAdjunto2), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O874GtiaTexto2", StringUtil.RTrim( O874GtiaTexto2));
         GxWebStd.gx_hidden_field( context, "O768Cupones_ID", StringUtil.RTrim( O768Cupones_ID));
         // Unlike the Z and O fields, CUPONES_ID carries the current coupon id, which is the only
         // way it reaches the next POST.
         GxWebStd.gx_hidden_field( context, "CUPONES_ID", StringUtil.RTrim( A768Cupones_ID));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The saved values, the focus control and the state are written before the closing form tag,
      /// so all of them are posted with the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Runs the whole startup, including event processing. Returns 1 when the request is an ajax
      /// call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // When Form.Class is blank, the class falls back to "form-horizontal Form", giving
         // "gx-ct-body form-horizontal Form-fx".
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

      /// <summary>
      /// Builds the link from the country, the brand, AV8GtiaModelo (not the edited
      /// A679GtiaModelo), AV13UsrCod and the mode. Each value is right-trimmed and URL-encoded
      /// under the parameter names listed after it.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("marcasmodelos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)), UrlEncode(StringUtil.RTrim(A21MarcaCodigo)), UrlEncode(StringUtil.RTrim(AV8GtiaModelo)), UrlEncode(StringUtil.RTrim(AV13UsrCod)), UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry", "MarcaCodigo", "GtiaModelo", "UsrCod", "Mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "MarcasModelos" ;
      }

      public override string GetPgmdesc( )
      {
         return "Marcas Modelos" ;
      }

      private short nIsDirty_44 ;

      /// <summary>
      /// The internal names set here are the ids of the rendered controls and also the request
      /// field names that standaloneStartupServer passes to cgiGet. Renaming one breaks the
      /// read-back of that field.
      /// </summary>
      public override void initialize_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         edtMarcaCodigo_Internalname = "MARCACODIGO";
         edtMarcaDescripcion_Internalname = "MARCADESCRIPCION";
         edtGtiaModelo_Internalname = "GTIAMODELO";
         edtGtiaVersion_Internalname = "GTIAVERSION";
         edtMarcaModeloAlternativo_Internalname = "MARCAMODELOALTERNATIVO";
         cmbGtiaEstado_Internalname = "GTIAESTADO";
         edtGtiaTexto_Internalname = "GTIATEXTO";
         chkGtiaAdjunto_Internalname = "GTIAADJUNTO";
         edtGtiaTexto2_Internalname = "GTIATEXTO2";
         chkGtiaAdjunto2_Internalname = "GTIAADJUNTO2";
         edtGtiaTexto3_Internalname = "GTIATEXTO3";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         edtGtiaModelo_Enabled = 1;
         edtGtiaVersion_Enabled = 1;
         edtMarcaModeloAlternativo_Enabled = 1;
         edtGtiaTexto_Enabled = 1;
         edtGtiaTexto2_Enabled = 1;
         edtGtiaTexto3_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         grpGroupdata_Caption = "Marcas Modelos";
         Form.Caption = "Marcas Modelos";
      }

      protected void ResetCaption0X0( )
      {
      }

      /// <summary>
      /// Clears every non-key field to "" or 0 and sets its n-flag to false. The three key parts,
      /// tbCountry, MarcaCodigo and GtiaModelo, are left as they are.
      /// </summary>
      protected void InitializeNonKey0X44( )
      {
         A683GtiaVersion = "";
         n683GtiaVersion = false;
         A682GtiaTexto = "";
         n682GtiaTexto = false;
         A681GtiaAdjunto = 0;
         n681GtiaAdjunto = false;
         A800GtiaEstado = 0;
         n800GtiaEstado = false;
         A793MarcaModeloAlternativo = "";
         n793MarcaModeloAlternativo = false;
         A874GtiaTexto2 = "";
         n874GtiaTexto2 = false;
         A873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         A909GtiaTexto3 = "";
         n909GtiaTexto3 = false;
         A768Cupones_ID = "";
         n768Cupones_ID = false;
      }

      /// <summary>
      /// The ajax twin of EndLevel0X44's audit of GtiaModelo: audited when it differs from the value
      /// originally read.
      /// </summary>
      protected void XC_8_0X44( )
      {
         if ( ! ( StringUtil.StrCmp(A679GtiaModelo, O679GtiaModelo) == 0 ) )
         {
            // The audit call takes eleven arguments by reference. In order: the country, "Marcas",
            // "MarcasPaisModelos", the field name, the old value, the new value, the mode,
            // "Codigo", the trimmed user code, the key text and "MarcasModelos".
            GXt_char9 = "Marcas" ;
            GXt_char8 = "MarcasPaisModelos" ;
            GXt_char7 = "GtiaModelo" ;
            GXt_char6 = O679GtiaModelo ;
            GXt_char5 = "Codigo" ;
            GXt_char4 = StringUtil.Trim( AV13UsrCod) ;
            // The key text joins the trimmed brand and model with a dash, so brand "AB " and model
            // "X1" give "AB-X1".
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
            GXt_char2 = "MarcasModelos" ;
            // The country, the model and the mode are passed by reference, and the AssignAttri
            // calls that follow send their values back to the client.
            new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A679GtiaModelo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The response body is the same whether or not an audit ran: "[[" + "]" + ",101]" gives
         // "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",101]") ;
      }

      /// <summary>
      /// The ajax twin of EndLevel0X44's audit of GtiaVersion: audited when it differs from the value
      /// originally read.
      /// </summary>
      protected void XC_9_0X44( )
      {
         if ( ! ( StringUtil.StrCmp(A683GtiaVersion, O683GtiaVersion) == 0 ) )
         {
            GXt_char9 = "Marcas" ;
            GXt_char8 = "MarcasPaisModelos" ;
            GXt_char7 = "GtiaVersion" ;
            // Here the old value is O683GtiaVersion and the new one is A683GtiaVersion. The key
            // text is still built from the brand and the model, not the version.
            GXt_char6 = O683GtiaVersion ;
            GXt_char5 = "Version" ;
            GXt_char4 = StringUtil.Trim( AV13UsrCod) ;
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
            GXt_char2 = "MarcasModelos" ;
            new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A683GtiaVersion, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // As in XC_8_0X44, the reply is always "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",101]") ;
      }
   }
}
