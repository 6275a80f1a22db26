/*
 * Holds the server-side record logic of a web form that maintains mail server settings rows, each
 * keyed by a country value (A5tbCountry) and a numeric code (A28CorreosCodigo). Rows are read
 * through numbered cursors on pr_default into T000A* buffers, copied into the A* working fields
 * and pushed to the client with AssignAttri. ZM0A15 copies those values into Z* fields so later
 * steps can compare what was read with what the user submits. getEqualNoModal, getByPrimaryKey and
 * Load0A15 find and show a row, move_next and move_previous step through codes within one country,
 * and CheckExtendedTable0A15 validates input. btn_enter ties these together: it picks insert,
 * update or delete from Gx_mode, from the key lookup result in RcdFound15, and from whether the
 * submitted key differs from the one last read.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;

using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs{
	public partial class erpcorreos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fills the Z* fields according to GX_JID. A value of 35 or 0 copies the non-key fields,
		/// and -35 copies every A* field, including the key, body, footer and country. Load0A15
		/// uses -35 after a successful read. Any other value leaves the Z* fields unchanged.
		/// </summary>
		protected void ZM0A15( short GX_JID )
		{
			if ( ( GX_JID == 35 ) || ( GX_JID == 0 ) )
			{
				// In insert mode the values come from the A* fields, which still hold the user's
				// input.
				if ( IsIns( )  )
				{
					Z72CorreosDescripcion = A72CorreosDescripcion ;
					Z73CorreosServidor = A73CorreosServidor ;
					Z78CorreosPort = A78CorreosPort ;
					Z80CorreosUser = A80CorreosUser ;
					Z77CorreosPassword = A77CorreosPassword ;
					Z74CorreosAutentificacion = A74CorreosAutentificacion ;
					Z79CorreosSecurity = A79CorreosSecurity ;
					Z76CorreosDeName = A76CorreosDeName ;
					Z75CorreosDeMail = A75CorreosDeMail ;
					Z440CorreosEstado = A440CorreosEstado ;
					Z441CorreosPath = A441CorreosPath ;
					Z81CorreosAsunto = A81CorreosAsunto ;
				}
				else
				{
					// Outside insert mode the values come from the first row of the T000A5 buffer,
					// so cursor 3 must already have been executed, as getByPrimaryKey does before
					// calling with 35.
					Z72CorreosDescripcion = T000A5_A72CorreosDescripcion[0] ;
					Z73CorreosServidor = T000A5_A73CorreosServidor[0] ;
					Z78CorreosPort = T000A5_A78CorreosPort[0] ;
					Z80CorreosUser = T000A5_A80CorreosUser[0] ;
					Z77CorreosPassword = T000A5_A77CorreosPassword[0] ;
					Z74CorreosAutentificacion = T000A5_A74CorreosAutentificacion[0] ;
					Z79CorreosSecurity = T000A5_A79CorreosSecurity[0] ;
					Z76CorreosDeName = T000A5_A76CorreosDeName[0] ;
					Z75CorreosDeMail = T000A5_A75CorreosDeMail[0] ;
					Z440CorreosEstado = T000A5_A440CorreosEstado[0] ;
					Z441CorreosPath = T000A5_A441CorreosPath[0] ;
					Z81CorreosAsunto = T000A5_A81CorreosAsunto[0] ;
				}
			}
			// This is the full copy used after a reload. Unlike the branch above, it also covers
			// the code, body, footer and country.
			if ( ( GX_JID == -35 ) )
			{
				Z28CorreosCodigo = A28CorreosCodigo ;
				Z72CorreosDescripcion = A72CorreosDescripcion ;
				Z73CorreosServidor = A73CorreosServidor ;
				Z78CorreosPort = A78CorreosPort ;
				Z80CorreosUser = A80CorreosUser ;
				Z77CorreosPassword = A77CorreosPassword ;
				Z74CorreosAutentificacion = A74CorreosAutentificacion ;
				Z79CorreosSecurity = A79CorreosSecurity ;
				Z76CorreosDeName = A76CorreosDeName ;
				Z75CorreosDeMail = A75CorreosDeMail ;
				Z440CorreosEstado = A440CorreosEstado ;
				Z441CorreosPath = A441CorreosPath ;
				Z81CorreosAsunto = A81CorreosAsunto ;
				Z82CorreosBody = A82CorreosBody ;
				Z83CorreosPie = A83CorreosPie ;
				Z5tbCountry = A5tbCountry ;
			}
		}

		/// <summary>
		/// Makes the title and tab-title variables and the delete button read-only on the client,
		/// and resets Gx_BScreen to 0. It then checks through cursor 4 that A5tbCountry exists as a
		/// country row.
		/// </summary>
		protected void standaloneNotModal( )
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
			// With Gx_BScreen at 0, standaloneModal may apply the insert default for
			// A440CorreosEstado. CheckExtendedTable0A15 sets it to 1 before its own call, which
			// turns that default off during validation.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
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
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			/* Using cursor T000A6 */
			pr_default.execute(4, new Object[] {A5tbCountry});
			// Status 101 from a cursor is treated as "no row" in every method of this class.
			if ( (pr_default.getStatus(4) == 101) )
			{
				// A missing country is queued as a ForeignKeyNotFound error on the country field.
				// Execution continues; the caller sees the failure only through AnyError.
				GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Applies rules that depend on the mode. The code field is locked on update and delete and
		/// editable otherwise, and the confirm button is disabled in display mode DSP. On update or
		/// delete the key is taken from AV8CorreosCodigo, and a new row whose state is 0 gets a
		/// default state.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd( )  || IsDlt( )  )
			{
				edtCorreosCodigo_Enabled = 0;
				AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtCorreosCodigo_Enabled = 1;
				AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( )  )
			{
				edtCorreosCodigo_Enabled = 0;
				AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
			}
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
			if ( IsUpd( )  || IsDlt( )  )
			{
				// On update or delete, whatever code is in A28CorreosCodigo is replaced by
				// AV8CorreosCodigo, and its null flag is cleared so the code counts as a real
				// value.
				A28CorreosCodigo = AV8CorreosCodigo ;
				n28CorreosCodigo = false ;
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
			}
			// Example: inserting with A440CorreosEstado 0 and Gx_BScreen 0 sets the state to 1 and
			// clears its null flag. When called from CheckExtendedTable0A15, Gx_BScreen is 1, so a
			// 0 stays 0.
			if ( IsIns( )  && (0==A440CorreosEstado) && ( Gx_BScreen == 0 ) )
			{
				A440CorreosEstado = 1;
				n440CorreosEstado = false;
				AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
			}
		}

		/// <summary>
		/// Rereads the row for the current country and code through cursor 5. Each column and its
		/// null flag go into the A* fields, and all but body and footer are pushed to the client.
		/// If no row comes back, the A* fields and RcdFound15 keep their previous values.
		/// </summary>
		protected void Load0A15( )
		{
			/* Using cursor T000A7 */
			pr_default.execute(5, new Object[] {A5tbCountry, n28CorreosCodigo, (short)(A28CorreosCodigo)});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound15 = 1;
				A72CorreosDescripcion = T000A7_A72CorreosDescripcion[0] ;
				n72CorreosDescripcion = T000A7_n72CorreosDescripcion[0] ;
				AssignAttri("", false, "A72CorreosDescripcion", A72CorreosDescripcion);
				A73CorreosServidor = T000A7_A73CorreosServidor[0] ;
				n73CorreosServidor = T000A7_n73CorreosServidor[0] ;
				AssignAttri("", false, "A73CorreosServidor", A73CorreosServidor);
				A78CorreosPort = T000A7_A78CorreosPort[0] ;
				n78CorreosPort = T000A7_n78CorreosPort[0] ;
				AssignAttri("", false, "A78CorreosPort", StringUtil.LTrimStr( (decimal)(A78CorreosPort), 5, 0));
				A80CorreosUser = T000A7_A80CorreosUser[0] ;
				n80CorreosUser = T000A7_n80CorreosUser[0] ;
				AssignAttri("", false, "A80CorreosUser", A80CorreosUser);
				A77CorreosPassword = T000A7_A77CorreosPassword[0] ;
				n77CorreosPassword = T000A7_n77CorreosPassword[0] ;
				AssignAttri("", false, "A77CorreosPassword", A77CorreosPassword);
				A74CorreosAutentificacion = T000A7_A74CorreosAutentificacion[0] ;
				n74CorreosAutentificacion = T000A7_n74CorreosAutentificacion[0] ;
				AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
				A79CorreosSecurity = T000A7_A79CorreosSecurity[0] ;
				n79CorreosSecurity = T000A7_n79CorreosSecurity[0] ;
				AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
				A76CorreosDeName = T000A7_A76CorreosDeName[0] ;
				n76CorreosDeName = T000A7_n76CorreosDeName[0] ;
				AssignAttri("", false, "A76CorreosDeName", A76CorreosDeName);
				A75CorreosDeMail = T000A7_A75CorreosDeMail[0] ;
				n75CorreosDeMail = T000A7_n75CorreosDeMail[0] ;
				AssignAttri("", false, "A75CorreosDeMail", A75CorreosDeMail);
				A440CorreosEstado = T000A7_A440CorreosEstado[0] ;
				n440CorreosEstado = T000A7_n440CorreosEstado[0] ;
				AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
				A441CorreosPath = T000A7_A441CorreosPath[0] ;
				n441CorreosPath = T000A7_n441CorreosPath[0] ;
				AssignAttri("", false, "A441CorreosPath", A441CorreosPath);
				A81CorreosAsunto = T000A7_A81CorreosAsunto[0] ;
				n81CorreosAsunto = T000A7_n81CorreosAsunto[0] ;
				AssignAttri("", false, "A81CorreosAsunto", A81CorreosAsunto);
				A82CorreosBody = T000A7_A82CorreosBody[0] ;
				n82CorreosBody = T000A7_n82CorreosBody[0] ;
				A83CorreosPie = T000A7_A83CorreosPie[0] ;
				n83CorreosPie = T000A7_n83CorreosPie[0] ;
				// Only a successful read refreshes the Z* fields, so they always describe a row
				// actually read from the database.
				ZM0A15( -35) ;
			}
			pr_default.close(5);
			OnLoadActions0A15( ) ;
		}

		/// <summary>
		/// Hook that Load0A15 calls after every read, found or not; its body is empty.
		/// </summary>
		protected void OnLoadActions0A15( )
		{
		}

		/// <summary>
		/// Validates the submitted fields. For each failure it queues a message, sets AnyError to 1
		/// and moves focus to the field. The checks do not stop at the first error, so several
		/// messages can be queued in one pass.
		/// </summary>
		protected void CheckExtendedTable0A15( )
		{
			// Setting Gx_BScreen to 1 before standaloneModal stops the insert default for the
			// state from replacing what the user entered.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			// Description, server and sender name are required. A value made only of trailing
			// spaces counts as empty, because of the RTrim before the test.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A72CorreosDescripcion)) )
			{
				GX_msglist.addItem("Debe Ingresar Descripción", 1, "CORREOSDESCRIPCION");
				AnyError = 1;
				GX_FocusControl = edtCorreosDescripcion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A73CorreosServidor)) )
			{
				GX_msglist.addItem("Debe Ingresar Servidor", 1, "CORREOSSERVIDOR");
				AnyError = 1;
				GX_FocusControl = edtCorreosServidor_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A76CorreosDeName)) )
			{
				GX_msglist.addItem("Debe Ingresar Nombre de quien Envia", 1, "CORREOSDENAME");
				AnyError = 1;
				GX_FocusControl = edtCorreosDeName_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A blank sender address passes both pattern checks, because the emptiness test after
			// the OR accepts it. The required-value check just below reports it instead. When
			// several address checks fail, each one sets focus to the same field, so the result is
			// the same.
			if ( ! ( (GxRegex.IsMatch(A75CorreosDeMail,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$")) || String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) ) )
			{
				GX_msglist.addItem("El valor de Correos De Correo no coincide con el patrón especificado", "OutOfRange", 1, "CORREOSDEMAIL");
				AnyError = 1;
				GX_FocusControl = edtCorreosDeMail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The required-address check comes between the two pattern checks, so a blank address
			// yields exactly one address message.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) )
			{
				GX_msglist.addItem("Debe Ingresar Correo de quien Envia", 1, "CORREOSDEMAIL");
				AnyError = 1;
				GX_FocusControl = edtCorreosDeMail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A non-blank address must satisfy both patterns. For example, a@b fails the earlier
			// pattern, which needs a dot and another part after the domain, so it gets the
			// OutOfRange message, but it passes this one.
			if ( ! ( (GxRegex.IsMatch(A75CorreosDeMail,"^[a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9-]+(?:\\.[a-zA-Z0-9-]+)*$")) || String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) ) )
			{
				GX_msglist.addItem("Error : Ingreso Correo De quien Envia", 1, "CORREOSDEMAIL");
				AnyError = 1;
				GX_FocusControl = edtCorreosDeMail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0A15( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row with the current country and code exists, using cursor 6. The
		/// result goes into RcdFound15 and no column is loaded. btn_enter relies on this to choose
		/// between insert and update.
		/// </summary>
		protected void GetKey0A15( )
		{
			/* Using cursor T000A8 */
			pr_default.execute(6, new Object[] {A5tbCountry, n28CorreosCodigo, (short)(A28CorreosCodigo)});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound15 = 1;
			}
			else
			{
				RcdFound15 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Reads the row for the current country and code through cursor 3 into the T000A5 buffer.
		/// On success it fills the Z* fields, copies every column into A* and records O* originals,
		/// then reloads in DSP mode. On failure it clears the non-key fields and reapplies
		/// standaloneModal.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000A5 */
			pr_default.execute(3, new Object[] {A5tbCountry, n28CorreosCodigo, (short)(A28CorreosCodigo)});
			// A row counts as found only if the cursor returned data and the row's country equals
			// A5tbCountry.
			if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T000A5_A5tbCountry[0], A5tbCountry) == 0 ) )
			{
				// ZM0A15(35) runs before the A* fields are overwritten. In insert mode it
				// therefore copies the submitted values; otherwise it copies the buffer just read.
				ZM0A15( 35) ;
				RcdFound15 = 1;
				A28CorreosCodigo = T000A5_A28CorreosCodigo[0] ;
				n28CorreosCodigo = T000A5_n28CorreosCodigo[0] ;
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
				A72CorreosDescripcion = T000A5_A72CorreosDescripcion[0] ;
				n72CorreosDescripcion = T000A5_n72CorreosDescripcion[0] ;
				AssignAttri("", false, "A72CorreosDescripcion", A72CorreosDescripcion);
				A73CorreosServidor = T000A5_A73CorreosServidor[0] ;
				n73CorreosServidor = T000A5_n73CorreosServidor[0] ;
				AssignAttri("", false, "A73CorreosServidor", A73CorreosServidor);
				A78CorreosPort = T000A5_A78CorreosPort[0] ;
				n78CorreosPort = T000A5_n78CorreosPort[0] ;
				AssignAttri("", false, "A78CorreosPort", StringUtil.LTrimStr( (decimal)(A78CorreosPort), 5, 0));
				A80CorreosUser = T000A5_A80CorreosUser[0] ;
				n80CorreosUser = T000A5_n80CorreosUser[0] ;
				AssignAttri("", false, "A80CorreosUser", A80CorreosUser);
				A77CorreosPassword = T000A5_A77CorreosPassword[0] ;
				n77CorreosPassword = T000A5_n77CorreosPassword[0] ;
				AssignAttri("", false, "A77CorreosPassword", A77CorreosPassword);
				A74CorreosAutentificacion = T000A5_A74CorreosAutentificacion[0] ;
				n74CorreosAutentificacion = T000A5_n74CorreosAutentificacion[0] ;
				AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
				A79CorreosSecurity = T000A5_A79CorreosSecurity[0] ;
				n79CorreosSecurity = T000A5_n79CorreosSecurity[0] ;
				AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
				A76CorreosDeName = T000A5_A76CorreosDeName[0] ;
				n76CorreosDeName = T000A5_n76CorreosDeName[0] ;
				AssignAttri("", false, "A76CorreosDeName", A76CorreosDeName);
				A75CorreosDeMail = T000A5_A75CorreosDeMail[0] ;
				n75CorreosDeMail = T000A5_n75CorreosDeMail[0] ;
				AssignAttri("", false, "A75CorreosDeMail", A75CorreosDeMail);
				A440CorreosEstado = T000A5_A440CorreosEstado[0] ;
				n440CorreosEstado = T000A5_n440CorreosEstado[0] ;
				AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
				A441CorreosPath = T000A5_A441CorreosPath[0] ;
				n441CorreosPath = T000A5_n441CorreosPath[0] ;
				AssignAttri("", false, "A441CorreosPath", A441CorreosPath);
				A81CorreosAsunto = T000A5_A81CorreosAsunto[0] ;
				n81CorreosAsunto = T000A5_n81CorreosAsunto[0] ;
				AssignAttri("", false, "A81CorreosAsunto", A81CorreosAsunto);
				A82CorreosBody = T000A5_A82CorreosBody[0] ;
				n82CorreosBody = T000A5_n82CorreosBody[0] ;
				A83CorreosPie = T000A5_A83CorreosPie[0] ;
				n83CorreosPie = T000A5_n83CorreosPie[0] ;
				// The O* fields keep the values as read. Each null flag is then cleared, so after
				// a successful read every field counts as non-null, even a column that came back
				// null.
				O28CorreosCodigo = A28CorreosCodigo;
				n28CorreosCodigo = false;
				AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
				O72CorreosDescripcion = A72CorreosDescripcion;
				n72CorreosDescripcion = false;
				AssignAttri("", false, "A72CorreosDescripcion", A72CorreosDescripcion);
				O73CorreosServidor = A73CorreosServidor;
				n73CorreosServidor = false;
				AssignAttri("", false, "A73CorreosServidor", A73CorreosServidor);
				O78CorreosPort = A78CorreosPort;
				n78CorreosPort = false;
				AssignAttri("", false, "A78CorreosPort", StringUtil.LTrimStr( (decimal)(A78CorreosPort), 5, 0));
				O80CorreosUser = A80CorreosUser;
				n80CorreosUser = false;
				AssignAttri("", false, "A80CorreosUser", A80CorreosUser);
				O77CorreosPassword = A77CorreosPassword;
				n77CorreosPassword = false;
				AssignAttri("", false, "A77CorreosPassword", A77CorreosPassword);
				O74CorreosAutentificacion = A74CorreosAutentificacion;
				n74CorreosAutentificacion = false;
				AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
				O79CorreosSecurity = A79CorreosSecurity;
				n79CorreosSecurity = false;
				AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
				O76CorreosDeName = A76CorreosDeName;
				n76CorreosDeName = false;
				AssignAttri("", false, "A76CorreosDeName", A76CorreosDeName);
				O75CorreosDeMail = A75CorreosDeMail;
				n75CorreosDeMail = false;
				AssignAttri("", false, "A75CorreosDeMail", A75CorreosDeMail);
				O440CorreosEstado = A440CorreosEstado;
				n440CorreosEstado = false;
				AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
				O441CorreosPath = A441CorreosPath;
				n441CorreosPath = false;
				AssignAttri("", false, "A441CorreosPath", A441CorreosPath);
				O81CorreosAsunto = A81CorreosAsunto;
				n81CorreosAsunto = false;
				AssignAttri("", false, "A81CorreosAsunto", A81CorreosAsunto);
				O82CorreosBody = A82CorreosBody;
				n82CorreosBody = false;
				AssignAttri("", false, "A82CorreosBody", A82CorreosBody);
				O83CorreosPie = A83CorreosPie;
				n83CorreosPie = false;
				AssignAttri("", false, "A83CorreosPie", A83CorreosPie);
				// These record the key just read. btn_enter compares them with the submitted key
				// to detect that the key was changed.
				Z5tbCountry = A5tbCountry;
				Z28CorreosCodigo = A28CorreosCodigo;
				// The mode is saved in sMode15 and set to DSP for the Load0A15 call, then
				// restored. If AnyError is set at that point, the row is marked not found and its
				// non-key fields are cleared.
				sMode15 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0A15( ) ;
				if ( AnyError == 1 )
				{
					RcdFound15 = 0;
					InitializeNonKey0A15( ) ;
				}
				Gx_mode = sMode15 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no matching row, the non-key fields are reset and standaloneModal is rerun
				// under DSP, so the control states for display mode are applied. The caller's mode
				// is then restored.
				RcdFound15 = 0;
				InitializeNonKey0A15( ) ;
				sMode15 = Gx_mode ;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode15 ;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Checks the key with GetKey0A15, then always does the full read with getByPrimaryKey.
		/// Both branches of the RcdFound15 test are empty, and getByPrimaryKey sets RcdFound15
		/// again.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0A15( ) ;
			if ( RcdFound15 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next code after A28CorreosCodigo within the same country, using cursor 7.
		/// Only the key is changed; the caller must read the rest of the row. RcdFound15 stays 0
		/// when no later code exists.
		/// </summary>
		protected void move_next( )
		{
			RcdFound15 = 0;
			/* Using cursor T000A9 */
			pr_default.execute(7, new Object[] {n28CorreosCodigo, (short)(A28CorreosCodigo), A5tbCountry});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Rows with smaller codes are skipped. A row from another country ends the loop
				// and is then rejected by the test below.
				while ( (pr_default.getStatus(7) != 101) && ( T000A9_A28CorreosCodigo[0] < A28CorreosCodigo ) && ( StringUtil.StrCmp(T000A9_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(7);
				}
				// Example: current code 5, and the cursor's first row for this country has code 8.
				// The loop does not advance, 8 > 5, so the key becomes 8 and RcdFound15 is 1. An
				// equal code is not accepted.
				if ( (pr_default.getStatus(7) != 101) && ( T000A9_A28CorreosCodigo[0] > A28CorreosCodigo ) && ( StringUtil.StrCmp(T000A9_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A28CorreosCodigo = T000A9_A28CorreosCodigo[0] ;
					n28CorreosCodigo = T000A9_n28CorreosCodigo[0] ;
					AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
					RcdFound15 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Mirror of move_next using cursor 8: it moves to the nearest smaller code within the same
		/// country, changing only the key.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound15 = 0;
			/* Using cursor T000A10 */
			pr_default.execute(8, new Object[] {n28CorreosCodigo, (short)(A28CorreosCodigo), A5tbCountry});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// Rows with larger codes are skipped. A row from another country stops the loop
				// and is not accepted below.
				while ( (pr_default.getStatus(8) != 101) && ( T000A10_A28CorreosCodigo[0] > A28CorreosCodigo ) && ( StringUtil.StrCmp(T000A10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( T000A10_A28CorreosCodigo[0] < A28CorreosCodigo ) && ( StringUtil.StrCmp(T000A10_A5tbCountry[0], A5tbCountry) == 0 ) )
				{
					A28CorreosCodigo = T000A10_A28CorreosCodigo[0] ;
					n28CorreosCodigo = T000A10_n28CorreosCodigo[0] ;
					AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
					RcdFound15 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Handles the confirm action. After checking the key with GetKey0A15 it inserts in insert
		/// mode. Otherwise, when the row exists and the key matches the one last read, it deletes
		/// or updates. When the row is missing, it inserts or reports the row as deleted. AfterTrn
		/// always runs at the end.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0A15( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtCorreosCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				// On an insert error the focus is cleared, so the client shows the queued messages
				// rather than returning to the code field.
				Insert0A15( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound15 == 1 )
				{
					// Example: a row read with code 4 and then submitted with code 7 differs from
					// Z28CorreosCodigo. The code is put back to 4 and GXM_getbeforeupd is
					// reported, so neither row is changed.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A28CorreosCodigo != Z28CorreosCodigo ) )
					{
						A28CorreosCodigo = Z28CorreosCodigo;
						n28CorreosCodigo = false;
						AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// On delete, AfterTrn runs here and once more at the end of the method.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0A15( ) ;
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// With no stored row for the submitted key, a key different from the one last
					// read is handled as a new record.
					if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A28CorreosCodigo != Z28CorreosCodigo ) )
					{
						GX_FocusControl = edtCorreosCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0A15( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key matches the last read but no row is found now. In UPD mode this
						// is reported with GXM_recdeleted instead of inserting the row again;
						// other modes insert.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtCorreosCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0A15( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set to 1 only after an update or delete without errors; an insert
			// leaves it unchanged.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}
	}
}
