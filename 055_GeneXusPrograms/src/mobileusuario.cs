/*
 * Serves the edit form for a mobile user record, one request at a time, with all state held in
 * fields of the partial class. UserMainFullajax sets up the environment and transaction, then runs
 * UserMain and draws the page. Before drawing, standaloneStartup runs the start event, reads the
 * request, applies button and enable rules and calls Process. On a POST the page restores the
 * earlier values from hidden fields and reads the edited inputs. It then checks the range of the
 * RUT and checks a hash over the read-only fields, answering 403 if the hash does not match. On
 * any other request it picks the mode, fills in the key, loads the record and, for a delete, runs
 * the confirm step.
 */
using System;
using System.Diagnostics;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
 public partial class mobileusuario : GXDataArea, IRequiresSessionState
 {
	 /// <summary>
	 /// Kept separate so that the start sequence can be called on its own, and not only from the
	 /// full-ajax path.
	 /// </summary>
	 protected void UserMain( )
    {
       /* Execute user event: Start */
       standaloneStartup( ) ;
    }

    /// <summary>
    /// The order matters. The environment and transaction must be set up before UserMain reads the
    /// request. Draw renders the result, and only after that are the hidden fields that close the
    /// form written out.
    /// </summary>
    protected void UserMainFullajax( )
    {
       INITENV( ) ;
       INITTRN( ) ;
       UserMain( ) ;
       Draw( ) ;
       SendCloseFormHiddens( ) ;
    }

    /// <summary>
    /// Loads and validates the request state first, so the button and enable rules, and then
    /// Process, act on the values just read.
    /// </summary>
    protected void standaloneStartup( )
    {
       standaloneStartupServer( ) ;
       disable_std_buttons( ) ;
       enableDisable( ) ;
       Process( ) ;
    }

    protected void standaloneStartupServer( )
    {
       // The flag stays at 0 while the start event E110L2 runs and is set to 1 afterwards, so code
       // that checks it can tell whether the start event has finished.
       context.wbGlbDoneStart = 0 ;
      /* Execute Start event if defined. */
      /* Execute user event: E110L2 */
      E110L2 ();
      context.wbGlbDoneStart = 1 ;
      assign_properties_default( ) ;
      // If the start event or the default assignments left an error, nothing is read from the
      // request and the method simply returns.
      if ( AnyError == 0 )
      {
         // A POST carries the form back with its hidden fields. Any other method is treated as a
         // first visit, where the key comes from parameters or variables.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z37MUsrCod = cgiGet( "Z37MUsrCod");
            Z88MUsrName = cgiGet( "Z88MUsrName");
            n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
            Z95MUsrRut = (int)(context.localUtil.CToN( cgiGet( "Z95MUsrRut"), ",", "."));
            n95MUsrRut = ((0==A95MUsrRut) ? true : false);
            Z602MUsrDv = cgiGet( "Z602MUsrDv");
            n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
            Z84MUsrEmail = cgiGet( "Z84MUsrEmail");
            n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
            Z86MUsrEst = (short)(context.localUtil.CToN( cgiGet( "Z86MUsrEst"), ",", "."));
            Z594MUsrConect = (short)(context.localUtil.CToN( cgiGet( "Z594MUsrConect"), ",", "."));
            n594MUsrConect = ((0==A594MUsrConect) ? true : false);
            Z600MUsrDispoId = cgiGet( "Z600MUsrDispoId");
            n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
            Z599MUsrDipoName = cgiGet( "Z599MUsrDipoName");
            n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
            Z601MUsrDispoOS = cgiGet( "Z601MUsrDispoOS");
            n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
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
            Z87MUsrCambiar = (short)(context.localUtil.CToN( cgiGet( "Z87MUsrCambiar"), ",", "."));
            n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
            Z604MUsrLocal = cgiGet( "Z604MUsrLocal");
            n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
            Z608MUsrVinculacion = context.localUtil.CToD( cgiGet( "Z608MUsrVinculacion"), 0);
            n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
            Z598MUsrDesvinculacion = context.localUtil.CToD( cgiGet( "Z598MUsrDesvinculacion"), 0);
            n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
            Z607MUsrTipo = cgiGet( "Z607MUsrTipo");
            n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
            Z26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."));
            n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
            Z27AgenteLocalId = cgiGet( "Z27AgenteLocalId");
            n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
            // These attributes have no input controls, so their values are seeded from the same
            // hidden values just read. The reads of the MUSR-named hidden fields further down
            // replace them again.
            A594MUsrConect = (short)(context.localUtil.CToN( cgiGet( "Z594MUsrConect"), ",", "."));
            n594MUsrConect = false;
            n594MUsrConect = ((0==A594MUsrConect) ? true : false);
            A600MUsrDispoId = cgiGet( "Z600MUsrDispoId");
            n600MUsrDispoId = false;
            n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
            A599MUsrDipoName = cgiGet( "Z599MUsrDipoName");
            n599MUsrDipoName = false;
            n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
            A601MUsrDispoOS = cgiGet( "Z601MUsrDispoOS");
            n601MUsrDispoOS = false;
            n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
            A595MUsrCreacion = context.localUtil.CToD( cgiGet( "Z595MUsrCreacion"), 0);
            n595MUsrCreacion = false;
            n595MUsrCreacion = ((DateTime.MinValue==A595MUsrCreacion) ? true : false);
            A85MUsrUltCon = context.localUtil.CToT( cgiGet( "Z85MUsrUltCon"), 0);
            n85MUsrUltCon = false;
            n85MUsrUltCon = ((DateTime.MinValue==A85MUsrUltCon) ? true : false);
            A90MUsrxPass = cgiGet( "Z90MUsrxPass");
            n90MUsrxPass = false;
            n90MUsrxPass = (String.IsNullOrEmpty(StringUtil.RTrim( A90MUsrxPass)) ? true : false);
            A91MUsrxClave = cgiGet( "Z91MUsrxClave");
            n91MUsrxClave = false;
            n91MUsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) ? true : false);
            A92MUsrComa = cgiGet( "Z92MUsrComa");
            n92MUsrComa = false;
            n92MUsrComa = (String.IsNullOrEmpty(StringUtil.RTrim( A92MUsrComa)) ? true : false);
            A87MUsrCambiar = (short)(context.localUtil.CToN( cgiGet( "Z87MUsrCambiar"), ",", "."));
            n87MUsrCambiar = false;
            n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
            A604MUsrLocal = cgiGet( "Z604MUsrLocal");
            n604MUsrLocal = false;
            n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
            A608MUsrVinculacion = context.localUtil.CToD( cgiGet( "Z608MUsrVinculacion"), 0);
            n608MUsrVinculacion = false;
            n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
            A598MUsrDesvinculacion = context.localUtil.CToD( cgiGet( "Z598MUsrDesvinculacion"), 0);
            n598MUsrDesvinculacion = false;
            n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
            A607MUsrTipo = cgiGet( "Z607MUsrTipo");
            n607MUsrTipo = false;
            n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
            // The O-prefixed hidden values are read for the editable attributes only: the code,
            // name, RUT, check digit, email, state, profile, phone, agent code and agent local.
            O37MUsrCod = cgiGet( "O37MUsrCod");
            O88MUsrName = cgiGet( "O88MUsrName");
            n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
            O95MUsrRut = (int)(context.localUtil.CToN( cgiGet( "O95MUsrRut"), ",", "."));
            n95MUsrRut = ((0==A95MUsrRut) ? true : false);
            O602MUsrDv = cgiGet( "O602MUsrDv");
            n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
            O84MUsrEmail = cgiGet( "O84MUsrEmail");
            n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
            O86MUsrEst = (short)(context.localUtil.CToN( cgiGet( "O86MUsrEst"), ",", "."));
            O89MUsrPerfil = cgiGet( "O89MUsrPerfil");
            n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
            O603MUsrFono = cgiGet( "O603MUsrFono");
            n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
            O26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "O26CODIGOAGENTE"), ",", "."));
            n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
            O27AgenteLocalId = cgiGet( "O27AgenteLocalId");
            n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
            // The confirm flag, the modified flag and the current mode come from the client. The
            // mode decides below whether the integrity hash is checked.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            AV7MUsrCod = cgiGet( "vMUSRCOD");
            // The hidden MUSRXPASS and MUSRXCLAVE values replace what was taken from the Z fields
            // a few lines earlier, and each null flag is worked out again.
            A90MUsrxPass = cgiGet( "MUSRXPASS");
            n90MUsrxPass = (String.IsNullOrEmpty(StringUtil.RTrim( A90MUsrxPass)) ? true : false);
            A91MUsrxClave = cgiGet( "MUSRXCLAVE");
            n91MUsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A91MUsrxClave)) ? true : false);
            AV14usrCod = cgiGet( "vUSRCOD");
            A594MUsrConect = (short)(context.localUtil.CToN( cgiGet( "MUSRCONECT"), ",", "."));
            n594MUsrConect = ((0==A594MUsrConect) ? true : false);
            A600MUsrDispoId = cgiGet( "MUSRDISPOID");
            n600MUsrDispoId = (String.IsNullOrEmpty(StringUtil.RTrim( A600MUsrDispoId)) ? true : false);
            A599MUsrDipoName = cgiGet( "MUSRDIPONAME");
            n599MUsrDipoName = (String.IsNullOrEmpty(StringUtil.RTrim( A599MUsrDipoName)) ? true : false);
            A601MUsrDispoOS = cgiGet( "MUSRDISPOOS");
            n601MUsrDispoOS = (String.IsNullOrEmpty(StringUtil.RTrim( A601MUsrDispoOS)) ? true : false);
            A595MUsrCreacion = context.localUtil.CToD( cgiGet( "MUSRCREACION"), 0);
            n595MUsrCreacion = ((DateTime.MinValue==A595MUsrCreacion) ? true : false);
            A85MUsrUltCon = context.localUtil.CToT( cgiGet( "MUSRULTCON"), 0);
            n85MUsrUltCon = ((DateTime.MinValue==A85MUsrUltCon) ? true : false);
            A92MUsrComa = cgiGet( "MUSRCOMA");
            n92MUsrComa = (String.IsNullOrEmpty(StringUtil.RTrim( A92MUsrComa)) ? true : false);
            A87MUsrCambiar = (short)(context.localUtil.CToN( cgiGet( "MUSRCAMBIAR"), ",", "."));
            n87MUsrCambiar = ((0==A87MUsrCambiar) ? true : false);
            A604MUsrLocal = cgiGet( "MUSRLOCAL");
            n604MUsrLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A604MUsrLocal)) ? true : false);
            A608MUsrVinculacion = context.localUtil.CToD( cgiGet( "MUSRVINCULACION"), 0);
            n608MUsrVinculacion = ((DateTime.MinValue==A608MUsrVinculacion) ? true : false);
            A598MUsrDesvinculacion = context.localUtil.CToD( cgiGet( "MUSRDESVINCULACION"), 0);
            n598MUsrDesvinculacion = ((DateTime.MinValue==A598MUsrDesvinculacion) ? true : false);
            A607MUsrTipo = cgiGet( "MUSRTIPO");
            n607MUsrTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A607MUsrTipo)) ? true : false);
            /* Read variables values. */
            AV10titulo = cgiGet( edtavTitulo_Internalname);
            AssignAttri("", false, "AV10titulo", AV10titulo);
            // The user code is upper-cased on read. For example, "ab12" becomes "AB12", and the
            // key comparison with Z37MUsrCod further down uses this upper-case form.
            A37MUsrCod = StringUtil.Upper( cgiGet( edtMUsrCod_Internalname));
            AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
            A88MUsrName = cgiGet( edtMUsrName_Internalname);
            n88MUsrName = false;
            AssignAttri("", false, "A88MUsrName", A88MUsrName);
            n88MUsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A88MUsrName)) ? true : false);
            // The posted RUT must parse to a number from 0 to 99999999, with "," as the thousands
            // separator and "." as the decimal separator. For example, "123456789" fails the
            // check: an error message is attached to MUSRRUT, focus moves to that input, and the
            // RUT is set to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "MUSRRUT");
               AnyError = 1;
               GX_FocusControl = edtMUsrRut_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // After a range failure the RUT is 0, so the null flag further down becomes true,
               // and the record keeps no RUT.
               A95MUsrRut = 0;
               n95MUsrRut = false;
               AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
            }
            else
            {
               A95MUsrRut = (int)(context.localUtil.CToN( cgiGet( edtMUsrRut_Internalname), ",", "."));
               n95MUsrRut = false;
               AssignAttri("", false, "A95MUsrRut", StringUtil.LTrimStr( (decimal)(A95MUsrRut), 8, 0));
            }
            // Worked out again after either branch, so a valid entry of 0 also ends up marked
            // null.
            n95MUsrRut = ((0==A95MUsrRut) ? true : false);
            A602MUsrDv = cgiGet( edtMUsrDv_Internalname);
            n602MUsrDv = false;
            AssignAttri("", false, "A602MUsrDv", A602MUsrDv);
            n602MUsrDv = (String.IsNullOrEmpty(StringUtil.RTrim( A602MUsrDv)) ? true : false);
            A84MUsrEmail = cgiGet( edtMUsrEmail_Internalname);
            n84MUsrEmail = false;
            AssignAttri("", false, "A84MUsrEmail", A84MUsrEmail);
            n84MUsrEmail = (String.IsNullOrEmpty(StringUtil.RTrim( A84MUsrEmail)) ? true : false);
            // The combo keeps the posted text as its current selection, so the page shows it again
            // even though the attribute holds the same text.
            cmbMUsrPerfil.CurrentValue = cgiGet( cmbMUsrPerfil_Internalname);
            A89MUsrPerfil = cgiGet( cmbMUsrPerfil_Internalname);
            n89MUsrPerfil = false;
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
            n89MUsrPerfil = (String.IsNullOrEmpty(StringUtil.RTrim( A89MUsrPerfil)) ? true : false);
            A603MUsrFono = cgiGet( edtMUsrFono_Internalname);
            n603MUsrFono = false;
            AssignAttri("", false, "A603MUsrFono", A603MUsrFono);
            n603MUsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A603MUsrFono)) ? true : false);
            cmbMUsrEst.CurrentValue = cgiGet( cmbMUsrEst_Internalname);
            // The state combo value is parsed with "." as the decimal separator and cast to short.
            // It is then sent back as one digit with no decimals.
            A86MUsrEst = (short)(NumberUtil.Val( cgiGet( cmbMUsrEst_Internalname), "."));
            n86MUsrEst = false;
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
            // The country is upper-cased the same way as the user code. It is not part of the
            // hashed set checked below, so the client may change it freely.
            A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            n5tbCountry = false;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            dynCODIGOAGENTE.CurrentValue = cgiGet( dynCODIGOAGENTE_Internalname);
            // The agent code comes from a dynamic combo as a number. A value of 0 marks the
            // attribute as null on the next line but one.
            A26CODIGOAGENTE = (int)(NumberUtil.Val( cgiGet( dynCODIGOAGENTE_Internalname), "."));
            n26CODIGOAGENTE = false;
            AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
            n26CODIGOAGENTE = ((0==A26CODIGOAGENTE) ? true : false);
            // The password input is kept only in a variable and is not part of the hashed set. Any
            // handling of it happens outside this method.
            AV9Password = cgiGet( edtavPassword_Internalname);
            AssignAttri("", false, "AV9Password", AV9Password);
            dynAgenteLocalId.CurrentValue = cgiGet( dynAgenteLocalId_Internalname);
            A27AgenteLocalId = cgiGet( dynAgenteLocalId_Internalname);
            n27AgenteLocalId = false;
            AssignAttri("", false, "A27AgenteLocalId", A27AgenteLocalId);
            n27AgenteLocalId = (String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ? true : false);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The hashed set is built from a fixed salt, the mode and every read-only attribute,
            // each formatted with the same picture used when the page was sent, such as "ZZZ9" or
            // "99/99/9999". A different picture would change the string, and every check would
            // fail.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshMobileUsuario");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("MUsrConect", context.localUtil.Format( (decimal)(A594MUsrConect), "ZZZ9"));
            forbiddenHiddens.Add("MUsrDispoId", StringUtil.RTrim( context.localUtil.Format( A600MUsrDispoId, "")));
            forbiddenHiddens.Add("MUsrDipoName", StringUtil.RTrim( context.localUtil.Format( A599MUsrDipoName, "")));
            forbiddenHiddens.Add("MUsrDispoOS", StringUtil.RTrim( context.localUtil.Format( A601MUsrDispoOS, "")));
            forbiddenHiddens.Add("MUsrCreacion", context.localUtil.Format(A595MUsrCreacion, "99/99/9999"));
            forbiddenHiddens.Add("MUsrUltCon", context.localUtil.Format(A85MUsrUltCon, "99/99/99 99:99"));
            forbiddenHiddens.Add("MUsrxPass", StringUtil.RTrim( context.localUtil.Format( A90MUsrxPass, "")));
            forbiddenHiddens.Add("MUsrxClave", StringUtil.RTrim( context.localUtil.Format( A91MUsrxClave, "")));
            forbiddenHiddens.Add("MUsrComa", StringUtil.RTrim( context.localUtil.Format( A92MUsrComa, "")));
            forbiddenHiddens.Add("MUsrCambiar", context.localUtil.Format( (decimal)(A87MUsrCambiar), "9"));
            forbiddenHiddens.Add("MUsrLocal", StringUtil.RTrim( context.localUtil.Format( A604MUsrLocal, "")));
            forbiddenHiddens.Add("MUsrVinculacion", context.localUtil.Format(A608MUsrVinculacion, "99/99/9999"));
            forbiddenHiddens.Add("MUsrDesvinculacion", context.localUtil.Format(A598MUsrDesvinculacion, "99/99/9999"));
            forbiddenHiddens.Add("MUsrTipo", StringUtil.RTrim( context.localUtil.Format( A607MUsrTipo, "")));
            // The hash posted by the client is compared with a hash of the string built above. Any
            // change to a listed hidden value makes them differ.
            hsh = cgiGet( "hsh");
            // The check runs when the user code is unchanged or the mode is INS. For example, in
            // UPD mode with Z37MUsrCod "A1" and a posted code of "B2", the check is skipped. In
            // INS mode it always runs.
            if ( ( ( StringUtil.StrCmp(A37MUsrCod, Z37MUsrCod) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               // When the hash does not match, the error is logged and the response becomes 403
               // with a short HTML body. AnyError is set and the method returns before
               // standaloneNotModal, so no values read here reach the later steps.
               GXUtil.WriteLogError("mobileusuario:[ SecurityCheckFailed (403 Forbidden) ]");
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1 ;
               return  ;
            }
            // Runs only after the hash check has passed, or has been skipped, on the POST path.
            standaloneNotModal( ) ;
         }
         else
         {
            // Not a POST: the steps that do not depend on the mode run first, then the mode and
            // key are decided.
            standaloneNotModal( ) ;
            // A first parameter of "viewer" forces display mode. The key is taken from the MUsrCod
            // request parameter and the equality lookup runs. The key is then replaced by
            // AV7MUsrCod unless the mode is insert, and the mode is set to DSP again before the
            // buttons are disabled.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A37MUsrCod = GetPar( "MUsrCod");
               AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
               getEqualNoModal( ) ;
               if ( ! IsIns( ) )
               {
                  A37MUsrCod = AV7MUsrCod;
                  AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
               }
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the mode is switched to UPD for a moment, so the insert test
               // fails and the key is set from AV7MUsrCod. The saved mode is then put back, so the
               // request still behaves as display.
               if ( IsDsp( ) )
               {
                  /* Confirm recorded values. */
                  sMode32 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( ! IsIns( ) )
                  {
                     A37MUsrCod = AV7MUsrCod;
                     AssignAttri("", false, "A37MUsrCod", A37MUsrCod);
                  }
                  Gx_mode = sMode32;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // For any mode other than insert, the record is looked up by its primary key.
               // RcdFound32 equal to 1 means it exists.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound32 == 1 )
                  {
                     // Deletion is confirmed here. If the confirm step reports no error, focus
                     // moves to the enter button, so the user only has to press it to finish.
                     if ( IsDlt( ) )
                     {
                        CONFIRM_0L0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // The key was not found for a non-insert mode. A no-insert message is
                     // attached to the code input, AnyError is set, and focus goes back to the
                     // code so another can be entered.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "MUSRCOD");
                     AnyError = 1;
                     GX_FocusControl = edtMUsrCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }
   }
 }
}
