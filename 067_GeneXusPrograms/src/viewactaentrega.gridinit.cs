/*
 * Resets the in-memory edit buffers of a delivery-record view and of its two nested levels: level
 * 3 feeds the accessories grid (control 324) and level 2 feeds the attachments grid (control 330).
 * The same code registers the page's style sheets and scripts, serializes each grid's container
 * and column settings, and assigns the internal control names. Each InitAll method clears a
 * level's key attribute and then calls the matching InitializeNonKey method. Changed values reach
 * the client through AssignAttri and AssignProp. Those calls address controls through the
 * *_Internalname fields set in init_default_properties, and the StartGridControl methods read
 * whatever A-prefixed attributes and Enabled fields hold at the moment they are called.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
namespace GeneXus.Programs
{
  public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
      /// <summary>
      /// Resets the top level. The key attribute is blanked and pushed to the client first, and
      /// then the non-key reset runs. Unlike the level 2 and level 3 versions, this one sends the
      /// key change to the client through AssignAttri.
      /// </summary>
      protected void InitAll0R1( )
      {
         A18Acta_TGT_FGNR = "";
         // Publishes the now-empty key under the attribute name "A18Acta_TGT_FGNR" so the client
         // copy matches the server buffer.
         AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
         InitializeNonKey0R1( ) ;
      }

      /// <summary>
      /// Seeds insert mode by copying each i-prefixed value into its A-prefixed attribute. Each
      /// value is pushed to the client straight after it is copied.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A797Acta_Cupones_Reclamado = i797Acta_Cupones_Reclamado;
         // Setting the n-flag to false marks the attribute as holding a value instead of null, so
         // the copied default is kept as a real value.
         n797Acta_Cupones_Reclamado = false;
         // Str(value, 1, 0) formats the number into one character with no decimals; for example, a
         // value of 1 is sent as "1".
         AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
         A5tbCountry = i5tbCountry;
         n5tbCountry = false;
         AssignAttri("", false, "A5tbCountry", A5tbCountry);
      }

      /// <summary>
      /// Clears one accessory row's non-key data. The name becomes empty, order and ticket become
      /// 0, and every null flag becomes false. The Z-prefixed copies get the same empty or zero
      /// values, so both sets agree right after the reset.
      /// </summary>
      protected void InitializeNonKey0R3( )
      {
         A41Acta_Acc_Nombre = "";
         n41Acta_Acc_Nombre = false;
         A412Acta_Acc_Orden = 0;
         n412Acta_Acc_Orden = false;
         A40AccTicket = 0;
         n40AccTicket = false;
         // The Z-prefixed fields are reset in step with the A-prefixed ones. Skipping them would
         // leave values from the previous row behind.
         Z41Acta_Acc_Nombre = "";
         Z412Acta_Acc_Orden = 0;
         Z40AccTicket = 0;
      }

      /// <summary>
      /// Resets an accessory row by zeroing its key A20AccCodigo and then its non-key fields. No
      /// AssignAttri call is made here, so the client learns of the key change only when the grid
      /// is written out.
      /// </summary>
      protected void InitAll0R3( )
      {
         A20AccCodigo = 0;
         InitializeNonKey0R3( ) ;
      }

      /// <summary>
      /// Has no body, so insert mode sets no accessory-row defaults.
      /// </summary>
      protected void StandaloneModalInsert0R3( )
      {
      }

      /// <summary>
      /// Clears one attachment row: name, extension and image path become empty with their null
      /// flags false. The image control's bitmap and srcset are refreshed twice, once before and
      /// once after the stored image value is cleared.
      /// </summary>
      protected void InitializeNonKey0R2( )
      {
         A411ActaAnexoName = "";
         n411ActaAnexoName = false;
         A410ActaAnexoExt = "";
         n410ActaAnexoExt = false;
         A706ActaAnexoImagen = "";
         n706ActaAnexoImagen = false;
         // The bitmap field takes the stored image value as it was before this reset; that value
         // is cleared a few lines below.
         edtActaAnexoImagen_Bitmap = (string)(A40000ActaAnexoImagen_GXI);
         // The bitmap sent falls back to the stored image value when A706ActaAnexoImagen is empty
         // after RTrim; otherwise it is the relative URL of A706ActaAnexoImagen. Because
         // A706ActaAnexoImagen was just set to "", the fallback is the branch taken here. The last
         // argument is true unless grid 330 is being refreshed.
         AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen))) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
         AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
         // Second pass once the stored image value is empty. If it held "x" before the reset, the
         // first pass sent "x" and this pass sends "", so the client ends on an empty image.
         A40000ActaAnexoImagen_GXI = "";
         n40000ActaAnexoImagen_GXI = false;
         edtActaAnexoImagen_Bitmap = (string)(A40000ActaAnexoImagen_GXI);
         AssignProp("", false, edtActaAnexoImagen_Internalname, "Bitmap", ((String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen))) ? A40000ActaAnexoImagen_GXI : context.convertURL( context.PathToRelativeUrl( A706ActaAnexoImagen))), !bGXsfl_330_Refreshing);
         // The srcset is built from the cleared A706ActaAnexoImagen. Unlike the bitmap calls, this
         // one always passes true as its last argument.
         AssignProp("", false, edtActaAnexoImagen_Internalname, "SrcSet", context.GetImageSrcSet( A706ActaAnexoImagen), true);
         // Only the name and extension have Z-prefixed copies reset here; the image fields have
         // none in this method.
         Z411ActaAnexoName = "";
         Z410ActaAnexoExt = "";
      }

      /// <summary>
      /// Resets an attachment row by zeroing its key A19ActaAnexoLinea and then clearing its
      /// non-key fields. As at level 3, the key change is not pushed to the client at this point.
      /// </summary>
      protected void InitAll0R2( )
      {
         A19ActaAnexoLinea = 0;
         InitializeNonKey0R2( ) ;
      }

      /// <summary>
      /// Has no body, so insert mode sets no attachment-row defaults.
      /// </summary>
      protected void StandaloneModalInsert0R2( )
      {
      }

      /// <summary>
      /// Registers the calendar style sheet and the theme style sheet, with the theme's file name
      /// taken from context.GetTheme(). It then adds each script listed on the form. On SPA
      /// requests, output is turned on for the duration of the method so these registrations are
      /// emitted.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme style sheet URL gets "?" plus the cache-invalidation token as its query
         // string, so a new token makes browsers fetch the file again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Saves the output state before it is changed, so the same state can be restored at the
         // end.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked from index 1 up to and including Count. With Count 2, the
         // indexes used are 1 and 2. When the list is empty, the loop body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script gets a fixed query string rather than the cache-invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?20258292054356", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only in the case where it was switched on above: it was off
         // at entry and the request is an SPA request. In every other case the output state is
         // left as it was.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the message script with the cache-invalidation token as its query, and the page's own
      /// script with a fixed query. Both calls pass false as the third argument, whereas the form
      /// scripts in define_styles pass true.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("viewactaentrega.js", "?20258292054356", false, true);
      }

      /// <summary>
      /// Restores the Enabled state of the three accessory grid controls from their def-prefixed
      /// defaults, then pushes each state to the client. LTrimStr(value, 5, 0) yields, for example,
      /// "1" for an enabled control. The push flag is false while grid 324 is refreshing.
      /// </summary>
      protected void init_level_properties3( )
      {
         edtActa_Acc_Orden_Enabled = defedtActa_Acc_Orden_Enabled;
         AssignProp("", false, edtActa_Acc_Orden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0), !bGXsfl_324_Refreshing);
         edtActa_Acc_Nombre_Enabled = defedtActa_Acc_Nombre_Enabled;
         AssignProp("", false, edtActa_Acc_Nombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0), !bGXsfl_324_Refreshing);
         edtAccCodigo_Enabled = defedtAccCodigo_Enabled;
         AssignProp("", false, edtAccCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCodigo_Enabled), 5, 0), !bGXsfl_324_Refreshing);
      }

      /// <summary>
      /// Attachment-level counterpart of init_level_properties3: it restores only the line combo's
      /// Enabled state. The push flag follows grid 330's refresh flag.
      /// </summary>
      protected void init_level_properties2( )
      {
         cmbActaAnexoLinea.Enabled = defcmbActaAnexoLinea_Enabled;
         AssignProp("", false, cmbActaAnexoLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0), !bGXsfl_330_Refreshing);
      }

      /// <summary>
      /// Writes the accessories grid's settings to its container: first the grid-wide properties,
      /// then one column per field (code, name, order, ticket), then the selection, hover and
      /// collapse options. Column values come from the current row attributes, so the row must be
      /// loaded before this runs.
      /// </summary>
      protected void StartGridControl324( )
      {
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("GridName", "Gridviewactaentrega_accesorios");
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Header", subGridviewactaentrega_accesorios_Header);
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Class", "Grid");
         // NToC formats the number to width 4 and LTrim removes any left padding, so the value 1
         // is sent as "1".
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Backcolorstyle), 1, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("CmpContext", "");
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("InMasterPage", "false");
         // One column variable is reused for every column. Each new GXWebColumn must be passed to
         // AddColumnProperties before the next GetNew replaces it, or its settings are lost.
         Gridviewactaentrega_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The code is formatted to width 4 with no decimals and then value-encoded, so the client
         // receives the current A20AccCodigo.
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A20AccCodigo), 4, 0, ".", ""))));
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCodigo_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddColumnProperties(Gridviewactaentrega_accesoriosColumn);
         Gridviewactaentrega_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The name is right-trimmed before encoding, so trailing spaces in the stored value are
         // not sent.
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A41Acta_Acc_Nombre)));
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddColumnProperties(Gridviewactaentrega_accesoriosColumn);
         Gridviewactaentrega_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A412Acta_Acc_Orden), 4, 0, ".", ""))));
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddColumnProperties(Gridviewactaentrega_accesoriosColumn);
         Gridviewactaentrega_accesoriosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The ticket value is formatted to width 1, so a value of 0 or 1 is sent as "0" or "1".
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A40AccTicket), 1, 0, ".", ""))));
         // The ticket column's Enabled value comes from the checkbox control itself rather than
         // from a separate edt field.
         Gridviewactaentrega_accesoriosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkAccTicket.Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddColumnProperties(Gridviewactaentrega_accesoriosColumn);
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Selectedindex), 4, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Allowselection), 1, 0, ".", "")));
         // The colour values are formatted to width 9, while the selection and hover flags are
         // formatted to width 1.
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Selectioncolor), 9, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Allowhovering), 1, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Hoveringcolor), 9, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Allowcollapsing), 1, 0, ".", "")));
         Gridviewactaentrega_accesoriosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_accesorios_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Does for the attachments grid what StartGridControl324 does for the accessories grid. Its
      /// columns are the line combo, name, extension and image, followed by the same selection,
      /// hover and collapse options taken from the anexos settings.
      /// </summary>
      protected void StartGridControl330( )
      {
         Gridviewactaentrega_anexosContainer.AddObjectProperty("GridName", "Gridviewactaentrega_anexos");
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Header", subGridviewactaentrega_anexos_Header);
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Class", "Grid");
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Backcolorstyle), 1, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("CmpContext", "");
         Gridviewactaentrega_anexosContainer.AddObjectProperty("InMasterPage", "false");
         Gridviewactaentrega_anexosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The line number comes from A19ActaAnexoLinea, and its Enabled flag comes from the combo
         // control.
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A19ActaAnexoLinea), 4, 0, ".", ""))));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddColumnProperties(Gridviewactaentrega_anexosColumn);
         Gridviewactaentrega_anexosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A411ActaAnexoName)));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoName_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddColumnProperties(Gridviewactaentrega_anexosColumn);
         Gridviewactaentrega_anexosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A410ActaAnexoExt)));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoExt_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddColumnProperties(Gridviewactaentrega_anexosColumn);
         Gridviewactaentrega_anexosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The image column's value is only URL-converted. It skips the RTrim, the ValueEncode and
         // the GXI fallback used for the bitmap in InitializeNonKey0R2.
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Value", context.convertURL( A706ActaAnexoImagen));
         Gridviewactaentrega_anexosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoImagen_Enabled), 5, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddColumnProperties(Gridviewactaentrega_anexosColumn);
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Selectedindex), 4, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Allowselection), 1, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Selectioncolor), 9, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Allowhovering), 1, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Hoveringcolor), 9, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Allowcollapsing), 1, 0, ".", "")));
         Gridviewactaentrega_anexosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridviewactaentrega_anexos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Assigns the upper-case internal name of each control on the form. These include the
      /// toolbar images and separators, text-block labels paired with their inputs, layout tables,
      /// grid column controls, buttons, the form, and both grids. Every AssignProp call in these
      /// methods addresses a control through one of these names.
      /// </summary>
      protected void init_default_properties( )
      {
         // The "v" prefix on this name separates it from the attribute-bound controls named after
         // fields, such as "ACTA_FOLIO".
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockacta_hora_Internalname = "TEXTBLOCKACTA_HORA";
         edtActa_Folio_Internalname = "ACTA_FOLIO";
         lblTextblockacta_fecha_Internalname = "TEXTBLOCKACTA_FECHA";
         edtActa_Fecha_Internalname = "ACTA_FECHA";
         lblTextblockacta_tgt_hdl_Internalname = "TEXTBLOCKACTA_TGT_HDL";
         edtActa_TGT_HDL_Internalname = "ACTA_TGT_HDL";
         lblTextblockacta_fecha2_Internalname = "TEXTBLOCKACTA_FECHA2";
         edtActa_Hora_Internalname = "ACTA_HORA";
         lblTextblockacta_tgt_hdl2_Internalname = "TEXTBLOCKACTA_TGT_HDL2";
         edtActa_CEDT_HDL_Internalname = "ACTA_CEDT_HDL";
         lblTextblockacta_tgt_agent_Internalname = "TEXTBLOCKACTA_TGT_AGENT";
         edtActa_TGT_AGENT_Internalname = "ACTA_TGT_AGENT";
         lblTextblockacta_tgt_fgnr_Internalname = "TEXTBLOCKACTA_TGT_FGNR";
         edtActa_TGT_FGNR_Internalname = "ACTA_TGT_FGNR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockacta_tgt_fabfab_Internalname = "TEXTBLOCKACTA_TGT_FABFAB";
         edtActa_TGT_FABFAB_Internalname = "ACTA_TGT_FABFAB";
         lblTextblockacta_tgt_fzgkomm_Internalname = "TEXTBLOCKACTA_TGT_FZGKOMM";
         edtActa_TGT_FZGKOMM_Internalname = "ACTA_TGT_FZGKOMM";
         lblTextblockacta_tgt_modell_Internalname = "TEXTBLOCKACTA_TGT_MODELL";
         edtActa_TGT_MODELL_Internalname = "ACTA_TGT_MODELL";
         lblTextblockacta_tgt_modbez_Internalname = "TEXTBLOCKACTA_TGT_MODBEZ";
         edtActa_TGT_MODBEZ_Internalname = "ACTA_TGT_MODBEZ";
         lblTextblockacta_tgt_mjgi_Internalname = "TEXTBLOCKACTA_TGT_MJGI";
         edtActa_TGT_MJGI_Internalname = "ACTA_TGT_MJGI";
         lblTextblockacta_tgt_modbez2_Internalname = "TEXTBLOCKACTA_TGT_MODBEZ2";
         edtActa_TVDescripcion_Internalname = "ACTA_TVDESCRIPCION";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtActa_KM_Internalname = "ACTA_KM";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtActa_NroFactura_Internalname = "ACTA_NROFACTURA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtActa_PlacaPatente_Internalname = "ACTA_PLACAPATENTE";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtActa_FechaReg_Internalname = "ACTA_FECHAREG";
         lblTextblockacta_rc13_tratamiento_Internalname = "TEXTBLOCKACTA_RC13_TRATAMIENTO";
         cmbActa_RC13_Tratamiento_Internalname = "ACTA_RC13_TRATAMIENTO";
         lblTextblockacta_rc13_nombres_Internalname = "TEXTBLOCKACTA_RC13_NOMBRES";
         edtActa_RC13_Nombres_Internalname = "ACTA_RC13_NOMBRES";
         lblTextblockacta_rc13_nrocliente_Internalname = "TEXTBLOCKACTA_RC13_NROCLIENTE";
         edtActa_RC13_IdCliente_Internalname = "ACTA_RC13_IDCLIENTE";
         lblTextblockacta_rc13_apellidos_Internalname = "TEXTBLOCKACTA_RC13_APELLIDOS";
         edtActa_RC13_Apellidos_Internalname = "ACTA_RC13_APELLIDOS";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtActa_RC13_Direccion_Internalname = "ACTA_RC13_DIRECCION";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtActa_RC13_Correo_Internalname = "ACTA_RC13_CORREO";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtActa_RC13_Ciudad_Internalname = "ACTA_RC13_CIUDAD";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         dynActa_RC13_ComunaId_Internalname = "ACTA_RC13_COMUNAID";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtActa_RC13_Celular_Internalname = "ACTA_RC13_CELULAR";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtActa_RC13_ComunaNombre_Internalname = "ACTA_RC13_COMUNANOMBRE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtActa_RC13_Telefono_Internalname = "ACTA_RC13_TELEFONO";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtActa_RC13_ComunaCarlos_Internalname = "ACTA_RC13_COMUNACARLOS";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         cmbActa_Combustible_Internalname = "ACTA_COMBUSTIBLE";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtActa_RC13_Vendedor_Internalname = "ACTA_RC13_VENDEDOR";
         lblFactura_Internalname = "FACTURA";
         edtActa_CEDT_NroFactura_Internalname = "ACTA_CEDT_NROFACTURA";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtActa_CEDT_FchFactura_Internalname = "ACTA_CEDT_FCHFACTURA";
         lblTacta_serverfecha_Internalname = "TACTA_SERVERFECHA";
         edtActa_ServerFecha_Internalname = "ACTA_SERVERFECHA";
         lblTacta_serverhora_Internalname = "TACTA_SERVERHORA";
         edtActa_ServerHora_Internalname = "ACTA_SERVERHORA";
         lblTacta_serverfecha2_Internalname = "TACTA_SERVERFECHA2";
         cmbActa_Cupones_Reclamado_Internalname = "ACTA_CUPONES_RECLAMADO";
         lblTacta_serverhora2_Internalname = "TACTA_SERVERHORA2";
         edtActa_TGT_FZGART_Internalname = "ACTA_TGT_FZGART";
         tblTable2_Internalname = "TABLE2";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         chkActa_RetiraCliente_Internalname = "ACTA_RETIRACLIENTE";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtActa_RetiraNombre_Internalname = "ACTA_RETIRANOMBRE";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtActa_RetiraCedula_Internalname = "ACTA_RETIRACEDULA";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtActa_ContactoNombre_Internalname = "ACTA_CONTACTONOMBRE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtActa_ContactoCorreo_Internalname = "ACTA_CONTACTOCORREO";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtActa_ContactoCelular_Internalname = "ACTA_CONTACTOCELULAR";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtActa_GarantiaExtendida_Internalname = "ACTA_GARANTIAEXTENDIDA";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtActa_Mantencion_Internalname = "ACTA_MANTENCION";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         chkActa_AceptaLegal_Internalname = "ACTA_ACEPTALEGAL";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         chkActa_AceptaNotificaciones_Internalname = "ACTA_ACEPTANOTIFICACIONES";
         tblTable8_Internalname = "TABLE8";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         chkActa_AceptaOtro_Internalname = "ACTA_ACEPTAOTRO";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkActa_AceptaGarantia_Internalname = "ACTA_ACEPTAGARANTIA";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         chkActa_AceptaConstancia_Internalname = "ACTA_ACEPTACONSTANCIA";
         tblTable7_Internalname = "TABLE7";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtActa_Observacion_Internalname = "ACTA_OBSERVACION";
         lblTextblockacta_usuario_Internalname = "TEXTBLOCKACTA_USUARIO";
         edtActa_Usuario_Internalname = "ACTA_USUARIO";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtActa_Ixvalio_Internalname = "ACTA_IXVALIO";
         lblTextblockacta_estado_Internalname = "TEXTBLOCKACTA_ESTADO";
         cmbActa_Estado_Internalname = "ACTA_ESTADO";
         tblTable6_Internalname = "TABLE6";
         tblTable4_Internalname = "TABLE4";
         // These grid-column names are the ones used by init_level_properties3,
         // init_level_properties2 and the image refresh in InitializeNonKey0R2.
         edtAccCodigo_Internalname = "ACCCODIGO";
         edtActa_Acc_Nombre_Internalname = "ACTA_ACC_NOMBRE";
         edtActa_Acc_Orden_Internalname = "ACTA_ACC_ORDEN";
         chkAccTicket_Internalname = "ACCTICKET";
         cmbActaAnexoLinea_Internalname = "ACTAANEXOLINEA";
         edtActaAnexoName_Internalname = "ACTAANEXONAME";
         edtActaAnexoExt_Internalname = "ACTAANEXOEXT";
         edtActaAnexoImagen_Internalname = "ACTAANEXOIMAGEN";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable5_Internalname = "TABLE5";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         // The form's internal name is set on the Form object itself rather than in a separate
         // field.
         Form.Internalname = "FORM";
         // The grid internal names are the upper-case forms of the GridName strings sent in
         // StartGridControl324 and StartGridControl330.
         subGridviewactaentrega_accesorios_Internalname = "GRIDVIEWACTAENTREGA_ACCESORIOS";
         subGridviewactaentrega_anexos_Internalname = "GRIDVIEWACTAENTREGA_ANEXOS";
      }

   }

}
