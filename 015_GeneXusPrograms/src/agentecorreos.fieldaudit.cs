/*
 * Part of the web form class for one mail-flag record keyed by country, agent code and a one-digit
 * mail id, holding ten flag fields whose reset value is "N". Each flag lives in parallel fields:
 * the A-prefixed current value, an n-prefixed null marker, an O-prefixed copy used for change
 * detection, a Z-prefixed copy, and an i-prefixed value copied in on insert. The reset methods set
 * current values and copy six of the flags into their O copies. The XC_ handlers compare each of
 * those six flags with its O copy and send a changed flag to pauditoria. Page setup methods name
 * the controls, set their initial properties and register the theme stylesheet and scripts.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using System;
using GeneXus.XML;
using GeneXus.Http.Client;

using System.Security;
#pragma warning disable GX0100

namespace GeneXus.Programs {
	public partial class agentecorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns the shared Form object, which init_default_properties and initialize_properties
      /// configure.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link carries five values, and the value array and the name array must stay in the
         // same order. CODIGOAGENTE is formatted with LTrimStr to at most 6 digits and no
         // decimals, so 1234 gives "1234". AgenteCorreoId is formatted with length 1, so it fits
         // one digit. The string values are right-trimmed and every value is URL-encoded. The
         // country value comes from the A5tbCountry attribute, while the other three data values
         // come from AV variables.
         return formatLink("agentecorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7CODIGOAGENTE),6,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV13AgenteCorreoId),1,0)),UrlEncode(StringUtil.RTrim(AV14usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","AgenteCorreoId","usrCod","Gx_mode"}) ;
      }

      public override string GetPgmname( )
      {
         // GetPgmname and GetPgmdesc both return this same literal.
         return "AGENTECorreos" ;
      }

      public override string GetPgmdesc( )
      {
         return "AGENTECorreos" ;
      }

      /// <summary>
      /// Resets every non-key field. Each flag is set to "N", marked not null, and pushed to the
      /// client with AssignAttri. RZAGENTE and Gx_msg are cleared to empty strings.
      /// </summary>
      protected void InitializeNonKey1G86( )
      {
         Gx_msg = "";
         AssignAttri("", false, "Gx_msg", Gx_msg);
         A57RZAGENTE = "";
         n57RZAGENTE = false;
         AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
         A858AgenteCorreoGtia = "N";
         n858AgenteCorreoGtia = false;
         AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
         A859AgenteCorreoGtia2 = "N";
         n859AgenteCorreoGtia2 = false;
         AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
         A878AgenteCorreoGtia3 = "N";
         n878AgenteCorreoGtia3 = false;
         AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
         A1002AgenteCorreoGtia4 = "N";
         n1002AgenteCorreoGtia4 = false;
         AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
         A1003AgenteCorreoGtia5 = "N";
         n1003AgenteCorreoGtia5 = false;
         AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
         A1004AgenteCorreoGtia6 = "N";
         n1004AgenteCorreoGtia6 = false;
         AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
         A1005AgenteCorreoGtia7 = "N";
         n1005AgenteCorreoGtia7 = false;
         AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
         A860AgenteCorreoPDF = "N";
         n860AgenteCorreoPDF = false;
         AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
         A861AgenteCorreoCedula = "N";
         n861AgenteCorreoCedula = false;
         AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
         A862AgenteCorreoFoto = "N";
         n862AgenteCorreoFoto = false;
         AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
         // Copying into the O fields after the flags are set makes each O copy equal "N". An XC_
         // handler then sees no difference until a flag holds any other value. Only Gtia, Gtia2,
         // Gtia3, PDF, Cedula and Foto get an O copy here, and these are the six flags the XC_
         // handlers compare.
         O858AgenteCorreoGtia = A858AgenteCorreoGtia;
         n858AgenteCorreoGtia = false;
         AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
         O859AgenteCorreoGtia2 = A859AgenteCorreoGtia2;
         n859AgenteCorreoGtia2 = false;
         AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
         O878AgenteCorreoGtia3 = A878AgenteCorreoGtia3;
         n878AgenteCorreoGtia3 = false;
         AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
         O860AgenteCorreoPDF = A860AgenteCorreoPDF;
         n860AgenteCorreoPDF = false;
         AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
         O861AgenteCorreoCedula = A861AgenteCorreoCedula;
         n861AgenteCorreoCedula = false;
         AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
         O862AgenteCorreoFoto = A862AgenteCorreoFoto;
         n862AgenteCorreoFoto = false;
         AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
         // The Z copies are set to empty strings, not "N", so after this method they do not match
         // the A values.
         Z858AgenteCorreoGtia = "";
         Z859AgenteCorreoGtia2 = "";
         Z878AgenteCorreoGtia3 = "";
         Z1002AgenteCorreoGtia4 = "";
         Z1003AgenteCorreoGtia5 = "";
         Z1004AgenteCorreoGtia6 = "";
         Z1005AgenteCorreoGtia7 = "";
         Z860AgenteCorreoPDF = "";
         Z861AgenteCorreoCedula = "";
         Z862AgenteCorreoFoto = "";
      }

      /// <summary>
      /// Zeroes both numeric keys and then resets the non-key fields, in that order. The country
      /// key A5tbCountry is not touched here.
      /// </summary>
      protected void InitAll1G86( )
      {
         A26CODIGOAGENTE = 0;
         // A value of 0 formats as "0" at width 6 with no decimals.
         AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr((decimal)(A26CODIGOAGENTE), 6, 0));
         A847AgenteCorreoId = 0;
         // StringUtil.Str is used here with length 1 and no decimals, so 0 is sent as "0".
         AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
         InitializeNonKey1G86( ) ;
      }

      /// <summary>
      /// Loads each of the ten flags from its i-prefixed value, marks it not null and pushes it to
      /// the client. The O copies are left alone. If an i value differs from the matching O copy,
      /// the XC_ handler for that flag will report a change.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A862AgenteCorreoFoto = i862AgenteCorreoFoto;
         n862AgenteCorreoFoto = false;
         AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
         A861AgenteCorreoCedula = i861AgenteCorreoCedula;
         n861AgenteCorreoCedula = false;
         AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
         A860AgenteCorreoPDF = i860AgenteCorreoPDF;
         n860AgenteCorreoPDF = false;
         AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
         A1005AgenteCorreoGtia7 = i1005AgenteCorreoGtia7;
         n1005AgenteCorreoGtia7 = false;
         AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
         A1004AgenteCorreoGtia6 = i1004AgenteCorreoGtia6;
         n1004AgenteCorreoGtia6 = false;
         AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
         A1003AgenteCorreoGtia5 = i1003AgenteCorreoGtia5;
         n1003AgenteCorreoGtia5 = false;
         AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
         A1002AgenteCorreoGtia4 = i1002AgenteCorreoGtia4;
         n1002AgenteCorreoGtia4 = false;
         AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
         A878AgenteCorreoGtia3 = i878AgenteCorreoGtia3;
         n878AgenteCorreoGtia3 = false;
         AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
         A859AgenteCorreoGtia2 = i859AgenteCorreoGtia2;
         n859AgenteCorreoGtia2 = false;
         AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
         A858AgenteCorreoGtia = i858AgenteCorreoGtia;
         n858AgenteCorreoGtia = false;
         AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
      }

      /// <summary>
      /// Adds the theme stylesheet with the cache-invalidation token, then adds every script listed
      /// in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved before output is forced on for SPA requests, so it can be
         // restored afterwards.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         // Jscriptsrc is walked 1-based, from 1 to Count inclusive. When Count is 0 the loop body
         // never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script gets the same fixed query string, not the cache-invalidation
            // token used for the stylesheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20258723123531", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only if it was off before and the request is SPA. This
         // leaves an enabled state as it was.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// The shared messages script is versioned with the cache-invalidation token. The form's own
      /// script uses a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("agentecorreos.js", "?20258723123532", false, true);
      }

      /// <summary>
      /// Gives each button, separator, text block, edit, checkbox, table and group field its fixed
      /// upper-case internal name, and names the form FORM. initialize_properties calls this before
      /// it sets any other property.
      /// </summary>
      protected void init_default_properties( )
      {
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
         lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         lblTextblocknc_Internalname = "TEXTBLOCKNC";
         edtRZAGENTE_Internalname = "RZAGENTE";
         lblTextblockagentecorreoid_Internalname = "TEXTBLOCKAGENTECORREOID";
         edtAgenteCorreoId_Internalname = "AGENTECORREOID";
         lblTextblockagentecorreogtia_Internalname = "TEXTBLOCKAGENTECORREOGTIA";
         chkAgenteCorreoGtia_Internalname = "AGENTECORREOGTIA";
         lblTextblockagentecorreogtia2_Internalname = "TEXTBLOCKAGENTECORREOGTIA2";
         chkAgenteCorreoGtia2_Internalname = "AGENTECORREOGTIA2";
         lblTextblockagentecorreogtia4_Internalname = "TEXTBLOCKAGENTECORREOGTIA4";
         chkAgenteCorreoGtia4_Internalname = "AGENTECORREOGTIA4";
         lblTextblockagentecorreogtia6_Internalname = "TEXTBLOCKAGENTECORREOGTIA6";
         chkAgenteCorreoGtia6_Internalname = "AGENTECORREOGTIA6";
         lblTextblockagentecorreopdf_Internalname = "TEXTBLOCKAGENTECORREOPDF";
         chkAgenteCorreoPDF_Internalname = "AGENTECORREOPDF";
         lblTextblockagentecorreogtia3_Internalname = "TEXTBLOCKAGENTECORREOGTIA3";
         chkAgenteCorreoGtia3_Internalname = "AGENTECORREOGTIA3";
         lblTextblockagentecorreogtia5_Internalname = "TEXTBLOCKAGENTECORREOGTIA5";
         chkAgenteCorreoGtia5_Internalname = "AGENTECORREOGTIA5";
         lblTextblockagentecorreogtia7_Internalname = "TEXTBLOCKAGENTECORREOGTIA7";
         chkAgenteCorreoGtia7_Internalname = "AGENTECORREOGTIA7";
         lblTextblockagentecorreofoto_Internalname = "TEXTBLOCKAGENTECORREOFOTO";
         chkAgenteCorreoFoto_Internalname = "AGENTECORREOFOTO";
         lblTextblockagentecorreocedula_Internalname = "TEXTBLOCKAGENTECORREOCEDULA";
         chkAgenteCorreoCedula_Internalname = "AGENTECORREOCEDULA";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the MACOCSS theme, names the controls, then sets the form caption and colours. It
      /// makes all toolbar and action buttons visible, enables all ten flag checkboxes and sets
      /// which edit fields accept input.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // For SPA requests, JavaScript output is off while properties are set and is turned back
         // on at the end. Unlike define_styles, the end step does not check the earlier state.
         if ( context.isSpaRequest( ) )
            disableJsOutput();
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white, and Textcolor 0 is black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "AGENTECorreos";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         chkAgenteCorreoCedula.Enabled = 1;
         chkAgenteCorreoFoto.Enabled = 1;
         chkAgenteCorreoGtia7.Enabled = 1;
         chkAgenteCorreoGtia5.Enabled = 1;
         chkAgenteCorreoGtia3.Enabled = 1;
         chkAgenteCorreoPDF.Enabled = 1;
         chkAgenteCorreoGtia6.Enabled = 1;
         chkAgenteCorreoGtia4.Enabled = 1;
         chkAgenteCorreoGtia2.Enabled = 1;
         chkAgenteCorreoGtia.Enabled = 1;
         edtAgenteCorreoId_Jsonclick = "";
         edtAgenteCorreoId_Enabled = 1;
         edtRZAGENTE_Jsonclick = "";
         // RZAGENTE is display-only. Its value is only set to an empty string in the reset code
         // shown here.
         edtRZAGENTE_Enabled = 0;
         edtCODIGOAGENTE_Jsonclick = "";
         edtCODIGOAGENTE_Enabled = 1;
         edttbCountry_Jsonclick = "";
         // Country cannot be edited on the form, although GetSelfLink still carries it as the
         // tbCountry parameter.
         edttbCountry_Enabled = 0;
         grpGroupdata_Caption = "AGENTECorreos";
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
         // Sets the message list DisplayMode to 1 on the request context.
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
            enableJsOutput();
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Audits AgenteCorreoGtia. It does nothing unless the current value differs from its O copy,
      /// for example "N" becoming any other value. In every case it then writes a fixed reply.
      /// </summary>
      protected void XC_18_1G86( )
      {
         if ( StringUtil.StrCmp(A858AgenteCorreoGtia, O858AgenteCorreoGtia) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoGtia";
            // The O copy goes in as the previous value and the current A858 value goes in as the
            // new value. The string literals supply the entity names and the label "Flag Gtia1".
            GXt_char4 = O858AgenteCorreoGtia;
            GXt_char3 = "Flag Gtia1";
            // The user code is trimmed on both sides before it is passed.
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            // All eleven arguments are passed by ref, so pauditoria can change the country, the
            // flag, Gx_mode and Gx_msg. That is why those four are re-sent with AssignAttri below.
            // The GXt_char temporaries are shared with the other handlers but are reassigned
            // before every call.
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A858AgenteCorreoGtia,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // The null marker is derived again because the flag may have changed during the call.
            // "N" gives false, while "" or "   " right-trims to empty and gives true.
            n858AgenteCorreoGtia = (String.IsNullOrEmpty(StringUtil.RTrim( A858AgenteCorreoGtia)) ? true : false);
         }
         // The reply is sent whether or not an audit ran. The five pieces join into the literal
         // "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same steps as XC_18_1G86, applied to AgenteCorreoGtia2 and its O copy with the label "Flag
      /// Gtia2".
      /// </summary>
      protected void XC_19_1G86( )
      {
         if ( StringUtil.StrCmp(A859AgenteCorreoGtia2, O859AgenteCorreoGtia2) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoGtia2";
            GXt_char4 = O859AgenteCorreoGtia2;
            GXt_char3 = "Flag Gtia2";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A859AgenteCorreoGtia2,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // Recomputed after the call for the same reason as in XC_18_1G86. An empty or
            // all-space value marks Gtia2 null.
            n859AgenteCorreoGtia2 = (String.IsNullOrEmpty(StringUtil.RTrim( A859AgenteCorreoGtia2)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same steps as XC_18_1G86, applied to AgenteCorreoGtia3 with the label "Flag Gtia3".
      /// </summary>
      protected void XC_20_1G86( )
      {
         if ( StringUtil.StrCmp(A878AgenteCorreoGtia3, O878AgenteCorreoGtia3) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoGtia3";
            GXt_char4 = O878AgenteCorreoGtia3;
            GXt_char3 = "Flag Gtia3";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A878AgenteCorreoGtia3,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            n878AgenteCorreoGtia3 = (String.IsNullOrEmpty(StringUtil.RTrim( A878AgenteCorreoGtia3)) ? true : false);
         }
         // Writes the same fixed "[[],101]" reply as the other handlers.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same steps as XC_18_1G86, applied to AgenteCorreoPDF with the label "Flag Pdf".
      /// </summary>
      protected void XC_21_1G86( )
      {
         if ( StringUtil.StrCmp(A860AgenteCorreoPDF, O860AgenteCorreoPDF) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoPDF";
            GXt_char4 = O860AgenteCorreoPDF;
            GXt_char3 = "Flag Pdf";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A860AgenteCorreoPDF,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // After the audit call, an empty right-trimmed PDF value sets its null marker to true.
            n860AgenteCorreoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A860AgenteCorreoPDF)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same steps as XC_18_1G86, applied to AgenteCorreoCedula with the label "Flag Cedula".
      /// </summary>
      protected void XC_22_1G86( )
      {
         if ( StringUtil.StrCmp(A861AgenteCorreoCedula, O861AgenteCorreoCedula) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoCedula";
            GXt_char4 = O861AgenteCorreoCedula;
            GXt_char3 = "Flag Cedula";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            // The old value comes from O861 and the possibly updated new value from A861. Both are
            // passed by ref, like the other nine arguments.
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A861AgenteCorreoCedula,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            n861AgenteCorreoCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A861AgenteCorreoCedula)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same steps as XC_18_1G86, applied to AgenteCorreoFoto with the label "Flag Foto".
      /// </summary>
      protected void XC_23_1G86( )
      {
         if ( StringUtil.StrCmp(A862AgenteCorreoFoto, O862AgenteCorreoFoto) != 0 )
         {
            GXt_char7 = "Concesionario";
            GXt_char6 = "AGENTECorreos";
            GXt_char5 = "AgenteCorreoFoto";
            GXt_char4 = O862AgenteCorreoFoto;
            GXt_char3 = "Flag Foto";
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "AGENTECorreos";
            new pauditoria(context ).execute(  ref A5tbCountry,  ref GXt_char7,  ref GXt_char6,  ref GXt_char5,  ref GXt_char4,  ref A862AgenteCorreoFoto,  ref Gx_mode,  ref GXt_char3,  ref GXt_char2,  ref Gx_msg,  ref GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // After the audit call, an empty right-trimmed Foto value sets its null marker to
            // true.
            n862AgenteCorreoFoto = (String.IsNullOrEmpty(StringUtil.RTrim( A862AgenteCorreoFoto)) ? true : false);
         }
         // Sets the response headers and then writes the same fixed "[[],101]" reply, whether or
         // not Foto changed.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

   }

}
