/*
 * Validates and writes one row identified by country, code and id, and reports each changed field
 * to pauditoria. Insert1553, Update1553 and delete each run a chain of hook methods that stops as
 * soon as AnyError becomes non-zero. They then run a numbered pr_default cursor with the key and
 * field values, mark "ERPParametrosCAR" as updated in the smart cache, and finish through
 * EndLevel1553. EndLevel1553 compares every current A-prefixed field with its O-prefixed
 * counterpart and makes one pauditoria call per difference, passing Gx_mode along. ScanStart1553
 * runs cursor 10 on country and code only and loads the first id it returns.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Http.Server;
using System.Net.Security;
namespace GeneXus.Programs {
   public partial class erpparametroscar : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs the insert path: BeforeValidate1553, CheckExtendedTable1553,
      /// CheckOptimisticConcurrency1553, AfterConfirm1553 and BeforeInsert1553, then cursor 7.
      /// AnyError is checked between steps, so the first step that sets it skips every later step.
      /// </summary>
      protected void Insert1553( )
      {
         BeforeValidate1553( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1553( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1553( 0) ;
            // If this check sets AnyError, the row is not written and Load1553 runs instead (the
            // else branch below).
            CheckOptimisticConcurrency1553( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1553( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1553( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable field is passed as a pair: its n-flag, then its value. The id
                     // A755ParWSCarID comes first and the country and code come last, so this
                     // order must match cursor 7's parameter list.
                     pr_default.execute(7, new Object[] {A755ParWSCarID, n746ParWSCarAdRuta, A746ParWSCarAdRuta, n747ParWSCarAdDias, A747ParWSCarAdDias, n748ParWSCarAdArchivo, A748ParWSCarAdArchivo, n749ParWSCarAdHost, A749ParWSCarAdHost, n750ParWSCarAdBaseUrl, A750ParWSCarAdBaseUrl, n751ParWSCarAdSecure, A751ParWSCarAdSecure, n752ParWSCarAdPort, A752ParWSCarAdPort, n754ParWSCarAdVia, A754ParWSCarAdVia, n756ParWSCarExecute, A756ParWSCarExecute, n757ParWSCarAdToken, A757ParWSCarAdToken, n798ParWSCarAdUser, A798ParWSCarAdUser, n799ParWSCarAdPassword, A799ParWSCarAdPassword, n848ParCorreoVendedor, A848ParCorreoVendedor, n849ParCorreoCCS, A849ParCorreoCCS, n895ParWSCarAdTime, A895ParWSCarAdTime, n904ParWSCarCantidad, A904ParWSCarCantidad, A5tbCountry, A29ParCodigo});
                     pr_default.close(7);
                     // Marks the table name as updated in the smart cache whatever the cursor
                     // status is, before the status is inspected.
                     pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR");
                     // The code treats status 1 from cursor 7 as a duplicate primary key and
                     // reports the standard no-update message under the DuplicatePrimaryKey code.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success only, the end-of-transaction text and the code
                           // "SuccessfullyAdded" are set for the caller to show.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption150( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1553 set AnyError. The generic unexpected-error
                     // message is added on top of whatever that hook reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1553( ) ;
            }
            // Runs whenever validation passed, even when a later hook failed. EndLevel1553 checks
            // AnyError itself, so no change reports are made in that case.
            EndLevel1553( ) ;
         }
         // Runs on every path, including early validation failure, so cursors opened during the
         // extended-table checks are closed.
         CloseExtendedTableCursors1553( ) ;
      }

      /// <summary>
      /// Mirrors Insert1553 but without ZM1553, and it writes through cursor 8. The full field list
      /// comes first, then country, code and id as the row's key.
      /// </summary>
      protected void Update1553( )
      {
         BeforeValidate1553( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1553( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1553( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1553( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1553( ) ;
                  if ( AnyError == 0 )
                  {
                     // Unlike the insert cursor, the id is the last argument here, after country
                     // and code, so the three key values follow all the field pairs.
                     pr_default.execute(8, new Object[] {n746ParWSCarAdRuta, A746ParWSCarAdRuta, n747ParWSCarAdDias, A747ParWSCarAdDias, n748ParWSCarAdArchivo, A748ParWSCarAdArchivo, n749ParWSCarAdHost, A749ParWSCarAdHost, n750ParWSCarAdBaseUrl, A750ParWSCarAdBaseUrl, n751ParWSCarAdSecure, A751ParWSCarAdSecure, n752ParWSCarAdPort, A752ParWSCarAdPort, n754ParWSCarAdVia, A754ParWSCarAdVia, n756ParWSCarExecute, A756ParWSCarExecute, n757ParWSCarAdToken, A757ParWSCarAdToken, n798ParWSCarAdUser, A798ParWSCarAdUser, n799ParWSCarAdPassword, A799ParWSCarAdPassword, n848ParCorreoVendedor, A848ParCorreoVendedor, n849ParCorreoCCS, A849ParCorreoCCS, n895ParWSCarAdTime, A895ParWSCarAdTime, n904ParWSCarCantidad, A904ParWSCarCantidad, A5tbCountry, A29ParCodigo, A755ParWSCarID});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR");
                     // The code treats status 103 from cursor 8 as a locked row and reports
                     // "RecordIsLocked" with the table name as the message argument.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametrosCAR"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Has an empty body, so calling it changes nothing. It runs even after a lock
                     // error.
                     DeferredUpdate1553( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update or delete, nUserReturn is set to 1.
                           // EndLevel1553 resets it to 0 if an error appears later.
                           if ( ( IsUpd() || IsDlt() ) )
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
                        // Reached when the lock check set AnyError. The generic unexpected-error
                        // message is then added in addition to the lock message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Runs once validation and the concurrency check pass, whatever the outcome of the
            // write.
            EndLevel1553( ) ;
         }
         CloseExtendedTableCursors1553( ) ;
      }

      protected void DeferredUpdate1553( )
      {
      }

      /// <summary>
      /// The delete path skips CheckExtendedTable1553 and calls OnDeleteControls1553 and
      /// AfterConfirm1553 without checking AnyError between them. Cursor 9 receives only the three
      /// key values.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1553( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1553( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1553( ) ;
            AfterConfirm1553( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1553( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(9, new Object[] {A5tbCountry, A29ParCodigo, A755ParWSCarID});
                  pr_default.close(9);
                  pr_default.SmartCacheProvider.SetUpdated("ERPParametrosCAR");
                  // No status of cursor 9 is inspected, so only errors set by earlier hooks reach
                  // the else branch.
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( ( IsUpd() || IsDlt() ) )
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
         // Saves the current mode and forces "DLT" while EndLevel1553 runs, so the mode passed by
         // reference to every pauditoria call is "DLT". The saved mode is then restored and pushed
         // back through AssignAttri.
         sMode53 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1553( ) ;
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Consists only of a call to standaloneModal before the delete proceeds.
      /// </summary>
      protected void OnDeleteControls1553( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finishes an insert, update or delete. Cursor 0 is closed unless in insert mode. Then,
      /// while no error is set, it runs BeforeComplete1553, ConfirmValues150 and one pauditoria
      /// call for each field whose current value differs from its O-prefixed copy.
      /// </summary>
      protected void EndLevel1553( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1553( ) ;
         }
         if ( AnyError == 0 )
         {
            // Repeats the AnyError test so that ConfirmValues150 is skipped if BeforeComplete1553
            // set an error. The change checks below run either way once this block is entered.
            if ( AnyError == 0 )
            {
               ConfirmValues150( ) ;
            }
            // Each change block sends pauditoria the country, the literals "Parametros" and
            // "ERPParametrosCAR", the field name, the old value, the new value, the mode, a label,
            // the trimmed AV15usrCod, a key string and "ERPParametrosCAR" again.
            if ( StringUtil.StrCmp(A746ParWSCarAdRuta, O746ParWSCarAdRuta) != 0 )
            {
               // The GXt_char variables are shared scratch slots reused in a different order by
               // each block. Each block assigns every slot it passes before its call, so values
               // left by earlier blocks never leak into a call.
               GXt_char1 = "Parametros";
               GXt_char2 = "ERPParametrosCAR";
               GXt_char3 = "ParWSCarAdRuta";
               GXt_char4 = O746ParWSCarAdRuta;
               GXt_char5 = "Ruta";
               GXt_char6 = StringUtil.Trim( AV15usrCod);
               // Builds the key text from code and id with Str and Trim. For example, code 12 and
               // id 3 give "12-3".
               GXt_char7 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char8 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char1,  ref GXt_char2,  ref GXt_char3,  ref GXt_char4,  ref A746ParWSCarAdRuta,  ref Gx_mode,  ref GXt_char5,  ref GXt_char6,  ref GXt_char7,  ref GXt_char8) ;
               // The field was passed by reference, so its null flag is recomputed afterwards: a
               // value that is empty after right-trimming is marked null.
               n746ParWSCarAdRuta = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta))));
            }
            // Numeric fields are compared with != and converted to text with StringUtil.Str before
            // the call. They have no null flag to recompute afterwards.
            if ( A747ParWSCarAdDias != O747ParWSCarAdDias )
            {
               GXt_char8 = "Parametros";
               GXt_char7 = "ERPParametrosCAR";
               GXt_char6 = "ParWSCarAdDias";
               // The old value is formatted with length 0 and the new value with length 4, the
               // same widths used for this field elsewhere in the block.
               GXt_char5 = StringUtil.Str( (decimal)(O747ParWSCarAdDias), 0, 0);
               GXt_char4 = StringUtil.Str( (decimal)(A747ParWSCarAdDias), 4, 0);
               GXt_char3 = "Dias Sales";
               GXt_char2 = StringUtil.Trim( AV15usrCod);
               GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char9 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1,  ref GXt_char9) ;
            }
            if ( StringUtil.StrCmp(A748ParWSCarAdArchivo, O748ParWSCarAdArchivo) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdArchivo";
               GXt_char6 = O748ParWSCarAdArchivo;
               GXt_char5 = "Archivo";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A748ParWSCarAdArchivo,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n748ParWSCarAdArchivo = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo))));
            }
            if ( StringUtil.StrCmp(A749ParWSCarAdHost, O749ParWSCarAdHost) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdHost";
               GXt_char6 = O749ParWSCarAdHost;
               GXt_char5 = "Host";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A749ParWSCarAdHost,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n749ParWSCarAdHost = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost))));
            }
            if ( StringUtil.StrCmp(A750ParWSCarAdBaseUrl, O750ParWSCarAdBaseUrl) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdBaseUrl";
               GXt_char6 = O750ParWSCarAdBaseUrl;
               GXt_char5 = "Base URL";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A750ParWSCarAdBaseUrl,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n750ParWSCarAdBaseUrl = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl))));
            }
            // For this field the new value is formatted with length 1, matching the single-digit
            // width used for the id in the key text.
            if ( A751ParWSCarAdSecure != O751ParWSCarAdSecure )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdSecure";
               GXt_char6 = StringUtil.Str( (decimal)(O751ParWSCarAdSecure), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0);
               GXt_char4 = "Seguridad";
               GXt_char3 = StringUtil.Trim( AV15usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char1 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
            }
            // The port's new value is formatted with length 6. The old value, as in every numeric
            // block, uses length 0.
            if ( A752ParWSCarAdPort != O752ParWSCarAdPort )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdPort";
               GXt_char6 = StringUtil.Str( (decimal)(O752ParWSCarAdPort), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A752ParWSCarAdPort), 6, 0);
               GXt_char4 = "Port";
               GXt_char3 = StringUtil.Trim( AV15usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char1 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
            }
            if ( StringUtil.StrCmp(A754ParWSCarAdVia, O754ParWSCarAdVia) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdVia";
               GXt_char6 = O754ParWSCarAdVia;
               GXt_char5 = "Via";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A754ParWSCarAdVia,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n754ParWSCarAdVia = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia))));
            }
            if ( StringUtil.StrCmp(A756ParWSCarExecute, O756ParWSCarExecute) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarExecute";
               GXt_char6 = O756ParWSCarExecute;
               GXt_char5 = "Ejecucion";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A756ParWSCarExecute,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n756ParWSCarExecute = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute))));
            }
            // A change to this field is still reported, but both the old-value and new-value slots
            // receive the fixed string "********" instead of the stored contents.
            if ( StringUtil.StrCmp(A757ParWSCarAdToken, O757ParWSCarAdToken) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdToken";
               GXt_char6 = "********";
               GXt_char5 = "Token";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               // A separate slot holds the mask for the new value, so A757ParWSCarAdToken itself
               // is not passed by reference. Its null flag is still recomputed from the stored
               // value below.
               GXt_char1 = "********";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char1,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n757ParWSCarAdToken = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken))));
            }
            if ( StringUtil.StrCmp(A798ParWSCarAdUser, O798ParWSCarAdUser) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdUser";
               GXt_char6 = O798ParWSCarAdUser;
               GXt_char5 = "Usuario";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A798ParWSCarAdUser,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n798ParWSCarAdUser = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser))));
            }
            // Like the token block, a change is reported with "********" in both value positions,
            // and the stored field is not passed to pauditoria.
            if ( StringUtil.StrCmp(A799ParWSCarAdPassword, O799ParWSCarAdPassword) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdPassword";
               GXt_char6 = "********";
               GXt_char5 = "Contraseña";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               GXt_char1 = "********";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char1,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n799ParWSCarAdPassword = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword))));
            }
            if ( StringUtil.StrCmp(A848ParCorreoVendedor, O848ParCorreoVendedor) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParCorreoVendedor";
               GXt_char6 = O848ParCorreoVendedor;
               GXt_char5 = "Correo a Vendedor";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A848ParCorreoVendedor,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n848ParCorreoVendedor = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor))));
            }
            if ( StringUtil.StrCmp(A849ParCorreoCCS, O849ParCorreoCCS) != 0 )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParCorreoCCS";
               GXt_char6 = O849ParCorreoCCS;
               GXt_char5 = "Correo a CCS";
               GXt_char4 = StringUtil.Trim( AV15usrCod);
               GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char2 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref A849ParCorreoCCS,  ref Gx_mode,  ref GXt_char5,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2) ;
               n849ParCorreoCCS = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS))));
            }
            // Formatted with length 3 for the new value. The remaining numeric block, for the
            // quantity field, uses the same width.
            if ( A895ParWSCarAdTime != O895ParWSCarAdTime )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarAdTime";
               GXt_char6 = StringUtil.Str( (decimal)(O895ParWSCarAdTime), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A895ParWSCarAdTime), 3, 0);
               GXt_char4 = "Segundos";
               GXt_char3 = StringUtil.Trim( AV15usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char1 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
            }
            if ( A904ParWSCarCantidad != O904ParWSCarCantidad )
            {
               GXt_char9 = "Parametros";
               GXt_char8 = "ERPParametrosCAR";
               GXt_char7 = "ParWSCarCantidad";
               GXt_char6 = StringUtil.Str( (decimal)(O904ParWSCarCantidad), 0, 0);
               GXt_char5 = StringUtil.Str( (decimal)(A904ParWSCarCantidad), 3, 0);
               GXt_char4 = "Cantidad Archivo";
               GXt_char3 = StringUtil.Trim( AV15usrCod);
               GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
               GXt_char1 = "ERPParametrosCAR";
               new pauditoria(context).execute(  ref A5tbCountry,  ref GXt_char9,  ref GXt_char8,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref Gx_mode,  ref GXt_char4,  ref GXt_char3,  ref GXt_char2,  ref GXt_char1) ;
            }
            // Set only when no error was pending on entry to this block. pauditoria calls do not
            // set AnyError here, so they do not undo it.
            trnEnded = 1;
         }
         else
         {
         }
         // Cleared on every exit path, whether or not an error occurred.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, the redirect location and the user-return flag are cleared, overriding
            // the nUserReturn = 1 set by Update1553 or delete.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 10 filtered only by country and code. RcdFound53 and A755ParWSCarID report
      /// whether a row came back and which id it has.
      /// </summary>
      public void ScanStart1553( )
      {
         /* Using cursor T001512 */
         pr_default.execute(10, new Object[] {A5tbCountry, A29ParCodigo});
         // Reset before checking, so a fetch that finds nothing leaves RcdFound53 at 0 and
         // A755ParWSCarID unchanged.
         RcdFound53 = 0;
         // Any status other than 101 is taken as a row found.
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound53 = 1;
            // Only element 0 of the fetch buffer is read, so only the first returned id is loaded.
            // It is then pushed through AssignAttri formatted to one digit.
            A755ParWSCarID = T001512_A755ParWSCarID[0];
            AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
         }
      }
   }
}
