/*
 * Serves the dealer maintenance web page: a header record with two combos and a grid of branch
 * lines, handled in insert, update, delete or display as the mode parameter chooses. webExecute
 * builds the controls, then INITTRN reads the request and either answers a script call (a field
 * load, a new grid line or a numbered action) or hands the page to the master page, which drives
 * the startup, render and event methods. On a post, standaloneStartupServer reads the header's
 * saved, old and current values and checks a hash of the mode before Process runs the posted
 * event. Drawing writes the header, the stored branches and blank lines, then hidden fields that
 * carry the saved values, old values and row count into the next post.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The frame of the dealer page: entry, request reading, event dispatch and drawing of the
   /// header and its grid of branches (level 14, grid 115).
   /// </summary>
   public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Current grid row number and its four-digit text form (row 7 is "0007"), which suffix every
      /// grid control and hidden field name; the refreshing flag is true only while posted rows are
      /// being sent back.
      /// </summary>
      private int nGXsfl_115_idx=1 ;
      private string sGXsfl_115_idx="0001" ;
      private string sGXsfl_115_fel_idx="0001" ;
      private bool bGXsfl_115_Refreshing=false ;

      /// <summary>
      /// Constructor for use as the main page: it creates its own context, loads the data stores
      /// and sets the default theme.
      /// </summary>
      public agente( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false );
      }

      /// <summary>
      /// Constructor for calls from another program: the caller's context is shared, IsMain is
      /// false and no theme is set here.
      /// </summary>
      public agente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are ref: each is copied into a field, the page runs, and the field values,
      /// possibly changed, are copied back to the caller.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref int aP1_CODIGOAGENTE ,
                           ref string aP2_usrCod ,
                           ref string aP3_Gx_mode )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV7CODIGOAGENTE = aP1_CODIGOAGENTE;
         this.AV13usrCod = aP2_usrCod;
         this.Gx_mode = aP3_Gx_mode;
         ExecutePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CODIGOAGENTE=this.AV7CODIGOAGENTE;
         aP2_usrCod=this.AV13usrCod;
         aP3_Gx_mode=this.Gx_mode;
      }

      protected override void ExecutePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbAgenteEstado = new GXCombobox();
         cmbAgenteVentaAcc = new GXCombobox();
         cmbAgenteLocalEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The order matters: the combos must exist before initialize sets properties, and INITTRN
         // must read the request before the master page renders anything.
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // The master page is skipped when INITTRN flagged an error or already answered a script
         // call; cleanup still runs in every case.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // A script request is answered with the JSON response or, when a redirect is pending,
            // with headers, the redirect and the queued commands while normal output stays off.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// The key comes as agente.aspx?tbCountry,CODIGOAGENTE,usrCod,Mode. The script's calls
      /// (a field's audit, the country check, a new grid line) come with their names first.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter is read as tbCountry but may also carry an encrypted script call
         // name; the raw value is kept so it can be restored after the decrypted one has been
         // compared.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // A field-load call reads the country, marks it non-null and returns after gxLoad_34
         // without drawing the page; a failed call check sets GxWebError and stops.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_34") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            n5tbCountry = false;
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_34( A5tbCountry) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridagente_locales") == 0 )
         {
            // A new-line call carries the current row count, row index and mode, so
            // gxnrGridagente_locales_newrow can build the next line with matching names.
            nRC_GXsfl_115 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_115"), "."));
            nGXsfl_115_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_115_idx"), "."));
            sGXsfl_115_idx = GetPar( "sGXsfl_115_idx");
            Gx_mode = GetPar( "Mode");
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGridagente_locales_newrow( ) ;
            return  ;
         }
         if ( gxfirstwebparm.StartsWith( "gxJX_Action") )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The two characters starting at position 12 are parsed as a number that picks the
            // action handler; a number with no case runs nothing, and the method returns either
            // way.
            switch ( (int)(NumberUtil.Val( StringUtil.Substring( gxfirstwebparm, 12, 2), ".")) )
            {
               case 12 : XC_12_0913( ) ; break;
               case 13 : XC_13_0913( ) ; break;
               case 14 : XC_14_0913( ) ; break;
               case 15 : XC_15_0913( ) ; break;
               case 16 : XC_16_0913( ) ; break;
               case 17 : XC_17_0913( ) ; break;
               case 18 : XC_18_0913( ) ; break;
               case 19 : XC_19_0913( ) ; break;
               case 20 : XC_20_0913( ) ; break;
               case 21 : XC_21_0913( ) ; break;
               case 22 : XC_22_0913( ) ; break;
               case 28 : XC_28_0914( ) ; break;
               case 29 : XC_29_0914( ) ; break;
               case 30 : XC_30_0914( ) ; break;
               case 31 : XC_31_0914( ) ; break;
               case 32 : XC_32_0914( ) ; break;
            }
            return  ;
         }
         // Requests that are none of the script calls still go through the call check, with false
         // as its argument; failing it stops with GxWebError set.
         if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         gxfirstwebparm = gxfirstwebparm_bkp;
         // The four key values are taken from the URL only on a first, non-script load; posts
         // restore them from hidden fields in standaloneStartupServer instead.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            AV8tbCountry = gxfirstwebparm;
            AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
            AV7CODIGOAGENTE = (int)(NumberUtil.Val( GetPar( "CODIGOAGENTE"), "."));
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
            AV13usrCod = GetPar( "usrCod");
            AssignAttri("", false, "AV13usrCod", AV13usrCod);
            Gx_mode = GetPar( "Mode");
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // When the session cookie is missing or blank, one is created holding the encryption key
         // encrypted with the server key; GXKey is then decrypted from it and later signs and
         // checks the hidden hash.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         init_web_controls( ) ;
         Form.Meta.addItem("description", "AGENTE", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            GX_FocusControl = edttbCountry_Internalname;
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false );
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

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
         standaloneStartupServer( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while the Start event E11092 runs and 1 after it, marking the span
         // in which Start executes.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11092( ) ;
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Nothing below runs when AnyError is already set.
         if ( AnyError == 0 )
         {
            // A post rebuilds the state from the form; any other request reads the record by its
            // key instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z5tbCountry = cgiGet( "Z5tbCountry") ;
               // The Z values are the record as last read, sent back by SendCloseFormHiddens under
               // the same hidden names.
               Z26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "Z26CODIGOAGENTE"), ",", "."));
               Z57RZAGENTE = cgiGet( "Z57RZAGENTE") ;
               Z58RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( "Z58RUTAGENTE"), ",", "."));
               Z431AgenteDireccion = cgiGet( "Z431AgenteDireccion") ;
               Z430AgenteComuna = cgiGet( "Z430AgenteComuna") ;
               Z429AgenteCiudad = cgiGet( "Z429AgenteCiudad") ;
               Z432AgenteTelefono = cgiGet( "Z432AgenteTelefono") ;
               Z433AgenteNombreCorto = cgiGet( "Z433AgenteNombreCorto") ;
               Z508AgenteCorreo = cgiGet( "Z508AgenteCorreo") ;
               Z648AgenteEstado = (short)(context.localUtil.CToN( cgiGet( "Z648AgenteEstado"), ",", "."));
               Z780AgenteVentaAcc = cgiGet( "Z780AgenteVentaAcc") ;
               // O values are the header as loaded; the audit compares the new values with them.
               O26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "O26CODIGOAGENTE"), ",", "."));
               O57RZAGENTE = cgiGet( "O57RZAGENTE") ;
               O58RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( "O58RUTAGENTE"), ",", "."));
               O431AgenteDireccion = cgiGet( "O431AgenteDireccion") ;
               O430AgenteComuna = cgiGet( "O430AgenteComuna") ;
               O429AgenteCiudad = cgiGet( "O429AgenteCiudad") ;
               O432AgenteTelefono = cgiGet( "O432AgenteTelefono") ;
               O433AgenteNombreCorto = cgiGet( "O433AgenteNombreCorto") ;
               O508AgenteCorreo = cgiGet( "O508AgenteCorreo") ;
               O648AgenteEstado = (short)(context.localUtil.CToN( cgiGet( "O648AgenteEstado"), ",", "."));
               O780AgenteVentaAcc = cgiGet( "O780AgenteVentaAcc") ;
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode") ;
               // nRC_GXsfl_115 is the number of grid rows drawn in the previous response and
               // bounds the reading of posted lines.
               nRC_GXsfl_115 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_115"), ",", "."));
               AV8tbCountry = cgiGet( "vTBCOUNTRY") ;
               AV7CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( "vCODIGOAGENTE"), ",", "."));
               AV13usrCod = cgiGet( "vUSRCOD") ;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               /* Read variables values. */
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               n5tbCountry = false;
               // The code must lie in 0..999999: "1000000" or "-5" adds GXM_badnum for
               // CODIGOAGENTE, sets AnyError, focuses the field and stores 0, while the value
               // stays non-null.
               if ( ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CODIGOAGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  wbErr = true;
                  A26CODIGOAGENTE = 0;
               }
               else
               {
                  A26CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
               }
               n26CODIGOAGENTE = false;
               A57RZAGENTE = cgiGet( edtRZAGENTE_Internalname);
               // Text fields count as null when empty or blank after a right trim, so "   " is
               // stored as null.
               n57RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A57RZAGENTE)) ? true : false);
               // The RUT range is 0..9999999999 with the same error handling; a valid 0 is also
               // flagged as null.
               if ( ( context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RUTAGENTE");
                  AnyError = 1;
                  GX_FocusControl = edtRUTAGENTE_Internalname;
                  wbErr = true;
                  A58RUTAGENTE = 0;
               }
               else
               {
                  A58RUTAGENTE = (long)(context.localUtil.CToN( cgiGet( edtRUTAGENTE_Internalname), ",", "."));
               }
               n58RUTAGENTE = ((0==A58RUTAGENTE) ? true : false);
               A431AgenteDireccion = cgiGet( edtAgenteDireccion_Internalname);
               n431AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A431AgenteDireccion)) ? true : false);
               A430AgenteComuna = cgiGet( edtAgenteComuna_Internalname);
               n430AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A430AgenteComuna)) ? true : false);
               A429AgenteCiudad = cgiGet( edtAgenteCiudad_Internalname);
               n429AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A429AgenteCiudad)) ? true : false);
               A432AgenteTelefono = cgiGet( edtAgenteTelefono_Internalname);
               n432AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A432AgenteTelefono)) ? true : false);
               A433AgenteNombreCorto = cgiGet( edtAgenteNombreCorto_Internalname);
               n433AgenteNombreCorto = (String.IsNullOrEmpty(StringUtil.RTrim( A433AgenteNombreCorto)) ? true : false);
               A508AgenteCorreo = cgiGet( edtAgenteCorreo_Internalname);
               n508AgenteCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A508AgenteCorreo)) ? true : false);
               // Each combo keeps its posted text as current value; the state is also parsed to a
               // number and is never null.
               cmbAgenteEstado.CurrentValue = cgiGet( cmbAgenteEstado_Internalname);
               A648AgenteEstado = (short)(NumberUtil.Val( cgiGet( cmbAgenteEstado_Internalname), "."));
               n648AgenteEstado = false;
               cmbAgenteVentaAcc.CurrentValue = cgiGet( cmbAgenteVentaAcc_Internalname);
               A780AgenteVentaAcc = cgiGet( cmbAgenteVentaAcc_Internalname);
               n780AgenteVentaAcc = (String.IsNullOrEmpty(StringUtil.RTrim( A780AgenteVentaAcc)) ? true : false);
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash covers a fixed salt and the upper-cased mode; a post whose Mode differs
               // from the one hashed when the form was sent fails the check, gets a 403 page and
               // returns with AnyError set before any event runs.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"Agente");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("agente:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // Display takes its key from the parameters as update does.
               if ( IsDsp( ) )
               {
                  // The mode is restored before the second standaloneModal, so all later steps see
                  // display mode again.
                  sMode13 = Gx_mode;
                  Gx_mode = "UPD";
                  standaloneModal( ) ;
                  Gx_mode = sMode13;
               }
               standaloneModal( ) ;
               // Every mode but insert reads the record by key; a missing record raises
               // GXM_noinsert on the country field, and in delete mode a found record is confirmed
               // and focus moves to the confirm button.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound13 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_090( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event posted with the form ("E" + name + "."): Start, Enter (the header and
      /// every changed grid line) and Delete; the navigation buttons do nothing here.
      /// </summary>
      protected void Process( )
      {
         // Events are read only from posts; the three hidden fields are written empty by
         // RenderHtmlOpenForm.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Example: "EENTER." gives "E" as the type and leaves "ENTER."; that ends in "."
               // and is cut to "ENTER", which matches the Enter branch.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E11092 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        // In display mode Enter and Delete are marked handled, but nothing is
                        // saved or removed.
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
               }
               // Any non-empty event is marked handled, including names with no branch here, such
               // as the ECANCEL. posted by the cancel button.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// After a completed transaction the end message is shown once; an insert starts again
      /// from the defaults.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The flag is reset before the standalone steps run, so the end message is queued at
            // most once per completed transaction.
            trnEnded = 0;
            // The standalone steps run again so mode-dependent values match the reset state; in
            // insert mode they run once more after InitAll0913, so the cleared fields get their
            // defaults.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll0913( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message text is cleared whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      protected void ConfirmValues090( )
      {
         // Starting from 0, the loop visits rows 1 to nRC_GXsfl_115 and calls
         // SubsflControlProps_11514 for each index first; 3 posted rows use the suffixes 0001,
         // 0002 and 0003.
         nGXsfl_115_idx = 0;
         sGXsfl_115_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_115_idx), 4, 0), 4, "0");
         SubsflControlProps_11514( ) ;
         while ( nGXsfl_115_idx < nRC_GXsfl_115 )
         {
            nGXsfl_115_idx = (int)(nGXsfl_115_idx+1);
            sGXsfl_115_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_115_idx), 4, 0), 4, "0");
            SubsflControlProps_11514( ) ;
            // The posted old values of each line become the ones it now has on record.
            ChangePostValue( "Z27AgenteLocalId_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z27AgenteLocalId_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z650AgenteLocalEstado_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z650AgenteLocalEstado_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z897AgenteKvpsService_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z897AgenteKvpsService_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z896AgenteKvpsSales_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z896AgenteKvpsSales_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z436AgenteDirDest_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z436AgenteDirDest_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z437AgenteTelefonoDest_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z437AgenteTelefonoDest_"+sGXsfl_115_idx)) ;
            ChangePostValue( "Z693AgenteLocalTaller_"+sGXsfl_115_idx, cgiGet( "ZT_"+"Z693AgenteLocalTaller_"+sGXsfl_115_idx)) ;
            // The T fields of each line are copied into its O fields; the id, address, phone,
            // state and workshop have them, the two KVPS fields do not.
            ChangePostValue( "O27AgenteLocalId_"+sGXsfl_115_idx, cgiGet( "T27AgenteLocalId_"+sGXsfl_115_idx)) ;
            ChangePostValue( "O436AgenteDirDest_"+sGXsfl_115_idx, cgiGet( "T436AgenteDirDest_"+sGXsfl_115_idx)) ;
            ChangePostValue( "O437AgenteTelefonoDest_"+sGXsfl_115_idx, cgiGet( "T437AgenteTelefonoDest_"+sGXsfl_115_idx)) ;
            ChangePostValue( "O650AgenteLocalEstado_"+sGXsfl_115_idx, cgiGet( "T650AgenteLocalEstado_"+sGXsfl_115_idx)) ;
            ChangePostValue( "O693AgenteLocalTaller_"+sGXsfl_115_idx, cgiGet( "T693AgenteLocalTaller_"+sGXsfl_115_idx)) ;
         }
      }

      protected void InitializeNonKey0913( )
      {
         // Every non-key header field is cleared to empty or 0 with its null flag off; sale of
         // accessories starts as "N".
         A649AgenteIDNombre = "";
         A57RZAGENTE = "";
         n57RZAGENTE = false;
         A58RUTAGENTE = 0;
         n58RUTAGENTE = false;
         A431AgenteDireccion = "";
         n431AgenteDireccion = false;
         A430AgenteComuna = "";
         n430AgenteComuna = false;
         A429AgenteCiudad = "";
         n429AgenteCiudad = false;
         A432AgenteTelefono = "";
         n432AgenteTelefono = false;
         A433AgenteNombreCorto = "";
         n433AgenteNombreCorto = false;
         A508AgenteCorreo = "";
         n508AgenteCorreo = false;
         A648AgenteEstado = 0;
         n648AgenteEstado = false;
         A780AgenteVentaAcc = "N";
         n780AgenteVentaAcc = false;
         // The O values are set equal to the fresh A values, so an audit sees no change on a new
         // record, while the Z values are cleared.
         O57RZAGENTE = A57RZAGENTE;
         O58RUTAGENTE = A58RUTAGENTE;
         O431AgenteDireccion = A431AgenteDireccion;
         O430AgenteComuna = A430AgenteComuna;
         O429AgenteCiudad = A429AgenteCiudad;
         O432AgenteTelefono = A432AgenteTelefono;
         O433AgenteNombreCorto = A433AgenteNombreCorto;
         O508AgenteCorreo = A508AgenteCorreo;
         O648AgenteEstado = A648AgenteEstado;
         O780AgenteVentaAcc = A780AgenteVentaAcc;
         Z57RZAGENTE = "";
         Z58RUTAGENTE = 0;
         Z431AgenteDireccion = "";
         Z430AgenteComuna = "";
         Z429AgenteCiudad = "";
         Z432AgenteTelefono = "";
         Z433AgenteNombreCorto = "";
         Z508AgenteCorreo = "";
         Z648AgenteEstado = 0;
         Z780AgenteVentaAcc = "";
      }

      protected void InitAll0913( )
      {
         // Insert defaults: country "CL" and code 0, with O26CODIGOAGENTE kept equal to the code.
         A5tbCountry = "CL";
         n5tbCountry = false;
         A26CODIGOAGENTE = 0;
         n26CODIGOAGENTE = false;
         O26CODIGOAGENTE = A26CODIGOAGENTE;
         InitializeNonKey0913( ) ;
         // These run after InitializeNonKey0913, so the i values replace the "N" and 0 set there.
         A780AgenteVentaAcc = i780AgenteVentaAcc;
         A648AgenteEstado = i648AgenteEstado;
      }

      protected void InitializeNonKey0914( )
      {
         // The same reset for one branch line; the KVPS fields have no O copy here, and the
         // address id is cleared without a null flag.
         A650AgenteLocalEstado = 0;
         n650AgenteLocalEstado = false;
         A897AgenteKvpsService = "";
         n897AgenteKvpsService = false;
         A896AgenteKvpsSales = "";
         n896AgenteKvpsSales = false;
         A436AgenteDirDest = "";
         n436AgenteDirDest = false;
         A437AgenteTelefonoDest = "";
         n437AgenteTelefonoDest = false;
         A693AgenteLocalTaller = "";
         n693AgenteLocalTaller = false;
         A651AgenteLocalIDDireccion = "";
         O436AgenteDirDest = A436AgenteDirDest;
         O437AgenteTelefonoDest = A437AgenteTelefonoDest;
         O650AgenteLocalEstado = A650AgenteLocalEstado;
         O693AgenteLocalTaller = A693AgenteLocalTaller;
         Z650AgenteLocalEstado = 0;
         Z897AgenteKvpsService = "";
         Z896AgenteKvpsSales = "";
         Z436AgenteDirDest = "";
         Z437AgenteTelefonoDest = "";
         Z693AgenteLocalTaller = "";
      }

      protected void InitAll0914( )
      {
         // A blank branch starts with an empty id, its O copy equal to it, and the state and both
         // KVPS fields taken from their i defaults.
         A27AgenteLocalId = "";
         n27AgenteLocalId = false;
         O27AgenteLocalId = A27AgenteLocalId;
         InitializeNonKey0914( ) ;
         A650AgenteLocalEstado = i650AgenteLocalEstado;
         A897AgenteKvpsService = i897AgenteKvpsService;
         A896AgenteKvpsSales = i896AgenteKvpsSales;
      }

      protected void Draw( )
      {
         // Nothing is drawn while a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Buttons and attributes are disabled before DrawControls so the output follows the
            // mode.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Display and delete show the record read-only; the delete button shows only in delete.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( ! IsDlt( ) )
         {
            bttBtn_delete_Visible = 0;
         }
         if ( IsDsp( ) )
         {
            bttBtn_enter_Visible = 0;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            // Both the header attributes and the grid line attributes are disabled.
            DisableAttributes0913( ) ;
            DisableAttributes0914( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // The state is written as one digit without padding, so 2 becomes "2", the same text
         // DrawControls passes to the state combo.
         cmbAgenteEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
         cmbAgenteVentaAcc.CurrentValue = StringUtil.RTrim( A780AgenteVentaAcc);
      }

      protected void DrawControls( )
      {
         // The message list is written first, above the main table.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">"+GXUtil.ValueEncode( grpGroupdata_Caption)+"</legend>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
         // Each row's enabled flag comes from the control's _Enabled field; the second argument is
         // the visible caption and the fifth the length.
         DrawEdit( lblTextblocktbcountry_Internalname, "País", edttbCountry_Internalname, StringUtil.RTrim( A5tbCountry), 3, edttbCountry_Enabled) ;
         DrawEdit( lblTextblockcodigoagente_Internalname, "Código", edtCODIGOAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ",", "")), 6, edtCODIGOAGENTE_Enabled) ;
         DrawEdit( lblTextblockrzagente_Internalname, "Razón Social", edtRZAGENTE_Internalname, StringUtil.RTrim( A57RZAGENTE), 60, edtRZAGENTE_Enabled) ;
         DrawEdit( lblTextblockrutagente_Internalname, "RUT", edtRUTAGENTE_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A58RUTAGENTE), 10, 0, ",", "")), 10, edtRUTAGENTE_Enabled) ;
         DrawEdit( lblTextblockagentedireccion_Internalname, "Dirección", edtAgenteDireccion_Internalname, StringUtil.RTrim( A431AgenteDireccion), 60, edtAgenteDireccion_Enabled) ;
         DrawEdit( lblTextblockagentecomuna_Internalname, "Comuna", edtAgenteComuna_Internalname, StringUtil.RTrim( A430AgenteComuna), 40, edtAgenteComuna_Enabled) ;
         DrawEdit( lblTextblockagenteciudad_Internalname, "Ciudad", edtAgenteCiudad_Internalname, StringUtil.RTrim( A429AgenteCiudad), 40, edtAgenteCiudad_Enabled) ;
         DrawEdit( lblTextblockagentetelefono_Internalname, "Teléfono", edtAgenteTelefono_Internalname, StringUtil.RTrim( A432AgenteTelefono), 20, edtAgenteTelefono_Enabled) ;
         DrawEdit( lblTextblockagentenombrecorto_Internalname, "Nombre Corto", edtAgenteNombreCorto_Internalname, StringUtil.RTrim( A433AgenteNombreCorto), 20, edtAgenteNombreCorto_Enabled) ;
         DrawEdit( lblTextblock1_Internalname, "Correo", edtAgenteCorreo_Internalname, StringUtil.RTrim( A508AgenteCorreo), 100, edtAgenteCorreo_Enabled) ;
         DrawLabel( lblTextblock2_Internalname, "Estado") ;
         // DrawLabel left the value cell open, so the row is closed by hand after the combo.
         GxWebStd.gx_combobox_ctrl1( context, cmbAgenteEstado, cmbAgenteEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0)), 1, cmbAgenteEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbAgenteEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Agente.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( lblTextblock3_Internalname, "Venta Accesorios") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbAgenteVentaAcc, cmbAgenteVentaAcc_Internalname, StringUtil.RTrim( A780AgenteVentaAcc), 1, cmbAgenteVentaAcc_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbAgenteVentaAcc.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 1, "HLP_Agente.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
         /*  Grid Control  */
         context.WriteHtmlText( "<div id=\"Gridagente_localesContainerDiv\"><span class=\"TextBlock\">Locales</span>") ;
         GxWebStd.gx_table_start( context, subGridagente_locales_Internalname, subGridagente_locales_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
         // Six header cells, one per column of each branch line.
         context.WriteHtmlText( "<tr><th>Local</th><th>Dirección</th><th>Teléfono</th><th>Taller</th><th>Estado</th><th>Quitar</th></tr>") ;
         StartGridControl115( ) ;
         nGXsfl_115_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* A refused Enter: the lines as posted, so nothing typed is lost. */
            while ( nGXsfl_115_idx < nRC_GXsfl_115 )
            {
               bGXsfl_115_Refreshing = true;
               ReadRow0914( ) ;
               SendRow0914( ) ;
               bGXsfl_115_Refreshing = false;
            }
            // After a refused Enter no default blank lines are added, only those counted in
            // nBlankRcdUsr14.
            nBlankRcdCount14 = 0;
         }
         else
         {
            /* The stored branches of the dealer. */
            nBlankRcdCount14 = 5;
            nRcdExists_14 = 1;
            // Insert has no stored branches yet, so the scan is skipped.
            if ( ! IsIns( ) )
            {
               ScanStart0914( ) ;
               while ( RcdFound14 != 0 )
               {
                  // For each branch found the standalone steps bracket the read by key, and the
                  // row is added before moving to the next.
                  standaloneNotModal0914( ) ;
                  getByPrimaryKey0914( ) ;
                  standaloneModal0914( ) ;
                  AddRow0914( ) ;
                  ScanNext0914( ) ;
               }
               ScanEnd0914( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank lines are built in insert mode whatever the page mode, then the mode is
            // restored; display and delete get none. Example: updating a dealer with 3 branches
            // and nBlankRcdUsr14 at 0 draws 3 stored lines and 5 blank ones.
            sMode14 = Gx_mode;
            Gx_mode = "INS";
            InitAll0914( ) ;
            nRcdExists_14 = 0;
            nIsMod_14 = 0;
            nRcdDeleted_14 = 0;
            nBlankRcdCount14 = (short)(nBlankRcdUsr14+nBlankRcdCount14);
            fRowAdded = 0;
            while ( nBlankRcdCount14 > 0 )
            {
               standaloneNotModal0914( ) ;
               standaloneModal0914( ) ;
               AddRow0914( ) ;
               nBlankRcdCount14 = (short)(nBlankRcdCount14-1);
            }
            Gx_mode = sMode14;
         }
         context.WriteHtmlText( "</table></div>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The confirm button posts EENTER., which Process runs as the Enter branch.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_Agente.htm");
         ClassString = "BtnCancel";
         // The cancel button posts ECANCEL., which Process only marks as handled.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_Agente.htm");
         ClassString = "BtnDelete";
         // The delete button posts EDELETE. and is hidden outside delete mode by
         // disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"EDELETE."+"'", TempTags, "", context.GetButtonType( ), "HLP_Agente.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Opens a table row, writes the label cell and leaves the value cell open; every caller must
      /// write its control and then close the row.
      /// </summary>
      protected void DrawLabel( string sLabelName ,
                                string sCaption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Agente.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// Draws one labelled single-line text row; sValue is passed as both the value and the
      /// formatted value, and the row is closed here.
      /// </summary>
      protected void DrawEdit( string sLabelName ,
                               string sCaption ,
                               string sCtrlName ,
                               string sValue ,
                               int nLength ,
                               int nEnabled )
      {
         DrawLabel( sLabelName, sCaption) ;
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, nEnabled, 0, "text", "", nLength, "chr", 1, "row", nLength, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_Agente.htm");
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
         // data-HasEnter agrees with HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"Form\""+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These start empty and are the fields Process reads on a post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void SendCloseFormHiddens( )
      {
         // The hash is built from the same salt and mode as the check in standaloneStartupServer;
         // changing one list without the other makes every post fail with 403.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"Agente");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z57RZAGENTE", StringUtil.RTrim( Z57RZAGENTE));
         GxWebStd.gx_hidden_field( context, "Z58RUTAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z58RUTAGENTE), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z431AgenteDireccion", StringUtil.RTrim( Z431AgenteDireccion));
         GxWebStd.gx_hidden_field( context, "Z430AgenteComuna", StringUtil.RTrim( Z430AgenteComuna));
         GxWebStd.gx_hidden_field( context, "Z429AgenteCiudad", StringUtil.RTrim( Z429AgenteCiudad));
         GxWebStd.gx_hidden_field( context, "Z432AgenteTelefono", StringUtil.RTrim( Z432AgenteTelefono));
         GxWebStd.gx_hidden_field( context, "Z433AgenteNombreCorto", StringUtil.RTrim( Z433AgenteNombreCorto));
         GxWebStd.gx_hidden_field( context, "Z508AgenteCorreo", StringUtil.RTrim( Z508AgenteCorreo));
         GxWebStd.gx_hidden_field( context, "Z648AgenteEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z648AgenteEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z780AgenteVentaAcc", StringUtil.RTrim( Z780AgenteVentaAcc));
         GxWebStd.gx_hidden_field( context, "O26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(O26CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O57RZAGENTE", StringUtil.RTrim( O57RZAGENTE));
         GxWebStd.gx_hidden_field( context, "O58RUTAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(O58RUTAGENTE), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O431AgenteDireccion", StringUtil.RTrim( O431AgenteDireccion));
         GxWebStd.gx_hidden_field( context, "O430AgenteComuna", StringUtil.RTrim( O430AgenteComuna));
         GxWebStd.gx_hidden_field( context, "O429AgenteCiudad", StringUtil.RTrim( O429AgenteCiudad));
         GxWebStd.gx_hidden_field( context, "O432AgenteTelefono", StringUtil.RTrim( O432AgenteTelefono));
         GxWebStd.gx_hidden_field( context, "O433AgenteNombreCorto", StringUtil.RTrim( O433AgenteNombreCorto));
         GxWebStd.gx_hidden_field( context, "O508AgenteCorreo", StringUtil.RTrim( O508AgenteCorreo));
         GxWebStd.gx_hidden_field( context, "O648AgenteEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(O648AgenteEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O780AgenteVentaAcc", StringUtil.RTrim( O780AgenteVentaAcc));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The posted row count is the row index left after drawing, so this must run after
         // DrawControls; it returns as nRC_GXsfl_115 on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_115", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_115_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV8tbCountry));
         GxWebStd.gx_hidden_field( context, "vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV13usrCod));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden values go first, then the focus control and the page state, before the form
         // is closed.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override short ExecuteStartEvent( )
      {
         // Returns 1 when the page is in script call mode and 0 otherwise.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class falls back to "form-horizontal Form" when Form.Class is blank, and "-fx" is
         // appended either way, giving "gx-ct-body form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetSelfLink( )
      {
         // The four key values are URL-encoded, the code as trimmed digits of up to six places, in
         // the order of the names list.
         return formatLink("agente.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV8tbCountry)),UrlEncode(StringUtil.LTrimStr(AV7CODIGOAGENTE,6,0)),UrlEncode(StringUtil.RTrim(AV13usrCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","usrCod","Gx_mode"}) ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetPgmname( )
      {
         return "Agente" ;
      }

      public override string GetPgmdesc( )
      {
         return "AGENTE" ;
      }
   }
}
