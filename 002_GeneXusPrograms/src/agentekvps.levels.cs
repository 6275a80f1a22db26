/*
 * Saves a parent record, keyed by country, agent code and local id, together with a grid of child
 * rows that add a brand code key and hold sales, service and an advisor flag. ProcessLevel1K14
 * saves the parent mode and walks the grid through ProcessNestedLevel1K88, which picks insert,
 * update or delete for each row from flags posted with it, then restores the mode. For a child
 * row, getByPrimaryKey1K88 and Load1K88 copy stored values into the Z (old) and O fields.
 * CheckExtendedTable1K88 validates the brand, CheckOptimisticConcurrency1K88 compares the Z values
 * with the stored row, and Insert1K88 writes the row and audits each changed field. Errors build
 * up in AnyError, and most steps skip their work once it is set; the numbered cursors are closed
 * after use, with the parent scan closed by ScanEnd1K14.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Security;
using GeneXus.Mime;
	using System.Web;
	using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class agentekvps : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Before the parent is deleted, cursors 13 and 14 look for rows in two other tables that use
      /// the full parent key. Any status other than 101 (no row) adds a cannot-delete message and
      /// sets AnyError. Both checks run even after the first fails, so both messages can be
      /// reported together.
      /// </summary>
      protected void OnDeleteControls1K14( )
      {
         // The reference checks run only when no error is pending after this call.
         standaloneModal( ) ;
         if ( ( AnyError == 0 ) )
         {
            pr_default.execute(13, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Mobile Usuario"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            pr_default.execute(14, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vendedor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Walks grid rows 0 to nRC_GXsfl_69-1 and only acts on rows that existed or were changed. A
      /// new, undeleted row is inserted. A row still present in the database is deleted if it is
      /// flagged deleted and existing, or else updated if it is flagged existing. Example: a row
      /// added and then marked deleted before saving has exists=0 and deleted=1, so it reaches the
      /// else branch; GetKey1K88 finds nothing, and the deleted flag makes it skip silently.
      /// </summary>
      protected void ProcessNestedLevel1K88( )
      {
         nGXsfl_69_idx = 0;
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            ReadRow1K88( ) ;
            if ( ( nRcdExists_88 != 0 ) || ( nIsMod_88 != 0 ) )
            {
               standaloneNotModal1K88( ) ;
               GetKey1K88( ) ;
               // Gx_mode is set and pushed to the client before each write, because the write
               // routines and the audit depend on the current mode.
               if ( ( nRcdExists_88 == 0 ) && ( nRcdDeleted_88 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1K88( ) ;
               }
               else
               {
                  if ( RcdFound88 != 0 )
                  {
                     if ( ( nRcdDeleted_88 != 0 ) && ( nRcdExists_88 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1K88( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_88 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1K88( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded earlier but is now missing from the database and was not
                     // marked deleted, so another session removed it; the brand cell is reported
                     // and gets focus.
                     if ( nRcdDeleted_88 == 0 )
                     {
                        GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynMarcaCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the current, Z (old) and O values and the row flags back to the posted values
            // under names with the row suffix, so the next round trip sees each row's state after
            // this save.
            ChangePostValue( dynMarcaCodigo_Internalname, StringUtil.RTrim( A21MarcaCodigo)) ;
            ChangePostValue( edtKVPSSales_Internalname, StringUtil.RTrim( A907KVPSSales)) ;
            ChangePostValue( edtKVPSService_Internalname, StringUtil.RTrim( A908KVPSService)) ;
            ChangePostValue( chkMarcaCarAdvisor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A914MarcaCarAdvisor), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z21MarcaCodigo_"+sGXsfl_69_idx, StringUtil.RTrim( Z21MarcaCodigo)) ;
            ChangePostValue( "ZT_"+"Z914MarcaCarAdvisor_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z914MarcaCarAdvisor), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z907KVPSSales_"+sGXsfl_69_idx, StringUtil.RTrim( Z907KVPSSales)) ;
            ChangePostValue( "ZT_"+"Z908KVPSService_"+sGXsfl_69_idx, StringUtil.RTrim( Z908KVPSService)) ;
            ChangePostValue( "T21MarcaCodigo_"+sGXsfl_69_idx, StringUtil.RTrim( O21MarcaCodigo)) ;
            ChangePostValue( "T907KVPSSales_"+sGXsfl_69_idx, StringUtil.RTrim( O907KVPSSales)) ;
            ChangePostValue( "T908KVPSService_"+sGXsfl_69_idx, StringUtil.RTrim( O908KVPSService)) ;
            ChangePostValue( "nRcdDeleted_88_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_88), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_88_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_88), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_88_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_88), 4, 0, ",", ""))) ;
            // Enabled states are posted back only for rows that were modified.
            if ( nIsMod_88 != 0 )
            {
               ChangePostValue( "MARCACODIGO_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynMarcaCodigo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "KVPSSALES_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSSales_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "KVPSSERVICE_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSService_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "MARCACARADVISOR_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCarAdvisor.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the child attributes and row flags after the loop, so values from the last row
         // do not carry into parent processing.
         InitAll1K88( ) ;
         nRcdExists_88 = 0;
         nIsMod_88 = 0;
         nRcdDeleted_88 = 0;
      }

      /// <summary>
      /// Child processing overwrites Gx_mode for each row. Without the restore, the parent's
      /// completion would run in the mode the last row used, for example DLT.
      /// </summary>
      protected void ProcessLevel1K14( )
      {
         /* Save parent mode. */
         sMode14 = Gx_mode;
         ProcessNestedLevel1K88( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode14;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the parent level. Cursor 3 is closed only outside insert mode, and
      /// BeforeComplete1K14 and ConfirmValues1K0 run only without errors, which also sets trnEnded.
      /// IsModified is always reset. On error, the pending location and user-return value are
      /// cleared.
      /// </summary>
      protected void EndLevel1K14( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( ( AnyError == 0 ) )
         {
            BeforeComplete1K14( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            if ( ( AnyError == 0 ) )
            {
               ConfirmValues1K0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 over the rows for the current country and agent code and loads the first
      /// local id. Callers use ScanNext1K14 while RcdFound14 is 1, then ScanEnd1K14 to close the
      /// cursor.
      /// </summary>
      public void ScanStart1K14( )
      {
         /* Scan By routine */
         /* Using cursor T001K17 */
         pr_default.execute(15, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         RcdFound14 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound14 = 1;
            A27AgenteLocalId = T001K17_A27AgenteLocalId[0];
            n27AgenteLocalId = T001K17_n27AgenteLocalId[0];
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         }
      }

      protected void ScanNext1K14( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         // RcdFound14 is reset before each read, so it becomes 0 once the cursor reports 101 past
         // the last row.
         RcdFound14 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound14 = 1;
            A27AgenteLocalId = T001K17_A27AgenteLocalId[0];
            n27AgenteLocalId = T001K17_n27AgenteLocalId[0];
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         }
      }

      protected void ScanEnd1K14( )
      {
         pr_default.close(15);
      }

      protected void AfterConfirm1K14( )
      {
      }

      protected void BeforeInsert1K14( )
      {
      }

      protected void BeforeUpdate1K14( )
      {
      }

      protected void BeforeDelete1K14( )
      {
      }

      protected void BeforeComplete1K14( )
      {
      }

      protected void BeforeValidate1K14( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 for the six header fields and sends each change to the client with
      /// AssignProp.
      /// </summary>
      protected void DisableAttributes1K14( )
      {
         edtavTitulo_Enabled = 0;
         AssignProp("", false, edtavTitulo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTitulo_Enabled), 5, 0), true);
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCODIGOAGENTE_Enabled = 0;
         AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
         edtRZAGENTE_Enabled = 0;
         AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
         edtAgenteLocalId_Enabled = 0;
         AssignProp("", false, edtAgenteLocalId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteLocalId_Enabled), 5, 0), true);
         edtAgenteDirDest_Enabled = 0;
         AssignProp("", false, edtAgenteDirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDirDest_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z (old-value) fields used by the concurrency check. For JID 18 or 0, only the
      /// non-key fields are set: outside insert mode they come from the T001K3 buffer, and in
      /// insert mode from the current values. JID -18 copies every field, keys included, from the
      /// current values, and Load1K88 uses it after a read.
      /// </summary>
      protected void ZM1K88( short GX_JID )
      {
         // Insert1K88 calls this with 0 in INS mode, so Z equals the values being inserted; the
         // concurrency check skips inserts anyway.
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z914MarcaCarAdvisor = T001K3_A914MarcaCarAdvisor[0];
               Z907KVPSSales = T001K3_A907KVPSSales[0];
               Z908KVPSService = T001K3_A908KVPSService[0];
            }
            else
            {
               Z914MarcaCarAdvisor = A914MarcaCarAdvisor;
               Z907KVPSSales = A907KVPSSales;
               Z908KVPSService = A908KVPSService;
            }
         }
         if ( GX_JID == -18 )
         {
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z27AgenteLocalId = A27AgenteLocalId;
            Z914MarcaCarAdvisor = A914MarcaCarAdvisor;
            Z907KVPSSales = A907KVPSSales;
            Z908KVPSService = A908KVPSService;
            Z5tbCountry = A5tbCountry;
            Z21MarcaCodigo = A21MarcaCodigo;
         }
      }

      protected void standaloneNotModal1K88( )
      {
         // Runs GXAMARCACODIGO_html1K88 for each processed row before its key is looked up.
         GXAMARCACODIGO_html1K88( ) ;
      }

      /// <summary>
      /// The advisor flag gets its default of 0, marked not null, only on insert and only when
      /// Gx_BScreen is 0. CheckExtendedTable1K88 sets Gx_BScreen to 1 before calling here, which
      /// skips this default.
      /// </summary>
      protected void standaloneModal1K88( )
      {
         if ( IsIns( )  && (0==A914MarcaCarAdvisor) && ( Gx_BScreen == 0 ) )
         {
            A914MarcaCarAdvisor = 0;
            n914MarcaCarAdvisor = false;
         }
         // The brand code is part of the child key, so it can be edited only in INS mode. The
         // refresh flag decides whether the property change is sent while the grid is being
         // redrawn.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dynMarcaCodigo.Enabled = 0;
            AssignProp("", false, dynMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMarcaCodigo.Enabled), 5, 0), !bGXsfl_69_Refreshing);
         }
         else
         {
            dynMarcaCodigo.Enabled = 1;
            AssignProp("", false, dynMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMarcaCodigo.Enabled), 5, 0), !bGXsfl_69_Refreshing);
         }
      }

      /// <summary>
      /// Reads the full child key through cursor 16. If a row is found, it copies the non-key
      /// values with their null flags and snapshots every field into Z through ZM1K88(-18).
      /// RcdFound88 is only ever set to 1 here, never cleared.
      /// </summary>
      protected void Load1K88( )
      {
         /* Using cursor T001K18 */
         pr_default.execute(16, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound88 = 1;
            A914MarcaCarAdvisor = T001K18_A914MarcaCarAdvisor[0];
            n914MarcaCarAdvisor = T001K18_n914MarcaCarAdvisor[0];
            A907KVPSSales = T001K18_A907KVPSSales[0];
            n907KVPSSales = T001K18_n907KVPSSales[0];
            A908KVPSService = T001K18_A908KVPSService[0];
            n908KVPSService = T001K18_n908KVPSService[0];
            ZM1K88( -18) ;
         }
         pr_default.close(16);
         OnLoadActions1K88( ) ;
      }

      protected void OnLoadActions1K88( )
      {
      }

      /// <summary>
      /// Validates a child row before it is written. Cursor 2 must find the brand for the row's
      /// country, or a ForeignKeyNotFound error is reported on that grid cell. A blank brand is
      /// reported separately as required. nIsDirty_88 is reset at the start.
      /// </summary>
      protected void CheckExtendedTable1K88( )
      {
         nIsDirty_88 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1K88( ) ;
         /* Using cursor T001K9 */
         pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry, A21MarcaCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx;
            GX_msglist.addItem("No existe 'Marcas Pais'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(2);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A21MarcaCodigo)) )
         {
            GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx;
            GX_msglist.addItem("Debe ingresar Marca", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes cursor 2, which CheckExtendedTable1K88 also closes; Insert1K88 calls this at its
      /// end whatever happened before.
      /// </summary>
      protected void CloseExtendedTableCursors1K88( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1K88( )
      {
      }

      /// <summary>
      /// Answers a brand validation request. Cursor 17 checks the brand for the given country, and
      /// the output is built by hand. Trace: brand found gives [[]], brand missing gives [[],101]
      /// and also queues the ForeignKeyNotFound message.
      /// </summary>
      protected void gxLoad_19( string A5tbCountry ,
                                string A21MarcaCodigo )
      {
         /* Using cursor T001K20 */
         pr_default.execute(17, new Object[] {n5tbCountry, A5tbCountry, A21MarcaCodigo});
         if ( (pr_default.getStatus(17) == 101) )
         {
            GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx;
            GX_msglist.addItem("No existe 'Marcas Pais'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(17) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(17);
      }

      /// <summary>
      /// Checks only whether the full child key exists, through cursor 18; no values are copied.
      /// RcdFound88 is set to 1 or 0 accordingly.
      /// </summary>
      protected void GetKey1K88( )
      {
         /* Using cursor T001K19 */
         pr_default.execute(18, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound88 = 1;
         }
         else
         {
            RcdFound88 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Fetches a child row by its full key through cursor 1. The row counts as found only if the
      /// status is not 101 and the returned agent code and country also equal the current ones.
      /// When found, ZM1K88(18) snapshots Z from the buffer before the buffer is copied into the
      /// current fields.
      /// </summary>
      protected void getByPrimaryKey1K88( )
      {
         /* Using cursor T001K3 */
         pr_default.execute(1, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
         if ( (pr_default.getStatus(1) != 101) && ( T001K3_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( StringUtil.StrCmp(T001K3_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            ZM1K88( 18) ;
            RcdFound88 = 1;
            InitializeNonKey1K88( ) ;
            A914MarcaCarAdvisor = T001K3_A914MarcaCarAdvisor[0];
            n914MarcaCarAdvisor = T001K3_n914MarcaCarAdvisor[0];
            A907KVPSSales = T001K3_A907KVPSSales[0];
            n907KVPSSales = T001K3_n907KVPSSales[0];
            A908KVPSService = T001K3_A908KVPSService[0];
            n908KVPSService = T001K3_n908KVPSService[0];
            A21MarcaCodigo = T001K3_A21MarcaCodigo[0];
            // The O fields keep the loaded values, so Insert1K88 audits only the fields that
            // differ from them.
            O21MarcaCodigo = A21MarcaCodigo;
            O907KVPSSales = A907KVPSSales;
            n907KVPSSales = false;
            O908KVPSService = A908KVPSService;
            n908KVPSService = false;
            Z5tbCountry = A5tbCountry;
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z27AgenteLocalId = A27AgenteLocalId;
            Z21MarcaCodigo = A21MarcaCodigo;
            // Load1K88 runs in DSP mode, and the caller's mode is restored afterwards.
            sMode88 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1K88( ) ;
            Gx_mode = sMode88;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the non-key fields are reset and standaloneModal1K88 runs in
            // DSP mode, which disables the brand cell before the mode is restored.
            RcdFound88 = 0;
            InitializeNonKey1K88( ) ;
            sMode88 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1K88( ) ;
            Gx_mode = sMode88;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1K88( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs only outside insert mode. Cursor 0 re-reads the stored row: status 103 is reported as
      /// locked. Status 101, or any non-key value that differs from its Z snapshot, is reported as
      /// changed. Each differing field's old and current values are logged first. Example: sales
      /// loaded as A while another session saved B gives Z907 A and buffer B, so the KVPSSales
      /// change is logged and AnyError is set.
      /// </summary>
      protected void CheckOptimisticConcurrency1K88( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001K2 */
            pr_default.execute(0, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteKVPS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z914MarcaCarAdvisor != T001K2_A914MarcaCarAdvisor[0] ) || ( StringUtil.StrCmp(Z907KVPSSales, T001K2_A907KVPSSales[0]) != 0 ) || ( StringUtil.StrCmp(Z908KVPSService, T001K2_A908KVPSService[0]) != 0 ) )
            {
               if ( Z914MarcaCarAdvisor != T001K2_A914MarcaCarAdvisor[0] )
               {
                  GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"MarcaCarAdvisor");
                  GXUtil.WriteLogRaw("Old: ",Z914MarcaCarAdvisor);
                  GXUtil.WriteLogRaw("Current: ",T001K2_A914MarcaCarAdvisor[0]);
               }
               if ( StringUtil.StrCmp(Z907KVPSSales, T001K2_A907KVPSSales[0]) != 0 )
               {
                  GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"KVPSSales");
                  GXUtil.WriteLogRaw("Old: ",Z907KVPSSales);
                  GXUtil.WriteLogRaw("Current: ",T001K2_A907KVPSSales[0]);
               }
               if ( StringUtil.StrCmp(Z908KVPSService, T001K2_A908KVPSService[0]) != 0 )
               {
                  GXUtil.WriteLog("agentekvps:[seudo value changed for attri]"+"KVPSService");
                  GXUtil.WriteLogRaw("Old: ",Z908KVPSService);
                  GXUtil.WriteLogRaw("Current: ",T001K2_A908KVPSService[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AgenteKVPS"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert sequence: BeforeValidate1K88, then the extended-table checks, then the Z snapshot
      /// and concurrency check, then the hooks, and finally cursor 19 writes the row. Each step
      /// runs only while AnyError is 0.
      /// </summary>
      protected void Insert1K88( )
      {
         BeforeValidate1K88( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1K88( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1K88( 0) ;
            CheckOptimisticConcurrency1K88( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1K88( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1K88( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001K21 */
                     pr_default.execute(19, new Object[] {n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, n914MarcaCarAdvisor, A914MarcaCarAdvisor, n907KVPSSales, A907KVPSSales, n908KVPSService, A908KVPSService, n5tbCountry, A5tbCountry, A21MarcaCodigo});
                     pr_default.close(19);
                     // The AgenteKVPS cache is marked updated right after the insert cursor
                     // closes, before its status is checked, so this also happens when the status
                     // reports a duplicate.
                     pr_default.SmartCacheProvider.SetUpdated("AgenteKVPS");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // A field is audited when its new value differs from its O value, or
                        // always in delete mode. Example: O907 10 and A907 12 differ, so the sales
                        // change is audited.
                        if ( ! ( ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) == 0 ) && ! IsDlt( ) ) )
                        {
                           GXt_char1 = "Concesionario";
                           GXt_char2 = "AgenteKVPS";
                           GXt_char3 = "MarcaCodigo";
                           GXt_char4 = O21MarcaCodigo;
                           GXt_char5 = "Marca";
                           GXt_char6 = StringUtil.Trim( AV8usrCod);
                           // The audit key joins the local id and brand with a hyphen; local id 7
                           // and brand VW give 7-VW.
                           GXt_char7 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                           GXt_char8 = "AgenteKVPS";
                           // pauditoria takes every argument by ref, so the country and mode are
                           // pushed to the client again afterwards in case the call changed them.
                           new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  GXt_char4, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  GXt_char8) ;
                           AssignAttri("", false, "A5tbCountry", A5tbCountry);
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        if ( ! ( ( StringUtil.StrCmp(A907KVPSSales, O907KVPSSales) == 0 ) && ! IsDlt( ) ) )
                        {
                           // The same temporaries are reused in reverse order; only their position
                           // in the call matters.
                           GXt_char8 = "Concesionario";
                           GXt_char7 = "AgenteKVPS";
                           GXt_char6 = "KvpsSales";
                           GXt_char5 = O907KVPSSales;
                           GXt_char4 = "KVPS SALES";
                           GXt_char3 = StringUtil.Trim( AV8usrCod);
                           GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                           GXt_char1 = "AgenteKVPS";
                           new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A907KVPSSales, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                           AssignAttri("", false, "A5tbCountry", A5tbCountry);
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           // The null flag is recomputed after the ref call, so a blank sales
                           // value is stored as null.
                           n907KVPSSales = (String.IsNullOrEmpty(StringUtil.RTrim( A907KVPSSales)) ? true : false);
                        }
                        if ( ! ( ( StringUtil.StrCmp(A908KVPSService, O908KVPSService) == 0 ) && ! IsDlt( ) ) )
                        {
                           GXt_char8 = "Concesionario";
                           GXt_char7 = "AgenteKVPS";
                           GXt_char6 = "KvpsService";
                           GXt_char5 = O908KVPSService;
                           GXt_char4 = "KVPS SERVICE";
                           GXt_char3 = StringUtil.Trim( AV8usrCod);
                           GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                           GXt_char1 = "AgenteKVPS";
                           new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A908KVPSService, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                           AssignAttri("", false, "A5tbCountry", A5tbCountry);
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           n908KVPSService = (String.IsNullOrEmpty(StringUtil.RTrim( A908KVPSService)) ? true : false);
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1K88 set AnyError; an unexpected-error message is
                     // added.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check failed; the row is reloaded from the database.
               Load1K88( ) ;
            }
            // EndLevel1K88 runs whenever the extended-table checks passed, whether or not the
            // insert succeeded.
            EndLevel1K88( ) ;
         }
         CloseExtendedTableCursors1K88( ) ;
      }

   }
}
