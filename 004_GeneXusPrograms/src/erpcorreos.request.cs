/*
 * Reads the state of a one-record edit form at the start of each request, then hands control to
 * Process. On a POST it reads the posted fields back: the hidden Z- and O-prefixed copies, the
 * form settings, the configuration of the two editor controls and the visible inputs. It
 * range-checks the numeric inputs and verifies a tamper hash before standaloneNotModal runs. On
 * other methods it builds the form either in display mode from URL parameters or by loading the
 * record for the current key. Failures are reported through AnyError, the message list and
 * GX_FocusControl, not by exceptions.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a normal request; all of its work happens in standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Entry point for a full-ajax request. The environment and transaction are set up before
      /// UserMain reads the request. Draw and SendCloseFormHiddens run only after that, so they
      /// render the values read or loaded during this same call.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// After standaloneStartupServer returns, the other three calls still run, even if that step
      /// set AnyError or returned early on a failed hash check. Any reaction to the error depends
      /// on what they do with the flags left behind.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Reads or prepares all field values for the request. Only the POST path reads form input;
      /// every other method takes values from URL parameters or from the stored record.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while E110A2 runs and is set to 1 as soon as it returns.
         context.wbGlbDoneStart = 0;
         E110A2( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If E110A2 or the default assignments set AnyError, nothing is read and no branch below
         // runs.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Each Z- and O-prefixed value is read from the hidden posted field of the same
               // name. Numbers go through CToN, Math.Round to 18 decimals and a cast that
               // truncates toward zero, so "12.7" becomes 12. A value outside the target type's
               // range, such as 40000 for a short, throws OverflowException, because there is no
               // range check on these hidden fields.
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z28CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z28CorreosCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               Z72CorreosDescripcion = cgiGet( "Z72CorreosDescripcion") ;
               // Each n-flag is true when its A-value is empty or only trailing blanks. At this
               // point the A-values have not yet been read from this post, so these flags are set
               // again further down once the A-fields are read.
               n72CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A72CorreosDescripcion)) ? true : false);
               Z73CorreosServidor = cgiGet( "Z73CorreosServidor") ;
               n73CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A73CorreosServidor)) ? true : false);
               Z78CorreosPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z78CorreosPort"), ",", "."), 18, MidpointRounding.ToEven));
               // Numeric n-flags use zero instead of blank: a port of 0 gives true and 443 gives
               // false.
               n78CorreosPort = ((0==A78CorreosPort) ? true : false);
               Z80CorreosUser = cgiGet( "Z80CorreosUser") ;
               n80CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A80CorreosUser)) ? true : false);
               Z77CorreosPassword = cgiGet( "Z77CorreosPassword") ;
               n77CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A77CorreosPassword)) ? true : false);
               Z74CorreosAutentificacion = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z74CorreosAutentificacion"), ",", "."), 18, MidpointRounding.ToEven));
               n74CorreosAutentificacion = ((0==A74CorreosAutentificacion) ? true : false);
               Z79CorreosSecurity = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z79CorreosSecurity"), ",", "."), 18, MidpointRounding.ToEven));
               n79CorreosSecurity = ((0==A79CorreosSecurity) ? true : false);
               Z76CorreosDeName = cgiGet( "Z76CorreosDeName") ;
               n76CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A76CorreosDeName)) ? true : false);
               Z75CorreosDeMail = cgiGet( "Z75CorreosDeMail") ;
               n75CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) ? true : false);
               Z440CorreosEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z440CorreosEstado"), ",", "."), 18, MidpointRounding.ToEven));
               Z441CorreosPath = cgiGet( "Z441CorreosPath") ;
               n441CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A441CorreosPath)) ? true : false);
               Z81CorreosAsunto = cgiGet( "Z81CorreosAsunto") ;
               n81CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A81CorreosAsunto)) ? true : false);
               O28CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O28CorreosCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               O72CorreosDescripcion = cgiGet( "O72CorreosDescripcion") ;
               n72CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A72CorreosDescripcion)) ? true : false);
               O73CorreosServidor = cgiGet( "O73CorreosServidor") ;
               n73CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A73CorreosServidor)) ? true : false);
               O78CorreosPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O78CorreosPort"), ",", "."), 18, MidpointRounding.ToEven));
               n78CorreosPort = ((0==A78CorreosPort) ? true : false);
               O80CorreosUser = cgiGet( "O80CorreosUser") ;
               n80CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A80CorreosUser)) ? true : false);
               O77CorreosPassword = cgiGet( "O77CorreosPassword") ;
               n77CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A77CorreosPassword)) ? true : false);
               O74CorreosAutentificacion = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O74CorreosAutentificacion"), ",", "."), 18, MidpointRounding.ToEven));
               n74CorreosAutentificacion = ((0==A74CorreosAutentificacion) ? true : false);
               O79CorreosSecurity = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O79CorreosSecurity"), ",", "."), 18, MidpointRounding.ToEven));
               n79CorreosSecurity = ((0==A79CorreosSecurity) ? true : false);
               O76CorreosDeName = cgiGet( "O76CorreosDeName") ;
               n76CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A76CorreosDeName)) ? true : false);
               O75CorreosDeMail = cgiGet( "O75CorreosDeMail") ;
               n75CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) ? true : false);
               O440CorreosEstado = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O440CorreosEstado"), ",", "."), 18, MidpointRounding.ToEven));
               O441CorreosPath = cgiGet( "O441CorreosPath") ;
               n441CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A441CorreosPath)) ? true : false);
               O81CorreosAsunto = cgiGet( "O81CorreosAsunto") ;
               n81CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A81CorreosAsunto)) ? true : false);
               O82CorreosBody = cgiGet( "O82CorreosBody") ;
               n82CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A82CorreosBody)) ? true : false);
               O83CorreosPie = cgiGet( "O83CorreosPie") ;
               n83CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A83CorreosPie)) ? true : false);
               // Form bookkeeping comes from hidden fields: the confirm and modified flags, the
               // mode string, the grid row count and the form variables.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode") ;
               nRC_GXsfl_222 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_222"), ",", "."), 18, MidpointRounding.ToEven));
               AV8CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vCORREOSCODIGO"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               AV13usrcod = cgiGet( "vUSRCOD") ;
               // The two long text fields come straight from hidden fields named after them, not
               // from visible inputs. Each is followed by its blank test.
               A82CorreosBody = cgiGet( "CORREOSBODY") ;
               n82CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A82CorreosBody)) ? true : false);
               A83CorreosPie = cgiGet( "CORREOSPIE") ;
               n83CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A83CorreosPie)) ? true : false);
               // Posted configuration of the CORREOSBODY and CORREOSPIE controls. Strings are kept
               // as posted, booleans go through StrToBool, and colors are rounded and cast to int
               // like the other numbers.
               Correosbody_Objectcall = cgiGet( "CORREOSBODY_Objectcall") ;
               Correosbody_Class = cgiGet( "CORREOSBODY_Class") ;
               Correosbody_Enabled = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Enabled"));
               Correosbody_Width = cgiGet( "CORREOSBODY_Width") ;
               Correosbody_Height = cgiGet( "CORREOSBODY_Height") ;
               Correosbody_Skin = cgiGet( "CORREOSBODY_Skin") ;
               Correosbody_Toolbar = cgiGet( "CORREOSBODY_Toolbar") ;
               Correosbody_Customtoolbar = cgiGet( "CORREOSBODY_Customtoolbar") ;
               Correosbody_Customconfiguration = cgiGet( "CORREOSBODY_Customconfiguration") ;
               Correosbody_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Toolbarcancollapse"));
               Correosbody_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Toolbarexpanded"));
               Correosbody_Color = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSBODY_Color"), ",", "."), 18, MidpointRounding.ToEven));
               Correosbody_Buttonpressedid = cgiGet( "CORREOSBODY_Buttonpressedid") ;
               Correosbody_Captionvalue = cgiGet( "CORREOSBODY_Captionvalue") ;
               Correosbody_Captionclass = cgiGet( "CORREOSBODY_Captionclass") ;
               Correosbody_Captionstyle = cgiGet( "CORREOSBODY_Captionstyle") ;
               Correosbody_Captionposition = cgiGet( "CORREOSBODY_Captionposition") ;
               Correosbody_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Isabstractlayoutcontrol"));
               Correosbody_Coltitle = cgiGet( "CORREOSBODY_Coltitle") ;
               Correosbody_Coltitlefont = cgiGet( "CORREOSBODY_Coltitlefont") ;
               Correosbody_Coltitlecolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSBODY_Coltitlecolor"), ",", "."), 18, MidpointRounding.ToEven));
               Correosbody_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Usercontroliscolumn"));
               Correosbody_Visible = StringUtil.StrToBool( cgiGet( "CORREOSBODY_Visible"));
               Correospie_Objectcall = cgiGet( "CORREOSPIE_Objectcall") ;
               Correospie_Class = cgiGet( "CORREOSPIE_Class") ;
               Correospie_Enabled = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Enabled"));
               Correospie_Width = cgiGet( "CORREOSPIE_Width") ;
               Correospie_Height = cgiGet( "CORREOSPIE_Height") ;
               Correospie_Skin = cgiGet( "CORREOSPIE_Skin") ;
               Correospie_Toolbar = cgiGet( "CORREOSPIE_Toolbar") ;
               Correospie_Customtoolbar = cgiGet( "CORREOSPIE_Customtoolbar") ;
               Correospie_Customconfiguration = cgiGet( "CORREOSPIE_Customconfiguration") ;
               Correospie_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Toolbarcancollapse"));
               Correospie_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Toolbarexpanded"));
               Correospie_Color = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSPIE_Color"), ",", "."), 18, MidpointRounding.ToEven));
               Correospie_Buttonpressedid = cgiGet( "CORREOSPIE_Buttonpressedid") ;
               Correospie_Captionvalue = cgiGet( "CORREOSPIE_Captionvalue") ;
               Correospie_Captionclass = cgiGet( "CORREOSPIE_Captionclass") ;
               Correospie_Captionstyle = cgiGet( "CORREOSPIE_Captionstyle") ;
               Correospie_Captionposition = cgiGet( "CORREOSPIE_Captionposition") ;
               Correospie_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Isabstractlayoutcontrol"));
               Correospie_Coltitle = cgiGet( "CORREOSPIE_Coltitle") ;
               Correospie_Coltitlefont = cgiGet( "CORREOSPIE_Coltitlefont") ;
               Correospie_Coltitlecolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "CORREOSPIE_Coltitlecolor"), ",", "."), 18, MidpointRounding.ToEven));
               Correospie_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Usercontroliscolumn"));
               Correospie_Visible = StringUtil.StrToBool( cgiGet( "CORREOSPIE_Visible"));
               // The title and tab caption variables are read from their inputs and each is passed
               // to AssignAttri under its own name.
               AV9titulo = cgiGet( edtavTitulo_Internalname) ;
               AssignAttri("", false, "AV9titulo", AV9titulo);
               AV16TitleTab1 = cgiGet( edtavTitletab1_Internalname) ;
               AssignAttri("", false, "AV16TitleTab1", AV16TitleTab1);
               AV17TitleTab2 = cgiGet( edtavTitletab2_Internalname) ;
               AssignAttri("", false, "AV17TitleTab2", AV17TitleTab2);
               AV18TitleTab3 = cgiGet( edtavTitletab3_Internalname) ;
               AssignAttri("", false, "AV18TitleTab3", AV18TitleTab3);
               AV19TitleTab4 = cgiGet( edtavTitletab4_Internalname) ;
               AssignAttri("", false, "AV19TitleTab4", AV19TitleTab4);
               // The country key is upper-cased on input, so a posted "abc" is kept and assigned
               // as "ABC".
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               // The code must be between 0 and 9999. CToN is called once for each bound. For
               // example, "10000" adds the GXM_badnum message on CORREOSCODIGO, sets AnyError and
               // wbErr, moves focus to the field and forces the code to 0. "25" is accepted and
               // assigned as "25".
               if ( ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A28CorreosCodigo = 0;
                  n28CorreosCodigo = false;
                  AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
               }
               else
               {
                  // Only values inside 0..9999 reach this cast, so it cannot overflow a short.
                  // Fractions are still truncated, so "25.9" gives 25.
                  A28CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtCorreosCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n28CorreosCodigo = false;
                  AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
               }
               // Text fields follow one pattern: read the input, clear the n-flag, assign the
               // value, then set the flag from the blank test. The flag therefore ends true for ""
               // or "   ".
               A72CorreosDescripcion = cgiGet( edtCorreosDescripcion_Internalname);
               n72CorreosDescripcion = false;
               AssignAttri("", false, "A72CorreosDescripcion", A72CorreosDescripcion);
               n72CorreosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A72CorreosDescripcion)) ? true : false);
               A73CorreosServidor = cgiGet( edtCorreosServidor_Internalname);
               n73CorreosServidor = false;
               AssignAttri("", false, "A73CorreosServidor", A73CorreosServidor);
               n73CorreosServidor = (String.IsNullOrEmpty(StringUtil.RTrim( A73CorreosServidor)) ? true : false);
               // The port must be between 0 and 99999, which fits the int field. An out-of-range
               // value such as "100000" gets the same handling as a bad code: message, error
               // flags, focus and a value of 0.
               if ( ( context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSPORT");
                  AnyError = 1;
                  GX_FocusControl = edtCorreosPort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A78CorreosPort = 0;
                  n78CorreosPort = false;
                  AssignAttri("", false, "A78CorreosPort", StringUtil.LTrimStr( (decimal)(A78CorreosPort), 5, 0));
               }
               else
               {
                  A78CorreosPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCorreosPort_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  n78CorreosPort = false;
                  AssignAttri("", false, "A78CorreosPort", StringUtil.LTrimStr( (decimal)(A78CorreosPort), 5, 0));
               }
               // The port flag is set after both branches, so a rejected port, forced to 0, also
               // ends with its flag true.
               n78CorreosPort = ((0==A78CorreosPort) ? true : false);
               A80CorreosUser = cgiGet( edtCorreosUser_Internalname);
               n80CorreosUser = false;
               AssignAttri("", false, "A80CorreosUser", A80CorreosUser);
               n80CorreosUser = (String.IsNullOrEmpty(StringUtil.RTrim( A80CorreosUser)) ? true : false);
               A77CorreosPassword = cgiGet( edtCorreosPassword_Internalname);
               n77CorreosPassword = false;
               AssignAttri("", false, "A77CorreosPassword", A77CorreosPassword);
               n77CorreosPassword = (String.IsNullOrEmpty(StringUtil.RTrim( A77CorreosPassword)) ? true : false);
               // The checkbox is mapped to 1 only when the posted value is exactly "1"; anything
               // else, including a missing field, gives 0. The 0..9 test is applied to that mapped
               // value.
               if ( ( (StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSAUTENTIFICACION");
                  AnyError = 1;
                  GX_FocusControl = chkCorreosAutentificacion_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A74CorreosAutentificacion = 0;
                  n74CorreosAutentificacion = false;
                  AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
               }
               else
               {
                  A74CorreosAutentificacion = (short)(StringUtil.StrCmp(cgiGet( chkCorreosAutentificacion_Internalname), "1") == 0 ? 1 : 0);
                  n74CorreosAutentificacion = false;
                  AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
               }
               // An unchecked or absent box leaves the value at 0, so its flag ends true.
               n74CorreosAutentificacion = ((0==A74CorreosAutentificacion) ? true : false);
               // Same mapping as the checkbox above: "1" gives 1 and any other value gives 0.
               if ( ( (StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1") == 0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1") == 0 ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CORREOSSECURITY");
                  AnyError = 1;
                  GX_FocusControl = chkCorreosSecurity_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A79CorreosSecurity = 0;
                  n79CorreosSecurity = false;
                  AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
               }
               else
               {
                  A79CorreosSecurity = (short)(StringUtil.StrCmp(cgiGet( chkCorreosSecurity_Internalname), "1") == 0 ? 1 : 0);
                  n79CorreosSecurity = false;
                  AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
               }
               n79CorreosSecurity = ((0==A79CorreosSecurity) ? true : false);
               A76CorreosDeName = cgiGet( edtCorreosDeName_Internalname);
               n76CorreosDeName = false;
               AssignAttri("", false, "A76CorreosDeName", A76CorreosDeName);
               n76CorreosDeName = (String.IsNullOrEmpty(StringUtil.RTrim( A76CorreosDeName)) ? true : false);
               A75CorreosDeMail = cgiGet( edtCorreosDeMail_Internalname);
               n75CorreosDeMail = false;
               AssignAttri("", false, "A75CorreosDeMail", A75CorreosDeMail);
               n75CorreosDeMail = (String.IsNullOrEmpty(StringUtil.RTrim( A75CorreosDeMail)) ? true : false);
               // The combo gets its name and posted current value before the value is parsed. This
               // field is parsed with NumberUtil.Val and "." rather than CToN, and is formatted
               // one digit wide.
               cmbCorreosEstado.Name = cmbCorreosEstado_Internalname;
               cmbCorreosEstado.CurrentValue = cgiGet( cmbCorreosEstado_Internalname);
               A440CorreosEstado = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCorreosEstado_Internalname), "."), 18, MidpointRounding.ToEven));
               // Unlike the other fields, this flag is not recomputed afterwards, so it stays
               // false even when the posted value is 0.
               n440CorreosEstado = false;
               AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
               A441CorreosPath = cgiGet( edtCorreosPath_Internalname);
               n441CorreosPath = false;
               AssignAttri("", false, "A441CorreosPath", A441CorreosPath);
               n441CorreosPath = (String.IsNullOrEmpty(StringUtil.RTrim( A441CorreosPath)) ? true : false);
               A81CorreosAsunto = cgiGet( edtCorreosAsunto_Internalname);
               n81CorreosAsunto = false;
               AssignAttri("", false, "A81CorreosAsunto", A81CorreosAsunto);
               n81CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A81CorreosAsunto)) ? true : false);
               // The key used to check the hash comes from decrypting the GX_SESSION_ID cookie
               // with the server key. A post made without that session's cookie yields a different
               // key.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshERPCorreos");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh") ;
               // The tamper hash is checked on every post, whatever the key and mode. The hash
               // covers the fixed salt and the upper-cased mode, so posting a different Mode than
               // the one rendered fails here.
               // On failure the request is logged, answered with a 403 page and left with
               // AnyError set. The return skips standaloneNotModal, so nothing posted is acted
               // on.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("erpcorreos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal is reached on the POST path only after the hash check passes.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request, standaloneNotModal runs first so that the mode branches
               // below start from its settings.
               standaloneNotModal( ) ;
               // In viewer mode the key comes from the tbCountry and CorreosCodigo URL parameters.
               // The code parameter is parsed with NumberUtil.Val, rounded and cast to short,
               // without the 0..9999 range check used for posted input.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A5tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( GetPar( "CorreosCodigo"), "."), 18, MidpointRounding.ToEven));
                  n28CorreosCodigo = false;
                  AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
                  getEqualNoModal( ) ;
                  // Gx_mode was set to DSP just above, and this copy of AV8CorreosCodigo into the
                  // key happens only if the mode reads as update or delete after getEqualNoModal.
                  if ( ( IsUpd() ) || ( IsDlt() ) )
                  {
                     A28CorreosCodigo = AV8CorreosCodigo;
                     n28CorreosCodigo = false;
                     AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
                  }
                  // The mode is set back to DSP before the standard buttons are disabled and
                  // standaloneModal runs, so the viewer always ends in display mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for a moment. That makes the
                  // update test true, so AV8CorreosCodigo is copied into the key. sMode15 then
                  // restores the display mode.
                  if ( IsDsp() )
                  {
                     sMode15 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ( IsUpd() ) || ( IsDlt() ) )
                     {
                        A28CorreosCodigo = AV8CorreosCodigo;
                        n28CorreosCodigo = false;
                        AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
                     }
                     Gx_mode = sMode15;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs for every mode. A record is looked up for every mode
                  // except insert.
                  standaloneModal( ) ;
                  if ( ! ( IsIns( ) ) )
                  {
                     getByPrimaryKey( ) ;
                     // When the record is found and the mode is delete, CONFIRM_0A0 runs. Focus
                     // moves to the enter button only if that confirmation left AnyError at 0.
                     if ( RcdFound15 == 1 )
                     {
                        if ( IsDlt() )
                        {
                           CONFIRM_0A0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no record exists for the key, the GXM_noinsert message is added on
                        // TBCOUNTRY, AnyError is set and focus moves to the country field, for
                        // update, delete and display alike.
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
