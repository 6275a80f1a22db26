/*
 * Configures and serves a web form for editing mobile user records. It sets the theme, captions,
 * control states and client ids, and fills two dependent dropdowns from database cursors: agent
 * codes filtered by country, and agent local ids filtered by country and agent. Each dropdown list
 * is either added to the rendered control or written out as a JSON-style array for a client
 * request. The dropdown methods share the gxdynajaxctrlcodr and gxdynajaxctrldescr lists, so a
 * _data method must fill them before the caller reads them. The XC_ methods compare one field's
 * current value with its old value, call pauditoria when they differ, and then write a fixed
 * reply.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class mobileusuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the initial look and state of every form control before rendering. The theme and
      /// defaults are applied first, and the per-control flags are applied after them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // For single-page requests, JavaScript output is turned off while the properties are
         // assigned and turned back on at the end of this method, so the pair must stay balanced.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Internal names must be assigned before any later step refers to a control by its id.
         init_default_properties();
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Mobile Usuario";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         dynAgenteLocalId_Jsonclick = "";
         dynAgenteLocalId.Enabled = 1;
         edtavPassword_Jsonclick = "";
         // The password, country and title fields get Enabled = 0 and are shown read-only. The
         // other inputs and dropdowns get Enabled = 1 and are editable.
         edtavPassword_Enabled = 0;
         dynCODIGOAGENTE_Jsonclick = "";
         dynCODIGOAGENTE.Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         cmbMUsrEst_Jsonclick = "";
         cmbMUsrEst.Enabled = 1;
         edtMUsrFono_Jsonclick = "";
         edtMUsrFono_Enabled = 1;
         cmbMUsrPerfil_Jsonclick = "";
         cmbMUsrPerfil.Enabled = 1;
         edtMUsrEmail_Jsonclick = "";
         edtMUsrEmail_Enabled = 1;
         edtMUsrDv_Jsonclick = "";
         edtMUsrDv_Enabled = 1;
         edtMUsrRut_Jsonclick = "";
         edtMUsrRut_Enabled = 1;
         edtMUsrName_Jsonclick = "";
         edtMUsrName_Enabled = 1;
         edtMUsrCod_Jsonclick = "";
         edtMUsrCod_Enabled = 1;
         grpGroupdata_Caption = "Mobile Usuario";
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
         // Sets the back style and back color of the read-only title field; the title is not
         // enabled for input.
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Enabled = 0;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Gives each control the upper-case id under which it is rendered and addressed. Variables
      /// carry a leading "v" (vTITULO, vPASSWORD), table fields use their field name (MUSRCOD), and
      /// labels use a TEXTBLOCK prefix.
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
         lblTextblockmusrcod_Internalname = "TEXTBLOCKMUSRCOD";
         edtMUsrCod_Internalname = "MUSRCOD";
         lblTextblockmusrname_Internalname = "TEXTBLOCKMUSRNAME";
         edtMUsrName_Internalname = "MUSRNAME";
         lblTextblockmusrrut_Internalname = "TEXTBLOCKMUSRRUT";
         edtMUsrRut_Internalname = "MUSRRUT";
         edtMUsrDv_Internalname = "MUSRDV";
         lblTextblockmusremail_Internalname = "TEXTBLOCKMUSREMAIL";
         edtMUsrEmail_Internalname = "MUSREMAIL";
         lblTextblockmusrperfil_Internalname = "TEXTBLOCKMUSRPERFIL";
         cmbMUsrPerfil_Internalname = "MUSRPERFIL";
         lblTextblockmusrfono_Internalname = "TEXTBLOCKMUSRFONO";
         edtMUsrFono_Internalname = "MUSRFONO";
         lblTextblockmusrest_Internalname = "TEXTBLOCKMUSREST";
         cmbMUsrEst_Internalname = "MUSREST";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
         dynCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         edtavPassword_Internalname = "vPASSWORD";
         lblTextblockagentelocalid_Internalname = "TEXTBLOCKAGENTELOCALID";
         dynAgenteLocalId_Internalname = "AGENTELOCALID";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable3_Internalname = "TABLE3";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Reloads only the agent local id dropdown, using the current country and agent code,
      /// because that list depends on both values.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes the agent-code list for the given country as a nested array, for example
      /// [[{"c":"0","d":"(Ninguno)"},...]]. Each entry holds the code under "c" and the description
      /// under "d".
      /// </summary>
      protected void GXDLACODIGOAGENTE0L32( string A5tbCountry )
      {
         // Non-Ajax responses get Cache-Control no-store, so the browser fetches a fresh list
         // instead of reusing a stored one.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // Fills the shared code and description lists. The loop below reads them by 1-based index
         // up to Count.
         GXDLACODIGOAGENTE_data0L32( A5tbCountry) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each entry is prefixed with gxwrpcisep, which is set to a comma after the first
            // entry is written, so later entries are comma-separated.
            AddString( gxwrpcisep + "{\"" + "c" + "\":\"") ;
            AddString( GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item( gxdynajaxindex))) ;
            AddString( "\",\"" + "d" + "\":\"") ;
            AddString( GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item( gxdynajaxindex))) ;
            AddString( "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         // Closes the item array. The ",101" marker is added after it only when no codes were
         // loaded.
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]" );
      }

      /// <summary>
      /// Rebuilds the agent-code dropdown control from the list for the given country, rather than
      /// writing it to the response.
      /// </summary>
      protected void GXACODIGOAGENTE_html0L32( string A5tbCountry )
      {
         GXDLACODIGOAGENTE_data0L32 (A5tbCountry) ;
         gxdynajaxindex = 1 ;
         // Existing items are removed unless the controls are being refreshed inside an Ajax
         // request. In that case the new items are added to the ones already there.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynCODIGOAGENTE.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each code string is parsed with "." as the decimal separator, rounded to even, cast
            // to int, and formatted with width 6 and no decimals, then trimmed. For example "42"
            // becomes 42, then "    42", then "42".
            dynCODIGOAGENTE.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((int)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven))), 6, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
         }
      }

      /// <summary>
      /// Loads agent codes and names for the country into the shared lists. A "(Ninguno)" entry
      /// with code "0" is always placed first, so the lists are never empty after this runs.
      /// </summary>
      protected void GXDLACODIGOAGENTE_data0L32( string A5tbCountry )
      {
         // Both lists are cleared together so that index i in one still matches index i in the
         // other.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T000L18 */
         pr_default.execute(16, new Object[] {n5tbCountry, A5tbCountry});
         // Cursor 16 takes the country's null flag and value as its parameters. The loop reads
         // rows until the status reaches 101, and readNext loads the next row into the [0] slots.
         while ( (pr_default.getStatus(16) != 101) )
         {
            // The numeric agent code is formatted with width 6 and no decimals, then left-trimmed,
            // so 42 becomes "42".
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000L18_A26CODIGOAGENTE[0]), 6, 0, ".", "")));
            // Trailing spaces are removed from the agent name before it is stored as the
            // description.
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000L18_A649AgenteIDNombre[0]));
            pr_default.readNext(16);
         }
         // The cursor is closed once all rows are read, so it is free for the next execute.
         pr_default.close(16);
      }

      /// <summary>
      /// Writes the agent local id list for the given country and agent in the same array format as
      /// the agent-code list: "c" holds the id and "d" holds the address.
      /// </summary>
      protected void GXDLAAGENTELOCALID0L32( string A5tbCountry ,
                                             int A26CODIGOAGENTE )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         // Fills the shared lists with local ids and addresses before the write loop reads them.
         GXDLAAGENTELOCALID_data0L32( A5tbCountry, A26CODIGOAGENTE) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"" + "c" + "\":\"") ;
            AddString( GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item( gxdynajaxindex))) ;
            AddString( "\",\"" + "d" + "\":\"") ;
            AddString( GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item( gxdynajaxindex))) ;
            AddString( "\"" + "}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]" );
      }

      /// <summary>
      /// Rebuilds the local id dropdown control for the given country and agent. Items are removed
      /// first unless the controls are refreshing inside an Ajax request.
      /// </summary>
      protected void GXAAGENTELOCALID_html0L32( string A5tbCountry ,
                                                int A26CODIGOAGENTE )
      {
         GXDLAAGENTELOCALID_data0L32 (A5tbCountry, A26CODIGOAGENTE) ;
         gxdynajaxindex = 1 ;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynAgenteLocalId.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Local ids are string codes, so they are added as stored, with no numeric
            // reformatting as is done for agent codes.
            dynAgenteLocalId.addItem((String)(gxdynajaxctrlcodr.Item(gxdynajaxindex)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1) ;
         }
      }

      /// <summary>
      /// Loads the local ids and addresses of the agent in the given country into the shared lists.
      /// The first entry is always an empty code with the description "(Ninguno)".
      /// </summary>
      protected void GXDLAAGENTELOCALID_data0L32( string A5tbCountry ,
                                                  int A26CODIGOAGENTE )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The empty code is paired with "(Ninguno)", which gives a choice with no local id.
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T000L19 */
         pr_default.execute(17, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         // Cursor 17 takes a null flag and a value for both the country and the agent. Rows are
         // read until the status reaches 101.
         while ( (pr_default.getStatus(17) != 101) )
         {
            // Trailing spaces are removed from the id and the address before they are stored.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000L19_A27AgenteLocalId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000L19_A651AgenteLocalIDDireccion[0]));
            pr_default.readNext(17);
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Handles a change to the user code. When the current value differs from the old one,
      /// pauditoria is called with the country, the two names, the field name, the old value, the
      /// new value, the mode, a label, the trimmed AV14usrCod and the user code.
      /// </summary>
      protected void XC_10_0L32( )
      {
         // StrCmp returns 0 only for equal strings, so pauditoria is not called when the value is
         // unchanged.
         if ( StringUtil.StrCmp(A37MUsrCod, O37MUsrCod) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MusrCod";
            GXt_char5 = O37MUsrCod;
            GXt_char4 = "Codigo";
            // AV14usrCod is trimmed before it is passed.
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            // A37MUsrCod is passed both as the new value and as the record key. All arguments are
            // passed by ref, so the call may change any of them.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A37MUsrCod, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            // Because the ref call may have changed these values, they are pushed back to the
            // client with AssignAttri.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            // The country null flag is recomputed after the call, so that a blank or empty country
            // is still marked as null.
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
         }
         // The reply is the same in every case: the headers, then [[],101], whether or not
         // pauditoria was called.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the user name in the same way as the code handler: compare with the
      /// old value, call pauditoria, push the values back, then send the fixed reply.
      /// </summary>
      protected void XC_11_0L32( )
      {
         if ( StringUtil.StrCmp(A88MUsrName, O88MUsrName) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrName";
            GXt_char5 = O88MUsrName;
            GXt_char4 = "Nombre";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            // The name is passed by ref as the new value, and the user code is passed as the key.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A88MUsrName, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A88MUsrName", A88MUsrName);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            // The name null flag is recomputed because the ref call may have left the name blank.
            n88MUsrName = String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the numeric rut. Numbers cannot be passed to the string parameters, so
      /// both values are first formatted into temporary strings.
      /// </summary>
      protected void XC_12_0L32( )
      {
         if ( A95MUsrRut != O95MUsrRut )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrRut";
            // The old value is formatted with length 0 and the new value with length 8, both with
            // 0 decimals.
            GXt_char5 = StringUtil.Str( (decimal)(O95MUsrRut), 0, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A95MUsrRut), 8, 0);
            GXt_char3 = "Rut";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "MobileUsuario";
            // Only the temporary strings, not A95MUsrRut, are passed by ref, so the rut itself is
            // not pushed back with AssignAttri. Only the country's null flag is refreshed
            // afterwards.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
            // The country is still passed by ref, so its null flag is recomputed from the value
            // after the call.
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_13_0L32( )
      {
         // Handles a change to the string Dv field, using the same compare, call, push-back and
         // null-flag steps as the name handler.
         if ( StringUtil.StrCmp(A602MUsrDv, O602MUsrDv) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrDv";
            GXt_char5 = O602MUsrDv;
            GXt_char4 = "Dv";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A602MUsrDv, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            n602MUsrDv = String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the email. The email is passed by ref, pushed back, and its null flag
      /// is recomputed.
      /// </summary>
      protected void XC_14_0L32( )
      {
         if ( StringUtil.StrCmp(A84MUsrEmail, O84MUsrEmail) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrEmail";
            GXt_char5 = O84MUsrEmail;
            GXt_char4 = "Correo";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A84MUsrEmail, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            n84MUsrEmail = String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the numeric status. The old value is formatted with length 0 and the
      /// new value with length 1, so the status itself is not passed by ref.
      /// </summary>
      protected void XC_15_0L32( )
      {
         if ( A86MUsrEst != O86MUsrEst )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrEst";
            // 0 decimals are used for both status strings. The new value's length of 1 fits a
            // single-digit status.
            GXt_char5 = StringUtil.Str( (decimal)(O86MUsrEst), 0, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A86MUsrEst), 1, 0);
            GXt_char3 = "Estado";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the profile string, with the same steps as the other string handlers
      /// and its own null flag.
      /// </summary>
      protected void XC_16_0L32( )
      {
         if ( StringUtil.StrCmp(A89MUsrPerfil, O89MUsrPerfil) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MusrPerfil";
            GXt_char5 = O89MUsrPerfil;
            GXt_char4 = "Perfil";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A89MUsrPerfil, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            n89MUsrPerfil = String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the phone string. The phone is passed by ref, pushed back, and its
      /// null flag is recomputed.
      /// </summary>
      protected void XC_17_0L32( )
      {
         if ( StringUtil.StrCmp(A603MUsrFono, O603MUsrFono) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "MUsrFono";
            GXt_char5 = O603MUsrFono;
            GXt_char4 = "Telefono";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A603MUsrFono, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            n603MUsrFono = String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the numeric agent code. The new value is formatted with width 6, the
      /// same width used for the agent-code dropdown entries.
      /// </summary>
      protected void XC_18_0L32( )
      {
         if ( A26CODIGOAGENTE != O26CODIGOAGENTE )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "CODIGOAGENTE";
            // The old agent code is formatted with length 0 and the new one with length 6, both
            // with 0 decimals. Only these strings are passed by ref.
            GXt_char5 = StringUtil.Str( (decimal)(O26CODIGOAGENTE), 0, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0);
            GXt_char3 = "Agente";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "MobileUsuario";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A37MUsrCod, ref  GXt_char1) ;
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles a change to the local id string. The id is passed by ref, pushed back, and its
      /// null flag is recomputed from the value after the call.
      /// </summary>
      protected void XC_19_0L32( )
      {
         if ( StringUtil.StrCmp(A27AgenteLocalId, O27AgenteLocalId) != 0 )
         {
            GXt_char8 = "Usuario";
            GXt_char7 = "MobileUsuario";
            GXt_char6 = "AgenteLocalId";
            GXt_char5 = O27AgenteLocalId;
            GXt_char4 = "Local";
            GXt_char3 = StringUtil.Trim( AV14usrCod);
            GXt_char2 = "MobileUsuario";
            // The local id is compared as a string, so ids that differ only in trailing spaces
            // count as a change here, even though the dropdown list stores right-trimmed ids.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A27AgenteLocalId, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A37MUsrCod, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            n5tbCountry = String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry));
            n27AgenteLocalId = String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }

}
