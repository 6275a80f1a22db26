/*
 * Sets the maintenance form for brands by country (Marcas por Pais): its default control
 * properties, a country-filtered dropdown of CorreosCodigo values, per-field change auditing, and
 * server-side validation of country, brand code and CorreosCodigo. The dropdown data is read once
 * into the shared parallel lists gxdynajaxctrlcodr and gxdynajaxctrldescr, which are then either
 * written out as JSON or loaded into the dynCorreosCodigo control. Each XC_ handler compares a
 * field's current A value with its O copy and calls pauditoria only when they differ, then answers
 * with the same fixed reply. The validators read the current A fields and Gx_mode, run numbered
 * cursors on pr_default, and send results back with AssignAttri and AssignProp.
 */
using System;
using GeneXus.WebControls;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cache;
using System.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class marcasgarantias : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every control's starting state before the page is built; it must run before any
      /// handler that reads these fields. Most inputs start enabled, but the description, country
      /// and title fields start with Enabled set to 0.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // On SPA requests the JS output is turned off for the property writes below and turned
         // back on at the end of the method, so these two checks must stay paired.
         if ( context.isSpaRequest() )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the integer form of RGB white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Marcas Garantias";
         edtMarcaGtiaExt7Blob_Filename = "";
         edtMarcaGtiaExt6Blob_Filename = "";
         edtMarcaGtiaExt5Blob_Filename = "";
         edtMarcaGtiaExt4Blob_Filename = "";
         edtMarcaGtiaExt2Blob_Filename = "";
         edtMarcaGtiaExtBlob_Filename = "";
         edtMarcaGtiaBlob_Filename = "";
         Scamessage1_Messagetype = "bootstrap";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtMarcaGtiaExt7Blob_Jsonclick = "";
         edtMarcaGtiaExt7Blob_Parameters = "";
         edtMarcaGtiaExt7Blob_Contenttype = "";
         edtMarcaGtiaExt7Blob_Filetype = "";
         edtMarcaGtiaExt7Blob_Enabled = 1;
         edtMarcaGtiaExt6Blob_Jsonclick = "";
         edtMarcaGtiaExt6Blob_Parameters = "";
         edtMarcaGtiaExt6Blob_Contenttype = "";
         edtMarcaGtiaExt6Blob_Filetype = "";
         edtMarcaGtiaExt6Blob_Enabled = 1;
         edtMarcaGtiaExt7NameArchivo_Jsonclick = "";
         edtMarcaGtiaExt7NameArchivo_Enabled = 1;
         edtMarcaGtiaExt6NameArchivo_Jsonclick = "";
         edtMarcaGtiaExt6NameArchivo_Enabled = 1;
         edtMarcaGtiaExt5Blob_Jsonclick = "";
         edtMarcaGtiaExt5Blob_Parameters = "";
         edtMarcaGtiaExt5Blob_Contenttype = "";
         edtMarcaGtiaExt5Blob_Filetype = "";
         edtMarcaGtiaExt5Blob_Enabled = 1;
         edtMarcaGtiaExt4Blob_Jsonclick = "";
         edtMarcaGtiaExt4Blob_Parameters = "";
         edtMarcaGtiaExt4Blob_Contenttype = "";
         edtMarcaGtiaExt4Blob_Filetype = "";
         edtMarcaGtiaExt4Blob_Enabled = 1;
         edtMarcaGtiaExt5NameArchivo_Jsonclick = "";
         edtMarcaGtiaExt5NameArchivo_Enabled = 1;
         edtMarcaGtiaExt4NameArchivo_Jsonclick = "";
         edtMarcaGtiaExt4NameArchivo_Enabled = 1;
         lblTextblockaudi_Visible = 1;
         edtMarcaGtiaExt2Blob_Jsonclick = "";
         edtMarcaGtiaExt2Blob_Parameters = "";
         edtMarcaGtiaExt2Blob_Contenttype = "";
         edtMarcaGtiaExt2Blob_Filetype = "";
         edtMarcaGtiaExt2Blob_Linktarget = "";
         edtMarcaGtiaExt2Blob_Enabled = 1;
         edtMarcaGtiaExtBlob_Jsonclick = "";
         edtMarcaGtiaExtBlob_Parameters = "";
         edtMarcaGtiaExtBlob_Contenttype = "";
         edtMarcaGtiaExtBlob_Filetype = "";
         edtMarcaGtiaExtBlob_Linktarget = "";
         edtMarcaGtiaExtBlob_Enabled = 1;
         edtMarcaGtiaExt2NameArchivo_Jsonclick = "";
         edtMarcaGtiaExt2NameArchivo_Enabled = 1;
         edtMarcaGtiaExtNameArchivo_Jsonclick = "";
         edtMarcaGtiaExtNameArchivo_Enabled = 1;
         edtMarcaGtiaBlob_Jsonclick = "";
         edtMarcaGtiaBlob_Parameters = "";
         edtMarcaGtiaBlob_Contenttype = "_blank";
         edtMarcaGtiaBlob_Filetype = "";
         edtMarcaGtiaBlob_Linktarget = "";
         edtMarcaGtiaBlob_Enabled = 1;
         edtMarcaGtiaNameArchivo_Jsonclick = "";
         edtMarcaGtiaNameArchivo_Enabled = 1;
         dynCorreosCodigo_Jsonclick = "";
         dynCorreosCodigo.Enabled = 1;
         edtMarcaCodigoIxvaLio_Jsonclick = "";
         edtMarcaCodigoIxvaLio_Enabled = 1;
         edtMarcaDescripcion_Jsonclick = "";
         // The brand description is filled from the Marcas lookup in Valid_Marcacodigo, not typed,
         // so it starts read-only.
         edtMarcaDescripcion_Enabled = 0;
         cmbMarcaMantencion_Jsonclick = "";
         cmbMarcaMantencion.Enabled = 1;
         edtMarcaCodigo_Jsonclick = "";
         edtMarcaCodigo_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         grpGroupdata_Caption = "Marcas por Pais";
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         edtavTitulo_Jsonclick = "";
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 0;
         // Sets how the message list shows validation errors, such as the ones added by the Valid_
         // methods.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest() )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Called after each validation and combo reload, but its body has no statements, so those
      /// calls have no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes the CorreosCodigo options for one country as JSON: an outer array holding an array
      /// of {"c": code, "d": description} objects, for example
      /// [[{"c":"0","d":"(Ninguno)"},{"c":"12","d":"..."}]].
      /// </summary>
      protected void GXDLACORREOSCODIGO0V42( string A5tbCountry )
      {
         // Only a request that is not Ajax gets a no-store Cache-Control header.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // Fills the shared code and description lists; both lists are read by index below, so
         // their entries must stay aligned.
         GXDLACORREOSCODIGO_data0V42( A5tbCountry) ;
         // The lists are indexed from 1, so the loop runs from 1 up to and including Count.
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // gxwrpcisep goes in front of each object and is set to a comma after the first one;
            // both values pass through EncodeJSConstant so quotes in descriptions don't break the
            // JSON.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)))+"\",");
            AddString( "\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex)))+"\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         // Appends 101 as a second element when the code list is empty.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Reloads the dynCorreosCodigo dropdown on the server from the same data as the JSON writer,
      /// so both give the same options for a country.
      /// </summary>
      protected void GXACORREOSCODIGO_html0V42( string A5tbCountry )
      {
         GXDLACORREOSCODIGO_data0V42( A5tbCountry) ;
         gxdynajaxindex = 1;
         // Existing items are cleared except during an Ajax refresh of dynamic controls, where the
         // new items are added to whatever the control holds.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCorreosCodigo.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            short A28CorreosCodigo ;
            // Turns the stored code text back into a number, for example "12" gives 12, so it can
            // be formatted the same way everywhere.
            A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."), 18, MidpointRounding.ToEven));
            // The item value is the code formatted to width 4 and trimmed (12 gives "12"), the
            // same format Valid_Tbcountry uses when it looks a value up with getValidValue.
            dynCorreosCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Builds the option lists for the given country from cursor 27, clearing both lists first so
      /// values left from an earlier country are not mixed in.
      /// </summary>
      protected void GXDLACORREOSCODIGO_data0V42( string A5tbCountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // Every list starts with code "0" shown as "(Ninguno)". Valid_Correoscodigo accepts code
         // 0 without a lookup, so this entry gives a way to leave the field empty.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T000V29 */
         pr_default.execute(27, new Object[] {A5tbCountry});
         // Status 101 is the cursor's end of rows; each row adds one code and its right-trimmed
         // description at matching positions in the two lists.
         while ( (pr_default.getStatus(27) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000V29_A28CorreosCodigo[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000V29_A72CorreosDescripcion[0]));
            pr_default.readNext(27);
         }
         // Closes cursor 27 so the numbered slot can be opened again on the next reload.
         pr_default.close(27);
      }

      /// <summary>
      /// Audits a change to the brand code. If A21MarcaCodigo differs from O21MarcaCodigo,
      /// pauditoria gets the labels, the field name, the old value, the new value, Gx_mode, a
      /// caption, the trimmed user code, the brand code and the program name.
      /// </summary>
      protected void XC_20_0V42( )
      {
         if ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaCodigo";
            GXt_char4 = O21MarcaCodigo;
            GXt_char3 = "Codigo";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            // The arguments are passed by ref, so pauditoria may change the country, code or mode
            // fields; the AssignAttri calls after it send their current values back to the client.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
         }
         // The reply is the same with or without a change: headers, then the fixed text [[],101].
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits a change to the maintenance flag (S or N) in the same way as the brand-code
      /// handler, with the caption "Envia Mentencion" and the brand code as the record key.
      /// </summary>
      protected void XC_21_0V42( )
      {
         if ( StringUtil.StrCmp(A881MarcaMantencion, O881MarcaMantencion) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaMantencion";
            GXt_char4 = O881MarcaMantencion;
            GXt_char3 = "Envia Mentencion";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A881MarcaMantencion, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            // Marks the flag as null when it is blank after right-trimming. For example, an
            // all-space value sets n881MarcaMantencion to true and "S" sets it to false.
            n881MarcaMantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same pattern as the other XC_ handlers, for MarcaCodigoIxvaLio.
      /// </summary>
      protected void XC_22_0V42( )
      {
         // Audits the code IxvaLio field; the brand code is passed as the record key in every one of
         // these audit calls.
         if ( StringUtil.StrCmp(A890MarcaCodigoIxvaLio, O890MarcaCodigoIxvaLio) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaCodigoIxvaLio";
            GXt_char4 = O890MarcaCodigoIxvaLio;
            GXt_char3 = "Codigo IxvaLio";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A890MarcaCodigoIxvaLio, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            // Null indicator: true only when the value is empty after right-trimming.
            n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the first warranty file name field under the caption "Nombre Archivo", then updates
      /// its null flag when it changed.
      /// </summary>
      protected void XC_23_0V42( )
      {
         if ( StringUtil.StrCmp(A882MarcaGtiaNameArchivo, O882MarcaGtiaNameArchivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaNameArchivo";
            GXt_char4 = O882MarcaGtiaNameArchivo;
            GXt_char3 = "Nombre Archivo";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A882MarcaGtiaNameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the first warranty file field (caption "Gtia 1"); the string comparison covers the
      /// stored file value, not the uploaded content.
      /// </summary>
      protected void XC_24_0V42( )
      {
         if ( StringUtil.StrCmp(A675MarcaGtiaArchivo, O675MarcaGtiaArchivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaArchivo";
            GXt_char4 = O675MarcaGtiaArchivo;
            GXt_char3 = "Gtia 1";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A675MarcaGtiaArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n675MarcaGtiaArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the second file name field (caption "Nombre Archivo 2") using the same compare,
      /// audit, sync and null-flag steps.
      /// </summary>
      protected void XC_25_0V42( )
      {
         if ( StringUtil.StrCmp(A883MarcaGtiaExtNameArchivo, O883MarcaGtiaExtNameArchivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaExtNameArchivo";
            GXt_char4 = O883MarcaGtiaExtNameArchivo;
            GXt_char3 = "Nombre Archivo 2";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A883MarcaGtiaExtNameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the second warranty file field (caption "Gtia 2").
      /// </summary>
      protected void XC_26_0V42( )
      {
         if ( StringUtil.StrCmp(A684MarcaGtiaExtArchivo, O684MarcaGtiaExtArchivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaExtArchivo";
            GXt_char4 = O684MarcaGtiaExtArchivo;
            GXt_char3 = "Gtia 2";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A684MarcaGtiaExtArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n684MarcaGtiaExtArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the third file name field (caption "Nombre Archivo 3").
      /// </summary>
      protected void XC_27_0V42( )
      {
         if ( StringUtil.StrCmp(A884MarcaGtiaExt2NameArchivo, O884MarcaGtiaExt2NameArchivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaExt2NameArchivo";
            GXt_char4 = O884MarcaGtiaExt2NameArchivo;
            GXt_char3 = "Nombre Archivo 3";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A884MarcaGtiaExt2NameArchivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the third warranty file field (caption "Gtia 3"); it is the last audited field, and
      /// the Ext4 to Ext7 fields get no handler here.
      /// </summary>
      protected void XC_28_0V42( )
      {
         if ( StringUtil.StrCmp(A871MarcaGtiaExt2Archivo, O871MarcaGtiaExt2Archivo) != 0 )
         {
            GXt_char7 = "Marcas";
            GXt_char6 = "MarcasPais";
            GXt_char5 = "MarcaGtiaExt2Archivo";
            GXt_char4 = O871MarcaGtiaExt2Archivo;
            GXt_char3 = "Gtia 3";
            GXt_char2 = StringUtil.Trim( AV15usrCod);
            GXt_char1 = "MarcasGarantias";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  A871MarcaGtiaExt2Archivo, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A21MarcaCodigo, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n871MarcaGtiaExt2Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Names the two combo controls and loads the fixed S/N choices for the maintenance flag; the
      /// CorreosCodigo choices come later from GXACORREOSCODIGO_html0V42.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbMarcaMantencion.Name = "MARCAMANTENCION";
         cmbMarcaMantencion.WebTags = "";
         cmbMarcaMantencion.addItem("S", "Si", 0);
         cmbMarcaMantencion.addItem("N", "No", 0);
         if ( cmbMarcaMantencion.ItemCount > 0 )
         {
            // Only in insert mode does an empty flag default to "N" and get marked not-null; in
            // update mode the stored value is kept.
            if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) )
            {
               A881MarcaMantencion = "N";
               n881MarcaMantencion = false;
               AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
            }
         }
         dynCorreosCodigo.Name = "CORREOSCODIGO";
         dynCorreosCodigo.WebTags = "";
      }

      /// <summary>
      /// Each of these mode tests compares Gx_mode with one four-letter code: INS, DLT, UPD or DSP.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Runs when the country changes. It reloads the CorreosCodigo options for the new country
      /// and then re-checks the selected code against the new list.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n28CorreosCodigo = false;
         // Reads the selected code before the reload, because reloading replaces the control's
         // items.
         A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n28CorreosCodigo = false;
         GXACORREOSCODIGO_html0V42( A5tbCountry) ;
         dynload_actions( ) ;
         if ( dynCorreosCodigo.ItemCount > 0 )
         {
            // getValidValue checks the previous selection against the new items. For example, code
            // 12 is looked up as "12", which is the format used when the items were added.
            A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( dynCorreosCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0))), "."), 18, MidpointRounding.ToEven));
            n28CorreosCodigo = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCorreosCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0));
         }
         AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CorreosCodigo), 4, 0, ".", "")));
         // The value is set again for every request, and the full item list goes to the client
         // through AssignProp so the browser's dropdown matches the new country.
         dynCorreosCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0));
         AssignProp("", false, dynCorreosCodigo_Internalname, "Values", (String)(dynCorreosCodigo.ToJavascriptSource()), true);
      }

      /// <summary>
      /// Checks that the brand code exists through cursor 28 and brings back its description for
      /// the read-only description field.
      /// </summary>
      public void Valid_Marcacodigo( )
      {
         n28CorreosCodigo = false;
         A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n28CorreosCodigo = false;
         n417MarcaDescripcion = false;
         /* Using cursor T000V30 */
         pr_default.execute(28, new Object[] {A21MarcaCodigo});
         // Status 101 here means no Marcas row; an error is attached to MARCACODIGO, AnyError is
         // set and focus moves to the code field.
         if ( (pr_default.getStatus(28) == 101) )
         {
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, "MARCACODIGO");
            AnyError = 1;
            GX_FocusControl = edtMarcaCodigo_Internalname;
         }
         // The description and its null flag are copied from the cursor buffer after the check,
         // before the cursor is closed.
         A417MarcaDescripcion = T000V30_A417MarcaDescripcion[0];
         n417MarcaDescripcion = T000V30_n417MarcaDescripcion[0];
         pr_default.close(28);
         dynload_actions( ) ;
         AssignAttri("", false, "A417MarcaDescripcion", StringUtil.RTrim( A417MarcaDescripcion));
      }

      /// <summary>
      /// Checks that the selected CorreosCodigo exists for the current country through cursor 29,
      /// which also receives the code's null flag.
      /// </summary>
      public void Valid_Correoscodigo( )
      {
         n28CorreosCodigo = false;
         A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( dynCorreosCodigo.CurrentValue, "."), 18, MidpointRounding.ToEven));
         n28CorreosCodigo = false;
         /* Using cursor T000V31 */
         pr_default.execute(29, new Object[] {A5tbCountry, n28CorreosCodigo, A28CorreosCodigo});
         if ( (pr_default.getStatus(29) == 101) )
         {
            // A missing row is an error only when both a country and a non-zero code are set. For
            // example, code 0, the "(Ninguno)" entry, or a blank country passes without an error.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A28CorreosCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'ERPCorreos'.", "ForeignKeyNotFound", 1, "CORREOSCODIGO");
               AnyError = 1;
               GX_FocusControl = dynCorreosCodigo_Internalname;
            }
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(29);
         dynload_actions( ) ;
      }

   }
}
