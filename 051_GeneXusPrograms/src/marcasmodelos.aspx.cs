/*
 * Part of a web form class that edits records keyed by country, brand code and model, with text,
 * attachment-flag, state and coupon fields. The six XC_ handlers compare each field's current
 * value (A-prefixed) with its original (O-prefixed) and pass any change to pauditoria, then write
 * a fixed reply. init_web_controls fills the state combo and the two checkboxes and sets defaults
 * in insert mode. Valid_Tbcountry looks up the coupon through cursor 13 and returns its
 * description and state. Gx_mode, the A/O/n fields and the cursors in pr_default are shared by all
 * of these, and cleanup closes the cursors opened here.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class marcasmodelos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Audits a change to GtiaTexto. pauditoria gets the country, two fixed group names, the
		/// field name, the old and new text, the mode, a label, the trimmed user code, a key made
		/// as brand code + "-" + model (e.g. "AB" and "X1" give "AB-X1"), and "MarcasModelos". If
		/// the text is unchanged, only the reply is written.
		/// </summary>
		protected void XC_10_0X44( )
		{
			if ( ! ( StringUtil.StrCmp(A682GtiaTexto, O682GtiaTexto) == 0 ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "GtiaTexto" ;
				GXt_char6 = O682GtiaTexto ;
				GXt_char5 = "Texto Garantia" ;
				GXt_char4 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char2 = "MarcasModelos" ;
				// The new text, country and mode are passed as the variables themselves, by ref,
				// so the AssignAttri calls below send back whatever values they hold after the
				// call.
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A682GtiaTexto, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				AssignAttri("", false, "A682GtiaTexto", A682GtiaTexto);
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// The null flag is recomputed from the text that may have been reassigned: text
				// that is empty or only trailing blanks counts as null.
				n682GtiaTexto = (String.IsNullOrEmpty(StringUtil.RTrim( A682GtiaTexto)) ? true : false) ;
			}
			// Every path ends by setting headers and writing the literal reply "[[],101]", whether
			// or not an audit row was written.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		/// <summary>
		/// Audits a change to the GtiaAdjunto flag. Here the old and new values are one-character
		/// strings made by Str(...,1,0), so a change from 0 to 1 sends "0" and "1". The label and
		/// the later arguments therefore move down one temporary compared with the text handlers.
		/// </summary>
		protected void XC_11_0X44( )
		{
			if ( ! ( A681GtiaAdjunto == O681GtiaAdjunto ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "GtiaAdjunto" ;
				GXt_char6 = StringUtil.Str( (decimal)(O681GtiaAdjunto), 1, 0) ;
				GXt_char5 = StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0) ;
				GXt_char4 = "Adjunta II Gtia" ;
				GXt_char3 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char1 = "MarcasModelos" ;
				// Only string copies of the flag are passed, so nothing is pushed back to the
				// client after this call, unlike the text handlers.
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		protected void XC_12_0X44( )
		{
			// Same pattern as the GtiaAdjunto handler, for the GtiaEstado value, labelled
			// "Estado".
			if ( ! ( A800GtiaEstado == O800GtiaEstado ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "GtiaEstado" ;
				GXt_char6 = StringUtil.Str( (decimal)(O800GtiaEstado), 1, 0) ;
				GXt_char5 = StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0) ;
				GXt_char4 = "Estado" ;
				GXt_char3 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char1 = "MarcasModelos" ;
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		/// <summary>
		/// Audits a change to Cupones_ID. It has the same shape as the GtiaTexto handler: the ID
		/// variable goes by ref and its null flag is recomputed from the value left after the call.
		/// </summary>
		protected void XC_13_0X44( )
		{
			if ( ! ( StringUtil.StrCmp(A768Cupones_ID, O768Cupones_ID) == 0 ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "Cupones_ID" ;
				GXt_char6 = O768Cupones_ID ;
				GXt_char5 = "Codigo Cupon" ;
				GXt_char4 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char2 = "MarcasModelos" ;
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A768Cupones_ID, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				AssignAttri("", false, "Gx_mode", Gx_mode);
				n768Cupones_ID = (String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ? true : false) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		/// <summary>
		/// Audits a change to GtiaTexto2 under the label "Texto Mantencion", following the
		/// GtiaTexto handler step by step.
		/// </summary>
		protected void XC_14_0X44( )
		{
			if ( ! ( StringUtil.StrCmp(A874GtiaTexto2, O874GtiaTexto2) == 0 ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "GtiaTexto2" ;
				GXt_char6 = O874GtiaTexto2 ;
				GXt_char5 = "Texto Mantencion" ;
				GXt_char4 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char3 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char2 = "MarcasModelos" ;
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A874GtiaTexto2, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
				AssignAttri("", false, "A5tbCountry", A5tbCountry);
				AssignAttri("", false, "A874GtiaTexto2", A874GtiaTexto2);
				AssignAttri("", false, "Gx_mode", Gx_mode);
				n874GtiaTexto2 = (String.IsNullOrEmpty(StringUtil.RTrim( A874GtiaTexto2)) ? true : false) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		/// <summary>
		/// Audits a change to GtiaAdjunto2 under the label "Adjunta III Gtia", sending the old and
		/// new values as one-digit strings.
		/// </summary>
		protected void XC_15_0X44( )
		{
			if ( ! ( A873GtiaAdjunto2 == O873GtiaAdjunto2 ) )
			{
				GXt_char9 = "Marcas" ;
				GXt_char8 = "MarcasPaisModelos" ;
				GXt_char7 = "GtiaAdjunto2" ;
				GXt_char6 = StringUtil.Str( (decimal)(O873GtiaAdjunto2), 1, 0) ;
				GXt_char5 = StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0) ;
				GXt_char4 = "Adjunta III Gtia" ;
				GXt_char3 = StringUtil.Trim( AV13UsrCod) ;
				GXt_char2 = StringUtil.Trim( A21MarcaCodigo) + "-" + StringUtil.Trim( A679GtiaModelo) ;
				GXt_char1 = "MarcasModelos" ;
				new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}
		/// <summary>
		/// Sets up the state combo and both checkboxes. It may assign defaults to A800GtiaEstado
		/// and A873GtiaAdjunto2 and normalizes A681GtiaAdjunto, so it must run before those values
		/// are read for display.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbGtiaEstado.Name = "GTIAESTADO";
			cmbGtiaEstado.WebTags = "";
			cmbGtiaEstado.addItem("0", "Activo", 0);
			cmbGtiaEstado.addItem("1", "Bloqueado", 0);
			// The two items were just added, so this test is true here. In insert mode a zero
			// state is written back as 0 with its null flag cleared, which stores it as an
			// explicit 0 instead of null.
			if ( cmbGtiaEstado.ItemCount > 0 )
			{
				if ( IsIns( )  && (0==A800GtiaEstado) )
				{
					A800GtiaEstado = 0;
					n800GtiaEstado = false;
					AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				}
			}
			chkGtiaAdjunto.Name = "GTIAADJUNTO";
			chkGtiaAdjunto.WebTags = "";
			chkGtiaAdjunto.Caption = "";
			AssignProp("", false, chkGtiaAdjunto_Internalname, "TitleCaption", chkGtiaAdjunto.Caption, true);
			chkGtiaAdjunto.CheckedValue = "0";
			// Normalizes the flag to 0 or 1: its one-digit text is compared with "1". A value of 1
			// stays 1 and any other value, e.g. 5, becomes 0. This runs in every mode.
			A681GtiaAdjunto = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A681GtiaAdjunto), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0)));
			n681GtiaAdjunto = false;
			AssignAttri("", false, "A681GtiaAdjunto", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
			chkGtiaAdjunto2.Name = "GTIAADJUNTO2";
			chkGtiaAdjunto2.WebTags = "";
			chkGtiaAdjunto2.Caption = "";
			AssignProp("", false, chkGtiaAdjunto2_Internalname, "TitleCaption", chkGtiaAdjunto2.Caption, true);
			chkGtiaAdjunto2.CheckedValue = "0";
			// Unlike the first checkbox, the second is only defaulted in insert mode, and only
			// when it is already zero.
			if ( IsIns( )  && (0==A873GtiaAdjunto2) )
			{
				A873GtiaAdjunto2 = 0;
				n873GtiaAdjunto2 = false;
				AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
			}
		}
		/// <summary>
		/// Gx_mode holds one of the codes INS, DLT, UPD or DSP. These four helpers each make an
		/// exact string comparison against one code.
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

		/// <summary>
		/// Looks up the coupon named by country and Cupones_ID through cursor 13 and returns its
		/// description and state. The three null flags are cleared first so the lookup and outputs
		/// start from non-null values.
		/// </summary>
		public void Valid_Tbcountry( )
		{
			n768Cupones_ID = false;
			n769Cupones_Descripcion = false;
			n770Cupones_Estado = false;
			/* Using cursor T000X15 */
			pr_default.execute(13, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			// A status of 101 is handled as a missing coupon. The error is only raised when both
			// country and coupon ID are non-blank, so a blank in either means no check is made.
			if ( (pr_default.getStatus(13) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID)) ) )
				{
					GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
					AnyError = 1;
				}
			}
			// The description and state are copied from the cursor's first result slot and their
			// null flags are taken from the matching flag buffers.
			A769Cupones_Descripcion = T000X15_A769Cupones_Descripcion[0];
			n769Cupones_Descripcion = T000X15_n769Cupones_Descripcion[0];
			A770Cupones_Estado = T000X15_A770Cupones_Estado[0];
			n770Cupones_Estado = T000X15_n770Cupones_Estado[0];
			// The cursor is closed before the outputs are sent, so it is released on both the
			// found and not-found paths. The close in CloseCursors covers cursor 13 as well.
			pr_default.close(13);
			dynload_actions( ) ;
			AssignAttri("", false, "A769Cupones_Descripcion", StringUtil.RTrim( A769Cupones_Descripcion));
			AssignAttri("", false, "A770Cupones_Estado", StringUtil.RTrim( A770Cupones_Estado));
		}
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Registers each AJAX event with its handler name, the inputs read from the form and the
		/// outputs sent back. Each event is described in two calls: the first opens the object with
		/// iparms, and the second starts with a comma and adds oparms and the closing brace, so the
		/// two strings must be kept in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A21MarcaCodigo',fld:'MARCACODIGO',pic:'',type:'char'},{av:'AV8GtiaModelo',fld:'vGTIAMODELO',pic:'',type:'char'},{av:'AV13UsrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("ENTER",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			// The inputs and outputs of VALID_TBCOUNTRY match the fields Valid_Tbcountry reads and
			// assigns. Changing that method's outputs means changing this list as well.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A768Cupones_ID',fld:'CUPONES_ID',pic:'@!',type:'char'},{av:'A769Cupones_Descripcion',fld:'CUPONES_DESCRIPCION',pic:'@!',type:'char'},{av:'A770Cupones_Estado',fld:'CUPONES_ESTADO',pic:'',type:'char'},{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A769Cupones_Descripcion',fld:'CUPONES_DESCRIPCION',pic:'@!',type:'char'},{av:'A770Cupones_Estado',fld:'CUPONES_ESTADO',pic:'',type:'char'},{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			// Every event lists GTIAADJUNTO and GTIAADJUNTO2 both as inputs and as outputs, so the
			// two checkbox values travel on each call.
			setEventMetadata("VALID_MARCACODIGO","{handler:'Valid_Marcacodigo',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_MARCACODIGO",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIAMODELO","{handler:'Valid_Gtiamodelo',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIAMODELO",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIAVERSION","{handler:'Valid_Gtiaversion',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIAVERSION",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIAESTADO","{handler:'Valid_Gtiaestado',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIAESTADO",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIATEXTO","{handler:'Valid_Gtiatexto',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIATEXTO",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIAADJUNTO","{handler:'Valid_Gtiaadjunto',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIAADJUNTO",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIATEXTO2","{handler:'Valid_Gtiatexto2',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIATEXTO2",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
			setEventMetadata("VALID_GTIAADJUNTO2","{handler:'Valid_Gtiaadjunto2',iparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]");
			setEventMetadata("VALID_GTIAADJUNTO2",",oparms:[{av:'A681GtiaAdjunto',fld:'GTIAADJUNTO',pic:'9',type:'int'},{av:'A873GtiaAdjunto2',fld:'GTIAADJUNTO2',pic:'9',type:'int'}]}");
		}

		/// <summary>
		/// Cursors are always closed. The database connections are closed only when this object is
		/// the main program, so a caller that shares the context keeps its connections open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor 1 and the coupon lookup cursor 13.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(13);
		}

	}

}
