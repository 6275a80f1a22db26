/*
 * Handles the insert, update and delete actions of a web transaction form over records keyed by
 * the pair A5tbCountry and A918ValreRo_VIN, all through numbered cursors on pr_default. btn_enter
 * and btn_delete compare the current key with the Z-prefixed copy taken when the record was
 * loaded, and with Gx_mode and RcdFound95, to choose between Insert1M95, Update1M95, delete or an
 * error message. Each write path runs the same chain: validation hooks, an optimistic concurrency
 * check that rereads the row, the cursor write, then EndLevel1M95. AnyError is the shared flag:
 * each step runs only while it is still 0, and any step may set it to 1. The scan methods must be
 * called as ScanStart1M95, then ScanNext1M95 repeatedly, then ScanEnd1M95 to release cursor 10.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class trnvalrero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
/// <summary>
/// Moves to the key just before the current (country, VIN) pair, comparing country first and VIN
/// second, and sets RcdFound95 to 1 only when such a row is found.
/// </summary>
void move_previous( )
{
RcdFound95 = 0;
/* Using cursor T001M8 */
pr_default.execute(6, new Object[] {A5tbCountry, A918ValreRo_VIN});
if ( (pr_default.getStatus(6) != 101) )
{
// When the first row is not already below the current key, rows above it are skipped; the loop
// stops at the first row less than or equal to the key, or at status 101, which this code treats
// as no row.
if ( ! ( ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) < 0 ) || ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001M8_A918ValreRo_VIN[0], A918ValreRo_VIN) < 0 ) ) )
{
while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001M8_A918ValreRo_VIN[0], A918ValreRo_VIN) > 0 ) ) )
{
pr_default.readNext(6);
}
}
// A row equal to the current key stops the loop but is rejected here, so RcdFound95 stays 0; for
// key (CL, V5), a row (CL, V5) is rejected and a row (CL, V4) is accepted.
if ( ! ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) > 0 ) || ( StringUtil.StrCmp(T001M8_A5tbCountry[0], A5tbCountry) == 0 ) && ( StringUtil.StrCmp(T001M8_A918ValreRo_VIN[0], A918ValreRo_VIN) >= 0 ) ) )
{
A5tbCountry = T001M8_A5tbCountry[0];
A918ValreRo_VIN = T001M8_A918ValreRo_VIN[0];
// Only the VIN is pushed to the form through AssignAttri; the country is copied into A5tbCountry
// but is not assigned here.
AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
RcdFound95 = 1;
}
}
pr_default.close(6);
}

