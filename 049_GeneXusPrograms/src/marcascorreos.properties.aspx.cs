/*
 * Sets up the marcascorreos web form's controls, fills the CorreosCodigo dropdown, and runs
 * per-field handlers that pass changed values to pauditoria. initialize_properties calls
 * init_default_properties first to assign every control's internal name, then applies theme,
 * captions, visibility and enabled flags. GXDLACORREOSCODIGO_data0U42 fills two parallel lists,
 * gxdynajaxctrlcodr and gxdynajaxctrldescr, from a country-filtered cursor. Those lists are shared
 * fields: GXDLACORREOSCODIGO0U42 writes them out as a JSON-like array, and
 * GXACORREOSCODIGO_html0U42 loads them into the combo, so the data method must run before either
 * reads them. Each XC_ handler compares a current A-prefixed value with its O-prefixed old value
 * and, on a difference, calls pauditoria before writing a fixed reply.
 */
using System;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class marcascorreos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Gives each control field the internal name string used to address it.
      /// initialize_properties calls this before setting any other property, so the names are in
      /// place before captions, visibility and enabled flags refer to the controls.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockmarcacodigo_Internalname = "TEXTBLOCKMARCACODIGO";
         edtMarcaCodigo_Internalname = "MARCACODIGO";
         edtMarcaDescripcion_Internalname = "MARCADESCRIPCION";
         lblTextblockmarcacodigoaak2_Internalname = "TEXTBLOCKMARCACODIGOAAK2";
         dynCorreosCodigo_Internalname = "CORREOSCODIGO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         chkMarcaCorreoGtia_Internalname = "MARCACORREOGTIA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         chkMarcaCorreoGtia2_Internalname = "MARCACORREOGTIA2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         chkMarcaCorreoGtia4_Internalname = "MARCACORREOGTIA4";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         chkMarcaCorreoGtia6_Internalname = "MARCACORREOGTIA6";
         tblTable5_Internalname = "TABLE5";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         chkMarcaCorreoPDF_Internalname = "MARCACORREOPDF";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         chkMarcaCorreoGtia3_Internalname = "MARCACORREOGTIA3";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         chkMarcaCorreoGtia5_Internalname = "MARCACORREOGTIA5";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         chkMarcaCorreoGtia7_Internalname = "MARCACORREOGTIA7";
         tblTable7_Internalname = "TABLE7";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         chkMarcaCorreoFoto_Internalname = "MARCACORREOFOTO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         chkMarcaCorreoCedula_Internalname = "MARCACORREOCEDULA";
         tblTable6_Internalname = "TABLE6";
         lblTitlecorreos_Internalname = "TITLECORREOS";
         tblTable3_Internalname = "TABLE3";
         edtMarcaCCorreo_Internalname = "MARCACCORREO";
         cmbMarcaCTipo_Internalname = "MARCACTIPO";
         chkMarcaCReporte_Internalname = "MARCACREPORTE";
         chkMarcaCTgt_Internalname = "MARCACTGT";
         // The internal name here does not follow the field name. Code that addresses this
         // checkbox by its internal name must use the string assigned here, not one built from the
         // field name.
         chkMarcaCWsIxvalio_Internalname = "MARCACWSAAK";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable4_Internalname = "TABLE4";
         Form.Internalname = "FORM";
         subGridmarcascorreos_correos_Internalname = "GRIDMARCASCORREOS_CORREOS";
      }

      /// <summary>
      /// Applies the MACOCSS theme and the form's default property values. For SPA requests,
      /// JavaScript output is turned off at the start and turned back on at the end. Both steps
      /// test the same isSpaRequest condition, so every disable is matched by an enable.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Must run before the assignments below, which set properties on controls whose internal
         // names it assigns.
         init_default_properties( ) ;
         // The correos grid allows neither row collapsing nor row selection.
         subGridmarcascorreos_correos_Allowcollapsing = 0;
         subGridmarcascorreos_correos_Allowselection = 0;
         subGridmarcascorreos_correos_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, cast to int for Backcolor.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Marcas Correos";
         chkMarcaCWsIxvalio.Caption = "";
         chkMarcaCTgt.Caption = "";
         chkMarcaCReporte.Caption = "";
         cmbMarcaCTipo_Jsonclick = "";
         edtMarcaCCorreo_Jsonclick = "";
         subGridmarcascorreos_correos_Class = "Grid";
         subGridmarcascorreos_correos_Backcolorstyle = 2;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         chkMarcaCWsIxvalio.Enabled = 1;
         chkMarcaCTgt.Enabled = 1;
         chkMarcaCReporte.Enabled = 1;
         cmbMarcaCTipo.Enabled = 1;
         edtMarcaCCorreo_Enabled = 1;
         chkMarcaCorreoCedula.Enabled = 1;
         chkMarcaCorreoFoto.Enabled = 1;
         chkMarcaCorreoGtia7.Enabled = 1;
         chkMarcaCorreoGtia5.Enabled = 1;
         chkMarcaCorreoGtia3.Enabled = 1;
         chkMarcaCorreoPDF.Enabled = 1;
         chkMarcaCorreoGtia6.Enabled = 1;
         chkMarcaCorreoGtia4.Enabled = 1;
         chkMarcaCorreoGtia2.Enabled = 1;
         chkMarcaCorreoGtia.Enabled = 1;
         dynCorreosCodigo_Jsonclick = "";
         dynCorreosCodigo.Enabled = 1;
         edtMarcaDescripcion_Jsonclick = "";
         // The description and country fields are display-only (Enabled 0). The brand code field
         // below stays editable (Enabled 1).
         edtMarcaDescripcion_Enabled = 0;
         edtMarcaCodigo_Jsonclick = "";
         edtMarcaCodigo_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         grpGroupdata_Caption = "Marcas Correos";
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
         edtavTitulo_Backcolor = (int)(0x919195) ;
         // The title field is read-only and has its own back style and background color, separate
         // from the form's.
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the dropdown entries to the response as an array of {"c":code,"d":description}
      /// objects nested inside an outer array. It refreshes the shared lists first, so the output
      /// always matches the current country.
      /// </summary>
      protected void GXDLACORREOSCODIGO0U42( string A5tbCountry )
      {
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Only non-AJAX requests get a no-store header, which keeps the browser from reusing a
            // cached copy of a country's list.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLACORREOSCODIGO_data0U42( A5tbCountry) ;
         // The lists are read with 1-based Item indexes, so the loop runs from 1 to Count
         // inclusive.
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // Codes and descriptions pass through EncodeJSConstant so quotes in a description
            // cannot break the string. For example, entries "0"/"(Ninguno)" and "12"/"X" become
            // {"c":"0","d":"(Ninguno)"} and {"c":"12","d":"X"}. After each object the separator
            // becomes a comma, so later objects are comma-separated.
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\"" + ",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( (0==gxdynajaxctrlcodr.Count) )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the same entries into the server-side combo instead of the response. Existing items
      /// are cleared first, except when controls are refreshing during an AJAX request; in that
      /// case new items are added to the ones already there.
      /// </summary>
      protected void GXACORREOSCODIGO_html0U42( string A5tbCountry )
      {
         GXDLACORREOSCODIGO_data0U42( A5tbCountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCorreosCodigo.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // The code string is parsed back to a number, using "." as the decimal point, and cast
            // to short. It is then formatted to width 4 with no decimals and trimmed. For example,
            // "12" becomes 12, then "  12", then "12". The first entry, "0", stays "0".
            GXDLACORREOSCODIGO_Nocodigo = (short)(NumberUtil.Val( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."));
            dynCorreosCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(GXDLACORREOSCODIGO_Nocodigo), 4, 0)), (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Rebuilds the two parallel lists that the two methods above read. Each step adds exactly
      /// one element to each list, so a code and its description always share the same index.
      /// </summary>
      protected void GXDLACORREOSCODIGO_data0U42( string A5tbCountry )
      {
         // Both lists are cleared so that entries from an earlier call or country do not carry
         // over.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first entry is always code "0" with "(Ninguno)", so the dropdown offers an empty
         // choice before any rows from the database.
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T000U29 */
         pr_default.execute(27, new Object[] {A5tbCountry});
         // Reads rows from cursor 27, filtered by the country passed in, until its status becomes
         // 101.
         while ( (pr_default.getStatus(27) != 101) )
         {
            // The code is formatted to width 4 with no decimals and left-trimmed, so 7 is stored
            // as "7". The description is right-trimmed to drop trailing padding.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000U29_A28CorreosCodigo[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000U29_A72CorreosDescripcion[0]));
            pr_default.readNext(27);
         }
         // The cursor is closed after the loop so the next call can execute it again.
         pr_default.close(27);
      }

      /// <summary>
      /// Runs for the brand code field. When the current code differs from the old one, it calls
      /// pauditoria with these arguments: the country; two fixed name strings; the field name; the
      /// old value; the new value; Gx_mode; a label; the trimmed user code; the key; and
      /// "MarcasCorreos". The reply is written whether or not the call happened.
      /// </summary>
      protected void XC_17_0U42( )
      {
         if ( StringUtil.StrCmp(A21MarcaCodigo, O21MarcaCodigo) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCodigo";
            GXt_char6 = O21MarcaCodigo;
            GXt_char5 = "Codigo";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            // A21MarcaCodigo is passed twice, as the new value and as the key. Every argument is
            // passed by ref.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A21MarcaCodigo, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            // Because the arguments were passed by ref, the current values of the country, the
            // code and the mode are pushed back to the client after the call.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
         }
         // The reply is always the fixed sequence "[[", "]", ",", "101", "]", giving [[],101],
         // with no dropdown data.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same pattern, applied to MarcaCorreoGtia with the label "Flag Gtia1". The key passed
      /// is the brand code, not the field value.
      /// </summary>
      protected void XC_18_0U42( )
      {
         if ( StringUtil.StrCmp(A850MarcaCorreoGtia, O850MarcaCorreoGtia) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoGtia";
            GXt_char6 = O850MarcaCorreoGtia;
            GXt_char5 = "Flag Gtia1";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A850MarcaCorreoGtia, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            // The null flag is recomputed after the call, since the field was passed by ref. A
            // value that is empty or only blanks marks the field as null.
            n850MarcaCorreoGtia = (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same change check and call for MarcaCorreoGtia2, labeled "Flag Gtia2", followed by the
      /// same null-flag recalculation.
      /// </summary>
      protected void XC_19_0U42( )
      {
         if ( StringUtil.StrCmp(A851MarcaCorreoGtia2, O851MarcaCorreoGtia2) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoGtia2";
            GXt_char6 = O851MarcaCorreoGtia2;
            GXt_char5 = "Flag Gtia2";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A851MarcaCorreoGtia2, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n851MarcaCorreoGtia2 = (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same change check and call for MarcaCorreoGtia3, labeled "Flag Gtia3". A blank value
      /// afterwards sets n877MarcaCorreoGtia3 to true.
      /// </summary>
      protected void XC_20_0U42( )
      {
         if ( StringUtil.StrCmp(A877MarcaCorreoGtia3, O877MarcaCorreoGtia3) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoGtia3";
            GXt_char6 = O877MarcaCorreoGtia3;
            GXt_char5 = "Flag Gtia3";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A877MarcaCorreoGtia3, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n877MarcaCorreoGtia3 = (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same change check and call for MarcaCorreoPDF, labeled "Flag Pdf". The null flag is
      /// recomputed from the trimmed value.
      /// </summary>
      protected void XC_21_0U42( )
      {
         if ( StringUtil.StrCmp(A852MarcaCorreoPDF, O852MarcaCorreoPDF) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoPDF";
            GXt_char6 = O852MarcaCorreoPDF;
            GXt_char5 = "Flag Pdf";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A852MarcaCorreoPDF, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n852MarcaCorreoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same change check and call for MarcaCorreoCedula, labeled "Flag Cedula". The null flag
      /// is recomputed from the trimmed value.
      /// </summary>
      protected void XC_22_0U42( )
      {
         if ( StringUtil.StrCmp(A853MarcaCorreoCedula, O853MarcaCorreoCedula) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoCedula";
            GXt_char6 = O853MarcaCorreoCedula;
            GXt_char5 = "Flag Cedula";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A853MarcaCorreoCedula, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n853MarcaCorreoCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same change check and call for MarcaCorreoFoto, labeled "Flag Foto". The null flag is
      /// recomputed from the trimmed value.
      /// </summary>
      protected void XC_23_0U42( )
      {
         if ( StringUtil.StrCmp(A854MarcaCorreoFoto, O854MarcaCorreoFoto) != 0 )
         {
            GXt_char9 = "Marcas";
            GXt_char8 = "MarcasPais";
            GXt_char7 = "MarcaCorreoFoto";
            GXt_char6 = O854MarcaCorreoFoto;
            GXt_char5 = "Flag Foto";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A854MarcaCorreoFoto, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  A21MarcaCodigo, ref  GXt_char3) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            n854MarcaCorreoFoto = (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Runs for a correos grid row. It fires when the e-mail value changed or when the row is
      /// being deleted (IsDlt). A deleted row therefore reaches pauditoria even when its value is
      /// unchanged.
      /// </summary>
      protected void XC_28_0U43( )
      {
         if ( ( StringUtil.StrCmp(A571MarcaCCorreo, O571MarcaCCorreo) != 0 ) || IsDlt( ) )
         {
            GXt_char9 = "MarcasCorreos";
            GXt_char8 = "MarcasCorreos";
            GXt_char7 = "MarcaCCorreo";
            GXt_char6 = O571MarcaCCorreo;
            // The new value is a trimmed copy held in GXt_char5, so A571MarcaCCorreo itself is not
            // passed by ref. Only the country and the mode are pushed back after the call.
            GXt_char5 = StringUtil.Trim( A571MarcaCCorreo);
            GXt_char4 = "Correo";
            GXt_char3 = StringUtil.Trim( AV12UsrCod);
            GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A571MarcaCCorreo);
            GXt_char1 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The same row-level pattern for MarcaCTipo: it fires on a change or on delete. The new
      /// value is passed as a trimmed copy, and the key still combines the brand code with the
      /// row's e-mail.
      /// </summary>
      protected void XC_29_0U43( )
      {
         if ( ( StringUtil.StrCmp(A572MarcaCTipo, O572MarcaCTipo) != 0 ) || IsDlt( ) )
         {
            GXt_char9 = "MarcasCorreos";
            GXt_char8 = "MarcasCorreos";
            GXt_char7 = "MarcaCTipo";
            GXt_char6 = O572MarcaCTipo;
            GXt_char5 = StringUtil.Trim( A572MarcaCTipo);
            GXt_char4 = "Tipo Correo";
            GXt_char3 = StringUtil.Trim( AV12UsrCod);
            GXt_char2 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A571MarcaCCorreo);
            GXt_char1 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The row-level pattern for MarcaCReporte, labeled "Correo Reporte". Unlike the two handlers
      /// above, this one passes the field itself by ref, so its null flag is recomputed after the
      /// call.
      /// </summary>
      protected void XC_30_0U43( )
      {
         if ( ( StringUtil.StrCmp(A855MarcaCReporte, O855MarcaCReporte) != 0 ) || IsDlt( ) )
         {
            GXt_char9 = "MarcasCorreos";
            GXt_char8 = "MarcasCorreos";
            GXt_char7 = "MarcaCReporte";
            GXt_char6 = O855MarcaCReporte;
            GXt_char5 = "Correo Reporte";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            // The key is built the same way as in the other row handlers, brand code, hyphen,
            // e-mail, but here it sits one argument earlier because the field is passed directly.
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A571MarcaCCorreo);
            GXt_char2 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A855MarcaCReporte, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            n855MarcaCReporte = (String.IsNullOrEmpty(StringUtil.RTrim( A855MarcaCReporte)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The row-level pattern for MarcaCTgt, labeled "Correo Tagestab". It fires on a change or on
      /// delete, passes the field by ref, and recomputes n856MarcaCTgt from the trimmed value
      /// afterwards.
      /// </summary>
      protected void XC_31_0U43( )
      {
         if ( ( StringUtil.StrCmp(A856MarcaCTgt, O856MarcaCTgt) != 0 ) || IsDlt( ) )
         {
            GXt_char9 = "MarcasCorreos";
            GXt_char8 = "MarcasCorreos";
            GXt_char7 = "MarcaCTgt";
            GXt_char6 = O856MarcaCTgt;
            GXt_char5 = "Correo Tagestab";
            GXt_char4 = StringUtil.Trim( AV12UsrCod);
            GXt_char3 = StringUtil.Trim( A21MarcaCodigo)+"-"+StringUtil.Trim( A571MarcaCCorreo);
            GXt_char2 = "MarcasCorreos";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A856MarcaCTgt, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            n856MarcaCTgt = (String.IsNullOrEmpty(StringUtil.RTrim( A856MarcaCTgt)) ? true : false);
         }
         // As with every XC_ handler, the reply is the fixed [[],101] sequence, whether or not
         // pauditoria was called.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }

}
