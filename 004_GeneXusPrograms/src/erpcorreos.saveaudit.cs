/*
 * Holds the closing, scanning, validation and key-lookup steps of a mail-settings transaction that
 * has a header level (suffix 0A15) and a grid of recipient lines (suffix 0A85). When the header
 * level ends, EndLevel0A15 compares each current field (A prefix) with its O-prefixed counterpart
 * and sends one pauditoria call for every field that differs. The 0A85 routines load a grid line
 * through numbered pr_default cursors. They keep Z-prefixed snapshots of the key and values,
 * validate the recipient address, and switch Gx_mode to "DSP" while a row is loaded. The scan
 * routines must be called in order: ScanStart0A15, then ScanNext0A15 while RcdFound15 is 1, then
 * ScanEnd0A15.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class erpcorreos : GeneXus.Http.GXDataArea
							, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ends the header level of the transaction. It runs the before-complete rules and confirms
		/// values, then writes one audit entry for every changed field. On success it sets
		/// trnEnded; on error it clears the pending redirect.
		/// </summary>
		protected void EndLevel0A15(  )
		{
			// Cursor 2 is closed on every mode except insert.
			if ( ! IsIns( )  )
			{
				/* Close Cursors with Insert triggers */
				pr_default.close(2);
			}
			// AnyError is checked again before each stage, so an error raised by an earlier stage
			// skips the rest.
			if ( AnyError == 0 )
			{
				/* Execute user triggers */
				BeforeComplete0A15( ) ;
			}
			if ( AnyError == 0 )
			{
				// The outer block already requires AnyError to be 0, so this check passes whenever
				// it is reached.
				if ( AnyError == 0 )
				{
					ConfirmValues0A0( ) ;
				}
				// Every audit block follows the same pattern. The literals and converted values go
				// into the GXt_char temporaries because execute takes every argument by ref and
				// needs assignable variables. Each block sets all of them again, since a previous
				// call may have overwritten them.
				if ( A28CorreosCodigo != O28CorreosCodigo )
				{
					// Argument order for pauditoria: country, two table labels, field name, old
					// value, new value, mode, caption, user code, record key (CorreosCodigo in 4
					// digits), and a final table label.
					GXt_char1 = "Correos";
					GXt_char2 = "ERPCorreos";
					GXt_char3 = "CorreosCodigo";
					// Numeric fields are turned into text with StringUtil.Str. The old value uses
					// length 0 and the new value uses the field's width, here 4 digits with no
					// decimals.
					GXt_char4 = StringUtil.Str( (decimal)(O28CorreosCodigo), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char6 = "Codigo";
					GXt_char7 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char8 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  Gx_mode, ref  GXt_char6, ref  AV13usrcod, ref  GXt_char7, ref  GXt_char8) ;
				}
				if ( StringUtil.StrCmp(A72CorreosDescripcion, O72CorreosDescripcion) != 0 )
				{
					GXt_char8 = "Correos";
					GXt_char7 = "ERPCorreos";
					GXt_char6 = "CorreosDescripcion";
					GXt_char5 = O72CorreosDescripcion;
					GXt_char4 = "Descripcion";
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					// Here the current description is passed by ref directly, not through a
					// temporary. The null flag is therefore worked out after the call from
					// whatever value the field holds then.
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A72CorreosDescripcion, ref  Gx_mode, ref  GXt_char4, ref  AV13usrcod, ref  GXt_char3, ref  GXt_char2) ;
					// The field is marked null when it is empty after trimming trailing spaces, so
					// a blank description is stored as null.
					n72CorreosDescripcion = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A72CorreosDescripcion))) ? true : false));
				}
				if ( StringUtil.StrCmp(A73CorreosServidor, O73CorreosServidor) != 0 )
				{
					GXt_char8 = "Correos";
					GXt_char7 = "ERPCorreos";
					GXt_char6 = "CorreosServidor";
					GXt_char5 = O73CorreosServidor;
					GXt_char4 = "Server";
					// From this block on, the user code is trimmed before it is passed. The two
					// blocks above pass AV13usrcod unchanged.
					GXt_char3 = StringUtil.Trim( AV13usrcod);
					GXt_char2 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char1 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A73CorreosServidor, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
					n73CorreosServidor = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A73CorreosServidor))) ? true : false));
				}
				// The port has no null flag to update. Its new value is formatted with a width of
				// 5 digits.
				if ( A78CorreosPort != O78CorreosPort )
				{
					GXt_char8 = "Correos";
					GXt_char7 = "ERPCorreos";
					GXt_char6 = "CorreosPort";
					GXt_char5 = StringUtil.Str( (decimal)(O78CorreosPort), 0, 0);
					GXt_char4 = StringUtil.Str( (decimal)(A78CorreosPort), 5, 0);
					GXt_char3 = "Port";
					GXt_char2 = StringUtil.Trim( AV13usrcod);
					GXt_char1 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char9 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1, ref  GXt_char9) ;
				}
				if ( StringUtil.StrCmp(A80CorreosUser, O80CorreosUser) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosUser";
					GXt_char6 = O80CorreosUser;
					GXt_char5 = "Usuario";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A80CorreosUser, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n80CorreosUser = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A80CorreosUser))) ? true : false));
				}
				// A password change is logged with the fixed text "********" as both the old and
				// the new value. The audit gets only the fact that it changed; the current
				// password is still compared and its null flag is updated.
				if ( StringUtil.StrCmp(A77CorreosPassword, O77CorreosPassword) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosPassword";
					GXt_char6 = "********";
					GXt_char5 = "Contraseña";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					GXt_char1 = "********";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char1, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n77CorreosPassword = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A77CorreosPassword))) ? true : false));
				}
				// The authentication, security and state fields are compared numerically. Their
				// new values are formatted as a single digit.
				if ( A74CorreosAutentificacion != O74CorreosAutentificacion )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosAutentificacion";
					GXt_char6 = StringUtil.Str( (decimal)(O74CorreosAutentificacion), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0);
					GXt_char4 = "Autentificacion";
					GXt_char3 = StringUtil.Trim( AV13usrcod);
					GXt_char2 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char1 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				if ( A79CorreosSecurity != O79CorreosSecurity )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosSecurity";
					GXt_char6 = StringUtil.Str( (decimal)(O79CorreosSecurity), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0);
					GXt_char4 = "Seguridad";
					GXt_char3 = StringUtil.Trim( AV13usrcod);
					GXt_char2 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char1 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				if ( StringUtil.StrCmp(A76CorreosDeName, O76CorreosDeName) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosDeName";
					GXt_char6 = O76CorreosDeName;
					GXt_char5 = "Nombre de";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A76CorreosDeName, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n76CorreosDeName = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A76CorreosDeName))) ? true : false));
				}
				if ( StringUtil.StrCmp(A75CorreosDeMail, O75CorreosDeMail) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosDeMail";
					GXt_char6 = O75CorreosDeMail;
					GXt_char5 = "Correo de";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A75CorreosDeMail, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n75CorreosDeMail = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail))) ? true : false));
				}
				if ( A440CorreosEstado != O440CorreosEstado )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosEstado";
					GXt_char6 = StringUtil.Str( (decimal)(O440CorreosEstado), 0, 0);
					GXt_char5 = StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0);
					GXt_char4 = "Estado";
					GXt_char3 = StringUtil.Trim( AV13usrcod);
					GXt_char2 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char1 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
				}
				if ( StringUtil.StrCmp(A441CorreosPath, O441CorreosPath) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosPath";
					GXt_char6 = O441CorreosPath;
					GXt_char5 = "Path";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A441CorreosPath, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n441CorreosPath = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A441CorreosPath))) ? true : false));
				}
				if ( StringUtil.StrCmp(A81CorreosAsunto, O81CorreosAsunto) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosAsunto";
					GXt_char6 = O81CorreosAsunto;
					GXt_char5 = "Asunto";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A81CorreosAsunto, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n81CorreosAsunto = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A81CorreosAsunto))) ? true : false));
				}
				if ( StringUtil.StrCmp(A82CorreosBody, O82CorreosBody) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosBody";
					GXt_char6 = O82CorreosBody;
					GXt_char5 = "Cuerpo";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A82CorreosBody, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n82CorreosBody = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A82CorreosBody))) ? true : false));
				}
				if ( StringUtil.StrCmp(A83CorreosPie, O83CorreosPie) != 0 )
				{
					GXt_char9 = "Correos";
					GXt_char8 = "ERPCorreos";
					GXt_char7 = "CorreosPie";
					GXt_char6 = O83CorreosPie;
					GXt_char5 = "Pie";
					GXt_char4 = StringUtil.Trim( AV13usrcod);
					GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
					GXt_char2 = "ERPCorreos";
					new pauditoria(context ).execute(  ref A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A83CorreosPie, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
					n83CorreosPie = (bool)(((String.IsNullOrEmpty(StringUtil.RTrim( A83CorreosPie))) ? true : false));
				}
				// This is reached only when AnyError is 0 after the confirm step.
				trnEnded = 1;
			}
			else
			{
			}
			// The modified flag is cleared on both success and error.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the target location and the user-return flag are reset, so the page
				// stays where it is rather than moving on.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 13 filtered by A5tbCountry and loads the first CorreosCodigo into the form
		/// attribute. Status 101 is treated as "no row", which leaves RcdFound15 at 0.
		/// </summary>
		public void ScanStart0A15( )
		{
			/* Using cursor T000A15 */
			pr_default.execute(13, new Object[] {A5tbCountry});
			// RcdFound15 is reset before the status check, so a caller looping on it stops as soon
			// as a read returns no row.
			RcdFound15 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound15 = 1;
				A28CorreosCodigo = T000A15_A28CorreosCodigo[0];
				n28CorreosCodigo = T000A15_n28CorreosCodigo[0];
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
			}
		}

		/// <summary>
		/// Moves cursor 13 to the next row and copies its code and null flag into the form. The
		/// cursor must have been opened by ScanStart0A15.
		/// </summary>
		protected void ScanNext0A15( )
		{
			/* Scan next routine */
			pr_default.readNext(13);
			RcdFound15 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound15 = 1;
				A28CorreosCodigo = T000A15_A28CorreosCodigo[0];
				n28CorreosCodigo = T000A15_n28CorreosCodigo[0];
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
			}
		}

		/// <summary>
		/// Releases cursor 13. Call it once the scan loop has finished, whether or not rows were
		/// found.
		/// </summary>
		protected void ScanEnd0A15( )
		{
			pr_default.close(13);
		}

		protected void AfterConfirm0A15( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0A15( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0A15( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0A15( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// These are empty rule hooks. EndLevel0A15 calls BeforeComplete0A15 only when AnyError is
		/// 0, so any rules added there run before the audit comparison.
		/// </summary>
		protected void BeforeComplete0A15( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0A15( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets every header control to read-only and pushes each Enabled property to the client.
		/// Text inputs, checkboxes and the combo take the number 0. The body and footer controls
		/// take a boolean, which is sent as text through BoolToStr.
		/// </summary>
		protected void DisableAttributes0A15( )
		{
			edtavTitulo_Enabled = 0;
			AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
			edtavTitletab1_Enabled = 0;
			AssignProp("", false, edtavTitletab1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitletab1_Enabled), 5, 0), true);
			edtavTitletab2_Enabled = 0;
			AssignProp("", false, edtavTitletab2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitletab2_Enabled), 5, 0), true);
			edtavTitletab3_Enabled = 0;
			AssignProp("", false, edtavTitletab3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitletab3_Enabled), 5, 0), true);
			edtavTitletab4_Enabled = 0;
			AssignProp("", false, edtavTitletab4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitletab4_Enabled), 5, 0), true);
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCorreosCodigo_Enabled = 0;
			AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
			edtCorreosDescripcion_Enabled = 0;
			AssignProp("", false, edtCorreosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDescripcion_Enabled), 5, 0), true);
			edtCorreosServidor_Enabled = 0;
			AssignProp("", false, edtCorreosServidor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosServidor_Enabled), 5, 0), true);
			edtCorreosPort_Enabled = 0;
			AssignProp("", false, edtCorreosPort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPort_Enabled), 5, 0), true);
			edtCorreosUser_Enabled = 0;
			AssignProp("", false, edtCorreosUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosUser_Enabled), 5, 0), true);
			edtCorreosPassword_Enabled = 0;
			AssignProp("", false, edtCorreosPassword_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPassword_Enabled), 5, 0), true);
			chkCorreosAutentificacion.Enabled = 0;
			AssignProp("", false, chkCorreosAutentificacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosAutentificacion.Enabled), 5, 0), true);
			chkCorreosSecurity.Enabled = 0;
			AssignProp("", false, chkCorreosSecurity_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCorreosSecurity.Enabled), 5, 0), true);
			edtCorreosDeName_Enabled = 0;
			AssignProp("", false, edtCorreosDeName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeName_Enabled), 5, 0), true);
			edtCorreosDeMail_Enabled = 0;
			AssignProp("", false, edtCorreosDeMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeMail_Enabled), 5, 0), true);
			cmbCorreosEstado.Enabled = 0;
			AssignProp("", false, cmbCorreosEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosEstado.Enabled), 5, 0), true);
			edtCorreosPath_Enabled = 0;
			AssignProp("", false, edtCorreosPath_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosPath_Enabled), 5, 0), true);
			edtCorreosAsunto_Enabled = 0;
			AssignProp("", false, edtCorreosAsunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosAsunto_Enabled), 5, 0), true);
			Correosbody_Enabled = false;
			AssignProp("", false, Correosbody_Internalname, "Enabled", StringUtil.BoolToStr( Correosbody_Enabled), true);
			Correospie_Enabled = false;
			AssignProp("", false, Correospie_Internalname, "Enabled", StringUtil.BoolToStr( Correospie_Enabled), true);
		}

		/// <summary>
		/// Keeps the Z-prefixed snapshot for a grid line. JID 37 or 0 saves only the "para" value:
		/// outside insert it comes from the row just read by cursor 1 (T000A3), and in insert it
		/// comes from the current attribute. JID -37 copies the full key and value from the current
		/// attributes.
		/// </summary>
		protected void ZM0A85( short GX_JID )
		{
			if ( ( GX_JID == 37 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					Z846CorreosLineaPara = T000A3_A846CorreosLineaPara[0];
				}
				else
				{
					Z846CorreosLineaPara = A846CorreosLineaPara;
				}
			}
			if ( GX_JID == -37 )
			{
				Z5tbCountry = A5tbCountry;
				Z28CorreosCodigo = A28CorreosCodigo;
				Z845CorreosLineaUser = A845CorreosLineaUser;
				Z846CorreosLineaPara = A846CorreosLineaPara;
			}
		}

		protected void standaloneNotModal0A85( )
		{
		}

		/// <summary>
		/// The recipient address is part of the grid line's key and is passed to cursors 1, 14 and
		/// 15. It is therefore editable only in insert mode; in every other mode it is locked.
		/// </summary>
		protected void standaloneModal0A85( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtCorreosLineaUser_Enabled = 0;
				AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_222_Refreshing);
			}
			else
			{
				edtCorreosLineaUser_Enabled = 1;
				AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_222_Refreshing);
			}
		}

		/// <summary>
		/// Reads the grid line by its full key (country, code with its null flag, recipient)
		/// through cursor 14. When a row is found, it loads the "para" value and snapshots it with
		/// ZM0A85(-37). The cursor is closed before the load actions run.
		/// </summary>
		protected void Load0A85( )
		{
			/* Using cursor T000A16 */
			pr_default.execute(14, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
			// When no row comes back, RcdFound85 is left as it was.
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound85 = 1;
				A846CorreosLineaPara = T000A16_A846CorreosLineaPara[0];
				n846CorreosLineaPara = T000A16_n846CorreosLineaPara[0];
				ZM0A85( -37) ;
			}
			pr_default.close(14);
			OnLoadActions0A85( ) ;
		}

		protected void OnLoadActions0A85( )
		{
		}

		/// <summary>
		/// Validates the recipient address of the current grid line. Either failure adds a message
		/// tied to that row's control, sets AnyError to 1 and moves focus to the field.
		/// </summary>
		protected void CheckExtendedTable0A85( )
		{
			nIsDirty_85 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0A85( ) ;
			if ( ! ( GxRegex.IsMatch(A845CorreosLineaUser,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$") ) )
			{
				// The control name is the column prefix plus the current grid row index, so the
				// error points at the row being checked.
				GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_222_idx;
				GX_msglist.addItem("El valor de Correo no coincide con el patrón especificado", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCorreosLineaUser_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( ( GxRegex.IsMatch(A845CorreosLineaUser,"^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$") ) || String.IsNullOrEmpty(StringUtil.RTrim( A845CorreosLineaUser)) ) )
			{
				GXCCtl = "CORREOSLINEAUSER_" + sGXsfl_222_idx;
				GX_msglist.addItem("Error : Ingreso Correo Destinatarios", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCorreosLineaUser_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0A85( )
		{
		}

		protected void enableDisable0A85( )
		{
		}

		/// <summary>
		/// Checks only whether a line with the current key exists, using cursor 15. It sets
		/// RcdFound85 to 1 or 0 and loads no values.
		/// </summary>
		protected void GetKey0A85( )
		{
			pr_default.execute(15, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound85 = 1;
			}
			else
			{
				RcdFound85 = 0;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// Reads a grid line by its primary key through cursor 1. A row counts as found only when
		/// the cursor returns one and its country exactly matches A5tbCountry.
		/// </summary>
		protected void getByPrimaryKey0A85( )
		{
			/* Using cursor T000A3 */
			pr_default.execute(1, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000A3_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				// The Z snapshot is taken here, before the attributes are overwritten, while
				// T000A3 still holds the row just read.
				ZM0A85( 37) ;
				RcdFound85 = 1;
				InitializeNonKey0A85( ) ;
				A845CorreosLineaUser = T000A3_A845CorreosLineaUser[0];
				A846CorreosLineaPara = T000A3_A846CorreosLineaPara[0];
				n846CorreosLineaPara = T000A3_n846CorreosLineaPara[0];
				// The O-prefixed copies keep the loaded values for later comparison with edits.
				O845CorreosLineaUser = A845CorreosLineaUser;
				O846CorreosLineaPara = A846CorreosLineaPara;
				// This overrides the null flag just read from the cursor, so the "para" value is
				// treated as not null after loading.
				n846CorreosLineaPara = false;
				Z5tbCountry = A5tbCountry;
				Z28CorreosCodigo = A28CorreosCodigo;
				Z845CorreosLineaUser = A845CorreosLineaUser;
				// The mode is switched to "DSP" only while the row is loaded or the modal rules
				// run, and is then restored from sMode85. A failure between the two would leave
				// the mode set to display.
				sMode85 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0A85( ) ;
				Gx_mode = sMode85;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When not found, the non-key fields are reset and only the modal rules run, so
				// whether the recipient field is enabled is still worked out.
				RcdFound85 = 0;
				InitializeNonKey0A85( ) ;
				sMode85 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0A85( ) ;
				Gx_mode = sMode85;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the grid line's controls are made read-only after the
			// lookup.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0A85( ) ;
			}
			pr_default.close(1);
		}
	}
}
