/*
 * Emits one row of the grid for the current row index. It pads the index to a four-digit suffix
 * and refreshes per-row control properties. Output happens only when the index is within the page
 * size: a new row object gets a background style and CSS class, one column entry per text field,
 * image and combo box, and integrity hashes, and is then appended to the container. The index then
 * advances, wrapping to 1 on the last page, so successive calls walk the page. The shared fields
 * nGXsfl_56_idx, the A-prefixed attribute values and the AV image variables must hold the current
 * record's data before each call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class consultacorreovalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds and appends the current row; when the index is past the page size, nothing is
		/// written and the index stays unchanged.
		/// </summary>
		protected void sendrow_562( )
		{
			// Index 7 becomes "0007". This suffix appears in the gxrow attribute, the combo
			// control name and each click-event string, so it must be refreshed before any of
			// those are built.
			sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
			// Called after the suffix is updated so that it works with the current row's index.
			SubsflControlProps_562( );
			WB310( );
			// Rows beyond the records-per-page count are skipped entirely, including the index
			// advance at the end.
			if ( nGXsfl_56_idx <= subSubfile1_fnc_Recordsperpage( ) )
			{
				// A fresh row object per call; every AddColumnProperties below targets this row
				// until it is appended to the container.
				Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
				// Backcolorstyle chooses among four cases (0 to 3). Any other value assigns
				// nothing, so backstyle, backcolor and lines class keep whatever the previous row
				// left in them.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subSubfile1_Backstyle = 0;
					// With an empty base class, Linesclass is not reset and carries over from the
					// previous row.
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subSubfile1_Backstyle = 0;
					// Uniform style gives every row the same color, copied from the all-rows
					// setting.
					subSubfile1_Backcolor = subSubfile1_Allbackcolor;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subSubfile1_Backstyle = 1;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
					// Header style uses one fixed color for every row, with no alternation.
					subSubfile1_Backcolor = 15790320;
				}
				else if ( subSubfile1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subSubfile1_Backstyle = 1;
					// Report style alternates by index parity. Index 2 takes the even color and
					// class, index 3 the odd ones. Indexes restart at 1, so the first row on a
					// page is odd.
					if ( ((int)((nGXsfl_56_idx) % (2))) == 0 )
					{
						subSubfile1_Backcolor = 15066597;
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Even";
						}
					}
					else
					{
						subSubfile1_Backcolor = 15790320;
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Odd";
						}
					}
				}
				// Only in wrapped mode does this method write the raw tr and td markup itself;
				// otherwise the cells exist only as column entries on the row object. The tr
				// opened here is not closed in this method.
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr ") ;
					context.WriteHtmlText( " class=\""+subSubfile1_Linesclass+"\" style=\""+""+"\"") ;
					context.WriteHtmlText( " gxrow=\""+sGXsfl_56_idx+"\">") ;
				}
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					// This cell is always styled display:none, but the country value is still
					// added as a column below.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+"display:none;"+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The object array is positional; its order must match what AddColumnProperties
				// expects for an "edit" column. The value is right-trimmed, and the display form
				// uses the "@!" picture.
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edttbCountry_Internalname,StringUtil.RTrim( A5tbCountry),StringUtil.RTrim( context.localUtil.Format( A5tbCountry, "@!")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edttbCountry_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)37,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,true,"","start",true,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					// The update-image cell is hidden only when edtavImgupdate_Visible is 0. The
					// same flag is also passed into the bitmap column.
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+((edtavImgupdate_Visible==0) ? "display:none;" : "")+"\">") ;
				}
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// IsBlob is true when the local image path is set, or when both the path and the
				// _GXI value are empty. It is false only when just the _GXI value is present, e.g.
				// path "" and _GXI set gives false.
				AV14ImgUpdate_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgUpdate))&&String.IsNullOrEmpty(StringUtil.RTrim( AV39Imgupdate_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgUpdate)));
				// A non-empty local path is converted to a relative URL; otherwise the _GXI value
				// is used as is.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgUpdate)) ? AV39Imgupdate_GXI : context.PathToRelativeUrl( AV14ImgUpdate));
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgupdate_Internalname,sImgUrl,edtavImgupdate_Link,"","",context.GetTheme( ),edtavImgupdate_Visible,(short)1,"A","Actualizar",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,AV14ImgUpdate_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Active Bitmap Variable */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'',56)\"";
				ClassString = "Image";
				StyleString = "";
				AV12ImgDelete_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgDelete))&&String.IsNullOrEmpty(StringUtil.RTrim( AV38Imgdelete_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgDelete)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgDelete)) ? AV38Imgdelete_GXI : context.PathToRelativeUrl( AV12ImgDelete));
				// The click event string includes the row suffix. For row 0003 it reads
				// E\'ANULAR\'.0003, so the handler can tell which row was clicked; the backslashes
				// escape quotes inside the single-quoted script literal.
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgdelete_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"E","Eliminar",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavImgdelete_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ANULAR\\'."+sGXsfl_56_idx+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV12ImgDelete_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// The same IsBlob and URL rule as the update image, applied to the view image and
				// its _GXI fallback.
				AV15Imgver_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV15Imgver))&&String.IsNullOrEmpty(StringUtil.RTrim( AV41Imgver_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV15Imgver)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Imgver)) ? AV41Imgver_GXI : context.PathToRelativeUrl( AV15Imgver));
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgver_Internalname,sImgUrl,edtavImgver_Link,"","",context.GetTheme( ),(short)-1,(short)1,"V","Ver Registro",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","","","","",(short)1,AV15Imgver_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Active Bitmap Variable */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',56)\"";
				ClassString = "Image";
				StyleString = "";
				AV13Imgpdf_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV13Imgpdf))&&String.IsNullOrEmpty(StringUtil.RTrim( AV40Imgpdf_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV13Imgpdf)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV13Imgpdf)) ? AV40Imgpdf_GXI : context.PathToRelativeUrl( AV13Imgpdf));
				// The PDF image follows the same pattern as the delete image, with its own event
				// name and the same row suffix.
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgpdf_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"P","Ver Pdf",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavImgpdf_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'PDF\\'."+sGXsfl_56_idx+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV13Imgpdf_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// Text fields from here on pass -1 instead of 0 in the position where the hidden
				// country column passed 0. Their display strings are left empty, while the value
				// is right-trimmed.
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoVIN_Internalname,StringUtil.RTrim( A967CorreoVIN),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoVIN_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)78,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,true,"","start",true,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoDe_Internalname,StringUtil.RTrim( A968CorreoDe),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoDe_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)250,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,true,"","start",true,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// Dates are rendered with the "99/99/99" picture, and the formatted text is passed
				// as both the value and the display form.
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoEnvio_Internalname,context.localUtil.Format(A969CorreoEnvio, "99/99/99"),context.localUtil.Format( A969CorreoEnvio, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoEnvio_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)46,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)0,true,"","end",false,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoRecibido_Internalname,context.localUtil.Format(A970CorreoRecibido, "99/99/99"),context.localUtil.Format( A970CorreoRecibido, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoRecibido_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)47,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)0,true,"","end",false,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoAsunto_Internalname,StringUtil.RTrim( A971CorreoAsunto),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoAsunto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)330,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,true,"","start",true,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoCargaFecha_Internalname,context.localUtil.Format(A976CorreoCargaFecha, "99/99/99"),context.localUtil.Format( A976CorreoCargaFecha, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoCargaFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)67,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)0,true,"","end",false,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The load time is a string attribute, so it is right-trimmed like the other text
				// columns rather than date-formatted.
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoCargaHora_Internalname,StringUtil.RTrim( A977CorreoCargaHora),"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoCargaHora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)82,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)-1,true,"","start",true,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Active Bitmap Variable */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'',56)\"";
				ClassString = "Image";
				StyleString = "";
				AV36ImgActa_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgActa))&&String.IsNullOrEmpty(StringUtil.RTrim( AV42Imgacta_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgActa)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV36ImgActa)) ? AV42Imgacta_GXI : context.PathToRelativeUrl( AV36ImgActa));
				// The acta image passes empty strings where the other clickable images pass a
				// letter and a title. Its event string still carries the row suffix.
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgacta_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"","",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavImgacta_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ACTA\\'."+sGXsfl_56_idx+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV36ImgActa_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\">") ;
				}
				/* Single line edit */
				ROClassString = "Attribute";
				// The folio is converted with 9 digits, 0 decimals and "," as the separator, then
				// left-trimmed, so 42 becomes "42". The display form uses zero suppression, and
				// the extra attributes ask the browser for numeric entry.
				Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCorreoFolioActa_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A978CorreoFolioActa), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A978CorreoFolioActa), "ZZZZZZZZ9")),((string)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""),"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCorreoFolioActa_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)55,"px",(short)17,"px",(short)9,(short)0,(short)0,(short)56,(short)1,(short)-1,(short)0,true,"","end",false,""});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\">") ;
				}
				/* Active Bitmap Variable */
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',56)\"";
				ClassString = "Image";
				StyleString = "";
				AV37ImgEnvio_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV37ImgEnvio))&&String.IsNullOrEmpty(StringUtil.RTrim( AV43Imgenvio_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV37ImgEnvio)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV37ImgEnvio)) ? AV43Imgenvio_GXI : context.PathToRelativeUrl( AV37ImgEnvio));
				// The send image is clickable and raises its own event name with the row suffix,
				// like the other active bitmaps.
				Subfile1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgenvio_Internalname,sImgUrl,"","","",context.GetTheme( ),(short)-1,(short)1,"E","Envio Acta Cliente",(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavImgenvio_Jsonclick,"'"+""+"'"+",false,"+"'"+"E\\'ENVIO\\'."+sGXsfl_56_idx+"'",StyleString,ClassString,"","","","",TempTags+"","","",(short)1,AV37ImgEnvio_IsBlob,false,context.GetImageSrcSet( sImgUrl),"none"});
				/* Subfile cell */
				if ( Subfile1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\">") ;
				}
				// The combo is filled here only if it has no items and the request is an ajax
				// call; otherwise its existing items are kept.
				if ( ( cmbCorreoEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					// The control name takes the row suffix, so each row's combo gets its own
					// name.
					GXCCtl = "CORREOESTADO_" + sGXsfl_56_idx;
					cmbCorreoEstado.Name = GXCCtl;
					cmbCorreoEstado.WebTags = "";
					cmbCorreoEstado.addItem("IN", "Cargado", 0);
					cmbCorreoEstado.addItem("AC", "En Acta", 0);
					cmbCorreoEstado.addItem("EL", "Correo Eliminado", 0);
					if ( cmbCorreoEstado.ItemCount > 0 )
					{
						// After filling, the stored state is replaced by the combo's valid value,
						// and the null flag is cleared to mark it as set.
						A979CorreoEstado = cmbCorreoEstado.getValidValue(A979CorreoEstado);
						n979CorreoEstado = false;
					}
				}
				/* ComboBox */
				Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbCorreoEstado,cmbCorreoEstado_Internalname,StringUtil.RTrim( A979CorreoEstado),(short)1,cmbCorreoEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","char","",(short)-1,(short)0,(short)0,(short)0,(short)98,"px",(short)0,"px","","Attribute","","","","",true,(short)1});
				// The current value is set after the column is added, so the serialized values
				// pushed next reflect this row's state.
				cmbCorreoEstado.CurrentValue = StringUtil.RTrim( A979CorreoEstado);
				// The combo's values are sent to the client. The last argument is false while the
				// grid is refreshing.
				AssignProp("", false, cmbCorreoEstado_Internalname, "Values", cmbCorreoEstado.ToJavascriptSource(), !bGXsfl_56_Refreshing);
				// Integrity hashes are emitted before the row is appended, while the index still
				// points to this row.
				send_integrity_lvl_hashes312( ) ;
				// The row joins the container only after all its columns and hashes are in place.
				Subfile1Container.AddRow(Subfile1Row);
				// On the last page, an index that would pass the page size wraps to 1; otherwise
				// it increments. With 10 per page, index 10 becomes 1 on the last page and 11
				// elsewhere, and 11 then fails the check at the top on the next call.
				nGXsfl_56_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_56_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_56_idx+1);
				sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
				// The suffix and control properties are refreshed for the next index so that code
				// after this call sees the next row's names.
				SubsflControlProps_562( );
			}
			/* End function sendrow_562 */
		}
	}
}
