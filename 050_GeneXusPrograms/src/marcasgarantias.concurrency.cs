/*
 * Inserts a MarcasPais row keyed by A5tbCountry and A21MarcaCodigo. Outside insert mode, it also
 * re-reads the stored row to detect concurrent changes. Insert0V42 runs validation, hook and write
 * steps in a fixed order, and each step runs only while the shared AnyError field is still 0. A
 * failing step sets AnyError to 1 and queues a user message in GX_msglist rather than throwing.
 * The concurrency check compares the Z-prefixed values held since the row was read with the T000V2
 * arrays filled by cursor 0. Cursor 11 then receives every attribute together with its null flag.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public partial class marcasgarantias : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The method reports its outcome only through AnyError and GX_msglist, so callers must
		/// test AnyError afterwards. A lock or a mismatch sets it to 1, and a clean comparison
		/// leaves it unchanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0V42( )
		{
			// In insert mode the whole comparison is skipped and AnyError is left as it was.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000V2 */
				pr_default.execute(0, new Object[] {A5tbCountry, A21MarcaCodigo});
				// A status of 103 from cursor 0 is reported as a locked record. The method returns
				// before any field is compared, so nothing is logged in this case.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MarcasPais"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				else
				{
					// Gx_longc is a class member, not a local, so it must be reset here. Otherwise
					// a true value left over from an earlier call would make this row look
					// changed.
					Gx_longc = false;
					// A 101 status counts the same as a changed value. Only the name, mail and
					// CorreosCodigo columns are compared; blob, extension and archivo columns are
					// not checked, so a change confined to those passes. Example: if only
					// MarcaCorreoPDF differs, the first three tests leave Gx_longc false and the
					// fourth catches it.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z881MarcaMantencion, T000V2_A881MarcaMantencion[0]) != 0 ) || ( StringUtil.StrCmp(Z890MarcaCodigoIxvaLio, T000V2_A890MarcaCodigoIxvaLio[0]) != 0 ) || ( StringUtil.StrCmp(Z882MarcaGtiaNameArchivo, T000V2_A882MarcaGtiaNameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z883MarcaGtiaExtNameArchivo, T000V2_A883MarcaGtiaExtNameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z884MarcaGtiaExt2NameArchivo, T000V2_A884MarcaGtiaExt2NameArchivo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Once Gx_longc is true, later groups only keep it true. The chain as a whole
					// gives the same result as one long OR over every compared field.
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z985MarcaGtiaExt7NameArchivo, T000V2_A985MarcaGtiaExt7NameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z989MarcaGtiaExt4NameArchivo, T000V2_A989MarcaGtiaExt4NameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z993MarcaGtiaExt5NameArchivo, T000V2_A993MarcaGtiaExt5NameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z997MarcaGtiaExt6NameArchivo, T000V2_A997MarcaGtiaExt6NameArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z1001MarcaCorreoGtia7, T000V2_A1001MarcaCorreoGtia7[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( StringUtil.StrCmp(Z1000MarcaCorreoGtia6, T000V2_A1000MarcaCorreoGtia6[0]) != 0 ) || ( StringUtil.StrCmp(Z999MarcaCorreoGtia5, T000V2_A999MarcaCorreoGtia5[0]) != 0 ) || ( StringUtil.StrCmp(Z998MarcaCorreoGtia4, T000V2_A998MarcaCorreoGtia4[0]) != 0 ) || ( StringUtil.StrCmp(Z877MarcaCorreoGtia3, T000V2_A877MarcaCorreoGtia3[0]) != 0 ) || ( StringUtil.StrCmp(Z854MarcaCorreoFoto, T000V2_A854MarcaCorreoFoto[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// This last group finishes the comparison and decides the outcome. It is true
					// when Gx_longc was already set or when one of the five remaining fields
					// differs.
					if ( Gx_longc || ( StringUtil.StrCmp(Z853MarcaCorreoCedula, T000V2_A853MarcaCorreoCedula[0]) != 0 ) || ( StringUtil.StrCmp(Z852MarcaCorreoPDF, T000V2_A852MarcaCorreoPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z851MarcaCorreoGtia2, T000V2_A851MarcaCorreoGtia2[0]) != 0 ) || ( StringUtil.StrCmp(Z850MarcaCorreoGtia, T000V2_A850MarcaCorreoGtia[0]) != 0 ) || ( Z28CorreosCodigo != T000V2_A28CorreosCodigo[0] ) )
					{
						// Each field that differs is logged with its earlier and current values,
						// so the log shows which columns caused the rejection. Fields that are
						// equal write nothing. Every field is tested on its own, so several
						// entries can appear for one rejection.
						if ( StringUtil.StrCmp(Z881MarcaMantencion, T000V2_A881MarcaMantencion[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaMantencion");
							GXUtil.WriteLogRaw("Old: ",Z881MarcaMantencion);
							GXUtil.WriteLogRaw("Current: ",T000V2_A881MarcaMantencion[0]);
						}
						if ( StringUtil.StrCmp(Z890MarcaCodigoIxvaLio, T000V2_A890MarcaCodigoIxvaLio[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCodigoIxvaLio");
							GXUtil.WriteLogRaw("Old: ",Z890MarcaCodigoIxvaLio);
							GXUtil.WriteLogRaw("Current: ",T000V2_A890MarcaCodigoIxvaLio[0]);
						}
						if ( StringUtil.StrCmp(Z882MarcaGtiaNameArchivo, T000V2_A882MarcaGtiaNameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaNameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z882MarcaGtiaNameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A882MarcaGtiaNameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z883MarcaGtiaExtNameArchivo, T000V2_A883MarcaGtiaExtNameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExtNameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z883MarcaGtiaExtNameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A883MarcaGtiaExtNameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z884MarcaGtiaExt2NameArchivo, T000V2_A884MarcaGtiaExt2NameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExt2NameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z884MarcaGtiaExt2NameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A884MarcaGtiaExt2NameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z985MarcaGtiaExt7NameArchivo, T000V2_A985MarcaGtiaExt7NameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExt7NameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z985MarcaGtiaExt7NameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A985MarcaGtiaExt7NameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z989MarcaGtiaExt4NameArchivo, T000V2_A989MarcaGtiaExt4NameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExt4NameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z989MarcaGtiaExt4NameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A989MarcaGtiaExt4NameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z993MarcaGtiaExt5NameArchivo, T000V2_A993MarcaGtiaExt5NameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExt5NameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z993MarcaGtiaExt5NameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A993MarcaGtiaExt5NameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z997MarcaGtiaExt6NameArchivo, T000V2_A997MarcaGtiaExt6NameArchivo[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaGtiaExt6NameArchivo");
							GXUtil.WriteLogRaw("Old: ",Z997MarcaGtiaExt6NameArchivo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A997MarcaGtiaExt6NameArchivo[0]);
						}
						if ( StringUtil.StrCmp(Z1001MarcaCorreoGtia7, T000V2_A1001MarcaCorreoGtia7[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia7");
							GXUtil.WriteLogRaw("Old: ",Z1001MarcaCorreoGtia7);
							GXUtil.WriteLogRaw("Current: ",T000V2_A1001MarcaCorreoGtia7[0]);
						}
						if ( StringUtil.StrCmp(Z1000MarcaCorreoGtia6, T000V2_A1000MarcaCorreoGtia6[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia6");
							GXUtil.WriteLogRaw("Old: ",Z1000MarcaCorreoGtia6);
							GXUtil.WriteLogRaw("Current: ",T000V2_A1000MarcaCorreoGtia6[0]);
						}
						if ( StringUtil.StrCmp(Z999MarcaCorreoGtia5, T000V2_A999MarcaCorreoGtia5[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia5");
							GXUtil.WriteLogRaw("Old: ",Z999MarcaCorreoGtia5);
							GXUtil.WriteLogRaw("Current: ",T000V2_A999MarcaCorreoGtia5[0]);
						}
						if ( StringUtil.StrCmp(Z998MarcaCorreoGtia4, T000V2_A998MarcaCorreoGtia4[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia4");
							GXUtil.WriteLogRaw("Old: ",Z998MarcaCorreoGtia4);
							GXUtil.WriteLogRaw("Current: ",T000V2_A998MarcaCorreoGtia4[0]);
						}
						if ( StringUtil.StrCmp(Z877MarcaCorreoGtia3, T000V2_A877MarcaCorreoGtia3[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia3");
							GXUtil.WriteLogRaw("Old: ",Z877MarcaCorreoGtia3);
							GXUtil.WriteLogRaw("Current: ",T000V2_A877MarcaCorreoGtia3[0]);
						}
						if ( StringUtil.StrCmp(Z854MarcaCorreoFoto, T000V2_A854MarcaCorreoFoto[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoFoto");
							GXUtil.WriteLogRaw("Old: ",Z854MarcaCorreoFoto);
							GXUtil.WriteLogRaw("Current: ",T000V2_A854MarcaCorreoFoto[0]);
						}
						if ( StringUtil.StrCmp(Z853MarcaCorreoCedula, T000V2_A853MarcaCorreoCedula[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoCedula");
							GXUtil.WriteLogRaw("Old: ",Z853MarcaCorreoCedula);
							GXUtil.WriteLogRaw("Current: ",T000V2_A853MarcaCorreoCedula[0]);
						}
						if ( StringUtil.StrCmp(Z852MarcaCorreoPDF, T000V2_A852MarcaCorreoPDF[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoPDF");
							GXUtil.WriteLogRaw("Old: ",Z852MarcaCorreoPDF);
							GXUtil.WriteLogRaw("Current: ",T000V2_A852MarcaCorreoPDF[0]);
						}
						if ( StringUtil.StrCmp(Z851MarcaCorreoGtia2, T000V2_A851MarcaCorreoGtia2[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia2");
							GXUtil.WriteLogRaw("Old: ",Z851MarcaCorreoGtia2);
							GXUtil.WriteLogRaw("Current: ",T000V2_A851MarcaCorreoGtia2[0]);
						}
						if ( StringUtil.StrCmp(Z850MarcaCorreoGtia, T000V2_A850MarcaCorreoGtia[0]) != 0 )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"MarcaCorreoGtia");
							GXUtil.WriteLogRaw("Old: ",Z850MarcaCorreoGtia);
							GXUtil.WriteLogRaw("Current: ",T000V2_A850MarcaCorreoGtia[0]);
						}
						// CorreosCodigo is compared directly with != rather than with StrCmp,
						// unlike the columns above.
						if ( Z28CorreosCodigo != T000V2_A28CorreosCodigo[0] )
						{
							GXUtil.WriteLog("marcasgarantias:[seudo value changed for attri]"+"CorreosCodigo");
							GXUtil.WriteLogRaw("Old: ",Z28CorreosCodigo);
							GXUtil.WriteLogRaw("Current: ",T000V2_A28CorreosCodigo[0]);
						}
						// The changed-record message is added once, after all differences have
						// been logged. Callers react to AnyError; in Insert0V42 it routes control
						// to Load0V42 instead of the write.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MarcasPais"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is 0, so the first failure stops the remaining steps.
		/// CloseExtendedTableCursors0V42 still runs on every path.
		/// </summary>
		protected void Insert0V42( )
		{
			// If BeforeValidate0V42 sets AnyError, CheckExtendedTable0V42 and every later step
			// except the final cursor close are skipped.
			BeforeValidate0V42( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0V42( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0V42(0) runs after the table checks and before the concurrency check, and
				// shares the same failure branch with that check.
				ZM0V42( 0) ;
				// In insert mode this check returns at once without touching AnyError.
				CheckOptimisticConcurrency0V42( ) ;
				if ( AnyError == 0 )
				{
					// AfterConfirm0V42 and BeforeInsert0V42 run in this order, each only if the
					// one before left AnyError at 0.
					AfterConfirm0V42( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0V42( ) ;
						if ( AnyError == 0 )
						{
							// Just before the write, each upload control's file type is copied
							// into its matching extension attribute. Clearing the n flag marks the
							// column as holding a value, and AssignAttri sends the new value back
							// to the page. Seven controls are handled: the base one plus Ext,
							// Ext2, Ext7, Ext4, Ext5 and Ext6.
							A677MarcaGtiaExtension = edtMarcaGtiaBlob_Filetype;
							n677MarcaGtiaExtension = false;
							AssignAttri("", false, "A677MarcaGtiaExtension", A677MarcaGtiaExtension);
							A686MarcaGtiaExtExtension = edtMarcaGtiaExtBlob_Filetype;
							n686MarcaGtiaExtExtension = false;
							AssignAttri("", false, "A686MarcaGtiaExtExtension", A686MarcaGtiaExtExtension);
							A872MarcaGtiaExt2Extension = edtMarcaGtiaExt2Blob_Filetype;
							n872MarcaGtiaExt2Extension = false;
							AssignAttri("", false, "A872MarcaGtiaExt2Extension", A872MarcaGtiaExt2Extension);
							A983MarcaGtiaExt7Extension = edtMarcaGtiaExt7Blob_Filetype;
							n983MarcaGtiaExt7Extension = false;
							AssignAttri("", false, "A983MarcaGtiaExt7Extension", A983MarcaGtiaExt7Extension);
							A987MarcaGtiaExt4Extension = edtMarcaGtiaExt4Blob_Filetype;
							n987MarcaGtiaExt4Extension = false;
							AssignAttri("", false, "A987MarcaGtiaExt4Extension", A987MarcaGtiaExt4Extension);
							A991MarcaGtiaExt5Extension = edtMarcaGtiaExt5Blob_Filetype;
							n991MarcaGtiaExt5Extension = false;
							AssignAttri("", false, "A991MarcaGtiaExt5Extension", A991MarcaGtiaExt5Extension);
							A995MarcaGtiaExt6Extension = edtMarcaGtiaExt6Blob_Filetype;
							n995MarcaGtiaExt6Extension = false;
							AssignAttri("", false, "A995MarcaGtiaExt6Extension", A995MarcaGtiaExt6Extension);
							// File names follow the same pattern as the file types above, one per
							// upload control, and fill the archivo attributes.
							A675MarcaGtiaArchivo = edtMarcaGtiaBlob_Filename;
							n675MarcaGtiaArchivo = false;
							AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
							A684MarcaGtiaExtArchivo = edtMarcaGtiaExtBlob_Filename;
							n684MarcaGtiaExtArchivo = false;
							AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
							A871MarcaGtiaExt2Archivo = edtMarcaGtiaExt2Blob_Filename;
							n871MarcaGtiaExt2Archivo = false;
							AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
							A984MarcaGtiaExt7Archivo = edtMarcaGtiaExt7Blob_Filename;
							n984MarcaGtiaExt7Archivo = false;
							AssignAttri("", false, "A984MarcaGtiaExt7Archivo", A984MarcaGtiaExt7Archivo);
							A988MarcaGtiaExt4Archivo = edtMarcaGtiaExt4Blob_Filename;
							n988MarcaGtiaExt4Archivo = false;
							AssignAttri("", false, "A988MarcaGtiaExt4Archivo", A988MarcaGtiaExt4Archivo);
							A992MarcaGtiaExt5Archivo = edtMarcaGtiaExt5Blob_Filename;
							n992MarcaGtiaExt5Archivo = false;
							AssignAttri("", false, "A992MarcaGtiaExt5Archivo", A992MarcaGtiaExt5Archivo);
							A996MarcaGtiaExt6Archivo = edtMarcaGtiaExt6Blob_Filename;
							n996MarcaGtiaExt6Archivo = false;
							AssignAttri("", false, "A996MarcaGtiaExt6Archivo", A996MarcaGtiaExt6Archivo);
							// Cursor 11 writes the row. Each nullable attribute is passed as its
							// null flag followed by its value. A5tbCountry and A21MarcaCodigo are
							// passed without a flag, and A21MarcaCodigo comes last. Values are
							// matched by position, so a new column needs its flag and value pair
							// inserted at the matching place.
							pr_default.execute(11, new Object[] {n881MarcaMantencion, A881MarcaMantencion, n890MarcaCodigoIxvaLio, A890MarcaCodigoIxvaLio, n676MarcaGtiaBlob, A676MarcaGtiaBlob, n882MarcaGtiaNameArchivo, A882MarcaGtiaNameArchivo, n685MarcaGtiaExtBlob, A685MarcaGtiaExtBlob, n883MarcaGtiaExtNameArchivo, A883MarcaGtiaExtNameArchivo, n875MarcaGtiaExt2Blob, A875MarcaGtiaExt2Blob, n884MarcaGtiaExt2NameArchivo, A884MarcaGtiaExt2NameArchivo, n982MarcaGtiaExt7Blob, A982MarcaGtiaExt7Blob, n985MarcaGtiaExt7NameArchivo, A985MarcaGtiaExt7NameArchivo, n986MarcaGtiaExt4Blob, A986MarcaGtiaExt4Blob, n989MarcaGtiaExt4NameArchivo, A989MarcaGtiaExt4NameArchivo, n990MarcaGtiaExt5Blob, A990MarcaGtiaExt5Blob, n993MarcaGtiaExt5NameArchivo, A993MarcaGtiaExt5NameArchivo, n994MarcaGtiaExt6Blob, A994MarcaGtiaExt6Blob, n997MarcaGtiaExt6NameArchivo, A997MarcaGtiaExt6NameArchivo, n677MarcaGtiaExtension, A677MarcaGtiaExtension, n686MarcaGtiaExtExtension, A686MarcaGtiaExtExtension, n872MarcaGtiaExt2Extension, A872MarcaGtiaExt2Extension, n983MarcaGtiaExt7Extension, A983MarcaGtiaExt7Extension, n987MarcaGtiaExt4Extension, A987MarcaGtiaExt4Extension, n991MarcaGtiaExt5Extension, A991MarcaGtiaExt5Extension, n995MarcaGtiaExt6Extension, A995MarcaGtiaExt6Extension, n675MarcaGtiaArchivo, A675MarcaGtiaArchivo, n684MarcaGtiaExtArchivo, A684MarcaGtiaExtArchivo, n871MarcaGtiaExt2Archivo, A871MarcaGtiaExt2Archivo, n984MarcaGtiaExt7Archivo, A984MarcaGtiaExt7Archivo, n988MarcaGtiaExt4Archivo, A988MarcaGtiaExt4Archivo, n992MarcaGtiaExt5Archivo, A992MarcaGtiaExt5Archivo, n996MarcaGtiaExt6Archivo, A996MarcaGtiaExt6Archivo, n1001MarcaCorreoGtia7, A1001MarcaCorreoGtia7, n1000MarcaCorreoGtia6, A1000MarcaCorreoGtia6, n999MarcaCorreoGtia5, A999MarcaCorreoGtia5, n998MarcaCorreoGtia4, A998MarcaCorreoGtia4, n877MarcaCorreoGtia3, A877MarcaCorreoGtia3, n854MarcaCorreoFoto, A854MarcaCorreoFoto, n853MarcaCorreoCedula, A853MarcaCorreoCedula, n852MarcaCorreoPDF, A852MarcaCorreoPDF, n851MarcaCorreoGtia2, A851MarcaCorreoGtia2, n850MarcaCorreoGtia, A850MarcaCorreoGtia, A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A21MarcaCodigo});
							// The cursor is closed before its status is read. The status value is
							// still read from pr_default afterwards.
							pr_default.close(11);
							// The MarcasPais cache entry is marked as updated before the status is
							// examined. This means it is flagged even when the insert then reports
							// a duplicate key.
							pr_default.SmartCacheProvider.SetUpdated("MarcasPais");
							// Status 1 from cursor 11 is reported as a duplicate primary key and
							// sets AnyError, which skips the user-return step below.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// nUserReturn is set to 1 only when the write succeeded and
									// the form is in insert, update or delete mode.
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
						}
						else
						{
							// This branch is reached when BeforeInsert0V42 set AnyError. A generic
							// unexpected-error message is queued, AnyError is set again, and no
							// column is written.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// This branch is taken only when ZM0V42 or the concurrency check set AnyError.
					// Load0V42 then runs in place of AfterConfirm0V42, BeforeInsert0V42 and the
					// write.
					Load0V42( ) ;
				}
				// EndLevel0V42 runs whether or not the write happened, provided BeforeValidate0V42
				// and CheckExtendedTable0V42 left AnyError at 0.
				EndLevel0V42( ) ;
			}
			// This call sits outside every AnyError test, so it runs on every path. That includes
			// the case where BeforeValidate0V42 failed and CheckExtendedTable0V42 never ran.
			CloseExtendedTableCursors0V42( ) ;
		}
	}
}
