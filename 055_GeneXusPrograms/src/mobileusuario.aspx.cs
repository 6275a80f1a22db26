/*
 * Renders the page that edits one user record and resets its field values. RenderHtmlOpenForm
 * writes the head and opens the body and the form. RenderHtmlContent wraps Draw in a container
 * div. RenderHtmlCloseForm calls SendCloseFormHiddens, which first emits an integrity hash over
 * read-only attributes and then writes hidden fields, and finally closes the form. The hidden
 * fields come from three parallel sets of fields: A holds current values, while Z and O hold the
 * copies written out so they return with the next post. The initialization methods reset these
 * sets in a fixed order: key first, then the non-key A values, then the O copies, then Z.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;

   public partial class mobileusuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the head, then the opening body and form tags. In an SPA request, the title and the
      /// header raw HTML are each bracketed by enableOutput/disableOutput, so those two pieces are
      /// written even while the surrounding output is switched off.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         // The BASE tag is emitted only when sDynURL has at least one character, so relative URLs
         // on the page resolve against it; with an empty sDynURL no tag is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles() ;
         CloseStyles();
         // json2.js is added only when the browser type is 1 or 5 and the version string equals
         // "7.0" exactly; a version such as "7.0.1" does not match, and the script is skipped.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 25060), false, true);
         }
         // Each script URL carries a build number or a cache invalidation token as its query
         // string, so a changed build yields a new URL and browsers fetch the new file instead of
         // a cached one.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 25060), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         if ( StringUtil.StrCmp(context.GetLanguageProperty( "rtl"), "true") == 0 )
         {
            context.WriteHtmlText( " dir=\"rtl\" ") ;
         }
         // The body starts fully transparent through the opacity properties. Colors come from the
         // form's back and text colors.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after trailing
         // spaces are trimmed; an all-blank value adds nothing.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. Four positional values are right-trimmed and
         // URL-encoded: country, MUsrCod, usrCod and mode. GetSelfLink builds the identical link,
         // so a change to the parameter list must be made in both places.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("mobileusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV7MUsrCod)),UrlEncode(StringUtil.RTrim(AV14usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","MUsrCod","usrCod","Gx_mode"}) +"\">") ;
         // These event fields start empty on every render, so a post carries event data only when
         // the client sets it.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<div style=\"height:0;overflow:hidden\"><input type=\"submit\" title=\"submit\"  disabled></div>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JS output state is saved before SPA requests switch it off, so the earlier state
         // can be restored later.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
      }

      /// <summary>
      /// Builds the integrity hash. GXKey is obtained by decrypting the GX_SESSION_ID cookie with
      /// the server key. The property list opens with a fixed salt entry, followed by the mode and
      /// each read-only attribute, each formatted with a fixed picture: "ZZZ9" for the connection
      /// count, "99/99/9999" for dates, "99/99/99 99:99" for the last-connection time. The
      /// serialized list is hashed with GXKey into a single hidden field "hsh". Changing a picture,
      /// a value's formatting or the entries alters the hashed text.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshMobileUsuario");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("MUsrConect", context.localUtil.Format( (decimal)(A594MUsrConect), "ZZZ9"));
         forbiddenHiddens.Add("MUsrDispoId", StringUtil.RTrim( context.localUtil.Format( A600MUsrDispoId, "")));
         forbiddenHiddens.Add("MUsrDipoName", StringUtil.RTrim( context.localUtil.Format( A599MUsrDipoName, "")));
         forbiddenHiddens.Add("MUsrDispoOS", StringUtil.RTrim( context.localUtil.Format( A601MUsrDispoOS, "")));
         forbiddenHiddens.Add("MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
         forbiddenHiddens.Add("MUsrUltCon", context.localUtil.Format( A85MUsrUltCon, "99/99/99 99:99"));
         forbiddenHiddens.Add("MUsrxPass", StringUtil.RTrim( context.localUtil.Format( A90MUsrxPass, "")));
         forbiddenHiddens.Add("MUsrxClave", StringUtil.RTrim( context.localUtil.Format( A91MUsrxClave, "")));
         forbiddenHiddens.Add("MUsrComa", StringUtil.RTrim( context.localUtil.Format( A92MUsrComa, "")));
         forbiddenHiddens.Add("MUsrCambiar", context.localUtil.Format( (decimal)(A87MUsrCambiar), "9"));
         forbiddenHiddens.Add("MUsrLocal", StringUtil.RTrim( context.localUtil.Format( A604MUsrLocal, "")));
         forbiddenHiddens.Add("MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
         forbiddenHiddens.Add("MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
         forbiddenHiddens.Add("MUsrTipo", StringUtil.RTrim( context.localUtil.Format( A607MUsrTipo, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("mobileusuario:[ SendSecurityCheck sent]");
      }

      /// <summary>
      /// Writes the closing hidden fields. The hash goes first, then the Z copies, the O copies,
      /// the confirm/modify flags, the mode, the variables, and the A attributes that are not
      /// edited on screen. Numbers are written with NToC using the field's digit count, with left
      /// padding trimmed: for example, 8 digits for RUT, 6 for the agent code and 1 for status.
      /// Dates use DToC with "/" separators, and the last-connection datetime uses TToC.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z37MUsrCod", StringUtil.RTrim( Z37MUsrCod));
         GxWebStd.gx_hidden_field( context, "Z88MUsrName", StringUtil.RTrim( Z88MUsrName));
         GxWebStd.gx_hidden_field( context, "Z95MUsrRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z95MUsrRut), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z602MUsrDv", StringUtil.RTrim( Z602MUsrDv));
         GxWebStd.gx_hidden_field( context, "Z84MUsrEmail", StringUtil.RTrim( Z84MUsrEmail));
         GxWebStd.gx_hidden_field( context, "Z86MUsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z86MUsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z594MUsrConect", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594MUsrConect), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z600MUsrDispoId", Z600MUsrDispoId);
         GxWebStd.gx_hidden_field( context, "Z599MUsrDipoName", Z599MUsrDipoName);
         GxWebStd.gx_hidden_field( context, "Z601MUsrDispoOS", Z601MUsrDispoOS);
         GxWebStd.gx_hidden_field( context, "Z595MUsrCreacion", context.localUtil.DToC( Z595MUsrCreacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z85MUsrUltCon", context.localUtil.TToC( Z85MUsrUltCon, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z90MUsrxPass", StringUtil.RTrim( Z90MUsrxPass));
         GxWebStd.gx_hidden_field( context, "Z91MUsrxClave", StringUtil.RTrim( Z91MUsrxClave));
         GxWebStd.gx_hidden_field( context, "Z89MUsrPerfil", StringUtil.RTrim( Z89MUsrPerfil));
         GxWebStd.gx_hidden_field( context, "Z603MUsrFono", StringUtil.RTrim( Z603MUsrFono));
         GxWebStd.gx_hidden_field( context, "Z92MUsrComa", StringUtil.RTrim( Z92MUsrComa));
         GxWebStd.gx_hidden_field( context, "Z87MUsrCambiar", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z87MUsrCambiar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z604MUsrLocal", StringUtil.RTrim( Z604MUsrLocal));
         GxWebStd.gx_hidden_field( context, "Z608MUsrVinculacion", context.localUtil.DToC( Z608MUsrVinculacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z598MUsrDesvinculacion", context.localUtil.DToC( Z598MUsrDesvinculacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z607MUsrTipo", StringUtil.RTrim( Z607MUsrTipo));
         GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z27AgenteLocalId", StringUtil.RTrim( Z27AgenteLocalId));
         // The O set covers only ten fields: the key, name, RUT, Dv, email, status, profile,
         // phone, agent code and local id. These are the fields whose O copies
         // InitializeNonKey0L32 refreshes.
         GxWebStd.gx_hidden_field( context, "O37MUsrCod", StringUtil.RTrim( O37MUsrCod));
         GxWebStd.gx_hidden_field( context, "O88MUsrName", StringUtil.RTrim( O88MUsrName));
         GxWebStd.gx_hidden_field( context, "O95MUsrRut", StringUtil.LTrim( StringUtil.NToC( (decimal)(O95MUsrRut), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O602MUsrDv", StringUtil.RTrim( O602MUsrDv));
         GxWebStd.gx_hidden_field( context, "O84MUsrEmail", StringUtil.RTrim( O84MUsrEmail));
         GxWebStd.gx_hidden_field( context, "O86MUsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(O86MUsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O89MUsrPerfil", StringUtil.RTrim( O89MUsrPerfil));
         GxWebStd.gx_hidden_field( context, "O603MUsrFono", StringUtil.RTrim( O603MUsrFono));
         GxWebStd.gx_hidden_field( context, "O26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(O26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O27AgenteLocalId", StringUtil.RTrim( O27AgenteLocalId));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode is written twice, under "Mode" and under "vMODE", both from Gx_mode.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMUSRCOD", StringUtil.RTrim( AV7MUsrCod));
         // Each A attribute written from here to the end also appears in the hash list of
         // send_integrity_footer_hashes. The two v-prefixed variables do not.
         GxWebStd.gx_hidden_field( context, "MUSRXPASS", StringUtil.RTrim( A90MUsrxPass));
         GxWebStd.gx_hidden_field( context, "MUSRXCLAVE", StringUtil.RTrim( A91MUsrxClave));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV14usrCod));
         GxWebStd.gx_hidden_field( context, "MUSRCONECT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A594MUsrConect), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MUSRDISPOID", A600MUsrDispoId);
         GxWebStd.gx_hidden_field( context, "MUSRDIPONAME", A599MUsrDipoName);
         GxWebStd.gx_hidden_field( context, "MUSRDISPOOS", A601MUsrDispoOS);
         GxWebStd.gx_hidden_field( context, "MUSRCREACION", context.localUtil.DToC( A595MUsrCreacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "MUSRULTCON", context.localUtil.TToC( A85MUsrUltCon, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "MUSRCOMA", StringUtil.RTrim( A92MUsrComa));
         GxWebStd.gx_hidden_field( context, "MUSRCAMBIAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A87MUsrCambiar), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MUSRLOCAL", StringUtil.RTrim( A604MUsrLocal));
         GxWebStd.gx_hidden_field( context, "MUSRVINCULACION", context.localUtil.DToC( A608MUsrVinculacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "MUSRDESVINCULACION", context.localUtil.DToC( A598MUsrDesvinculacion, 0, "/"));
         GxWebStd.gx_hidden_field( context, "MUSRTIPO", StringUtil.RTrim( A607MUsrTipo));
      }

      /// <summary>
      /// Order matters here. Hidden fields, the focus control, the ajax key, the security token,
      /// component objects, server commands and state are all written before the closing tag. In an
      /// SPA request the closing tag is written with output disabled, and output is re-enabled
      /// afterwards so include_jscripts can register its scripts.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         if ( context.isSpaRequest( ) )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup, then reports 1 for an ajax call and 0 otherwise. The value is also
      /// kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The container class is Form.Class, or "Form" when the class is blank, suffixed with "-fx".
      /// For example, the class "Main" yields "gx-ct-body Main-fx", and an empty class yields
      /// "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Returns true, consistent with the data-HasEnter attribute written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds the same four-parameter link used as the form action in RenderHtmlOpenForm.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("mobileusuario.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(AV7MUsrCod)),UrlEncode(StringUtil.RTrim(AV14usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","MUsrCod","usrCod","Gx_mode"})  ;
      }

      public override string GetPgmname( )
      {
         return "MobileUsuario" ;
      }

      public override string GetPgmdesc( )
      {
         return "Mobile Usuario" ;
      }

      /// <summary>
      /// Resets every non-key attribute to empty, 0 or DateTime.MinValue, and pushes each new value
      /// to the client through AssignAttri. For name, RUT, Dv, email, profile, phone, agent code
      /// and local id, the null flag is then recomputed from the reset value, so it ends up true.
      /// The other null flags stay false. The key A37MUsrCod is left untouched.
      /// </summary>
      protected void InitializeNonKey0L32( )
      {
         AV9Password = "";
         AssignAttri("", false, "AV9Password", AV9Password);
         A88MUsrName = "";
         n88MUsrName = false;
         AssignAttri("", false, "A88MUsrName", A88MUsrName);
         // Worked case: A88MUsrName is "", RTrim gives "", IsNullOrEmpty is true, so n88MUsrName
         // becomes true.
         n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
         A95MUsrRut = 0;
         n95MUsrRut = false;
         AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
         // For numbers, zero counts as null: A95MUsrRut is 0, so n95MUsrRut becomes true.
         n95MUsrRut = ((0==A95MUsrRut) ? true : false);
         A602MUsrDv = "";
         n602MUsrDv = false;
         AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
         n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
         A84MUsrEmail = "";
         n84MUsrEmail = false;
         AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
         n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
         A86MUsrEst = 0;
         n86MUsrEst = false;
         AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
         A594MUsrConect = 0;
         n594MUsrConect = false;
         AssignAttri("", false, "A594MUsrConect", StringUtil.LTrimStr( (decimal)(A594MUsrConect), 4, 0));
         A600MUsrDispoId = "";
         n600MUsrDispoId = false;
         AssignAttri("", false, "A600MUsrDispoId", A600MUsrDispoId);
         A599MUsrDipoName = "";
         n599MUsrDipoName = false;
         AssignAttri("", false, "A599MUsrDipoName", A599MUsrDipoName);
         A601MUsrDispoOS = "";
         n601MUsrDispoOS = false;
         AssignAttri("", false, "A601MUsrDispoOS", A601MUsrDispoOS);
         A595MUsrCreacion = DateTime.MinValue;
         n595MUsrCreacion = false;
         AssignAttri("", false, "A595MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
         A85MUsrUltCon = DateTime.MinValue;
         n85MUsrUltCon = false;
         // The client receives the last-connection datetime through TToC with 8 and 5 as its size
         // arguments. SendCloseFormHiddens writes the same value with 10 and 8, so the two strings
         // can differ in form.
         AssignAttri("", false, "A85MUsrUltCon", context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "));
         A90MUsrxPass = "";
         n90MUsrxPass = false;
         AssignAttri("", false, "A90MUsrxPass", A90MUsrxPass);
         A91MUsrxClave = "";
         n91MUsrxClave = false;
         AssignAttri("", false, "A91MUsrxClave", A91MUsrxClave);
         A89MUsrPerfil = "";
         n89MUsrPerfil = false;
         AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
         n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
         A603MUsrFono = "";
         n603MUsrFono = false;
         AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
         n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
         A92MUsrComa = "";
         n92MUsrComa = false;
         AssignAttri("", false, "A92MUsrComa", A92MUsrComa);
         A87MUsrCambiar = 0;
         n87MUsrCambiar = false;
         AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
         A604MUsrLocal = "";
         n604MUsrLocal = false;
         AssignAttri("", false, "A604MUsrLocal", A604MUsrLocal);
         A608MUsrVinculacion = DateTime.MinValue;
         n608MUsrVinculacion = false;
         AssignAttri("", false, "A608MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
         A598MUsrDesvinculacion = DateTime.MinValue;
         n598MUsrDesvinculacion = false;
         AssignAttri("", false, "A598MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
         A607MUsrTipo = "";
         n607MUsrTipo = false;
         AssignAttri("", false, "A607MUsrTipo", A607MUsrTipo);
         A26CODIGOAGENTE = 0;
         n26CODIGOAGENTE = false;
         AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
         n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
         A27AgenteLocalId = "";
         n27AgenteLocalId = false;
         AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
         // The O copies take the freshly reset values. Each of these fields has its null flag set
         // to false and its value sent again. This happens after the flags were recomputed above,
         // so the flags for these fields end as false.
         O88MUsrName = A88MUsrName;
         n88MUsrName = false;
         AssignAttri("", false, "A88MUsrName", A88MUsrName);
         O95MUsrRut = A95MUsrRut;
         n95MUsrRut = false;
         AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
         O602MUsrDv = A602MUsrDv;
         n602MUsrDv = false;
         AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
         O84MUsrEmail = A84MUsrEmail;
         n84MUsrEmail = false;
         AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
         O86MUsrEst = A86MUsrEst;
         n86MUsrEst = false;
         AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
         O89MUsrPerfil = A89MUsrPerfil;
         n89MUsrPerfil = false;
         AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
         O603MUsrFono = A603MUsrFono;
         n603MUsrFono = false;
         AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
         O26CODIGOAGENTE = A26CODIGOAGENTE;
         n26CODIGOAGENTE = false;
         AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
         O27AgenteLocalId = A27AgenteLocalId;
         n27AgenteLocalId = false;
         AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
         // The Z copies are cleared last. Z37MUsrCod is not reset here, because only the non-key
         // set is handled.
         Z88MUsrName = "";
         Z95MUsrRut = 0;
         Z602MUsrDv = "";
         Z84MUsrEmail = "";
         Z86MUsrEst = 0;
         Z594MUsrConect = 0;
         Z600MUsrDispoId = "";
         Z599MUsrDipoName = "";
         Z601MUsrDispoOS = "";
         Z595MUsrCreacion = DateTime.MinValue;
         Z85MUsrUltCon = DateTime.MinValue;
         Z90MUsrxPass = "";
         Z91MUsrxClave = "";
         Z89MUsrPerfil = "";
         Z603MUsrFono = "";
         Z92MUsrComa = "";
         Z87MUsrCambiar = 0;
         Z604MUsrLocal = "";
         Z608MUsrVinculacion = DateTime.MinValue;
         Z598MUsrDesvinculacion = DateTime.MinValue;
         Z607MUsrTipo = "";
         Z26CODIGOAGENTE = 0;
         Z27AgenteLocalId = "";
      }

      /// <summary>
      /// Clears the key and then all non-key fields. Use this when the whole record must be blank;
      /// InitializeNonKey0L32 alone keeps the key.
      /// </summary>
      protected void InitAll0L32( )
      {
         A37MUsrCod = "";
         AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
         InitializeNonKey0L32( ) ;
      }

      /// <summary>
      /// Has no body, so a modal insert adds no setup of its own.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet with a cache invalidation token. It records whether output
      /// was enabled and, in an SPA request, turns output on while it adds the form's own scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         // The script list is walked with a 1-based index up to Count inclusive; when the list is
         // empty, the loop body never runs.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // The form's scripts use a fixed query string literal instead of the cache
            // invalidation token used for the theme.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20258723111588", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched back off only when it was off on entry and this is an SPA request.
         // If output was on on entry, it stays on.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Called after the form is closed. It adds the messages script with the cache token and the
      /// page's own script with a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("mobileusuario.js", "?20258723111588", false, true);
      }
   }

}
