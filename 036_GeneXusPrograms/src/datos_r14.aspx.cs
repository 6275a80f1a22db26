/*
 * Sets up the server-side state of a web form for one record keyed by tbCountry, R14_Fab,
 * R14_NroCom and R14_Chassis, before the page is processed further. On a POST it reads the prior
 * values (Z fields) and control values (A fields) from the request, sets a null flag (n field) for
 * each, range-checks the numeric and date entries, and checks a keyed hash over protected hidden
 * values before calling standaloneNotModal. On other requests it picks the key and mode, either
 * from "viewer" URL parameters or from AV variables, then runs standaloneModal and, outside insert
 * mode, loads the record by key. AnyError, Gx_mode and the A/Z/n fields are shared state read by
 * the other members of this partial class.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before the form is handled; every later step is skipped while
      /// AnyError is non-zero after the defaults are applied.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E111N2 runs and is set to 1 right after it returns.
         context.wbGlbDoneStart = 0;
         E111N2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If E111N2 or the default properties set AnyError, nothing is read from the request and
         // no record is looked up.
         if ( AnyError == 0 )
         {
            // A POST carries the values the browser sends back, so the form's state is rebuilt
            // from the request; any other method takes the first-load path further down.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read variables values. */
               Z5tbCountry = cgiGet( "Z5tbCountry");
               // Z fields hold the values posted back under their own hidden names, separate from
               // the A fields read from the visible controls below; the key Z values are compared
               // with the key A values before the hash check.
               Z933R14_Fab = cgiGet( "Z933R14_Fab");
               Z934R14_NroCom = cgiGet( "Z934R14_NroCom");
               Z935R14_Chassis = cgiGet( "Z935R14_Chassis");
               Z936R14_Tipo = cgiGet( "Z936R14_Tipo");
               // At this point the null flag is derived from A936R14_Tipo as it stands before this
               // request's control value is read; it is recomputed once the A field is read below.
               n936R14_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A936R14_Tipo)) ? true : false);
               Z937R14_CodModelo = cgiGet( "Z937R14_CodModelo");
               n937R14_CodModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A937R14_CodModelo)) ? true : false);
               Z938R14_DescModelo = cgiGet( "Z938R14_DescModelo");
               n938R14_DescModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A938R14_DescModelo)) ? true : false);
               // Numeric hidden values are parsed with CToN, rounded to 18 decimals (which leaves
               // ordinary values unchanged) and then cast, and the cast truncates toward zero: a
               // posted 12.5 becomes 12.
               Z939R14_Grupo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z939R14_Grupo"), ",", "."), 18, MidpointRounding.ToEven));
               n939R14_Grupo = ((0==A939R14_Grupo) ? true : false);
               Z940R14_Dealer = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z940R14_Dealer"), ",", "."), 18, MidpointRounding.ToEven));
               n940R14_Dealer = ((0==A940R14_Dealer) ? true : false);
               Z941R14_DealerName = cgiGet( "Z941R14_DealerName");
               n941R14_DealerName = (String.IsNullOrEmpty(StringUtil.RTrim( A941R14_DealerName)) ? true : false);
               Z942R14_Agente = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z942R14_Agente"), ",", "."), 18, MidpointRounding.ToEven));
               n942R14_Agente = ((0==A942R14_Agente) ? true : false);
               Z943R14_Titulo = cgiGet( "Z943R14_Titulo");
               n943R14_Titulo = (String.IsNullOrEmpty(StringUtil.RTrim( A943R14_Titulo)) ? true : false);
               Z944R14_NNam = cgiGet( "Z944R14_NNam");
               n944R14_NNam = (String.IsNullOrEmpty(StringUtil.RTrim( A944R14_NNam)) ? true : false);
               Z945R14_VNam = cgiGet( "Z945R14_VNam");
               n945R14_VNam = (String.IsNullOrEmpty(StringUtil.RTrim( A945R14_VNam)) ? true : false);
               Z946R14_Ort = cgiGet( "Z946R14_Ort");
               n946R14_Ort = (String.IsNullOrEmpty(StringUtil.RTrim( A946R14_Ort)) ? true : false);
               Z947R14_Srt = cgiGet( "Z947R14_Srt");
               n947R14_Srt = (String.IsNullOrEmpty(StringUtil.RTrim( A947R14_Srt)) ? true : false);
               Z948R14_DuId = cgiGet( "Z948R14_DuId");
               n948R14_DuId = (String.IsNullOrEmpty(StringUtil.RTrim( A948R14_DuId)) ? true : false);
               Z949R14_NroIco = cgiGet( "Z949R14_NroIco");
               n949R14_NroIco = (String.IsNullOrEmpty(StringUtil.RTrim( A949R14_NroIco)) ? true : false);
               Z950R14_Vendedor = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z950R14_Vendedor"), ",", "."), 18, MidpointRounding.ToEven));
               n950R14_Vendedor = ((0==A950R14_Vendedor) ? true : false);
               Z951R14_Usuario = cgiGet( "Z951R14_Usuario");
               n951R14_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A951R14_Usuario)) ? true : false);
               Z952R14_UsuarioFechaIngreso = context.localUtil.CToD( cgiGet( "Z952R14_UsuarioFechaIngreso"), 0);
               n952R14_UsuarioFechaIngreso = ((DateTime.MinValue==A952R14_UsuarioFechaIngreso) ? true : false);
               Z953R14_UsuarioHoraIngreso = cgiGet( "Z953R14_UsuarioHoraIngreso");
               n953R14_UsuarioHoraIngreso = (String.IsNullOrEmpty(StringUtil.RTrim( A953R14_UsuarioHoraIngreso)) ? true : false);
               Z954R14_Fir = cgiGet( "Z954R14_Fir");
               n954R14_Fir = (String.IsNullOrEmpty(StringUtil.RTrim( A954R14_Fir)) ? true : false);
               Z955R14_Fax = cgiGet( "Z955R14_Fax");
               n955R14_Fax = (String.IsNullOrEmpty(StringUtil.RTrim( A955R14_Fax)) ? true : false);
               Z956R14_Han = cgiGet( "Z956R14_Han");
               n956R14_Han = (String.IsNullOrEmpty(StringUtil.RTrim( A956R14_Han)) ? true : false);
               Z957R14_Pri = cgiGet( "Z957R14_Pri");
               n957R14_Pri = (String.IsNullOrEmpty(StringUtil.RTrim( A957R14_Pri)) ? true : false);
               Z958R14_Email = cgiGet( "Z958R14_Email");
               n958R14_Email = (String.IsNullOrEmpty(StringUtil.RTrim( A958R14_Email)) ? true : false);
               Z959R14_Fir2 = cgiGet( "Z959R14_Fir2");
               n959R14_Fir2 = (String.IsNullOrEmpty(StringUtil.RTrim( A959R14_Fir2)) ? true : false);
               Z960R14_Fax2 = cgiGet( "Z960R14_Fax2");
               n960R14_Fax2 = (String.IsNullOrEmpty(StringUtil.RTrim( A960R14_Fax2)) ? true : false);
               Z961R14_Han2 = cgiGet( "Z961R14_Han2");
               n961R14_Han2 = (String.IsNullOrEmpty(StringUtil.RTrim( A961R14_Han2)) ? true : false);
               Z962R14_Pri2 = cgiGet( "Z962R14_Pri2");
               n962R14_Pri2 = (String.IsNullOrEmpty(StringUtil.RTrim( A962R14_Pri2)) ? true : false);
               Z963R14_Email2 = cgiGet( "Z963R14_Email2");
               n963R14_Email2 = (String.IsNullOrEmpty(StringUtil.RTrim( A963R14_Email2)) ? true : false);
               Z964R14_CargaFecha = context.localUtil.CToD( cgiGet( "Z964R14_CargaFecha"), 0);
               n964R14_CargaFecha = ((DateTime.MinValue==A964R14_CargaFecha) ? true : false);
               Z965R14_CargaHora = cgiGet( "Z965R14_CargaHora");
               n965R14_CargaHora = (String.IsNullOrEmpty(StringUtil.RTrim( A965R14_CargaHora)) ? true : false);
               // IsConfirmed, IsModified and Mode come from hidden fields, so Gx_mode here is the
               // mode posted with the form, not one derived on the server.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode");
               AV10tbcountry = cgiGet( "vTBCOUNTRY");
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               AV7R14_Fab = cgiGet( "vR14_FAB");
               AV8R14_NroCom = cgiGet( "vR14_NROCOM");
               AV9R14_Chassis = cgiGet( "vR14_CHASSIS");
               // Gx_date and Gx_time are taken from the posted vTODAY and vTIME fields, not from
               // the server clock.
               Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
               Gx_time = cgiGet( "vTIME");
               AV14usrCod = cgiGet( "vUSRCOD");
               // Each control value is passed to AssignAttri right after it is read, so every
               // field the code reads is also registered for the response.
               AV12titulo = cgiGet( edtavTitulo_Internalname);
               AssignAttri("", false, "AV12titulo", AV12titulo);
               // The country code is upper-cased on read, so a posted "cl" is stored and compared
               // with Z5tbCountry as "CL".
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A933R14_Fab = cgiGet( edtR14_Fab_Internalname);
               AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
               A934R14_NroCom = cgiGet( edtR14_NroCom_Internalname);
               AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
               A935R14_Chassis = cgiGet( edtR14_Chassis_Internalname);
               AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
               // Each text field follows the same order: read the value, clear its null flag,
               // register it, then set the flag again only if the value is empty after
               // right-trimming.
               A936R14_Tipo = cgiGet( edtR14_Tipo_Internalname);
               n936R14_Tipo = false;
               AssignAttri("", false, "A936R14_Tipo", A936R14_Tipo);
               // A value of only spaces counts as null: "   " right-trims to "" and sets
               // n936R14_Tipo to true.
               n936R14_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A936R14_Tipo)) ? true : false);
               // Grupo must parse to a value from 0 to 9999; an input of 10000 or -1 takes the
               // error branch instead of the assignment.
               if ( ( ( context.localUtil.CToN( cgiGet( edtR14_Grupo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtR14_Grupo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "R14_GRUPO");
                  AnyError = 1;
                  GX_FocusControl = edtR14_Grupo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // On a bad number the field is reset to 0, AnyError is set and focus moves to
                  // the control, but reading the remaining fields continues so all errors are
                  // reported together.
                  A939R14_Grupo = 0;
                  n939R14_Grupo = false;
                  AssignAttri("", false, "A939R14_Grupo", StringUtil.LTrimStr( (decimal)(A939R14_Grupo), 4, 0));
               }
               else
               {
                  // A valid input such as 25.7 is truncated by the short cast to 25 after rounding
                  // to 18 decimals.
                  A939R14_Grupo = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtR14_Grupo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n939R14_Grupo = false;
                  AssignAttri("", false, "A939R14_Grupo", StringUtil.LTrimStr( (decimal)(A939R14_Grupo), 4, 0));
               }
               // This recomputation makes zero mean null: after the error branch A939R14_Grupo is
               // 0, so the flag cleared a few lines above ends up true.
               n939R14_Grupo = ((0==A939R14_Grupo) ? true : false);
               A937R14_CodModelo = cgiGet( edtR14_CodModelo_Internalname);
               n937R14_CodModelo = false;
               AssignAttri("", false, "A937R14_CodModelo", A937R14_CodModelo);
               n937R14_CodModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A937R14_CodModelo)) ? true : false);
               A938R14_DescModelo = cgiGet( edtR14_DescModelo_Internalname);
               n938R14_DescModelo = false;
               AssignAttri("", false, "A938R14_DescModelo", A938R14_DescModelo);
               n938R14_DescModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A938R14_DescModelo)) ? true : false);
               // Dealer and Agente allow five digits (0 to 99999) and are stored as int; otherwise
               // they follow the same steps as Grupo.
               if ( ( ( context.localUtil.CToN( cgiGet( edtR14_Dealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtR14_Dealer_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "R14_DEALER");
                  AnyError = 1;
                  GX_FocusControl = edtR14_Dealer_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A940R14_Dealer = 0;
                  n940R14_Dealer = false;
                  AssignAttri("", false, "A940R14_Dealer", StringUtil.LTrimStr( (decimal)(A940R14_Dealer), 5, 0));
               }
               else
               {
                  A940R14_Dealer = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtR14_Dealer_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n940R14_Dealer = false;
                  AssignAttri("", false, "A940R14_Dealer", StringUtil.LTrimStr( (decimal)(A940R14_Dealer), 5, 0));
               }
               n940R14_Dealer = ((0==A940R14_Dealer) ? true : false);
               A941R14_DealerName = cgiGet( edtR14_DealerName_Internalname);
               n941R14_DealerName = false;
               AssignAttri("", false, "A941R14_DealerName", A941R14_DealerName);
               n941R14_DealerName = (String.IsNullOrEmpty(StringUtil.RTrim( A941R14_DealerName)) ? true : false);
               // Same check and zero-as-null rule as Dealer, applied to the Agente control.
               if ( ( ( context.localUtil.CToN( cgiGet( edtR14_Agente_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtR14_Agente_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "R14_AGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtR14_Agente_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A942R14_Agente = 0;
                  n942R14_Agente = false;
                  AssignAttri("", false, "A942R14_Agente", StringUtil.LTrimStr( (decimal)(A942R14_Agente), 5, 0));
               }
               else
               {
                  A942R14_Agente = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtR14_Agente_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n942R14_Agente = false;
                  AssignAttri("", false, "A942R14_Agente", StringUtil.LTrimStr( (decimal)(A942R14_Agente), 5, 0));
               }
               n942R14_Agente = ((0==A942R14_Agente) ? true : false);
               A943R14_Titulo = cgiGet( edtR14_Titulo_Internalname);
               n943R14_Titulo = false;
               AssignAttri("", false, "A943R14_Titulo", A943R14_Titulo);
               n943R14_Titulo = (String.IsNullOrEmpty(StringUtil.RTrim( A943R14_Titulo)) ? true : false);
               A944R14_NNam = cgiGet( edtR14_NNam_Internalname);
               n944R14_NNam = false;
               AssignAttri("", false, "A944R14_NNam", A944R14_NNam);
               n944R14_NNam = (String.IsNullOrEmpty(StringUtil.RTrim( A944R14_NNam)) ? true : false);
               A945R14_VNam = cgiGet( edtR14_VNam_Internalname);
               n945R14_VNam = false;
               AssignAttri("", false, "A945R14_VNam", A945R14_VNam);
               n945R14_VNam = (String.IsNullOrEmpty(StringUtil.RTrim( A945R14_VNam)) ? true : false);
               A946R14_Ort = cgiGet( edtR14_Ort_Internalname);
               n946R14_Ort = false;
               AssignAttri("", false, "A946R14_Ort", A946R14_Ort);
               n946R14_Ort = (String.IsNullOrEmpty(StringUtil.RTrim( A946R14_Ort)) ? true : false);
               A947R14_Srt = cgiGet( edtR14_Srt_Internalname);
               n947R14_Srt = false;
               AssignAttri("", false, "A947R14_Srt", A947R14_Srt);
               n947R14_Srt = (String.IsNullOrEmpty(StringUtil.RTrim( A947R14_Srt)) ? true : false);
               A948R14_DuId = cgiGet( edtR14_DuId_Internalname);
               n948R14_DuId = false;
               AssignAttri("", false, "A948R14_DuId", A948R14_DuId);
               n948R14_DuId = (String.IsNullOrEmpty(StringUtil.RTrim( A948R14_DuId)) ? true : false);
               A949R14_NroIco = cgiGet( edtR14_NroIco_Internalname);
               n949R14_NroIco = false;
               AssignAttri("", false, "A949R14_NroIco", A949R14_NroIco);
               n949R14_NroIco = (String.IsNullOrEmpty(StringUtil.RTrim( A949R14_NroIco)) ? true : false);
               // Vendedor is limited to 0 to 9999 and stored as short, like Grupo.
               if ( ( ( context.localUtil.CToN( cgiGet( edtR14_Vendedor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtR14_Vendedor_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "R14_VENDEDOR");
                  AnyError = 1;
                  GX_FocusControl = edtR14_Vendedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A950R14_Vendedor = 0;
                  n950R14_Vendedor = false;
                  AssignAttri("", false, "A950R14_Vendedor", StringUtil.LTrimStr( (decimal)(A950R14_Vendedor), 4, 0));
               }
               else
               {
                  A950R14_Vendedor = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtR14_Vendedor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n950R14_Vendedor = false;
                  AssignAttri("", false, "A950R14_Vendedor", StringUtil.LTrimStr( (decimal)(A950R14_Vendedor), 4, 0));
               }
               n950R14_Vendedor = ((0==A950R14_Vendedor) ? true : false);
               // The user code is upper-cased on read, like the country code.
               A951R14_Usuario = StringUtil.Upper( cgiGet( edtR14_Usuario_Internalname));
               n951R14_Usuario = false;
               AssignAttri("", false, "A951R14_Usuario", A951R14_Usuario);
               n951R14_Usuario = (String.IsNullOrEmpty(StringUtil.RTrim( A951R14_Usuario)) ? true : false);
               // VCDate returning 0 means the text is not a valid date in format 2; the same
               // format is passed to CToD in the else branch.
               if ( context.localUtil.VCDate( cgiGet( edtR14_UsuarioFechaIngreso_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"R14_Usuario Fecha Ingreso"}), 1, "R14_USUARIOFECHAINGRESO");
                  AnyError = 1;
                  GX_FocusControl = edtR14_UsuarioFechaIngreso_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  // An invalid date is replaced by DateTime.MinValue, which the check after the
                  // branch turns into a null flag of true.
                  A952R14_UsuarioFechaIngreso = DateTime.MinValue;
                  n952R14_UsuarioFechaIngreso = false;
                  AssignAttri("", false, "A952R14_UsuarioFechaIngreso", context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"));
               }
               else
               {
                  A952R14_UsuarioFechaIngreso = context.localUtil.CToD( cgiGet( edtR14_UsuarioFechaIngreso_Internalname), 2);
                  n952R14_UsuarioFechaIngreso = false;
                  AssignAttri("", false, "A952R14_UsuarioFechaIngreso", context.localUtil.Format(A952R14_UsuarioFechaIngreso, "99/99/9999"));
               }
               // For dates, DateTime.MinValue plays the role that the empty string plays for text
               // and 0 for numbers.
               n952R14_UsuarioFechaIngreso = ((DateTime.MinValue==A952R14_UsuarioFechaIngreso) ? true : false);
               A953R14_UsuarioHoraIngreso = cgiGet( edtR14_UsuarioHoraIngreso_Internalname);
               n953R14_UsuarioHoraIngreso = false;
               AssignAttri("", false, "A953R14_UsuarioHoraIngreso", A953R14_UsuarioHoraIngreso);
               n953R14_UsuarioHoraIngreso = (String.IsNullOrEmpty(StringUtil.RTrim( A953R14_UsuarioHoraIngreso)) ? true : false);
               A954R14_Fir = cgiGet( edtR14_Fir_Internalname);
               n954R14_Fir = false;
               AssignAttri("", false, "A954R14_Fir", A954R14_Fir);
               n954R14_Fir = (String.IsNullOrEmpty(StringUtil.RTrim( A954R14_Fir)) ? true : false);
               A955R14_Fax = cgiGet( edtR14_Fax_Internalname);
               n955R14_Fax = false;
               AssignAttri("", false, "A955R14_Fax", A955R14_Fax);
               n955R14_Fax = (String.IsNullOrEmpty(StringUtil.RTrim( A955R14_Fax)) ? true : false);
               A956R14_Han = cgiGet( edtR14_Han_Internalname);
               n956R14_Han = false;
               AssignAttri("", false, "A956R14_Han", A956R14_Han);
               n956R14_Han = (String.IsNullOrEmpty(StringUtil.RTrim( A956R14_Han)) ? true : false);
               A957R14_Pri = cgiGet( edtR14_Pri_Internalname);
               n957R14_Pri = false;
               AssignAttri("", false, "A957R14_Pri", A957R14_Pri);
               n957R14_Pri = (String.IsNullOrEmpty(StringUtil.RTrim( A957R14_Pri)) ? true : false);
               A958R14_Email = cgiGet( edtR14_Email_Internalname);
               n958R14_Email = false;
               AssignAttri("", false, "A958R14_Email", A958R14_Email);
               n958R14_Email = (String.IsNullOrEmpty(StringUtil.RTrim( A958R14_Email)) ? true : false);
               A959R14_Fir2 = cgiGet( edtR14_Fir2_Internalname);
               n959R14_Fir2 = false;
               AssignAttri("", false, "A959R14_Fir2", A959R14_Fir2);
               n959R14_Fir2 = (String.IsNullOrEmpty(StringUtil.RTrim( A959R14_Fir2)) ? true : false);
               A960R14_Fax2 = cgiGet( edtR14_Fax2_Internalname);
               n960R14_Fax2 = false;
               AssignAttri("", false, "A960R14_Fax2", A960R14_Fax2);
               n960R14_Fax2 = (String.IsNullOrEmpty(StringUtil.RTrim( A960R14_Fax2)) ? true : false);
               A961R14_Han2 = cgiGet( edtR14_Han2_Internalname);
               n961R14_Han2 = false;
               AssignAttri("", false, "A961R14_Han2", A961R14_Han2);
               n961R14_Han2 = (String.IsNullOrEmpty(StringUtil.RTrim( A961R14_Han2)) ? true : false);
               A962R14_Pri2 = cgiGet( edtR14_Pri2_Internalname);
               n962R14_Pri2 = false;
               AssignAttri("", false, "A962R14_Pri2", A962R14_Pri2);
               n962R14_Pri2 = (String.IsNullOrEmpty(StringUtil.RTrim( A962R14_Pri2)) ? true : false);
               A963R14_Email2 = cgiGet( edtR14_Email2_Internalname);
               n963R14_Email2 = false;
               AssignAttri("", false, "A963R14_Email2", A963R14_Email2);
               n963R14_Email2 = (String.IsNullOrEmpty(StringUtil.RTrim( A963R14_Email2)) ? true : false);
               // CargaFecha and CargaHora get no range or emptiness check here, and their null
               // flags are left false; they are read again below for the hash.
               A964R14_CargaFecha = context.localUtil.CToD( cgiGet( edtR14_CargaFecha_Internalname), 2);
               n964R14_CargaFecha = false;
               AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
               A965R14_CargaHora = cgiGet( edtR14_CargaHora_Internalname);
               n965R14_CargaHora = false;
               AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens collects the values that the posted hsh must match: a fixed
               // salt, the two Carga values and the mode.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshDatos_R14");
               // CargaFecha is read again and formatted as 99/99/9999 before it goes into the hash
               // input, so the hash covers the formatted text, not the DateTime.
               A964R14_CargaFecha = context.localUtil.CToD( cgiGet( edtR14_CargaFecha_Internalname), 2);
               n964R14_CargaFecha = false;
               AssignAttri("", false, "A964R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
               forbiddenHiddens.Add("R14_CargaFecha", context.localUtil.Format(A964R14_CargaFecha, "99/99/9999"));
               A965R14_CargaHora = cgiGet( edtR14_CargaHora_Internalname);
               n965R14_CargaHora = false;
               AssignAttri("", false, "A965R14_CargaHora", A965R14_CargaHora);
               // CargaHora is formatted and right-trimmed, and Gx_mode is formatted with "@!",
               // before being added; changing these formats changes the string that is hashed.
               forbiddenHiddens.Add("R14_CargaHora", StringUtil.RTrim( context.localUtil.Format( A965R14_CargaHora, "")));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               // hsh is the hash value posted with the form; it is compared with the properties
               // string, keyed by GXKey.
               hsh = cgiGet( "hsh");
               // The hash is checked only in insert mode or when all four key fields equal their Z
               // values; for example in UPD mode with tbCountry posted as "AR" against a Z value
               // of "CL", the first group is false and no hash check is made here.
               if ( ( ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) == 0 ) && ( StringUtil.StrCmp(A933R14_Fab, Z933R14_Fab) == 0 ) && ( StringUtil.StrCmp(A934R14_NroCom, Z934R14_NroCom) == 0 ) && ( StringUtil.StrCmp(A935R14_Chassis, Z935R14_Chassis) == 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)))
               {
                  // On a mismatch the log entry includes the expected properties as JSON, and the
                  // response becomes a bare 403 page.
                  GXUtil.WriteLogError("datos_r14:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  // AnyError is set and the method returns, so standaloneNotModal and everything
                  // after it are skipped for this request.
                  AnyError = 1;
                  return  ;
               }
               // Runs only after the posted values have been read and the hash check has passed or
               // been skipped.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a first load standaloneNotModal runs before the mode and key are chosen,
               // unlike the POST path, where it runs last.
               standaloneNotModal( ) ;
               // When the first web parameter is "viewer", the record is opened in display mode
               // with its key taken from URL parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // GetPar reads the four key parts by name from the request, in the same order as
                  // the key comparison in the hash condition.
                  A5tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A933R14_Fab = GetPar( "R14_Fab");
                  AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
                  A934R14_NroCom = GetPar( "R14_NroCom");
                  AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
                  A935R14_Chassis = GetPar( "R14_Chassis");
                  AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
                  // getEqualNoModal is called with the key from the URL before the mode-based key
                  // assignments below.
                  getEqualNoModal( ) ;
                  // In update or delete mode each key field is overwritten by its AV variable, so
                  // the AV values, not the URL values, decide which record is shown.
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A5tbCountry = AV10tbcountry;
                     AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  }
                  else if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) && ( Gx_BScreen == 0 )) )
                  {
                     // In insert mode an empty country defaults to "CL", but only while Gx_BScreen
                     // is 0.
                     A5tbCountry = "CL";
                     AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  }
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A933R14_Fab = AV7R14_Fab;
                     AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
                  }
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A934R14_NroCom = AV8R14_NroCom;
                     AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
                  }
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A935R14_Chassis = AV9R14_Chassis;
                     AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
                  }
                  // Gx_mode is set to DSP again after the branches, so the viewer path always ends
                  // in display mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // Standard buttons are disabled, then standaloneModal runs with the final key
                  // and mode.
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the key is filled from the AV variables through the
                  // update-mode branches, then the original mode is put back.
                  if ( IsDsp( ) )
                  {
                     // sMode96 keeps the incoming mode so it can be restored after the temporary
                     // switch.
                     sMode96 = Gx_mode;
                     // With Gx_mode set to UPD, the update/delete branches below copy
                     // AV10tbcountry, AV7R14_Fab, AV8R14_NroCom and AV9R14_Chassis into the key
                     // fields.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A5tbCountry = AV10tbcountry;
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                     }
                     else if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) && ( Gx_BScreen == 0 )) )
                     {
                        A5tbCountry = "CL";
                        AssignAttri("", false, "A5tbCountry", A5tbCountry);
                     }
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A933R14_Fab = AV7R14_Fab;
                        AssignAttri("", false, "A933R14_Fab", A933R14_Fab);
                     }
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A934R14_NroCom = AV8R14_NroCom;
                        AssignAttri("", false, "A934R14_NroCom", A934R14_NroCom);
                     }
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A935R14_Chassis = AV9R14_Chassis;
                        AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
                     }
                     // Restoring the saved mode keeps the page in display mode even though the key
                     // was assigned as in update mode.
                     Gx_mode = sMode96;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs with the key and mode chosen above and before the record
                  // lookup.
                  standaloneModal( ) ;
                  // Insert mode skips the lookup, since the record is not expected to exist yet.
                  if ( ! IsIns( ) )
                  {
                     // getByPrimaryKey sets RcdFound96; 1 means a record with the current
                     // four-part key was found.
                     getByPrimaryKey( ) ;
                     // A found record needs no further work here unless the mode is delete.
                     if ( RcdFound96 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           // In delete mode CONFIRM_1N0 runs at once, and focus goes to the enter
                           // button only if it reports no error.
                           CONFIRM_1N0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record matches the key in a non-insert mode, a GXM_noinsert
                        // message is added, AnyError is set and focus goes to the country control.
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
