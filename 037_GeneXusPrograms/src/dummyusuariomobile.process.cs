/*
 * Serves one request for a web form that edits a mobile-user record. On a POST it reads the values
 * the page was drawn with from hidden inputs into Z fields, parses and range-checks each edited
 * input into A fields with matching n null flags, and checks a hash over the mode before running
 * the posted event. On a GET it sets up the form, or in viewer mode loads one record by its code
 * in display mode. The path runs standaloneStartup, then standaloneStartupServer, then Process, so
 * events always see fields that are already parsed. AnyError and wbErr carry parse failures
 * onward, and AfterTrn resets state once a transaction ends.
 */
using System;
using  System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dummyusuariomobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only delegates to standaloneStartup; UserMainFullajax calls it between environment setup
      /// and drawing.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: INITENV and INITTRN prepare the context and transaction state before
      /// UserMain parses input and runs the event, and Draw and SendCloseFormHiddens run last so
      /// the page and its hidden fields show the state after the event.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // Server startup runs first so the A, Z and mode fields are filled from the request
         // before enableDisable adjusts the controls and Process dispatches the posted event.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         base.context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         // Only a POST carries the form inputs and hidden fields; a GET takes the else branch and
         // sets up the form from request parameters instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z fields hold the values the page was drawn with, taken back from hidden inputs.
            // They are later compared with the edited A fields.
            Z37MUsrCod = cgiGet( "Z37MUsrCod");
            Z88MUsrName = cgiGet( "Z88MUsrName");
            // Each n flag marks its attribute as null when the A value is blank after a right
            // trim, zero for numbers, or DateTime.MinValue for dates; here it is taken from the A
            // value held before the inputs are read, and each one is worked out again after its
            // field is parsed below.
            n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
            // Math.Round keeps 18 fractional digits, so the integer cast is what narrows the
            // value, and it truncates toward zero: a parsed 7.9 becomes 7.
            Z95MUsrRut = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z95MUsrRut"), ",", "."), 18, MidpointRounding.ToEven));
            n95MUsrRut = ((0==A95MUsrRut) ? true : false);
            Z602MUsrDv = cgiGet( "Z602MUsrDv");
            n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
            Z84MUsrEmail = cgiGet( "Z84MUsrEmail");
            n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
            Z86MUsrEst = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z86MUsrEst"), ",", "."), 18, MidpointRounding.ToEven));
            Z594MUsrConect = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z594MUsrConect"), ",", "."), 18, MidpointRounding.ToEven));
            n594MUsrConect = ((0==A594MUsrConect) ? true : false);
            Z600MUsrDispoId = cgiGet( "Z600MUsrDispoId");
            n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
            Z599MUsrDipoName = cgiGet( "Z599MUsrDipoName");
            n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
            Z601MUsrDispoOS = cgiGet( "Z601MUsrDispoOS");
            n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
            // Hidden dates are read with format code 0, while the visible date inputs below are
            // checked and parsed with code 2.
            Z595MUsrCreacion = context.localUtil.CToD( cgiGet( "Z595MUsrCreacion"), 0);
            n595MUsrCreacion = ((DateTime.MinValue==A595MUsrCreacion) ? true : false);
            Z85MUsrUltCon = context.localUtil.CToT( cgiGet( "Z85MUsrUltCon"), 0);
            n85MUsrUltCon = ((DateTime.MinValue==A85MUsrUltCon) ? true : false);
            Z90MUsrxPass = cgiGet( "Z90MUsrxPass");
            n90MUsrxPass = (String.IsNullOrEmpty(StringUtil.RTrim( A90MUsrxPass)) ? true : false);
            Z91MUsrxClave = cgiGet( "Z91MUsrxClave");
            n91MUsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) ? true : false);
            Z89MUsrPerfil = cgiGet( "Z89MUsrPerfil");
            n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
            Z603MUsrFono = cgiGet( "Z603MUsrFono");
            n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
            Z92MUsrComa = cgiGet( "Z92MUsrComa");
            n92MUsrComa = (String.IsNullOrEmpty(StringUtil.RTrim( A92MUsrComa)) ? true : false);
            Z87MUsrCambiar = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z87MUsrCambiar"), ",", "."), 18, MidpointRounding.ToEven));
            n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
            Z604MUsrLocal = cgiGet( "Z604MUsrLocal");
            n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
            Z608MUsrVinculacion = context.localUtil.CToD( cgiGet( "Z608MUsrVinculacion"), 0);
            n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
            Z598MUsrDesvinculacion = context.localUtil.CToD( cgiGet( "Z598MUsrDesvinculacion"), 0);
            n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
            Z607MUsrTipo = cgiGet( "Z607MUsrTipo");
            n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
            Z5tbCountry = cgiGet( "Z5tbCountry");
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            Z26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."), 18, MidpointRounding.ToEven));
            n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
            Z27AgenteLocalId = cgiGet( "Z27AgenteLocalId");
            n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
            IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
            IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
            // Gx_mode comes back from the hidden Mode input and also goes into the hashed value
            // checked below, so a post whose mode differs from the drawn one fails that check.
            Gx_mode = cgiGet( "Mode");
            Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
            /* Read variables values. */
            A37MUsrCod = StringUtil.Upper( cgiGet( edtMUsrCod_Internalname));
            // The user code was upper-cased as it was read, so "ab12" and "AB12" post as the same
            // key.
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            A88MUsrName = cgiGet( edtMUsrName_Internalname);
            n88MUsrName = false;
            AssignAttri("", false, "A88MUsrName", A88MUsrName);
            // Clearing the flag before AssignAttri and working it out again afterwards leaves a
            // blank name flagged null; RTrim strips only the right side, so "  " counts as blank
            // but " a" does not.
            n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
            // The RUT must lie in 0 to 99999999, the eight digits used when it is echoed; for
            // example -1 or 100000000 add a GXM_badnum message keyed to MUSRRUT, set AnyError and
            // wbErr, move focus to the input and store 0.
            if ( ( context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MUSRRUT");
               AnyError = 1;
               GX_FocusControl = edtMUsrRut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A95MUsrRut = 0;
               n95MUsrRut = false;
               AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
            }
            else
            {
               A95MUsrRut = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n95MUsrRut = false;
               AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
            }
            // After either branch a zero RUT is flagged null, so a rejected entry ends up stored
            // as 0 and null.
            n95MUsrRut = ((0==A95MUsrRut) ? true : false);
            A602MUsrDv = cgiGet( edtMUsrDv_Internalname);
            n602MUsrDv = false;
            AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
            n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
            A84MUsrEmail = cgiGet( edtMUsrEmail_Internalname);
            n84MUsrEmail = false;
            AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
            n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
            cmbMUsrEst.CurrentValue = cgiGet( cmbMUsrEst_Internalname);
            A86MUsrEst = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMUsrEst_Internalname), "."), 18, MidpointRounding.ToEven));
            // Unlike the other fields, n86MUsrEst is not worked out again after parsing, so the
            // state stays non-null even when the combo value parses to 0.
            n86MUsrEst = false;
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
            // The connection count must lie in 0 to 9999, the four digits used when echoed;
            // out-of-range input follows the same error path as the RUT and stores 0.
            if ( ( context.localUtil.CToN( cgiGet( edtMUsrConect_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMUsrConect_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MUSRCONECT");
               AnyError = 1;
               GX_FocusControl = edtMUsrConect_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A594MUsrConect = 0;
               n594MUsrConect = false;
               AssignAttri("", false, "A594MUsrConect", StringUtil.LTrimStr( (decimal)(A594MUsrConect), 4, 0));
            }
            else
            {
               A594MUsrConect = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtMUsrConect_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n594MUsrConect = false;
               AssignAttri("", false, "A594MUsrConect", StringUtil.LTrimStr( (decimal)(A594MUsrConect), 4, 0));
            }
            n594MUsrConect = ((0==A594MUsrConect) ? true : false);
            A600MUsrDispoId = cgiGet( edtMUsrDispoId_Internalname);
            n600MUsrDispoId = false;
            AssignAttri("", false, "A600MUsrDispoId", A600MUsrDispoId);
            n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
            A599MUsrDipoName = cgiGet( edtMUsrDipoName_Internalname);
            n599MUsrDipoName = false;
            AssignAttri("", false, "A599MUsrDipoName", A599MUsrDipoName);
            n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
            A601MUsrDispoOS = cgiGet( edtMUsrDispoOS_Internalname);
            n601MUsrDispoOS = false;
            AssignAttri("", false, "A601MUsrDispoOS", A601MUsrDispoOS);
            n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
            // An invalid creation date adds GXM_faildate with the field label, flags the error,
            // moves focus and stores DateTime.MinValue, which the line after the branches turns
            // into null.
            if ( context.localUtil.VCDate( cgiGet( edtMUsrCreacion_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Creación"}), 1, "MUSRCREACION");
               AnyError = 1;
               GX_FocusControl = edtMUsrCreacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A595MUsrCreacion = DateTime.MinValue;
               n595MUsrCreacion = false;
               AssignAttri("", false, "A595MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
            }
            else
            {
               A595MUsrCreacion = context.localUtil.CToD( cgiGet( edtMUsrCreacion_Internalname), 2);
               n595MUsrCreacion = false;
               AssignAttri("", false, "A595MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
            }
            n595MUsrCreacion = ((DateTime.MinValue==A595MUsrCreacion) ? true : false);
            // The last-connection input is checked as a date-time, with its own GXM_baddatetime
            // message; a failure stores DateTime.MinValue and so ends up null.
            if ( context.localUtil.VCDateTime( cgiGet( edtMUsrUltCon_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Ultima Conección"}), 1, "MUSRULTCON");
               AnyError = 1;
               GX_FocusControl = edtMUsrUltCon_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A85MUsrUltCon = (DateTime)(DateTime.MinValue);
               n85MUsrUltCon = false;
               AssignAttri("", false, "A85MUsrUltCon", context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "));
            }
            else
            {
               A85MUsrUltCon = context.localUtil.CToT( cgiGet( edtMUsrUltCon_Internalname));
               n85MUsrUltCon = false;
               AssignAttri("", false, "A85MUsrUltCon", context.localUtil.TToC( A85MUsrUltCon, 8, 5, 0, 3, "/", ":", " "));
            }
            n85MUsrUltCon = ((DateTime.MinValue==A85MUsrUltCon) ? true : false);
            A90MUsrxPass = cgiGet( edtMUsrxPass_Internalname);
            n90MUsrxPass = false;
            AssignAttri("", false, "A90MUsrxPass", A90MUsrxPass);
            n90MUsrxPass = (String.IsNullOrEmpty(StringUtil.RTrim( A90MUsrxPass)) ? true : false);
            A91MUsrxClave = cgiGet( edtMUsrxClave_Internalname);
            n91MUsrxClave = false;
            AssignAttri("", false, "A91MUsrxClave", A91MUsrxClave);
            n91MUsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) ? true : false);
            cmbMUsrPerfil.CurrentValue = cgiGet( cmbMUsrPerfil_Internalname);
            // The profile is kept as the raw combo text, and a blank selection is flagged null.
            A89MUsrPerfil = cgiGet( cmbMUsrPerfil_Internalname);
            n89MUsrPerfil = false;
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
            n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
            A603MUsrFono = cgiGet( edtMUsrFono_Internalname);
            n603MUsrFono = false;
            AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
            n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
            A92MUsrComa = cgiGet( edtMUsrComa_Internalname);
            n92MUsrComa = false;
            AssignAttri("", false, "A92MUsrComa", A92MUsrComa);
            n92MUsrComa = (String.IsNullOrEmpty(StringUtil.RTrim( A92MUsrComa)) ? true : false);
            cmbMUsrCambiar.CurrentValue = cgiGet( cmbMUsrCambiar_Internalname);
            A87MUsrCambiar = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbMUsrCambiar_Internalname), "."), 18, MidpointRounding.ToEven));
            n87MUsrCambiar = false;
            AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
            // Here, unlike MUsrEst, a combo value of 0 is flagged null.
            n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
            A604MUsrLocal = cgiGet( edtMUsrLocal_Internalname);
            n604MUsrLocal = false;
            AssignAttri("", false, "A604MUsrLocal", A604MUsrLocal);
            n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
            // The link date follows the same check, error and MinValue path as the creation date.
            if ( context.localUtil.VCDate( cgiGet( edtMUsrVinculacion_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Vinculación"}), 1, "MUSRVINCULACION");
               AnyError = 1;
               GX_FocusControl = edtMUsrVinculacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A608MUsrVinculacion = DateTime.MinValue;
               n608MUsrVinculacion = false;
               AssignAttri("", false, "A608MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
            }
            else
            {
               A608MUsrVinculacion = context.localUtil.CToD( cgiGet( edtMUsrVinculacion_Internalname), 2);
               n608MUsrVinculacion = false;
               AssignAttri("", false, "A608MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
            }
            n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
            // The unlink date follows the same path as well, so any of the three dates can fail on
            // its own on one post, each adding its own message.
            if ( context.localUtil.VCDate( cgiGet( edtMUsrDesvinculacion_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Desvinculación"}), 1, "MUSRDESVINCULACION");
               AnyError = 1;
               GX_FocusControl = edtMUsrDesvinculacion_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A598MUsrDesvinculacion = DateTime.MinValue;
               n598MUsrDesvinculacion = false;
               AssignAttri("", false, "A598MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
            }
            else
            {
               A598MUsrDesvinculacion = context.localUtil.CToD( cgiGet( edtMUsrDesvinculacion_Internalname), 2);
               n598MUsrDesvinculacion = false;
               AssignAttri("", false, "A598MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
            }
            n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
            A607MUsrTipo = cgiGet( edtMUsrTipo_Internalname);
            n607MUsrTipo = false;
            AssignAttri("", false, "A607MUsrTipo", A607MUsrTipo);
            n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
            // The country code is upper-cased like the user code before it is stored.
            A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // The agent code must lie in 0 to 999999, the six digits used when echoed; zero,
            // whether typed or set after a rejection, is flagged null below.
            if ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A26CODIGOAGENTE = 0;
               n26CODIGOAGENTE = false;
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            }
            else
            {
               A26CODIGOAGENTE = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n26CODIGOAGENTE = false;
               AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            }
            n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
            A27AgenteLocalId = cgiGet( edtAgenteLocalId_Internalname);
            n27AgenteLocalId = false;
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
            // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so a posted
            // hsh is checked against the key taken from this request's cookie.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshDummyUsuarioMobile");
            // Only the fixed salt and the formatted mode go into the hashed string, so the check
            // covers the mode and not the edited field values; the posted hsh must match this
            // exact property string.
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            hsh = cgiGet( "hsh");
            // The hash is verified on every post, whatever the key and mode.
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On a mismatch the request is logged and answered with status 403 and a small HTML
               // body, AnyError is set, and the method returns before standaloneNotModal, so the
               // modal setup is skipped for this post.
               GXUtil.WriteLogError("dummyusuariomobile:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0);
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code "+StringUtil.Str( (decimal)(403), 3, 0));
               AnyError = 1;
               return  ;
            }
            // On a valid post the non-modal setup runs only after every field and the hash have
            // been handled.
            standaloneNotModal( ) ;
         }
         else
         {
            // The non-modal setup runs before the viewer check so that both GET paths start from
            // it.
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens one record read-only: the key comes from the
            // MUsrCod request parameter and getEqualNoModal loads it.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A37MUsrCod = GetPar( "MUsrCod");
               AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
               getEqualNoModal( ) ;
               // The mode is set to DSP again after the load and before the buttons are disabled,
               // so the record is shown read-only whatever mode the load leaves.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Event names come as a type letter, a name and, for the standard buttons, a trailing dot.
      /// For example "EENTER." gives type "E", then "ENTER." ends in a dot, the dot is dropped and
      /// btn_enter runs unless the form is in display mode.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name leaves the post unhandled here, so only the parsed fields and
            // the hash check take effect.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // For a one-character name such as "E" the rest becomes empty, no dot is found and
               // no button runs, though the event is still marked handled below.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and are not marked handled by this
               // method.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER and DELETE do nothing in display mode, so a viewer page cannot
                           // save or delete; the navigation and SELECT events run in any mode.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                  }
                  // Any other non-"M" event, even an unknown name or one without a trailing dot,
                  // is marked handled here, so it reaches no other handler.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only when trnEnded is 1: it shows the end message once if it is not blank, clears the
      /// flag and runs the setup again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared with InitAll0O32 and the setup runs a second
            // time, so the form comes back empty for the next new record instead of showing the
            // one just saved.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0O32( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared in every case, so a message not shown now is not shown on a
         // later call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return  null ;
      }

   }

}
