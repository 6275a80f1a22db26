/*
 * Renders and reads back the rows of an editable grid of e-mail entries on a web form: an address
 * edit, a type combo and three S/N checkboxes per row. SendRow0U43 builds one row: it picks the
 * row styling, adds the five columns with client event hooks, then writes hidden fields named with
 * the row's four-digit suffix. These hold Z- and O-prefixed copies of each value, the row flags
 * and each control's enabled state. ReadRow0U43 advances the same row index and reads those exact
 * names back from the post, so both methods must keep the names in step. ConfirmValues0U0 first
 * moves posted ZT_/T values under their Z/O names.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class marcascorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds one grid row for the current row index held in nGXsfl_132_idx and sGXsfl_132_idx,
		/// then appends it to the grid container. It reads the A-prefixed values, the Z/O copies
		/// and the nRcd/nIsMod flags from fields, so the caller must load them for this row first.
		/// </summary>
		protected void SendRow0U43 ()
		{
			Gridmarcascorreos_correosRow = GXWebRow.GetNew(context);
			// Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
			// Linesclass as the previous row left them, because they are fields and not locals.
			if ( subGridmarcascorreos_correos_Backcolorstyle == 0 )
			{
				subGridmarcascorreos_correos_Backstyle = 0;
				// A class suffix is added only when a base class is set. With an empty class,
				// Linesclass keeps whatever value it already held.
				if ( StringUtil.StrCmp(subGridmarcascorreos_correos_Class, "") != 0 )
				{
					subGridmarcascorreos_correos_Linesclass = subGridmarcascorreos_correos_Class+"Odd";
				}
			}
			else if ( subGridmarcascorreos_correos_Backcolorstyle == 1 )
			{
				subGridmarcascorreos_correos_Backstyle = 0;
				subGridmarcascorreos_correos_Backcolor = subGridmarcascorreos_correos_Allbackcolor;
				if ( StringUtil.StrCmp(subGridmarcascorreos_correos_Class, "") != 0 )
				{
					subGridmarcascorreos_correos_Linesclass = subGridmarcascorreos_correos_Class+"Uniform";
				}
			}
			else if ( subGridmarcascorreos_correos_Backcolorstyle == 2 )
			{
				subGridmarcascorreos_correos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridmarcascorreos_correos_Class, "") != 0 )
				{
					subGridmarcascorreos_correos_Linesclass = subGridmarcascorreos_correos_Class+"Odd";
				}
				// Style 2 gives every row the same fixed colour and the "Odd" suffix, whatever the
				// row index.
				subGridmarcascorreos_correos_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridmarcascorreos_correos_Backcolorstyle == 3 )
			{
				subGridmarcascorreos_correos_Backstyle = 1;
				// Style 3 alternates by index parity. Row 4 takes colour 0x0 and class
				// Class+"Even"; row 5 takes 0xF0F0F0 and Class+"Odd".
				if ( ( nGXsfl_132_idx % 2 ) == 0 )
				{
					subGridmarcascorreos_correos_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridmarcascorreos_correos_Class, "") != 0 )
					{
						subGridmarcascorreos_correos_Linesclass = subGridmarcascorreos_correos_Class+"Even";
					}
				}
				else
				{
					subGridmarcascorreos_correos_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridmarcascorreos_correos_Class, "") != 0 )
					{
						subGridmarcascorreos_correos_Linesclass = subGridmarcascorreos_correos_Class+"Odd";
					}
				}
			}
			// data-gxoch1 sets this row's nIsMod_43_ hidden field to 1 on the client when the
			// control changes. That flag is written below and read back in ReadRow0U43. The
			// onfocus call passes control number 133 and grid number 132.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_132_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 133,'',false,'" + sGXsfl_132_idx + "',132)\"";
			ROClassString = "Attribute";
			// The e-mail column shows A571MarcaCCorreo and also builds a "mailto:" link from the
			// same value. An empty address gives a bare "mailto:".
			Gridmarcascorreos_correosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMarcaCCorreo_Internalname,((String)A571MarcaCCorreo),(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,133);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"mailto:"+((String)A571MarcaCCorreo),"","","",(String)edtMarcaCCorreo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtMarcaCCorreo_Enabled,(short)1,(String)"email",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)0,(bool)true,(String)"GeneXus\\Email",(String)"start",(bool)true,(String)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_132_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 134,'',false,'" + sGXsfl_132_idx + "',132)\"";
			// The combo list is filled here only in ajax mode when it has no items. getValidValue
			// then makes A572MarcaCTipo fit the listed codes TO, CC and BCC, and the null flag is
			// cleared.
			if ( cmbMarcaCTipo.ItemCount == 0 && isAjaxCallMode( ) )
			{
				GXCCtl = "MARCACTIPO_" + sGXsfl_132_idx;
				cmbMarcaCTipo.Name = GXCCtl;
				cmbMarcaCTipo.WebTags = "";
				cmbMarcaCTipo.addItem("TO", "Para", 0);
				cmbMarcaCTipo.addItem("CC", "Copia", 0);
				cmbMarcaCTipo.addItem("BCC", "Copia Oculpa", 0);
				if ( cmbMarcaCTipo.ItemCount > 0 )
				{
					A572MarcaCTipo = cmbMarcaCTipo.getValidValue(A572MarcaCTipo);
					n572MarcaCTipo = false;
				}
			}
			Gridmarcascorreos_correosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbMarcaCTipo,(String)cmbMarcaCTipo_Internalname,StringUtil.RTrim( A572MarcaCTipo),(short)1,(String)cmbMarcaCTipo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"char",(String)"",(short)-1,cmbMarcaCTipo.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\"  onblur=\""+";gx.evt.onblur(this,134);\"","",(bool)true,(short)1});
			// Sets the combo's selected value to the trimmed type. AssignProp then sends the item
			// list to the client; its last argument is the negation of the grid's refreshing flag.
			cmbMarcaCTipo.CurrentValue = StringUtil.RTrim( A572MarcaCTipo);
			AssignProp("", false, cmbMarcaCTipo_Internalname, "Values", cmbMarcaCTipo.ToJavascriptSource(), !bGXsfl_132_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_132_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 135,'',false,'" + sGXsfl_132_idx + "',132)\"";
			ClassString = "ReadonlyAttribute";
			StyleString = "";
			// Checkbox control names carry the row suffix, so each row posts its own value.
			// ReadRow0U43 reads them back through the internal names.
			GXCCtl = "MARCACREPORTE_" + sGXsfl_132_idx;
			chkMarcaCReporte.Name = GXCCtl;
			chkMarcaCReporte.WebTags = "";
			chkMarcaCReporte.Caption = "";
			AssignProp("", false, chkMarcaCReporte_Internalname, "TitleCaption", chkMarcaCReporte.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCReporte.CheckedValue = "N";
			// Only on insert is a blank report flag defaulted to "N", clearing its null flag. On
			// update, a blank value is rendered as is.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) )
			{
				A855MarcaCReporte = "N";
				n855MarcaCReporte = false;
			}
			// The column is given "S" as the checked value, and the onclick handler toggles
			// between 'S' and 'N'. ReadRow0U43 decodes only an exact "S" as checked.
			Gridmarcascorreos_correosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkMarcaCReporte_Internalname,(String)A855MarcaCReporte,(String)"",(String)"",(short)-1,chkMarcaCReporte.Enabled,(String)"S",(String)"",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(135, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+"onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,135);\""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_132_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 136,'',false,'" + sGXsfl_132_idx + "',132)\"";
			ClassString = "ReadonlyAttribute";
			StyleString = "";
			GXCCtl = "MARCACTGT_" + sGXsfl_132_idx;
			chkMarcaCTgt.Name = GXCCtl;
			chkMarcaCTgt.WebTags = "";
			chkMarcaCTgt.Caption = "";
			AssignProp("", false, chkMarcaCTgt_Internalname, "TitleCaption", chkMarcaCTgt.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCTgt.CheckedValue = "N";
			// Same insert-only "N" default as the report flag, applied to the second checkbox.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) )
			{
				A856MarcaCTgt = "N";
				n856MarcaCTgt = false;
			}
			Gridmarcascorreos_correosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkMarcaCTgt_Internalname,(String)A856MarcaCTgt,(String)"",(String)"",(short)-1,chkMarcaCTgt.Enabled,(String)"S",(String)"",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(136, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+"onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,136);\""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_132_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 137,'',false,'" + sGXsfl_132_idx + "',132)\"";
			ClassString = "ReadonlyAttribute";
			StyleString = "";
			// The "MARCACWSAAK_" prefix is used for this checkbox's name and for its Enabled
			// hidden field. ReadRow0U43 reads the Enabled field under the same prefix.
			GXCCtl = "MARCACWSAAK_" + sGXsfl_132_idx;
			chkMarcaCWsIxvalio.Name = GXCCtl;
			chkMarcaCWsIxvalio.WebTags = "";
			chkMarcaCWsIxvalio.Caption = "";
			AssignProp("", false, chkMarcaCWsIxvalio_Internalname, "TitleCaption", chkMarcaCWsIxvalio.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCWsIxvalio.CheckedValue = "N";
			// Same insert-only "N" default for the third checkbox.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) )
			{
				A857MarcaCWsIxvalio = "N";
				n857MarcaCWsIxvalio = false;
			}
			Gridmarcascorreos_correosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkMarcaCWsIxvalio_Internalname,(String)A857MarcaCWsIxvalio,(String)"",(String)"",(short)-1,chkMarcaCWsIxvalio.Enabled,(String)"S",(String)"",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(137, this, 'S', 'N','');gx.evt.onchange(this, event);\" "+"onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,137);\""});
			// From here until the null call below, the hidden fields are written while this row is
			// marked as the grid row being sent over ajax.
			context.httpAjaxContext.ajax_sending_grid_row(Gridmarcascorreos_correosRow);
			send_integrity_lvl_hashes0U43( ) ;
			// Each Z and O copy is stored under its prefix plus the row suffix, for example
			// "Z571MarcaCCorreo_0003" for row 3. Renaming any of these breaks the read-back in
			// ReadRow0U43.
			GXCCtl = "Z571MarcaCCorreo_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z571MarcaCCorreo);
			GXCCtl = "Z857MarcaCWsIxvalio_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z857MarcaCWsIxvalio));
			GXCCtl = "Z856MarcaCTgt_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z856MarcaCTgt));
			GXCCtl = "Z855MarcaCReporte_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z855MarcaCReporte));
			GXCCtl = "Z572MarcaCTipo_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z572MarcaCTipo));
			GXCCtl = "O571MarcaCCorreo_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, O571MarcaCCorreo);
			GXCCtl = "O572MarcaCTipo_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O572MarcaCTipo));
			GXCCtl = "O855MarcaCReporte_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O855MarcaCReporte));
			GXCCtl = "O856MarcaCTgt_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O856MarcaCTgt));
			GXCCtl = "O857MarcaCWsIxvalio_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O857MarcaCWsIxvalio));
			// The deleted, exists and modified flags are written as integer text, four digits and
			// no decimals. ReadRow0U43 parses them back into shorts.
			GXCCtl = "nRcdDeleted_43_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_43_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", "")));
			GXCCtl = "nIsMod_43_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", "")));
			// The mark code, the user code and the form mode are repeated in every row under
			// row-suffixed names.
			GXCCtl = "vMARCACODIGO_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7MarcaCodigo));
			GXCCtl = "vUSRCOD_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12UsrCod));
			GXCCtl = "vMODE_" + sGXsfl_132_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// Enabled states are written with "." as the decimal separator and read back with CToN
			// in ReadRow0U43, so a disabled control stays disabled across the post.
			GxWebStd.gx_hidden_field( context, "MARCACCORREO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMarcaCCorreo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MARCACTIPO_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbMarcaCTipo.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MARCACREPORTE_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCReporte.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MARCACTGT_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCTgt.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "MARCACWSAAK_"+sGXsfl_132_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCWsIxvalio.Enabled), 5, 0, ".", "")));
			// Clears the row marker before the row is added, so later hidden fields are not tied
			// to this row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridmarcascorreos_correosContainer.AddRow(Gridmarcascorreos_correosRow);
		}

		/// <summary>
		/// Reads the next posted grid row into the A, Z and O fields and the row flags. It mirrors
		/// the names written by SendRow0U43.
		/// </summary>
		protected void ReadRow0U43( )
		{
			// The index is incremented before use, so a caller starting at 0 reads row "0001"
			// first. PadL makes index 10 into "0010".
			nGXsfl_132_idx = (short)(nGXsfl_132_idx+1);
			sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
			// Runs after the suffix changes and before the *_Internalname fields are used below to
			// read the posted values.
			SubsflControlProps_13243( ) ;
			// Each Enabled value is parsed from text, rounded to even and cast to int. This
			// restores the state written by SendRow0U43.
			edtMarcaCCorreo_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MARCACCORREO_"+sGXsfl_132_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			cmbMarcaCTipo.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MARCACTIPO_"+sGXsfl_132_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			chkMarcaCReporte.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MARCACREPORTE_"+sGXsfl_132_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			chkMarcaCTgt.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MARCACTGT_"+sGXsfl_132_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			chkMarcaCWsIxvalio.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "MARCACWSAAK_"+sGXsfl_132_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
			A571MarcaCCorreo = cgiGet( edtMarcaCCorreo_Internalname);
			cmbMarcaCTipo.Name = cmbMarcaCTipo_Internalname;
			cmbMarcaCTipo.CurrentValue = cgiGet( cmbMarcaCTipo_Internalname);
			// The type is taken as posted, and its null flag is set only when the trimmed value is
			// empty.
			A572MarcaCTipo = cgiGet( cmbMarcaCTipo_Internalname);
			n572MarcaCTipo = false;
			n572MarcaCTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A572MarcaCTipo)) ? true : false);
			// Only an exact posted "S" counts as checked; anything else, including a missing
			// field, becomes "N". Since "N" is not empty, these null flags always end up false.
			A855MarcaCReporte = StringUtil.StrCmp(cgiGet( chkMarcaCReporte_Internalname), "S")==0 ? "S" : "N";
			n855MarcaCReporte = false;
			n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
			A856MarcaCTgt = StringUtil.StrCmp(cgiGet( chkMarcaCTgt_Internalname), "S")==0 ? "S" : "N";
			n856MarcaCTgt = false;
			n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
			A857MarcaCWsIxvalio = StringUtil.StrCmp(cgiGet( chkMarcaCWsIxvalio_Internalname), "S")==0 ? "S" : "N";
			n857MarcaCWsIxvalio = false;
			n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
			// The Z copies come back from the row-suffixed hidden fields, which ConfirmValues0U0
			// may have filled from ZT_ values.
			GXCCtl = "Z571MarcaCCorreo_" + sGXsfl_132_idx;
			Z571MarcaCCorreo = cgiGet( GXCCtl);
			GXCCtl = "Z857MarcaCWsIxvalio_" + sGXsfl_132_idx;
			Z857MarcaCWsIxvalio = cgiGet( GXCCtl);
			n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
			GXCCtl = "Z856MarcaCTgt_" + sGXsfl_132_idx;
			Z856MarcaCTgt = cgiGet( GXCCtl);
			n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
			GXCCtl = "Z855MarcaCReporte_" + sGXsfl_132_idx;
			Z855MarcaCReporte = cgiGet( GXCCtl);
			n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
			GXCCtl = "Z572MarcaCTipo_" + sGXsfl_132_idx;
			Z572MarcaCTipo = cgiGet( GXCCtl);
			n572MarcaCTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A572MarcaCTipo)) ? true : false);
			// The O copies are read back under the same row-suffixed names SendRow0U43 wrote.
			GXCCtl = "O571MarcaCCorreo_" + sGXsfl_132_idx;
			O571MarcaCCorreo = cgiGet( GXCCtl);
			GXCCtl = "O572MarcaCTipo_" + sGXsfl_132_idx;
			O572MarcaCTipo = cgiGet( GXCCtl);
			n572MarcaCTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A572MarcaCTipo)) ? true : false);
			GXCCtl = "O855MarcaCReporte_" + sGXsfl_132_idx;
			O855MarcaCReporte = cgiGet( GXCCtl);
			n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
			GXCCtl = "O856MarcaCTgt_" + sGXsfl_132_idx;
			O856MarcaCTgt = cgiGet( GXCCtl);
			n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
			GXCCtl = "O857MarcaCWsIxvalio_" + sGXsfl_132_idx;
			O857MarcaCWsIxvalio = cgiGet( GXCCtl);
			n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? true : false);
			GXCCtl = "nRcdDeleted_43_" + sGXsfl_132_idx;
			// The row flags are parsed back as shorts from the hidden fields SendRow0U43 wrote.
			nRcdDeleted_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nRcdExists_43_" + sGXsfl_132_idx;
			nRcdExists_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
			GXCCtl = "nIsMod_43_" + sGXsfl_132_idx;
			nIsMod_43 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
		}

		/// <summary>
		/// Saves the e-mail edit's current enabled state into defedtMarcaCCorreo_Enabled.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtMarcaCCorreo_Enabled = edtMarcaCCorreo_Enabled;
		}

		/// <summary>
		/// Loops over the posted row count nRC_GXsfl_132. For each row it copies the "ZT_"-prefixed
		/// value into its "Z" name, then deletes the ZT_ entry. With a count of 3 it handles rows
		/// 0001 to 0003; with 0 the loop is skipped.
		/// </summary>
		protected void ConfirmValues0U0( )
		{
			// Starts from 0 because the loop increments before use, so row numbers run from 1 to
			// nRC_GXsfl_132.
			nGXsfl_132_idx = 0;
			sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
			SubsflControlProps_13243( ) ;
			while ( nGXsfl_132_idx < nRC_GXsfl_132 )
			{
				nGXsfl_132_idx = (short)(nGXsfl_132_idx+1);
				sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
				SubsflControlProps_13243( ) ;
				ChangePostValue( "Z571MarcaCCorreo_"+sGXsfl_132_idx, cgiGet( "ZT_Z571MarcaCCorreo_"+sGXsfl_132_idx));
				DeletePostValue( "ZT_Z571MarcaCCorreo_"+sGXsfl_132_idx);
				ChangePostValue( "Z857MarcaCWsIxvalio_"+sGXsfl_132_idx, cgiGet( "ZT_Z857MarcaCWsIxvalio_"+sGXsfl_132_idx));
				DeletePostValue( "ZT_Z857MarcaCWsIxvalio_"+sGXsfl_132_idx);
				ChangePostValue( "Z856MarcaCTgt_"+sGXsfl_132_idx, cgiGet( "ZT_Z856MarcaCTgt_"+sGXsfl_132_idx));
				DeletePostValue( "ZT_Z856MarcaCTgt_"+sGXsfl_132_idx);
				ChangePostValue( "Z855MarcaCReporte_"+sGXsfl_132_idx, cgiGet( "ZT_Z855MarcaCReporte_"+sGXsfl_132_idx));
				DeletePostValue( "ZT_Z855MarcaCReporte_"+sGXsfl_132_idx);
				ChangePostValue( "Z572MarcaCTipo_"+sGXsfl_132_idx, cgiGet( "ZT_Z572MarcaCTipo_"+sGXsfl_132_idx));
				DeletePostValue( "ZT_Z572MarcaCTipo_"+sGXsfl_132_idx);
			}
			// The O values are moved from unsuffixed T names to unsuffixed O names once, outside
			// the row loop.
			ChangePostValue( "O571MarcaCCorreo", cgiGet( "T571MarcaCCorreo"));
			DeletePostValue( "T571MarcaCCorreo");
			ChangePostValue( "O572MarcaCTipo", cgiGet( "T572MarcaCTipo"));
			DeletePostValue( "T572MarcaCTipo");
			ChangePostValue( "O855MarcaCReporte", cgiGet( "T855MarcaCReporte"));
			DeletePostValue( "T855MarcaCReporte");
			ChangePostValue( "O856MarcaCTgt", cgiGet( "T856MarcaCTgt"));
			DeletePostValue( "T856MarcaCTgt");
			ChangePostValue( "O857MarcaCWsIxvalio", cgiGet( "T857MarcaCWsIxvalio"));
			DeletePostValue( "T857MarcaCWsIxvalio");
		}

		/// <summary>
		/// Writes the page's HTML headers from the form's meta and meta-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

	}
}
