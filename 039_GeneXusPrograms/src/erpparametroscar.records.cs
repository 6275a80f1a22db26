/*
 * Reads, steps through, saves and deletes one parameter row for a web form, keyed by tbCountry,
 * ParCodigo and ParWSCarID. getByPrimaryKey loads the row into the A fields and pushes each one to
 * the page with AssignAttri. It also copies the values into the O fields and the key into the Z
 * fields, then runs Load1553 in display mode. move_next and move_previous use cursors to move
 * ParWSCarID to the next or previous row with the same country and code. btn_enter and btn_delete
 * compare the current key with the Z key to choose insert, update, delete or an error, and record
 * the result in AnyError and GX_FocusControl. CheckOptimisticConcurrency1553 rereads the row
 * before a write, compares it with the Z values, logs every column that differs and raises an
 * error.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class erpparametroscar : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fetches the row for the current key through cursor 1 and sets RcdFound53 to 1 if it is
      /// found and to 0 if not. Gx_mode is set to "DSP" for the load and then put back, so callers
      /// keep their mode.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00153 */
         pr_default.execute(1, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID});
         // The row counts as found only if the cursor did not report status 101 and the country
         // and code of the first row match the current key. The ID is not compared here; it is
         // taken from the row further down.
         bool exists1;
         exists1 = (pr_default.getStatus(1) != 101 && GeneXus.Utils.StringUtil.StrCmp(T00153_A5tbCountry[0], A5tbCountry) == 0 && T00153_A29ParCodigo[0] == A29ParCodigo );
         if ( exists1 )
         {
            ZM1553( 23) ;
            RcdFound53 = 1;
            A755ParWSCarID = T00153_A755ParWSCarID[0];
            // Str with length 1 and no decimals formats the ID for the page, so an ID of 7 is sent
            // as "7".
            AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            A746ParWSCarAdRuta = T00153_A746ParWSCarAdRuta[0];
            // Each n flag keeps the null indicator that the cursor returned for the column it
            // follows.
            n746ParWSCarAdRuta = T00153_n746ParWSCarAdRuta[0];
            AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
            A747ParWSCarAdDias = T00153_A747ParWSCarAdDias[0];
            n747ParWSCarAdDias = T00153_n747ParWSCarAdDias[0];
            // LTrimStr with 4 digits and no decimals, so a value of 30 is sent as "30" without
            // leading blanks.
            AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
            A748ParWSCarAdArchivo = T00153_A748ParWSCarAdArchivo[0];
            n748ParWSCarAdArchivo = T00153_n748ParWSCarAdArchivo[0];
            AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
            A749ParWSCarAdHost = T00153_A749ParWSCarAdHost[0];
            n749ParWSCarAdHost = T00153_n749ParWSCarAdHost[0];
            AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
            A750ParWSCarAdBaseUrl = T00153_A750ParWSCarAdBaseUrl[0];
            n750ParWSCarAdBaseUrl = T00153_n750ParWSCarAdBaseUrl[0];
            AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
            A751ParWSCarAdSecure = T00153_A751ParWSCarAdSecure[0];
            n751ParWSCarAdSecure = T00153_n751ParWSCarAdSecure[0];
            AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
            A752ParWSCarAdPort = T00153_A752ParWSCarAdPort[0];
            n752ParWSCarAdPort = T00153_n752ParWSCarAdPort[0];
            AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
            A754ParWSCarAdVia = T00153_A754ParWSCarAdVia[0];
            n754ParWSCarAdVia = T00153_n754ParWSCarAdVia[0];
            AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
            A756ParWSCarExecute = T00153_A756ParWSCarExecute[0];
            n756ParWSCarExecute = T00153_n756ParWSCarExecute[0];
            AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
            A757ParWSCarAdToken = T00153_A757ParWSCarAdToken[0];
            n757ParWSCarAdToken = T00153_n757ParWSCarAdToken[0];
            AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
            A798ParWSCarAdUser = T00153_A798ParWSCarAdUser[0];
            n798ParWSCarAdUser = T00153_n798ParWSCarAdUser[0];
            AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
            A799ParWSCarAdPassword = T00153_A799ParWSCarAdPassword[0];
            n799ParWSCarAdPassword = T00153_n799ParWSCarAdPassword[0];
            AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
            // The two mail fields are copied here without AssignAttri; they are sent to the page
            // in the second block below.
            A848ParCorreoVendedor = T00153_A848ParCorreoVendedor[0];
            n848ParCorreoVendedor = T00153_n848ParCorreoVendedor[0];
            A849ParCorreoCCS = T00153_A849ParCorreoCCS[0];
            n849ParCorreoCCS = T00153_n849ParCorreoCCS[0];
            A895ParWSCarAdTime = T00153_A895ParWSCarAdTime[0];
            n895ParWSCarAdTime = T00153_n895ParWSCarAdTime[0];
            AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
            A904ParWSCarCantidad = T00153_A904ParWSCarCantidad[0];
            n904ParWSCarCantidad = T00153_n904ParWSCarCantidad[0];
            AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
            // The O fields keep the values as they were read. Every n flag is then set to false,
            // so after a load each column counts as not null, even where the cursor reported a
            // null above.
            O746ParWSCarAdRuta = A746ParWSCarAdRuta;
            n746ParWSCarAdRuta = false;
            AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
            O747ParWSCarAdDias = A747ParWSCarAdDias;
            n747ParWSCarAdDias = false;
            AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
            O748ParWSCarAdArchivo = A748ParWSCarAdArchivo;
            n748ParWSCarAdArchivo = false;
            AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
            O749ParWSCarAdHost = A749ParWSCarAdHost;
            n749ParWSCarAdHost = false;
            AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
            O750ParWSCarAdBaseUrl = A750ParWSCarAdBaseUrl;
            n750ParWSCarAdBaseUrl = false;
            AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
            O751ParWSCarAdSecure = A751ParWSCarAdSecure;
            n751ParWSCarAdSecure = false;
            AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
            O752ParWSCarAdPort = A752ParWSCarAdPort;
            n752ParWSCarAdPort = false;
            AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
            O754ParWSCarAdVia = A754ParWSCarAdVia;
            n754ParWSCarAdVia = false;
            AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
            O756ParWSCarExecute = A756ParWSCarExecute;
            n756ParWSCarExecute = false;
            AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
            O757ParWSCarAdToken = A757ParWSCarAdToken;
            n757ParWSCarAdToken = false;
            AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
            O798ParWSCarAdUser = A798ParWSCarAdUser;
            n798ParWSCarAdUser = false;
            AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
            O799ParWSCarAdPassword = A799ParWSCarAdPassword;
            n799ParWSCarAdPassword = false;
            AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
            O848ParCorreoVendedor = A848ParCorreoVendedor;
            n848ParCorreoVendedor = false;
            AssignAttri("", false, "A848ParCorreoVendedor", A848ParCorreoVendedor);
            O849ParCorreoCCS = A849ParCorreoCCS;
            n849ParCorreoCCS = false;
            AssignAttri("", false, "A849ParCorreoCCS", A849ParCorreoCCS);
            O895ParWSCarAdTime = A895ParWSCarAdTime;
            n895ParWSCarAdTime = false;
            AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
            O904ParWSCarCantidad = A904ParWSCarCantidad;
            n904ParWSCarCantidad = false;
            AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
            // This snapshot of the key is what btn_enter and btn_delete compare against to find
            // out whether the user edited the key after the load.
            Z5tbCountry = A5tbCountry;
            Z29ParCodigo = A29ParCodigo;
            Z755ParWSCarID = A755ParWSCarID;
            // The mode is saved and set to "DSP" so that Load1553 runs as a display. It is
            // restored after the call whatever the outcome.
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1553( ) ;
            // If Load1553 reported an error, the row is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound53 = 0;
               InitializeNonKey1553( ) ;
            }
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // Not found: the non-key fields are cleared and standaloneModal runs in display mode,
            // then the saved mode is restored.
            RcdFound53 = 0;
            InitializeNonKey1553( ) ;
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, so it is free for the next lookup.
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the key and loads the row. Both branches on RcdFound53 are empty, so the result
      /// of GetKey1553 does not change what happens next, and getByPrimaryKey always runs.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1553( ) ;
         if ( RcdFound53 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Starts at 0, so RcdFound53 stays 0 and the ID stays unchanged when there is no later
         // row.
         RcdFound53 = 0;
         /* Using cursor T00157 */
         pr_default.execute(5, new Object[] {A755ParWSCarID, A5tbCountry, A29ParCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // Skips rows that have a smaller ID within the same country and code. The scan stops
            // at the end of the data, at a row that belongs to another country or code, or at a
            // row whose ID is not smaller.
            while ( (pr_default.getStatus(5) != 101) && ( T00157_A755ParWSCarID[0] < A755ParWSCarID ) && ( GeneXus.Utils.StringUtil.StrCmp(T00157_A5tbCountry[0], A5tbCountry) == 0 ) && ( T00157_A29ParCodigo[0] == A29ParCodigo ) )
            {
               pr_default.readNext(5);
            }
            // Takes the row only if its ID is strictly greater. For example, with ID 2 and a
            // cursor that yields 1 and then 3, the loop skips 1 and stops at 3, and the ID becomes
            // 3. If the loop stops on a row with ID 2, the check fails and RcdFound53 stays 0.
            if ( (pr_default.getStatus(5) != 101) && ( T00157_A755ParWSCarID[0] > A755ParWSCarID ) && ( GeneXus.Utils.StringUtil.StrCmp(T00157_A5tbCountry[0], A5tbCountry) == 0 ) && ( T00157_A29ParCodigo[0] == A29ParCodigo ) )
            {
               // Only the ID moves; the other columns of that row are not loaded here.
               A755ParWSCarID = T00157_A755ParWSCarID[0];
               AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               RcdFound53 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Mirror of move_next on cursor 6. It skips larger IDs within the same country and code and
      /// takes the first smaller one. For example, with ID 5 and rows 7 and then 4, the ID becomes
      /// 4.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound53 = 0;
         /* Using cursor T00158 */
         pr_default.execute(6, new Object[] {A755ParWSCarID, A5tbCountry, A29ParCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( T00158_A755ParWSCarID[0] > A755ParWSCarID ) && ( GeneXus.Utils.StringUtil.StrCmp(T00158_A5tbCountry[0], A5tbCountry) == 0 ) && ( T00158_A29ParCodigo[0] == A29ParCodigo ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( T00158_A755ParWSCarID[0] < A755ParWSCarID ) && ( GeneXus.Utils.StringUtil.StrCmp(T00158_A5tbCountry[0], A5tbCountry) == 0 ) && ( T00158_A29ParCodigo[0] == A29ParCodigo ) )
            {
               A755ParWSCarID = T00158_A755ParWSCarID[0];
               AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               RcdFound53 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Handles the confirm button. From the mode, RcdFound53 and a comparison of the key with the
      /// Z snapshot, it decides whether to insert, update or delete, or to report an error and move
      /// focus.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // Everything below reads RcdFound53 as it stands after this call.
         GetKey1553( ) ;
         // Insert mode always inserts. Focus moves to the ID field and is cleared again if
         // Insert1553 sets AnyError.
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtParWSCarID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1553( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound53 == 1 )
            {
               // The row exists but the key on the form differs from the one loaded, so the action
               // is refused. Only the ID is put back from Z; the country and code the user entered
               // are left as they are.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A29ParCodigo != Z29ParCodigo ) || ( A755ParWSCarID != Z755ParWSCarID ) )
               {
                  A755ParWSCarID = Z755ParWSCarID;
                  AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
                  // The message is attached to the TBCOUNTRY field, and focus moves to the country
                  // editor.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( )  )
               {
                  // Delete mode with an unchanged key deletes the loaded row, runs AfterTrn and
                  // moves focus back to the ID.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtParWSCarID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1553( ) ;
                  GX_FocusControl = edtParWSCarID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row was found for the key. If the key was edited since the load, the form is
               // treated as a new row and inserted.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A29ParCodigo != Z29ParCodigo ) || ( A755ParWSCarID != Z755ParWSCarID ) )
               {
                  GX_FocusControl = edtParWSCarID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert1553( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged, but in update mode the row it points to could not be
                  // found, so GXM_recdeleted is reported instead of inserting.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // In any other mode, a missing row with an unchanged key is inserted.
                     GX_FocusControl = edtParWSCarID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert1553( ) ;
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
         // After an update or delete without errors, nUserReturn is set to 1; inserts do not set
         // it here.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes the loaded row only if the key on the form still matches the Z snapshot. Otherwise
      /// it puts the ID back from Z, reports GXM_getbeforedlt on TBCOUNTRY and focuses the country
      /// editor. The final branch on AnyError is empty.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A29ParCodigo != Z29ParCodigo ) || ( A755ParWSCarID != Z755ParWSCarID ) )
         {
            A755ParWSCarID = Z755ParWSCarID;
            AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtParWSCarID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Rereads the row through cursor 0 before an update or delete and compares every non-key
      /// column with its Z value. A lock (status 103), a missing row (status 101) or any difference
      /// adds an error and sets AnyError to 1. Inserts skip the check.
      /// </summary>
      protected void CheckOptimisticConcurrency1553( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00152 */
            pr_default.execute(0, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID});
            // Status 103 is reported as RecordIsLocked through GXM_lock, and no columns are
            // compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosCAR"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc carries a mismatch from one condition to the next. Each of the four ifs
               // ORs it in, so a difference found in the first group still reaches the block at
               // the end.
               Gx_longc = false;
               // Status 101 means the row is gone, and that counts as a change just like a
               // differing column.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z746ParWSCarAdRuta, T00152_A746ParWSCarAdRuta[0]) != 0 ) || ( Z747ParWSCarAdDias != T00152_A747ParWSCarAdDias[0] ) || ( StringUtil.StrCmp(Z748ParWSCarAdArchivo, T00152_A748ParWSCarAdArchivo[0]) != 0 ) || ( StringUtil.StrCmp(Z749ParWSCarAdHost, T00152_A749ParWSCarAdHost[0]) != 0 ) || ( StringUtil.StrCmp(Z750ParWSCarAdBaseUrl, T00152_A750ParWSCarAdBaseUrl[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z751ParWSCarAdSecure != T00152_A751ParWSCarAdSecure[0] ) || ( Z752ParWSCarAdPort != T00152_A752ParWSCarAdPort[0] ) || ( StringUtil.StrCmp(Z754ParWSCarAdVia, T00152_A754ParWSCarAdVia[0]) != 0 ) || ( StringUtil.StrCmp(Z756ParWSCarExecute, T00152_A756ParWSCarExecute[0]) != 0 ) || ( StringUtil.StrCmp(Z757ParWSCarAdToken, T00152_A757ParWSCarAdToken[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z798ParWSCarAdUser, T00152_A798ParWSCarAdUser[0]) != 0 ) || ( StringUtil.StrCmp(Z799ParWSCarAdPassword, T00152_A799ParWSCarAdPassword[0]) != 0 ) || ( StringUtil.StrCmp(Z848ParCorreoVendedor, T00152_A848ParCorreoVendedor[0]) != 0 ) || ( StringUtil.StrCmp(Z849ParCorreoCCS, T00152_A849ParCorreoCCS[0]) != 0 ) || ( Z895ParWSCarAdTime != T00152_A895ParWSCarAdTime[0] ) )
               {
                  Gx_longc = true;
               }
               // The last column is checked here. If anything differed, each changed column is
               // logged by name with its old and current values before the error is raised.
               if ( Gx_longc || ( Z904ParWSCarCantidad != T00152_A904ParWSCarCantidad[0] ) )
               {
                  if ( StringUtil.StrCmp(Z746ParWSCarAdRuta, T00152_A746ParWSCarAdRuta[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdRuta");
                     GXUtil.WriteLogRaw("Old: ",Z746ParWSCarAdRuta);
                     GXUtil.WriteLogRaw("Current: ",T00152_A746ParWSCarAdRuta[0]);
                  }
                  if ( Z747ParWSCarAdDias != T00152_A747ParWSCarAdDias[0] )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdDias");
                     GXUtil.WriteLogRaw("Old: ",Z747ParWSCarAdDias);
                     GXUtil.WriteLogRaw("Current: ",T00152_A747ParWSCarAdDias[0]);
                  }
                  if ( StringUtil.StrCmp(Z748ParWSCarAdArchivo, T00152_A748ParWSCarAdArchivo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdArchivo");
                     GXUtil.WriteLogRaw("Old: ",Z748ParWSCarAdArchivo);
                     GXUtil.WriteLogRaw("Current: ",T00152_A748ParWSCarAdArchivo[0]);
                  }
                  if ( StringUtil.StrCmp(Z749ParWSCarAdHost, T00152_A749ParWSCarAdHost[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdHost");
                     GXUtil.WriteLogRaw("Old: ",Z749ParWSCarAdHost);
                     GXUtil.WriteLogRaw("Current: ",T00152_A749ParWSCarAdHost[0]);
                  }
                  if ( StringUtil.StrCmp(Z750ParWSCarAdBaseUrl, T00152_A750ParWSCarAdBaseUrl[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdBaseUrl");
                     GXUtil.WriteLogRaw("Old: ",Z750ParWSCarAdBaseUrl);
                     GXUtil.WriteLogRaw("Current: ",T00152_A750ParWSCarAdBaseUrl[0]);
                  }
                  if ( Z751ParWSCarAdSecure != T00152_A751ParWSCarAdSecure[0] )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdSecure");
                     GXUtil.WriteLogRaw("Old: ",Z751ParWSCarAdSecure);
                     GXUtil.WriteLogRaw("Current: ",T00152_A751ParWSCarAdSecure[0]);
                  }
                  if ( Z752ParWSCarAdPort != T00152_A752ParWSCarAdPort[0] )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdPort");
                     GXUtil.WriteLogRaw("Old: ",Z752ParWSCarAdPort);
                     GXUtil.WriteLogRaw("Current: ",T00152_A752ParWSCarAdPort[0]);
                  }
                  if ( StringUtil.StrCmp(Z754ParWSCarAdVia, T00152_A754ParWSCarAdVia[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdVia");
                     GXUtil.WriteLogRaw("Old: ",Z754ParWSCarAdVia);
                     GXUtil.WriteLogRaw("Current: ",T00152_A754ParWSCarAdVia[0]);
                  }
                  if ( StringUtil.StrCmp(Z756ParWSCarExecute, T00152_A756ParWSCarExecute[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarExecute");
                     GXUtil.WriteLogRaw("Old: ",Z756ParWSCarExecute);
                     GXUtil.WriteLogRaw("Current: ",T00152_A756ParWSCarExecute[0]);
                  }
                  if ( StringUtil.StrCmp(Z757ParWSCarAdToken, T00152_A757ParWSCarAdToken[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdToken");
                     // For the token, asterisks are written in place of the old and current
                     // values; only the column name shows the change.
                     GXUtil.WriteLogRaw("Old: ","********");
                     GXUtil.WriteLogRaw("Current: ","********");
                  }
                  if ( StringUtil.StrCmp(Z798ParWSCarAdUser, T00152_A798ParWSCarAdUser[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdUser");
                     GXUtil.WriteLogRaw("Old: ",Z798ParWSCarAdUser);
                     GXUtil.WriteLogRaw("Current: ",T00152_A798ParWSCarAdUser[0]);
                  }
                  if ( StringUtil.StrCmp(Z799ParWSCarAdPassword, T00152_A799ParWSCarAdPassword[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdPassword");
                     // The password is logged the same way as the token: name only, with asterisks
                     // for both values.
                     GXUtil.WriteLogRaw("Old: ","********");
                     GXUtil.WriteLogRaw("Current: ","********");
                  }
                  if ( StringUtil.StrCmp(Z848ParCorreoVendedor, T00152_A848ParCorreoVendedor[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParCorreoVendedor");
                     GXUtil.WriteLogRaw("Old: ",Z848ParCorreoVendedor);
                     GXUtil.WriteLogRaw("Current: ",T00152_A848ParCorreoVendedor[0]);
                  }
                  if ( StringUtil.StrCmp(Z849ParCorreoCCS, T00152_A849ParCorreoCCS[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParCorreoCCS");
                     GXUtil.WriteLogRaw("Old: ",Z849ParCorreoCCS);
                     GXUtil.WriteLogRaw("Current: ",T00152_A849ParCorreoCCS[0]);
                  }
                  if ( Z895ParWSCarAdTime != T00152_A895ParWSCarAdTime[0] )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarAdTime");
                     GXUtil.WriteLogRaw("Old: ",Z895ParWSCarAdTime);
                     GXUtil.WriteLogRaw("Current: ",T00152_A895ParWSCarAdTime[0]);
                  }
                  if ( Z904ParWSCarCantidad != T00152_A904ParWSCarCantidad[0] )
                  {
                     GXUtil.WriteLog("erpparametroscar:[seudo value changed for attri]"+"ParWSCarCantidad");
                     GXUtil.WriteLogRaw("Old: ",Z904ParWSCarCantidad);
                     GXUtil.WriteLogRaw("Current: ",T00152_A904ParWSCarCantidad[0]);
                  }
                  // One GXM_waschg message is added for the whole row, however many columns
                  // differed, and AnyError is set to 1 so the caller can stop the write.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPParametrosCAR"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }
   }

}
