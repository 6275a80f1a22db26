/*
 * Loads, validates and looks up one warranty record keyed by country and brand code, keeping each
 * column in an attribute field with a matching null flag. Load0V42 fills those fields from cursor
 * 5 and pushes the values to the client: blob URLs, file types and some text values.
 * CheckExtendedTable0V42 uses cursors 3 and 4 to confirm the referenced ERPCorreos and Marcas rows
 * exist, and checks that the first three attached files carry a name. The gxLoad_31 and gxLoad_32
 * methods repeat single lookups for client requests and write short bracketed replies. Errors
 * build up in GX_msglist and AnyError rather than stopping at the first one, and RcdFound42
 * carries the found/not-found result between methods.
 */
using GeneXus.Metadata;
using GeneXus.Utils;
using System;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs
{
	public partial class marcasgarantias : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the record for the current A5tbCountry and A21MarcaCodigo, so both key fields must
		/// be set before the call. RcdFound42 is only ever set to 1 here, so a caller that depends
		/// on it must reset it first.
		/// </summary>
		protected void Load0V42( )
		{
			/* Using cursor T000V7 */
			pr_default.execute(5, new Object[] {A5tbCountry, A21MarcaCodigo});
			// Status 101 is treated as "no row"; any other status copies the row's columns into
			// the attribute fields.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound42 = 1;
				A417MarcaDescripcion = T000V7_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000V7_n417MarcaDescripcion[0];
				// AssignAttri sends the new value to the client under the attribute's name, so the
				// screen shows what was just read.
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				A881MarcaMantencion = T000V7_A881MarcaMantencion[0];
				n881MarcaMantencion = T000V7_n881MarcaMantencion[0];
				AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
				A890MarcaCodigoIxvaLio = T000V7_A890MarcaCodigoIxvaLio[0];
				n890MarcaCodigoIxvaLio = T000V7_n890MarcaCodigoIxvaLio[0];
				AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
				A882MarcaGtiaNameArchivo = T000V7_A882MarcaGtiaNameArchivo[0];
				n882MarcaGtiaNameArchivo = T000V7_n882MarcaGtiaNameArchivo[0];
				AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
				A883MarcaGtiaExtNameArchivo = T000V7_A883MarcaGtiaExtNameArchivo[0];
				n883MarcaGtiaExtNameArchivo = T000V7_n883MarcaGtiaExtNameArchivo[0];
				AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
				A884MarcaGtiaExt2NameArchivo = T000V7_A884MarcaGtiaExt2NameArchivo[0];
				n884MarcaGtiaExt2NameArchivo = T000V7_n884MarcaGtiaExt2NameArchivo[0];
				AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
				A985MarcaGtiaExt7NameArchivo = T000V7_A985MarcaGtiaExt7NameArchivo[0];
				n985MarcaGtiaExt7NameArchivo = T000V7_n985MarcaGtiaExt7NameArchivo[0];
				AssignAttri("", false, "A985MarcaGtiaExt7NameArchivo", A985MarcaGtiaExt7NameArchivo);
				A989MarcaGtiaExt4NameArchivo = T000V7_A989MarcaGtiaExt4NameArchivo[0];
				n989MarcaGtiaExt4NameArchivo = T000V7_n989MarcaGtiaExt4NameArchivo[0];
				AssignAttri("", false, "A989MarcaGtiaExt4NameArchivo", A989MarcaGtiaExt4NameArchivo);
				A993MarcaGtiaExt5NameArchivo = T000V7_A993MarcaGtiaExt5NameArchivo[0];
				n993MarcaGtiaExt5NameArchivo = T000V7_n993MarcaGtiaExt5NameArchivo[0];
				AssignAttri("", false, "A993MarcaGtiaExt5NameArchivo", A993MarcaGtiaExt5NameArchivo);
				A997MarcaGtiaExt6NameArchivo = T000V7_A997MarcaGtiaExt6NameArchivo[0];
				n997MarcaGtiaExt6NameArchivo = T000V7_n997MarcaGtiaExt6NameArchivo[0];
				AssignAttri("", false, "A997MarcaGtiaExt6NameArchivo", A997MarcaGtiaExt6NameArchivo);
				A677MarcaGtiaExtension = T000V7_A677MarcaGtiaExtension[0];
				n677MarcaGtiaExtension = T000V7_n677MarcaGtiaExtension[0];
				// The stored extension becomes the blob control's Filetype, so the client can
				// present the file by its type; the same is done for each of the seven file slots.
				edtMarcaGtiaBlob_Filetype = A677MarcaGtiaExtension;
				AssignProp("", false, edtMarcaGtiaBlob_Internalname, "Filetype", edtMarcaGtiaBlob_Filetype, true);
				A686MarcaGtiaExtExtension = T000V7_A686MarcaGtiaExtExtension[0];
				n686MarcaGtiaExtExtension = T000V7_n686MarcaGtiaExtExtension[0];
				edtMarcaGtiaExtBlob_Filetype = A686MarcaGtiaExtExtension;
				AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "Filetype", edtMarcaGtiaExtBlob_Filetype, true);
				A872MarcaGtiaExt2Extension = T000V7_A872MarcaGtiaExt2Extension[0];
				n872MarcaGtiaExt2Extension = T000V7_n872MarcaGtiaExt2Extension[0];
				edtMarcaGtiaExt2Blob_Filetype = A872MarcaGtiaExt2Extension;
				AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "Filetype", edtMarcaGtiaExt2Blob_Filetype, true);
				A983MarcaGtiaExt7Extension = T000V7_A983MarcaGtiaExt7Extension[0];
				n983MarcaGtiaExt7Extension = T000V7_n983MarcaGtiaExt7Extension[0];
				edtMarcaGtiaExt7Blob_Filetype = A983MarcaGtiaExt7Extension;
				AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "Filetype", edtMarcaGtiaExt7Blob_Filetype, true);
				A987MarcaGtiaExt4Extension = T000V7_A987MarcaGtiaExt4Extension[0];
				n987MarcaGtiaExt4Extension = T000V7_n987MarcaGtiaExt4Extension[0];
				edtMarcaGtiaExt4Blob_Filetype = A987MarcaGtiaExt4Extension;
				AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "Filetype", edtMarcaGtiaExt4Blob_Filetype, true);
				A991MarcaGtiaExt5Extension = T000V7_A991MarcaGtiaExt5Extension[0];
				n991MarcaGtiaExt5Extension = T000V7_n991MarcaGtiaExt5Extension[0];
				edtMarcaGtiaExt5Blob_Filetype = A991MarcaGtiaExt5Extension;
				AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "Filetype", edtMarcaGtiaExt5Blob_Filetype, true);
				A995MarcaGtiaExt6Extension = T000V7_A995MarcaGtiaExt6Extension[0];
				n995MarcaGtiaExt6Extension = T000V7_n995MarcaGtiaExt6Extension[0];
				edtMarcaGtiaExt6Blob_Filetype = A995MarcaGtiaExt6Extension;
				AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "Filetype", edtMarcaGtiaExt6Blob_Filetype, true);
				A675MarcaGtiaArchivo = T000V7_A675MarcaGtiaArchivo[0];
				n675MarcaGtiaArchivo = T000V7_n675MarcaGtiaArchivo[0];
				// The stored file name only goes into the control's Filename field here, and no
				// AssignProp sends it to the client in this method.
				edtMarcaGtiaBlob_Filename = A675MarcaGtiaArchivo;
				A684MarcaGtiaExtArchivo = T000V7_A684MarcaGtiaExtArchivo[0];
				n684MarcaGtiaExtArchivo = T000V7_n684MarcaGtiaExtArchivo[0];
				edtMarcaGtiaExtBlob_Filename = A684MarcaGtiaExtArchivo;
				A871MarcaGtiaExt2Archivo = T000V7_A871MarcaGtiaExt2Archivo[0];
				n871MarcaGtiaExt2Archivo = T000V7_n871MarcaGtiaExt2Archivo[0];
				edtMarcaGtiaExt2Blob_Filename = A871MarcaGtiaExt2Archivo;
				A984MarcaGtiaExt7Archivo = T000V7_A984MarcaGtiaExt7Archivo[0];
				n984MarcaGtiaExt7Archivo = T000V7_n984MarcaGtiaExt7Archivo[0];
				edtMarcaGtiaExt7Blob_Filename = A984MarcaGtiaExt7Archivo;
				A988MarcaGtiaExt4Archivo = T000V7_A988MarcaGtiaExt4Archivo[0];
				n988MarcaGtiaExt4Archivo = T000V7_n988MarcaGtiaExt4Archivo[0];
				edtMarcaGtiaExt4Blob_Filename = A988MarcaGtiaExt4Archivo;
				A992MarcaGtiaExt5Archivo = T000V7_A992MarcaGtiaExt5Archivo[0];
				n992MarcaGtiaExt5Archivo = T000V7_n992MarcaGtiaExt5Archivo[0];
				edtMarcaGtiaExt5Blob_Filename = A992MarcaGtiaExt5Archivo;
				A996MarcaGtiaExt6Archivo = T000V7_A996MarcaGtiaExt6Archivo[0];
				n996MarcaGtiaExt6Archivo = T000V7_n996MarcaGtiaExt6Archivo[0];
				edtMarcaGtiaExt6Blob_Filename = A996MarcaGtiaExt6Archivo;
				// The mail-related columns are copied with their null flags but, unlike the fields
				// above, are not pushed to the client.
				A1001MarcaCorreoGtia7 = T000V7_A1001MarcaCorreoGtia7[0];
				n1001MarcaCorreoGtia7 = T000V7_n1001MarcaCorreoGtia7[0];
				A1000MarcaCorreoGtia6 = T000V7_A1000MarcaCorreoGtia6[0];
				n1000MarcaCorreoGtia6 = T000V7_n1000MarcaCorreoGtia6[0];
				A999MarcaCorreoGtia5 = T000V7_A999MarcaCorreoGtia5[0];
				n999MarcaCorreoGtia5 = T000V7_n999MarcaCorreoGtia5[0];
				A998MarcaCorreoGtia4 = T000V7_A998MarcaCorreoGtia4[0];
				n998MarcaCorreoGtia4 = T000V7_n998MarcaCorreoGtia4[0];
				A877MarcaCorreoGtia3 = T000V7_A877MarcaCorreoGtia3[0];
				n877MarcaCorreoGtia3 = T000V7_n877MarcaCorreoGtia3[0];
				A854MarcaCorreoFoto = T000V7_A854MarcaCorreoFoto[0];
				n854MarcaCorreoFoto = T000V7_n854MarcaCorreoFoto[0];
				A853MarcaCorreoCedula = T000V7_A853MarcaCorreoCedula[0];
				n853MarcaCorreoCedula = T000V7_n853MarcaCorreoCedula[0];
				A852MarcaCorreoPDF = T000V7_A852MarcaCorreoPDF[0];
				n852MarcaCorreoPDF = T000V7_n852MarcaCorreoPDF[0];
				A851MarcaCorreoGtia2 = T000V7_A851MarcaCorreoGtia2[0];
				n851MarcaCorreoGtia2 = T000V7_n851MarcaCorreoGtia2[0];
				A850MarcaCorreoGtia = T000V7_A850MarcaCorreoGtia[0];
				n850MarcaCorreoGtia = T000V7_n850MarcaCorreoGtia[0];
				A28CorreosCodigo = T000V7_A28CorreosCodigo[0];
				n28CorreosCodigo = T000V7_n28CorreosCodigo[0];
				// The numeric code is sent as text through LTrimStr with width 4 and no decimals;
				// for example, 25 is sent as "25".
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
				A676MarcaGtiaBlob = T000V7_A676MarcaGtiaBlob[0];
				n676MarcaGtiaBlob = T000V7_n676MarcaGtiaBlob[0];
				AssignAttri("", false, "A676MarcaGtiaBlob", A676MarcaGtiaBlob);
				// The blob's stored path is turned into a relative URL so the control can link to
				// the file.
				AssignProp("", false, edtMarcaGtiaBlob_Internalname, "URL", context.PathToRelativeUrl( A676MarcaGtiaBlob), true);
				A685MarcaGtiaExtBlob = T000V7_A685MarcaGtiaExtBlob[0];
				n685MarcaGtiaExtBlob = T000V7_n685MarcaGtiaExtBlob[0];
				AssignAttri("", false, "A685MarcaGtiaExtBlob", A685MarcaGtiaExtBlob);
				AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "URL", context.PathToRelativeUrl( A685MarcaGtiaExtBlob), true);
				A875MarcaGtiaExt2Blob = T000V7_A875MarcaGtiaExt2Blob[0];
				n875MarcaGtiaExt2Blob = T000V7_n875MarcaGtiaExt2Blob[0];
				AssignAttri("", false, "A875MarcaGtiaExt2Blob", A875MarcaGtiaExt2Blob);
				AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "URL", context.PathToRelativeUrl( A875MarcaGtiaExt2Blob), true);
				A982MarcaGtiaExt7Blob = T000V7_A982MarcaGtiaExt7Blob[0];
				n982MarcaGtiaExt7Blob = T000V7_n982MarcaGtiaExt7Blob[0];
				AssignAttri("", false, "A982MarcaGtiaExt7Blob", A982MarcaGtiaExt7Blob);
				AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "URL", context.PathToRelativeUrl( A982MarcaGtiaExt7Blob), true);
				A986MarcaGtiaExt4Blob = T000V7_A986MarcaGtiaExt4Blob[0];
				n986MarcaGtiaExt4Blob = T000V7_n986MarcaGtiaExt4Blob[0];
				AssignAttri("", false, "A986MarcaGtiaExt4Blob", A986MarcaGtiaExt4Blob);
				AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "URL", context.PathToRelativeUrl( A986MarcaGtiaExt4Blob), true);
				A990MarcaGtiaExt5Blob = T000V7_A990MarcaGtiaExt5Blob[0];
				n990MarcaGtiaExt5Blob = T000V7_n990MarcaGtiaExt5Blob[0];
				AssignAttri("", false, "A990MarcaGtiaExt5Blob", A990MarcaGtiaExt5Blob);
				AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "URL", context.PathToRelativeUrl( A990MarcaGtiaExt5Blob), true);
				A994MarcaGtiaExt6Blob = T000V7_A994MarcaGtiaExt6Blob[0];
				n994MarcaGtiaExt6Blob = T000V7_n994MarcaGtiaExt6Blob[0];
				AssignAttri("", false, "A994MarcaGtiaExt6Blob", A994MarcaGtiaExt6Blob);
				AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "URL", context.PathToRelativeUrl( A994MarcaGtiaExt6Blob), true);
				// Runs only when a row was found, after every column has been copied.
				ZM0V42( -29) ;
			}
			// The cursor is closed, and OnLoadActions0V42 runs, whether or not a row was found.
			pr_default.close(5);
			OnLoadActions0V42( ) ;
		}

		/// <summary>
		/// Empty hook called at the end of every Load0V42.
		/// </summary>
		protected void OnLoadActions0V42( )
		{
		}

		/// <summary>
		/// Validates the current record against its referenced tables and the file-name rules.
		/// Every check runs, so several errors can be reported at once, each setting AnyError to 1
		/// and moving focus to the field at fault.
		/// </summary>
		protected void CheckExtendedTable0V42( )
		{
			// Gx_BScreen is set to 1 and sent to the client before standaloneModal runs.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000V5 */
			pr_default.execute(3, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// A missing ERPCorreos row is accepted when the country is empty or the code is 0.
				// For example, a nonempty country with code 5 and no matching row adds the
				// ForeignKeyNotFound message.
				if ( ! ( ( StringUtil.StrCmp(A5tbCountry, "") == 0 ) || ( A28CorreosCodigo == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
					AnyError = 1;
					GX_FocusControl = dynCorreosCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(3);
			/* Using cursor T000V6 */
			pr_default.execute(4, new Object[] {A21MarcaCodigo});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is read from cursor 4's buffer before the cursor is closed, and is
			// sent to the client.
			A417MarcaDescripcion = T000V6_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000V6_n417MarcaDescripcion[0];
			AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
			pr_default.close(4);
			// When a first file has an extension, its name must not be blank after trailing spaces
			// are trimmed. For example, extension "pdf" with name "   " trims to an empty string
			// and raises the error, while an empty extension skips the check entirely.
			if ( ! ( (StringUtil.StrCmp(A677MarcaGtiaExtension, "")==0) || (!String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo))) ) )
			{
				GX_msglist.addItem("Debe Ingresar Nombre Archivo I", 1, "MARCAGTIANAMEARCHIVO");
				AnyError = 1;
				GX_FocusControl = edtMarcaGtiaNameArchivo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Applies the same extension-requires-name rule to the second file.
			if ( ! ( (StringUtil.StrCmp(A686MarcaGtiaExtExtension, "")==0) || (!String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo))) ) )
			{
				GX_msglist.addItem("Debe Ingresar Nombre Archivo II", 1, "MARCAGTIAEXTNAMEARCHIVO");
				AnyError = 1;
				GX_FocusControl = edtMarcaGtiaExtNameArchivo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Applies the same rule to the third file; the Ext4 to Ext7 files are not checked in
			// this method.
			if ( ! ( (StringUtil.StrCmp(A872MarcaGtiaExt2Extension, "")==0) || (!String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo))) ) )
			{
				GX_msglist.addItem("Debe Ingresar Nombre Archivo III", 1, "MARCAGTIAEXT2NAMEARCHIVO");
				AnyError = 1;
				GX_FocusControl = edtMarcaGtiaExt2NameArchivo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes the two cursors that CheckExtendedTable0V42 opens.
		/// </summary>
		protected void CloseExtendedTableCursors0V42( )
		{
			pr_default.close(3);
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client request to validate the ERPCorreos reference. The parameters hide the
		/// fields of the same names, but the null flag n28CorreosCodigo is still read from the
		/// field. As in CheckExtendedTable0V42, an empty country or a code of 0 suppresses the
		/// error.
		/// </summary>
		protected void gxLoad_31( string A5tbCountry ,
		                          short A28CorreosCodigo )
		{
			/* Using cursor T000V8 */
			pr_default.execute(6, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( ( StringUtil.StrCmp(A5tbCountry, "") == 0 ) || ( A28CorreosCodigo == 0 ) ) )
				{
					GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
					AnyError = 1;
					GX_FocusControl = dynCorreosCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			// The reply is "[[]]" when the row exists and "[[],101]" when it does not. The inner
			// list is empty because no column is sent back.
			AddString( "[[")  ;
			AddString( "]");
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(6);
		}

		/// <summary>
		/// Answers a client request to validate the brand code and return its description. The
		/// reply is "[[\"description\"]]", with ",101" added before the last bracket when no Marcas
		/// row was found.
		/// </summary>
		protected void gxLoad_32( string A21MarcaCodigo )
		{
			/* Using cursor T000V9 */
			pr_default.execute(7, new Object[] {A21MarcaCodigo});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description is copied before the reply is built, so the reply carries the value
			// just read.
			A417MarcaDescripcion = T000V9_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000V9_n417MarcaDescripcion[0];
			AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			// The description is trimmed on the right and encoded as a JavaScript constant, so
			// quotes or special characters cannot break the reply.
			AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A417MarcaDescripcion)) + "\"");
			AddString( "]");
			if ( (pr_default.getStatus(7) == 101) )
			{
				AddString( ","+"101");
			}
			AddString( "]");
			pr_default.close(7);
		}

		/// <summary>
		/// Checks only whether a record with the current country and brand code exists, using
		/// cursor 8. Unlike Load0V42, it copies no columns and sets RcdFound42 to either 1 or 0.
		/// </summary>
		protected void GetKey0V42( )
		{
			/* Using cursor T000V10 */
			pr_default.execute(8, new Object[] {A5tbCountry, A21MarcaCodigo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound42 = 1;
			}
			else
			{
				RcdFound42 = 0;
			}
			pr_default.close(8);
		}

	}
}
