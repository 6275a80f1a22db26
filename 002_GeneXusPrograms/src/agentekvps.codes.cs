/*
 * Handles the AgenteKVPS grid rows of the agentekvps page: it writes updates and deletes of a row
 * to the database, scans the rows for one agent, and renders each row with its controls and hidden
 * state. Update1K88 and Delete1K88 run a fixed chain of rule hooks, each followed by an AnyError
 * check, then execute a numbered statement on pr_default and mark the AgenteKVPS cache as updated.
 * They then call pauditoria for each audited field whose value differs from its O-prefixed
 * original. The A-prefixed fields hold the row being written and the n-prefixed flags mark nulls,
 * while SendRow1K88 emits the Z- and O-prefixed copies as hidden fields for each row. Rows are
 * read by calling ScanStart1K88, then ScanNext1K88 until RcdFound88 is 0, then ScanEnd1K88, which
 * closes the same statement.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Links;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class agentekvps : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes one changed grid row: it runs the validate hook and extended-table check, then
      /// optimistic concurrency and the confirm and update hooks. Every step is guarded by
      /// AnyError, so the first step that sets it stops the rest of the chain.
      /// </summary>
      protected void Update1K88( )
      {
         this.BeforeValidate1K88( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1K88( ) ;
         }
         // Only rows flagged as modified or dirty reach the write; an untouched row goes straight
         // to CloseExtendedTableCursors1K88, so EndLevel1K88 is not called for it.
         if ( ( nIsMod_88 != 0 ) || ( nIsDirty_88 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency1K88( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm1K88( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1K88( ) ;
                     if ( AnyError == 0 )
                     {
                        // Statement 20 takes the three editable values with their null flags
                        // first, then the key parts (country, agent code and local id, each with a
                        // null flag, and brand code); the array is positional, so this order must
                        // match the statement's parameters.
                        pr_default.execute(20, new Object[] {n914MarcaCarAdvisor, A914MarcaCarAdvisor, n907KVPSSales, A907KVPSSales, n908KVPSService, A908KVPSService, n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
                        pr_default.close(20);
                        // The AgenteKVPS table is marked as changed in the smart cache right after
                        // the write, before the lock status is checked.
                        pr_default.SmartCacheProvider.SetUpdated("AgenteKVPS");
                        // Status 103 from statement 20 is reported through the GXM_lock message
                        // and sets AnyError, which skips the audits and the reload below.
                        if ( (pr_default.getStatus(20) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"AgenteKVPS"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1K88( ) ;
                        if ( AnyError == 0 )
                        {
                           // Each of the three blocks below audits one field only when it differs
                           // from its original or when IsDlt() reports delete mode. For example,
                           // changing KVPSSales from A to B with brand and service unchanged
                           // produces a single pauditoria call, for KvpsSales.
                           if ( ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 ) || IsDlt( ) )
                           {
                              // The GXt_char temporaries are needed because pauditoria takes every
                              // argument by ref. They carry fixed labels, the old value, the
                              // trimmed user code and a key made of local id, hyphen and brand
                              // code; local id L1 with brand M gives L1-M.
                              GXt_char8 = "Concesionario" ;
                              GXt_char7 = "AgenteKVPS" ;
                              GXt_char6 = "MarcaCodigo" ;
                              GXt_char5 = O21MarcaCodigo ;
                              GXt_char4 = "Marca" ;
                              GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                              GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                              GXt_char1 = "AgenteKVPS" ;
                              new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                              // A5tbCountry and Gx_mode were passed by ref, so their current
                              // values are pushed back to the client after the call.
                              AssignAttri("", false, "A5tbCountry", A5tbCountry);
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           if ( ( StringUtil.StrCmp(A907KVPSSales, O907KVPSSales) != 0 ) || IsDlt( ) )
                           {
                              GXt_char8 = "Concesionario" ;
                              GXt_char7 = "AgenteKVPS" ;
                              GXt_char6 = "KvpsSales" ;
                              GXt_char5 = O907KVPSSales ;
                              GXt_char4 = "KVPS SALES" ;
                              GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                              GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                              GXt_char1 = "AgenteKVPS" ;
                              new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A907KVPSSales, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                              AssignAttri("", false, "A5tbCountry", A5tbCountry);
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              // Recomputes the null flag from the value as it stands after
                              // pauditoria: a value that right-trims to empty, such as three
                              // spaces, sets the flag to true.
                              n907KVPSSales = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A907KVPSSales)) ? true : false));
                           }
                           if ( ( StringUtil.StrCmp(A908KVPSService, O908KVPSService) != 0 ) || IsDlt( ) )
                           {
                              GXt_char8 = "Concesionario" ;
                              GXt_char7 = "AgenteKVPS" ;
                              GXt_char6 = "KvpsService" ;
                              GXt_char5 = O908KVPSService ;
                              GXt_char4 = "KVPS SERVICE" ;
                              GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                              GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                              GXt_char1 = "AgenteKVPS" ;
                              new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A908KVPSService, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                              AssignAttri("", false, "A5tbCountry", A5tbCountry);
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                              n908KVPSService = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A908KVPSService)) ? true : false));
                           }
                           // The row is reread by its key only when the write and all audits left
                           // AnyError at 0.
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey1K88( ) ;
                           }
                        }
                        else
                        {
                           // Reached when AnyError is set after the write, for example by the lock
                           // case above, so that case adds this generic message as well.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               // EndLevel1K88 runs whether or not a step failed, but only for modified or dirty
               // rows.
               this.EndLevel1K88( ) ;
            }
         }
         this.CloseExtendedTableCursors1K88( ) ;
      }

      protected void DeferredUpdate1K88( )
      {
      }

      /// <summary>
      /// Deletes the current row. It forces delete mode before the hooks run. Unlike Update1K88, it
      /// skips CheckExtendedTable1K88 and calls OnDeleteControls1K88 before AfterConfirm1K88.
      /// </summary>
      protected void Delete1K88( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1K88( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1K88( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls1K88( ) ;
            this.AfterConfirm1K88( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1K88( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 21 identifies the row by its key alone: country, agent code and
                  // local id with their null flags, then brand code.
                  pr_default.execute(21, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId, A21MarcaCodigo});
                  pr_default.close(21);
                  pr_default.SmartCacheProvider.SetUpdated("AgenteKVPS");
                  if ( AnyError == 0 )
                  {
                     // When IsDlt() reports delete mode, each of the three fields is audited
                     // whether or not it changed, with its O-prefixed value passed as the old
                     // value.
                     if ( ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 ) || IsDlt( ) )
                     {
                        GXt_char8 = "Concesionario" ;
                        GXt_char7 = "AgenteKVPS" ;
                        GXt_char6 = "MarcaCodigo" ;
                        GXt_char5 = O21MarcaCodigo ;
                        GXt_char4 = "Marca" ;
                        GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                        GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                        GXt_char1 = "AgenteKVPS" ;
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                     }
                     if ( ( StringUtil.StrCmp(A907KVPSSales, O907KVPSSales) != 0 ) || IsDlt( ) )
                     {
                        GXt_char8 = "Concesionario" ;
                        GXt_char7 = "AgenteKVPS" ;
                        GXt_char6 = "KvpsSales" ;
                        GXt_char5 = O907KVPSSales ;
                        GXt_char4 = "KVPS SALES" ;
                        GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                        GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                        GXt_char1 = "AgenteKVPS" ;
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A907KVPSSales, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        n907KVPSSales = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A907KVPSSales)) ? true : false));
                     }
                     if ( ( StringUtil.StrCmp(A908KVPSService, O908KVPSService) != 0 ) || IsDlt( ) )
                     {
                        GXt_char8 = "Concesionario" ;
                        GXt_char7 = "AgenteKVPS" ;
                        GXt_char6 = "KvpsService" ;
                        GXt_char5 = O908KVPSService ;
                        GXt_char4 = "KVPS SERVICE" ;
                        GXt_char3 = StringUtil.Trim( AV8usrCod) ;
                        GXt_char2 = A27AgenteLocalId + "-" + A21MarcaCodigo;
                        GXt_char1 = "AgenteKVPS" ;
                        new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A908KVPSService, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        n908KVPSService = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A908KVPSService)) ? true : false));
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
         // Saves the current mode, runs EndLevel1K88 under DLT and then restores the saved value,
         // so a mode changed by pauditoria through its ref argument is kept afterwards.
         sMode88 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1K88( ) ;
         Gx_mode = sMode88;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1K88( )
      {
         standaloneModal1K88( ) ;
      }

      /// <summary>
      /// Statement 0 is closed unless the mode is insert. On any error, context.wjLoc is cleared
      /// and context.nUserReturn is reset to 0.
      /// </summary>
      protected void EndLevel1K88( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens statement 22, filtered by country, agent code and local id. Any status other than
      /// 101 counts as a row found and loads its brand code, so callers must test RcdFound88 before
      /// using A21MarcaCodigo.
      /// </summary>
      public void ScanStart1K88( )
      {
         /* Scan By routine */
         /* Using cursor T001K24 */
         pr_default.execute(22, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
         RcdFound88 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound88 = 1;
            A21MarcaCodigo = T001K24_A21MarcaCodigo[0] ;
         }
      }

      /// <summary>
      /// Advances the statement 22 opened by ScanStart1K88. RcdFound88 is reset to 0 first, so it
      /// stays 0 once status 101 comes back and the caller's loop ends.
      /// </summary>
      protected void ScanNext1K88( )
      {
         /* Scan next routine */
         pr_default.readNext(22);
         RcdFound88 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound88 = 1;
            A21MarcaCodigo = T001K24_A21MarcaCodigo[0] ;
         }
      }

      /// <summary>
      /// Must follow the scan loop; it releases statement 22.
      /// </summary>
      protected void ScanEnd1K88( )
      {
         pr_default.close(22);
      }

      /// <summary>
      /// These hooks are empty. Update1K88 and Delete1K88 test AnyError after calling them, so a
      /// rule added here that sets AnyError stops the write.
      /// </summary>
      protected void AfterConfirm1K88( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1K88( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1K88( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1K88( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1K88( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1K88( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes all four grid columns read-only. Each Enabled value is set to 0 and sent to the
      /// client as text through AssignProp, whose last argument is false while the grid is
      /// refreshing.
      /// </summary>
      protected void DisableAttributes1K88( )
      {
         dynMarcaCodigo.Enabled = 0;
         AssignProp("", false, dynMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMarcaCodigo.Enabled), 5, 0), !bGXsfl_69_Refreshing);
         edtKVPSSales_Enabled = 0;
         AssignProp("", false, edtKVPSSales_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtKVPSSales_Enabled), 5, 0), !bGXsfl_69_Refreshing);
         edtKVPSService_Enabled = 0;
         AssignProp("", false, edtKVPSService_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtKVPSService_Enabled), 5, 0), !bGXsfl_69_Refreshing);
         chkMarcaCarAdvisor.Enabled = 0;
         AssignProp("", false, chkMarcaCarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkMarcaCarAdvisor.Enabled), 5, 0), !bGXsfl_69_Refreshing);
      }

      /// <summary>
      /// Empty bodies, though SendRow1K88 still calls the 88 variant once for each row.
      /// </summary>
      protected void send_integrity_lvl_hashes1K88( )
      {
      }

      protected void send_integrity_lvl_hashes1K14( )
      {
      }

      /// <summary>
      /// Builds the client names of the four row controls by appending the current row index
      /// string, so row 0003 gives KVPSSALES_0003. This must run before a row's controls are
      /// rendered or assigned.
      /// </summary>
      protected void SubsflControlProps_6988( )
      {
         dynMarcaCodigo_Internalname = "MARCACODIGO_"+sGXsfl_69_idx;
         edtKVPSSales_Internalname = "KVPSSALES_"+sGXsfl_69_idx;
         edtKVPSService_Internalname = "KVPSSERVICE_"+sGXsfl_69_idx;
         chkMarcaCarAdvisor_Internalname = "MARCACARADVISOR_"+sGXsfl_69_idx;
      }

      /// <summary>
      /// Uses the same naming as SubsflControlProps_6988, but takes the suffix from
      /// sGXsfl_69_fel_idx instead of sGXsfl_69_idx.
      /// </summary>
      protected void SubsflControlProps_fel_6988( )
      {
         dynMarcaCodigo_Internalname = "MARCACODIGO_"+sGXsfl_69_fel_idx;
         edtKVPSSales_Internalname = "KVPSSALES_"+sGXsfl_69_fel_idx;
         edtKVPSService_Internalname = "KVPSSERVICE_"+sGXsfl_69_fel_idx;
         chkMarcaCarAdvisor_Internalname = "MARCACARADVISOR_"+sGXsfl_69_fel_idx;
      }

      protected void AddRow1K88( )
      {
         // The counter is incremented and then padded to four characters, so 6 becomes 7 and then
         // 0007, which suffixes every control and hidden field of the new row.
         nGXsfl_69_idx = (short)(nGXsfl_69_idx+1);
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6988( ) ;
         SendRow1K88( ) ;
      }

      /// <summary>
      /// Builds one grid row: it picks the row style, adds the brand combo, the two text edits and
      /// the checkbox, then writes hidden fields with the row's Z and O copies, record flags,
      /// variables and enabled states.
      /// </summary>
      protected void SendRow1K88( )
      {
         Gridagentekvps_kvpsRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects the row look. 0 uses the Odd class with no color, 1 the Uniform
         // class with the shared color, 2 a fixed color with the Odd class, and 3 alternates by
         // row index.
         if ( subGridagentekvps_kvps_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridagentekvps_kvps_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridagentekvps_kvps_Class, "") != 0 )
            {
               subGridagentekvps_kvps_Linesclass = subGridagentekvps_kvps_Class+"Odd";
            }
         }
         else if ( subGridagentekvps_kvps_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridagentekvps_kvps_Backstyle = 0;
            subGridagentekvps_kvps_Backcolor = subGridagentekvps_kvps_Allbackcolor;
            if ( StringUtil.StrCmp(subGridagentekvps_kvps_Class, "") != 0 )
            {
               subGridagentekvps_kvps_Linesclass = subGridagentekvps_kvps_Class+"Uniform";
            }
         }
         else if ( subGridagentekvps_kvps_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridagentekvps_kvps_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridagentekvps_kvps_Class, "") != 0 )
            {
               subGridagentekvps_kvps_Linesclass = subGridagentekvps_kvps_Class+"Odd";
            }
            subGridagentekvps_kvps_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridagentekvps_kvps_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridagentekvps_kvps_Backstyle = 1;
            // Report style alternates on row parity: row 2 gets the even color and Class+Even, row
            // 3 the odd color and Class+Odd. When Class is empty, no line class is set.
            if ( ((int)((nGXsfl_69_idx) % (2))) == 0 )
            {
               subGridagentekvps_kvps_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridagentekvps_kvps_Class, "") != 0 )
               {
                  subGridagentekvps_kvps_Linesclass = subGridagentekvps_kvps_Class+"Even";
               }
            }
            else
            {
               subGridagentekvps_kvps_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridagentekvps_kvps_Class, "") != 0 )
               {
                  subGridagentekvps_kvps_Linesclass = subGridagentekvps_kvps_Class+"Odd";
               }
            }
         }
         /* Subfile cell */
         GXAMARCACODIGO_html1K88( ) ;
         // Each editable cell carries a data attribute that sets the row's nIsMod_88_ field to 1
         // on change; the hidden field of that name is written below from nIsMod_88. The numbers
         // 70 to 73 tie each column's focus and blur events together.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_88_" + sGXsfl_69_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + sGXsfl_69_idx + "',69)\"";
         /* ComboBox */
         GXCCtl = "MARCACODIGO_" + sGXsfl_69_idx ;
         dynMarcaCodigo.Name = GXCCtl;
         dynMarcaCodigo.WebTags = "";
         Gridagentekvps_kvpsRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(dynMarcaCodigo),(String)dynMarcaCodigo_Internalname,StringUtil.RTrim( A21MarcaCodigo),(short)1,(String)dynMarcaCodigo_Jsonclick,(short)0,(String)"'"+""+"'"+",false,"+"''",(String)"char",(String)"",(short)-1,(int)dynMarcaCodigo.Enabled,(short)1,(short)0,(short)200,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,70);\"",(String)"",(bool)true,(short)1});
         // CurrentValue is set after the column is added, and then the option list is sent as the
         // Values property.
         dynMarcaCodigo.CurrentValue = StringUtil.RTrim( A21MarcaCodigo);
         AssignProp("", false, dynMarcaCodigo_Internalname, "Values", (String)(dynMarcaCodigo.ToJavascriptSource()), !bGXsfl_69_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_88_" + sGXsfl_69_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 71,'',false,'" + sGXsfl_69_idx + "',69)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         Gridagentekvps_kvpsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtKVPSSales_Internalname,StringUtil.RTrim( A907KVPSSales),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,71);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtKVPSSales_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtKVPSSales_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_88_" + sGXsfl_69_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 72,'',false,'" + sGXsfl_69_idx + "',69)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         Gridagentekvps_kvpsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtKVPSService_Internalname,StringUtil.RTrim( A908KVPSService),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,72);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtKVPSService_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtKVPSService_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)69,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_88_" + sGXsfl_69_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + sGXsfl_69_idx + "',69)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         GXCCtl = "MARCACARADVISOR_" + sGXsfl_69_idx ;
         chkMarcaCarAdvisor.Name = GXCCtl;
         chkMarcaCarAdvisor.WebTags = "";
         chkMarcaCarAdvisor.Caption = "";
         AssignProp("", false, chkMarcaCarAdvisor_Internalname, "TitleCaption", chkMarcaCarAdvisor.Caption, !bGXsfl_69_Refreshing);
         chkMarcaCarAdvisor.CheckedValue = "1";
         // On insert, an unset checkbox value is kept as 0 with its null flag cleared, so a new
         // row carries 0 rather than null.
         if ( IsIns( )  && (0==A914MarcaCarAdvisor) )
         {
            A914MarcaCarAdvisor = 0;
            n914MarcaCarAdvisor = false;
         }
         Gridagentekvps_kvpsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkMarcaCarAdvisor_Internalname,StringUtil.Str( (decimal)(A914MarcaCarAdvisor), 1, 0),(String)"",(String)"",(short)-1,(int)chkMarcaCarAdvisor.Enabled,(String)"1",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(73, this, 1, 0,'');gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"")});
         // The row's hidden fields are written between registering the row with the Ajax context
         // here and clearing it with null further down.
         context.httpAjaxContext.ajax_sending_grid_row(Gridagentekvps_kvpsRow);
         send_integrity_lvl_hashes1K88( ) ;
         // Z and O copies are written under names carrying the row suffix, so each row keeps its
         // own originals; the O values are the ones Update1K88 and Delete1K88 compare against when
         // choosing what to audit.
         GXCCtl = "Z21MarcaCodigo_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z21MarcaCodigo));
         GXCCtl = "Z914MarcaCarAdvisor_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z914MarcaCarAdvisor), 1, 0, ",", "")));
         GXCCtl = "Z907KVPSSales_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z907KVPSSales));
         GXCCtl = "Z908KVPSService_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z908KVPSService));
         GXCCtl = "O21MarcaCodigo_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O21MarcaCodigo));
         GXCCtl = "O907KVPSSales_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O907KVPSSales));
         GXCCtl = "O908KVPSService_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( O908KVPSService));
         // Record flags are formatted with four digits and ',' as separator, while the Enabled
         // fields below use five digits and '.'.
         GXCCtl = "nRcdDeleted_88_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_88), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_88_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_88), 4, 0, ",", "")));
         GXCCtl = "nIsMod_88_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_88), 4, 0, ",", "")));
         // The page-level agent local id, user code and mode are repeated in every row.
         GXCCtl = "vAGENTELOCALID_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7AgenteLocalId));
         GXCCtl = "vUSRCOD_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8usrCod));
         GXCCtl = "vMODE_" + sGXsfl_69_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "MARCACODIGO_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynMarcaCodigo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "KVPSSALES_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSSales_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "KVPSSERVICE_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtKVPSService_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "MARCACARADVISOR_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkMarcaCarAdvisor.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its cells and hidden fields are in
         // place.
         Gridagentekvps_kvpsContainer.AddRow(Gridagentekvps_kvpsRow);
      }

   }

}