/// <summary>
/// Handles the confirm button: on insert mode it inserts; otherwise RcdFound95, read after
/// GetKey1M95, and a comparison of the key against its Z copy decide between update, delete, insert
/// or an error.
/// </summary>
protected void btn_enter( )
{
nKeyPressed = 1;
GetKey1M95( ) ;
if ( IsIns( ) )
{
/* Insert record */
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
Insert1M95( ) ;
// A failed insert clears the focus control instead of leaving it on the VIN field.
if ( AnyError == 1 )
{
GX_FocusControl = "";
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
}
else
{
if ( RcdFound95 == 1 )
{
// A found record whose key differs from the one loaded is refused: the old key is restored and a
// "get before update" message is raised on the VIN field.
if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A918ValreRo_VIN, Z918ValreRo_VIN) != 0 ) )
{
A5tbCountry = Z5tbCountry;
AssignAttri("", false, "A5tbCountry", A5tbCountry);
A918ValreRo_VIN = Z918ValreRo_VIN;
AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "VALRERO_VIN");
AnyError = 1;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
else
{
/* Update record */
if ( IsDlt( ) )
{
delete( ) ;
AfterTrn( ) ;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
else
{
Update1M95( ) ;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
}
}
else
{
// No record found but the key was edited, so the new key is treated as a new record and inserted.
if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A918ValreRo_VIN, Z918ValreRo_VIN) != 0 ) )
{
/* Insert record */
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
Insert1M95( ) ;
if ( AnyError == 1 )
{
GX_FocusControl = "";
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
}
else
{
// Key unchanged, no record found and mode is UPD, so the row loaded earlier no longer exists and a
// "record deleted" message is shown instead of inserting.
if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
{
GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "VALRERO_VIN");
AnyError = 1;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
else
{
/* Insert record */
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
Insert1M95( ) ;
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
// nUserReturn is set only for update or delete modes that finished with no error.
if ( IsUpd() || IsDlt() )
{
if ( AnyError == 0 )
{
context.nUserReturn = 1;
}
}
}

/// <summary>
/// Deletes only when the key still matches the one loaded; an edited key is restored from its Z
/// copy and reported instead.
/// </summary>
protected void btn_delete( )
{
if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( StringUtil.StrCmp(A918ValreRo_VIN, Z918ValreRo_VIN) != 0 ) )
{
A5tbCountry = Z5tbCountry;
AssignAttri("", false, "A5tbCountry", A5tbCountry);
A918ValreRo_VIN = Z918ValreRo_VIN;
AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "VALRERO_VIN");
AnyError = 1;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
else
{
delete( ) ;
AfterTrn( ) ;
GX_FocusControl = edtValreRo_VIN_Internalname;
AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
}
}

/// <summary>
/// Skipped for inserts; for update and delete, cursor 0 rereads the row and any difference from the
/// Z snapshot values stops the write with AnyError set.
/// </summary>
protected void CheckOptimisticConcurrency1M95( )
{
if ( ! IsIns( ) )
{
/* Using cursor T001M2 */
pr_default.execute(0, new Object[] {A5tbCountry, A918ValreRo_VIN});
// Status 103 is reported as a locked record and ends the check before any field is compared.
if ( (pr_default.getStatus(0) == 103) )
{
GX_msglist.addItem(context.GetMessage( "GXM_lock", "trnValreRo"), "RecordIsLocked", 1, "");
AnyError = 1;
return  ;
}
// Gx_longc collects the result across three grouped conditions; once true, each later group is
// entered as well, so a difference in the first group still reaches the error block.
Gx_longc = false;
// Dates are compared through ResetTime, so only the day part counts; a stored value differing only
// by time of day is not treated as a change.
if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z920ValreRo_user_First_Name, T001M2_A920ValreRo_user_First_Name[0]) != 0 ) || ( StringUtil.StrCmp(Z921ValreRo_user_Last_Name, T001M2_A921ValreRo_user_Last_Name[0]) != 0 ) || ( StringUtil.StrCmp(Z922ValreRo_user_id_card, T001M2_A922ValreRo_user_id_card[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z923ValreRo_user_id_validity_date ) != DateTimeUtil.ResetTime ( T001M2_A923ValreRo_user_id_validity_date[0] ) ) || ( StringUtil.StrCmp(Z924ValreRo_user_email, T001M2_A924ValreRo_user_email[0]) != 0 ) )
{
Gx_longc = true;
}
if ( Gx_longc || ( StringUtil.StrCmp(Z925ValreRo_user_phone, T001M2_A925ValreRo_user_phone[0]) != 0 ) || ( Z926ValreRo_dealer_code != T001M2_A926ValreRo_dealer_code[0] ) || ( Z927ValreRo_Protect != T001M2_A927ValreRo_Protect[0] ) || ( DateTimeUtil.ResetTime ( Z928ValreRo_warranty_start_date ) != DateTimeUtil.ResetTime ( T001M2_A928ValreRo_warranty_start_date[0] ) ) || ( DateTimeUtil.ResetTime ( Z930ValreRo_Fecha ) != DateTimeUtil.ResetTime ( T001M2_A930ValreRo_Fecha[0] ) ))
{
Gx_longc = true;
}
// Before reporting "record was changed", each differing field is logged with its old and current
// value, so the log shows which columns moved.
if ( Gx_longc || ( StringUtil.StrCmp(Z931ValreRo_Hora, T001M2_A931ValreRo_Hora[0]) != 0 ) || ( StringUtil.StrCmp(Z932ValreRo_Tipo, T001M2_A932ValreRo_Tipo[0]) != 0 ) || ( StringUtil.StrCmp(Z980ValreRo_Estado, T001M2_A980ValreRo_Estado[0]) != 0 ) || ( Z981ValreRo_FolioActa != T001M2_A981ValreRo_FolioActa[0] ) || ( StringUtil.StrCmp(Z1010ValreRo_user_id_comuna, T001M2_A1010ValreRo_user_id_comuna[0]) != 0 ) )
{
if ( StringUtil.StrCmp(Z920ValreRo_user_First_Name, T001M2_A920ValreRo_user_First_Name[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_First_Name");
GXUtil.WriteLogRaw("Old: ",Z920ValreRo_user_First_Name);
GXUtil.WriteLogRaw("Current: ",T001M2_A920ValreRo_user_First_Name[0]);
}
if ( StringUtil.StrCmp(Z921ValreRo_user_Last_Name, T001M2_A921ValreRo_user_Last_Name[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_Last_Name");
GXUtil.WriteLogRaw("Old: ",Z921ValreRo_user_Last_Name);
GXUtil.WriteLogRaw("Current: ",T001M2_A921ValreRo_user_Last_Name[0]);
}
if ( StringUtil.StrCmp(Z922ValreRo_user_id_card, T001M2_A922ValreRo_user_id_card[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_id_card");
GXUtil.WriteLogRaw("Old: ",Z922ValreRo_user_id_card);
GXUtil.WriteLogRaw("Current: ",T001M2_A922ValreRo_user_id_card[0]);
}
if ( DateTimeUtil.ResetTime ( Z923ValreRo_user_id_validity_date ) != DateTimeUtil.ResetTime ( T001M2_A923ValreRo_user_id_validity_date[0] ) )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_id_validity_date");
GXUtil.WriteLogRaw("Old: ",Z923ValreRo_user_id_validity_date);
GXUtil.WriteLogRaw("Current: ",T001M2_A923ValreRo_user_id_validity_date[0]);
}
if ( StringUtil.StrCmp(Z924ValreRo_user_email, T001M2_A924ValreRo_user_email[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_email");
GXUtil.WriteLogRaw("Old: ",Z924ValreRo_user_email);
GXUtil.WriteLogRaw("Current: ",T001M2_A924ValreRo_user_email[0]);
}
if ( StringUtil.StrCmp(Z925ValreRo_user_phone, T001M2_A925ValreRo_user_phone[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_phone");
GXUtil.WriteLogRaw("Old: ",Z925ValreRo_user_phone);
GXUtil.WriteLogRaw("Current: ",T001M2_A925ValreRo_user_phone[0]);
}
if ( Z926ValreRo_dealer_code != T001M2_A926ValreRo_dealer_code[0] )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_dealer_code");
GXUtil.WriteLogRaw("Old: ",Z926ValreRo_dealer_code);
GXUtil.WriteLogRaw("Current: ",T001M2_A926ValreRo_dealer_code[0]);
}
if ( Z927ValreRo_Protect != T001M2_A927ValreRo_Protect[0] )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_Protect");
GXUtil.WriteLogRaw("Old: ",Z927ValreRo_Protect);
GXUtil.WriteLogRaw("Current: ",T001M2_A927ValreRo_Protect[0]);
}
if ( DateTimeUtil.ResetTime ( Z928ValreRo_warranty_start_date ) != DateTimeUtil.ResetTime ( T001M2_A928ValreRo_warranty_start_date[0] ) )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_warranty_start_date");
GXUtil.WriteLogRaw("Old: ",Z928ValreRo_warranty_start_date);
GXUtil.WriteLogRaw("Current: ",T001M2_A928ValreRo_warranty_start_date[0]);
}
if ( DateTimeUtil.ResetTime ( Z930ValreRo_Fecha ) != DateTimeUtil.ResetTime ( T001M2_A930ValreRo_Fecha[0] ) )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_Fecha");
GXUtil.WriteLogRaw("Old: ",Z930ValreRo_Fecha);
GXUtil.WriteLogRaw("Current: ",T001M2_A930ValreRo_Fecha[0]);
}
if ( StringUtil.StrCmp(Z931ValreRo_Hora, T001M2_A931ValreRo_Hora[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_Hora");
GXUtil.WriteLogRaw("Old: ",Z931ValreRo_Hora);
GXUtil.WriteLogRaw("Current: ",T001M2_A931ValreRo_Hora[0]);
}
if ( StringUtil.StrCmp(Z932ValreRo_Tipo, T001M2_A932ValreRo_Tipo[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_Tipo");
GXUtil.WriteLogRaw("Old: ",Z932ValreRo_Tipo);
GXUtil.WriteLogRaw("Current: ",T001M2_A932ValreRo_Tipo[0]);
}
if ( StringUtil.StrCmp(Z980ValreRo_Estado, T001M2_A980ValreRo_Estado[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_Estado");
GXUtil.WriteLogRaw("Old: ",Z980ValreRo_Estado);
GXUtil.WriteLogRaw("Current: ",T001M2_A980ValreRo_Estado[0]);
}
if ( Z981ValreRo_FolioActa != T001M2_A981ValreRo_FolioActa[0] )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_FolioActa");
GXUtil.WriteLogRaw("Old: ",Z981ValreRo_FolioActa);
GXUtil.WriteLogRaw("Current: ",T001M2_A981ValreRo_FolioActa[0]);
}
if ( StringUtil.StrCmp(Z1010ValreRo_user_id_comuna, T001M2_A1010ValreRo_user_id_comuna[0]) != 0 )
{
GXUtil.WriteLog("trnvalrero:[seudo value changed for attri]"+"ValreRo_user_id_comuna");
GXUtil.WriteLogRaw("Old: ",Z1010ValreRo_user_id_comuna);
GXUtil.WriteLogRaw("Current: ",T001M2_A1010ValreRo_user_id_comuna[0]);
}
GX_msglist.addItem(context.GetMessage( "GXM_waschg", "trnValreRo"), "RecordWasChanged", 1, "");
AnyError = 1;
return  ;
}
}
}

/// <summary>
/// Runs the insert chain; each hook and the concurrency check run only while AnyError is still 0,
/// and CloseExtendedTableCursors1M95 runs on every path.
/// </summary>
protected void Insert1M95( )
{
BeforeValidate1M95( ) ;
if ( AnyError == 0 )
{
CheckExtendedTable1M95( ) ;
}
if ( AnyError == 0 )
{
ZM1M95( 0) ;
CheckOptimisticConcurrency1M95( ) ;
if ( AnyError == 0 )
{
AfterConfirm1M95( ) ;
if ( AnyError == 0 )
{
BeforeInsert1M95( ) ;
if ( AnyError == 0 )
{
// Each nullable column is passed as its n-prefixed null flag followed by its value; the country
// key goes last.
pr_default.execute(7, new Object[] {A918ValreRo_VIN, n920ValreRo_user_First_Name, A920ValreRo_user_First_Name, n921ValreRo_user_Last_Name, A921ValreRo_user_Last_Name, n922ValreRo_user_id_card, A922ValreRo_user_id_card, n923ValreRo_user_id_validity_date, A923ValreRo_user_id_validity_date, n924ValreRo_user_email, A924ValreRo_user_email, n925ValreRo_user_phone, A925ValreRo_user_phone, n926ValreRo_dealer_code, A926ValreRo_dealer_code, n927ValreRo_Protect, A927ValreRo_Protect, n928ValreRo_warranty_start_date, A928ValreRo_warranty_start_date, n929ValreRo_Document, A929ValreRo_Document, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n980ValreRo_Estado, A980ValreRo_Estado, n981ValreRo_FolioActa, A981ValreRo_FolioActa, n1010ValreRo_user_id_comuna, A1010ValreRo_user_id_comuna, A5tbCountry});
pr_default.close(7);
// The cache entry for trnValreRo is marked updated before the status is checked, so it is marked
// even when the insert fails.
pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
// Status 1 from the insert cursor is reported as a duplicate primary key.
if ( (pr_default.getStatus(7) == 1) )
{
GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
AnyError = 1;
}
else
{
if ( AnyError == 0 )
{
endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
endTrnMsgCod = "SuccessfullyAdded";
ResetCaption1M0( ) ;
}
}
}
else
{
// Reached when BeforeInsert1M95 leaves AnyError set, so the row is not written.
GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
AnyError = 1;
}
}
}
else
{
// Reached when the concurrency check failed; Load1M95 runs instead of the insert.
Load1M95( ) ;
}
EndLevel1M95( ) ;
}
CloseExtendedTableCursors1M95( ) ;
}

/// <summary>
/// Same chain as Insert1M95, with BeforeUpdate1M95 and cursor 8 writing every non-key column, then
/// country and VIN last.
/// </summary>
protected void Update1M95( )
{
BeforeValidate1M95( ) ;
if ( AnyError == 0 )
{
CheckExtendedTable1M95( ) ;
}
if ( AnyError == 0 )
{
CheckOptimisticConcurrency1M95( ) ;
if ( AnyError == 0 )
{
AfterConfirm1M95( ) ;
if ( AnyError == 0 )
{
BeforeUpdate1M95( ) ;
if ( AnyError == 0 )
{
pr_default.execute(8, new Object[] {n920ValreRo_user_First_Name, A920ValreRo_user_First_Name, n921ValreRo_user_Last_Name, A921ValreRo_user_Last_Name, n922ValreRo_user_id_card, A922ValreRo_user_id_card, n923ValreRo_user_id_validity_date, A923ValreRo_user_id_validity_date, n924ValreRo_user_email, A924ValreRo_user_email, n925ValreRo_user_phone, A925ValreRo_user_phone, n926ValreRo_dealer_code, A926ValreRo_dealer_code, n927ValreRo_Protect, A927ValreRo_Protect, n928ValreRo_warranty_start_date, A928ValreRo_warranty_start_date, n929ValreRo_Document, A929ValreRo_Document, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n980ValreRo_Estado, A980ValreRo_Estado, n981ValreRo_FolioActa, A981ValreRo_FolioActa, n1010ValreRo_user_id_comuna, A1010ValreRo_user_id_comuna, A5tbCountry, A918ValreRo_VIN});
pr_default.close(8);
pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
// Status 103 sets the lock error, and DeferredUpdate1M95 still runs afterward.
if ( (pr_default.getStatus(8) == 103) )
{
GX_msglist.addItem(context.GetMessage( "GXM_lock", "trnValreRo"), "RecordIsLocked", 1, "");
AnyError = 1;
}
DeferredUpdate1M95( ) ;
if ( AnyError == 0 )
{
if ( IsUpd() || IsDlt() )
{
if ( AnyError == 0 )
{
context.nUserReturn = 1;
}
}
}
else
{
GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
AnyError = 1;
}
}
}
}
EndLevel1M95( ) ;
}
CloseExtendedTableCursors1M95( ) ;
}

/// <summary>
/// Empty step called after the update cursor.
/// </summary>
protected void DeferredUpdate1M95( )
{
}

/// <summary>
/// Unlike insert and update, delete skips CheckExtendedTable1M95 but still runs the concurrency
/// check before cursor 9 removes the row by country and VIN.
/// </summary>
protected void delete( )
{
BeforeValidate1M95( ) ;
if ( AnyError == 0 )
{
CheckOptimisticConcurrency1M95( ) ;
}
if ( AnyError == 0 )
{
OnDeleteControls1M95( ) ;
AfterConfirm1M95( ) ;
if ( AnyError == 0 )
{
BeforeDelete1M95( ) ;
if ( AnyError == 0 )
{
pr_default.execute(9, new Object[] {A5tbCountry, A918ValreRo_VIN});
pr_default.close(9);
pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
if ( AnyError == 0 )
{
if ( AnyError == 0 )
{
if ( IsUpd() || IsDlt() )
{
if ( AnyError == 0 )
{
context.nUserReturn = 1;
}
}
}
}
else
{
GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
AnyError = 1;
}
}
}
}
// Mode is forced to DLT around EndLevel1M95 so its IsIns test closes cursor 0, then the saved mode
// is restored and both values are pushed to the form.
sMode95 = Gx_mode;
Gx_mode = "DLT";
AssignAttri("", false, "Gx_mode", Gx_mode);
EndLevel1M95( ) ;
Gx_mode = sMode95;
AssignAttri("", false, "Gx_mode", Gx_mode);
}

/// <summary>
/// The delete controls consist only of a call to standaloneModal.
/// </summary>
protected void OnDeleteControls1M95( )
{
standaloneModal( ) ;
}

/// <summary>
/// Closes cursor 0, which the concurrency check left open for non-insert modes, then marks the
/// transaction ended only when AnyError is 0.
/// </summary>
protected void EndLevel1M95( )
{
if ( ! IsIns( ) )
{
pr_default.close(0);
}
if ( AnyError == 0 )
{
BeforeComplete1M95( ) ;
}
if ( AnyError == 0 )
{
if ( AnyError == 0 )
{
ConfirmValues1M0( ) ;
}
trnEnded = 1;
}
// IsModified is reset whether or not an error occurred.
IsModified = 0;
if ( AnyError != 0 )
{
// On error, wjLoc is cleared and nUserReturn is reset to 0, undoing the value set by the update
// and delete paths.
context.wjLoc = "";
context.nUserReturn = 0;
}
}

/// <summary>
/// Opens cursor 10 with no parameters and loads the first row's key; RcdFound95 is 0 when no row is
/// returned.
/// </summary>
public void ScanStart1M95( )
{
/* Using cursor T001M12 */
pr_default.execute(10);
RcdFound95 = 0;
if ( (pr_default.getStatus(10) != 101) )
{
RcdFound95 = 1;
A5tbCountry = T001M12_A5tbCountry[0];
A918ValreRo_VIN = T001M12_A918ValreRo_VIN[0];
AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
}
}

/// <summary>
/// Advances cursor 10 and loads the next key; RcdFound95 becomes 0 once status 101 is returned.
/// </summary>
protected void ScanNext1M95( )
{
/* Scan next routine */
pr_default.readNext(10);
RcdFound95 = 0;
if ( (pr_default.getStatus(10) != 101) )
{
RcdFound95 = 1;
A5tbCountry = T001M12_A5tbCountry[0];
A918ValreRo_VIN = T001M12_A918ValreRo_VIN[0];
AssignAttri("", false, "A918ValreRo_VIN", A918ValreRo_VIN);
}
}

protected void ScanEnd1M95( )
{
pr_default.close(10);
}

/// <summary>
/// Empty hook called after the concurrency check by insert, update and delete; as written it never
/// sets AnyError.
/// </summary>
protected void AfterConfirm1M95( )
{
}

/// <summary>
/// Empty hook run just before the insert cursor; setting AnyError here would lead to the
/// unexpected-error message in Insert1M95.
/// </summary>
protected void BeforeInsert1M95( )
{
}

/// <summary>
/// Empty hook run just before the update cursor.
/// </summary>
protected void BeforeUpdate1M95( )
{
}

/// <summary>
/// Empty hook run just before the delete cursor.
/// </summary>
protected void BeforeDelete1M95( )
{
}

/// <summary>
/// Empty hook run by EndLevel1M95 before ConfirmValues1M0 when there is no error.
/// </summary>
protected void BeforeComplete1M95( )
{
}

/// <summary>
/// Empty first step of every write path; as written it leaves AnyError unchanged.
/// </summary>
protected void BeforeValidate1M95( )
{
}

   }
}
