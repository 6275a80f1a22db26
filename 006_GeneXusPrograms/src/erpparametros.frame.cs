/*
 * Serves a web form that edits one ERPParametros row, keyed by a country code and a numeric code,
 * on the GeneXus web runtime. A request comes in through execute or as a plain page request.
 * webExecute builds the checkboxes, reads parameters in INITTRN and hands drawing to the
 * masterhomeapp master page. On a page request the row named by the parameters is read into the A
 * fields and copied into the Z and O fields. On a post, the edited A values, the loaded Z and O
 * values and the mode come back from the form; the mode is checked against an encrypted hash, and
 * Process runs the posted event. ENTER goes through btn_enter, which validates, looks up the
 * country, compares every column with its Z value, then writes or deletes; DrawControls renders
 * the fields and send_integrity_footer_hashes writes the hash the next post must match.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The frame of the ERPParametros transaction (a country's parameter row): entry, request
   /// reading, events, level 1J16's read, insert and navigation, and the plain form it draws.
   /// </summary>
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public erpparametros( )
      {
         // Standalone entry: the page builds and owns its own context, which is why IsMain is set
         // to true below and cleanup closes the connections at the end.
         context = new GxContext(  );
         // Loads the data stores into the new context so the three GetDataStore calls that follow
         // can find Finanzas, SytaVia and Default by name.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public erpparametros( IGxContext context )
      {
         // Nested entry: the caller's context is reused and IsMain is false, so cleanup leaves its
         // connections open; no theme is set here because INITTRN and initialize_properties set it
         // later in the request.
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_usrCod ,
                           ref string aP3_Gx_mode )
      {
         // The four ref arguments are stored in fields before the web cycle runs and copied back
         // after it, so the caller sees any value the request changed, such as Gx_mode taken from
         // a post.
         A5tbCountry = aP0_tbCountry;
         AV7ParCodigo = aP1_ParCodigo;
         AV8usrCod = aP2_usrCod;
         Gx_mode = aP3_Gx_mode;
         // entryPointCalled stops INITTRN from overwriting the four values just stored with
         // request parameters.
         entryPointCalled = true;
         ExecutePrivate();
         aP0_tbCountry=this.A5tbCountry;
         aP1_ParCodigo=this.AV7ParCodigo;
         aP2_usrCod=this.AV8usrCod;
         aP3_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         chkParMantencion = new GXCheckbox();
         chkParWSIxvalioSecure = new GXCheckbox();
         chkParWSBUCSecure = new GXCheckbox();
      }

      public override void webExecute( )
      {
         // createObjects has to come first: INITTRN calls initialize_properties, which sets
         // Enabled on the three checkboxes, and init_web_controls, which names them, so both would
         // fail on unbuilt objects.
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // When startup has set GxWebError, or the request is an Ajax call, the master page is
         // neither built nor run; cleanup below still runs in every case.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name at run time with this request's context and given
            // this object as its data area before its own webExecute runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // Runs on every path, so the cursors are closed even when the master page was skipped.
         cleanup();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The parameters come positionally (tbCountry, ParCodigo, usrCod, Mode) on a plain request;
      /// a call through execute has set them already.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The first positional parameter is read on every request, but it becomes the country
         // only for a plain request; a call through execute keeps the value it passed.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         if ( ! entryPointCalled )
         {
            A5tbCountry = gxfirstwebparm;
            // ParCodigo is parsed with "." as decimal point and then cast to short, which
            // truncates: "12.9" rounds at 18 places to 12.9 and the cast makes it 12.
            AV7ParCodigo = (short)(Math.Round(NumberUtil.Val( GetPar( "ParCodigo"), "."), 18, MidpointRounding.ToEven));
            AV8usrCod = GetPar( "usrCod");
            Gx_mode = GetPar( "Mode");
         }
         // A missing or blank GX_SESSION_ID cookie gets a fresh value: the encryption key,
         // encrypted under the server key, with no expiry date and the secure flag taken from the
         // current connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is the decrypted session value; it is the key the post's hsh is checked with in
         // standaloneStartupServer and the key send_integrity_footer_hashes signs with, so both
         // sides depend on this cookie staying the same between requests.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         ((GXWebListControl)Form.Meta).addItem("description", "Parametros", 0) ;
         // These three are cleared at the start of each request; EndLevel1J16 clears the first two
         // again after a failed transaction so nothing from that attempt is acted on.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Focus goes to the description field by default; a validation error elsewhere moves it
         // to the field in error.
         GX_FocusControl = edtParDescripcion_Internalname;
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
      }

      protected void init_web_controls( )
      {
         chkParMantencion.Name = chkParMantencion_Internalname;
         // CheckedValue is what each box posts when ticked, and standaloneStartupServer compares
         // the posted values with these same strings, "S" here and "1" for the two Secure boxes,
         // so a change to one must be made to the other.
         chkParMantencion.CheckedValue = "S";
         chkParWSIxvalioSecure.Name = chkParWSIxvalioSecure_Internalname;
         chkParWSIxvalioSecure.CheckedValue = "1";
         chkParWSBUCSecure.Name = chkParWSBUCSecure_Internalname;
         chkParWSBUCSecure.CheckedValue = "1";
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // Order matters: the server step reads the mode and values first, the button and field
         // states depend on that mode, and Process runs the posted event last, with all values
         // already in place.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post brings back the values as loaded (Z, O) beside the edited ones; a page request
      /// reads the record its parameters name.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // E111J2 runs as the Start event on every request, page or post, before anything else is
         // read; wbGlbDoneStart is 0 while it runs and 1 after.
         context.wbGlbDoneStart = 0;
         E111J2( ) ;
         context.wbGlbDoneStart = 1;
         // If Start raised an error, neither the request nor the database is read.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The key values as loaded travel back from the page; btn_enter and btn_delete
               // compare them with the key now in the form.
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               Z29ParCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z29ParCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               Z45ParDescripcion = cgiGet( "Z45ParDescripcion");
               O45ParDescripcion = cgiGet( "O45ParDescripcion");
               Z458ParMantencion = cgiGet( "Z458ParMantencion");
               O458ParMantencion = cgiGet( "O458ParMantencion");
               Z609ParCodVendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z609ParCodVendedor"), ",", "."), 18, MidpointRounding.ToEven));
               O609ParCodVendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O609ParCodVendedor"), ",", "."), 18, MidpointRounding.ToEven));
               Z672ParSTAT = cgiGet( "Z672ParSTAT");
               O672ParSTAT = cgiGet( "O672ParSTAT");
               Z447ParFTPServer = cgiGet( "Z447ParFTPServer");
               O447ParFTPServer = cgiGet( "O447ParFTPServer");
               Z448ParFTPUser = cgiGet( "Z448ParFTPUser");
               O448ParFTPUser = cgiGet( "O448ParFTPUser");
               Z449ParFTPPasswd = cgiGet( "Z449ParFTPPasswd");
               O449ParFTPPasswd = cgiGet( "O449ParFTPPasswd");
               Z53ParRutaImagenes = cgiGet( "Z53ParRutaImagenes");
               O53ParRutaImagenes = cgiGet( "O53ParRutaImagenes");
               Z444ParRutaPDFGraba = cgiGet( "Z444ParRutaPDFGraba");
               O444ParRutaPDFGraba = cgiGet( "O444ParRutaPDFGraba");
               Z445ParRutaPDFURL = cgiGet( "Z445ParRutaPDFURL");
               O445ParRutaPDFURL = cgiGet( "O445ParRutaPDFURL");
               Z652ParRutaURL = cgiGet( "Z652ParRutaURL");
               O652ParRutaURL = cgiGet( "O652ParRutaURL");
               Z442ParRutaProceso = cgiGet( "Z442ParRutaProceso");
               O442ParRutaProceso = cgiGet( "O442ParRutaProceso");
               Z722ParWSIxvaLioUsuario = cgiGet( "Z722ParWSIxvaLioUsuario");
               O722ParWSIxvaLioUsuario = cgiGet( "O722ParWSIxvaLioUsuario");
               Z723ParWSIxvaLioClave = cgiGet( "Z723ParWSIxvaLioClave");
               O723ParWSIxvaLioClave = cgiGet( "O723ParWSIxvaLioClave");
               Z724ParWSIxvaLioKey = cgiGet( "Z724ParWSIxvaLioKey");
               O724ParWSIxvaLioKey = cgiGet( "O724ParWSIxvaLioKey");
               Z726ParWSIxvaLioCorreoIT1 = cgiGet( "Z726ParWSIxvaLioCorreoIT1");
               O726ParWSIxvaLioCorreoIT1 = cgiGet( "O726ParWSIxvaLioCorreoIT1");
               Z727ParWSIxvaLioCorreoIT2 = cgiGet( "Z727ParWSIxvaLioCorreoIT2");
               O727ParWSIxvaLioCorreoIT2 = cgiGet( "O727ParWSIxvaLioCorreoIT2");
               Z728ParWSIxvaLioCorreoIT3 = cgiGet( "Z728ParWSIxvaLioCorreoIT3");
               O728ParWSIxvaLioCorreoIT3 = cgiGet( "O728ParWSIxvaLioCorreoIT3");
               Z729ParWSIxvaLioHost = cgiGet( "Z729ParWSIxvaLioHost");
               O729ParWSIxvaLioHost = cgiGet( "O729ParWSIxvaLioHost");
               Z730ParWSIxvaLioBaseUrl = cgiGet( "Z730ParWSIxvaLioBaseUrl");
               O730ParWSIxvaLioBaseUrl = cgiGet( "O730ParWSIxvaLioBaseUrl");
               Z731ParWSIxvaLioExecute = cgiGet( "Z731ParWSIxvaLioExecute");
               O731ParWSIxvaLioExecute = cgiGet( "O731ParWSIxvaLioExecute");
               Z732ParWSIxvalioSecure = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z732ParWSIxvalioSecure"), ",", "."), 18, MidpointRounding.ToEven));
               O732ParWSIxvalioSecure = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O732ParWSIxvalioSecure"), ",", "."), 18, MidpointRounding.ToEven));
               Z736ParWSBUCHost = cgiGet( "Z736ParWSBUCHost");
               O736ParWSBUCHost = cgiGet( "O736ParWSBUCHost");
               Z734ParWSBUCBaseUrl = cgiGet( "Z734ParWSBUCBaseUrl");
               O734ParWSBUCBaseUrl = cgiGet( "O734ParWSBUCBaseUrl");
               Z735ParWSBUCExecute = cgiGet( "Z735ParWSBUCExecute");
               O735ParWSBUCExecute = cgiGet( "O735ParWSBUCExecute");
               Z738ParWSBUCPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( "Z738ParWSBUCPort"), ",", "."), 18, MidpointRounding.ToEven));
               O738ParWSBUCPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( "O738ParWSBUCPort"), ",", "."), 18, MidpointRounding.ToEven));
               Z737ParWSBUCSecure = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z737ParWSBUCSecure"), ",", "."), 18, MidpointRounding.ToEven));
               O737ParWSBUCSecure = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O737ParWSBUCSecure"), ",", "."), 18, MidpointRounding.ToEven));
               Z789ParCUPTolerancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z789ParCUPTolerancia"), ",", "."), 18, MidpointRounding.ToEven));
               O789ParCUPTolerancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( "O789ParCUPTolerancia"), ",", "."), 18, MidpointRounding.ToEven));
               Z691ParR14Name = cgiGet( "Z691ParR14Name");
               O691ParR14Name = cgiGet( "O691ParR14Name");
               Z690ParR14Ruta = cgiGet( "Z690ParR14Ruta");
               O690ParR14Ruta = cgiGet( "O690ParR14Ruta");
               Z692ParR14Ext = cgiGet( "Z692ParR14Ext");
               O692ParR14Ext = cgiGet( "O692ParR14Ext");
               Z46ParHTMLLogin = cgiGet( "Z46ParHTMLLogin");
               O46ParHTMLLogin = cgiGet( "O46ParHTMLLogin");
               // IsConfirmed and IsModified also make the round trip through the page, so their
               // state survives between posts.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               // On a post the mode comes from the form, replacing any parameter value; the hash
               // check below is what ties it to the mode the page was drawn with.
               Gx_mode = cgiGet( "Mode") ;
               // The key passed as a parameter also comes back, posted as vPARCODIGO, so
               // standaloneModal keeps the code field fixed across posts.
               AV7ParCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vPARCODIGO"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               AV8usrCod = cgiGet( "vUSRCOD") ;
               // The country is upper-cased as read: a posted "cl" becomes "CL" before it is used
               // as a key.
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               // The code must lie between 0 and 9999: a posted "12345" is reported as a bad
               // number, focus moves to the field and A29ParCodigo becomes 0, while "42" is taken
               // as 42.
               if ( ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtParCodigo_Internalname;
                  wbErr = true;
                  A29ParCodigo = 0;
               }
               else
               {
                  A29ParCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               }
               A45ParDescripcion = cgiGet( edtParDescripcion_Internalname);
               // Each n flag is set to false as its value is read, so every posted field is
               // written as a value, an empty string included, and never as null.
               n45ParDescripcion = false;
               // Any posted value other than "S", including nothing at all for an unticked box, is
               // stored as "N".
               A458ParMantencion = (StringUtil.StrCmp(cgiGet( chkParMantencion_Internalname), "S")==0 ? "S" : "N");
               n458ParMantencion = false;
               A609ParCodVendedor = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtParCodVendedor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n609ParCodVendedor = false;
               A672ParSTAT = cgiGet( edtParSTAT_Internalname);
               n672ParSTAT = false;
               A447ParFTPServer = cgiGet( edtParFTPServer_Internalname);
               n447ParFTPServer = false;
               A448ParFTPUser = cgiGet( edtParFTPUser_Internalname);
               n448ParFTPUser = false;
               A449ParFTPPasswd = cgiGet( edtParFTPPasswd_Internalname);
               n449ParFTPPasswd = false;
               A53ParRutaImagenes = cgiGet( edtParRutaImagenes_Internalname);
               n53ParRutaImagenes = false;
               A444ParRutaPDFGraba = cgiGet( edtParRutaPDFGraba_Internalname);
               n444ParRutaPDFGraba = false;
               A445ParRutaPDFURL = cgiGet( edtParRutaPDFURL_Internalname);
               n445ParRutaPDFURL = false;
               A652ParRutaURL = cgiGet( edtParRutaURL_Internalname);
               n652ParRutaURL = false;
               A442ParRutaProceso = cgiGet( edtParRutaProceso_Internalname);
               n442ParRutaProceso = false;
               A722ParWSIxvaLioUsuario = cgiGet( edtParWSIxvaLioUsuario_Internalname);
               n722ParWSIxvaLioUsuario = false;
               A723ParWSIxvaLioClave = cgiGet( edtParWSIxvaLioClave_Internalname);
               n723ParWSIxvaLioClave = false;
               A724ParWSIxvaLioKey = cgiGet( edtParWSIxvaLioKey_Internalname);
               n724ParWSIxvaLioKey = false;
               A726ParWSIxvaLioCorreoIT1 = cgiGet( edtParWSIxvaLioCorreoIT1_Internalname);
               n726ParWSIxvaLioCorreoIT1 = false;
               A727ParWSIxvaLioCorreoIT2 = cgiGet( edtParWSIxvaLioCorreoIT2_Internalname);
               n727ParWSIxvaLioCorreoIT2 = false;
               A728ParWSIxvaLioCorreoIT3 = cgiGet( edtParWSIxvaLioCorreoIT3_Internalname);
               n728ParWSIxvaLioCorreoIT3 = false;
               A729ParWSIxvaLioHost = cgiGet( edtParWSIxvaLioHost_Internalname);
               n729ParWSIxvaLioHost = false;
               A730ParWSIxvaLioBaseUrl = cgiGet( edtParWSIxvaLioBaseUrl_Internalname);
               n730ParWSIxvaLioBaseUrl = false;
               A731ParWSIxvaLioExecute = cgiGet( edtParWSIxvaLioExecute_Internalname);
               n731ParWSIxvaLioExecute = false;
               // A ticked box posts "1" and is stored as 1; anything else, an unticked box
               // included, gives 0.
               A732ParWSIxvalioSecure = (short)(StringUtil.StrCmp(cgiGet( chkParWSIxvalioSecure_Internalname), "1")==0 ? 1 : 0);
               n732ParWSIxvalioSecure = false;
               A736ParWSBUCHost = cgiGet( edtParWSBUCHost_Internalname);
               n736ParWSBUCHost = false;
               A734ParWSBUCBaseUrl = cgiGet( edtParWSBUCBaseUrl_Internalname);
               n734ParWSBUCBaseUrl = false;
               A735ParWSBUCExecute = cgiGet( edtParWSBUCExecute_Internalname);
               n735ParWSBUCExecute = false;
               // The port is cast to int after parsing; a number beyond the int range would make
               // the cast throw an OverflowException.
               A738ParWSBUCPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtParWSBUCPort_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n738ParWSBUCPort = false;
               A737ParWSBUCSecure = (short)(StringUtil.StrCmp(cgiGet( chkParWSBUCSecure_Internalname), "1")==0 ? 1 : 0);
               n737ParWSBUCSecure = false;
               A789ParCUPTolerancia = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtParCUPTolerancia_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               n789ParCUPTolerancia = false;
               A691ParR14Name = cgiGet( edtParR14Name_Internalname);
               n691ParR14Name = false;
               A690ParR14Ruta = cgiGet( edtParR14Ruta_Internalname);
               n690ParR14Ruta = false;
               A692ParR14Ext = cgiGet( edtParR14Ext_Internalname);
               n692ParR14Ext = false;
               // ParHTMLLogin is read by its literal field name rather than through an
               // Internalname field.
               A46ParHTMLLogin = cgiGet( "PARHTMLLOGIN");
               n46ParHTMLLogin = false;
               // The hash covers a fixed salt and the mode formatted as text; a post whose Mode
               // differs from the one the page was drawn with does not match hsh under GXKey.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"ERPParametros");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the request ends with a 403 status and a short HTML body,
                  // AnyError is set and the method returns, so standaloneNotModal and the posted
                  // event never run.
                  GXUtil.WriteLogError("erpparametros:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // On a post only standaloneNotModal runs here; standaloneModal runs later, from
               // CheckExtendedTable1J16, when the row is validated.
               standaloneNotModal( ) ;
            }
            else
            {
               // A page request sets up the field states and the key from the parameters, then
               // reads the row unless the mode is insert.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  // The lookup uses the country from the parameters and the code that
                  // standaloneModal copied from AV7ParCodigo.
                  getByPrimaryKey( ) ;
                  if ( RcdFound16 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        // In delete mode the row is validated at once, so the page can show the
                        // delete confirmation message before the user posts.
                        CONFIRM_1J0( ) ;
                     }
                  }
                  else
                  {
                     // For any mode other than insert, a key with no row is an error on the
                     // country field.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + ".").
      /// </summary>
      protected void Process( )
      {
         // Only posts carry events; a page request leaves Process with nothing to do.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These three names are the hidden fields RenderHtmlOpenForm writes into every form.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest the name: "EENTER." gives type
               // "E" and "ENTER.", and the trailing dot is stripped below to leave "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 && StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                  {
                     context.wbHandled = 1;
                     E111J2 ();
                  }
                  else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     // In display mode ENTER and DELETE are accepted as handled but change
                     // nothing.
                     if ( ! IsDsp( ) )
                     {
                        btn_enter( ) ;
                     }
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
               // Any non-empty event is marked handled, even a name that matches no branch, such
               // as CANCEL from the Cancelar button.
               context.wbHandled = 1;
            }
         }
      }

      protected void AfterTrn( )
      {
         // trnEnded is set to 1 only by EndLevel1J16 after a write with no error, so the steps
         // below run once per successful transaction.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The success message chosen by Insert1J16 or EndLevel1J16 is shown here.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert the key and every other field are cleared and the defaults
            // applied again, so the form is ready for the next record.
            if ( IsIns( )  )
            {
               InitAll1J16( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, so one message is never shown twice.
         endTrnMsgTxt = "";
      }

      protected void CONFIRM_1J0( )
      {
         // Validation for a delete runs OnDeleteControls1J16; any other mode checks the country
         // through CheckExtendedTable1J16 and then closes its cursor.
         BeforeValidate1J16( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls1J16( ) ;
            }
            else
            {
               CheckExtendedTable1J16( ) ;
               CloseExtendedTableCursors1J16( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed becomes 1 only when validation raised no error.
            IsConfirmed = 1;
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Start: the caption is the last part of the menu path kept in session "PARAMETROS".
      /// </summary>
      protected void E111J2( )
      {
         returnInSub = false;
         // The title comes from session key "PARAMETROS".
         AV19titulo = AV9WebSession.Get("PARAMETROS");
         // For a title "A>B>Caja" of length 8 the last ">" is at position 4, so the caption starts
         // at 5 and runs 8-(5-1)=4 characters, giving "Caja"; with no ">" the search gives 0, so
         // the caption starts at 1 and takes the whole title.
         AV21tituloPosicion = (short)(StringUtil.StringSearchRev( AV19titulo, ">", -1)+1);
         AV20tituloHasta = (short)(StringUtil.Len( AV19titulo)-(AV21tituloPosicion-1));
         grpGroupdata_Caption = StringUtil.Substring( AV19titulo, AV21tituloPosicion, AV20tituloHasta);
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen 0 lets standaloneModal apply the insert default; CheckExtendedTable1J16 sets
         // it to 1 before calling standaloneModal again.
         Gx_BScreen = 0;
         // The country is never editable; it comes only from the parameters or the post.
         edttbCountry_Enabled = 0;
      }

      /// <summary>
      /// The record named by the parameters keeps its key; without one, insert takes the typed code.
      /// </summary>
      protected void standaloneModal( )
      {
         // A non-zero parameter code becomes the key; with 0 the key is whatever was typed or
         // posted.
         if ( ! (0==AV7ParCodigo) )
         {
            A29ParCodigo = AV7ParCodigo;
         }
         // The code field is locked when a parameter names it or in update and delete modes; only
         // an insert with code 0 leaves it editable.
         if ( ! (0==AV7ParCodigo) || IsUpd( ) || IsDlt( ) )
         {
            edtParCodigo_Enabled = 0;
         }
         else
         {
            edtParCodigo_Enabled = 1;
         }
         // In insert mode an empty ParMantencion becomes "N", but only while Gx_BScreen is 0, so
         // the default is not applied again during validation.
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A458ParMantencion))) && ( Gx_BScreen == 0 ) )
         {
            A458ParMantencion = "N";
            n458ParMantencion = false;
         }
      }

      protected void getByPrimaryKey( )
      {
         // Cursor 1 reads the row by country and code; a status of 101 is treated as no row found.
         pr_default.execute(1, new Object[] {A5tbCountry, A29ParCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound16 = 1;
            A45ParDescripcion = T001J3_A45ParDescripcion[0];
            n45ParDescripcion = T001J3_n45ParDescripcion[0];
            A458ParMantencion = T001J3_A458ParMantencion[0];
            n458ParMantencion = T001J3_n458ParMantencion[0];
            A609ParCodVendedor = T001J3_A609ParCodVendedor[0];
            n609ParCodVendedor = T001J3_n609ParCodVendedor[0];
            A672ParSTAT = T001J3_A672ParSTAT[0];
            n672ParSTAT = T001J3_n672ParSTAT[0];
            A447ParFTPServer = T001J3_A447ParFTPServer[0];
            n447ParFTPServer = T001J3_n447ParFTPServer[0];
            A448ParFTPUser = T001J3_A448ParFTPUser[0];
            n448ParFTPUser = T001J3_n448ParFTPUser[0];
            A449ParFTPPasswd = T001J3_A449ParFTPPasswd[0];
            n449ParFTPPasswd = T001J3_n449ParFTPPasswd[0];
            A53ParRutaImagenes = T001J3_A53ParRutaImagenes[0];
            n53ParRutaImagenes = T001J3_n53ParRutaImagenes[0];
            A444ParRutaPDFGraba = T001J3_A444ParRutaPDFGraba[0];
            n444ParRutaPDFGraba = T001J3_n444ParRutaPDFGraba[0];
            A445ParRutaPDFURL = T001J3_A445ParRutaPDFURL[0];
            n445ParRutaPDFURL = T001J3_n445ParRutaPDFURL[0];
            A652ParRutaURL = T001J3_A652ParRutaURL[0];
            n652ParRutaURL = T001J3_n652ParRutaURL[0];
            A442ParRutaProceso = T001J3_A442ParRutaProceso[0];
            n442ParRutaProceso = T001J3_n442ParRutaProceso[0];
            A722ParWSIxvaLioUsuario = T001J3_A722ParWSIxvaLioUsuario[0];
            n722ParWSIxvaLioUsuario = T001J3_n722ParWSIxvaLioUsuario[0];
            A723ParWSIxvaLioClave = T001J3_A723ParWSIxvaLioClave[0];
            n723ParWSIxvaLioClave = T001J3_n723ParWSIxvaLioClave[0];
            A724ParWSIxvaLioKey = T001J3_A724ParWSIxvaLioKey[0];
            n724ParWSIxvaLioKey = T001J3_n724ParWSIxvaLioKey[0];
            A726ParWSIxvaLioCorreoIT1 = T001J3_A726ParWSIxvaLioCorreoIT1[0];
            n726ParWSIxvaLioCorreoIT1 = T001J3_n726ParWSIxvaLioCorreoIT1[0];
            A727ParWSIxvaLioCorreoIT2 = T001J3_A727ParWSIxvaLioCorreoIT2[0];
            n727ParWSIxvaLioCorreoIT2 = T001J3_n727ParWSIxvaLioCorreoIT2[0];
            A728ParWSIxvaLioCorreoIT3 = T001J3_A728ParWSIxvaLioCorreoIT3[0];
            n728ParWSIxvaLioCorreoIT3 = T001J3_n728ParWSIxvaLioCorreoIT3[0];
            A729ParWSIxvaLioHost = T001J3_A729ParWSIxvaLioHost[0];
            n729ParWSIxvaLioHost = T001J3_n729ParWSIxvaLioHost[0];
            A730ParWSIxvaLioBaseUrl = T001J3_A730ParWSIxvaLioBaseUrl[0];
            n730ParWSIxvaLioBaseUrl = T001J3_n730ParWSIxvaLioBaseUrl[0];
            A731ParWSIxvaLioExecute = T001J3_A731ParWSIxvaLioExecute[0];
            n731ParWSIxvaLioExecute = T001J3_n731ParWSIxvaLioExecute[0];
            A732ParWSIxvalioSecure = T001J3_A732ParWSIxvalioSecure[0];
            n732ParWSIxvalioSecure = T001J3_n732ParWSIxvalioSecure[0];
            A736ParWSBUCHost = T001J3_A736ParWSBUCHost[0];
            n736ParWSBUCHost = T001J3_n736ParWSBUCHost[0];
            A734ParWSBUCBaseUrl = T001J3_A734ParWSBUCBaseUrl[0];
            n734ParWSBUCBaseUrl = T001J3_n734ParWSBUCBaseUrl[0];
            A735ParWSBUCExecute = T001J3_A735ParWSBUCExecute[0];
            n735ParWSBUCExecute = T001J3_n735ParWSBUCExecute[0];
            A738ParWSBUCPort = T001J3_A738ParWSBUCPort[0];
            n738ParWSBUCPort = T001J3_n738ParWSBUCPort[0];
            A737ParWSBUCSecure = T001J3_A737ParWSBUCSecure[0];
            n737ParWSBUCSecure = T001J3_n737ParWSBUCSecure[0];
            A789ParCUPTolerancia = T001J3_A789ParCUPTolerancia[0];
            n789ParCUPTolerancia = T001J3_n789ParCUPTolerancia[0];
            A691ParR14Name = T001J3_A691ParR14Name[0];
            n691ParR14Name = T001J3_n691ParR14Name[0];
            A690ParR14Ruta = T001J3_A690ParR14Ruta[0];
            n690ParR14Ruta = T001J3_n690ParR14Ruta[0];
            A692ParR14Ext = T001J3_A692ParR14Ext[0];
            n692ParR14Ext = T001J3_n692ParR14Ext[0];
            A46ParHTMLLogin = T001J3_A46ParHTMLLogin[0];
            n46ParHTMLLogin = T001J3_n46ParHTMLLogin[0];
            // The key is taken from the row, then every loaded value is copied into Z and O.
            A29ParCodigo = T001J3_A29ParCodigo[0];
            // Z holds the values CheckOptimisticConcurrency1J16 compares with the stored row
            // before writing, and the key that btn_enter and btn_delete compare with the form's
            // key.
            Z5tbCountry = A5tbCountry;
            Z29ParCodigo = A29ParCodigo;
            Z45ParDescripcion = A45ParDescripcion;
            O45ParDescripcion = A45ParDescripcion;
            Z458ParMantencion = A458ParMantencion;
            O458ParMantencion = A458ParMantencion;
            Z609ParCodVendedor = A609ParCodVendedor;
            O609ParCodVendedor = A609ParCodVendedor;
            Z672ParSTAT = A672ParSTAT;
            O672ParSTAT = A672ParSTAT;
            Z447ParFTPServer = A447ParFTPServer;
            O447ParFTPServer = A447ParFTPServer;
            Z448ParFTPUser = A448ParFTPUser;
            O448ParFTPUser = A448ParFTPUser;
            Z449ParFTPPasswd = A449ParFTPPasswd;
            O449ParFTPPasswd = A449ParFTPPasswd;
            Z53ParRutaImagenes = A53ParRutaImagenes;
            O53ParRutaImagenes = A53ParRutaImagenes;
            Z444ParRutaPDFGraba = A444ParRutaPDFGraba;
            O444ParRutaPDFGraba = A444ParRutaPDFGraba;
            Z445ParRutaPDFURL = A445ParRutaPDFURL;
            O445ParRutaPDFURL = A445ParRutaPDFURL;
            Z652ParRutaURL = A652ParRutaURL;
            O652ParRutaURL = A652ParRutaURL;
            Z442ParRutaProceso = A442ParRutaProceso;
            O442ParRutaProceso = A442ParRutaProceso;
            Z722ParWSIxvaLioUsuario = A722ParWSIxvaLioUsuario;
            O722ParWSIxvaLioUsuario = A722ParWSIxvaLioUsuario;
            Z723ParWSIxvaLioClave = A723ParWSIxvaLioClave;
            O723ParWSIxvaLioClave = A723ParWSIxvaLioClave;
            Z724ParWSIxvaLioKey = A724ParWSIxvaLioKey;
            O724ParWSIxvaLioKey = A724ParWSIxvaLioKey;
            Z726ParWSIxvaLioCorreoIT1 = A726ParWSIxvaLioCorreoIT1;
            O726ParWSIxvaLioCorreoIT1 = A726ParWSIxvaLioCorreoIT1;
            Z727ParWSIxvaLioCorreoIT2 = A727ParWSIxvaLioCorreoIT2;
            O727ParWSIxvaLioCorreoIT2 = A727ParWSIxvaLioCorreoIT2;
            Z728ParWSIxvaLioCorreoIT3 = A728ParWSIxvaLioCorreoIT3;
            O728ParWSIxvaLioCorreoIT3 = A728ParWSIxvaLioCorreoIT3;
            Z729ParWSIxvaLioHost = A729ParWSIxvaLioHost;
            O729ParWSIxvaLioHost = A729ParWSIxvaLioHost;
            Z730ParWSIxvaLioBaseUrl = A730ParWSIxvaLioBaseUrl;
            O730ParWSIxvaLioBaseUrl = A730ParWSIxvaLioBaseUrl;
            Z731ParWSIxvaLioExecute = A731ParWSIxvaLioExecute;
            O731ParWSIxvaLioExecute = A731ParWSIxvaLioExecute;
            Z732ParWSIxvalioSecure = A732ParWSIxvalioSecure;
            O732ParWSIxvalioSecure = A732ParWSIxvalioSecure;
            Z736ParWSBUCHost = A736ParWSBUCHost;
            O736ParWSBUCHost = A736ParWSBUCHost;
            Z734ParWSBUCBaseUrl = A734ParWSBUCBaseUrl;
            O734ParWSBUCBaseUrl = A734ParWSBUCBaseUrl;
            Z735ParWSBUCExecute = A735ParWSBUCExecute;
            O735ParWSBUCExecute = A735ParWSBUCExecute;
            Z738ParWSBUCPort = A738ParWSBUCPort;
            O738ParWSBUCPort = A738ParWSBUCPort;
            Z737ParWSBUCSecure = A737ParWSBUCSecure;
            O737ParWSBUCSecure = A737ParWSBUCSecure;
            Z789ParCUPTolerancia = A789ParCUPTolerancia;
            O789ParCUPTolerancia = A789ParCUPTolerancia;
            Z691ParR14Name = A691ParR14Name;
            O691ParR14Name = A691ParR14Name;
            Z690ParR14Ruta = A690ParR14Ruta;
            O690ParR14Ruta = A690ParR14Ruta;
            Z692ParR14Ext = A692ParR14Ext;
            O692ParR14Ext = A692ParR14Ext;
            Z46ParHTMLLogin = A46ParHTMLLogin;
            O46ParHTMLLogin = A46ParHTMLLogin;
            // The mode is switched to display while Load1J16 runs and restored afterwards, so the
            // caller's mode survives the read.
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            Load1J16( ) ;
            // An error standing after the load drops the found flag and blanks the non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound16 = 0;
               InitializeNonKey1J16( ) ;
            }
            Gx_mode = sMode16;
         }
         else
         {
            // No row: the found flag is cleared, non-key fields get their defaults, and
            // standaloneModal runs in display mode so the insert-only default for ParMantencion is
            // not applied.
            RcdFound16 = 0;
            InitializeNonKey1J16( ) ;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode16;
         }
         // Cursor 1 is closed on both paths; CloseCursors closes it again at cleanup.
         pr_default.close(1);
      }

      protected void Load1J16( )
      {
         // Cursor 3 reads the same columns again; unlike getByPrimaryKey it leaves the key and the
         // Z and O values unchanged.
         pr_default.execute(3, new Object[] {A5tbCountry, A29ParCodigo});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound16 = 1;
            A45ParDescripcion = T001J5_A45ParDescripcion[0];
            n45ParDescripcion = T001J5_n45ParDescripcion[0];
            A458ParMantencion = T001J5_A458ParMantencion[0];
            n458ParMantencion = T001J5_n458ParMantencion[0];
            A609ParCodVendedor = T001J5_A609ParCodVendedor[0];
            n609ParCodVendedor = T001J5_n609ParCodVendedor[0];
            A672ParSTAT = T001J5_A672ParSTAT[0];
            n672ParSTAT = T001J5_n672ParSTAT[0];
            A447ParFTPServer = T001J5_A447ParFTPServer[0];
            n447ParFTPServer = T001J5_n447ParFTPServer[0];
            A448ParFTPUser = T001J5_A448ParFTPUser[0];
            n448ParFTPUser = T001J5_n448ParFTPUser[0];
            A449ParFTPPasswd = T001J5_A449ParFTPPasswd[0];
            n449ParFTPPasswd = T001J5_n449ParFTPPasswd[0];
            A53ParRutaImagenes = T001J5_A53ParRutaImagenes[0];
            n53ParRutaImagenes = T001J5_n53ParRutaImagenes[0];
            A444ParRutaPDFGraba = T001J5_A444ParRutaPDFGraba[0];
            n444ParRutaPDFGraba = T001J5_n444ParRutaPDFGraba[0];
            A445ParRutaPDFURL = T001J5_A445ParRutaPDFURL[0];
            n445ParRutaPDFURL = T001J5_n445ParRutaPDFURL[0];
            A652ParRutaURL = T001J5_A652ParRutaURL[0];
            n652ParRutaURL = T001J5_n652ParRutaURL[0];
            A442ParRutaProceso = T001J5_A442ParRutaProceso[0];
            n442ParRutaProceso = T001J5_n442ParRutaProceso[0];
            A722ParWSIxvaLioUsuario = T001J5_A722ParWSIxvaLioUsuario[0];
            n722ParWSIxvaLioUsuario = T001J5_n722ParWSIxvaLioUsuario[0];
            A723ParWSIxvaLioClave = T001J5_A723ParWSIxvaLioClave[0];
            n723ParWSIxvaLioClave = T001J5_n723ParWSIxvaLioClave[0];
            A724ParWSIxvaLioKey = T001J5_A724ParWSIxvaLioKey[0];
            n724ParWSIxvaLioKey = T001J5_n724ParWSIxvaLioKey[0];
            A726ParWSIxvaLioCorreoIT1 = T001J5_A726ParWSIxvaLioCorreoIT1[0];
            n726ParWSIxvaLioCorreoIT1 = T001J5_n726ParWSIxvaLioCorreoIT1[0];
            A727ParWSIxvaLioCorreoIT2 = T001J5_A727ParWSIxvaLioCorreoIT2[0];
            n727ParWSIxvaLioCorreoIT2 = T001J5_n727ParWSIxvaLioCorreoIT2[0];
            A728ParWSIxvaLioCorreoIT3 = T001J5_A728ParWSIxvaLioCorreoIT3[0];
            n728ParWSIxvaLioCorreoIT3 = T001J5_n728ParWSIxvaLioCorreoIT3[0];
            A729ParWSIxvaLioHost = T001J5_A729ParWSIxvaLioHost[0];
            n729ParWSIxvaLioHost = T001J5_n729ParWSIxvaLioHost[0];
            A730ParWSIxvaLioBaseUrl = T001J5_A730ParWSIxvaLioBaseUrl[0];
            n730ParWSIxvaLioBaseUrl = T001J5_n730ParWSIxvaLioBaseUrl[0];
            A731ParWSIxvaLioExecute = T001J5_A731ParWSIxvaLioExecute[0];
            n731ParWSIxvaLioExecute = T001J5_n731ParWSIxvaLioExecute[0];
            A732ParWSIxvalioSecure = T001J5_A732ParWSIxvalioSecure[0];
            n732ParWSIxvalioSecure = T001J5_n732ParWSIxvalioSecure[0];
            A736ParWSBUCHost = T001J5_A736ParWSBUCHost[0];
            n736ParWSBUCHost = T001J5_n736ParWSBUCHost[0];
            A734ParWSBUCBaseUrl = T001J5_A734ParWSBUCBaseUrl[0];
            n734ParWSBUCBaseUrl = T001J5_n734ParWSBUCBaseUrl[0];
            A735ParWSBUCExecute = T001J5_A735ParWSBUCExecute[0];
            n735ParWSBUCExecute = T001J5_n735ParWSBUCExecute[0];
            A738ParWSBUCPort = T001J5_A738ParWSBUCPort[0];
            n738ParWSBUCPort = T001J5_n738ParWSBUCPort[0];
            A737ParWSBUCSecure = T001J5_A737ParWSBUCSecure[0];
            n737ParWSBUCSecure = T001J5_n737ParWSBUCSecure[0];
            A789ParCUPTolerancia = T001J5_A789ParCUPTolerancia[0];
            n789ParCUPTolerancia = T001J5_n789ParCUPTolerancia[0];
            A691ParR14Name = T001J5_A691ParR14Name[0];
            n691ParR14Name = T001J5_n691ParR14Name[0];
            A690ParR14Ruta = T001J5_A690ParR14Ruta[0];
            n690ParR14Ruta = T001J5_n690ParR14Ruta[0];
            A692ParR14Ext = T001J5_A692ParR14Ext[0];
            n692ParR14Ext = T001J5_n692ParR14Ext[0];
            A46ParHTMLLogin = T001J5_A46ParHTMLLogin[0];
            n46ParHTMLLogin = T001J5_n46ParHTMLLogin[0];
         }
         pr_default.close(3);
      }

      protected void GetKey1J16( )
      {
         // Only checks that a row exists for the key; RcdFound16 becomes 1 or 0 and no column is
         // read.
         pr_default.execute(4, new Object[] {A5tbCountry, A29ParCodigo});
         RcdFound16 = (short)((pr_default.getStatus(4) != 101) ? 1 : 0);
         pr_default.close(4);
      }

      protected void move_next( )
      {
         RcdFound16 = 0;
         // Cursor 5 takes the code before the country; its row is accepted only if the code is
         // greater and the country the same, so from code 10 a row with 12 in "CL" moves the key
         // to 12, while a row in another country leaves the key unchanged and RcdFound16 at 0.
         pr_default.execute(5, new Object[] {A29ParCodigo, A5tbCountry});
         if ( (pr_default.getStatus(5) != 101) && ( T001J7_A29ParCodigo[0] > A29ParCodigo ) && ( StringUtil.StrCmp(T001J7_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            A29ParCodigo = T001J7_A29ParCodigo[0];
            RcdFound16 = 1;
         }
         pr_default.close(5);
      }

      protected void move_previous( )
      {
         RcdFound16 = 0;
         pr_default.execute(6, new Object[] {A29ParCodigo, A5tbCountry});
         // The mirror of move_next: a row is accepted only with a smaller code in the same
         // country.
         if ( (pr_default.getStatus(6) != 101) && ( T001J8_A29ParCodigo[0] < A29ParCodigo ) && ( StringUtil.StrCmp(T001J8_A5tbCountry[0], A5tbCountry) == 0 ) )
         {
            A29ParCodigo = T001J8_A29ParCodigo[0];
            RcdFound16 = 1;
         }
         pr_default.close(6);
      }

      protected void CheckExtendedTable1J16( )
      {
         // Gx_BScreen 1 keeps standaloneModal from applying the insert default while the row is
         // validated.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // The country must exist; status 101 from cursor 2 adds the "No existe 'Pais'." error and
         // moves focus to the country field.
         pr_default.execute(2, new Object[] {A5tbCountry});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 2 is closed here as well; CloseExtendedTableCursors1J16 closes it again for
         // callers that follow the check with that call.
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors1J16( )
      {
         pr_default.close(2);
      }

      protected void enableDisable( )
      {
      }

      protected void btn_enter( )
      {
         // Existence is checked before the mode is tested, so the branches below know whether the
         // key has a row.
         nKeyPressed = 1;
         GetKey1J16( ) ;
         // Insert mode always goes to Insert1J16 whether or not the key exists; a duplicate key is
         // reported by the insert itself.
         if ( IsIns( )  )
         {
            Insert1J16( ) ;
         }
         else
         {
            if ( RcdFound16 == 1 )
            {
               // A key edited after loading is refused: with code 5 loaded and 6 typed, the code
               // goes back to 5 and the error asks for the record to be read first.
               if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A29ParCodigo != Z29ParCodigo ) )
               {
                  A29ParCodigo = Z29ParCodigo;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
               }
               else if ( IsDlt( )  )
               {
                  // delete and AfterTrn run here, and the AfterTrn at the end runs again; by then
                  // trnEnded is 0, so that second call only clears the message text.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Update1J16( ) ;
               }
            }
            else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               // In update mode a key with no row means the row was deleted after this page read
               // it.
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
               AnyError = 1;
            }
            else
            {
               // Any other mode with no row for the key goes through Insert1J16.
               Insert1J16( ) ;
            }
         }
         // Runs after every branch, showing the result and, after an insert, clearing the form.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // As in btn_enter, the key must still match the loaded Z key before anything is deleted.
         if ( ( StringUtil.StrCmp(A5tbCountry, Z5tbCountry) != 0 ) || ( A29ParCodigo != Z29ParCodigo ) )
         {
            A29ParCodigo = Z29ParCodigo;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
      }

      /// <summary>
      /// The row must still hold the values it was loaded with.
      /// </summary>
      protected void CheckOptimisticConcurrency1J16( )
      {
         // Insert mode skips the check, since no loaded values exist to compare.
         if ( ! IsIns( ) )
         {
            // Cursor 0 reads the row again by key and stays open until EndLevel1J16 closes it for
            // any mode other than insert.
            pr_default.execute(0, new Object[] {A5tbCountry, A29ParCodigo});
            // A status of 103 is reported as the row being locked.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z45ParDescripcion, T001J2_A45ParDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z458ParMantencion, T001J2_A458ParMantencion[0]) != 0 ) || ( Z609ParCodVendedor != T001J2_A609ParCodVendedor[0] ) || ( StringUtil.StrCmp(Z672ParSTAT, T001J2_A672ParSTAT[0]) != 0 ) || ( StringUtil.StrCmp(Z447ParFTPServer, T001J2_A447ParFTPServer[0]) != 0 ) || ( StringUtil.StrCmp(Z448ParFTPUser, T001J2_A448ParFTPUser[0]) != 0 ) || ( StringUtil.StrCmp(Z449ParFTPPasswd, T001J2_A449ParFTPPasswd[0]) != 0 ) || ( StringUtil.StrCmp(Z53ParRutaImagenes, T001J2_A53ParRutaImagenes[0]) != 0 ) || ( StringUtil.StrCmp(Z444ParRutaPDFGraba, T001J2_A444ParRutaPDFGraba[0]) != 0 ) || ( StringUtil.StrCmp(Z445ParRutaPDFURL, T001J2_A445ParRutaPDFURL[0]) != 0 ) || ( StringUtil.StrCmp(Z652ParRutaURL, T001J2_A652ParRutaURL[0]) != 0 ) || ( StringUtil.StrCmp(Z442ParRutaProceso, T001J2_A442ParRutaProceso[0]) != 0 ) || ( StringUtil.StrCmp(Z722ParWSIxvaLioUsuario, T001J2_A722ParWSIxvaLioUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z723ParWSIxvaLioClave, T001J2_A723ParWSIxvaLioClave[0]) != 0 ) || ( StringUtil.StrCmp(Z724ParWSIxvaLioKey, T001J2_A724ParWSIxvaLioKey[0]) != 0 ) || ( StringUtil.StrCmp(Z726ParWSIxvaLioCorreoIT1, T001J2_A726ParWSIxvaLioCorreoIT1[0]) != 0 ) || ( StringUtil.StrCmp(Z727ParWSIxvaLioCorreoIT2, T001J2_A727ParWSIxvaLioCorreoIT2[0]) != 0 ) || ( StringUtil.StrCmp(Z728ParWSIxvaLioCorreoIT3, T001J2_A728ParWSIxvaLioCorreoIT3[0]) != 0 ) || ( StringUtil.StrCmp(Z729ParWSIxvaLioHost, T001J2_A729ParWSIxvaLioHost[0]) != 0 ) || ( StringUtil.StrCmp(Z730ParWSIxvaLioBaseUrl, T001J2_A730ParWSIxvaLioBaseUrl[0]) != 0 ) || ( StringUtil.StrCmp(Z731ParWSIxvaLioExecute, T001J2_A731ParWSIxvaLioExecute[0]) != 0 ) || ( Z732ParWSIxvalioSecure != T001J2_A732ParWSIxvalioSecure[0] ) || ( StringUtil.StrCmp(Z736ParWSBUCHost, T001J2_A736ParWSBUCHost[0]) != 0 ) || ( StringUtil.StrCmp(Z734ParWSBUCBaseUrl, T001J2_A734ParWSBUCBaseUrl[0]) != 0 ) || ( StringUtil.StrCmp(Z735ParWSBUCExecute, T001J2_A735ParWSBUCExecute[0]) != 0 ) || ( Z738ParWSBUCPort != T001J2_A738ParWSBUCPort[0] ) || ( Z737ParWSBUCSecure != T001J2_A737ParWSBUCSecure[0] ) || ( Z789ParCUPTolerancia != T001J2_A789ParCUPTolerancia[0] ) || ( StringUtil.StrCmp(Z691ParR14Name, T001J2_A691ParR14Name[0]) != 0 ) || ( StringUtil.StrCmp(Z690ParR14Ruta, T001J2_A690ParR14Ruta[0]) != 0 ) || ( StringUtil.StrCmp(Z692ParR14Ext, T001J2_A692ParR14Ext[0]) != 0 ) || ( StringUtil.StrCmp(Z46ParHTMLLogin, T001J2_A46ParHTMLLogin[0]) != 0 ) )
            {
               // Reached when the row is gone (status 101) or when any column differs from its Z
               // value, such as a ParFTPServer changed elsewhere after this page read it; the
               // write is refused.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ERPParametros"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      protected void Insert1J16( )
      {
         // The insert runs in steps, each only if no earlier step raised an error: validate, check
         // the country, check concurrency, the hooks, then the insert itself.
         BeforeValidate1J16( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1J16( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1J16( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1J16( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1J16( ) ;
                  if ( AnyError == 0 )
                  {
                     // Values are positional: the code first, each nullable column as its n flag
                     // followed by its value, and the country last, so this order must match
                     // cursor 7's parameter list.
                     pr_default.execute(7, new Object[] {A29ParCodigo, n45ParDescripcion, A45ParDescripcion, n458ParMantencion, A458ParMantencion, n46ParHTMLLogin, A46ParHTMLLogin, n609ParCodVendedor, A609ParCodVendedor, n447ParFTPServer, A447ParFTPServer, n448ParFTPUser, A448ParFTPUser, n449ParFTPPasswd, A449ParFTPPasswd, n53ParRutaImagenes, A53ParRutaImagenes, n444ParRutaPDFGraba, A444ParRutaPDFGraba, n652ParRutaURL, A652ParRutaURL, n442ParRutaProceso, A442ParRutaProceso, n445ParRutaPDFURL, A445ParRutaPDFURL, n672ParSTAT, A672ParSTAT, n690ParR14Ruta, A690ParR14Ruta, n691ParR14Name, A691ParR14Name, n692ParR14Ext, A692ParR14Ext, n722ParWSIxvaLioUsuario, A722ParWSIxvaLioUsuario, n723ParWSIxvaLioClave, A723ParWSIxvaLioClave, n724ParWSIxvaLioKey, A724ParWSIxvaLioKey, n726ParWSIxvaLioCorreoIT1, A726ParWSIxvaLioCorreoIT1, n727ParWSIxvaLioCorreoIT2, A727ParWSIxvaLioCorreoIT2, n728ParWSIxvaLioCorreoIT3, A728ParWSIxvaLioCorreoIT3, n729ParWSIxvaLioHost, A729ParWSIxvaLioHost, n730ParWSIxvaLioBaseUrl, A730ParWSIxvaLioBaseUrl, n731ParWSIxvaLioExecute, A731ParWSIxvaLioExecute, n732ParWSIxvalioSecure, A732ParWSIxvalioSecure, n736ParWSBUCHost, A736ParWSBUCHost, n734ParWSBUCBaseUrl, A734ParWSBUCBaseUrl, n735ParWSBUCExecute, A735ParWSBUCExecute, n738ParWSBUCPort, A738ParWSBUCPort, n737ParWSBUCSecure, A737ParWSBUCSecure, n789ParCUPTolerancia, A789ParCUPTolerancia, A5tbCountry});
                     pr_default.close(7);
                     // The ERPParametros table is marked as updated in the smart cache, so cached
                     // reads of it are not reused.
                     pr_default.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // The insert's own success message; EndLevel1J16 sets the ones for update
                        // and delete.
                        endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                        endTrnMsgCod = "SuccessfullyAdded";
                     }
                  }
               }
            }
            else
            {
               // After a concurrency failure the row is read again, so the form shows what is
               // stored now.
               Load1J16( ) ;
            }
            // EndLevel1J16 runs whenever the country check passed, success or not, since it closes
            // cursor 0 and resets IsModified.
            EndLevel1J16( ) ;
         }
         // Runs even when validation failed, closing cursor 2 on every path.
         CloseExtendedTableCursors1J16( ) ;
      }

      protected void EndLevel1J16( )
      {
         // Cursor 0 is open only if the concurrency check ran, which it does outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1J16( ) ;
         }
         if ( AnyError == 0 )
         {
            // trnEnded 1 is the signal AfterTrn waits for before showing the message and resetting
            // the form.
            trnEnded = 1;
            if ( IsUpd( ) )
            {
               endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
            }
            else if ( IsDlt( ) )
            {
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
            }
         }
         // IsModified is reset whatever the result.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After a failed transaction no pending location or user return from this request is
            // kept.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      protected void ScanStart1J16( )
      {
         // Cursor 11 fetches the first code stored for the country; it is left open here and
         // closed by CloseCursors at cleanup.
         pr_default.execute(11, new Object[] {A5tbCountry});
         RcdFound16 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound16 = 1;
            A29ParCodigo = T001J13_A29ParCodigo[0];
         }
      }

      /// <summary>
      /// AfterConfirm1J16 and the Before hooks have no steps; Insert1J16, EndLevel1J16 and
      /// CONFIRM_1J0 call them at fixed points, so steps added to them run at those points of the
      /// transaction.
      /// </summary>
      protected void AfterConfirm1J16( )
      {
      }

      protected void BeforeInsert1J16( )
      {
      }

      protected void BeforeUpdate1J16( )
      {
      }

      protected void BeforeDelete1J16( )
      {
      }

      protected void BeforeComplete1J16( )
      {
      }

      protected void BeforeValidate1J16( )
      {
      }

      protected void DisableAttributes1J16( )
      {
         // Every field is locked, the key and country included, so display and delete modes show
         // the row read only.
         edttbCountry_Enabled = 0;
         edtParCodigo_Enabled = 0;
         edtParDescripcion_Enabled = 0;
         chkParMantencion.Enabled = 0;
         edtParCodVendedor_Enabled = 0;
         edtParSTAT_Enabled = 0;
         edtParFTPServer_Enabled = 0;
         edtParFTPUser_Enabled = 0;
         edtParFTPPasswd_Enabled = 0;
         edtParRutaImagenes_Enabled = 0;
         edtParRutaPDFGraba_Enabled = 0;
         edtParRutaPDFURL_Enabled = 0;
         edtParRutaURL_Enabled = 0;
         edtParRutaProceso_Enabled = 0;
         edtParWSIxvaLioUsuario_Enabled = 0;
         edtParWSIxvaLioClave_Enabled = 0;
         edtParWSIxvaLioKey_Enabled = 0;
         edtParWSIxvaLioCorreoIT1_Enabled = 0;
         edtParWSIxvaLioCorreoIT2_Enabled = 0;
         edtParWSIxvaLioCorreoIT3_Enabled = 0;
         edtParWSIxvaLioHost_Enabled = 0;
         edtParWSIxvaLioBaseUrl_Enabled = 0;
         edtParWSIxvaLioExecute_Enabled = 0;
         chkParWSIxvalioSecure.Enabled = 0;
         edtParWSBUCHost_Enabled = 0;
         edtParWSBUCBaseUrl_Enabled = 0;
         edtParWSBUCExecute_Enabled = 0;
         edtParWSBUCPort_Enabled = 0;
         chkParWSBUCSecure.Enabled = 0;
         edtParCUPTolerancia_Enabled = 0;
         edtParR14Name_Enabled = 0;
         edtParR14Ruta_Enabled = 0;
         edtParR14Ext_Enabled = 0;
      }

      protected void InitializeNonKey1J16( )
      {
         // Strings become empty, numbers 0 and ParMantencion "N", each with its n flag false so
         // they are written as values rather than null; each O value is set to match, and the key
         // fields are left as they are.
         A45ParDescripcion = "";
         n45ParDescripcion = false;
         O45ParDescripcion = A45ParDescripcion;
         A458ParMantencion = "N";
         n458ParMantencion = false;
         O458ParMantencion = A458ParMantencion;
         A609ParCodVendedor = 0;
         n609ParCodVendedor = false;
         O609ParCodVendedor = A609ParCodVendedor;
         A672ParSTAT = "";
         n672ParSTAT = false;
         O672ParSTAT = A672ParSTAT;
         A447ParFTPServer = "";
         n447ParFTPServer = false;
         O447ParFTPServer = A447ParFTPServer;
         A448ParFTPUser = "";
         n448ParFTPUser = false;
         O448ParFTPUser = A448ParFTPUser;
         A449ParFTPPasswd = "";
         n449ParFTPPasswd = false;
         O449ParFTPPasswd = A449ParFTPPasswd;
         A53ParRutaImagenes = "";
         n53ParRutaImagenes = false;
         O53ParRutaImagenes = A53ParRutaImagenes;
         A444ParRutaPDFGraba = "";
         n444ParRutaPDFGraba = false;
         O444ParRutaPDFGraba = A444ParRutaPDFGraba;
         A445ParRutaPDFURL = "";
         n445ParRutaPDFURL = false;
         O445ParRutaPDFURL = A445ParRutaPDFURL;
         A652ParRutaURL = "";
         n652ParRutaURL = false;
         O652ParRutaURL = A652ParRutaURL;
         A442ParRutaProceso = "";
         n442ParRutaProceso = false;
         O442ParRutaProceso = A442ParRutaProceso;
         A722ParWSIxvaLioUsuario = "";
         n722ParWSIxvaLioUsuario = false;
         O722ParWSIxvaLioUsuario = A722ParWSIxvaLioUsuario;
         A723ParWSIxvaLioClave = "";
         n723ParWSIxvaLioClave = false;
         O723ParWSIxvaLioClave = A723ParWSIxvaLioClave;
         A724ParWSIxvaLioKey = "";
         n724ParWSIxvaLioKey = false;
         O724ParWSIxvaLioKey = A724ParWSIxvaLioKey;
         A726ParWSIxvaLioCorreoIT1 = "";
         n726ParWSIxvaLioCorreoIT1 = false;
         O726ParWSIxvaLioCorreoIT1 = A726ParWSIxvaLioCorreoIT1;
         A727ParWSIxvaLioCorreoIT2 = "";
         n727ParWSIxvaLioCorreoIT2 = false;
         O727ParWSIxvaLioCorreoIT2 = A727ParWSIxvaLioCorreoIT2;
         A728ParWSIxvaLioCorreoIT3 = "";
         n728ParWSIxvaLioCorreoIT3 = false;
         O728ParWSIxvaLioCorreoIT3 = A728ParWSIxvaLioCorreoIT3;
         A729ParWSIxvaLioHost = "";
         n729ParWSIxvaLioHost = false;
         O729ParWSIxvaLioHost = A729ParWSIxvaLioHost;
         A730ParWSIxvaLioBaseUrl = "";
         n730ParWSIxvaLioBaseUrl = false;
         O730ParWSIxvaLioBaseUrl = A730ParWSIxvaLioBaseUrl;
         A731ParWSIxvaLioExecute = "";
         n731ParWSIxvaLioExecute = false;
         O731ParWSIxvaLioExecute = A731ParWSIxvaLioExecute;
         A732ParWSIxvalioSecure = 0;
         n732ParWSIxvalioSecure = false;
         O732ParWSIxvalioSecure = A732ParWSIxvalioSecure;
         A736ParWSBUCHost = "";
         n736ParWSBUCHost = false;
         O736ParWSBUCHost = A736ParWSBUCHost;
         A734ParWSBUCBaseUrl = "";
         n734ParWSBUCBaseUrl = false;
         O734ParWSBUCBaseUrl = A734ParWSBUCBaseUrl;
         A735ParWSBUCExecute = "";
         n735ParWSBUCExecute = false;
         O735ParWSBUCExecute = A735ParWSBUCExecute;
         A738ParWSBUCPort = 0;
         n738ParWSBUCPort = false;
         O738ParWSBUCPort = A738ParWSBUCPort;
         A737ParWSBUCSecure = 0;
         n737ParWSBUCSecure = false;
         O737ParWSBUCSecure = A737ParWSBUCSecure;
         A789ParCUPTolerancia = 0;
         n789ParCUPTolerancia = false;
         O789ParCUPTolerancia = A789ParCUPTolerancia;
         A691ParR14Name = "";
         n691ParR14Name = false;
         O691ParR14Name = A691ParR14Name;
         A690ParR14Ruta = "";
         n690ParR14Ruta = false;
         O690ParR14Ruta = A690ParR14Ruta;
         A692ParR14Ext = "";
         n692ParR14Ext = false;
         O692ParR14Ext = A692ParR14Ext;
         A46ParHTMLLogin = "";
         n46ParHTMLLogin = false;
         O46ParHTMLLogin = A46ParHTMLLogin;
         // ParMantencion is set to "N" a second time at the end.
         A458ParMantencion = "N";
         O458ParMantencion = A458ParMantencion;
      }

      protected void InitAll1J16( )
      {
         // The key code goes back to 0 as well, which with AV7ParCodigo at 0 leaves the code field
         // editable for a new insert.
         A29ParCodigo = 0;
         InitializeNonKey1J16( ) ;
      }

      public bool IsIns( )
      {
         // The mode is one of the four texts "INS", "DLT", "UPD" and "DSP"; these four helpers are
         // the only places the code tests for them, apart from one direct "UPD" compare in
         // btn_enter.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      public bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      public bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      public bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Display and delete show the record read only; the Confirm button is hidden in display.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // The Eliminar button is hidden on every request; in delete mode the Confirmar button
         // posts ENTER, and btn_enter routes that to delete.
         bttBtn_delete_Visible = 0;
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               // In display mode Confirmar is hidden too, which leaves only Cancelar.
               bttBtn_enter_Visible = 0;
            }
            DisableAttributes1J16( ) ;
         }
      }

      protected void Draw( )
      {
         // Nothing is drawn when the request is being redirected.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
         }
      }

      protected void DrawControls( )
      {
         // The message list comes first, so errors from validation appear above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // The outer legend shows the caption E111J2 took from the session title, HTML-encoded.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // The country is drawn with length 3 and the enabled flag from standaloneNotModal, so it
         // is always read only.
         DrawEdit( "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         // The code is written with width 4 and no decimals, then left-trimmed: 42 is drawn as
         // "42".
         DrawEdit( "Código", edtParCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A29ParCodigo), 4, 0, ",", "")), 4, edtParCodigo_Enabled) ;
         context.WriteHtmlText( "</table>") ;
         DrawGroup( "Básico") ;
         DrawEdit( "Descripción", edtParDescripcion_Internalname, StringUtil.RTrim( A45ParDescripcion), 60, edtParDescripcion_Enabled) ;
         // The box is passed the stored "S" or "N", which DrawCheck compares with the CheckedValue
         // "S".
         DrawCheck( "Mantención", chkParMantencion, chkParMantencion_Internalname, A458ParMantencion) ;
         DrawEdit( "Código vendedor", edtParCodVendedor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A609ParCodVendedor), 5, 0, ",", "")), 5, edtParCodVendedor_Enabled) ;
         DrawEdit( "STAT", edtParSTAT_Internalname, StringUtil.RTrim( A672ParSTAT), 20, edtParSTAT_Enabled) ;
         DrawEdit( "Servidor FTP", edtParFTPServer_Internalname, StringUtil.RTrim( A447ParFTPServer), 40, edtParFTPServer_Enabled) ;
         DrawEdit( "Usuario FTP", edtParFTPUser_Internalname, StringUtil.RTrim( A448ParFTPUser), 20, edtParFTPUser_Enabled) ;
         DrawEdit( "Clave FTP", edtParFTPPasswd_Internalname, StringUtil.RTrim( A449ParFTPPasswd), 20, edtParFTPPasswd_Enabled) ;
         DrawEdit( "Ruta imágenes", edtParRutaImagenes_Internalname, StringUtil.RTrim( A53ParRutaImagenes), 80, edtParRutaImagenes_Enabled) ;
         DrawEdit( "Ruta graba PDF", edtParRutaPDFGraba_Internalname, StringUtil.RTrim( A444ParRutaPDFGraba), 80, edtParRutaPDFGraba_Enabled) ;
         DrawEdit( "URL PDF", edtParRutaPDFURL_Internalname, StringUtil.RTrim( A445ParRutaPDFURL), 80, edtParRutaPDFURL_Enabled) ;
         DrawEdit( "URL", edtParRutaURL_Internalname, StringUtil.RTrim( A652ParRutaURL), 80, edtParRutaURL_Enabled) ;
         DrawEdit( "Ruta proceso", edtParRutaProceso_Internalname, StringUtil.RTrim( A442ParRutaProceso), 80, edtParRutaProceso_Enabled) ;
         context.WriteHtmlText( "</table></fieldset>") ;
         DrawGroup( "WS IxvaLio") ;
         DrawEdit( "Usuario", edtParWSIxvaLioUsuario_Internalname, StringUtil.RTrim( A722ParWSIxvaLioUsuario), 40, edtParWSIxvaLioUsuario_Enabled) ;
         DrawEdit( "Clave", edtParWSIxvaLioClave_Internalname, StringUtil.RTrim( A723ParWSIxvaLioClave), 40, edtParWSIxvaLioClave_Enabled) ;
         DrawEdit( "Key", edtParWSIxvaLioKey_Internalname, StringUtil.RTrim( A724ParWSIxvaLioKey), 80, edtParWSIxvaLioKey_Enabled) ;
         DrawEdit( "Correo IT 1", edtParWSIxvaLioCorreoIT1_Internalname, StringUtil.RTrim( A726ParWSIxvaLioCorreoIT1), 60, edtParWSIxvaLioCorreoIT1_Enabled) ;
         DrawEdit( "Correo IT 2", edtParWSIxvaLioCorreoIT2_Internalname, StringUtil.RTrim( A727ParWSIxvaLioCorreoIT2), 60, edtParWSIxvaLioCorreoIT2_Enabled) ;
         DrawEdit( "Correo IT 3", edtParWSIxvaLioCorreoIT3_Internalname, StringUtil.RTrim( A728ParWSIxvaLioCorreoIT3), 60, edtParWSIxvaLioCorreoIT3_Enabled) ;
         DrawEdit( "Host", edtParWSIxvaLioHost_Internalname, StringUtil.RTrim( A729ParWSIxvaLioHost), 60, edtParWSIxvaLioHost_Enabled) ;
         DrawEdit( "Base URL", edtParWSIxvaLioBaseUrl_Internalname, StringUtil.RTrim( A730ParWSIxvaLioBaseUrl), 60, edtParWSIxvaLioBaseUrl_Enabled) ;
         DrawEdit( "Execute", edtParWSIxvaLioExecute_Internalname, StringUtil.RTrim( A731ParWSIxvaLioExecute), 60, edtParWSIxvaLioExecute_Enabled) ;
         // The stored 0 or 1 is turned into a one-character string, "1" or "0", to compare with
         // the CheckedValue "1".
         DrawCheck( "Secure", chkParWSIxvalioSecure, chkParWSIxvalioSecure_Internalname, StringUtil.Str( (decimal)(A732ParWSIxvalioSecure), 1, 0)) ;
         context.WriteHtmlText( "</table></fieldset>") ;
         DrawGroup( "WS BUC") ;
         DrawEdit( "Host", edtParWSBUCHost_Internalname, StringUtil.RTrim( A736ParWSBUCHost), 60, edtParWSBUCHost_Enabled) ;
         DrawEdit( "Execute", edtParWSBUCExecute_Internalname, StringUtil.RTrim( A735ParWSBUCExecute), 60, edtParWSBUCExecute_Enabled) ;
         DrawEdit( "Base URL", edtParWSBUCBaseUrl_Internalname, StringUtil.RTrim( A734ParWSBUCBaseUrl), 60, edtParWSBUCBaseUrl_Enabled) ;
         DrawEdit( "Puerto", edtParWSBUCPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A738ParWSBUCPort), 6, 0, ",", "")), 6, edtParWSBUCPort_Enabled) ;
         DrawCheck( "Secure", chkParWSBUCSecure, chkParWSBUCSecure_Internalname, StringUtil.Str( (decimal)(A737ParWSBUCSecure), 1, 0)) ;
         context.WriteHtmlText( "</table></fieldset>") ;
         DrawGroup( "Cupón") ;
         DrawEdit( "Tolerancia", edtParCUPTolerancia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A789ParCUPTolerancia), 3, 0, ",", "")), 3, edtParCUPTolerancia_Enabled) ;
         context.WriteHtmlText( "</table></fieldset>") ;
         DrawGroup( "R14") ;
         DrawEdit( "Nombre archivo", edtParR14Name_Internalname, StringUtil.RTrim( A691ParR14Name), 40, edtParR14Name_Enabled) ;
         DrawEdit( "Ruta", edtParR14Ruta_Internalname, StringUtil.RTrim( A690ParR14Ruta), 80, edtParR14Ruta_Enabled) ;
         DrawEdit( "Extensión", edtParR14Ext_Internalname, StringUtil.RTrim( A692ParR14Ext), 10, edtParR14Ext_Enabled) ;
         context.WriteHtmlText( "</table></fieldset>") ;
         /* The stored ParHTMLLogin, which CheckOptimisticConcurrency1J16 compares with the row; the form's hiddens leave it out. */
         GxWebStd.gx_hidden_field( context, "Z46ParHTMLLogin", Z46ParHTMLLogin);
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // Each button posts an event text of the form Process parses, such as "EENTER."; the
         // visible flags come from initialize_properties and disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametros.htm");
         ClassString = "BtnCancel";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametros.htm");
         ClassString = "BtnDelete";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_ERPParametros.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      protected void DrawGroup( string sCaption )
      {
         // Opens a fieldset with its legend and a table for the rows that follow; each caller
         // closes both with "</table></fieldset>".
         context.WriteHtmlText( "<fieldset class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( sCaption)+"</legend><table class=\"Table\">") ;
      }

      protected void DrawEdit( string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         context.WriteHtmlText( "<tr><td>") ;
         // The label is named "TEXTBLOCK" plus the control name, so each caption is tied to its
         // input by that name.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sCtrlName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPParametros.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The control is named sCtrlName, the same name standaloneStartupServer reads with
         // cgiGet, so a changed Internalname changes both the posted field and its read; nLength
         // is passed twice and nEnabled sets whether the field accepts input.
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_ERPParametros.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void DrawCheck( string sCaption ,
                                GXCheckbox chkCtrl ,
                                string sCtrlName ,
                                string sValue )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK"+sCtrlName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPParametros.htm");
         context.WriteHtmlText( "</td><td>") ;
         // The box is drawn with its stored value, its own Enabled flag and the CheckedValue that
         // init_web_controls set.
         GxWebStd.gx_checkbox_ctrl( context, sCtrlName, StringUtil.RTrim( sValue), "", "", 1, chkCtrl.Enabled, chkCtrl.CheckedValue, "", StyleString, ClassString, "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         MasterPageObj.master_styles();
         CloseStyles();
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         // The body flags say the form has an ENTER event that is not skipped.
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         // The form posts back to this object's own link.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // Process reads these three empty fields on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // The key, salt and mode formatting here must match the check in standaloneStartupServer;
         // a change to one side alone makes every post fail with 403.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"ERPParametros");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      }

      protected void include_jscripts( )
      {
      }

      protected void init_default_properties( )
      {
         // Each Internalname is both the HTML control name and the key cgiGet reads on a post.
         edttbCountry_Internalname = "TBCOUNTRY";
         edtParCodigo_Internalname = "PARCODIGO";
         edtParDescripcion_Internalname = "PARDESCRIPCION";
         chkParMantencion_Internalname = "PARMANTENCION";
         edtParCodVendedor_Internalname = "PARCODVENDEDOR";
         edtParSTAT_Internalname = "PARSTAT";
         edtParFTPServer_Internalname = "PARFTPSERVER";
         edtParFTPUser_Internalname = "PARFTPUSER";
         edtParFTPPasswd_Internalname = "PARFTPPASSWD";
         edtParRutaImagenes_Internalname = "PARRUTAIMAGENES";
         edtParRutaPDFGraba_Internalname = "PARRUTAPDFGRABA";
         edtParRutaPDFURL_Internalname = "PARRUTAPDFURL";
         edtParRutaURL_Internalname = "PARRUTAURL";
         edtParRutaProceso_Internalname = "PARRUTAPROCESO";
         edtParWSIxvaLioUsuario_Internalname = "PARWSIXVALIOUSUARIO";
         edtParWSIxvaLioClave_Internalname = "PARWSIXVALIOCLAVE";
         edtParWSIxvaLioKey_Internalname = "PARWSIXVALIOKEY";
         edtParWSIxvaLioCorreoIT1_Internalname = "PARWSIXVALIOCORREOIT1";
         edtParWSIxvaLioCorreoIT2_Internalname = "PARWSIXVALIOCORREOIT2";
         edtParWSIxvaLioCorreoIT3_Internalname = "PARWSIXVALIOCORREOIT3";
         edtParWSIxvaLioHost_Internalname = "PARWSIXVALIOHOST";
         edtParWSIxvaLioBaseUrl_Internalname = "PARWSIXVALIOBASEURL";
         edtParWSIxvaLioExecute_Internalname = "PARWSIXVALIOEXECUTE";
         chkParWSIxvalioSecure_Internalname = "PARWSIXVALIOSECURE";
         edtParWSBUCHost_Internalname = "PARWSBUCHOST";
         edtParWSBUCBaseUrl_Internalname = "PARWSBUCBASEURL";
         edtParWSBUCExecute_Internalname = "PARWSBUCEXECUTE";
         edtParWSBUCPort_Internalname = "PARWSBUCPORT";
         chkParWSBUCSecure_Internalname = "PARWSBUCSECURE";
         edtParCUPTolerancia_Internalname = "PARCUPTOLERANCIA";
         edtParR14Name_Internalname = "PARR14NAME";
         edtParR14Ruta_Internalname = "PARR14RUTA";
         edtParR14Ext_Internalname = "PARR14EXT";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable2_Internalname = "TABLE2";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Every control starts enabled except the country; standaloneModal and
         // disable_std_buttons then lock fields by mode.
         context.SetDefaultTheme("MACOCSS", false);
         init_default_properties( ) ;
         Form.Caption = "Parametros";
         grpGroupdata_Caption = "Parametros";
         // All three buttons start visible; disable_std_buttons hides Eliminar on every request.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edttbCountry_Enabled = 0;
         edtParCodigo_Enabled = 1;
         edtParDescripcion_Enabled = 1;
         chkParMantencion.Enabled = 1;
         edtParCodVendedor_Enabled = 1;
         edtParSTAT_Enabled = 1;
         edtParFTPServer_Enabled = 1;
         edtParFTPUser_Enabled = 1;
         edtParFTPPasswd_Enabled = 1;
         edtParRutaImagenes_Enabled = 1;
         edtParRutaPDFGraba_Enabled = 1;
         edtParRutaPDFURL_Enabled = 1;
         edtParRutaURL_Enabled = 1;
         edtParRutaProceso_Enabled = 1;
         edtParWSIxvaLioUsuario_Enabled = 1;
         edtParWSIxvaLioClave_Enabled = 1;
         edtParWSIxvaLioKey_Enabled = 1;
         edtParWSIxvaLioCorreoIT1_Enabled = 1;
         edtParWSIxvaLioCorreoIT2_Enabled = 1;
         edtParWSIxvaLioCorreoIT3_Enabled = 1;
         edtParWSIxvaLioHost_Enabled = 1;
         edtParWSIxvaLioBaseUrl_Enabled = 1;
         edtParWSIxvaLioExecute_Enabled = 1;
         chkParWSIxvalioSecure.Enabled = 1;
         edtParWSBUCHost_Enabled = 1;
         edtParWSBUCBaseUrl_Enabled = 1;
         edtParWSBUCExecute_Enabled = 1;
         edtParWSBUCPort_Enabled = 1;
         chkParWSBUCSecure.Enabled = 1;
         edtParCUPTolerancia_Enabled = 1;
         edtParR14Name_Enabled = 1;
         edtParR14Ruta_Enabled = 1;
         edtParR14Ext_Enabled = 1;
         // The message list display mode set here is what DrawControls passes when drawing the
         // messages.
         context.GX_msglist.DisplayMode = 1;
      }

      public override void cleanup( )
      {
         // Cursors are closed before any connection, whichever path the request took.
         CloseCursors( ) ;
         if ( IsMain )
         {
            // Connections are closed only by the object that created its own context; with a
            // caller's context they stay open.
            context.CloseConnections() ;
         }
      }

      protected override void CloseCursors( )
      {
         // Cursors 1 and 11 are the ones closed at cleanup, including cursor 11 that ScanStart1J16
         // leaves open.
         pr_default.close(1);
         pr_default.close(11);
      }
   }
}
