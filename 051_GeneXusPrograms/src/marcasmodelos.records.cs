/*
 * Drives a web form for one record keyed by A21MarcaCodigo, A5tbCountry and A679GtiaModelo, with
 * text, attachment and state fields and an optional Cupones reference. Each database read runs a
 * numbered pr_default cursor, copies its buffer into the A-prefixed fields, and mirrors them to
 * the page through AssignAttri. A cursor status of 101 means no row was read, and RcdFound44
 * records the outcome. Z-prefixed fields hold a snapshot of the last values read or loaded.
 * btn_enter and btn_delete compare the current key against that snapshot to choose insert, update,
 * delete or an error message.
 */
using GeneXus.Mail;
using GeneXus.Programs;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class marcasmodelos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z snapshot according to GX_JID. With 16 or 0 it copies only the non-key
		/// columns: outside insert mode they come from the T000X3 buffer, and in insert mode from
		/// the current A fields. With -16 it copies every field, including the key and the
		/// looked-up descriptions, from the current A values. getByPrimaryKey calls it with 16
		/// before overwriting the A fields, so Z then holds the stored row rather than what the
		/// user typed.
		/// </summary>
		protected void ZM0X44( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z683GtiaVersion = T000X3_A683GtiaVersion[0];
					Z682GtiaTexto = T000X3_A682GtiaTexto[0];
					Z681GtiaAdjunto = T000X3_A681GtiaAdjunto[0];
					Z800GtiaEstado = T000X3_A800GtiaEstado[0];
					Z793MarcaModeloAlternativo = T000X3_A793MarcaModeloAlternativo[0];
					Z874GtiaTexto2 = T000X3_A874GtiaTexto2[0];
					Z873GtiaAdjunto2 = T000X3_A873GtiaAdjunto2[0];
					Z909GtiaTexto3 = T000X3_A909GtiaTexto3[0];
					Z768Cupones_ID = T000X3_A768Cupones_ID[0];
				}
				else
				{
					Z683GtiaVersion = A683GtiaVersion;
					Z682GtiaTexto = A682GtiaTexto;
					Z681GtiaAdjunto = A681GtiaAdjunto;
					Z800GtiaEstado = A800GtiaEstado;
					Z793MarcaModeloAlternativo = A793MarcaModeloAlternativo;
					Z874GtiaTexto2 = A874GtiaTexto2;
					Z873GtiaAdjunto2 = A873GtiaAdjunto2;
					Z909GtiaTexto3 = A909GtiaTexto3;
					Z768Cupones_ID = A768Cupones_ID;
				}
			}
			if ( GX_JID == -16 )
			{
				Z679GtiaModelo = A679GtiaModelo;
				Z683GtiaVersion = A683GtiaVersion;
				Z682GtiaTexto = A682GtiaTexto;
				Z681GtiaAdjunto = A681GtiaAdjunto;
				Z800GtiaEstado = A800GtiaEstado;
				Z793MarcaModeloAlternativo = A793MarcaModeloAlternativo;
				Z874GtiaTexto2 = A874GtiaTexto2;
				Z873GtiaAdjunto2 = A873GtiaAdjunto2;
				Z909GtiaTexto3 = A909GtiaTexto3;
				Z21MarcaCodigo = A21MarcaCodigo;
				Z5tbCountry = A5tbCountry;
				Z768Cupones_ID = A768Cupones_ID;
				Z417MarcaDescripcion = A417MarcaDescripcion;
				Z769Cupones_Descripcion = A769Cupones_Descripcion;
				Z770Cupones_Estado = A770Cupones_Estado;
			}
		}

		protected void standaloneNotModal( )
		{
			// The title field is disabled here and again a few lines below; both writes end in the
			// same state.
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			// A Gx_BScreen of 0 lets standaloneModal apply the insert-mode defaults;
			// CheckExtendedTable0X44 sets it to 1 to suppress them.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T000X4 */
			pr_default.execute(2, new Object[] {A21MarcaCodigo});
			// A missing brand row only records a message and sets AnyError; execution continues,
			// so A417MarcaDescripcion still receives whatever the cursor buffer holds.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
			}
			A417MarcaDescripcion = T000X4_A417MarcaDescripcion[0];
			n417MarcaDescripcion = T000X4_n417MarcaDescripcion[0];
			AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
			pr_default.close(2);
			/* Using cursor T000X5 */
			pr_default.execute(3, new Object[] {A5tbCountry, A21MarcaCodigo});
			// Cursor 3 checks that the A5tbCountry and A21MarcaCodigo pair exists; nothing is read
			// from it except its status.
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Marcas Pais'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
				AnyError = 1;
			}
			pr_default.close(3);
		}

		protected void standaloneModal( )
		{
			// In update or delete mode the key field A679GtiaModelo is locked so the user cannot
			// change which row is acted on.
			if ( IsUpd() || IsDlt() )
			{
				edtGtiaModelo_Enabled = 0;
				AssignProp("", false, edtGtiaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaModelo_Enabled), 5, 0), true);
			}
			else
			{
				edtGtiaModelo_Enabled = 1;
				AssignProp("", false, edtGtiaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaModelo_Enabled), 5, 0), true);
			}
			if ( IsUpd() || IsDlt() )
			{
				edtGtiaModelo_Enabled = 0;
				AssignProp("", false, edtGtiaModelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGtiaModelo_Enabled), 5, 0), true);
			}
			// DSP is the display mode that getByPrimaryKey switches to temporarily; in it the
			// enter button is disabled.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// In update or delete mode the key is forced back to AV8GtiaModelo, overriding any
			// value posted from the page.
			if ( IsUpd() || IsDlt() )
			{
				A679GtiaModelo = AV8GtiaModelo;
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
			}
			// The three default blocks run only on insert and only when Gx_BScreen is 0. Each
			// assigns 0 or "" to a field that is already 0 or empty, and clears its null flag, so
			// the column is stored as an explicit value instead of null.
			if ( ( IsIns( )  && (0==A873GtiaAdjunto2) ) && ( Gx_BScreen == 0 ) )
			{
				A873GtiaAdjunto2 = 0;
				n873GtiaAdjunto2 = false;
				AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
			}
			if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A793MarcaModeloAlternativo)) ) && ( Gx_BScreen == 0 ) )
			{
				A793MarcaModeloAlternativo = "";
				n793MarcaModeloAlternativo = false;
				AssignAttri("", false, "A793MarcaModeloAlternativo", A793MarcaModeloAlternativo);
			}
			if ( ( IsIns( )  && (0==A800GtiaEstado) ) && ( Gx_BScreen == 0 ) )
			{
				A800GtiaEstado = 0;
				n800GtiaEstado = false;
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
			}
		}

		/// <summary>
		/// Reads the full row together with its looked-up brand description and Cupones columns
		/// through cursor 5. It sets RcdFound44 to 1 when a row is found but never resets it to 0,
		/// so callers must set that flag beforehand. The Cupones description and state are loaded
		/// without being sent to the page.
		/// </summary>
		protected void Load0X44( )
		{
			/* Using cursor T000X7 */
			pr_default.execute(5, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound44 = 1;
				A417MarcaDescripcion = T000X7_A417MarcaDescripcion[0];
				n417MarcaDescripcion = T000X7_n417MarcaDescripcion[0];
				AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
				A683GtiaVersion = T000X7_A683GtiaVersion[0];
				n683GtiaVersion = T000X7_n683GtiaVersion[0];
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				A682GtiaTexto = T000X7_A682GtiaTexto[0];
				n682GtiaTexto = T000X7_n682GtiaTexto[0];
				AssignAttri("", false, "A682GtiaTexto", A682GtiaTexto);
				A681GtiaAdjunto = T000X7_A681GtiaAdjunto[0];
				n681GtiaAdjunto = T000X7_n681GtiaAdjunto[0];
				AssignAttri("", false, "A681GtiaAdjunto", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
				A800GtiaEstado = T000X7_A800GtiaEstado[0];
				n800GtiaEstado = T000X7_n800GtiaEstado[0];
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				A793MarcaModeloAlternativo = T000X7_A793MarcaModeloAlternativo[0];
				n793MarcaModeloAlternativo = T000X7_n793MarcaModeloAlternativo[0];
				AssignAttri("", false, "A793MarcaModeloAlternativo", A793MarcaModeloAlternativo);
				A769Cupones_Descripcion = T000X7_A769Cupones_Descripcion[0];
				n769Cupones_Descripcion = T000X7_n769Cupones_Descripcion[0];
				A770Cupones_Estado = T000X7_A770Cupones_Estado[0];
				n770Cupones_Estado = T000X7_n770Cupones_Estado[0];
				A874GtiaTexto2 = T000X7_A874GtiaTexto2[0];
				n874GtiaTexto2 = T000X7_n874GtiaTexto2[0];
				AssignAttri("", false, "A874GtiaTexto2", A874GtiaTexto2);
				A873GtiaAdjunto2 = T000X7_A873GtiaAdjunto2[0];
				n873GtiaAdjunto2 = T000X7_n873GtiaAdjunto2[0];
				AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
				A909GtiaTexto3 = T000X7_A909GtiaTexto3[0];
				n909GtiaTexto3 = T000X7_n909GtiaTexto3[0];
				AssignAttri("", false, "A909GtiaTexto3", A909GtiaTexto3);
				A768Cupones_ID = T000X7_A768Cupones_ID[0];
				n768Cupones_ID = T000X7_n768Cupones_ID[0];
				// Snapshots all fields, keys included, now that they match the database.
				ZM0X44( -16) ;
			}
			pr_default.close(5);
			OnLoadActions0X44( ) ;
		}

		protected void OnLoadActions0X44( )
		{
		}

		/// <summary>
		/// Validates the Cupones reference before a write. Gx_BScreen is set to 1 first, so that
		/// the standaloneModal call skips its insert defaults.
		/// </summary>
		protected void CheckExtendedTable0X44( )
		{
			nIsDirty_44 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T000X6 */
			pr_default.execute(4, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			// A missing Cupones row counts as an error only when both A5tbCountry and
			// A768Cupones_ID are non-blank; leaving either one empty is accepted.
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID))) ) )
				{
					GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
					AnyError = 1;
				}
			}
			A769Cupones_Descripcion = T000X6_A769Cupones_Descripcion[0];
			n769Cupones_Descripcion = T000X6_n769Cupones_Descripcion[0];
			A770Cupones_Estado = T000X6_A770Cupones_Estado[0];
			n770Cupones_Estado = T000X6_n770Cupones_Estado[0];
			pr_default.close(4);
		}

		/// <summary>
		/// Releases cursor 4, the one CheckExtendedTable0X44 uses for the Cupones lookup.
		/// </summary>
		protected void CloseExtendedTableCursors0X44( )
		{
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side lookup of the Cupones description and state for the given country
		/// and coupon id, using cursor 6, and writes the result as a nested array into the
		/// response. The null flag passed to the cursor is the field n768Cupones_ID, not a
		/// parameter.
		/// </summary>
		protected void gxLoad_19( string A5tbCountry ,
								  string A768Cupones_ID )
		{
			/* Using cursor T000X8 */
			pr_default.execute(6, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || String.IsNullOrEmpty(StringUtil.RTrim( A768Cupones_ID))) ) )
				{
					GX_msglist.addItem("No existe 'Cupones'.", "ForeignKeyNotFound", 1, "CUPONES_ID");
					AnyError = 1;
				}
			}
			A769Cupones_Descripcion = T000X8_A769Cupones_Descripcion[0];
			n769Cupones_Descripcion = T000X8_n769Cupones_Descripcion[0];
			A770Cupones_Estado = T000X8_A770Cupones_Estado[0];
			n770Cupones_Estado = T000X8_n770Cupones_Estado[0];
			// For a found row with description D and state S the output is [["D","S"]]; when no
			// row is found, ,101 is inserted before the final bracket, giving [["…","…"],101].
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A769Cupones_Descripcion))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A770Cupones_Estado))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ","+"101") ;
			}
			AddString( "]");
			pr_default.close(6);
		}

		/// <summary>
		/// Checks only whether the current key exists, setting RcdFound44 to 1 or 0, without
		/// loading any columns.
		/// </summary>
		protected void GetKey0X44( )
		{
			/* Using cursor T000X9 */
			pr_default.execute(7, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound44 = 1;
			}
			else
			{
				RcdFound44 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Loads the row for the current key through cursor 1, or clears the non-key fields when
		/// there is none.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000X3 */
			pr_default.execute(1, new Object[] {A21MarcaCodigo, A5tbCountry, A679GtiaModelo});
			// Besides the cursor status, this also requires the buffered brand code and country to
			// equal the current ones; otherwise the row is treated as missing.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000X3_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T000X3_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				ZM0X44( 16) ;
				RcdFound44 = 1;
				A679GtiaModelo = T000X3_A679GtiaModelo[0];
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				A683GtiaVersion = T000X3_A683GtiaVersion[0];
				n683GtiaVersion = T000X3_n683GtiaVersion[0];
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				A682GtiaTexto = T000X3_A682GtiaTexto[0];
				n682GtiaTexto = T000X3_n682GtiaTexto[0];
				AssignAttri("", false, "A682GtiaTexto", A682GtiaTexto);
				A681GtiaAdjunto = T000X3_A681GtiaAdjunto[0];
				n681GtiaAdjunto = T000X3_n681GtiaAdjunto[0];
				AssignAttri("", false, "A681GtiaAdjunto", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
				A800GtiaEstado = T000X3_A800GtiaEstado[0];
				n800GtiaEstado = T000X3_n800GtiaEstado[0];
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				A793MarcaModeloAlternativo = T000X3_A793MarcaModeloAlternativo[0];
				n793MarcaModeloAlternativo = T000X3_n793MarcaModeloAlternativo[0];
				AssignAttri("", false, "A793MarcaModeloAlternativo", A793MarcaModeloAlternativo);
				A874GtiaTexto2 = T000X3_A874GtiaTexto2[0];
				n874GtiaTexto2 = T000X3_n874GtiaTexto2[0];
				AssignAttri("", false, "A874GtiaTexto2", A874GtiaTexto2);
				A873GtiaAdjunto2 = T000X3_A873GtiaAdjunto2[0];
				n873GtiaAdjunto2 = T000X3_n873GtiaAdjunto2[0];
				AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
				A909GtiaTexto3 = T000X3_A909GtiaTexto3[0];
				n909GtiaTexto3 = T000X3_n909GtiaTexto3[0];
				AssignAttri("", false, "A909GtiaTexto3", A909GtiaTexto3);
				A768Cupones_ID = T000X3_A768Cupones_ID[0];
				n768Cupones_ID = T000X3_n768Cupones_ID[0];
				// The O fields keep the values just read. Their null flags are cleared, so these
				// columns are treated as non-null from here on.
				O679GtiaModelo = A679GtiaModelo;
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				O683GtiaVersion = A683GtiaVersion;
				n683GtiaVersion = false;
				AssignAttri("", false, "A683GtiaVersion", A683GtiaVersion);
				O682GtiaTexto = A682GtiaTexto;
				n682GtiaTexto = false;
				AssignAttri("", false, "A682GtiaTexto", A682GtiaTexto);
				O681GtiaAdjunto = A681GtiaAdjunto;
				n681GtiaAdjunto = false;
				AssignAttri("", false, "A681GtiaAdjunto", StringUtil.Str( (decimal)(A681GtiaAdjunto), 1, 0));
				O800GtiaEstado = A800GtiaEstado;
				n800GtiaEstado = false;
				AssignAttri("", false, "A800GtiaEstado", StringUtil.Str( (decimal)(A800GtiaEstado), 1, 0));
				O768Cupones_ID = A768Cupones_ID;
				n768Cupones_ID = false;
				AssignAttri("", false, "A768Cupones_ID", A768Cupones_ID);
				O874GtiaTexto2 = A874GtiaTexto2;
				n874GtiaTexto2 = false;
				AssignAttri("", false, "A874GtiaTexto2", A874GtiaTexto2);
				O873GtiaAdjunto2 = A873GtiaAdjunto2;
				n873GtiaAdjunto2 = false;
				AssignAttri("", false, "A873GtiaAdjunto2", StringUtil.Str( (decimal)(A873GtiaAdjunto2), 1, 0));
				Z21MarcaCodigo = A21MarcaCodigo;
				Z5tbCountry = A5tbCountry;
				Z679GtiaModelo = A679GtiaModelo;
				// Load0X44 runs with Gx_mode set to DSP, and the caller's mode is restored
				// afterwards. If the load reports an error, the record is treated as not found and
				// its non-key fields are reset.
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0X44( ) ;
				if ( AnyError == 1 )
				{
					RcdFound44 = 0;
					InitializeNonKey0X44( ) ;
				}
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, standaloneModal still runs under DSP, so the enter button
				// ends up disabled before the mode is restored.
				RcdFound44 = 0;
				InitializeNonKey0X44( ) ;
				sMode44 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode44;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Both branches are empty, so getByPrimaryKey runs whether or not GetKey0X44 found the
		/// key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0X44( ) ;
			if ( RcdFound44 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Steps to the next A679GtiaModelo within the same brand code and country. It skips cursor
		/// rows whose model sorts before the current one, then accepts the row it stops on only if
		/// its model sorts strictly after the current one and its code and country match. For
		/// example, if the current model is "B" and the cursor yields "A" then "C", "A" is skipped
		/// and "C" becomes the key with RcdFound44 set to 1.
		/// </summary>
		protected void move_next( )
		{
			RcdFound44 = 0;
			/* Using cursor T000X10 */
			pr_default.execute(8, new Object[] {A679GtiaModelo, A21MarcaCodigo, A5tbCountry});
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T000X10_A679GtiaModelo[0], A679GtiaModelo) < 0 ) && ( StringUtil.StrCmp(T000X10_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T000X10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T000X10_A679GtiaModelo[0], A679GtiaModelo) > 0 ) && ( StringUtil.StrCmp(T000X10_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T000X10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A679GtiaModelo = T000X10_A679GtiaModelo[0];
					AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
					RcdFound44 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Mirror of move_next: it skips rows whose model sorts after the current one and accepts
		/// the first with a smaller model in the same brand code and country.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound44 = 0;
			/* Using cursor T000X11 */
			pr_default.execute(9, new Object[] {A679GtiaModelo, A21MarcaCodigo, A5tbCountry});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000X11_A679GtiaModelo[0], A679GtiaModelo) > 0 ) && ( StringUtil.StrCmp(T000X11_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T000X11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(9);
				}
				if ( (pr_default.getStatus(9) != 101) && ( StringUtil.StrCmp(T000X11_A679GtiaModelo[0], A679GtiaModelo) < 0 ) && ( StringUtil.StrCmp(T000X11_A21MarcaCodigo[0], A21MarcaCodigo) == 0 ) && ( StringUtil.StrCmp(T000X11_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A679GtiaModelo = T000X11_A679GtiaModelo[0];
					AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
					RcdFound44 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Handles the confirm action. In insert mode it always inserts. Otherwise, if the key
		/// exists but differs from the Z snapshot, the model is reverted and an error is reported.
		/// Delete mode then deletes, and any other mode updates. If the key is not found, a changed
		/// key leads to an insert, while an unchanged key in UPD mode means the row was removed
		/// meanwhile and is reported as an error.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0X44( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtGtiaModelo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0X44( ) ;
				if ( AnyError == 1 )
				{
					// Focus is cleared after a failed insert so the page does not jump to the key
					// field.
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound44 == 1 )
				{
					if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
					{
						A679GtiaModelo = Z679GtiaModelo;
						AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "MARCACODIGO");
						AnyError = 1;
						GX_FocusControl = edtMarcaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0X44( ) ;
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
					{
						GX_FocusControl = edtGtiaModelo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0X44( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "MARCACODIGO");
							AnyError = 1;
							GX_FocusControl = edtMarcaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtGtiaModelo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0X44( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path. For an update or delete that finishes without error,
			// nUserReturn is set to 1.
			AfterTrn( ) ;
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when A21MarcaCodigo, A5tbCountry and A679GtiaModelo all still equal the Z
		/// snapshot. Otherwise it reverts the model to its snapshot value and reports that the
		/// record must be read before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) != 0 ) || ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A679GtiaModelo, Z679GtiaModelo) != 0 ) )
			{
				A679GtiaModelo = Z679GtiaModelo;
				AssignAttri("", false, "A679GtiaModelo", A679GtiaModelo);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "MARCACODIGO");
				AnyError = 1;
				GX_FocusControl = edtMarcaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtGtiaModelo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}
	}

}
