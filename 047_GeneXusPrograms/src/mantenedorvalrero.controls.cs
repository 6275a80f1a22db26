/*
 * Sets up the controls of a web panel that filters records and lists them in a grid of 21 columns.
 * init_web_controls fills the type filter combo, the per-row protect checkbox and the state combo,
 * and brings the current values into line with those lists. StartGridControl80 opens the grid in
 * one of two ways. When the grid is wrapped, it writes a raw HTML table with a header row.
 * Otherwise it builds a GXWebGrid description with one column object per cell and some grid-level
 * properties. init_default_properties assigns the internal ids that the other two methods and
 * AssignProp refer to.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Webpanels;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using System.Resources;
using System.Runtime.Remoting;
using System.Reflection.Emit;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db.DynamicSQL;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.WebControls;


namespace GeneXus.Programs
{
   #pragma warning disable 219
   public partial class mantenedorvalrero : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the item lists and per-row names of the combos and the checkbox. The row-level part
      /// reads sGXsfl_80_idx, so it names the controls for whichever row index is current when this
      /// runs.
      /// </summary>
      protected void init_web_controls( )
      {
         // This Name matches cmbavValrero_tipo_Internalname in init_default_properties, so the
         // posted field and the control id agree.
         cmbavValrero_tipo.Name = "vVALRERO_TIPO";
         cmbavValrero_tipo.WebTags = "" ;
         // Each addItem pairs a stored value with the text shown. The first item pairs a blank
         // value with "(Ninguno)". The filter codes here (USER, IXVALIO, DOC) differ from the
         // two-letter state codes used below, so the two sets must not be mixed in comparisons.
         cmbavValrero_tipo.addItem("", "(Ninguno)", 0);
         cmbavValrero_tipo.addItem("USER", "Usuario", 0);
         cmbavValrero_tipo.addItem("IXVALIO", "Ixvalio", 0);
         cmbavValrero_tipo.addItem("DOC", "Documento", 0);
         if ( cmbavValrero_tipo.ItemCount > 0 )
         {
            // getValidValue checks the current filter value against the four items just added,
            // before that value is sent on.
            AV37ValreRo_Tipo = cmbavValrero_tipo.getValidValue(AV37ValreRo_Tipo);
            // Pushes the possibly changed AV37ValreRo_Tipo to the client under that name, so the
            // screen shows the same value the server holds.
            AssignAttri("", false, "AV37ValreRo_Tipo", AV37ValreRo_Tipo);
         }
         // Each grid row gets its own control name by appending the row index sGXsfl_80_idx, so
         // row 3 with index "0003" becomes "VALRERO_PROTECT_0003". Without the suffix, every row's
         // checkbox would share one name.
         GXCCtl = "VALRERO_PROTECT_" + sGXsfl_80_idx;
         chkValreRo_Protect.Name = GXCCtl;
         chkValreRo_Protect.WebTags = "";
         chkValreRo_Protect.Caption = "";
         // Sends the caption as the TitleCaption property of the control with id
         // chkValreRo_Protect_Internalname. The last argument is true only while
         // bGXsfl_80_Refreshing is false.
         AssignProp("", false, chkValreRo_Protect_Internalname, "TitleCaption", chkValreRo_Protect.Caption, !bGXsfl_80_Refreshing);
         chkValreRo_Protect.CheckedValue = "0";
         // Forces A927ValreRo_Protect to 0 or 1. The value is formatted as one digit and compared
         // with "1". For example, 1 gives "1" and stays 1, 0 gives "0" and stays 0, and 5 gives
         // "5" and becomes 0.
         A927ValreRo_Protect = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A927ValreRo_Protect), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // The paired n927ValreRo_Protect flag is cleared once the value is set, as is done for
         // A980ValreRo_Estado below.
         n927ValreRo_Protect = false;
         // The state combo is named per row in the same way as the checkbox. Row index "0003"
         // gives "VALRERO_ESTADO_0003".
         GXCCtl = "VALRERO_ESTADO_" + sGXsfl_80_idx;
         cmbValreRo_Estado.Name = GXCCtl;
         cmbValreRo_Estado.WebTags = "";
         // Five state codes, each a two-letter value with a caption. Unlike the type filter, there
         // is no blank item.
         cmbValreRo_Estado.addItem("US", "USUARIO", 0);
         cmbValreRo_Estado.addItem("AK", "IXVALIO", 0);
         cmbValreRo_Estado.addItem("DC", "DOCUMENTO", 0);
         cmbValreRo_Estado.addItem("AC", "ACTA", 0);
         cmbValreRo_Estado.addItem("EN", "ENVIADO", 0);
         if ( cmbValreRo_Estado.ItemCount > 0 )
         {
            // The row's state is checked against the five codes just added, and its flag is
            // cleared only inside this branch.
            A980ValreRo_Estado = cmbValreRo_Estado.getValidValue(A980ValreRo_Estado);
            n980ValreRo_Estado = false;
         }
      }

      /// <summary>
      /// Starts grid 80 in one of two modes. A wrapped grid writes its table opening and header row
      /// straight to the response. An unwrapped grid instead fills Subfile1Container with grid
      /// properties and 21 column descriptions, written in the same order as the headers.
      /// </summary>
      protected void StartGridControl80( )
      {
         if ( Subfile1Container.GetWrapped()==1 )
         {
            // The wrapping div carries data-gxgridid="80", which ties the raw table to grid 80.
            context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDivS"+"\" data-gxgridid=\"80\">") ;
            sStyleString = "";
            // The class "WorkWith" and the numbers 1 and 2 match the Class, Cellpadding and
            // Cellspacing given to the container in the unwrapped branch.
            GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "all", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the title style from subSubfile1_Backcolorstyle. Style 0 gives Titlebackstyle
            // 0 and class plus "Title". Style 1 gives Titlebackstyle 1, the all-rows back color
            // and class plus "UniformTitle". Any other style gives Titlebackstyle 1 and class plus
            // "Title". With class "WorkWith" and style 1, the header class is
            // "WorkWithUniformTitle". With an empty class, Linesclass keeps its earlier value.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Titlebackstyle = 0;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
               }
            }
            else
            {
               subSubfile1_Titlebackstyle = 1;
               if ( subSubfile1_Backcolorstyle == 1 )
               {
                  subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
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
            // The first four headers are blank 31px cells over the update, delete, view and pdf
            // image columns. Only this first one hides itself, with display:none, when
            // edtavImgupdate_Visible is 0, so the header disappears together with its column.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\""+((edtavImgupdate_Visible==0) ? "display:none;" : "")+"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // From here on, text headers line up by position with the data columns of the
            // unwrapped branch. VIN sits over the VIN column and is aligned to the start.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 78, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "VIN") ;
            context.WriteHtmlTextNl( "</th>") ;
            // "HDL" sits over the dealer code column. Like the other numeric and date headers, it
            // is aligned to the end.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 35, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "HDL") ;
            context.WriteHtmlTextNl( "</th>") ;
            // "Rut" sits over the user id card column. The name headers use nowrap instead of a
            // fixed width.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\"  class=\""+subSubfile1_Linesclass+"\""+"  style=\"\" "+">") ;
            context.SendWebValue( "Rut") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\"  class=\""+subSubfile1_Linesclass+"\""+"  style=\"\" "+">") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\"  class=\""+subSubfile1_Linesclass+"\""+"  style=\"\" "+">") ;
            context.SendWebValue( "Apellido") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This "Fecha" sits over the user id validity date column. Its style is a fixed
            // display:none, so this header is never shown in the wrapped table.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 46, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"display:none;\""+" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\"  class=\""+subSubfile1_Linesclass+"\""+"  style=\"\" "+">") ;
            context.SendWebValue( "Telefono") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  nowrap=\"nowrap\"  class=\""+subSubfile1_Linesclass+"\""+"  style=\"\" "+">") ;
            context.SendWebValue( "Correo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This blank 30px header sits over the protect checkbox column.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 30, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // By position, the "Ixvalio" header sits over the warranty start date column and the
            // "Tipo" header over the record type column.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 46, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Ixvalio") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 55, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This "Fecha" and the "Hora" header after it sit over the record date and time
            // columns.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 46, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 82, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Hora") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This blank header sits over the acta image column. The blank one after "Folio Acta"
            // sits over the send image column.
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 55, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Folio Acta") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( 31, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\""+"  style=\"\""+" "+">") ;
            context.SendWebValue( "Estado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the grid is known as "Subfile1" in either mode.
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         }
         else
         {
            // During an Ajax call a new container replaces the old one. Otherwise the existing
            // container is cleared and reused.
            if ( isAjaxCallMode( ) )
            {
               Subfile1Container = new GXWebGrid( context);
            }
            else
            {
               Subfile1Container.Clear();
            }
            // Records the wrapped mode on the container built in this unwrapped branch.
            Subfile1Container.SetWrapped(nGXWrapped);
            Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
            Subfile1Container.AddObjectProperty("Class", "WorkWith");
            // Numbers are written as trimmed text. NToC pads to the given length, and LTrim
            // removes the padding, so 1 becomes "1".
            Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
            Subfile1Container.AddObjectProperty("CmpContext", "");
            Subfile1Container.AddObjectProperty("InMasterPage", "false");
            // Every column follows the same three steps: get a new column object, add its
            // properties, then append it with AddColumnProperties. The order of the appends sets
            // the column order, so it must follow the header order of the wrapped branch.
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Image columns pass their value through context.convertURL. Text and number columns
            // pass theirs through GXUtil.ValueEncode.
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV13ImgUpdate));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgupdate_Link));
            // Only the update image column sends a Visible property, the same
            // edtavImgupdate_Visible that hides its header in the wrapped branch.
            Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgupdate_Visible), 5, 0, ".", "")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV11ImgDelete));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgdelete_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV10Imgver));
            Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgver_Link));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The pdf image column sends a value but no Link, unlike the update, delete and view
            // image columns above it.
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV12Imgpdf));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A918ValreRo_VIN)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The dealer code is formatted to five characters and then left-trimmed, so 123
            // becomes "  123" and is sent as "123".
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A926ValreRo_dealer_code), 5, 0, ".", ""))));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A922ValreRo_user_id_card)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A920ValreRo_user_First_Name)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A921ValreRo_user_Last_Name)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Dates are formatted with the "99/99/99" picture, which gives two digits per part.
            // The same picture is used for the warranty start date and the record date.
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A923ValreRo_user_id_validity_date, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A925ValreRo_user_phone)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A924ValreRo_user_email)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Sends the protect value as one digit. After the normalization in init_web_controls,
            // that digit is 0 or 1.
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A927ValreRo_Protect), 1, 0, ".", ""))));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A928ValreRo_warranty_start_date, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A932ValreRo_Tipo)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A930ValreRo_Fecha, "99/99/99")));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A931ValreRo_Hora)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV33ImgActa));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The folio acta number uses nine digits before trimming, so any value up to 999999999
            // fits.
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A981ValreRo_FolioActa), 9, 0, ".", ""))));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", context.convertURL( AV34ImgEnvio));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A980ValreRo_Estado)));
            Subfile1Container.AddColumnProperties(Subfile1Column);
            // The color properties are sent as numbers of up to nine digits. The selection, hover
            // and collapse flags are sent as single digits.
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
      /// Assigns the HTML ids and field names of every control. The "v" prefix marks screen
      /// variables, and no prefix marks record attributes shown in the grid. Other code refers to
      /// controls through these names, as AssignProp does with chkValreRo_Protect_Internalname.
      /// Renaming one here changes the id that the page and posted values use.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavValrero_vin_Internalname = "vVALRERO_VIN";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavIvalrero_fecha_Internalname = "vIVALRERO_FECHA";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbavValrero_tipo_Internalname = "vVALRERO_TIPO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavValrero_user_first_name_Internalname = "vVALRERO_USER_FIRST_NAME";
         bttButton2_Internalname = "BUTTON2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavValrero_user_id_card_Internalname = "vVALRERO_USER_ID_CARD";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavTvalrero_fecha_Internalname = "vTVALRERO_FECHA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavValrero_user_last_name_Internalname = "vVALRERO_USER_LAST_NAME";
         bttButton1_Internalname = "BUTTON1";
         tblTable3_Internalname = "TABLE3";
         imgBtninsert_Internalname = "BTNINSERT";
         edtavImgupdate_Internalname = "vIMGUPDATE";
         edtavImgdelete_Internalname = "vIMGDELETE";
         edtavImgver_Internalname = "vIMGVER";
         edtavImgpdf_Internalname = "vIMGPDF";
         edtValreRo_VIN_Internalname = "VALRERO_VIN";
         edtValreRo_dealer_code_Internalname = "VALRERO_DEALER_CODE";
         edtValreRo_user_id_card_Internalname = "VALRERO_USER_ID_CARD";
         edtValreRo_user_First_Name_Internalname = "VALRERO_USER_FIRST_NAME";
         edtValreRo_user_Last_Name_Internalname = "VALRERO_USER_LAST_NAME";
         edtValreRo_user_id_validity_date_Internalname = "VALRERO_USER_ID_VALIDITY_DATE";
         edtValreRo_user_phone_Internalname = "VALRERO_USER_PHONE";
         edtValreRo_user_email_Internalname = "VALRERO_USER_EMAIL";
         // The grid attribute ids here are bare bases. init_web_controls gives the per-row
         // checkbox and state combo names the row index suffix, for example
         // "VALRERO_PROTECT_0003".
         chkValreRo_Protect_Internalname = "VALRERO_PROTECT";
         edtValreRo_warranty_start_date_Internalname = "VALRERO_WARRANTY_START_DATE";
         edtValreRo_Tipo_Internalname = "VALRERO_TIPO";
         edtValreRo_Fecha_Internalname = "VALRERO_FECHA";
         edtValreRo_Hora_Internalname = "VALRERO_HORA";
         edtavImgacta_Internalname = "vIMGACTA";
         edtValreRo_FolioActa_Internalname = "VALRERO_FOLIOACTA";
         edtavImgenvio_Internalname = "vIMGENVIO";
         cmbValreRo_Estado_Internalname = "VALRERO_ESTADO";
         tblTable2_Internalname = "TABLE2";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         // "SUBFILE1" is the id that StartGridControl80 passes to gx_table_start when it writes
         // the wrapped table.
         subSubfile1_Internalname = "SUBFILE1";
      }
   }
   #pragma warning restore 219
}
