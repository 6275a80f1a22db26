/*
 * Serves a web data-entry page for a record identified by a country value and MarcaCodigo, with a
 * detail grid and a set of S/N flags. webExecute runs createObjects, initialize, INITENV and
 * INITTRN in that order. INITTRN decodes the first request parameter and either dispatches a named
 * Ajax handler or, for a plain request, loads tbCountry, MarcaCodigo, UsrCod and Mode into fields.
 * When no error was flagged and the request is not an Ajax call, webExecute has a master page
 * render this object. During drawing, fix_multi_value_controls coerces the combo value and the
 * flag fields into allowed values. GxWebError and the ajax-mode state set in INITTRN decide what
 * webExecute does afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GxClasses.Web;

namespace GeneXus.Programs {
	public partial class marcascorreos : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Keeps the first parameter both raw and decrypted. The decrypted value is matched against
      /// Ajax command names, and an invalid Ajax call sets GxWebError to 1 instead of throwing.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // The raw copy is kept because the final else branch restores it, so a plain request uses
         // the undecrypted first parameter as the tbCountry value.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Remembers whether JS output was on, so the SPA suppression below can be undone after
         // the parameters are read.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Ajax call mode is set before validation so that webExecute later skips master-page
            // rendering even if validation fails.
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( ));
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               // Actions 17 to 23 call the XC_..._0U42 handlers and actions 28 to 32 call the
               // XC_..._0U43 handlers; every other name falls through to the branches below.
               XC_17_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_18_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_19_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_20_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_21_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_22_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_23_0U42( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action28") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_28_0U43( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action29") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_29_0U43( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action30") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_30_0U43( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_31_0U43( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action32") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_32_0U43( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CORREOSCODIGO") == 0 )
         {
            // tbCountry is read before validation because GXDLACORREOSCODIGO0U42 needs it as its
            // argument.
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               GXDLACORREOSCODIGO0U42( A5tbCountry) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_36") == 0 )
         {
            A5tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            // Math.Round to 18 decimals leaves the fraction in place, so the cast to short
            // truncates it: "12.7" becomes 12.
            A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( GetPar( "CorreosCodigo"), "."), 18, MidpointRounding.ToEven));
            // Clearing the n-flag marks CorreosCodigo as holding a value rather than null.
            n28CorreosCodigo = false;
            // Echoes the value back to the client as text of up to 4 digits with no decimals.
            AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               gxLoad_36 (A5tbCountry, A28CorreosCodigo) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_37") == 0 )
         {
            A21MarcaCodigo = GetPar( "MarcaCodigo");
            AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               gxLoad_37 (A21MarcaCodigo) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event requests re-read the first parameter so the rest of INITTRN sees it. Unlike
            // the action branches, a failed check returns at once, before any cookie or control
            // setup.
            setAjaxEventMode();
            if ( IsValidAjaxCall( true) )
            {
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else
            {
               GxWebError = 1;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // The full Ajax event does not switch to ajax call mode, so webExecute still renders
            // through the master page.
            if ( IsValidAjaxCall( true) )
            {
               gxfirstwebparm = GetFirstPar( "tbCountry");
            }
            else
            {
               GxWebError = 1;
               return  ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridmarcascorreos_correos") == 0 )
         {
            // Grid new-row requests are handled completely here and return before session cookies,
            // controls and form metadata are set up.
            gxnrGridmarcascorreos_correos_newrow_invoke();
            return;
         }
         else
         {
            // Plain requests are validated with false, and the raw first parameter is restored for
            // use as tbCountry.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only a plain first-entry request takes its key values from the URL. The value "viewer"
         // keeps tbCountry but skips MarcaCodigo, UsrCod and Mode.
         if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode( ) ) )
         {
            A5tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7MarcaCodigo = GetPar( "MarcaCodigo");
               AssignAttri("", false, "AV7MarcaCodigo", AV7MarcaCodigo);
               AV12UsrCod = GetPar( "UsrCod");
               AssignAttri("", false, "AV12UsrCod", AV12UsrCod);
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         // When the session cookie is missing, it is set to the encryption key encrypted with the
         // server key. GXKey is then obtained by decrypting the cookie with that same server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // JS output is suppressed again for SPA requests while init_web_controls runs, then
         // restored.
         toggleJsOutput = isJsOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
         if ( ! ( context.isSpaRequest( ) ) )
         {
            // The generator meta tag is added only for non-SPA requests and only when the context
            // allows metadata to be exposed.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0) ;
            }
         }
         Form.Meta.addItem("description", "Marcas Correos", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         if ( context.isAjaxRequest( ) )
         {
         }
         else
         {
            // Full page loads put the initial focus on the MarcaCodigo control; Ajax requests
            // leave focus unchanged.
            GX_FocusControl = edtMarcaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS", false);
         if ( ! ( context.IsLocalStorageSupported( ) ) )
         {
            // Without local storage support, the current URL is pushed on the context.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid row count, the numeric and padded row indexes, Gx_BScreen and Mode from the
      /// request before building the new row. As in INITTRN, the cast to int or short drops any
      /// fraction.
      /// </summary>
      protected void gxnrGridmarcascorreos_correos_newrow_invoke( )
      {
         nRC_GXsfl_132 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_132"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_132_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_132_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_132_idx = GetPar( "sGXsfl_132_idx");
         Gx_BScreen = (short)(Math.Round(NumberUtil.Val( GetPar( "Gx_BScreen"), "."), 18, MidpointRounding.ToEven));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( IsValidAjaxCall( true) )
         {
            gxnrGridmarcascorreos_correos_newrow ();
         }
         else
         {
            GxWebError = 1;
         }
      }

		/// <summary>
		/// Row index for grid 132 and its zero-padded four-character forms, starting at row 1
		/// ("0001"); the text forms are kept in step with the number.
		/// </summary>
		int nGXsfl_132_idx=1 ;
		string sGXsfl_132_idx="0001" ;
		string sGXsfl_132_fel_idx="0001" ;
		bool bGXsfl_132_Refreshing=false ;

		/// <summary>
		/// Stand-alone entry: creates its own context, loads all data stores and marks itself as
		/// the main object.
		/// </summary>
		public marcascorreos( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Embedded use: shares the caller's context and takes the three data stores from it
		/// without reloading them; IsMain is false.
		/// </summary>
		public marcascorreos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The four ref arguments are copied into fields, the page runs, and the fields are copied
		/// back, so the caller sees any values changed during execution, such as Gx_mode.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref string aP1_MarcaCodigo ,
		                     ref string aP2_UsrCod ,
		                     ref string aP3_Gx_mode )
		{
			this.A5tbCountry = aP0_tbCountry;
			this.AV7MarcaCodigo = aP1_MarcaCodigo;
			this.AV12UsrCod = aP2_UsrCod;
			this.Gx_mode = aP3_Gx_mode;
			ExecutePrivate();
			aP0_tbCountry=this.A5tbCountry;
			aP1_MarcaCodigo=this.AV7MarcaCodigo;
			aP2_UsrCod=this.AV12UsrCod;
			aP3_Gx_mode=this.Gx_mode;
		}

		protected override void ExecutePrivate( )
		{
			// Clears isStatic before the normal web pipeline runs.
			isStatic = false;
			webExecute();
		}

      /// <summary>
      /// The combo and checkbox objects must exist before initialize and INITTRN run, because later
      /// steps such as fix_multi_value_controls read and write them.
      /// </summary>
      protected override void createObjects( )
      {
         dynCorreosCodigo = new GXCombobox();
         chkMarcaCorreoGtia = new GXCheckbox();
         chkMarcaCorreoGtia2 = new GXCheckbox();
         chkMarcaCorreoGtia4 = new GXCheckbox();
         chkMarcaCorreoGtia6 = new GXCheckbox();
         chkMarcaCorreoPDF = new GXCheckbox();
         chkMarcaCorreoGtia3 = new GXCheckbox();
         chkMarcaCorreoGtia5 = new GXCheckbox();
         chkMarcaCorreoGtia7 = new GXCheckbox();
         chkMarcaCorreoFoto = new GXCheckbox();
         chkMarcaCorreoCedula = new GXCheckbox();
         cmbMarcaCTipo = new GXCombobox();
         chkMarcaCReporte = new GXCheckbox();
         chkMarcaCTgt = new GXCheckbox();
         chkMarcaCWsIxvalio = new GXCheckbox();
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         // Rendering happens only when no error was flagged and no handler already answered in
         // ajax call mode.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader, shares this context and
            // receives this object as its data area, so it drives the drawing.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is appended. Otherwise output is
               // disabled, headers are rendered and the client is redirected to context.wjLoc.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path out of the pipeline, including error and Ajax-handler paths.
         cleanup();
      }

      /// <summary>
      /// Brings the CorreosCodigo combo and the S/N flag fields into their allowed values before
      /// they are sent back. Each flag's n-flag is cleared, so none of them stays null.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynCorreosCodigo.ItemCount > 0 )
         {
            // With items present, the value is formatted as up to 4 digits, mapped through
            // getValidValue and parsed back to a short, so CorreosCodigo ends up as one of the
            // combo's values.
            A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( dynCorreosCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0))), "."), 18, MidpointRounding.ToEven));
            n28CorreosCodigo = false;
            AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
         }
         if ( context.isAjaxRequest( ) )
         {
            // For Ajax requests, the combo's current value and item list are pushed to the client
            // so the browser matches the server.
            dynCorreosCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0));
            AssignProp("", false, dynCorreosCodigo_Internalname, "Values", dynCorreosCodigo.ToJavascriptSource(), true);
         }
         // Anything other than "S" after right-trimming becomes "N": "S  " gives "S" and "X" gives
         // "N". The same rule applies to each flag below.
         A850MarcaCorreoGtia = ((StringUtil.StrCmp(StringUtil.RTrim( A850MarcaCorreoGtia), "S") == 0) ? "S" : "N");
         n850MarcaCorreoGtia = false;
         AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
         A851MarcaCorreoGtia2 = ((StringUtil.StrCmp(StringUtil.RTrim( A851MarcaCorreoGtia2), "S") == 0) ? "S" : "N");
         n851MarcaCorreoGtia2 = false;
         AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
         A998MarcaCorreoGtia4 = ((StringUtil.StrCmp(StringUtil.RTrim( A998MarcaCorreoGtia4), "S") == 0) ? "S" : "N");
         n998MarcaCorreoGtia4 = false;
         AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
         A1000MarcaCorreoGtia6 = ((StringUtil.StrCmp(StringUtil.RTrim( A1000MarcaCorreoGtia6), "S") == 0) ? "S" : "N");
         n1000MarcaCorreoGtia6 = false;
         AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
         A852MarcaCorreoPDF = ((StringUtil.StrCmp(StringUtil.RTrim( A852MarcaCorreoPDF), "S") == 0) ? "S" : "N");
         n852MarcaCorreoPDF = false;
         AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
         A877MarcaCorreoGtia3 = ((StringUtil.StrCmp(StringUtil.RTrim( A877MarcaCorreoGtia3), "S") == 0) ? "S" : "N");
         n877MarcaCorreoGtia3 = false;
         AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
         A999MarcaCorreoGtia5 = ((StringUtil.StrCmp(StringUtil.RTrim( A999MarcaCorreoGtia5), "S") == 0) ? "S" : "N");
         n999MarcaCorreoGtia5 = false;
         AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
         A1001MarcaCorreoGtia7 = ((StringUtil.StrCmp(StringUtil.RTrim( A1001MarcaCorreoGtia7), "S") == 0) ? "S" : "N");
         n1001MarcaCorreoGtia7 = false;
         AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
         A854MarcaCorreoFoto = ((StringUtil.StrCmp(StringUtil.RTrim( A854MarcaCorreoFoto), "S") == 0) ? "S" : "N");
         n854MarcaCorreoFoto = false;
         AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
         A853MarcaCorreoCedula = ((StringUtil.StrCmp(StringUtil.RTrim( A853MarcaCorreoCedula), "S") == 0) ? "S" : "N");
         n853MarcaCorreoCedula = false;
         AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
      }

      /// <summary>
      /// Ajax requests suppress direct output. When a redirect is pending, nothing is drawn.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // Runs after DrawControls, so the values left in the fields after drawing are the
            // coerced ones.
            fix_multi_value_controls( ) ;
         }
      }

   }
}
