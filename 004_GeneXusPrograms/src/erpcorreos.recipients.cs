/*
 * Saves and renders the recipient lines of a mail record, where each line pairs a user address
 * with a recipient type of TO, CC or BCC. Insert, Update and Delete run the same chain of steps:
 * validate, check optimistic concurrency, run the data statement, mark the ERPCorreosPara cache
 * entry as updated, then apply after-rules that call pauditoria for each field whose value differs
 * from its O-prefixed original. AnyError is the shared flag that each step reads before the next
 * one runs. EndLevel0A85 closes statement 0, which the concurrency check opened. ScanStart0A85,
 * ScanNext0A85 and ScanEnd0A85 walk the lines of one mail record, and AddRow0A85/SendRow0A85 emit
 * each line as a grid row with hidden fields that carry its loaded values, original values and
 * state flags into the next post.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the stored line in every mode except insert and compares it with the values
      /// captured at load time (Z846). A lock status (103) or a missing row or changed type (101 or
      /// a differing CorreosLineaPara) sets AnyError so the caller stops before writing. Statement
      /// 0 is left open here and is closed later by EndLevel0A85.
      /// </summary>
      protected void CheckOptimisticConcurrency0A85( )
      {
         if ( ! IsIns( ) )
         {
            // The key is the country, the mail code (with its null flag n28) and the user address.
            // Because the address is part of the key, only CorreosLineaPara can differ on a row
            // that is found.
            pr_default.execute(0, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreosPara"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row (101) is reported as "was changed" in the same way as a differing
               // type. The log lines below are written only when the type itself differs.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z846CorreosLineaPara, T000A2_A846CorreosLineaPara[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z846CorreosLineaPara, T000A2_A846CorreosLineaPara[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpcorreos:[seudo value changed for attri]"+"CorreosLineaPara");
                     GXUtil.WriteLogRaw("Old: ",Z846CorreosLineaPara);
                     GXUtil.WriteLogRaw("Current: ",T000A2_A846CorreosLineaPara[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPCorreosPara"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs only while AnyError stays 0, and each step is skipped once an earlier one fails. In
      /// insert mode the concurrency check does nothing, because its body is guarded by IsIns.
      /// CloseExtendedTableCursors0A85 runs on every path, including failures.
      /// </summary>
      protected void Insert0A85( )
      {
         BeforeValidate0A85( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A85( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0A85 is called with argument 0 before the concurrency check.
            ZM0A85( 0) ;
            CheckOptimisticConcurrency0A85( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A85( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A85( ) ;
                  if ( AnyError == 0 )
                  {
                     // The n846 flag is passed with the type so that a blank type can be stored as
                     // null.
                     pr_default.execute(16, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser, n846CorreosLineaPara, A846CorreosLineaPara});
                     pr_default.close(16);
                     // The cache entry is marked updated before the status is checked, so a failed
                     // insert also marks it.
                     pr_default.SmartCacheProvider.SetUpdated("ERPCorreosPara");
                     // The statement's status 1 is reported as a duplicate primary key, meaning a
                     // line with the same country, code and address already exists.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     /* Start of After( insert) rules */
                     if ( ( StringUtil.StrCmp(A845CorreosLineaUser, O845CorreosLineaUser) != 0 ) && ! IsDlt( ) )
                     {
                        GXt_char9 = "Correos";
                        GXt_char8 = "ERPCorreos";
                        GXt_char7 = "CorreosLineaUser";
                        GXt_char6 = O845CorreosLineaUser;
                        GXt_char5 = "Correo Usuario";
                        GXt_char4 = StringUtil.Trim( AV13usrcod);
                        GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                        GXt_char2 = "ERPCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A845CorreosLineaUser, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                     }
                     if ( ( StringUtil.StrCmp(A846CorreosLineaPara, O846CorreosLineaPara) != 0 ) && ! IsDlt( ) )
                     {
                        GXt_char9 = "Correos";
                        GXt_char8 = "ERPCorreos";
                        GXt_char7 = "CorreosLineaPara";
                        GXt_char6 = O846CorreosLineaPara;
                        GXt_char5 = "Tipo";
                        GXt_char4 = StringUtil.Trim( AV13usrcod);
                        GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                        GXt_char2 = "ERPCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A846CorreosLineaPara, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                        // pauditoria receives A846CorreosLineaPara by ref, so the null flag is
                        // recomputed afterwards. A value that is blank after right-trimming is
                        // marked null.
                        n846CorreosLineaPara = (String.IsNullOrEmpty(StringUtil.RTrim( A846CorreosLineaPara)) ? true : false) ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     /* End of After( insert) rules */
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the line is reloaded from storage instead of
               // being inserted.
               Load0A85( ) ;
            }
            EndLevel0A85( ) ;
         }
         CloseExtendedTableCursors0A85( ) ;
      }

      /// <summary>
      /// Nothing is written unless the grid row is flagged modified (nIsMod_85) or dirty
      /// (nIsDirty_85). Validation still runs for an unmodified row, but EndLevel0A85 is then
      /// skipped.
      /// </summary>
      protected void Update0A85( )
      {
         BeforeValidate0A85( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A85( ) ;
         }
         if ( ( nIsMod_85 != 0 ) || ( nIsDirty_85 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0A85( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0A85( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0A85( ) ;
                     if ( AnyError == 0 )
                     {
                        // Only CorreosLineaPara is updated. The last four values form the key that
                        // selects the row.
                        pr_default.execute(17, new Object[] {n846CorreosLineaPara, A846CorreosLineaPara, A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
                        pr_default.close(17);
                        pr_default.SmartCacheProvider.SetUpdated("ERPCorreosPara");
                        // A lock status (103) sets AnyError, but DeferredUpdate0A85 below still
                        // runs. The after-rules are then skipped because they check AnyError.
                        if ( (pr_default.getStatus(17) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPCorreosPara"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0A85( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           if ( ( StringUtil.StrCmp(A845CorreosLineaUser, O845CorreosLineaUser) != 0 ) && ! IsDlt( ) )
                           {
                              GXt_char9 = "Correos";
                              GXt_char8 = "ERPCorreos";
                              GXt_char7 = "CorreosLineaUser";
                              GXt_char6 = O845CorreosLineaUser;
                              GXt_char5 = "Correo Usuario";
                              GXt_char4 = StringUtil.Trim( AV13usrcod);
                              GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                              GXt_char2 = "ERPCorreos";
                              new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A845CorreosLineaUser, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                           }
                           if ( ( StringUtil.StrCmp(A846CorreosLineaPara, O846CorreosLineaPara) != 0 ) && ! IsDlt( ) )
                           {
                              GXt_char9 = "Correos";
                              GXt_char8 = "ERPCorreos";
                              GXt_char7 = "CorreosLineaPara";
                              GXt_char6 = O846CorreosLineaPara;
                              GXt_char5 = "Tipo";
                              GXt_char4 = StringUtil.Trim( AV13usrcod);
                              GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                              GXt_char2 = "ERPCorreos";
                              new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A846CorreosLineaPara, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                              n846CorreosLineaPara = (String.IsNullOrEmpty(StringUtil.RTrim( A846CorreosLineaPara)) ? true : false) ;
                           }
                           // After a successful update, the line is re-read by its key so the
                           // in-memory values match what was stored.
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0A85( ) ;
                           }
                           /* End of After( update) rules */
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel0A85( ) ;
            }
         }
         CloseExtendedTableCursors0A85( ) ;
      }

      protected void DeferredUpdate0A85( )
      {
      }

      /// <summary>
      /// Sets the mode to DLT and pushes it to the client before the checks, so every later
      /// IsDlt/IsIns test sees delete mode.
      /// </summary>
      protected void Delete0A85( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0A85( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A85( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls0A85 runs only when the concurrency check passed, and it recomputes
            // the standalone values through standaloneModal0A85.
            OnDeleteControls0A85( ) ;
            AfterConfirm0A85( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0A85( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the full key. No status is checked after this statement, so only
                  // earlier failures set AnyError here.
                  pr_default.execute(18, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo, A845CorreosLineaUser});
                  pr_default.close(18);
                  pr_default.SmartCacheProvider.SetUpdated("ERPCorreosPara");
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     if ( ( StringUtil.StrCmp(A845CorreosLineaUser, O845CorreosLineaUser) != 0 ) && ! IsDlt( ) )
                     {
                        GXt_char9 = "Correos";
                        GXt_char8 = "ERPCorreos";
                        GXt_char7 = "CorreosLineaUser";
                        GXt_char6 = O845CorreosLineaUser;
                        GXt_char5 = "Correo Usuario";
                        GXt_char4 = StringUtil.Trim( AV13usrcod);
                        GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                        GXt_char2 = "ERPCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A845CorreosLineaUser, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                     }
                     if ( ( StringUtil.StrCmp(A846CorreosLineaPara, O846CorreosLineaPara) != 0 ) && ! IsDlt( ) )
                     {
                        GXt_char9 = "Correos";
                        GXt_char8 = "ERPCorreos";
                        GXt_char7 = "CorreosLineaPara";
                        GXt_char6 = O846CorreosLineaPara;
                        GXt_char5 = "Tipo";
                        GXt_char4 = StringUtil.Trim( AV13usrcod);
                        GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)) + "-" + A845CorreosLineaUser;
                        GXt_char2 = "ERPCorreos";
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A846CorreosLineaPara, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
                        n846CorreosLineaPara = (String.IsNullOrEmpty(StringUtil.RTrim( A846CorreosLineaPara)) ? true : false) ;
                     }
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0A85 is run with the mode forced to DLT, so its non-insert branch closes
         // statement 0. The saved mode is restored afterwards.
         sMode85 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0A85( ) ;
         Gx_mode = sMode85;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A85( )
      {
         standaloneModal0A85( ) ;
      }

      /// <summary>
      /// Statement 0 is opened only by the concurrency check, which does not run in insert mode, so
      /// it is closed only outside insert mode.
      /// </summary>
      protected void EndLevel0A85( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // On error, the pending redirect location and the user-return flag are cleared so the
         // response does not navigate away.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 19 over all lines of one mail record, filtered by country and mail code.
      /// RcdFound85 is 1 when a row was read and 0 when the status is 101. Only the user address is
      /// copied from each fetched row.
      /// </summary>
      public void ScanStart0A85( )
      {
         pr_default.execute(19, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
         RcdFound85 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound85 = 1;
            A845CorreosLineaUser = T000A21_A845CorreosLineaUser[0];
         }
      }

      /// <summary>
      /// Advances the same statement 19 opened by ScanStart0A85 and sets RcdFound85 the same way.
      /// ScanEnd0A85 must be called afterwards to close it.
      /// </summary>
      protected void ScanNext0A85( )
      {
         pr_default.readNext(19);
         RcdFound85 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound85 = 1;
            A845CorreosLineaUser = T000A21_A845CorreosLineaUser[0];
         }
      }

      protected void ScanEnd0A85( )
      {
         pr_default.close(19);
      }

      protected void AfterConfirm0A85( )
      {
      }

      protected void BeforeInsert0A85( )
      {
      }

      protected void BeforeUpdate0A85( )
      {
      }

      protected void BeforeDelete0A85( )
      {
      }

      protected void BeforeComplete0A85( )
      {
      }

      protected void BeforeValidate0A85( )
      {
      }

      /// <summary>
      /// Sets both grid controls to read-only and sends their Enabled property to the client. The
      /// last argument depends on whether grid 222 is refreshing.
      /// </summary>
      protected void DisableAttributes0A85( )
      {
         edtCorreosLineaUser_Enabled = 0;
         AssignProp("", false, edtCorreosLineaUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosLineaUser_Enabled), 5, 0), !bGXsfl_222_Refreshing);
         cmbCorreosLineaPara.Enabled = 0;
         AssignProp("", false, cmbCorreosLineaPara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0), !bGXsfl_222_Refreshing);
      }

      protected void send_integrity_lvl_hashes0A85( )
      {
      }

      protected void send_integrity_lvl_hashes0A15( )
      {
      }

      /// <summary>
      /// Gives the row's controls names suffixed with the four-digit row index. For row "0003" they
      /// become CORREOSLINEAUSER_0003 and CORREOSLINEAPARA_0003, the same suffix SendRow0A85 uses
      /// for the row's hidden fields.
      /// </summary>
      protected void SubsflControlProps_22285( )
      {
         edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER_"+sGXsfl_222_idx;
         cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA_"+sGXsfl_222_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_22285, but based on sGXsfl_222_fel_idx instead of the
      /// current row index.
      /// </summary>
      protected void SubsflControlProps_fel_22285( )
      {
         edtCorreosLineaUser_Internalname = "CORREOSLINEAUSER_"+sGXsfl_222_fel_idx;
         cmbCorreosLineaPara_Internalname = "CORREOSLINEAPARA_"+sGXsfl_222_fel_idx;
      }

      protected void AddRow0A85( )
      {
         // The counter is incremented before formatting, so the first row added after a counter of
         // 0 is row 1. PadL makes 12 into "0012".
         nGXsfl_222_idx = (int)(nGXsfl_222_idx+1);
         sGXsfl_222_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_222_idx), 4, 0), 4, "0");
         // The controls must be renamed for the new index before SendRow0A85 reads their internal
         // names.
         SubsflControlProps_22285( ) ;
         SendRow0A85( ) ;
      }

      protected void SendRow0A85( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // Chooses the row background from subGrid1_Backcolorstyle: 0 uses none, 1 uses the
         // uniform colour, 2 uses the header shade, and 3 alternates by row parity. A line class
         // is appended only when subGrid1_Class is not empty.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Computes idx mod 2 with decimal division truncated to int. Row 4 gives 4-2*2=0, so
            // it is even with colour 0 and class "Even". Row 5 gives 5-2*2=1, so it is odd with
            // colour 0xF0F0F0 and class "Odd".
            if ( (nGXsfl_222_idx-((int)(nGXsfl_222_idx/(decimal)(2))*2))==0 )
            {
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         /* Subfile cell */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_"+sGXsfl_222_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 223,'',false,'"+sGXsfl_222_idx+"',222)\"";
         // The data-gxoch1 script sets the row's nIsMod_85_ control to 1 on the client.
         // SendRow0A85 writes a hidden field of the same name further down.
         ROClassString = "Attribute";
         // Renders the address as an email edit whose link is "mailto:" followed by the address.
         // Its Enabled value comes from edtCorreosLineaUser_Enabled, which DisableAttributes0A85
         // can set to 0.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCorreosLineaUser_Internalname,(string)A845CorreosLineaUser,(string)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,223);\"","'',false,''","mailto:"+A845CorreosLineaUser,"","","",edtCorreosLineaUser_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(int)edtCorreosLineaUser_Enabled,(short)1,"email","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)222,(short)1,(short)-1,(short)0,(bool)true,"GeneXus\\Email","start",(bool)true,""});
         /* Subfile cell */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_"+sGXsfl_222_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 224,'',false,'"+sGXsfl_222_idx+"',222)\"";
         // During an ajax call, the combo is filled only when it has no items yet. This adds the
         // three recipient types, and the current type is replaced by what getValidValue returns
         // for it.
         if ( ( cmbCorreosLineaPara.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CORREOSLINEAPARA_" + sGXsfl_222_idx;
            cmbCorreosLineaPara.Name = GXCCtl;
            cmbCorreosLineaPara.WebTags = "";
            cmbCorreosLineaPara.addItem("TO", "Para", 0);
            cmbCorreosLineaPara.addItem("CC", "Copia", 0);
            cmbCorreosLineaPara.addItem("BCC", "Copia Oculta", 0);
            if ( cmbCorreosLineaPara.ItemCount > 0 )
            {
               A846CorreosLineaPara = cmbCorreosLineaPara.getValidValue(A846CorreosLineaPara);
               n846CorreosLineaPara = false;
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbCorreosLineaPara,(string)cmbCorreosLineaPara_Internalname,StringUtil.RTrim( A846CorreosLineaPara),(short)1,(string)cmbCorreosLineaPara_Jsonclick,(short)0,"'',false,''","char","",(short)-1,(int)cmbCorreosLineaPara.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,224);\"","",true,(short)1});
         // The combo's current value and option list are sent after the row column is added, using
         // the right-trimmed type.
         cmbCorreosLineaPara.CurrentValue = StringUtil.RTrim( A846CorreosLineaPara);
         AssignProp("", false, cmbCorreosLineaPara_Internalname, "Values", (string)(cmbCorreosLineaPara.ToJavascriptSource()), !bGXsfl_222_Refreshing);
         // Opens the row context for the hidden fields that follow. The call with null at the end
         // closes it.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         send_integrity_lvl_hashes0A85( ) ;
         // Each row carries its loaded (Z) values, which the concurrency check compares against
         // storage, and its original (O) values, which the after-rules compare to decide on audit
         // calls.
         GXCCtl = "Z845CorreosLineaUser_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z845CorreosLineaUser);
         GXCCtl = "Z846CorreosLineaPara_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z846CorreosLineaPara));
         GXCCtl = "O845CorreosLineaUser_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, O845CorreosLineaUser);
         GXCCtl = "O846CorreosLineaPara_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O846CorreosLineaPara));
         // The deleted, exists and modified flags are written per row with four-digit formatting.
         // This lets the next post tell new, changed and removed lines apart.
         GXCCtl = "nRcdDeleted_85_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_85), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_85_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_85), 4, 0, ",", "")));
         GXCCtl = "nIsMod_85_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_85), 4, 0, ",", "")));
         // Tab order, mail code, user code and mode are repeated in each row under the row suffix.
         GXCCtl = "vTABORDER_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15TabOrder), 4, 0, ",", "")));
         GXCCtl = "vCORREOSCODIGO_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CorreosCodigo), 4, 0, ",", "")));
         GXCCtl = "vUSRCOD_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV13usrcod));
         GXCCtl = "vMODE_" + sGXsfl_222_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The Enabled state of both controls is also stored per row, formatted with "." as the
         // decimal separator.
         GxWebStd.gx_hidden_field( context, "CORREOSLINEAUSER_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCorreosLineaUser_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CORREOSLINEAPARA_"+sGXsfl_222_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCorreosLineaPara.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is appended to the grid container only after all of its cells and hidden fields
         // have been emitted.
         Grid1Container.AddRow(Grid1Row);
      }
   }

}
