/*
 * Loads, navigates and saves rows of the AGENTECorreos table, whose key is country, agent code and
 * correo id, for a GXDataArea page. Rows read by key are copied into the A fields (current
 * values), the O fields and the Z fields; the Z key snapshot lets btn_enter and btn_delete detect
 * a key edited since the last read. btn_enter and btn_delete route to Insert1G86, Update1G86 or
 * delete, and each of those runs validation steps in sequence, each gated on AnyError, so the
 * first step that raises an error stops the later ones. Each cursor is run by index on pr_default
 * and closed after use; status 101 is treated as no row, 103 as a lock, and 1 after an insert as a
 * duplicate key.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.SoapServices;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class agentecorreos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads the row whose key matches the current country, agent code and id through cursor 1,
      /// and sets RcdFound86 to 1 or 0 to report the outcome to callers such as getEqualNoModal.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001G3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
         // A row counts only if the cursor returned something and its country equals the current
         // one, so a match for another country is handled as not found.
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T001G3_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            // Called with 24 before the row's values are copied, while RcdFound86 is still
            // unchanged.
            ZM1G86( 24) ;
            RcdFound86 = 1;
            A847AgenteCorreoId = T001G3_A847AgenteCorreoId[0];
            // AssignAttri publishes each copied value under its attribute name; the id is
            // formatted by Str with width 1 and no decimals.
            AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
            A858AgenteCorreoGtia = T001G3_A858AgenteCorreoGtia[0];
            // Each n flag carries the cursor's null marker for its column, so a null column stays
            // distinguishable from an empty string.
            n858AgenteCorreoGtia = T001G3_n858AgenteCorreoGtia[0];
            AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
            A859AgenteCorreoGtia2 = T001G3_A859AgenteCorreoGtia2[0];
            n859AgenteCorreoGtia2 = T001G3_n859AgenteCorreoGtia2[0];
            AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
            A878AgenteCorreoGtia3 = T001G3_A878AgenteCorreoGtia3[0];
            n878AgenteCorreoGtia3 = T001G3_n878AgenteCorreoGtia3[0];
            AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
            A1002AgenteCorreoGtia4 = T001G3_A1002AgenteCorreoGtia4[0];
            n1002AgenteCorreoGtia4 = T001G3_n1002AgenteCorreoGtia4[0];
            AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
            A1003AgenteCorreoGtia5 = T001G3_A1003AgenteCorreoGtia5[0];
            n1003AgenteCorreoGtia5 = T001G3_n1003AgenteCorreoGtia5[0];
            AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
            A1004AgenteCorreoGtia6 = T001G3_A1004AgenteCorreoGtia6[0];
            n1004AgenteCorreoGtia6 = T001G3_n1004AgenteCorreoGtia6[0];
            AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
            A1005AgenteCorreoGtia7 = T001G3_A1005AgenteCorreoGtia7[0];
            n1005AgenteCorreoGtia7 = T001G3_n1005AgenteCorreoGtia7[0];
            AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
            A860AgenteCorreoPDF = T001G3_A860AgenteCorreoPDF[0];
            n860AgenteCorreoPDF = T001G3_n860AgenteCorreoPDF[0];
            AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
            A861AgenteCorreoCedula = T001G3_A861AgenteCorreoCedula[0];
            n861AgenteCorreoCedula = T001G3_n861AgenteCorreoCedula[0];
            AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
            A862AgenteCorreoFoto = T001G3_A862AgenteCorreoFoto[0];
            n862AgenteCorreoFoto = T001G3_n862AgenteCorreoFoto[0];
            AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
            A26CODIGOAGENTE = T001G3_A26CODIGOAGENTE[0];
            // The agent code is formatted with up to 6 digits and no decimals, left-trimmed.
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            // Only six fields (Gtia, Gtia2, Gtia3, PDF, Cedula, Foto) get an O copy and have their
            // null flag forced to false; Gtia4 to Gtia7 keep the null flags read from the cursor.
            O858AgenteCorreoGtia = A858AgenteCorreoGtia;
            n858AgenteCorreoGtia = false;
            AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
            O859AgenteCorreoGtia2 = A859AgenteCorreoGtia2;
            n859AgenteCorreoGtia2 = false;
            AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
            O878AgenteCorreoGtia3 = A878AgenteCorreoGtia3;
            n878AgenteCorreoGtia3 = false;
            AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
            O860AgenteCorreoPDF = A860AgenteCorreoPDF;
            n860AgenteCorreoPDF = false;
            AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
            O861AgenteCorreoCedula = A861AgenteCorreoCedula;
            n861AgenteCorreoCedula = false;
            AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
            O862AgenteCorreoFoto = A862AgenteCorreoFoto;
            n862AgenteCorreoFoto = false;
            AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
            // This key snapshot is what btn_enter and btn_delete compare against to tell whether
            // the user changed the key after this read.
            Z5tbCountry = A5tbCountry;
            Z26CODIGOAGENTE = A26CODIGOAGENTE;
            Z847AgenteCorreoId = A847AgenteCorreoId;
            // The caller's mode is saved and the mode is set to DSP only while Load1G86 runs, then
            // restored, so the caller's insert, update or delete mode survives the read.
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1G86( ) ;
            // If loading raised an error the row is treated as not found and its non-key fields
            // are reset, even though the cursor returned it.
            if ( AnyError == 1 )
            {
               RcdFound86 = 0;
               InitializeNonKey1G86( ) ;
            }
            Gx_mode = sMode86;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No matching row: non-key fields are reset and standaloneModal runs under DSP mode,
            // with the caller's mode restored afterwards.
            RcdFound86 = 0;
            InitializeNonKey1G86( ) ;
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode86;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both the found and the not-found path.
         pr_default.close(1);
      }

      /// <summary>
      /// Runs GetKey1G86 and then re-reads by key; the branches on RcdFound86 are empty, so the
      /// flag that matters afterwards is the one set by getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1G86( ) ;
         if ( RcdFound86 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the current key to the next row within the same country, ordered by agent code and
      /// then id, and sets RcdFound86 to 1 only if such a row is taken.
      /// </summary>
      protected void move_next( )
      {
         // Cleared first so that an empty cursor or no later row reports not found.
         RcdFound86 = 0;
         /* Using cursor T001G8 */
         pr_default.execute(6, new Object[] {A26CODIGOAGENTE, A847AgenteCorreoId, A5tbCountry});
         if ( (pr_default.getStatus(6) != 101) )
         {
            // Skips rows whose key sorts before the current one; the loop also stops when the
            // cursor ends or the country changes.
            while ( (pr_default.getStatus(6) != 101) && ( ( T001G8_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) || ( T001G8_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( T001G8_A847AgenteCorreoId[0] < A847AgenteCorreoId ) ) && ( StringUtil.StrCmp(T001G8_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(6);
            }
            // Takes the row only if its key is strictly greater and its country matches; with
            // current key (100,2) and rows (100,1),(100,3), the loop skips (100,1) and (100,3) is
            // taken.
            if ( (pr_default.getStatus(6) != 101) && ( ( T001G8_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) || ( T001G8_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( T001G8_A847AgenteCorreoId[0] > A847AgenteCorreoId ) ) && ( StringUtil.StrCmp(T001G8_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               A26CODIGOAGENTE = T001G8_A26CODIGOAGENTE[0];
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               A847AgenteCorreoId = T001G8_A847AgenteCorreoId[0];
               AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
               RcdFound86 = 1;
            }
         }
         // The cursor is closed whether or not a row was taken, and only the two key fields change
         // on success; other fields are not reloaded here.
         pr_default.close(6);
      }

      /// <summary>
      /// Mirror of move_next using cursor 7: steps to the previous key within the same country,
      /// ordered by agent code and then id.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound86 = 0;
         /* Using cursor T001G9 */
         pr_default.execute(7, new Object[] {A26CODIGOAGENTE, A847AgenteCorreoId, A5tbCountry});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Skips rows whose key sorts after the current one, stopping at cursor end or at a
            // country change.
            while ( (pr_default.getStatus(7) != 101) && ( ( T001G9_A26CODIGOAGENTE[0] > A26CODIGOAGENTE ) || ( T001G9_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( T001G9_A847AgenteCorreoId[0] > A847AgenteCorreoId ) ) && ( StringUtil.StrCmp(T001G9_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               pr_default.readNext(7);
            }
            // Takes the row only if its key is strictly smaller; with current key (100,2) and rows
            // (100,3),(100,1), (100,3) is skipped and (100,1) is taken.
            if ( (pr_default.getStatus(7) != 101) && ( ( T001G9_A26CODIGOAGENTE[0] < A26CODIGOAGENTE ) || ( T001G9_A26CODIGOAGENTE[0] == A26CODIGOAGENTE ) && ( T001G9_A847AgenteCorreoId[0] < A847AgenteCorreoId ) ) && ( StringUtil.StrCmp(T001G9_A5tbCountry[0], A5tbCountry) == 0 ) )
            {
               A26CODIGOAGENTE = T001G9_A26CODIGOAGENTE[0];
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
               A847AgenteCorreoId = T001G9_A847AgenteCorreoId[0];
               AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
               RcdFound86 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Handles the Enter action: depending on mode, whether the key was found and whether the key
      /// differs from the Z snapshot, it inserts, updates, deletes or reports an error.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1G86( ) ;
         // In insert mode the row is inserted without consulting RcdFound86; focus is cleared if
         // the insert fails.
         if ( IsIns( )  )
         {
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1G86( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound86 == 1 )
            {
               // A key that differs from the snapshot of the loaded row means the user edited the
               // key, so it is put back to the snapshot and a CandidateKeyNotFound error is raised
               // instead of saving under the new key.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( A847AgenteCorreoId != Z847AgenteCorreoId ) )
               {
                  A26CODIGOAGENTE = Z26CODIGOAGENTE;
                  AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
                  A847AgenteCorreoId = Z847AgenteCorreoId;
                  AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Key unchanged: delete mode deletes and runs AfterTrn here, any other mode
                  // updates.
                  if ( IsDlt( )  )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtCODIGOAGENTE_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update1G86( ) ;
                     GX_FocusControl = edtCODIGOAGENTE_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // Row not found and key edited: the edited key is inserted as a new row.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( A847AgenteCorreoId != Z847AgenteCorreoId ) )
               {
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1G86( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Row not found with the key unchanged in update mode means the row disappeared
                  // since it was read, so a record-deleted error is raised instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtCODIGOAGENTE_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1G86( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs on every path of btn_enter, so in the delete path AfterTrn runs both after delete
         // and here.
         AfterTrn( ) ;
         // nUserReturn is set only after an update or delete that finished without error; inserts
         // leave it unchanged.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the Delete action; it deletes only when the key still equals the Z snapshot from
      /// the last read.
      /// </summary>
      protected void btn_delete( )
      {
         // An edited key is put back to the snapshot and a get-before-delete error is raised, so a
         // row the user has not loaded is never deleted.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A26CODIGOAGENTE != Z26CODIGOAGENTE ) || ( A847AgenteCorreoId != Z847AgenteCorreoId ) )
         {
            A26CODIGOAGENTE = Z26CODIGOAGENTE;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            A847AgenteCorreoId = Z847AgenteCorreoId;
            AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
         }
      }

      /// <summary>
      /// Outside insert mode, re-reads the row through cursor 0 and raises an error if it is locked
      /// or if any of its ten non-key columns differs from the Z values kept from the earlier read.
      /// </summary>
      protected void CheckOptimisticConcurrency1G86( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001G2 */
            pr_default.execute(0, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
            // Status 103 is reported as RecordIsLocked and no field comparison is made.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AGENTECorreos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The changed test is split across two conditions; Gx_longc carries the result of
               // the first five comparisons, plus the row-missing status 101, into the second.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z858AgenteCorreoGtia, T001G2_A858AgenteCorreoGtia[0]) != 0 ) || ( StringUtil.StrCmp(Z859AgenteCorreoGtia2, T001G2_A859AgenteCorreoGtia2[0]) != 0 ) || ( StringUtil.StrCmp(Z878AgenteCorreoGtia3, T001G2_A878AgenteCorreoGtia3[0]) != 0 ) || ( StringUtil.StrCmp(Z1002AgenteCorreoGtia4, T001G2_A1002AgenteCorreoGtia4[0]) != 0 ) || ( StringUtil.StrCmp(Z1003AgenteCorreoGtia5, T001G2_A1003AgenteCorreoGtia5[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // If any of the ten columns differs, each differing column is logged with its old
               // and current value before the error is raised.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1004AgenteCorreoGtia6, T001G2_A1004AgenteCorreoGtia6[0]) != 0 ) || ( StringUtil.StrCmp(Z1005AgenteCorreoGtia7, T001G2_A1005AgenteCorreoGtia7[0]) != 0 ) || ( StringUtil.StrCmp(Z860AgenteCorreoPDF, T001G2_A860AgenteCorreoPDF[0]) != 0 ) || ( StringUtil.StrCmp(Z861AgenteCorreoCedula, T001G2_A861AgenteCorreoCedula[0]) != 0 ) || ( StringUtil.StrCmp(Z862AgenteCorreoFoto, T001G2_A862AgenteCorreoFoto[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z858AgenteCorreoGtia, T001G2_A858AgenteCorreoGtia[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia");
                     GXUtil.WriteLogRaw("Old: ",Z858AgenteCorreoGtia);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A858AgenteCorreoGtia[0]);
                  }
                  if ( StringUtil.StrCmp(Z859AgenteCorreoGtia2, T001G2_A859AgenteCorreoGtia2[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia2");
                     GXUtil.WriteLogRaw("Old: ",Z859AgenteCorreoGtia2);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A859AgenteCorreoGtia2[0]);
                  }
                  if ( StringUtil.StrCmp(Z878AgenteCorreoGtia3, T001G2_A878AgenteCorreoGtia3[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia3");
                     GXUtil.WriteLogRaw("Old: ",Z878AgenteCorreoGtia3);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A878AgenteCorreoGtia3[0]);
                  }
                  if ( StringUtil.StrCmp(Z1002AgenteCorreoGtia4, T001G2_A1002AgenteCorreoGtia4[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia4");
                     GXUtil.WriteLogRaw("Old: ",Z1002AgenteCorreoGtia4);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A1002AgenteCorreoGtia4[0]);
                  }
                  if ( StringUtil.StrCmp(Z1003AgenteCorreoGtia5, T001G2_A1003AgenteCorreoGtia5[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia5");
                     GXUtil.WriteLogRaw("Old: ",Z1003AgenteCorreoGtia5);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A1003AgenteCorreoGtia5[0]);
                  }
                  if ( StringUtil.StrCmp(Z1004AgenteCorreoGtia6, T001G2_A1004AgenteCorreoGtia6[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia6");
                     GXUtil.WriteLogRaw("Old: ",Z1004AgenteCorreoGtia6);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A1004AgenteCorreoGtia6[0]);
                  }
                  if ( StringUtil.StrCmp(Z1005AgenteCorreoGtia7, T001G2_A1005AgenteCorreoGtia7[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoGtia7");
                     GXUtil.WriteLogRaw("Old: ",Z1005AgenteCorreoGtia7);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A1005AgenteCorreoGtia7[0]);
                  }
                  if ( StringUtil.StrCmp(Z860AgenteCorreoPDF, T001G2_A860AgenteCorreoPDF[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoPDF");
                     GXUtil.WriteLogRaw("Old: ",Z860AgenteCorreoPDF);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A860AgenteCorreoPDF[0]);
                  }
                  if ( StringUtil.StrCmp(Z861AgenteCorreoCedula, T001G2_A861AgenteCorreoCedula[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoCedula");
                     GXUtil.WriteLogRaw("Old: ",Z861AgenteCorreoCedula);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A861AgenteCorreoCedula[0]);
                  }
                  if ( StringUtil.StrCmp(Z862AgenteCorreoFoto, T001G2_A862AgenteCorreoFoto[0]) != 0 )
                  {
                     GXUtil.WriteLog("agentecorreos:[seudo value changed for attri]"+"AgenteCorreoFoto");
                     GXUtil.WriteLogRaw("Old: ",Z862AgenteCorreoFoto);
                     GXUtil.WriteLogRaw("Current: ",T001G2_A862AgenteCorreoFoto[0]);
                  }
                  // One RecordWasChanged message is raised regardless of how many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"AGENTECorreos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts the current values: validate, check extended table, concurrency check, confirm,
      /// before-insert hook, then the insert cursor, each step only if AnyError is still 0.
      /// </summary>
      protected void Insert1G86( )
      {
         BeforeValidate1G86( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G86( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 before the concurrency check; the check itself runs only when the mode
            // is not insert, as when btn_enter inserts from a non-insert mode.
            ZM1G86( 0) ;
            CheckOptimisticConcurrency1G86( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G86( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1G86( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G15 */
                     pr_default.execute(8, new Object[] {A847AgenteCorreoId, n858AgenteCorreoGtia, A858AgenteCorreoGtia, n859AgenteCorreoGtia2, A859AgenteCorreoGtia2, n878AgenteCorreoGtia3, A878AgenteCorreoGtia3, n1002AgenteCorreoGtia4, A1002AgenteCorreoGtia4, n1003AgenteCorreoGtia5, A1003AgenteCorreoGtia5, n1004AgenteCorreoGtia6, A1004AgenteCorreoGtia6, n1005AgenteCorreoGtia7, A1005AgenteCorreoGtia7, n860AgenteCorreoPDF, A860AgenteCorreoPDF, n861AgenteCorreoCedula, A861AgenteCorreoCedula, n862AgenteCorreoFoto, A862AgenteCorreoFoto, A5tbCountry, A26CODIGOAGENTE});
                     // The cursor is closed and the cache entry for AGENTECorreos marked updated
                     // before its status is read.
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("AGENTECorreos");
                     // Status 1 from the insert cursor is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The success text and code are stored for later use.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption1G0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert1G86 adds a generic unexpected-error message on
                     // top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is reloaded by Load1G86 rather than
               // inserted.
               Load1G86( ) ;
            }
            // EndLevel1G86 runs whenever validation passed, whether or not the insert itself
            // succeeded.
            EndLevel1G86( ) ;
         }
         // Extended-table cursors are closed on every path, including when validation failed.
         CloseExtendedTableCursors1G86( ) ;
      }

      /// <summary>
      /// Updates the current row with the same gated chain as Insert1G86, but without the ZM1G86
      /// call and with BeforeUpdate1G86 before the update cursor, keyed by country, agent code and
      /// id.
      /// </summary>
      protected void Update1G86( )
      {
         BeforeValidate1G86( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G86( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1G86( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G86( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1G86( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G16 */
                     pr_default.execute(9, new Object[] {n858AgenteCorreoGtia, A858AgenteCorreoGtia, n859AgenteCorreoGtia2, A859AgenteCorreoGtia2, n878AgenteCorreoGtia3, A878AgenteCorreoGtia3, n1002AgenteCorreoGtia4, A1002AgenteCorreoGtia4, n1003AgenteCorreoGtia5, A1003AgenteCorreoGtia5, n1004AgenteCorreoGtia6, A1004AgenteCorreoGtia6, n1005AgenteCorreoGtia7, A1005AgenteCorreoGtia7, n860AgenteCorreoPDF, A860AgenteCorreoPDF, n861AgenteCorreoCedula, A861AgenteCorreoCedula, n862AgenteCorreoFoto, A862AgenteCorreoFoto, A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
                     pr_default.close(9);
                     pr_default.SmartCacheProvider.SetUpdated("AGENTECorreos");
                     // Status 103 from the update cursor is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"AGENTECorreos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Runs after the lock check even when it raised an error.
                     DeferredUpdate1G86( ) ;
                     // If the lock check set AnyError, this else branch also adds an
                     // unexpected-error message, so a locked update reports two messages.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // As in btn_enter, nUserReturn is set only in update or delete mode
                           // with no error.
                           if ( IsUpd( ) || IsDlt( ) )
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
            // Runs whenever validation passed, even if the concurrency check or the update failed.
            EndLevel1G86( ) ;
         }
         CloseExtendedTableCursors1G86( ) ;
      }

      /// <summary>
      /// Called by Update1G86 right after the update cursor and before its AnyError check.
      /// </summary>
      protected void DeferredUpdate1G86( )
      {
      }
   }
}
