/*
 * Part of a settings page that records edits to parameter fields and then answers the browser.
 * Each XC_ handler compares a field's current value with its original, O-prefixed copy. On a
 * change it calls pauditoria with the old and new text, a field label, the user code, the mode and
 * a key built from ParCodigo and ParWSCarID. Every handler then writes the same short reply. The
 * O-prefixed fields must already hold the values loaded before editing, or each comparison reports
 * a change that never happened. The rest of the page sets up the secure checkbox and the via
 * combo, tests the edit mode, registers the Ajax events and closes cursors and connections.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.Services;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.WebControls;
   public partial class erpparametroscar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the port field. A752ParWSCarAdPort is compared with its original as a number, so
      /// there is no string comparison and no null flag to refresh afterwards. The old value is
      /// formatted with length 0 and the new one with length 6. The new text is passed in
      /// GXt_char5, a copy, so the call cannot change A752ParWSCarAdPort itself.
      /// </summary>
      protected void XC_13_1553( )
      {
         if ( A752ParWSCarAdPort != O752ParWSCarAdPort )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdPort";
            // The GXt_char fields are scratch slots shared by every handler and passed by ref, so
            // the callee may overwrite them. Each handler therefore assigns all of them again
            // right before its own call.
            GXt_char6 = StringUtil.Str( (decimal)(O752ParWSCarAdPort), 0, 0);
            GXt_char5 = StringUtil.Str( (decimal)(A752ParWSCarAdPort), 6, 0);
            GXt_char4 = "Port";
            GXt_char3 = StringUtil.Trim( AV15usrCod);
            // Builds the record key as "code-id" from two trimmed numbers. For example, ParCodigo
            // 12 and ParWSCarID 3 give "12-3". ParCodigo is formatted with length 4 and ParWSCarID
            // with length 1, which matches the ZZZ9 and 9 pictures used in the event metadata.
            GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char1 = "ERPParametrosCAR";
            // The argument order is fixed and must match the callee: country, the two fixed names,
            // field name, old value, new value, mode, label, user, key, name. The numeric handlers
            // shift their labels one slot down compared with the string handlers, which pass the
            // live field as the new value.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         // Runs whether or not a change was found, so every request gets an answer. The five
         // AddString calls together write the text [[],101].
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the via field, which holds FTP or POST once the combo has been set up. The
      /// comparison is a string comparison, and the live A754ParWSCarAdVia is passed by ref as the
      /// new value.
      /// </summary>
      protected void XC_14_1553( )
      {
         if ( ( StringUtil.StrCmp( A754ParWSCarAdVia, O754ParWSCarAdVia) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdVia";
            GXt_char6 = O754ParWSCarAdVia;
            GXt_char5 = "Via";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            // A754ParWSCarAdVia goes in by ref, so the callee may change the field itself. The
            // null flag is therefore worked out only after the call returns.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A754ParWSCarAdVia, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // Sets the null flag to true when the value is empty or holds only trailing blanks.
            // For example, "   " right-trims to "" and sets the flag, while "FTP" clears it.
            n754ParWSCarAdVia = String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the execute field the same way as the via field. Its old text goes in GXt_char6,
      /// the live value by ref as the new one, and "Ejecucion" is the label.
      /// </summary>
      protected void XC_15_1553( )
      {
         if ( ( StringUtil.StrCmp( A756ParWSCarExecute, O756ParWSCarExecute) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarExecute";
            GXt_char6 = O756ParWSCarExecute;
            GXt_char5 = "Ejecucion";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A756ParWSCarExecute, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // Recomputed after the call for the same reason as the via flag, since the callee
            // received the field by ref.
            n756ParWSCarExecute = String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the token field. A change is detected from the real old and new values, but
      /// neither is handed to the callee.
      /// </summary>
      protected void XC_16_1553( )
      {
         if ( ( StringUtil.StrCmp( A757ParWSCarAdToken, O757ParWSCarAdToken) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdToken";
            // The fixed mask "********" stands in for the old value. The new value is masked the
            // same way through GXt_char1.
            GXt_char6 = "********";
            GXt_char5 = "Token";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            GXt_char1 = "********";
            // GXt_char1 carries the mask into the new-value slot, so A757ParWSCarAdToken is not
            // passed and the callee cannot change it.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char1, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            // The null flag still follows the real token. A blank token sets it to true even
            // though only the mask was passed on.
            n757ParWSCarAdToken = String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the user field in the same way as via and execute, with "Usuario" as the label and
      /// the live value passed by ref.
      /// </summary>
      protected void XC_17_1553( )
      {
         if ( ( StringUtil.StrCmp( A798ParWSCarAdUser, O798ParWSCarAdUser) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParWSCarAdUser";
            GXt_char6 = O798ParWSCarAdUser;
            GXt_char5 = "Usuario";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A798ParWSCarAdUser, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n798ParWSCarAdUser = String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the password field in the same way as the token. Both the old and new values are
      /// replaced by "********", while the comparison and the null flag use the real password.
      /// </summary>
      protected void XC_18_1553( )
      {
         if ( ( StringUtil.StrCmp( A799ParWSCarAdPassword, O799ParWSCarAdPassword) != 0 ) )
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
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char1, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n799ParWSCarAdPassword = String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the seller email field in the same way as the other text fields, with "Correo a
      /// Vendedor" as the label.
      /// </summary>
      protected void XC_19_1553( )
      {
         if ( ( StringUtil.StrCmp( A848ParCorreoVendedor, O848ParCorreoVendedor) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParCorreoVendedor";
            GXt_char6 = O848ParCorreoVendedor;
            GXt_char5 = "Correo a Vendedor";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A848ParCorreoVendedor, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n848ParCorreoVendedor = String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the CCS email field in the same way, with "Correo a CCS" as the label. Its null
      /// flag is refreshed only when a change was found.
      /// </summary>
      protected void XC_20_1553( )
      {
         if ( ( StringUtil.StrCmp( A849ParCorreoCCS, O849ParCorreoCCS) != 0 ) )
         {
            GXt_char9 = "Parametros";
            GXt_char8 = "ERPParametrosCAR";
            GXt_char7 = "ParCorreoCCS";
            GXt_char6 = O849ParCorreoCCS;
            GXt_char5 = "Correo a CCS";
            GXt_char4 = StringUtil.Trim( AV15usrCod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A29ParCodigo), 4, 0)) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
            GXt_char2 = "ERPParametrosCAR";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  A849ParCorreoCCS, ref  Gx_mode, ref  GXt_char5, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2) ;
            n849ParCorreoCCS = String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the time field as a number, like the port handler, but formats the new value with
      /// length 3. No null flag is touched, and the live field is not passed by ref.
      /// </summary>
      protected void XC_21_1553( )
      {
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
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the quantity field as a number with a 3-wide new value and "Cantidad Archivo" as
      /// the label. Like the other numeric handlers, it leaves the field itself out of the by-ref
      /// arguments.
      /// </summary>
      protected void XC_22_1553( )
      {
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
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char9, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Sets up the two input controls and brings their bound fields into line with what the
      /// controls can show. Each normalised value is pushed back to the client with AssignAttri.
      /// </summary>
      protected void init_web_controls( )
      {
         chkParWSCarAdSecure.Name = "PARWSCARADSECURE";
         chkParWSCarAdSecure.WebTags = "";
         chkParWSCarAdSecure.Caption = "";
         AssignProp("", false, chkParWSCarAdSecure_Internalname, "TitleCaption", chkParWSCarAdSecure.Caption, true);
         // "1" is the value a ticked box posts, which the normalisation in the next line relies
         // on.
         chkParWSCarAdSecure.CheckedValue = "1";
         // A ticked box posts "1", which the post reads as secure; this line normalises the stored flag
         // to exactly 1 or 0: any value whose one-digit text is not "1" becomes 0, so a value
         // outside 0–1 is silently reset rather than kept.
         A751ParWSCarAdSecure = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A751ParWSCarAdSecure), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         // Marks the secure flag as present. After normalisation it always holds 0 or 1.
         n751ParWSCarAdSecure = false;
         AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
         cmbParWSCarAdVia.Name = "PARWSCARADVIA";
         cmbParWSCarAdVia.WebTags = "";
         // Offers exactly two choices, FTP and POST, with the value text equal to the description.
         cmbParWSCarAdVia.addItem("FTP", "FTP", 0);
         cmbParWSCarAdVia.addItem("POST", "POST", 0);
         if ( cmbParWSCarAdVia.ItemCount > 0 )
         {
            // Passes the stored via value through getValidValue on the combo, which now holds only
            // those two items, and then marks it non-null and sends it to the client.
            A754ParWSCarAdVia = cmbParWSCarAdVia.getValidValue(A754ParWSCarAdVia);
            n754ParWSCarAdVia = false;
            AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
         }
      }

      /// <summary>
      /// True only when Gx_mode equals "INS" under StrCmp. The three tests below work the same way
      /// for "DLT", "UPD" and "DSP".
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Returning true lets the events registered below be handled through Ajax requests.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls that make up one descriptor. The first opens it
      /// with the handler name and the inputs, and the second adds the outputs and closes the
      /// brace. The two calls must stay paired and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and also sends the country, the code, the ID variable, the
         // user code, the mode and the secure flag. The pictures limit the code to four digits and
         // the ID and flag to one.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A29ParCodigo',fld:'PARCODIGO',pic:'ZZZ9',type:'int'},{av:'AV10ParWSCarID',fld:'vPARWSCARID',pic:'9',type:'int'},{av:'AV15usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         // REFRESH sends only the mode and the secure flag.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         // Every VALID_ event has the secure flag as its only input and output, so checking any
         // field sends that flag back and forth.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARCODIGO","{handler:'Valid_Parcodigo',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARCODIGO",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARID","{handler:'Valid_Parwscarid',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARID",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADRUTA","{handler:'Valid_Parwscaradruta',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADRUTA",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADSECURE","{handler:'Valid_Parwscaradsecure',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADSECURE",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADDIAS","{handler:'Valid_Parwscaraddias',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADDIAS",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADPORT","{handler:'Valid_Parwscaradport',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADPORT",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADARCHIVO","{handler:'Valid_Parwscaradarchivo',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADARCHIVO",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADVIA","{handler:'Valid_Parwscaradvia',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADVIA",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADHOST","{handler:'Valid_Parwscaradhost',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADHOST",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCAREXECUTE","{handler:'Valid_Parwscarexecute',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCAREXECUTE",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADBASEURL","{handler:'Valid_Parwscaradbaseurl',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADBASEURL",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADUSER","{handler:'Valid_Parwscaraduser',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADUSER",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADTOKEN","{handler:'Valid_Parwscaradtoken',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADTOKEN",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADPASSWORD","{handler:'Valid_Parwscaradpassword',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADPASSWORD",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARCANTIDAD","{handler:'Valid_Parwscarcantidad',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARCANTIDAD",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
         setEventMetadata("VALID_PARWSCARADTIME","{handler:'Valid_Parwscaradtime',iparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]");
         setEventMetadata("VALID_PARWSCARADTIME",",oparms:[{av:'A751ParWSCarAdSecure',fld:'PARWSCARADSECURE',pic:'9',type:'int'}]}");
      }

      /// <summary>
      /// Cursors are closed before any connection. Connections are closed only when this page is
      /// the main program, so a caller's connections stay open when the page runs inside another
      /// program.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursor 1 of the default data provider.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
      }

   }

}
