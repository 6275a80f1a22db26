/*
 * Handles the CuponesAccesorios detail rows that sit under a coupon: it writes, deletes and reads
 * them and draws each one as a row of grid 90. Update1B77 and Delete1B77 run a chain of hook and
 * check calls, each gated on AnyError, before executing a numbered cursor. They then tell the
 * cache provider that CuponesAccesorios changed. ScanStart1B77, ScanNext1B77 and ScanEnd1B77 walk
 * cursor 28 and load each row's key into the A fields. AddRow1B77 and SendRow1B77 turn the current
 * A, Z and flag fields into one grid row with per-row control names. The methods share Gx_mode,
 * AnyError and the row index sGXsfl_90_idx, which must be set before control names are built.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class cupones : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the current detail row only when it is flagged as modified or dirty. After the
      /// extended-table check, each step runs only while AnyError is still 0, so any hook can stop
      /// the write by setting it. On success the row is read back by primary key.
      /// </summary>
      protected void Update1B77( )
      {
         this.BeforeValidate1B77( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1B77( ) ;
         }
         // A row the client never touched, with nIsMod_77 and nIsDirty_77 both 0, skips every
         // write step and only reaches the cursor cleanup at the end.
         if ( ( nIsMod_77 != 0 ) || ( nIsDirty_77 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               this.CheckOptimisticConcurrency1B77( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm1B77( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1B77( ) ;
                     if ( AnyError == 0 )
                     {
                        // Each nullable column goes in as its null flag followed by its value. The
                        // last five values form the row key: A5tbCountry, the nullable Cupones_ID
                        // pair, AccCupCodigo and AccCupMarcaCodigo.
                        pr_default.execute(25, new Object[] {n779AccCupDescuento, A779AccCupDescuento, n784AccCupDetEstado, A784AccCupDetEstado, A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
                        pr_default.close(25);
                        // Marks the CuponesAccesorios table as changed in the cache provider right
                        // after the statement, before the status check below.
                        pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios") ;
                        // Status 103 is reported as a locked record, using the GXM_lock message
                        // with the table name.
                        if ( (pr_default.getStatus(25) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"CuponesAccesorios"}), "RecordIsLocked", 1, "");
                           AnyError = 1 ;
                        }
                        this.DeferredUpdate1B77( ) ;
                        // A lock sets AnyError to 1, so it reaches the else branch as well. A
                        // locked row therefore yields two messages: GXM_lock, then GXM_unexp.
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Reloading by primary key refreshes the A fields from the stored
                              // row after a successful update.
                              this.getByPrimaryKey1B77( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1 ;
                        }
                     }
                  }
               }
               // EndLevel1B77 runs whenever the extended-table check passed, whether or not the
               // later steps failed.
               this.EndLevel1B77( ) ;
            }
         }
         // Runs on every path, including rows skipped as unmodified, so the extended-table cursors
         // are always closed.
         this.CloseExtendedTableCursors1B77( ) ;
      }

      /// <summary>
      /// Empty hook that Update1B77 calls after the update cursor. AnyError is checked right after
      /// it returns.
      /// </summary>
      protected void DeferredUpdate1B77( )
      {
      }

      /// <summary>
      /// Deletes the current detail row by its key. Gx_mode is forced to DLT first so that
      /// OnDeleteControls1B77 takes its decrement branch.
      /// </summary>
      protected void Delete1B77( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1B77( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1B77( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls1B77( ) ;
            this.AfterConfirm1B77( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1B77( ) ;
               if ( AnyError == 0 )
               {
                  // Only the key columns are passed: country, the nullable Cupones_ID pair,
                  // AccCupCodigo and AccCupMarcaCodigo.
                  pr_default.execute(26, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID, A777AccCupCodigo, A781AccCupMarcaCodigo});
                  pr_default.close(26);
                  pr_default.SmartCacheProvider.SetUpdated("CuponesAccesorios") ;
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // The mode is saved in sMode77, set to DLT for EndLevel1B77 and then put back. Each
         // change is sent to the client through AssignAttri.
         sMode77 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1B77( ) ;
         Gx_mode = sMode77;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs for every mode, not only deletes. It reads AccCupNombre through cursor 27 by country
      /// and code. It then recomputes Cupones_Cantidad from its old value O791: for example, with
      /// O791 at 5, an insert gives 6, an update keeps 5 and a delete gives 4.
      /// </summary>
      protected void OnDeleteControls1B77( )
      {
         standaloneModal1B77( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001B33 */
            pr_default.execute(27, new Object[] {A5tbCountry, A777AccCupCodigo});
            // The cursor returns values in one-element buffers. n778AccCupNombre carries the
            // column's null flag alongside the value.
            A778AccCupNombre = T001B33_A778AccCupNombre[0];
            n778AccCupNombre = T001B33_n778AccCupNombre[0];
            pr_default.close(27);
            if ( IsIns( )  )
            {
               // The int sum is cast back to short, so in an unchecked context 32767 plus 1 wraps
               // to -32768. The client display uses four digits.
               A791Cupones_Cantidad = (short)(O791Cupones_Cantidad+1);
               AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            }
            else if ( IsUpd( )  )
            {
               A791Cupones_Cantidad = O791Cupones_Cantidad;
               AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
            }
            else
            {
               if ( IsDlt( )  )
               {
                  A791Cupones_Cantidad = (short)(O791Cupones_Cantidad-1);
                  AssignAttri("", false, "A791Cupones_Cantidad", StringUtil.LTrimStr( (decimal)(A791Cupones_Cantidad), 4, 0));
               }
            }
         }
      }

      /// <summary>
      /// Closes cursor 0 except in insert mode. After any error it clears the redirect location and
      /// the user return flag.
      /// </summary>
      protected void EndLevel1B77( )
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
      /// Opens cursor 28 filtered by country and the nullable coupon id. RcdFound77 is 1 only when
      /// a row was fetched, because status 101 means no row. Callers loop ScanNext1B77 while
      /// RcdFound77 is 1 and finish with ScanEnd1B77.
      /// </summary>
      public void ScanStart1B77( )
      {
         /* Using cursor T001B34 */
         pr_default.execute(28, new Object[] {A5tbCountry, n768Cupones_ID, A768Cupones_ID});
         RcdFound77 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound77 = 1;
            A777AccCupCodigo = T001B34_A777AccCupCodigo[0];
            A781AccCupMarcaCodigo = T001B34_A781AccCupMarcaCodigo[0];
         }
      }

      protected void ScanNext1B77( )
      {
         // Advances the cursor that ScanStart1B77 opened and copies the next row's two key
         // columns. RcdFound77 drops to 0 at the end.
         pr_default.readNext(28);
         RcdFound77 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound77 = 1;
            A777AccCupCodigo = T001B34_A777AccCupCodigo[0];
            A781AccCupMarcaCodigo = T001B34_A781AccCupMarcaCodigo[0];
         }
      }

      protected void ScanEnd1B77( )
      {
         // Releases cursor 28, which stays open from ScanStart1B77 until this call.
         pr_default.close(28);
      }

      /// <summary>
      /// Empty hook. Both Update1B77 and Delete1B77 call it and then test AnyError, so code placed
      /// here can cancel the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm1B77( )
      {
      }

      protected void BeforeInsert1B77( )
      {
      }

      protected void BeforeUpdate1B77( )
      {
      }

      protected void BeforeDelete1B77( )
      {
      }

      protected void BeforeComplete1B77( )
      {
      }

      /// <summary>
      /// Empty hook that both Update1B77 and Delete1B77 call first.
      /// </summary>
      protected void BeforeValidate1B77( )
      {
      }

      /// <summary>
      /// Sets all five row controls to disabled and sends each control's Enabled value to the
      /// client as a number of up to five digits.
      /// </summary>
      protected void DisableAttributes1B77( )
      {
         dynAccCupMarcaCodigo.Enabled = 0;
         AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0), !bGXsfl_90_Refreshing);
         dynAccCupCodigo.Enabled = 0;
         AssignProp("", false, dynAccCupCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynAccCupCodigo.Enabled), 5, 0), !bGXsfl_90_Refreshing);
         edtAccCupNombre_Enabled = 0;
         AssignProp("", false, edtAccCupNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCupNombre_Enabled), 5, 0), !bGXsfl_90_Refreshing);
         edtAccCupDescuento_Enabled = 0;
         AssignProp("", false, edtAccCupDescuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAccCupDescuento_Enabled), 5, 0), !bGXsfl_90_Refreshing);
         cmbAccCupDetEstado.Enabled = 0;
         AssignProp("", false, cmbAccCupDetEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbAccCupDetEstado.Enabled), 5, 0), !bGXsfl_90_Refreshing);
      }

      protected void send_integrity_lvl_hashes1B77( )
      {
      }

      protected void send_integrity_lvl_hashes1B64( )
      {
      }

      /// <summary>
      /// Builds each control name from its column prefix plus the current row index. For example,
      /// index "0003" gives "ACCCUPCODIGO_0003", so sGXsfl_90_idx must be set before this call.
      /// </summary>
      protected void SubsflControlProps_9077( )
      {
         dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO_"+sGXsfl_90_idx;
         dynAccCupCodigo_Internalname = "ACCCUPCODIGO_"+sGXsfl_90_idx;
         edtAccCupNombre_Internalname = "ACCCUPNOMBRE_"+sGXsfl_90_idx;
         edtAccCupDescuento_Internalname = "ACCCUPDESCUENTO_"+sGXsfl_90_idx;
         cmbAccCupDetEstado_Internalname = "ACCCUPDETESTADO_"+sGXsfl_90_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_9077, but keyed by sGXsfl_90_fel_idx instead of
      /// sGXsfl_90_idx.
      /// </summary>
      protected void SubsflControlProps_fel_9077( )
      {
         dynAccCupMarcaCodigo_Internalname = "ACCCUPMARCACODIGO_"+sGXsfl_90_fel_idx;
         dynAccCupCodigo_Internalname = "ACCCUPCODIGO_"+sGXsfl_90_fel_idx;
         edtAccCupNombre_Internalname = "ACCCUPNOMBRE_"+sGXsfl_90_fel_idx;
         edtAccCupDescuento_Internalname = "ACCCUPDESCUENTO_"+sGXsfl_90_fel_idx;
         cmbAccCupDetEstado_Internalname = "ACCCUPDETESTADO_"+sGXsfl_90_fel_idx;
      }

      /// <summary>
      /// Increments the row counter and left-pads it to four digits, so row 7 becomes "0007". It
      /// then names the controls and sends the row, in that order.
      /// </summary>
      protected void AddRow1B77( )
      {
         nGXsfl_90_idx = (short)(nGXsfl_90_idx+1);
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         SubsflControlProps_9077( ) ;
         SendRow1B77( ) ;
      }

      /// <summary>
      /// Builds one grid row from the current field values, then emits that row's hidden fields
      /// before adding the row to the container.
      /// </summary>
      protected void SendRow1B77( )
      {
         Gridcupones_accesoriosRow = GXWebRow.GetNew(context);
         // Backcolorstyle 0 sets no color, 1 uses Allbackcolor for every row, 2 uses one fixed
         // color, and 3 alternates by row-index parity. In every style the class suffix is
         // appended only when the grid class is non-empty.
         if ( subGridcupones_accesorios_Backcolorstyle == 0 )
         {
            subGridcupones_accesorios_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcupones_accesorios_Class, "") != 0 )
            {
               subGridcupones_accesorios_Linesclass = subGridcupones_accesorios_Class+"Odd";
            }
         }
         else if ( subGridcupones_accesorios_Backcolorstyle == 1 )
         {
            subGridcupones_accesorios_Backstyle = 0;
            subGridcupones_accesorios_Backcolor = subGridcupones_accesorios_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcupones_accesorios_Class, "") != 0 )
            {
               subGridcupones_accesorios_Linesclass = subGridcupones_accesorios_Class+"Uniform";
            }
         }
         else if ( subGridcupones_accesorios_Backcolorstyle == 2 )
         {
            subGridcupones_accesorios_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcupones_accesorios_Class, "") != 0 )
            {
               subGridcupones_accesorios_Linesclass = subGridcupones_accesorios_Class+"Odd";
            }
            subGridcupones_accesorios_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridcupones_accesorios_Backcolorstyle == 3 )
         {
            subGridcupones_accesorios_Backstyle = 1;
            // Under style 3, even indexes get the Even suffix and the first literal color, while
            // odd indexes get Odd and the other literal. Row "0004" is even; row "0005" is odd.
            if ( ( nGXsfl_90_idx % 2 ) == 0 )
            {
               subGridcupones_accesorios_Backcolor = (int)(0x000000);
               if ( StringUtil.StrCmp(subGridcupones_accesorios_Class, "") != 0 )
               {
                  subGridcupones_accesorios_Linesclass = subGridcupones_accesorios_Class+"Even";
               }
            }
            else
            {
               subGridcupones_accesorios_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridcupones_accesorios_Class, "") != 0 )
               {
                  subGridcupones_accesorios_Linesclass = subGridcupones_accesorios_Class+"Odd";
               }
            }
         }
         // Fills the options of the AccCupMarcaCodigo combo before it is rendered.
         GXAACCCUPMARCACODIGO_html1B77( ) ;
         // The data attribute carries a script that sets this row's hidden nIsMod_77 field to 1 on
         // change. That is the flag Update1B77 tests before writing.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_90_idx + "',90)\"";
         // In an ajax call with an empty combo, the control is renamed to this row's name.
         if ( ( dynAccCupMarcaCodigo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "ACCCUPMARCACODIGO_" + sGXsfl_90_idx;
            dynAccCupMarcaCodigo.Name = GXCCtl;
            dynAccCupMarcaCodigo.WebTags = "";
         }
         /* ComboBox */
         Gridcupones_accesoriosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(dynAccCupMarcaCodigo),(String)dynAccCupMarcaCodigo_Internalname,StringUtil.RTrim( A781AccCupMarcaCodigo),(short)1,(String)dynAccCupMarcaCodigo_Jsonclick,(short)0,"'',false,''","char","",(short)-1,dynAccCupMarcaCodigo.Enabled,(short)0,(short)0,(short)148,"px",(short)0,"px","","Attribute","","",(String)(TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,91);\""),"",(Boolean)true,(short)1});
         dynAccCupMarcaCodigo.CurrentValue = StringUtil.RTrim( A781AccCupMarcaCodigo);
         AssignProp("", false, dynAccCupMarcaCodigo_Internalname, "Values", (String)(dynAccCupMarcaCodigo.ToJavascriptSource()), !bGXsfl_90_Refreshing);
         // The AccCupCodigo options depend on the country and on A787Cupones_MarcaCodigo.
         GXAACCCUPCODIGO_html1B77( A5tbCountry, A787Cupones_MarcaCodigo) ;
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_90_idx + "',90)\"";
         GXCCtl = "ACCCUPCODIGO_" + sGXsfl_90_idx;
         dynAccCupCodigo.Name = GXCCtl;
         dynAccCupCodigo.WebTags = "";
         /* ComboBox */
         Gridcupones_accesoriosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(dynAccCupCodigo),(String)dynAccCupCodigo_Internalname,StringUtil.RTrim( A777AccCupCodigo),(short)1,(String)dynAccCupCodigo_Jsonclick,(short)0,"'',false,''","char","",(short)-1,dynAccCupCodigo.Enabled,(short)1,(short)0,(short)84,"px",(short)0,"px","","Attribute","","",(String)(TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,92);\""),"",(Boolean)true,(short)1});
         dynAccCupCodigo.CurrentValue = StringUtil.RTrim( A777AccCupCodigo);
         AssignProp("", false, dynAccCupCodigo_Internalname, "Values", (String)(dynAccCupCodigo.ToJavascriptSource()), !bGXsfl_90_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         // Nombre is shown with format "@!" and uppercased in the browser on change and on blur.
         Gridcupones_accesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtAccCupNombre_Internalname),StringUtil.RTrim( A778AccCupNombre),(System.Object)(StringUtil.RTrim( context.localUtil.Format( A778AccCupNombre, "@!"))),TempTags + " onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,93);\"","'',false,''","","","","",edtAccCupNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAccCupNombre_Enabled,(short)0,"text","",(short)170,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         // Descuento is shown with up to three digits and checked as an integer in the browser.
         // Both branches of the conditional apply the same "ZZ9" format.
         Gridcupones_accesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(Object)(edtAccCupDescuento_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A779AccCupDescuento), 3, 0, ",", "")),(System.Object)(StringUtil.LTrim( ( edtAccCupDescuento_Enabled!=0 ? context.localUtil.Format( (decimal)(A779AccCupDescuento), "ZZ9") : context.localUtil.Format( (decimal)(A779AccCupDescuento), "ZZ9"))))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"","'',false,''","","","","",edtAccCupDescuento_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAccCupDescuento_Enabled,(short)0,"text","1",(short)71,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'" + sGXsfl_90_idx + "',90)\"";
         // In an ajax call with an empty list, the status combo gets the two items "0" Activo and
         // "1" Bloqueado.
         if ( ( cmbAccCupDetEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "ACCCUPDETESTADO_" + sGXsfl_90_idx;
            cmbAccCupDetEstado.Name = GXCCtl;
            cmbAccCupDetEstado.WebTags = "";
            cmbAccCupDetEstado.addItem("0", "Activo", 0);
            cmbAccCupDetEstado.addItem("1", "Bloqueado", 0);
            if ( cmbAccCupDetEstado.ItemCount > 0 )
            {
               // The stored value is passed through getValidValue against the combo items and
               // parsed back to a short, then the null flag is cleared.
               A784AccCupDetEstado = (short)(Math.Round(NumberUtil.Val( cmbAccCupDetEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A784AccCupDetEstado), 1, 0))), "."), 18, MidpointRounding.ToEven));
               n784AccCupDetEstado = false;
            }
         }
         /* ComboBox */
         Gridcupones_accesoriosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(Object)(cmbAccCupDetEstado),(String)cmbAccCupDetEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A784AccCupDetEstado), 1, 0)),(short)1,(String)cmbAccCupDetEstado_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbAccCupDetEstado.Enabled,(short)0,(short)0,(short)71,"px",(short)0,"px","","Attribute","","",(String)(TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,95);\""),"",(Boolean)true,(short)1});
         cmbAccCupDetEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A784AccCupDetEstado), 1, 0));
         AssignProp("", false, cmbAccCupDetEstado_Internalname, "Values", (String)(cmbAccCupDetEstado.ToJavascriptSource()), !bGXsfl_90_Refreshing);
         // Hidden fields written between this call and the later call with null are tied to this
         // row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridcupones_accesoriosRow);
         send_integrity_lvl_hashes1B77( ) ;
         // Old values (the Z fields) and the row flags go to hidden fields suffixed with the row
         // index, so each row's state returns with the next post.
         GXCCtl = "Z777AccCupCodigo_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z777AccCupCodigo));
         GXCCtl = "Z781AccCupMarcaCodigo_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z781AccCupMarcaCodigo));
         GXCCtl = "Z779AccCupDescuento_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z779AccCupDescuento), 3, 0, ",", "")));
         GXCCtl = "Z784AccCupDetEstado_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z784AccCupDetEstado), 1, 0, ",", "")));
         GXCCtl = "nRcdDeleted_77_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_77_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", "")));
         GXCCtl = "nIsMod_77_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", "")));
         // The coupon key and the mode are also repeated per row in hidden fields.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9tbCountry));
         GXCCtl = "vCUPONES_ID_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8Cupones_ID));
         GXCCtl = "vMODE_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each control's Enabled value is sent per row with "." as the decimal separator.
         GxWebStd.gx_hidden_field( context, "ACCCUPMARCACODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupMarcaCodigo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACCCUPCODIGO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynAccCupCodigo.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACCCUPNOMBRE_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupNombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACCCUPDESCUENTO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCupDescuento_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACCCUPDETESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAccCupDetEstado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the grid container only after all of its hidden fields have been
         // written.
         Gridcupones_accesoriosContainer.AddRow(Gridcupones_accesoriosRow);
      }
   }
}
