/*
 * Handles the server side of a page that edits a brand's mail recipients, with one grid row per
 * recipient. It builds grid rows on request, sets up the checkboxes and the recipient-type combo,
 * and runs Ajax validations for country, brand and mail code. It also writes an audit entry when
 * the web-service flag changes. All of this shares the current mode in Gx_mode, the attribute
 * fields (A…) and their null flags (n…), and the grid row index nGXsfl_132_idx. Both the defaults
 * in init_web_controls and the audit condition depend on Gx_mode, so it must be set before they
 * run.
 */
using System;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class marcascorreos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Ajax check for the recipient's MarcaCWsIxvalio flag: writes an audit entry when the value
		/// differs from its last-read value O857MarcaCWsIxvalio, or whenever the row is being deleted.
		/// </summary>
		protected void XC_32_0U43( )
		{
			// The comparison uses StrCmp on the current and previously read values, so any text
			// difference counts as a change, including "N" versus blank.
			if ( ! ( ( StringUtil.StrCmp(A857MarcaCWsIxvalio, O857MarcaCWsIxvalio) == 0 ) && ! IsDlt( ) ) )
			{
				GXt_char9 = "MarcasCorreos";
				GXt_char8 = "MarcasCorreos";
				GXt_char7 = "MarcaCWsIxvalio";
				GXt_char6 = O857MarcaCWsIxvalio;
				GXt_char5 = "Correo Ws IxvaLio";
				GXt_char4 = StringUtil.Trim( AV12UsrCod);
				GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A571MarcaCCorreo);
				GXt_char2 = "MarcasCorreos";
				// A5tbCountry and Gx_mode are passed by reference, so the procedure can write back
				// to them. The next two lines push both values to the client so the page matches
				// the server afterward.
				new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A857MarcaCWsIxvalio, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The null flag is recomputed from the value itself: blank or all spaces gives
				// true, and "N" gives false.
				n857MarcaCWsIxvalio = (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio)) ? 1 : 0) != 0;
			}
			// The reply is the fixed text "[[],101]", whether or not an audit entry was written.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		protected void gxnrGridmarcascorreos_correos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New rows are built in insert mode so that the insert-only defaults in
			// init_web_controls apply to them.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_13243( ) ;
			// Rows are emitted from the current index up to nRC_GXsfl_132 inclusive. If the index
			// already exceeds that count, no rows are sent, but the container response is still
			// written.
			while ( nGXsfl_132_idx <= nRC_GXsfl_132 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// The general standalone steps run before the row-level ones (0U43), so row rules
				// see the page-level state first.
				standaloneNotModal0U43( ) ;
				standaloneModal0U43( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0U43( ) ;
				nGXsfl_132_idx = (int)(nGXsfl_132_idx+1);
				// The row suffix is the index zero-padded to four digits, for example 7 becomes
				// "0007". The per-row control names in init_web_controls are built from it, such
				// as "MARCACTIPO_0007".
				sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
				// The control properties are refreshed after each increment, so the next row uses
				// the new suffix.
				SubsflControlProps_13243( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridmarcascorreos_correosContainer)) ;
			/* End function gxnrGridmarcascorreos_correos_newrow */
		}

		protected void init_web_controls( )
		{
			dynCorreosCodigo.Name = "CORREOSCODIGO";
			dynCorreosCodigo.WebTags = "";
			chkMarcaCorreoGtia.Name = "MARCACORREOGTIA";
			chkMarcaCorreoGtia.WebTags = "";
			chkMarcaCorreoGtia.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia_Internalname, "TitleCaption", chkMarcaCorreoGtia.Caption, true);
			chkMarcaCorreoGtia.CheckedValue = "N";
			// The "N" default is applied only in insert mode and only when the field is blank, so
			// existing values are never overwritten. Setting the null flag to false marks the
			// default as a real value.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia))) )
			{
				A850MarcaCorreoGtia = "N";
				n850MarcaCorreoGtia = false;
				AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
			}
			chkMarcaCorreoGtia2.Name = "MARCACORREOGTIA2";
			chkMarcaCorreoGtia2.WebTags = "";
			chkMarcaCorreoGtia2.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia2_Internalname, "TitleCaption", chkMarcaCorreoGtia2.Caption, true);
			chkMarcaCorreoGtia2.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2))) )
			{
				A851MarcaCorreoGtia2 = "N";
				n851MarcaCorreoGtia2 = false;
				AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
			}
			chkMarcaCorreoGtia4.Name = "MARCACORREOGTIA4";
			chkMarcaCorreoGtia4.WebTags = "";
			chkMarcaCorreoGtia4.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia4_Internalname, "TitleCaption", chkMarcaCorreoGtia4.Caption, true);
			chkMarcaCorreoGtia4.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4))) )
			{
				A998MarcaCorreoGtia4 = "N";
				n998MarcaCorreoGtia4 = false;
				AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
			}
			chkMarcaCorreoGtia6.Name = "MARCACORREOGTIA6";
			chkMarcaCorreoGtia6.WebTags = "";
			chkMarcaCorreoGtia6.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia6_Internalname, "TitleCaption", chkMarcaCorreoGtia6.Caption, true);
			chkMarcaCorreoGtia6.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6))) )
			{
				A1000MarcaCorreoGtia6 = "N";
				n1000MarcaCorreoGtia6 = false;
				AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
			}
			chkMarcaCorreoPDF.Name = "MARCACORREOPDF";
			chkMarcaCorreoPDF.WebTags = "";
			chkMarcaCorreoPDF.Caption = "";
			AssignProp("", false, chkMarcaCorreoPDF_Internalname, "TitleCaption", chkMarcaCorreoPDF.Caption, true);
			chkMarcaCorreoPDF.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF))) )
			{
				A852MarcaCorreoPDF = "N";
				n852MarcaCorreoPDF = false;
				AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
			}
			chkMarcaCorreoGtia3.Name = "MARCACORREOGTIA3";
			chkMarcaCorreoGtia3.WebTags = "";
			chkMarcaCorreoGtia3.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia3_Internalname, "TitleCaption", chkMarcaCorreoGtia3.Caption, true);
			chkMarcaCorreoGtia3.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3))) )
			{
				A877MarcaCorreoGtia3 = "N";
				n877MarcaCorreoGtia3 = false;
				AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
			}
			chkMarcaCorreoGtia5.Name = "MARCACORREOGTIA5";
			chkMarcaCorreoGtia5.WebTags = "";
			chkMarcaCorreoGtia5.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia5_Internalname, "TitleCaption", chkMarcaCorreoGtia5.Caption, true);
			chkMarcaCorreoGtia5.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5))) )
			{
				A999MarcaCorreoGtia5 = "N";
				n999MarcaCorreoGtia5 = false;
				AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
			}
			chkMarcaCorreoGtia7.Name = "MARCACORREOGTIA7";
			chkMarcaCorreoGtia7.WebTags = "";
			chkMarcaCorreoGtia7.Caption = "";
			AssignProp("", false, chkMarcaCorreoGtia7_Internalname, "TitleCaption", chkMarcaCorreoGtia7.Caption, true);
			chkMarcaCorreoGtia7.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7))) )
			{
				A1001MarcaCorreoGtia7 = "N";
				n1001MarcaCorreoGtia7 = false;
				AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
			}
			chkMarcaCorreoFoto.Name = "MARCACORREOFOTO";
			chkMarcaCorreoFoto.WebTags = "";
			chkMarcaCorreoFoto.Caption = "";
			AssignProp("", false, chkMarcaCorreoFoto_Internalname, "TitleCaption", chkMarcaCorreoFoto.Caption, true);
			chkMarcaCorreoFoto.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto))) )
			{
				A854MarcaCorreoFoto = "N";
				n854MarcaCorreoFoto = false;
				AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
			}
			chkMarcaCorreoCedula.Name = "MARCACORREOCEDULA";
			chkMarcaCorreoCedula.WebTags = "";
			chkMarcaCorreoCedula.Caption = "";
			AssignProp("", false, chkMarcaCorreoCedula_Internalname, "TitleCaption", chkMarcaCorreoCedula.Caption, true);
			chkMarcaCorreoCedula.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula))) )
			{
				A853MarcaCorreoCedula = "N";
				n853MarcaCorreoCedula = false;
				AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
			}
			// Grid-row controls get per-row names by appending the current row suffix, whereas the
			// form-level checkboxes above keep fixed names.
			GXCCtl = "MARCACTIPO_" + sGXsfl_132_idx;
			cmbMarcaCTipo.Name = GXCCtl;
			cmbMarcaCTipo.WebTags = "";
			cmbMarcaCTipo.addItem("TO", "Para", 0);
			cmbMarcaCTipo.addItem("CC", "Copia", 0);
			cmbMarcaCTipo.addItem("BCC", "Copia Oculpa", 0);
			// After the three items are loaded, A572MarcaCTipo is passed through getValidValue
			// against them, and the field is marked not null.
			if ( cmbMarcaCTipo.ItemCount > 0 )
			{
				A572MarcaCTipo = cmbMarcaCTipo.getValidValue(A572MarcaCTipo);
				n572MarcaCTipo = false;
			}
			GXCCtl = "MARCACREPORTE_" + sGXsfl_132_idx;
			chkMarcaCReporte.Name = GXCCtl;
			chkMarcaCReporte.WebTags = "";
			chkMarcaCReporte.Caption = "";
			// The caption is sent to the client only when the grid is not being refreshed.
			AssignProp("", false, chkMarcaCReporte_Internalname, "TitleCaption", chkMarcaCReporte.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCReporte.CheckedValue = "N";
			// Unlike the form-level checkboxes, grid-row defaults are set without AssignAttri, so
			// they are not pushed individually to the client here.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte))) )
			{
				A855MarcaCReporte = "N";
				n855MarcaCReporte = false;
			}
			GXCCtl = "MARCACTGT_" + sGXsfl_132_idx;
			chkMarcaCTgt.Name = GXCCtl;
			chkMarcaCTgt.WebTags = "";
			chkMarcaCTgt.Caption = "";
			AssignProp("", false, chkMarcaCTgt_Internalname, "TitleCaption", chkMarcaCTgt.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCTgt.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt))) )
			{
				A856MarcaCTgt = "N";
				n856MarcaCTgt = false;
			}
			GXCCtl = "MARCACWSAAK_" + sGXsfl_132_idx;
			chkMarcaCWsIxvalio.Name = GXCCtl;
			chkMarcaCWsIxvalio.WebTags = "";
			chkMarcaCWsIxvalio.Caption = "";
			AssignProp("", false, chkMarcaCWsIxvalio_Internalname, "TitleCaption", chkMarcaCWsIxvalio.Caption, !bGXsfl_132_Refreshing);
			chkMarcaCWsIxvalio.CheckedValue = "N";
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A857MarcaCWsIxvalio))) )
			{
				A857MarcaCWsIxvalio = "N";
				n857MarcaCWsIxvalio = false;
			}
		}

		/// <summary>
		/// The four mode checks compare Gx_mode with "INS", "DLT", "UPD" and "DSP". Any other mode
		/// value makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		public void Valid_Tbcountry( )
		{
			n28CorreosCodigo = false;
			// The code is parsed from the dropdown's current text with "." as the decimal
			// separator, then cast to short.
			A28CorreosCodigo = (short)(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."));
			n28CorreosCodigo = false;
			// The dropdown items are reloaded for the current country before the value is checked
			// against them.
			GXACORREOSCODIGO_html0U42( A5tbCountry) ;
			dynload_actions( ) ;
			if ( dynCorreosCodigo.ItemCount > 0 )
			{
				// When items exist, the code is formatted as text of up to 4 digits and trimmed
				// (12 becomes "12"), passed through getValidValue, and parsed back.
				A28CorreosCodigo = (short)(NumberUtil.Val( dynCorreosCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0))), "."));
				n28CorreosCodigo = false;
			}
			if ( context.isAjaxRequest( ) )
			{
				dynCorreosCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0));
			}
			AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CorreosCodigo), 4, 0, ".", "")));
			dynCorreosCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0));
			// The rebuilt item list is sent to the client so the dropdown shows the options for
			// the new country.
			AssignProp("", false, dynCorreosCodigo_Internalname, "Values", dynCorreosCodigo.ToJavascriptSource(), true);
		}

		public void Valid_Marcacodigo( )
		{
			n28CorreosCodigo = false;
			A28CorreosCodigo = (short)(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."));
			n28CorreosCodigo = false;
			n417MarcaDescripcion = false;
			/* Using cursor T000U30 */
			pr_default.execute(28, new Object[] {A21MarcaCodigo});
			if ( (pr_default.getStatus(28) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
			}
			// The description is copied from the first buffer slot after the status check, whether
			// or not the brand was found.
			A417MarcaDescripcion = T000U30_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000U30_n417MarcaDescripcion[0];
			// The cursor is closed before the dynamic actions run and the description is sent to
			// the client.
			pr_default.close(28);
			dynload_actions( ) ;
			AssignAttri("", false, "A417MarcaDescripcion", StringUtil.RTrim( A417MarcaDescripcion));
		}

		public void Valid_Correoscodigo( )
		{
			n28CorreosCodigo = false;
			A28CorreosCodigo = (short)(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."));
			n28CorreosCodigo = false;
			// Cursor 29 checks the mail code for the current country, passing the code's null flag
			// along with it.
			pr_default.execute(29, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
			if ( (pr_default.getStatus(29) == 101) )
			{
				// A missing row is reported only when the country is not blank and the code is not
				// zero. For example, code 0 with country "UY" produces no error.
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A28CorreosCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
					AnyError = 1;
					GX_FocusControl = dynCorreosCodigo_Internalname;
				}
			}
			pr_default.close(29);
			dynload_actions( ) ;
		}

		/// <summary>
		/// Returns true to the GXDataArea base for every request.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}
	}
}
