/*
 * Sets up the mail-record query page and the grid (Subfile1) that lists those records.
 * initialize_properties is the entry point: it calls init_default_properties to give every control
 * its internal name, then fills in theme, styles, read-only grid columns, message-dialog settings
 * and a page size of 20 rows. StartGridControl56 reads those fields to start the grid in one of
 * two ways. In wrapped mode it writes an HTML table with a header row. Otherwise it fills a
 * GXWebGrid container with one column object per field. init_web_controls rebuilds the per-row
 * status combo, using the shared row index sGXsfl_56_idx and the current record value
 * A979CorreoEstado.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Xml;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class consultacorreovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Prepares the status combo for the grid row being rendered. The row index string is
      /// appended to the control name so each row's combo gets its own name; for example, an index
      /// of "0001" yields "CORREOESTADO_0001".
      /// </summary>
      protected void init_web_controls( )
      {
         GXCCtl = "CORREOESTADO_" + sGXsfl_56_idx ;
         cmbCorreoEstado.Name = GXCCtl ;
         cmbCorreoEstado.WebTags = "";
         // The first argument is the stored code and the second is the text shown to the user, so
         // records hold "IN", "AC" or "EL" rather than the labels.
         cmbCorreoEstado.addItem("IN", "Cargado", 0);
         cmbCorreoEstado.addItem("AC", "En Acta", 0);
         cmbCorreoEstado.addItem("EL", "Correo Eliminado", 0);
         if ( cmbCorreoEstado.ItemCount > 0 )
         {
            // Replaces the record's status with whatever getValidValue returns for it among the
            // items just added. The paired n979CorreoEstado flag is then cleared so the field
            // counts as holding a value.
            A979CorreoEstado = cmbCorreoEstado.getValidValue(A979CorreoEstado);
            n979CorreoEstado = false;
         }
      }

      /// <summary>
      /// Starts grid 56. Which branch runs depends on the container's wrapped flag. With flag 1 the
      /// header markup is written straight to the response. Any other value makes it build a
      /// container description of properties and columns instead.
      /// </summary>
      protected void StartGridControl56( )
      {
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDivS"+"\" data-gxgridid=\"56\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header style from Backcolorstyle. A value of 0 means no title background
            // and the class suffix "Title". A value of 1 copies the overall back color and uses
            // "UniformTitle". Any other value, such as the 3 set in initialize_properties, uses
            // "Title" with title background style 1. With class "WorkWith" and style 3, Linesclass
            // becomes "WorkWithTitle".
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Titlebackstyle = 0 ;
               // When the grid class is empty, Linesclass is left as it was, so the header cells
               // reuse its previous value.
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
               }
            }
            else
            {
               subSubfile1_Titlebackstyle = 1 ;
               if ( subSubfile1_Backcolorstyle == 1 )
               {
                  subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor ;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
            }
            // Each th is one grid column, and the 16 header cells must stay in the same order as
            // the 16 columns added in the other branch. LTrimStr(37, 4, 0) gives the width text
            // "37". The country column is always sent with display:none.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 37, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( "Pais") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hides only the update-icon header, and only when edtavImgupdate_Visible is exactly
            // 0. The default of -1 set in initialize_properties leaves it shown.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\""+((edtavImgupdate_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 78, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "VIN") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 250, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "De") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 46, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Envio") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 47, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Recibido") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 330, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Asunto") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 67, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Carga Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 82, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Carga Hora") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 55, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Folio Acta") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 98, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // The grid name is recorded in wrapped mode too, although no other container
            // properties are set on this path.
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         }
         else
         {
            // Ajax requests get a fresh GXWebGrid bound to the current context. Full requests
            // clear and reuse the existing container, which drops previously added properties and
            // columns before they are rebuilt below.
            if ( isAjaxCallMode( ) )
            {
               Subfile1Container = new GXWebGrid( context);
            }
            else
            {
               Subfile1Container.Clear();
            }
            // Carries the current wrapped setting into the container so later rendering of this
            // grid stays in the same mode.
            Subfile1Container.SetWrapped(nGXWrapped);
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
            Subfile1Container.AddObjectProperty("Class", "WorkWith");
            // Numeric settings go to the container as trimmed strings. NToC takes the value, a
            // length, a decimal count and a separator, so 1 with length 4 and 0 decimals becomes
            // "1".
            Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("CmpContext", "");
            Subfile1Container.AddObjectProperty("InMasterPage", "false");
            // Every column follows the same pattern: get a new column object for the current
            // request mode, set its Value and any Link or Visible, then add it. The add order
            // fixes the column order, which must match the header cells.
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Text fields are right-trimmed and value-encoded. Image variables instead go through
            // context.convertURL, since they hold image references rather than plain text.
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A5tbCountry)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV14ImgUpdate));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgupdate_Link));
            // The update column also carries its visibility number, so the -1 or 0 from
            // edtavImgupdate_Visible reaches the client side.
            Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgupdate_Visible), 5, 0, ".", "")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV12ImgDelete));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV15Imgver));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgver_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV13Imgpdf));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A967CorreoVIN)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A968CorreoDe)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Dates are formatted with the "99/99/99" picture; the receipt and load dates below
            // use the same picture.
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A969CorreoEnvio, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A970CorreoRecibido, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A971CorreoAsunto)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A976CorreoCargaFecha, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A977CorreoCargaHora)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV36ImgActa));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The record number is written with no decimals at a length of 9 and left-trimmed, so
            // 42 is sent as "42".
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A978CorreoFolioActa), 9, 0, ".", ""))));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV37ImgEnvio));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A979CorreoEstado)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            // Behaviour settings are sent as strings as well. The selection and collapsing flags
            // start at 0 in initialize_properties, so by default both are off unless changed
            // before this runs.
            Subfile1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectedindex), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowhovering), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Links each control field to the identifier used in the page markup and requests. Fields
      /// named edtav* map to names starting with "v", while attribute fields map to bare names.
      /// initialize_properties calls this before anything else that relies on these names.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCorreovin_Internalname = "vCORREOVIN";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavCorreode_Internalname = "vCORREODE";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCorreoenvio_Internalname = "vCORREOENVIO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCorreorecibido_Internalname = "vCORREORECIBIDO";
         bttButton1_Internalname = "BUTTON1";
         tblTable3_Internalname = "TABLE3";
         imgBtninsert_Internalname = "BTNINSERT";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtavImgupdate_Internalname = "vIMGUPDATE";
         edtavImgdelete_Internalname = "vIMGDELETE";
         edtavImgver_Internalname = "vIMGVER";
         edtavImgpdf_Internalname = "vIMGPDF";
         edtCorreoVIN_Internalname = "CORREOVIN";
         edtCorreoDe_Internalname = "CORREODE";
         edtCorreoEnvio_Internalname = "CORREOENVIO";
         edtCorreoRecibido_Internalname = "CORREORECIBIDO";
         edtCorreoAsunto_Internalname = "CORREOASUNTO";
         edtCorreoCargaFecha_Internalname = "CORREOCARGAFECHA";
         edtCorreoCargaHora_Internalname = "CORREOCARGAHORA";
         edtavImgacta_Internalname = "vIMGACTA";
         edtCorreoFolioActa_Internalname = "CORREOFOLIOACTA";
         edtavImgenvio_Internalname = "vIMGENVIO";
         cmbCorreoEstado_Internalname = "CORREOESTADO";
         tblTable2_Internalname = "TABLE2";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable1_Internalname = "TABLE1";
         // The form and grid get fixed names too; StartGridControl56 passes
         // subSubfile1_Internalname as the id of the wrapped HTML table.
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Sets every default the page needs before rendering. In a single-page-application request,
      /// JavaScript output is switched off at the start and back on at the end, bracketing all of
      /// these assignments.
      /// </summary>
      public override void initialize_properties( )
      {
         // Applies the "MACOCSS" theme first, so the class names set below, such as "WorkWith",
         // are resolved against it.
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         // Collapsing and selection are turned off, and an empty header means the container gets
         // no header text.
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowselection = 0;
         subSubfile1_Header = "";
         cmbCorreoEstado_Jsonclick = "";
         edtavImgenvio_Jsonclick = "";
         edtCorreoFolioActa_Jsonclick = "";
         edtavImgacta_Jsonclick = "";
         edtCorreoCargaHora_Jsonclick = "";
         edtCorreoCargaFecha_Jsonclick = "";
         edtCorreoAsunto_Jsonclick = "";
         edtCorreoRecibido_Jsonclick = "";
         edtCorreoEnvio_Jsonclick = "";
         edtCorreoDe_Jsonclick = "";
         edtCorreoVIN_Jsonclick = "";
         edtavImgpdf_Jsonclick = "";
         // Link targets for the view and update icons start empty; the update link is passed to
         // the container as the column's Link property.
         edtavImgver_Link = "";
         edtavImgdelete_Jsonclick = "";
         edtavImgupdate_Link = "";
         edttbCountry_Jsonclick = "";
         // The grid class set here is the base for the "Title" and "UniformTitle" suffixes chosen
         // in StartGridControl56.
         subSubfile1_Class = "WorkWith";
         edtavCorreorecibido_Jsonclick = "";
         edtavCorreoenvio_Jsonclick = "";
         edtavCorreode_Jsonclick = "";
         edtavCorreovin_Jsonclick = "";
         imgBtninsert_Visible = 1;
         edtavTitulo_Jsonclick = "";
         // The title field keeps its backstyle of -1 and a fixed hex background color, and stays
         // editable through Enabled = 1.
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 1;
         // Every record-value column in the grid, and the status combo, is made read-only with
         // Enabled = 0. Only the icon columns have no Enabled setting here.
         cmbCorreoEstado.Enabled = 0;
         edtCorreoFolioActa_Enabled = 0;
         edtCorreoCargaHora_Enabled = 0;
         edtCorreoCargaFecha_Enabled = 0;
         edtCorreoAsunto_Enabled = 0;
         edtCorreoRecibido_Enabled = 0;
         edtCorreoEnvio_Enabled = 0;
         edtCorreoDe_Enabled = 0;
         edtCorreoVIN_Enabled = 0;
         edttbCountry_Enabled = 0;
         subSubfile1_Sortable = 0;
         // Style 3 is neither 0 nor 1, so StartGridControl56 takes its final branch: title
         // background style 1 and the "Title" class suffix.
         subSubfile1_Backcolorstyle = 3;
         // Text and colors for the message dialog control. Autoclose is false because
         // Convert.ToBoolean(0) returns false.
         Scamessage1_Dialogdefaultmessagetitle = "Mensage";
         Scamessage1_Niftymessagetextcolor = (int)(0xFFFFFF);
         Scamessage1_Niftybuttonhovercolor = (int)(0xF69200);
         Scamessage1_Niftybuttoncolor = (int)(0x525052);
         Scamessage1_Niftymessagebackgroundcolor = (int)(0xB5B5B5);
         Scamessage1_Niftybuttontext = "Cerrar";
         Scamessage1_Niftydefaultmessagetitle = "Usuarios";
         Scamessage1_Autoclose = Convert.ToBoolean( 0);
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // The form gets a white background value, a text color of 0 and the page caption shown to
         // users.
         Form.Caption = "Consulta Correo ValreRo";
         // -1 is nonzero, so the update-icon header is not hidden by the display:none test in
         // StartGridControl56.
         edtavImgupdate_Visible = -1;
         // Page size of the grid: 20 records per page.
         subSubfile1_Rows = 20;
         // Sets the display mode of the message list to 1 for this context.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Always reports Ajax events as supported. In Ajax call mode StartGridControl56 therefore
      /// builds a new grid container instead of clearing the old one.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

   }
}
