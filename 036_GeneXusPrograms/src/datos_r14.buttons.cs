/*
 * Runs the Enter and Delete button actions of a data-entry transaction over a record keyed by four
 * strings (tbCountry, R14_Fab, R14_NroCom, R14_Chassis), and checks that a stored row has not
 * changed under the user. A-prefixed fields hold the values on the form and Z-prefixed fields the
 * values as last read, so a mismatch on the four key pairs means the user edited the key after
 * loading. btn_enter chooses insert, update or delete from the mode and from RcdFound96, while
 * btn_delete refuses to delete once the key was edited. CheckOptimisticConcurrency1N96 reads the
 * row through cursor 0 and compares every non-key Z value with it. Failures are reported by adding
 * a message to GX_msglist and setting AnyError to 1, which later steps test.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class datos_r14 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Handles Enter: looks up the key, then inserts, updates or deletes depending on the mode,
	   /// whether a row was found, and whether the key on the form still matches the one read.
	   /// </summary>
	   protected void btn_enter( )
	   {
		   this.nKeyPressed = 1;
		   // The branches below read RcdFound96 after this lookup, so it must run before any of
		   // them.
		   this.GetKey1N96( ) ;
		   // In insert mode the row is inserted directly, with no comparison of old and new key
		   // values.
		   if ( IsIns( ) )
		   {
			   GX_FocusControl = edttbCountry_Internalname;
			   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			   this.Insert1N96( ) ;
			   // An insert error clears the focus request that was set just before the insert.
			   if ( AnyError == 1 )
			   {
				   GX_FocusControl = "";
				   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			   }
		   }
		   else
		   {
			   // A row with the key was found, so the choice is between rejecting an edited key,
			   // deleting and updating.
			   if ( RcdFound96 == 1 )
			   {
				   // Any of the four key parts differing between form and last read means the key
				   // was retyped. For example, a record loaded with tbCountry "AR" and then edited
				   // to "UY" makes StrCmp return nonzero, so the record is not changed.
				   if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A933R14_Fab, Z933R14_Fab) != 0 ) || ( StringUtil.StrCmp(A934R14_NroCom, Z934R14_NroCom) != 0 ) || ( StringUtil.StrCmp(A935R14_Chassis, Z935R14_Chassis) != 0 ) )
				   {
					   // Each restored key part is pushed back to the form with AssignAttri, so
					   // the user sees the key that was read rather than the edited one.
					   A5tbCountry = Z5tbCountry;
					   AssignAttri("", false, "A5tbCountry", A5tbCountry);
					   A933R14_Fab = Z933R14_Fab;
					   AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
					   A934R14_NroCom = Z934R14_NroCom;
					   AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
					   A935R14_Chassis = Z935R14_Chassis;
					   AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
					   // The error message is tied to the TBCOUNTRY field, and AnyError stops the
					   // success handling after AfterTrn below.
					   GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
					   AnyError = 1;
					   GX_FocusControl = edttbCountry_Internalname;
					   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				   }
				   else
				   {
					   // Key unchanged: delete mode removes the row, and any other mode updates
					   // it.
					   if ( IsDlt( ) )
					   {
						   this.delete( ) ;
						   // On this path AfterTrn runs here and again after the whole branch
						   // ends.
						   this.AfterTrn( ) ;
						   GX_FocusControl = edttbCountry_Internalname;
						   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					   }
					   else
					   {
						   this.Update1N96( ) ;
						   GX_FocusControl = edttbCountry_Internalname;
						   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					   }
				   }
			   }
			   else
			   {
				   // No row was found for the key; if the key was edited, the form is treated as a
				   // new record and inserted.
				   if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A933R14_Fab, Z933R14_Fab) != 0 ) || ( StringUtil.StrCmp(A934R14_NroCom, Z934R14_NroCom) != 0 ) || ( StringUtil.StrCmp(A935R14_Chassis, Z935R14_Chassis) != 0 ) )
				   {
					   GX_FocusControl = edttbCountry_Internalname;
					   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					   this.Insert1N96( ) ;
					   if ( AnyError == 1 )
					   {
						   GX_FocusControl = "";
						   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					   }
				   }
				   else
				   {
					   // Key unchanged but no row found while in update mode means the row read
					   // earlier is gone, so an error is raised instead of inserting.
					   if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					   {
						   GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
						   AnyError = 1;
						   GX_FocusControl = edttbCountry_Internalname;
						   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					   }
					   else
					   {
						   // In any other mode with no row found, the record is inserted.
						   GX_FocusControl = edttbCountry_Internalname;
						   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						   this.Insert1N96( ) ;
						   if ( AnyError == 1 )
						   {
							   GX_FocusControl = "";
							   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						   }
					   }
				   }
			   }
		   }
		   // AfterTrn runs for every path through this method, including the failed ones.
		   this.AfterTrn( ) ;
		   // context.nUserReturn is set to 1 only when an update or delete finished with AnyError
		   // still 0; inserts never set it here.
		   if ( IsUpd( ) || IsDlt( ) )
		   {
			   if ( AnyError == 0 )
			   {
				   context.nUserReturn = 1;
			   }
		   }
	   }

	   /// <summary>
	   /// Handles Delete: deletes only when all four key parts on the form equal the ones last
	   /// read. It does not check RcdFound96 itself.
	   /// </summary>
	   protected void btn_delete( )
	   {
		   // An edited key restores the read key on the form and reports GXM_getbeforedlt, so the
		   // row deleted is never one the user merely typed.
		   if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A933R14_Fab, Z933R14_Fab) != 0 ) || ( StringUtil.StrCmp(A934R14_NroCom, Z934R14_NroCom) != 0 ) || ( StringUtil.StrCmp(A935R14_Chassis, Z935R14_Chassis) != 0 ) )
		   {
			   A5tbCountry = Z5tbCountry;
			   AssignAttri("", false, "A5tbCountry", A5tbCountry);
			   A933R14_Fab = Z933R14_Fab;
			   AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
			   A934R14_NroCom = Z934R14_NroCom;
			   AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
			   A935R14_Chassis = Z935R14_Chassis;
			   AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
			   GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
			   AnyError = 1;
			   GX_FocusControl = edttbCountry_Internalname;
			   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		   }
		   else
		   {
			   // delete and AfterTrn run in this order, then focus returns to the country field.
			   this.delete( ) ;
			   this.AfterTrn( ) ;
			   GX_FocusControl = edttbCountry_Internalname;
			   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		   }
	   }

	   /// <summary>
	   /// Optimistic concurrency check: re-reads the row by its key and compares each non-key
	   /// column with the value held in its Z field, failing if any differ.
	   /// </summary>
	   protected void CheckOptimisticConcurrency1N96( )
	   {
		   // Skipped in insert mode, where no stored row exists to compare against.
		   if ( ! IsIns( ) )
		   {
			   /* Using cursor T001N2 */
			   pr_default.execute(0, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis});
			   // Status 103 from cursor 0 is reported as a locked record, and no columns are
			   // compared.
			   if ( (pr_default.getStatus(0) == 103) )
			   {
				   GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Datos_R14"}), "RecordIsLocked", 1, "");
				   AnyError = 1;
			   }
			   else
			   {
				   // Gx_longc collects whether any difference was seen. The comparisons come in
				   // groups, and each later group is skipped once a difference is already found.
				   Gx_longc = false;
				   // Status 101 counts as a change, in the same way as a column that differs.
				   if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z936R14_Tipo, T001N2_A936R14_Tipo[0]) != 0 ) || ( StringUtil.StrCmp(Z937R14_CodModelo, T001N2_A937R14_CodModelo[0]) != 0 ) || ( StringUtil.StrCmp(Z938R14_DescModelo, T001N2_A938R14_DescModelo[0]) != 0 ) || ( Z939R14_Grupo != T001N2_A939R14_Grupo[0] ) || ( Z940R14_Dealer != T001N2_A940R14_Dealer[0] ) )
				   {
					   Gx_longc = true ;
				   }
				   if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z941R14_DealerName, T001N2_A941R14_DealerName[0]) != 0 ) || ( Z942R14_Agente != T001N2_A942R14_Agente[0] ) || ( StringUtil.StrCmp(Z943R14_Titulo, T001N2_A943R14_Titulo[0]) != 0 ) || ( StringUtil.StrCmp(Z944R14_NNam, T001N2_A944R14_NNam[0]) != 0 ) || ( StringUtil.StrCmp(Z945R14_VNam, T001N2_A945R14_VNam[0]) != 0 ) ) )
				   {
					   Gx_longc = true ;
				   }
				   if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z946R14_Ort, T001N2_A946R14_Ort[0]) != 0 ) || ( StringUtil.StrCmp(Z947R14_Srt, T001N2_A947R14_Srt[0]) != 0 ) || ( StringUtil.StrCmp(Z948R14_DuId, T001N2_A948R14_DuId[0]) != 0 ) || ( StringUtil.StrCmp(Z949R14_NroIco, T001N2_A949R14_NroIco[0]) != 0 ) || ( Z950R14_Vendedor != T001N2_A950R14_Vendedor[0] ) ) )
				   {
					   Gx_longc = true ;
				   }
				   // Dates pass through ResetTime on both sides, so only the day counts: the same
				   // day at 10:00 and at 15:30 compares equal.
				   if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z951R14_Usuario, T001N2_A951R14_Usuario[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z952R14_UsuarioFechaIngreso ) != DateTimeUtil.ResetTime ( T001N2_A952R14_UsuarioFechaIngreso[0] ) ) || ( StringUtil.StrCmp(Z953R14_UsuarioHoraIngreso, T001N2_A953R14_UsuarioHoraIngreso[0]) != 0 ) || ( StringUtil.StrCmp(Z954R14_Fir, T001N2_A954R14_Fir[0]) != 0 ) || ( StringUtil.StrCmp(Z955R14_Fax, T001N2_A955R14_Fax[0]) != 0 ) ) )
				   {
					   Gx_longc = true ;
				   }
				   if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z956R14_Han, T001N2_A956R14_Han[0]) != 0 ) || ( StringUtil.StrCmp(Z957R14_Pri, T001N2_A957R14_Pri[0]) != 0 ) || ( StringUtil.StrCmp(Z958R14_Email, T001N2_A958R14_Email[0]) != 0 ) || ( StringUtil.StrCmp(Z959R14_Fir2, T001N2_A959R14_Fir2[0]) != 0 ) || ( StringUtil.StrCmp(Z960R14_Fax2, T001N2_A960R14_Fax2[0]) != 0 ) ) )
				   {
					   Gx_longc = true ;
				   }
				   // The log-and-fail block runs when an earlier group already set Gx_longc or
				   // when one of the last five columns differs.
				   if ( Gx_longc || ( ( StringUtil.StrCmp(Z961R14_Han2, T001N2_A961R14_Han2[0]) != 0 ) || ( StringUtil.StrCmp(Z962R14_Pri2, T001N2_A962R14_Pri2[0]) != 0 ) || ( StringUtil.StrCmp(Z963R14_Email2, T001N2_A963R14_Email2[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z964R14_CargaFecha ) != DateTimeUtil.ResetTime ( T001N2_A964R14_CargaFecha[0] ) ) || ( StringUtil.StrCmp(Z965R14_CargaHora, T001N2_A965R14_CargaHora[0]) != 0 ) ) )
				   {
					   // Each column is checked again here so that only the columns that actually
					   // differ are logged, each with its name, the Z value and the value just
					   // read.
					   if ( StringUtil.StrCmp(Z936R14_Tipo, T001N2_A936R14_Tipo[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Tipo");
						   GXUtil.WriteLogRaw("Old: ",Z936R14_Tipo);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A936R14_Tipo[0]);
					   }
					   if ( StringUtil.StrCmp(Z937R14_CodModelo, T001N2_A937R14_CodModelo[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_CodModelo");
						   GXUtil.WriteLogRaw("Old: ",Z937R14_CodModelo);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A937R14_CodModelo[0]);
					   }
					   if ( StringUtil.StrCmp(Z938R14_DescModelo, T001N2_A938R14_DescModelo[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_DescModelo");
						   GXUtil.WriteLogRaw("Old: ",Z938R14_DescModelo);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A938R14_DescModelo[0]);
					   }
					   // Grupo, Dealer, Agente and Vendedor are compared with != rather than
					   // StrCmp, unlike the string columns.
					   if ( Z939R14_Grupo != T001N2_A939R14_Grupo[0] )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Grupo");
						   GXUtil.WriteLogRaw("Old: ",Z939R14_Grupo);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A939R14_Grupo[0]);
					   }
					   if ( Z940R14_Dealer != T001N2_A940R14_Dealer[0] )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Dealer");
						   GXUtil.WriteLogRaw("Old: ",Z940R14_Dealer);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A940R14_Dealer[0]);
					   }
					   if ( StringUtil.StrCmp(Z941R14_DealerName, T001N2_A941R14_DealerName[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_DealerName");
						   GXUtil.WriteLogRaw("Old: ",Z941R14_DealerName);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A941R14_DealerName[0]);
					   }
					   if ( Z942R14_Agente != T001N2_A942R14_Agente[0] )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Agente");
						   GXUtil.WriteLogRaw("Old: ",Z942R14_Agente);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A942R14_Agente[0]);
					   }
					   if ( StringUtil.StrCmp(Z943R14_Titulo, T001N2_A943R14_Titulo[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Titulo");
						   GXUtil.WriteLogRaw("Old: ",Z943R14_Titulo);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A943R14_Titulo[0]);
					   }
					   if ( StringUtil.StrCmp(Z944R14_NNam, T001N2_A944R14_NNam[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_NNam");
						   GXUtil.WriteLogRaw("Old: ",Z944R14_NNam);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A944R14_NNam[0]);
					   }
					   if ( StringUtil.StrCmp(Z945R14_VNam, T001N2_A945R14_VNam[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_VNam");
						   GXUtil.WriteLogRaw("Old: ",Z945R14_VNam);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A945R14_VNam[0]);
					   }
					   if ( StringUtil.StrCmp(Z946R14_Ort, T001N2_A946R14_Ort[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Ort");
						   GXUtil.WriteLogRaw("Old: ",Z946R14_Ort);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A946R14_Ort[0]);
					   }
					   if ( StringUtil.StrCmp(Z947R14_Srt, T001N2_A947R14_Srt[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Srt");
						   GXUtil.WriteLogRaw("Old: ",Z947R14_Srt);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A947R14_Srt[0]);
					   }
					   if ( StringUtil.StrCmp(Z948R14_DuId, T001N2_A948R14_DuId[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_DuId");
						   GXUtil.WriteLogRaw("Old: ",Z948R14_DuId);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A948R14_DuId[0]);
					   }
					   if ( StringUtil.StrCmp(Z949R14_NroIco, T001N2_A949R14_NroIco[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_NroIco");
						   GXUtil.WriteLogRaw("Old: ",Z949R14_NroIco);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A949R14_NroIco[0]);
					   }
					   if ( Z950R14_Vendedor != T001N2_A950R14_Vendedor[0] )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Vendedor");
						   GXUtil.WriteLogRaw("Old: ",Z950R14_Vendedor);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A950R14_Vendedor[0]);
					   }
					   if ( StringUtil.StrCmp(Z951R14_Usuario, T001N2_A951R14_Usuario[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Usuario");
						   GXUtil.WriteLogRaw("Old: ",Z951R14_Usuario);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A951R14_Usuario[0]);
					   }
					   // The log writes the full date values, even though the comparison above
					   // ignores the time part.
					   if ( DateTimeUtil.ResetTime ( Z952R14_UsuarioFechaIngreso ) != DateTimeUtil.ResetTime ( T001N2_A952R14_UsuarioFechaIngreso[0] ) )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_UsuarioFechaIngreso");
						   GXUtil.WriteLogRaw("Old: ",Z952R14_UsuarioFechaIngreso);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A952R14_UsuarioFechaIngreso[0]);
					   }
					   if ( StringUtil.StrCmp(Z953R14_UsuarioHoraIngreso, T001N2_A953R14_UsuarioHoraIngreso[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_UsuarioHoraIngreso");
						   GXUtil.WriteLogRaw("Old: ",Z953R14_UsuarioHoraIngreso);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A953R14_UsuarioHoraIngreso[0]);
					   }
					   if ( StringUtil.StrCmp(Z954R14_Fir, T001N2_A954R14_Fir[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Fir");
						   GXUtil.WriteLogRaw("Old: ",Z954R14_Fir);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A954R14_Fir[0]);
					   }
					   if ( StringUtil.StrCmp(Z955R14_Fax, T001N2_A955R14_Fax[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Fax");
						   GXUtil.WriteLogRaw("Old: ",Z955R14_Fax);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A955R14_Fax[0]);
					   }
					   if ( StringUtil.StrCmp(Z956R14_Han, T001N2_A956R14_Han[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Han");
						   GXUtil.WriteLogRaw("Old: ",Z956R14_Han);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A956R14_Han[0]);
					   }
					   if ( StringUtil.StrCmp(Z957R14_Pri, T001N2_A957R14_Pri[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Pri");
						   GXUtil.WriteLogRaw("Old: ",Z957R14_Pri);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A957R14_Pri[0]);
					   }
					   if ( StringUtil.StrCmp(Z958R14_Email, T001N2_A958R14_Email[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Email");
						   GXUtil.WriteLogRaw("Old: ",Z958R14_Email);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A958R14_Email[0]);
					   }
					   if ( StringUtil.StrCmp(Z959R14_Fir2, T001N2_A959R14_Fir2[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Fir2");
						   GXUtil.WriteLogRaw("Old: ",Z959R14_Fir2);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A959R14_Fir2[0]);
					   }
					   if ( StringUtil.StrCmp(Z960R14_Fax2, T001N2_A960R14_Fax2[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Fax2");
						   GXUtil.WriteLogRaw("Old: ",Z960R14_Fax2);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A960R14_Fax2[0]);
					   }
					   if ( StringUtil.StrCmp(Z961R14_Han2, T001N2_A961R14_Han2[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Han2");
						   GXUtil.WriteLogRaw("Old: ",Z961R14_Han2);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A961R14_Han2[0]);
					   }
					   if ( StringUtil.StrCmp(Z962R14_Pri2, T001N2_A962R14_Pri2[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Pri2");
						   GXUtil.WriteLogRaw("Old: ",Z962R14_Pri2);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A962R14_Pri2[0]);
					   }
					   if ( StringUtil.StrCmp(Z963R14_Email2, T001N2_A963R14_Email2[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_Email2");
						   GXUtil.WriteLogRaw("Old: ",Z963R14_Email2);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A963R14_Email2[0]);
					   }
					   if ( DateTimeUtil.ResetTime ( Z964R14_CargaFecha ) != DateTimeUtil.ResetTime ( T001N2_A964R14_CargaFecha[0] ) )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_CargaFecha");
						   GXUtil.WriteLogRaw("Old: ",Z964R14_CargaFecha);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A964R14_CargaFecha[0]);
					   }
					   if ( StringUtil.StrCmp(Z965R14_CargaHora, T001N2_A965R14_CargaHora[0]) != 0 )
					   {
						   GXUtil.WriteLog("datos_r14:[seudo value changed for attri]"+"R14_CargaHora");
						   GXUtil.WriteLogRaw("Old: ",Z965R14_CargaHora);
						   GXUtil.WriteLogRaw("Current: ",T001N2_A965R14_CargaHora[0]);
					   }
					   // One GXM_waschg message is added however many columns differ, and AnyError
					   // is set so the caller can stop the update or delete.
					   GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Datos_R14"}), "RecordWasChanged", 1, "");
					   AnyError = 1;
				   }
			   }
		   }
	   }

   }
}
