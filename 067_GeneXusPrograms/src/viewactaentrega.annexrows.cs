/*
 * Renders and reads back the rows of the attachments grid (grid 330) of a delivery-record page,
 * and puts saved original values back in place for both of its grids. SendRow0R2 builds one row.
 * It sets the row style, fills the line combo, and adds the name, extension and image columns. It
 * then writes hidden fields holding the original values (Z…), the record-state flags and the
 * per-column enabled flags, each named with the four-digit row index as a suffix. ReadRow0R2
 * advances that shared index and reads the same names back from the posted form, so the two
 * methods must agree on field names and number formats. ConfirmValues0R0 walks the rows of grids
 * 324 and 330 and swaps each ZT_-prefixed posted value into its Z name.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Msg;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Themes;
using GeneXus.Timer;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
namespace GeneXus.Programs
{
   public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void SendRow0R2( )
      {
         // The row index is not advanced here; the caller must set nGXsfl_330_idx and
         // sGXsfl_330_idx first, because every control and hidden-field name below uses
         // sGXsfl_330_idx.
         Gridviewactaentrega_anexosRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the styling: 0 gives the Odd class only, 1 a uniform color taken
         // from Allbackcolor, 2 a fixed color with the Odd class, 3 colors that alternate by row
         // index. Any other value leaves the previous row's Backstyle, Backcolor and Linesclass in
         // place. A lines class is set only when a grid class name is present.
         if ( subGridviewactaentrega_anexos_Backcolorstyle == 0 )
         {
            subGridviewactaentrega_anexos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridviewactaentrega_anexos_Class, "") != 0 )
            {
               subGridviewactaentrega_anexos_Linesclass = subGridviewactaentrega_anexos_Class+"Odd";
            }
         }
         else if ( subGridviewactaentrega_anexos_Backcolorstyle == 1 )
         {
            subGridviewactaentrega_anexos_Backstyle = 0;
            subGridviewactaentrega_anexos_Backcolor = subGridviewactaentrega_anexos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridviewactaentrega_anexos_Class, "") != 0 )
            {
               subGridviewactaentrega_anexos_Linesclass = subGridviewactaentrega_anexos_Class+"Uniform";
            }
         }
         else if ( subGridviewactaentrega_anexos_Backcolorstyle == 2 )
         {
            subGridviewactaentrega_anexos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridviewactaentrega_anexos_Class, "") != 0 )
            {
               subGridviewactaentrega_anexos_Linesclass = subGridviewactaentrega_anexos_Class+"Odd";
            }
            subGridviewactaentrega_anexos_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridviewactaentrega_anexos_Backcolorstyle == 3 )
         {
            subGridviewactaentrega_anexos_Backstyle = 1;
            // Parity of the numeric index decides the stripe: row 2 gets color 0x0 and
            // class+"Even", while row 3 gets 0xF0F0F0 and class+"Odd".
            if ( ( nGXsfl_330_idx % 2 ) == 0 )
            {
               subGridviewactaentrega_anexos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridviewactaentrega_anexos_Class, "") != 0 )
               {
                  subGridviewactaentrega_anexos_Linesclass = subGridviewactaentrega_anexos_Class+"Even";
               }
            }
            else
            {
               subGridviewactaentrega_anexos_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridviewactaentrega_anexos_Class, "") != 0 )
               {
                  subGridviewactaentrega_anexos_Linesclass = subGridviewactaentrega_anexos_Class+"Odd";
               }
            }
         }
         // When a control in this row changes, the client-side handler sets the hidden
         // nIsMod_2_<index> field to 1. ReadRow0R2 later reads that field into nIsMod_2, so an
         // edited row is marked as modified on postback.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_2_" + sGXsfl_330_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 331,'',false,'" + sGXsfl_330_idx + "',330)\"";
         // Gives the combo a per-row name; for row 3 it is ACTAANEXOLINEA_0003.
         GXCCtl = "ACTAANEXOLINEA_" + sGXsfl_330_idx;
         cmbActaAnexoLinea.Name = GXCCtl;
         cmbActaAnexoLinea.WebTags = "";
         // The combo gets six fixed options with values 1 to 6; A19ActaAnexoLinea is expected to
         // hold one of these codes.
         cmbActaAnexoLinea.addItem("1", "Foto1", 0);
         cmbActaAnexoLinea.addItem("2", "Foto2", 0);
         cmbActaAnexoLinea.addItem("3", "Foto3", 0);
         cmbActaAnexoLinea.addItem("4", "Cedula1", 0);
         cmbActaAnexoLinea.addItem("5", "Cedula2", 0);
         cmbActaAnexoLinea.addItem("6", "Firma", 0);
         if ( cmbActaAnexoLinea.ItemCount > 0 )
         {
            // Formats the code as trimmed text, passes it through the combo's getValidValue
            // against the listed items, and converts the result back to a short.
            A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( cmbActaAnexoLinea.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A19ActaAnexoLinea), 4, 0))), "."), 18, MidpointRounding.ToEven));
         }
         /* ComboBox */
         Gridviewactaentrega_anexosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)(cmbActaAnexoLinea),(string)cmbActaAnexoLinea_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A19ActaAnexoLinea), 4, 0)),(short)1,(string)cmbActaAnexoLinea_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbActaAnexoLinea.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px",(string)"",(string)"Attribute","",(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,331);\"","",true,(short)1});
         // The same trimmed text is set as the current value so the rendered combo shows this
         // row's code. The item list is then sent to the client as a JavaScript source.
         cmbActaAnexoLinea.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A19ActaAnexoLinea), 4, 0));
         AssignProp("", false, cmbActaAnexoLinea_Internalname, "Values", (string)(cmbActaAnexoLinea.ToJavascriptSource()), !bGXsfl_330_Refreshing);
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_2_" + sGXsfl_330_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 332,'',false,'" + sGXsfl_330_idx + "',330)\"";
         ROClassString = "Attribute";
         Gridviewactaentrega_anexosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtActaAnexoName_Internalname,StringUtil.RTrim( A411ActaAnexoName),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,332);\"","'',false,''","","","","",edtActaAnexoName_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtActaAnexoName_Enabled,(short)0,(string)"text",(string)"",(short)100,(string)"px",(short)17,(string)"px",(short)60,(short)0,(short)0,(short)330,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_2_" + sGXsfl_330_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 333,'',false,'" + sGXsfl_330_idx + "',330)\"";
         ROClassString = "Attribute";
         Gridviewactaentrega_anexosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtActaAnexoExt_Internalname,StringUtil.RTrim( A410ActaAnexoExt),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,333);\"","'',false,''","","","","",edtActaAnexoExt_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtActaAnexoExt_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)330,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_2_" + sGXsfl_330_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 334,'',false,'" + sGXsfl_330_idx + "',330)\"";
         ClassString = "ImageAttribute";
         StyleString = "";
         // IsBlob is false only when A706ActaAnexoImagen is empty and the _GXI value is not. For
         // example, with an empty A706 and a non-empty GXI, the image is treated as a non-blob
         // reference; any non-empty A706 makes it a blob.
         A706ActaAnexoImagen_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) && String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)));
         // A non-empty A706ActaAnexoImagen is turned into a relative URL; otherwise the GXI value
         // is used as the URL as it is.
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.PathToRelativeUrl( A706ActaAnexoImagen));
         Gridviewactaentrega_anexosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtActaAnexoImagen_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(int)edtActaAnexoImagen_Enabled,(string)"",(string)"",(short)1,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,334);\"","","","",(short)0,(bool)A706ActaAnexoImagen_IsBlob,(bool)true,context.GetImageSrcSet( sImgUrl),"none"});
         AssignProp("", false, edtActaAnexoImagen_Internalname, "URL", (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? A40000ActaAnexoImagen_GXI : context.PathToRelativeUrl( A706ActaAnexoImagen)), !bGXsfl_330_Refreshing);
         AssignProp("", false, edtActaAnexoImagen_Internalname, "IsBlob", StringUtil.BoolToStr( A706ActaAnexoImagen_IsBlob), !bGXsfl_330_Refreshing);
         // The hidden fields written between this call and the null call further down belong to
         // this grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridviewactaentrega_anexosRow);
         send_integrity_lvl_hashes0R2( ) ;
         // Original values are round-tripped in Z fields so that ReadRow0R2 can restore them on
         // postback. Numbers are written with no decimals and "," as the separator, which matches
         // the CToN parsing used there.
         GXCCtl = "Z19ActaAnexoLinea_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z19ActaAnexoLinea), 4, 0, ",", "")));
         GXCCtl = "Z411ActaAnexoName_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z411ActaAnexoName));
         GXCCtl = "Z410ActaAnexoExt_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z410ActaAnexoExt));
         // Record-state flags for deleted, existing and modified travel with the row. nIsMod_2 is
         // the field the client sets to 1 on change.
         GXCCtl = "nRcdDeleted_2_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_2), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_2_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_2), 4, 0, ",", "")));
         GXCCtl = "nIsMod_2_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_2), 4, 0, ",", "")));
         // Page-level values (record key, user, mode) are repeated in each row under row-suffixed
         // names.
         GXCCtl = "vACTA_TGT_FGNR_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7Acta_TGT_FGNR));
         GXCCtl = "vUSRCOD_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10usrCod));
         GXCCtl = "vMODE_" + sGXsfl_330_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The stored image path goes in a separate field named with a _gxBlob suffix, e.g.
         // ACTAANEXOIMAGEN_0003_gxBlob.
         GXCCtl = "ACTAANEXOIMAGEN_" + sGXsfl_330_idx;
         GXCCtlgxBlob = GXCCtl + "_gxBlob";
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A706ActaAnexoImagen);
         // The enabled state of each column is saved per row, so ReadRow0R2 can restore it before
         // it reads the values.
         GxWebStd.gx_hidden_field( context, "ACTAANEXOLINEA_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbActaAnexoLinea.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTAANEXONAME_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoName_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTAANEXOEXT_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoExt_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ACTAANEXOIMAGEN_"+sGXsfl_330_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtActaAnexoImagen_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its columns and hidden fields are in
         // place.
         Gridviewactaentrega_anexosContainer.AddRow(Gridviewactaentrega_anexosRow);
      }

      /// <summary>
      /// Restores one posted row of grid 330 into the A, Z and flag fields that SendRow0R2 wrote
      /// out.
      /// </summary>
      protected void ReadRow0R2( )
      {
         // The index is incremented before anything is read, so a counter starting at 0 reads row
         // 1 first; 7 becomes 8 and the text "0008".
         nGXsfl_330_idx = (int)((nGXsfl_330_idx+1));
         sGXsfl_330_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_330_idx), 4, 0), 4, "0");
         // SubsflControlProps_3302 runs only after the text index is updated, so whatever it
         // derives from the index uses this row's value.
         SubsflControlProps_3302( ) ;
         cmbActaAnexoLinea.Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTAANEXOLINEA_"+sGXsfl_330_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtActaAnexoName_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTAANEXONAME_"+sGXsfl_330_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtActaAnexoExt_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTAANEXOEXT_"+sGXsfl_330_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         edtActaAnexoImagen_Enabled = (int)(Math.Round(context.localUtil.CToN( cgiGet( "ACTAANEXOIMAGEN_"+sGXsfl_330_idx+"Enabled"), ",", "."), 18, MidpointRounding.ToEven));
         cmbActaAnexoLinea.Name = cmbActaAnexoLinea_Internalname;
         cmbActaAnexoLinea.CurrentValue = cgiGet( cmbActaAnexoLinea_Internalname);
         // The posted combo text is parsed with "." as the decimal separator and rounded to a
         // short.
         A19ActaAnexoLinea = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbActaAnexoLinea_Internalname), "."), 18, MidpointRounding.ToEven));
         A411ActaAnexoName = cgiGet( edtActaAnexoName_Internalname);
         n411ActaAnexoName = false;
         // The null flag is true when the posted name is empty or only spaces; the false
         // assignment just above is always overwritten.
         n411ActaAnexoName = (String.IsNullOrEmpty(StringUtil.RTrim( A411ActaAnexoName)) ? true : false);
         A410ActaAnexoExt = cgiGet( edtActaAnexoExt_Internalname);
         n410ActaAnexoExt = false;
         n410ActaAnexoExt = (String.IsNullOrEmpty(StringUtil.RTrim( A410ActaAnexoExt)) ? true : false);
         A706ActaAnexoImagen = cgiGet( edtActaAnexoImagen_Internalname);
         n706ActaAnexoImagen = false;
         n706ActaAnexoImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? true : false);
         GXCCtl = "Z19ActaAnexoLinea_" + sGXsfl_330_idx;
         Z19ActaAnexoLinea = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "Z411ActaAnexoName_" + sGXsfl_330_idx;
         Z411ActaAnexoName = cgiGet( GXCCtl);
         // The null flag is recomputed from the current A411 value, not from the original Z value
         // just read.
         n411ActaAnexoName = (String.IsNullOrEmpty(StringUtil.RTrim( A411ActaAnexoName)) ? true : false);
         GXCCtl = "Z410ActaAnexoExt_" + sGXsfl_330_idx;
         Z410ActaAnexoExt = cgiGet( GXCCtl);
         n410ActaAnexoExt = (String.IsNullOrEmpty(StringUtil.RTrim( A410ActaAnexoExt)) ? true : false);
         GXCCtl = "nRcdDeleted_2_" + sGXsfl_330_idx;
         nRcdDeleted_2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nRcdExists_2_" + sGXsfl_330_idx;
         nRcdExists_2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         GXCCtl = "nIsMod_2_" + sGXsfl_330_idx;
         nIsMod_2 = (short)(Math.Round(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."), 18, MidpointRounding.ToEven));
         // getMultimediaValue can overwrite both the image value and its GXI counterpart by
         // reference, so their null flags are recomputed afterwards. The GXI flag is true only
         // when both values are empty.
         getMultimediaValue(edtActaAnexoImagen_Internalname, ref  A706ActaAnexoImagen, ref  A40000ActaAnexoImagen_GXI);
         n40000ActaAnexoImagen_GXI = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A40000ActaAnexoImagen_GXI)) && String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen))) ? true : false);
         n706ActaAnexoImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A706ActaAnexoImagen)) ? true : false);
      }

      /// <summary>
      /// Copies the current enabled states of four controls into the def… fields, keeping them as
      /// default values.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbActaAnexoLinea_Enabled = cmbActaAnexoLinea.Enabled;
         defedtActa_Acc_Orden_Enabled = edtActa_Acc_Orden_Enabled;
         defedtActa_Acc_Nombre_Enabled = edtActa_Acc_Nombre_Enabled;
         defedtAccCodigo_Enabled = edtAccCodigo_Enabled;
      }

      /// <summary>
      /// For each grid, visits rows 1 to the posted row count and replaces each Z… posted value
      /// with its ZT_ counterpart, then deletes the ZT_ entry.
      /// </summary>
      protected void ConfirmValues0R0( )
      {
         // Starting at 0 and incrementing at the top of the loop covers indexes 1 through
         // nRC_GXsfl_324; a row count of 0 skips the loop.
         nGXsfl_324_idx = 0;
         sGXsfl_324_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_324_idx), 4, 0), 4, "0");
         SubsflControlProps_3243( ) ;
         while ( nGXsfl_324_idx < nRC_GXsfl_324 )
         {
            nGXsfl_324_idx = (int)(nGXsfl_324_idx+1);
            sGXsfl_324_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_324_idx), 4, 0), 4, "0");
            SubsflControlProps_3243( ) ;
            // Four fields per row are swapped for grid 324: code, name, order and ticket.
            ChangePostValue( "Z20AccCodigo_"+sGXsfl_324_idx, cgiGet( "ZT_Z20AccCodigo_"+sGXsfl_324_idx)) ;
            DeletePostValue( "ZT_Z20AccCodigo_"+sGXsfl_324_idx);
            ChangePostValue( "Z41Acta_Acc_Nombre_"+sGXsfl_324_idx, cgiGet( "ZT_Z41Acta_Acc_Nombre_"+sGXsfl_324_idx)) ;
            DeletePostValue( "ZT_Z41Acta_Acc_Nombre_"+sGXsfl_324_idx);
            ChangePostValue( "Z412Acta_Acc_Orden_"+sGXsfl_324_idx, cgiGet( "ZT_Z412Acta_Acc_Orden_"+sGXsfl_324_idx)) ;
            DeletePostValue( "ZT_Z412Acta_Acc_Orden_"+sGXsfl_324_idx);
            ChangePostValue( "Z40AccTicket_"+sGXsfl_324_idx, cgiGet( "ZT_Z40AccTicket_"+sGXsfl_324_idx)) ;
            DeletePostValue( "ZT_Z40AccTicket_"+sGXsfl_324_idx);
         }
         // Grid 330 goes through the same reset-then-increment pattern, with three fields swapped
         // per row; this leaves nGXsfl_330_idx at the last row.
         nGXsfl_330_idx = 0;
         sGXsfl_330_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_330_idx), 4, 0), 4, "0");
         SubsflControlProps_3302( ) ;
         while ( nGXsfl_330_idx < nRC_GXsfl_330 )
         {
            nGXsfl_330_idx = (int)(nGXsfl_330_idx+1);
            sGXsfl_330_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_330_idx), 4, 0), 4, "0");
            SubsflControlProps_3302( ) ;
            ChangePostValue( "Z19ActaAnexoLinea_"+sGXsfl_330_idx, cgiGet( "ZT_Z19ActaAnexoLinea_"+sGXsfl_330_idx)) ;
            DeletePostValue( "ZT_Z19ActaAnexoLinea_"+sGXsfl_330_idx);
            ChangePostValue( "Z411ActaAnexoName_"+sGXsfl_330_idx, cgiGet( "ZT_Z411ActaAnexoName_"+sGXsfl_330_idx)) ;
            DeletePostValue( "ZT_Z411ActaAnexoName_"+sGXsfl_330_idx);
            ChangePostValue( "Z410ActaAnexoExt_"+sGXsfl_330_idx, cgiGet( "ZT_Z410ActaAnexoExt_"+sGXsfl_330_idx)) ;
            DeletePostValue( "ZT_Z410ActaAnexoExt_"+sGXsfl_330_idx);
         }
      }

      /// <summary>
      /// Writes the standard HTML headers together with the form's meta and meta-equiv entries.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }
   }
}
