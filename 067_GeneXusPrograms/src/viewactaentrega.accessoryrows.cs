/*
 * Builds and reads back the rows of the accessories grid (suffix 324), and sets up control names
 * and row insertion for the attachments grid (suffix 330). SendRow0R3 picks the row's style, emits
 * four cells (code, name, order, ticket checkbox) and then writes hidden fields carrying the row's
 * previous Z values, state flags and per-cell enabled states. ReadRow0R3 reverses this on
 * postback: it advances the shared row index, rebuilds the suffixed control names and reads each
 * value back under the same suffixed name. Both rely on nGXsfl_324_idx and sGXsfl_324_idx being
 * current, so the names written on render match the names read on submit. AddRow0R2 follows the
 * same advance-name-send order for the 330 grid.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Data.ADO;
   using GeneXus.Utils;
   using GeneXus.IO;
   using GeneXus.Application;
   using GeneXus.Reorg;
   using GeneXus.Procedure;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Http;
   using GeneXus.WebSockets;
   using GeneXus.Search;
   using GeneXus.Http.Server;
   public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current accessory row for the present row index, using the A fields for visible
      /// cells and the Z fields and nRcd/nIsMod flags for hidden ones.
      /// </summary>
      protected void SendRow0R3( )
      {
         // A new row object is taken per call, so cell properties from the previous row do not
         // carry over.
         Gridviewactaentrega_accesoriosRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects the striping scheme. Style 0 sets only the "Odd" class, with no
         // background colour. Style 1 uses "Uniform" and the grid-wide Allbackcolor. Style 2 uses
         // a fixed colour. Style 3 alternates by row index. The class suffix is appended only when
         // a base Class is set.
         if ( subGridviewactaentrega_accesorios_Backcolorstyle == 0 )
         {
            subGridviewactaentrega_accesorios_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridviewactaentrega_accesorios_Class, "") != 0 )
            {
               subGridviewactaentrega_accesorios_Linesclass = subGridviewactaentrega_accesorios_Class+"Odd";
            }
         }
         else if ( subGridviewactaentrega_accesorios_Backcolorstyle == 1 )
         {
            subGridviewactaentrega_accesorios_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridviewactaentrega_accesorios_Class, "") != 0 )
            {
               subGridviewactaentrega_accesorios_Linesclass = subGridviewactaentrega_accesorios_Class+"Uniform";
            }
            subGridviewactaentrega_accesorios_Backcolor = subGridviewactaentrega_accesorios_Allbackcolor;
         }
         else if ( subGridviewactaentrega_accesorios_Backcolorstyle == 2 )
         {
            subGridviewactaentrega_accesorios_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridviewactaentrega_accesorios_Class, "") != 0 )
            {
               subGridviewactaentrega_accesorios_Linesclass = subGridviewactaentrega_accesorios_Class+"Odd";
            }
            subGridviewactaentrega_accesorios_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridviewactaentrega_accesorios_Backcolorstyle == 3 )
         {
            subGridviewactaentrega_accesorios_Backstyle = 1;
            // Alternation uses the numeric row index: row 4 gives 4 % 2 == 0, so it takes the
            // "Even" class and the first colour, while row 5 takes "Odd" and the second colour.
            if ( ( nGXsfl_324_idx % 2 ) == 0 )
            {
               subGridviewactaentrega_accesorios_Backcolor = (int)(0x000000);
               if ( StringUtil.StrCmp(subGridviewactaentrega_accesorios_Class, "") != 0 )
               {
                  subGridviewactaentrega_accesorios_Linesclass = subGridviewactaentrega_accesorios_Class+"Even";
               }
            }
            else
            {
               subGridviewactaentrega_accesorios_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridviewactaentrega_accesorios_Class, "") != 0 )
               {
                  subGridviewactaentrega_accesorios_Linesclass = subGridviewactaentrega_accesorios_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 attribute sets this row's hidden nIsMod_3 field to 1 on the client,
         // which is how ReadRow0R3 later learns the row was edited.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_324_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 325,'',false,'"+sGXsfl_324_idx+"',324)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Gridviewactaentrega_accesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtAccCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A20AccCodigo), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A20AccCodigo), "ZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,325);\"","'',false,''","","","","",edtAccCodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtAccCodigo_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)324,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_324_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 326,'',false,'"+sGXsfl_324_idx+"',324)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Gridviewactaentrega_accesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtActa_Acc_Nombre_Internalname,StringUtil.RTrim( A41Acta_Acc_Nombre),StringUtil.RTrim( context.localUtil.Format( A41Acta_Acc_Nombre, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,326);\"","'',false,''","","","","",edtActa_Acc_Nombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtActa_Acc_Nombre_Enabled,(short)0,"text","",(short)300,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)324,(short)1,(short)-1,(short)-1,(bool)true,"Nombre","start",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_324_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 327,'',false,'"+sGXsfl_324_idx+"',324)\"";
         ROClassString = "Attribute";
         /* Subfile cell */
         Gridviewactaentrega_accesoriosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtActa_Acc_Orden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A412Acta_Acc_Orden), 4, 0, ",", "")),StringUtil.LTrim( ((edtActa_Acc_Orden_Enabled!=0) ? context.localUtil.Format( (decimal)(A412Acta_Acc_Orden), "ZZZ9") : context.localUtil.Format( (decimal)(A412Acta_Acc_Orden), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,327);\"","'',false,''","","","","",edtActa_Acc_Orden_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtActa_Acc_Orden_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)324,(short)1,(short)-1,(short)0,(bool)true,"","end",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_"+sGXsfl_324_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 328,'',false,'"+sGXsfl_324_idx+"',324)\"";
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         // The checkbox control name carries the row suffix, for example ACCTICKET_0003, so each
         // row's box posts under its own key.
         GXCCtl = "ACCTICKET_" + sGXsfl_324_idx;
         chkAccTicket.Name = GXCCtl;
         chkAccTicket.WebTags = "";
         chkAccTicket.Caption = "";
         // The caption property is pushed to the client only when the grid is not refreshing.
         AssignProp("", false, chkAccTicket_Internalname, "TitleCaption", chkAccTicket.Caption, !bGXsfl_324_Refreshing);
         chkAccTicket.CheckedValue = "0";
         // Normalises the ticket value to 0 or 1 before rendering: a value of 1 formats as "1" and
         // stays 1, while any other value, for example 2, formats as "2" and becomes 0.
         A40AccTicket = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A40AccTicket), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         n40AccTicket = false;
         Gridviewactaentrega_accesoriosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkAccTicket_Internalname,StringUtil.Str( (decimal)(A40AccTicket), 1, 0),"","",(short)-1,chkAccTicket.Enabled,"1","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(328, this, 1, 0,'');"+"gx.evt.onchange(this, event);\" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,328);\""});
         // Cells and hidden fields written between this call and the null call at the end are
         // associated with this row in AJAX responses.
         context.httpAjaxContext.ajax_sending_grid_row(Gridviewactaentrega_accesoriosRow);
         send_integrity_lvl_hashes0R3( ) ;
         // The Z fields keep the values as they were when the row was sent. ReadRow0R3 reads them
         // back under the same names, so the old values can be compared against the edited A
         // values.
         GXCCtl = "Z20AccCodigo_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20AccCodigo), 4, 0, ",", "")));
         GXCCtl = "Z41Acta_Acc_Nombre_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z41Acta_Acc_Nombre));
         GXCCtl = "Z412Acta_Acc_Orden_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412Acta_Acc_Orden), 4, 0, ",", "")));
         GXCCtl = "Z40AccTicket_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z40AccTicket), 1, 0, ",", "")));
         // These row-state flags make the round trip in hidden fields, because the form keeps no
         // other per-row record of deletion, existence or modification.
         GXCCtl = "nRcdDeleted_3_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_3_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", "")));
         GXCCtl = "nIsMod_3_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", "")));
         GXCCtl = "vACTA_TGT_FGNR_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7Acta_TGT_FGNR));
         GXCCtl = "vUSRCOD_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10usrCod));
         GXCCtl = "vMODE_" + sGXsfl_324_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The enabled state of each cell is stored per row. ReadRow0R3 restores these flags
         // before reading values, so the row keeps its editability across postbacks.
         GxWebStd.gx_hidden_field( context, "ACCCODIGO_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAccCodigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTA_ACC_NOMBRE_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Nombre_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTA_ACC_ORDEN_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActa_Acc_Orden_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACCTICKET_"+sGXsfl_324_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkAccTicket.Enabled), 5, 0, ".", "")));
         // Clears the current AJAX row before the finished row is added to the grid container.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridviewactaentrega_accesoriosContainer.AddRow(Gridviewactaentrega_accesoriosRow);
      }

      /// <summary>
      /// Reads one accessory row from the posted form. It must be called once per row, in order,
      /// because each call advances the shared index that names the fields.
      /// </summary>
      protected void ReadRow0R3( )
      {
         nGXsfl_324_idx = (int)(nGXsfl_324_idx+1);
         // The index is left-padded to four characters, so row 7 becomes "0007"; the names built
         // from it must match those written by SendRow0R3.
         sGXsfl_324_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_324_idx), 4, 0), 4, "0");
         SubsflControlProps_3243( ) ;
         // Enabled flags come back as text and are converted with ToEven rounding at 18 decimals,
         // which leaves an integral value unchanged.
         edtAccCodigo_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCCODIGO_"+sGXsfl_324_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtActa_Acc_Nombre_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTA_ACC_NOMBRE_"+sGXsfl_324_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtActa_Acc_Orden_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTA_ACC_ORDEN_"+sGXsfl_324_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         chkAccTicket.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACCTICKET_"+sGXsfl_324_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         // The code must lie in 0..9999, matching the 4-digit cell. For example, 12000 records a
         // GXM_badnum message on this row's control, sets AnyError and focus, and stores 0 instead
         // of the typed value.
         if ( ( ( context.localUtil.CToN( cgiGet( edtAccCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAccCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "ACCCODIGO_" + sGXsfl_324_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtAccCodigo_Internalname;
            wbErr = true;
            A20AccCodigo = 0;
         }
         else
         {
            A20AccCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtAccCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         }
         // Upper-cases the posted name, so the stored value does not depend on the client script
         // having run.
         A41Acta_Acc_Nombre = StringUtil.Upper( cgiGet( edtActa_Acc_Nombre_Internalname));
         n41Acta_Acc_Nombre = false;
         A412Acta_Acc_Orden = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtActa_Acc_Orden_Internalname), ",", "."), 18, MidpointRounding.ToEven));
         n412Acta_Acc_Orden = false;
         // The checkbox maps to 1 only when the posted value is exactly "1"; anything else,
         // including an absent field, maps to 0.
         if ( ( ( ((StringUtil.StrCmp(cgiGet( chkAccTicket_Internalname), "1")==0) ? 1 : 0) < 0 ) ) || ( ( ((StringUtil.StrCmp(cgiGet( chkAccTicket_Internalname), "1")==0) ? 1 : 0) > 9 ) ) )
         {
            GXCCtl = "ACCTICKET_" + sGXsfl_324_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = chkAccTicket_Internalname;
            wbErr = true;
            A40AccTicket = 0;
            n40AccTicket = false;
         }
         else
         {
            A40AccTicket = ((StringUtil.StrCmp(cgiGet( chkAccTicket_Internalname), "1")==0) ? (short)(1) : (short)(0));
            n40AccTicket = false;
         }
         // An unchecked ticket (0) is marked null, so the null flag follows the value rather than
         // the false set in the branches above.
         n40AccTicket = ((0==A40AccTicket) ? true : false);
         GXCCtl = "Z20AccCodigo_" + sGXsfl_324_idx;
         Z20AccCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z41Acta_Acc_Nombre_" + sGXsfl_324_idx;
         Z41Acta_Acc_Nombre = cgiGet( GXCCtl);
         // The null indicators are recomputed from the A values just read: a blank name, order 0
         // or ticket 0 counts as null.
         n41Acta_Acc_Nombre = (String.IsNullOrEmpty(StringUtil.RTrim( A41Acta_Acc_Nombre)) ? true : false);
         GXCCtl = "Z412Acta_Acc_Orden_" + sGXsfl_324_idx;
         Z412Acta_Acc_Orden = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         n412Acta_Acc_Orden = ((0==A412Acta_Acc_Orden) ? true : false);
         GXCCtl = "Z40AccTicket_" + sGXsfl_324_idx;
         Z40AccTicket = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         n40AccTicket = ((0==A40AccTicket) ? true : false);
         GXCCtl = "nRcdDeleted_3_" + sGXsfl_324_idx;
         // Restores the row-state flags written by SendRow0R3, including nIsMod_3, which the
         // client sets to 1 when a cell in the row changes.
         nRcdDeleted_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_3_" + sGXsfl_324_idx;
         nRcdExists_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_3_" + sGXsfl_324_idx;
         nIsMod_3 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Builds the attachment grid's control names from the current row suffix; it must run after
      /// sGXsfl_330_idx changes and before that row's controls are used.
      /// </summary>
      protected void SubsflControlProps_3302( )
      {
         cmbActaAnexoLinea_Internalname = "ACTAANEXOLINEA_" + sGXsfl_330_idx;
         edtActaAnexoName_Internalname = "ACTAANEXONAME_" + sGXsfl_330_idx;
         edtActaAnexoExt_Internalname = "ACTAANEXOEXT_" + sGXsfl_330_idx;
         edtActaAnexoImagen_Internalname = "ACTAANEXOIMAGEN_" + sGXsfl_330_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_3302, but keyed on the fel index sGXsfl_330_fel_idx
      /// rather than the row index.
      /// </summary>
      protected void SubsflControlProps_fel_3302( )
      {
         cmbActaAnexoLinea_Internalname = "ACTAANEXOLINEA_" + sGXsfl_330_fel_idx;
         edtActaAnexoName_Internalname = "ACTAANEXONAME_" + sGXsfl_330_fel_idx;
         edtActaAnexoExt_Internalname = "ACTAANEXOEXT_" + sGXsfl_330_fel_idx;
         edtActaAnexoImagen_Internalname = "ACTAANEXOIMAGEN_" + sGXsfl_330_fel_idx;
      }

      /// <summary>
      /// Appends one attachment row: it advances the index, pads it (row 12 becomes "0012"),
      /// rebuilds the control names and only then sends the row, so SendRow0R2 sees names for the
      /// new row.
      /// </summary>
      protected void AddRow0R2( )
      {
         nGXsfl_330_idx = (int)(nGXsfl_330_idx+1);
         sGXsfl_330_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_330_idx), 4, 0), 4, "0");
         SubsflControlProps_3302( ) ;
         SendRow0R2( ) ;
      }

   }

}
