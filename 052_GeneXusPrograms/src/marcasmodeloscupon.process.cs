/*
 * Drives one web page that edits a single link between a country's brand model and a coupon. The
 * startup step either reads the posted form or, on first load, fetches the stored record; it then
 * dispatches the posted event, and the render methods write the form back out. Every value the
 * page must keep between requests travels in hidden fields, so the names written by
 * SendCloseFormHiddens must match the names read in standaloneStartupServer. Each field exists in
 * several copies: the A fields hold current values, the Z fields the saved values, and the O
 * fields the values the audit in EndLevel1D44 compares against. Startup must run before rendering,
 * because the lookups in standaloneNotModal fill the brand description and the coupon combo that
 * DrawControls draws.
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
   public partial class marcasmodeloscupon : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the server startup before enableDisable and Process, so the event handlers see values
      /// already read from the form and checked by the lookups.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // The flag is set to 0 and straight back to 1, so only the final 1 remains after this
         // method.
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // When an earlier step has flagged an error, nothing is read and the fields keep their
         // current values.
         if ( AnyError == 0 )
         {
            // A POST is a round trip of this form: values come from the hidden fields written by
            // SendCloseFormHiddens and from the visible inputs. Any other request runs the lookups
            // and mode rules and, outside insert, fetches the record.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z21MarcaCodigo = cgiGet( "Z21MarcaCodigo") ;
               Z679GtiaModelo = cgiGet( "Z679GtiaModelo") ;
               Z683GtiaVersion = cgiGet( "Z683GtiaVersion") ;
               // Numeric hidden fields are parsed as decimals, rounded to 18 places with banker's
               // rounding and cast to short; they are written with no decimals, so the text "3"
               // yields 3.
               Z800GtiaEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z800GtiaEstado"), ",", "."), 18, MidpointRounding.ToEven));
               Z873GtiaAdjunto2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z873GtiaAdjunto2"), ",", "."), 18, MidpointRounding.ToEven));
               Z793MarcaModeloAlternativo = cgiGet( "Z793MarcaModeloAlternativo") ;
               Z768Cupones_ID = cgiGet( "Z768Cupones_ID") ;
               O679GtiaModelo = cgiGet( "O679GtiaModelo") ;
               O683GtiaVersion = cgiGet( "O683GtiaVersion") ;
               O800GtiaEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O800GtiaEstado"), ",", "."), 18, MidpointRounding.ToEven));
               O768Cupones_ID = cgiGet( "O768Cupones_ID") ;
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode") ;
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A21MarcaCodigo = cgiGet( edtMarcaCodigo_Internalname);
               A679GtiaModelo = StringUtil.Upper( cgiGet( edtGtiaModelo_Internalname));
               A683GtiaVersion = cgiGet( edtGtiaVersion_Internalname);
               // Clearing the null flag marks the value as present even when the posted text is
               // empty.
               n683GtiaVersion = false;
               cmbGtiaEstado.Name = cmbGtiaEstado_Internalname;
               cmbGtiaEstado.CurrentValue = cgiGet( cmbGtiaEstado_Internalname);
               // The combo posts its selected value as text, for example "1", which Val turns into
               // 1 before the cast.
               A800GtiaEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbGtiaEstado_Internalname), "."), 18, MidpointRounding.ToEven));
               n800GtiaEstado = false;
               dynCupones_ID.Name = dynCupones_ID_Internalname;
               dynCupones_ID.CurrentValue = cgiGet( dynCupones_ID_Internalname);
               A768Cupones_ID = cgiGet( dynCupones_ID_Internalname);
               n768Cupones_ID = false;
               // These two fields have no visible control, so their values come back only through
               // the hidden fields GTIAADJUNTO2 and MARCAMODELOALTERNATIVO.
               A873GtiaAdjunto2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GTIAADJUNTO2"), ",", "."), 18, MidpointRounding.ToEven));
               n873GtiaAdjunto2 = false;
               A793MarcaModeloAlternativo = cgiGet( "MARCAMODELOALTERNATIVO");
               n793MarcaModeloAlternativo = false;
               // On POST only the lookups run at this point; the mode rules in standaloneModal are
               // not called here.
               standaloneNotModal( ) ;
            }
            else
            {
               // On first load the lookups run, then the mode rules, which in update or delete
               // copy AV8GtiaModelo into the model field before the record is fetched by its key.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  // Anything other than exactly one record found is reported as an error on the
                  // model field, and AnyError stops later steps.
                  if ( RcdFound44 != 1 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "GTIAMODELO");
                     AnyError = 1;
                  }
                  /* The values read are the ones the audits compare with. */
                  O679GtiaModelo = A679GtiaModelo;
                  O683GtiaVersion = A683GtiaVersion;
                  O800GtiaEstado = A800GtiaEstado;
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
         // Only POST requests carry an event; the name comes from the hidden _EventName field,
         // which RenderHtmlOpenForm writes empty and the clicked button fills.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            // A name counts only if it starts with E and ends with a dot, which is the form the
            // buttons in DrawControls send.
            if ( StringUtil.Len( sEvt) > 0 && StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
            {
               // Drops the first and last characters: "EENTER." has length 7, so the five
               // characters starting at position 2 give "ENTER".
               sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  context.wbHandled = 1;
                  // In display mode the event is marked handled, but no write is attempted.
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
            // Any POST ends marked handled, including one with an empty, unknown or malformed
            // event name.
            context.wbHandled = 1;
         }
      }

      protected void AfterTrn( )
      {
         // trnEnded is set by EndLevel1D44 only after a write with no error; here its message is
         // shown once and the flag is reset, so a later pass does not repeat it.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // The lookups and mode rules run again so that the form drawn next reflects the state
            // after the write.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
         // The message text is cleared whether or not a transaction ended.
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
            DisableAttributes1D44( ) ;
         }
      }

      protected void set_caption( )
      {
         // The confirmation prompt appears only on the confirmed pass of a delete with no error
         // pending; IsConfirmed comes back from the hidden field of the same name.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) && IsDlt( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "");
         }
      }

      protected void DrawControls( )
      {
         // Messages queued by the lookups and events are drawn above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">") ;
         context.SendWebValue( grpGroupdata_Caption) ;
         context.WriteHtmlText( "</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each DrawLabel call leaves the value cell open, so the control drawn after it lands
         // beside the label; the brand description shares the brand code's cell, and the coupon
         // description shares the coupon combo's cell.
         DrawLabel( "", "País") ;
         // Each edit takes its Enabled flag, which DisableAttributes1D44 sets to 0 in display and
         // delete modes.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), StringUtil.RTrim( A5tbCountry), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         DrawLabel( "", "Marca") ;
         GxWebStd.gx_single_line_edit( context, edtMarcaCodigo_Internalname, StringUtil.RTrim( A21MarcaCodigo), StringUtil.RTrim( A21MarcaCodigo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaCodigo_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         GxWebStd.gx_single_line_edit( context, edtMarcaDescripcion_Internalname, StringUtil.RTrim( A417MarcaDescripcion), StringUtil.RTrim( A417MarcaDescripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtMarcaDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtMarcaDescripcion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         DrawLabel( "", "Modelo") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaModelo_Internalname, StringUtil.RTrim( A679GtiaModelo), StringUtil.RTrim( A679GtiaModelo), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaModelo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaModelo_Enabled, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         DrawLabel( "", "Versión") ;
         GxWebStd.gx_single_line_edit( context, edtGtiaVersion_Internalname, StringUtil.RTrim( A683GtiaVersion), StringUtil.RTrim( A683GtiaVersion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtGtiaVersion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtGtiaVersion_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         DrawLabel( "", "Estado") ;
         // The status combo receives its value as one-digit text, so 1 becomes "1", which matches
         // what the POST read parses back.
         GxWebStd.gx_combobox_ctrl1( context, cmbGtiaEstado, cmbGtiaEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0)), 1, cmbGtiaEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbGtiaEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasModelosCupon.htm");
         DrawLabel( "", "Cupón") ;
         // The coupon combo's choices are rebuilt in standaloneNotModal for the current country
         // and brand.
         GxWebStd.gx_combobox_ctrl1( context, dynCupones_ID, dynCupones_ID_Internalname, StringUtil.RTrim( A768Cupones_ID), 1, dynCupones_ID_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynCupones_ID.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_MarcasModelosCupon.htm");
         GxWebStd.gx_single_line_edit( context, edtCupones_Descripcion_Internalname, StringUtil.RTrim( A769Cupones_Descripcion), StringUtil.RTrim( A769Cupones_Descripcion), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCupones_Descripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCupones_Descripcion_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_MarcasModelosCupon.htm");
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The click value EENTER. is the name Process expects; visibility comes from
         // disable_std_buttons, so the button is hidden in display mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasModelosCupon.htm");
         ClassString = "BtnDelete";
         // EDELETE. reaches btn_delete through Process; the button is visible only in delete mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_MarcasModelosCupon.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row and a cell, writes the caption as a label, then opens the next cell
      /// without closing it, so the caller's next control fills that cell.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_MarcasModelosCupon.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         // The body's data attributes mark the form as having an Enter event that is not skipped,
         // in line with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to GetSelfLink, so the keys and the mode stay in the URL on every
         // round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // The event field starts empty; Process ignores an empty name.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>
      /// Writes each saved, old and control-less value as a hidden field under the exact name
      /// standaloneStartupServer reads back; renaming one side without the other loses that value
      /// on the next POST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z21MarcaCodigo", StringUtil.RTrim( Z21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "Z679GtiaModelo", StringUtil.RTrim( Z679GtiaModelo));
         GxWebStd.gx_hidden_field( context, "Z683GtiaVersion", StringUtil.RTrim( Z683GtiaVersion));
         // Numbers are formatted with no decimals and then left-trimmed, so 2 goes out as "2".
         GxWebStd.gx_hidden_field( context, "Z800GtiaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z800GtiaEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z873GtiaAdjunto2", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z873GtiaAdjunto2), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z793MarcaModeloAlternativo", StringUtil.RTrim( Z793MarcaModeloAlternativo));
         GxWebStd.gx_hidden_field( context, "Z768Cupones_ID", StringUtil.RTrim( Z768Cupones_ID));
         GxWebStd.gx_hidden_field( context, "O679GtiaModelo", StringUtil.RTrim( O679GtiaModelo));
         GxWebStd.gx_hidden_field( context, "O683GtiaVersion", StringUtil.RTrim( O683GtiaVersion));
         GxWebStd.gx_hidden_field( context, "O800GtiaEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O800GtiaEstado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O768Cupones_ID", StringUtil.RTrim( O768Cupones_ID));
         GxWebStd.gx_hidden_field( context, "GTIAADJUNTO2", StringUtil.LTrim( StringUtil.NToC( (decimal)(A873GtiaAdjunto2), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MARCAMODELOALTERNATIVO", StringUtil.RTrim( A793MarcaModeloAlternativo));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values go out before the state and the closing tag, so they are posted with
         // the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // Startup, which already dispatches the posted event, runs before any rendering; the
         // result is 1 for an ajax call and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // With no form class set, the class becomes "gx-ct-body form-horizontal Form-fx"; with
         // class X it becomes "gx-ct-body X-fx".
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
         // Rebuilds the URL from country, brand, AV8GtiaModelo, AV14UsrCod and mode, each
         // right-trimmed and URL-encoded; it uses the model variable rather than the edited model
         // field, so editing the model does not change the link.
         return formatLink("marcasmodeloscupon.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)), UrlEncode(StringUtil.RTrim(A21MarcaCodigo)), UrlEncode(StringUtil.RTrim(AV8GtiaModelo)), UrlEncode(StringUtil.RTrim(AV14UsrCod)), UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry", "MarcaCodigo", "GtiaModelo", "UsrCod", "Mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "MarcasModelosCupon" ;
      }

      public override string GetPgmdesc( )
      {
         return "Marcas Modelos Cupon" ;
      }

      protected void init_default_properties( )
      {
         // These are the HTML names used both to draw each control and to read its posted value
         // with cgiGet.
         edttbCountry_Internalname = "TBCOUNTRY";
         edtMarcaCodigo_Internalname = "MARCACODIGO";
         edtMarcaDescripcion_Internalname = "MARCADESCRIPCION";
         edtGtiaModelo_Internalname = "GTIAMODELO";
         edtGtiaVersion_Internalname = "GTIAVERSION";
         cmbGtiaEstado_Internalname = "GTIAESTADO";
         dynCupones_ID_Internalname = "CUPONES_ID";
         edtCupones_Descripcion_Internalname = "CUPONES_DESCRIPCION";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         edtavTitulo_Internalname = "vTITULO";
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      protected void ZM1D44( short GX_JID )
      {
         // With 14 or 0, only the non-key saved values change: outside insert they take row 0 of
         // the T001D3 cursor, and in insert they take the current values.
         if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z683GtiaVersion = T001D3_A683GtiaVersion[0];
               Z800GtiaEstado = T001D3_A800GtiaEstado[0];
               Z873GtiaAdjunto2 = T001D3_A873GtiaAdjunto2[0];
               Z793MarcaModeloAlternativo = T001D3_A793MarcaModeloAlternativo[0];
               Z768Cupones_ID = T001D3_A768Cupones_ID[0];
            }
            else
            {
               Z683GtiaVersion = A683GtiaVersion;
               Z800GtiaEstado = A800GtiaEstado;
               Z873GtiaAdjunto2 = A873GtiaAdjunto2;
               Z793MarcaModeloAlternativo = A793MarcaModeloAlternativo;
               Z768Cupones_ID = A768Cupones_ID;
            }
         }
         // With -14, every saved value is copied from the current values, including the keys and
         // the looked-up descriptions.
         if ( GX_JID == -14 )
         {
            Z679GtiaModelo = A679GtiaModelo;
            Z21MarcaCodigo = A21MarcaCodigo;
            Z5tbCountry = A5tbCountry;
            Z683GtiaVersion = A683GtiaVersion;
            Z800GtiaEstado = A800GtiaEstado;
            Z873GtiaAdjunto2 = A873GtiaAdjunto2;
            Z793MarcaModeloAlternativo = A793MarcaModeloAlternativo;
            Z768Cupones_ID = A768Cupones_ID;
            Z417MarcaDescripcion = A417MarcaDescripcion;
            Z769Cupones_Descripcion = A769Cupones_Descripcion;
            Z770Cupones_Estado = A770Cupones_Estado;
         }
      }

      /// <summary>
      /// The brand's description, the brand of the country (refused when missing) and the coupons
      /// of the country's brand for the combo.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Reset on each pass; standaloneModal applies the status default only while this is 0.
         Gx_BScreen = 0;
         /* Using cursor T001D4 */
         pr_default.execute(2, new Object[] {A21MarcaCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
            AnyError = 1;
         }
         // The description and its null flag are taken from the first row before the cursor is
         // closed.
         A417MarcaDescripcion = T001D4_A417MarcaDescripcion[0];
         n417MarcaDescripcion = T001D4_n417MarcaDescripcion[0];
         pr_default.close(2);
         /* Using cursor T001D5 */
         pr_default.execute(3, new Object[] {A5tbCountry, A21MarcaCodigo});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas Pais'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
            AnyError = 1;
         }
         pr_default.close(3);
         // The coupon choices depend on both keys, so they are rebuilt after each lookup.
         GXACUPONES_ID_html1D44( A5tbCountry, A21MarcaCodigo) ;
      }

      protected void standaloneModal( )
      {
         // In update or delete the model cannot be edited: the field is disabled and the model is
         // taken from AV8GtiaModelo.
         if ( IsUpd() || IsDlt() )
         {
            edtGtiaModelo_Enabled = 0;
            A679GtiaModelo = AV8GtiaModelo;
         }
         else
         {
            edtGtiaModelo_Enabled = 1;
         }
         // On a fresh insert with status 0, the status stays 0 but its null flag is cleared, so it
         // is kept as a value and not as null.
         if ( ( IsIns( )  && (0==A800GtiaEstado) ) && ( Gx_BScreen == 0 ) )
         {
            A800GtiaEstado = 0;
            n800GtiaEstado = false;
         }
      }

      /// <summary>
      /// Blanks every non-key field and marks each one as present rather than null; the keys are
      /// left unchanged.
      /// </summary>
      protected void InitializeNonKey1D44( )
      {
         A683GtiaVersion = "";
         n683GtiaVersion = false;
         A800GtiaEstado = 0;
         n800GtiaEstado = false;
         A873GtiaAdjunto2 = 0;
         n873GtiaAdjunto2 = false;
         A793MarcaModeloAlternativo = "";
         n793MarcaModeloAlternativo = false;
         A768Cupones_ID = "";
         n768Cupones_ID = false;
         A769Cupones_Descripcion = "";
         n769Cupones_Descripcion = false;
         A770Cupones_Estado = "";
         n770Cupones_Estado = false;
      }

      protected void ResetCaption1D0( )
      {
      }

      protected void AfterConfirm1D44( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeValidate1D44( )
      {
         /* Before Validate Rules */
      }

      protected void BeforeInsert1D44( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1D44( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1D44( )
      {
         /* Before Delete Rules */
      }

      /// <summary>
      /// As 051's EndLevel: once written without error, each changed field is audited against
      /// the value first read (the audits XC_10_1D44 to XC_13_1D44 make on their own).
      /// </summary>
      protected void EndLevel1D44( )
      {
         // Outside insert, cursor 0 is closed here before any audit runs.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // The audits and the end flag run only when the write raised no error.
         if ( AnyError == 0 )
         {
            // Each check compares the current value with the one captured in O at load. The audit
            // call receives, in order, the country, two table names, the field name, the old and
            // new values, the mode, a label, the user, the brand-model key and the program name.
            if ( StringUtil.StrCmp(A679GtiaModelo, O679GtiaModelo) != 0 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaModelo";
               GXt_char6 = O679GtiaModelo;
               GXt_char5 = "Codigo";
               GXt_char4 = StringUtil.Trim( AV14UsrCod);
               // The record key is brand and model, each trimmed and joined by a dash, so brand
               // "AB" and model "X1 " give "AB-X1".
               GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
               GXt_char2 = "MarcasModelosCupon";
               // The GXt temporaries are needed because the audit takes every argument by
               // reference; each one is reassigned before every call.
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A679GtiaModelo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            }
            if ( StringUtil.StrCmp(A683GtiaVersion, O683GtiaVersion) != 0 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaVersion";
               GXt_char6 = O683GtiaVersion;
               GXt_char5 = "Version";
               GXt_char4 = StringUtil.Trim( AV14UsrCod);
               GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
               GXt_char2 = "MarcasModelosCupon";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A683GtiaVersion, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            }
            if ( A800GtiaEstado != O800GtiaEstado )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "GtiaEstado";
               // The status is turned into text on both sides, because the audit takes only
               // strings.
               GXt_char6 = StringUtil.Str( (decimal)(O800GtiaEstado), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0);
               GXt_char4 = "Estado";
               GXt_char3 = StringUtil.Trim( AV14UsrCod);
               GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
               GXt_char1 = "MarcasModelosCupon";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            }
            if ( StringUtil.StrCmp(A768Cupones_ID, O768Cupones_ID) != 0 )
            {
               GXt_char9 = "Marcas";
               GXt_char8 = "MarcasPaisModelos";
               GXt_char7 = "Cupones_ID";
               GXt_char6 = O768Cupones_ID;
               GXt_char5 = "Codigo Cupon";
               GXt_char4 = StringUtil.Trim( AV14UsrCod);
               GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo);
               GXt_char2 = "MarcasModelosCupon";
               new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A768Cupones_ID, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            }
            // This flag makes AfterTrn show the end message and reset the form.
            trnEnded = 1;
         }
         // IsModified is cleared whether or not the write failed.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error the pending redirect and the return to the caller are cancelled, so the
            // page redraws with its messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void DisableAttributes1D44( )
      {
         // Only the Enabled flags change; DrawControls reads them, so this must run before
         // drawing.
         edttbCountry_Enabled = 0;
         edtMarcaCodigo_Enabled = 0;
         edtMarcaDescripcion_Enabled = 0;
         edtGtiaModelo_Enabled = 0;
         edtGtiaVersion_Enabled = 0;
         edtCupones_Descripcion_Enabled = 0;
         cmbGtiaEstado.Enabled = 0;
         dynCupones_ID.Enabled = 0;
      }
   }
}
