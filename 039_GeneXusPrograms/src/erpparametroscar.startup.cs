/*
 * Runs the server-side start of a request for the parameter form held in this class, using the
 * class's shared A (current), Z, O and n (null flag) fields. On a POST it restores hidden and
 * visible field values from the request, range-checks the numeric inputs, and checks a posted hash
 * before running standaloneNotModal. On other requests it either opens the record read-only from
 * URL parameters ("viewer") or sets the key and loads the record by primary key. Problems are
 * recorded in GX_msglist and signalled through AnyError, and later steps test it.
 */
using System;

using System.Runtime.CompilerServices;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Xsl;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Report;
using System.ServiceModel;

namespace GeneXus.Programs {
	public partial class erpparametroscar : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart stays 0 only while E11152 runs and becomes 1 right after it returns,
			// so code that reads the flag can tell the two phases apart.
			context.wbGlbDoneStart = 0;
			E11152 ();
			context.wbGlbDoneStart = 1;
			/* Property settings. */
			assign_properties_default( ) ;
			// If AnyError is already nonzero after the default property settings, nothing is read
			// from the request and no record is loaded.
			if ( ( AnyError == 0 ) )
			{
				// StrCmp returns 0 only on an exact match, so any method other than "POST" takes
				// the else branch that sets up or loads the record instead of reading posted
				// fields.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The Z fields hold the record as it was loaded. They are compared later to
					// detect what the user changed.
					Z5tbCountry = cgiGet( "Z5tbCountry");
					// Numbers come back as text and are parsed with CToN, using "," and "." as the
					// separators it is given, then cast to the field's integer type.
					Z29ParCodigo = (short)(context.localUtil.CToN( cgiGet( "Z29ParCodigo"), ",", "."));
					Z755ParWSCarID = (short)(context.localUtil.CToN( cgiGet( "Z755ParWSCarID"), ",", "."));
					Z746ParWSCarAdRuta = cgiGet( "Z746ParWSCarAdRuta");
					// An n flag is true when its attribute counts as null: a string that is empty
					// after RTrim, e.g. "   " gives "" and so true. Here it is taken from the
					// current A value, and every flag is set again after its A field is re-read
					// below.
					n746ParWSCarAdRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta)) ? 1 : 0)==1;
					Z747ParWSCarAdDias = (short)(context.localUtil.CToN( cgiGet( "Z747ParWSCarAdDias"), ",", "."));
					// For numeric attributes zero is the null marker: A747ParWSCarAdDias of 0
					// gives true, any other value gives false.
					n747ParWSCarAdDias = ((0==A747ParWSCarAdDias) ? true : false);
					Z748ParWSCarAdArchivo = cgiGet( "Z748ParWSCarAdArchivo");
					n748ParWSCarAdArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo)) ? 1 : 0)==1;
					Z749ParWSCarAdHost = cgiGet( "Z749ParWSCarAdHost");
					n749ParWSCarAdHost = (String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost)) ? 1 : 0)==1;
					Z750ParWSCarAdBaseUrl = cgiGet( "Z750ParWSCarAdBaseUrl");
					n750ParWSCarAdBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl)) ? 1 : 0)==1;
					Z751ParWSCarAdSecure = (short)(context.localUtil.CToN( cgiGet( "Z751ParWSCarAdSecure"), ",", "."));
					n751ParWSCarAdSecure = ((0==A751ParWSCarAdSecure) ? true : false);
					Z752ParWSCarAdPort = (int)(context.localUtil.CToN( cgiGet( "Z752ParWSCarAdPort"), ",", "."));
					n752ParWSCarAdPort = ((0==A752ParWSCarAdPort) ? true : false);
					Z754ParWSCarAdVia = cgiGet( "Z754ParWSCarAdVia");
					n754ParWSCarAdVia = (String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia)) ? 1 : 0)==1;
					Z756ParWSCarExecute = cgiGet( "Z756ParWSCarExecute");
					n756ParWSCarExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute)) ? 1 : 0)==1;
					Z757ParWSCarAdToken = cgiGet( "Z757ParWSCarAdToken");
					n757ParWSCarAdToken = (String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken)) ? 1 : 0)==1;
					Z798ParWSCarAdUser = cgiGet( "Z798ParWSCarAdUser");
					n798ParWSCarAdUser = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser)) ? 1 : 0)==1;
					Z799ParWSCarAdPassword = cgiGet( "Z764XpnUVFvfFoGefcsumf");
					n799ParWSCarAdPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword)) ? 1 : 0)==1;
					Z848ParCorreoVendedor = cgiGet( "Z848ParCorreoVendedor");
					n848ParCorreoVendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor)) ? 1 : 0)==1;
					Z849ParCorreoCCS = cgiGet( "Z849ParCorreoCCS");
					n849ParCorreoCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS)) ? 1 : 0)==1;
					Z895ParWSCarAdTime = (short)(context.localUtil.CToN( cgiGet( "Z895ParWSCarAdTime"), ",", "."));
					n895ParWSCarAdTime = ((0==A895ParWSCarAdTime) ? true : false);
					Z904ParWSCarCantidad = (short)(context.localUtil.CToN( cgiGet( "Z904ParWSCarCantidad"), ",", "."));
					n904ParWSCarCantidad = ((0==A904ParWSCarCantidad) ? true : false);
					// The two mail fields are first filled from their Z hidden values and later
					// overwritten from PARCORREOCCS and PARCORREOVENDEDOR. Each flag is cleared
					// and then set again from blankness, so only the last assignment counts.
					A848ParCorreoVendedor = cgiGet( "Z848ParCorreoVendedor");
					n848ParCorreoVendedor = false;
					n848ParCorreoVendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor)) ? 1 : 0)==1;
					A849ParCorreoCCS = cgiGet( "Z849ParCorreoCCS");
					n849ParCorreoCCS = false;
					n849ParCorreoCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS)) ? 1 : 0)==1;
					// A second set of hidden values, with the O prefix, is read for the same
					// attributes. The n flags beside them are recomputed from the A values, not
					// from these O values.
					O746ParWSCarAdRuta = cgiGet( "O746ParWSCarAdRuta");
					n746ParWSCarAdRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta)) ? 1 : 0)==1;
					O747ParWSCarAdDias = (short)(context.localUtil.CToN( cgiGet( "O747ParWSCarAdDias"), ",", "."));
					n747ParWSCarAdDias = ((0==A747ParWSCarAdDias) ? true : false);
					O748ParWSCarAdArchivo = cgiGet( "O748ParWSCarAdArchivo");
					n748ParWSCarAdArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo)) ? 1 : 0)==1;
					O749ParWSCarAdHost = cgiGet( "O749ParWSCarAdHost");
					n749ParWSCarAdHost = (String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost)) ? 1 : 0)==1;
					O750ParWSCarAdBaseUrl = cgiGet( "O750ParWSCarAdBaseUrl");
					n750ParWSCarAdBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl)) ? 1 : 0)==1;
					O751ParWSCarAdSecure = (short)(context.localUtil.CToN( cgiGet( "O751ParWSCarAdSecure"), ",", "."));
					n751ParWSCarAdSecure = ((0==A751ParWSCarAdSecure) ? true : false);
					O752ParWSCarAdPort = (int)(context.localUtil.CToN( cgiGet( "O752ParWSCarAdPort"), ",", "."));
					n752ParWSCarAdPort = ((0==A752ParWSCarAdPort) ? true : false);
					O754ParWSCarAdVia = cgiGet( "O754ParWSCarAdVia");
					n754ParWSCarAdVia = (String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia)) ? 1 : 0)==1;
					O756ParWSCarExecute = cgiGet( "O756ParWSCarExecute");
					n756ParWSCarExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute)) ? 1 : 0)==1;
					O757ParWSCarAdToken = cgiGet( "O757ParWSCarAdToken");
					n757ParWSCarAdToken = (String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken)) ? 1 : 0)==1;
					O798ParWSCarAdUser = cgiGet( "O798ParWSCarAdUser");
					n798ParWSCarAdUser = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser)) ? 1 : 0)==1;
					O799ParWSCarAdPassword = cgiGet( "O709UwcGJEbuJeRcnoufeq");
					n799ParWSCarAdPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword)) ? 1 : 0)==1;
					O848ParCorreoVendedor = cgiGet( "O848ParCorreoVendedor");
					n848ParCorreoVendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor)) ? 1 : 0)==1;
					O849ParCorreoCCS = cgiGet( "O849ParCorreoCCS");
					n849ParCorreoCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS)) ? 1 : 0)==1;
					O895ParWSCarAdTime = (short)(context.localUtil.CToN( cgiGet( "O895ParWSCarAdTime"), ",", "."));
					n895ParWSCarAdTime = ((0==A895ParWSCarAdTime) ? true : false);
					O904ParWSCarCantidad = (short)(context.localUtil.CToN( cgiGet( "O904ParWSCarCantidad"), ",", "."));
					n904ParWSCarCantidad = ((0==A904ParWSCarCantidad) ? true : false);
					// IsConfirmed, IsModified and the form mode come back from hidden fields.
					// Gx_mode is also what the hash check below covers.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// The key value posted as vPARWSCARID is only stored here. The non-POST branch
					// is where it is copied into A755ParWSCarID.
					AV10ParWSCarID = (short)(context.localUtil.CToN( cgiGet( "vPARWSCARID"), ",", "."));
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					A849ParCorreoCCS = cgiGet( "PARCORREOCCS");
					n849ParCorreoCCS = (String.IsNullOrEmpty(StringUtil.RTrim( A849ParCorreoCCS)) ? 1 : 0)==1;
					A848ParCorreoVendedor = cgiGet( "PARCORREOVENDEDOR");
					n848ParCorreoVendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A848ParCorreoVendedor)) ? 1 : 0)==1;
					AV15usrCod = cgiGet( "vUSRCOD");
					/* Read variables values. */
					Scamessage1_Objectcall = cgiGet( "SCAMESSAGE1_Objectcall");
					Scamessage1_Class = cgiGet( "SCAMESSAGE1_Class");
					Scamessage1_Enabled = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Enabled"));
					Scamessage1_Width = cgiGet( "SCAMESSAGE1_Width");
					Scamessage1_Height = cgiGet( "SCAMESSAGE1_Height");
					Scamessage1_Messagetype = cgiGet( "SCAMESSAGE1_Messagetype");
					Scamessage1_Animationtype = cgiGet( "SCAMESSAGE1_Animationtype");
					Scamessage1_Delayuntilclose = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Delayuntilclose"), ",", "."));
					Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
					Scamessage1_Showclosebutton = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Showclosebutton"));
					Scamessage1_Startposition = cgiGet( "SCAMESSAGE1_Startposition");
					Scamessage1_Niftyanimationtype = cgiGet( "SCAMESSAGE1_Niftyanimationtype");
					Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
					Scamessage1_Niftymessagetitletag = cgiGet( "SCAMESSAGE1_Niftymessagetitletag");
					Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
					Scamessage1_Niftymessagebackgroundcolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."));
					Scamessage1_Niftybuttoncolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."));
					Scamessage1_Niftybuttonhovercolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."));
					Scamessage1_Niftymessagetextcolor = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."));
					Scamessage1_Niftymessagefontfamily = cgiGet( "SCAMESSAGE1_Niftymessagefontfamily");
					Scamessage1_Animationspeed = (int)(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Animationspeed"), ",", "."));
					Scamessage1_Displayhistorymenu = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Displayhistorymenu"));
					Scamessage1_Nextmessageposition = cgiGet( "SCAMESSAGE1_Nextmessageposition");
					Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
					Scamessage1_Dialogmessagetitletag = cgiGet( "SCAMESSAGE1_Dialogmessagetitletag");
					Scamessage1_Visible = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Visible"));
					// Each visible field is read and then pushed back with AssignAttri under its
					// variable name. Numeric fields are sent as formatted text.
					AV11titulo = cgiGet( edtavTitulo_Internalname);
					AssignAttri("", false, "AV11titulo", AV11titulo);
					// The country code is upper-cased on read, so "ar" is stored and shown as
					// "AR".
					A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AssignAttri("", false, "A5tbCountry", A5tbCountry);
					A29ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
					AssignAttri("", false, "A29ParCodigo", StringUtil.LTrimStr( (decimal)(A29ParCodigo), 4, 0));
					// The raw number is range-checked before the cast, so only 0 to 9 reaches the
					// short. For example "12" adds GXM_badnum against PARWSCARID, sets AnyError
					// and wbErr, moves focus to the field and stores 0. Later steps see the error
					// and still have a value that fits.
					if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCarID_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCarID_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARID");
						AnyError = 1;
						GX_FocusControl = edtParWSCarID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A755ParWSCarID = 0;
						AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
					}
					else
					{
						// Shown with Str at width 1, which matches the single-digit range checked
						// above.
						A755ParWSCarID = (short)(context.localUtil.CToN( cgiGet( edtParWSCarID_Internalname), ",", "."));
						AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
					}
					// Each free-text field follows the same order: read the text, clear its null
					// flag, push it to the client, then set the flag again from blankness.
					A746ParWSCarAdRuta = cgiGet( edtParWSCarAdRuta_Internalname);
					n746ParWSCarAdRuta = false;
					AssignAttri("", false, "A746ParWSCarAdRuta", A746ParWSCarAdRuta);
					n746ParWSCarAdRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A746ParWSCarAdRuta)) ? 1 : 0)==1;
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkParWSCarAdSecure_Internalname), "1")==0 ? 1 : 0) < 0 ) ) || ( ( ( StringUtil.StrCmp(cgiGet( chkParWSCarAdSecure_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARADSECURE");
						AnyError = 1;
						GX_FocusControl = chkParWSCarAdSecure_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A751ParWSCarAdSecure = 0;
						n751ParWSCarAdSecure = false;
						AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
					}
					else
					{
						// A checkbox posts "1" when ticked. Any other posted text, including none,
						// becomes 0, and the null flag is cleared in both cases.
						A751ParWSCarAdSecure = (short)(StringUtil.StrCmp(cgiGet( chkParWSCarAdSecure_Internalname), "1")==0 ? 1 : 0);
						n751ParWSCarAdSecure = false;
						AssignAttri("", false, "A751ParWSCarAdSecure", StringUtil.Str( (decimal)(A751ParWSCarAdSecure), 1, 0));
					}
					// Allowed range is 0 to 9999, the four digits used by LTrimStr(..., 4, 0). On
					// a bad value the field is zeroed as in the key check above.
					if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdDias_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARADDIAS");
						AnyError = 1;
						GX_FocusControl = edtParWSCarAdDias_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A747ParWSCarAdDias = 0;
						n747ParWSCarAdDias = false;
						AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
					}
					else
					{
						A747ParWSCarAdDias = (short)(context.localUtil.CToN( cgiGet( edtParWSCarAdDias_Internalname), ",", "."));
						n747ParWSCarAdDias = false;
						AssignAttri("", false, "A747ParWSCarAdDias", StringUtil.LTrimStr( (decimal)(A747ParWSCarAdDias), 4, 0));
					}
					// Recomputed after either branch, so a typed 0 and a rejected entry both end
					// with the null flag set.
					n747ParWSCarAdDias = ((0==A747ParWSCarAdDias) ? true : false);
					// The port range reaches 999999, beyond the short range, so this field is
					// parsed to int and displayed with six digits.
					if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdPort_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARADPORT");
						AnyError = 1;
						GX_FocusControl = edtParWSCarAdPort_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A752ParWSCarAdPort = 0;
						n752ParWSCarAdPort = false;
						AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
					}
					else
					{
						// The check above limits the parsed value to 0 to 999999, which fits an
						// int.
						A752ParWSCarAdPort = (int)(context.localUtil.CToN( cgiGet( edtParWSCarAdPort_Internalname), ",", "."));
						n752ParWSCarAdPort = false;
						AssignAttri("", false, "A752ParWSCarAdPort", StringUtil.LTrimStr( (decimal)(A752ParWSCarAdPort), 6, 0));
					}
					n752ParWSCarAdPort = ((0==A752ParWSCarAdPort) ? true : false);
					A748ParWSCarAdArchivo = cgiGet( edtParWSCarAdArchivo_Internalname);
					n748ParWSCarAdArchivo = false;
					AssignAttri("", false, "A748ParWSCarAdArchivo", A748ParWSCarAdArchivo);
					n748ParWSCarAdArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A748ParWSCarAdArchivo)) ? 1 : 0)==1;
					// The combo's CurrentValue and the attribute are read from the same posted
					// field, so the control and A754ParWSCarAdVia hold the same text.
					cmbParWSCarAdVia.CurrentValue = cgiGet( cmbParWSCarAdVia_Internalname);
					A754ParWSCarAdVia = cgiGet( cmbParWSCarAdVia_Internalname);
					n754ParWSCarAdVia = false;
					AssignAttri("", false, "A754ParWSCarAdVia", A754ParWSCarAdVia);
					n754ParWSCarAdVia = (String.IsNullOrEmpty(StringUtil.RTrim( A754ParWSCarAdVia)) ? 1 : 0)==1;
					A749ParWSCarAdHost = cgiGet( edtParWSCarAdHost_Internalname);
					n749ParWSCarAdHost = false;
					AssignAttri("", false, "A749ParWSCarAdHost", A749ParWSCarAdHost);
					n749ParWSCarAdHost = (String.IsNullOrEmpty(StringUtil.RTrim( A749ParWSCarAdHost)) ? 1 : 0)==1;
					A756ParWSCarExecute = cgiGet( edtParWSCarExecute_Internalname);
					n756ParWSCarExecute = false;
					AssignAttri("", false, "A756ParWSCarExecute", A756ParWSCarExecute);
					n756ParWSCarExecute = (String.IsNullOrEmpty(StringUtil.RTrim( A756ParWSCarExecute)) ? 1 : 0)==1;
					A750ParWSCarAdBaseUrl = cgiGet( edtParWSCarAdBaseUrl_Internalname);
					n750ParWSCarAdBaseUrl = false;
					AssignAttri("", false, "A750ParWSCarAdBaseUrl", A750ParWSCarAdBaseUrl);
					n750ParWSCarAdBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A750ParWSCarAdBaseUrl)) ? 1 : 0)==1;
					A798ParWSCarAdUser = cgiGet( edtParWSCarAdUser_Internalname);
					n798ParWSCarAdUser = false;
					AssignAttri("", false, "A798ParWSCarAdUser", A798ParWSCarAdUser);
					n798ParWSCarAdUser = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParWSCarAdUser)) ? 1 : 0)==1;
					A757ParWSCarAdToken = cgiGet( edtParWSCarAdToken_Internalname);
					n757ParWSCarAdToken = false;
					AssignAttri("", false, "A757ParWSCarAdToken", A757ParWSCarAdToken);
					n757ParWSCarAdToken = (String.IsNullOrEmpty(StringUtil.RTrim( A757ParWSCarAdToken)) ? 1 : 0)==1;
					A799ParWSCarAdPassword = cgiGet( edtParWSCarAdPassword_Internalname);
					n799ParWSCarAdPassword = false;
					AssignAttri("", false, "A704KulGOEqzBoGhjznwgy", A799ParWSCarAdPassword);
					n799ParWSCarAdPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A799ParWSCarAdPassword)) ? 1 : 0)==1;
					// Allowed range is 0 to 999, displayed with three digits, and it follows the
					// same bad-number handling as the other numeric fields.
					if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCarCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCarCantidad_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARCANTIDAD");
						AnyError = 1;
						GX_FocusControl = edtParWSCarCantidad_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A904ParWSCarCantidad = 0;
						n904ParWSCarCantidad = false;
						AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
					}
					else
					{
						A904ParWSCarCantidad = (short)(context.localUtil.CToN( cgiGet( edtParWSCarCantidad_Internalname), ",", "."));
						n904ParWSCarCantidad = false;
						AssignAttri("", false, "A904ParWSCarCantidad", StringUtil.LTrimStr( (decimal)(A904ParWSCarCantidad), 3, 0));
					}
					n904ParWSCarCantidad = ((0==A904ParWSCarCantidad) ? true : false);
					// Same pattern with a 0 to 999 range. Its null flag at the end is again true
					// whenever the stored value is 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdTime_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParWSCarAdTime_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARWSCARADTIME");
						AnyError = 1;
						GX_FocusControl = edtParWSCarAdTime_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A895ParWSCarAdTime = 0;
						n895ParWSCarAdTime = false;
						AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
					}
					else
					{
						A895ParWSCarAdTime = (short)(context.localUtil.CToN( cgiGet( edtParWSCarAdTime_Internalname), ",", "."));
						n895ParWSCarAdTime = false;
						AssignAttri("", false, "A895ParWSCarAdTime", StringUtil.LTrimStr( (decimal)(A895ParWSCarAdTime), 3, 0));
					}
					n895ParWSCarAdTime = ((0==A895ParWSCarAdTime) ? true : false);
					// The hash key comes from decrypting the GX_SESSION_ID cookie with the server
					// key. A post therefore has to come with the session cookie that was issued,
					// or the key will not match.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// The hashed set holds only the fixed salt and the mode formatted with the
					// "@!" picture. Changing the posted Mode makes the comparison with hsh fail,
					// but other posted fields are not covered by it.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshERPParametrosCAR");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The hash is checked on every post, whatever the key and mode.
					if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// On a failed check the set of values is logged as JSON, a 403 status and
						// a short HTML body are written, and GxWebError and AnyError are both set.
						// The return skips standaloneNotModal and every later step.
						GXUtil.WriteLogError("erpparametroscar:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = "403";
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>");
						context.WriteHtmlText( "<h1>403 Forbidden</h1>");
						context.WriteHtmlText( "<p /><hr />");
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Runs only after all posted values are read and the hash has matched.
					standaloneNotModal( ) ;
				}
				else
				{
					// Outside a POST, standaloneNotModal runs before any key or mode is set here.
					standaloneNotModal( ) ;
					// In viewer mode the key comes from the URL parameters tbCountry, ParCodigo
					// and ParWSCarID, parsed with "." as the decimal separator, and Gx_mode starts
					// as display.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A5tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A5tbCountry", A5tbCountry);
						A29ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
						AssignAttri("", false, "A29ParCodigo", StringUtil.LTrimStr( (decimal)(A29ParCodigo), 4, 0));
						A755ParWSCarID = (short)(NumberUtil.Val( GetPar( "ParWSCarID"), "."));
						AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
						// The upd/dlt test after this call reads Gx_mode as it stands once
						// getEqualNoModal has returned.
						getEqualNoModal( ) ;
						if ( IsUpd( )  || IsDlt( ) )
						{
							A755ParWSCarID = AV10ParWSCarID;
							AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
						}
						// Display mode is forced again whatever the earlier steps left, so the
						// viewer always opens read-only with the standard buttons disabled.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// The mode is briefly switched to UPD so the update test below holds and
						// A755ParWSCarID takes the vPARWSCARID value. The saved mode is then
						// restored. Trace: "DSP" becomes "UPD", the key is copied, and the mode
						// goes back to "DSP".
						if ( IsDsp( ) )
						{
							sMode53 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							if ( IsUpd( )  || IsDlt( ) )
							{
								A755ParWSCarID = AV10ParWSCarID;
								AssignAttri("", false, "A755ParWSCarID", StringUtil.Str( (decimal)(A755ParWSCarID), 1, 0));
							}
							Gx_mode = sMode53;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						// standaloneModal runs after the mode and key are settled, whichever path
						// above was taken.
						standaloneModal( ) ;
						// Every mode except insert loads the record by its key. RcdFound53 equal
						// to 1 means a row was found.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound53 == 1 )
							{
								if ( IsDlt( ) )
								{
									// A delete request on a found row goes through CONFIRM_150.
									// Focus moves to the enter button only if that left AnyError
									// at 0.
									CONFIRM_150( ) ;
									if ( AnyError == 0 )
									{
										GX_FocusControl = bttBtn_enter_Internalname;
										AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
									}
								}
							}
							else
							{
								// When no row matches the key, GXM_noinsert is attached to
								// TBCOUNTRY, AnyError is set, and focus goes to the country field,
								// the first part of the key.
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}
	}
}
