/*
 * Renders the brand list page for one country code. The code comes from the call or from the
 * tbCountry request parameter, and otherwise from the Acceso record in the session. webExecute
 * initializes the fields and hands this data area to the masterhomeapp master page for rendering.
 * The start event E110G2 reads Acceso from the session and redirects users without a user code to
 * applogin. RF0G2 then runs cursor H000G2 for the country, and for each row the load event E120G2
 * builds three links and emits one grid row.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// The list of a country's brands (MarcasPais with their Marcas description), the page the menu
	/// entry MARCAS opens: per brand, links to its mail flags and recipients (marcascorreos), its
	/// warranty files (marcasgarantias) and a new model (marcasmodelos).
	/// </summary>
	public partial class mantenedormarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone form: the page creates its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public mantenedormarcas( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Embedded form: it shares the caller's context, and because IsMain is false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public mantenedormarcas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// tbCountry is passed by ref. After the run, the value goes back to the caller, including
		/// one filled in from the session by E110G2.
		/// </summary>
		public void execute( ref string aP0_tbCountry )
		{
			this.AV5tbCountry = aP0_tbCountry;
			ExecutePrivate();
			aP0_tbCountry=this.AV5tbCountry;
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		public override void webExecute( )
		{
			createObjects();
			initialize();
			// Without call parameters, the country is taken from the request's tbCountry
			// parameter.
			if ( nGotPars == 0 )
			{
				AV5tbCountry = GetFirstPar( "tbCountry");
			}
			MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
			MasterPageObj.setDataArea(this,false);
			ValidateSpaRequest();
			MasterPageObj.webExecute();
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			PA0G2( ) ;
			// In an ajax call START0G2 is skipped, and the returned 1 tells the caller the request
			// is ajax.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START0G2( ) ;
			}
			return gxajaxcallmode ;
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
			context.CloseHtmlHeader();
			context.WriteHtmlText( "<body class=\"Finanzas\">") ;
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Finanzas\" novalidate action=\"" + GetSelfLink( ) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		protected void PA0G2( )
		{
			if ( nDonePA == 0 )
			{
				// Runs once per instance through nDonePA. If the GX_SESSION_ID cookie is absent,
				// it is set to the encryption key encrypted with the server key. The cookie is
				// then decrypted back into GXKey.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				nDonePA = 1;
			}
		}

		protected void STRUP0G0( )
		{
			// wbGlbDoneStart is 0 while the start event runs and 1 afterwards.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E110G2 ();
			context.wbGlbDoneStart = 1;
			// On a postback, the grid counters that were sent in the form are restored: row count,
			// first record on page and EOF flag. CToN uses ',' and '.' as separators, and the cast
			// drops any fraction left after rounding.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_22 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_22"), ",", "."), 18, MidpointRounding.ToEven));
				GRID1_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
				GRID1_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
			}
		}

		protected void EVT0G2( )
		{
			// The list has no event of its own beyond its start and load: a posted form only
			// refreshes it.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Marks the post as handled.
				context.wbHandled = 1;
			}
		}

		protected void WE0G2( )
		{
			// The grid is loaded only when no redirect is pending. The form is closed here only
			// when the page is wrapped, that is, when nGXWrapped is 1.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				RF0G2( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void E110G2( )
		{
			/* Start Routine */
			AV7sdtAcceso.FromXml(AV8WebSession.Get("Acceso"), null, "", "");
			// An empty user code means no logged-in session, so the page redirects to applogin
			// with an empty acceso parameter and disables the form.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV7sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("applogin.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV38usrCod = AV7sdtAcceso.gxTpr_Usrcod;
			// A country passed in by the caller or the request takes precedence over the session's
			// country.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV5tbCountry)) )
			{
				AV5tbCountry = AV7sdtAcceso.gxTpr_Tbcountry;
			}
			// The page title is read from the session entry MARCAS.
			Form.Caption = AV8WebSession.Get("MARCAS");
		}

		protected void RF0G2( )
		{
			// 22 is the grid's id. The row index restarts at 1, so row control names begin with
			// the suffix 0001.
			wbStart = 22;
			nGXsfl_22_idx = 1;
			WB0G0( ) ;
			// The query is skipped when a redirect is pending, as after a failed login check, or
			// when nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H000G2 */
				pr_default.execute(0, new Object[] {AV5tbCountry});
				// Reads rows until status 101 (no more rows). Each row's columns are copied into
				// the A fields before E120G2 uses them; only the code and the description are
				// shown in the grid.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A5tbCountry = H000G2_A5tbCountry[0];
					A21MarcaCodigo = H000G2_A21MarcaCodigo[0];
					A417MarcaDescripcion = H000G2_A417MarcaDescripcion[0];
					A890MarcaCodigoIxvaLio = H000G2_A890MarcaCodigoIxvaLio[0];
					A881MarcaMantencion = H000G2_A881MarcaMantencion[0];
					A28CorreosCodigo = H000G2_A28CorreosCodigo[0];
					A677MarcaGtiaExtension = H000G2_A677MarcaGtiaExtension[0];
					A686MarcaGtiaExtExtension = H000G2_A686MarcaGtiaExtExtension[0];
					A872MarcaGtiaExt2Extension = H000G2_A872MarcaGtiaExt2Extension[0];
					A987MarcaGtiaExt4Extension = H000G2_A987MarcaGtiaExt4Extension[0];
					A991MarcaGtiaExt5Extension = H000G2_A991MarcaGtiaExt5Extension[0];
					A995MarcaGtiaExt6Extension = H000G2_A995MarcaGtiaExt6Extension[0];
					A983MarcaGtiaExt7Extension = H000G2_A983MarcaGtiaExt7Extension[0];
					/* Execute user event: Load */
					E120G2 ();
					pr_default.readNext(0);
				}
				// Setting wbEnd to 22 lets wb_table1_2_0G2 close the grid markup and record the
				// row count on the second WB0G0 call.
				GRID1_nEOF = 1;
				pr_default.close(0);
				wbEnd = 22;
				WB0G0( ) ;
			}
		}

		protected void E120G2( )
		{
			/* Load Routine */
			edtavCorreos_Link = formatLink("marcascorreos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A21MarcaCodigo)),UrlEncode(StringUtil.RTrim(AV38usrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbCountry","MarcaCodigo","UsrCod","Mode"}) ;
			edtavGarantias_Link = formatLink("marcasgarantias.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A21MarcaCodigo)),UrlEncode(StringUtil.RTrim(AV38usrCod)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbCountry","MarcaCodigo","usrCod","Gx_mode"}) ;
			edtavModelos_Link = formatLink("marcasmodelos.aspx", new object[] {UrlEncode(StringUtil.RTrim(A5tbCountry)),UrlEncode(StringUtil.RTrim(A21MarcaCodigo)),UrlEncode(""),UrlEncode(StringUtil.RTrim(AV38usrCod)),UrlEncode(StringUtil.RTrim("INS"))}, new string[] {"tbCountry","MarcaCodigo","GtiaModelo","UsrCod","Mode"}) ;
			sendrow_222( ) ;
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}

		protected void wb_table1_2_0G2( bool wbgen )
		{
			// With wbgen set, it writes the outer table, the caption cell and a header row with
			// five column titles.
			if ( wbgen )
			{
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr><td>") ;
				context.SendWebValue( Form.Caption) ;
				context.WriteHtmlText( "</td></tr><tr><td>") ;
				/* Grid Control */
				context.WriteHtmlText( "<div id=\"Grid1ContainerDivS\" data-gxgridid=\"22\">") ;
				GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "all", "", 0);
				context.WriteHtmlText( "<tr>") ;
				foreach ( string title in new string[] {"Marca", "Descripción", "Correos", "Garantías", "Modelos"} )
				{
					context.WriteHtmlText( "<th class=\"WorkWithTitle\">") ;
					context.SendWebValue( title) ;
					context.WriteHtmlTextNl( "</th>") ;
				}
				context.WriteHtmlTextNl( "</tr>") ;
			}
			if ( wbEnd == 22 )
			{
				// The index starts at 1 and rises once per emitted row. With 3 brands it ends at
				// 4, so nRC_GXsfl_22 is 3, the count that STRUP0G0 reads back on a postback.
				nRC_GXsfl_22 = (int)(nGXsfl_22_idx-1);
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</div>") ;
				context.WriteHtmlText( "</td></tr>") ;
				context.WriteHtmlText( "</table>") ;
			}
			wb_table1_2_0G2e( wbgen) ;
		}

		protected void SubsflControlProps_222( )
		{
			// Each row's controls get unique names from the padded row index: row 7 gives
			// MARCACODIGO_0007, vCORREOS_0007 and so on.
			edtMarcaCodigo_Internalname = "MARCACODIGO_"+sGXsfl_22_idx;
			edtMarcaDescripcion_Internalname = "MARCADESCRIPCION_"+sGXsfl_22_idx;
			edtavCorreos_Internalname = "vCORREOS_"+sGXsfl_22_idx;
			edtavGarantias_Internalname = "vGARANTIAS_"+sGXsfl_22_idx;
			edtavModelos_Internalname = "vMODELOS_"+sGXsfl_22_idx;
		}

		protected void sendrow_222( )
		{
			// The row index is left-padded with zeros to four digits, for example 12 becomes 0012.
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
			SubsflControlProps_222( ) ;
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Every row gets the WorkWithOdd class.
			context.WriteHtmlText( "<tr class=\"WorkWithOdd\" gxrow=\""+sGXsfl_22_idx+"\">") ;
			context.WriteHtmlText( "<td>") ;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMarcaCodigo_Internalname,StringUtil.RTrim( A21MarcaCodigo),StringUtil.RTrim( A21MarcaCodigo)});
			context.WriteHtmlText( "<td>") ;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMarcaDescripcion_Internalname,StringUtil.RTrim( A417MarcaDescripcion),StringUtil.RTrim( A417MarcaDescripcion)});
			// Each link column is built from a triple of internal name, target link and title, and
			// is rendered as a bitmap control.
			foreach ( string[] link in new string[][] {new string[] {edtavCorreos_Internalname, edtavCorreos_Link, "Correos"}, new string[] {edtavGarantias_Internalname, edtavGarantias_Link, "Garantías"}, new string[] {edtavModelos_Internalname, edtavModelos_Link, "Modelos"}} )
			{
				context.WriteHtmlText( "<td>") ;
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {link[0],"",link[1],"","","",(short)-1,(short)1,"",link[2],(short)0,(short)1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"",""});
			}
			Grid1Container.AddRow(Grid1Row);
			// The index is advanced only after the row is added, so the next row gets the next
			// suffix.
			nGXsfl_22_idx = (int)(nGXsfl_22_idx+1);
		}

		protected void include_jscripts( )
		{
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseCursors( )
		{
			// Only cursor 0 exists on this page.
			pr_default.close(0);
		}

		public override void initialize( )
		{
			AV5tbCountry = "";
			AV38usrCod = "";
			AV33MarcaGtiaExtension = "";
			AV32MarcaGtiaExtExtension = "";
			AV31MarcaGtiaExt2Extension = "";
			AV45MarcaGtiaExt4Extension = "";
			AV46MarcaGtiaExt5Extension = "";
			AV47MarcaGtiaExt6Extension = "";
			AV44MarcaGtiaExt7Extension = "";
			AV35MarcaMantencion = "";
			AV24MarcasCarAdvisor_id = "";
			A5tbCountry = "";
			A21MarcaCodigo = "";
			A417MarcaDescripcion = "";
			A890MarcaCodigoIxvaLio = "";
			A881MarcaMantencion = "";
			A677MarcaGtiaExtension = "";
			A686MarcaGtiaExtExtension = "";
			A872MarcaGtiaExt2Extension = "";
			A987MarcaGtiaExt4Extension = "";
			A991MarcaGtiaExt5Extension = "";
			A995MarcaGtiaExt6Extension = "";
			A983MarcaGtiaExt7Extension = "";
			A743MarcasCarAdvisor_id = "";
			A744MarcasCarAdvisor_reporte = "";
			A876MarcasCarAdvisor_Homologa = "";
			Scamessage1_Niftydefaultmessagetitle = "";
			Scamessage1_Niftybuttontext = "";
			Scamessage1_Dialogdefaultmessagetitle = "";
			GXKey = "";
			GX_FocusControl = "";
			sPrefix = "";
			sStyleString = "";
			Form = new GXWebForm();
			Grid1Container = new GXWebGrid( context);
			Grid1Row = new GXWebRow();
			AV7sdtAcceso = new SdtSdtAcceso(context);
			// The session supplies both the Acceso XML and the MARCAS caption read in E110G2.
			AV8WebSession = context.GetSession();
			tblTable1_Internalname = "TABLE1";
			subGrid1_Internalname = "GRID1";
			H000G2_A5tbCountry = new string[] {""} ;
			H000G2_A21MarcaCodigo = new string[] {""} ;
			H000G2_A417MarcaDescripcion = new string[] {""} ;
			H000G2_A890MarcaCodigoIxvaLio = new string[] {""} ;
			H000G2_A881MarcaMantencion = new string[] {""} ;
			H000G2_A28CorreosCodigo = new short[1] ;
			H000G2_A677MarcaGtiaExtension = new string[] {""} ;
			H000G2_A686MarcaGtiaExtExtension = new string[] {""} ;
			H000G2_A872MarcaGtiaExt2Extension = new string[] {""} ;
			H000G2_A987MarcaGtiaExt4Extension = new string[] {""} ;
			H000G2_A991MarcaGtiaExt5Extension = new string[] {""} ;
			H000G2_A995MarcaGtiaExt6Extension = new string[] {""} ;
			H000G2_A983MarcaGtiaExt7Extension = new string[] {""} ;
			// One buffer array for cursor 0. Each fetched column lands in element 0 of the array
			// at its position here, and RF0G2 reads the values back from those same arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.mantenedormarcas__default(),
				new Object[][] {
					new Object[] {
					H000G2_A5tbCountry, H000G2_A21MarcaCodigo, H000G2_A417MarcaDescripcion, H000G2_A890MarcaCodigoIxvaLio, H000G2_A881MarcaMantencion, H000G2_A28CorreosCodigo, H000G2_A677MarcaGtiaExtension, H000G2_A686MarcaGtiaExtExtension, H000G2_A872MarcaGtiaExt2Extension, H000G2_A987MarcaGtiaExt4Extension,
					H000G2_A991MarcaGtiaExt5Extension, H000G2_A995MarcaGtiaExt6Extension, H000G2_A983MarcaGtiaExt7Extension
					}
				}
			);
		}

		private short nGotPars ;
		private short GxWebError ;
		private bool wbErr ;
		private GXWebForm Form ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		private short nGXWrapped ;
		private short AV25existe ;
		private short A28CorreosCodigo ;
		private short A866MarcasCarAdvisor_Dias ;
		private short A870MarcasCarAdvisor_DiasAviso ;
		private short GRID1_nEOF ;
		private int nRC_GXsfl_22 ;
		/// <summary>
		/// Starts at 1 to match sGXsfl_22_idx "0001", so the first row's suffix agrees with the
		/// index before sendrow_222 recomputes it.
		/// </summary>
		private int nGXsfl_22_idx=1 ;
		private int Scamessage1_Niftymessagebackgroundcolor ;
		private int Scamessage1_Niftybuttoncolor ;
		private int Scamessage1_Niftybuttonhovercolor ;
		private int Scamessage1_Niftymessagetextcolor ;
		private long GRID1_nFirstRecordOnPage ;
		private long GRID1_nCurrentRecord ;
		private bool wbLoad ;
		private bool Scamessage1_Autoclose ;
		private string AV5tbCountry ;
		private string AV38usrCod ;
		private string AV33MarcaGtiaExtension ;
		private string AV32MarcaGtiaExtExtension ;
		private string AV31MarcaGtiaExt2Extension ;
		private string AV45MarcaGtiaExt4Extension ;
		private string AV46MarcaGtiaExt5Extension ;
		private string AV47MarcaGtiaExt6Extension ;
		private string AV44MarcaGtiaExt7Extension ;
		private string AV35MarcaMantencion ;
		private string AV24MarcasCarAdvisor_id ;
		private string A5tbCountry ;
		private string A21MarcaCodigo ;
		private string A417MarcaDescripcion ;
		private string A890MarcaCodigoIxvaLio ;
		private string A881MarcaMantencion ;
		private string A677MarcaGtiaExtension ;
		private string A686MarcaGtiaExtExtension ;
		private string A872MarcaGtiaExt2Extension ;
		private string A987MarcaGtiaExt4Extension ;
		private string A991MarcaGtiaExt5Extension ;
		private string A995MarcaGtiaExt6Extension ;
		private string A983MarcaGtiaExt7Extension ;
		private string A743MarcasCarAdvisor_id ;
		private string A744MarcasCarAdvisor_reporte ;
		private string A876MarcasCarAdvisor_Homologa ;
		private string Scamessage1_Niftydefaultmessagetitle ;
		private string Scamessage1_Niftybuttontext ;
		private string Scamessage1_Dialogdefaultmessagetitle ;
		private string GXKey ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sStyleString ;
		private string sGXsfl_22_idx="0001" ;
		private string tblTable1_Internalname ;
		private string subGrid1_Internalname ;
		private string edtMarcaCodigo_Internalname ;
		private string edtMarcaDescripcion_Internalname ;
		private string edtavCorreos_Internalname ;
		private string edtavGarantias_Internalname ;
		private string edtavModelos_Internalname ;
		private string edtavCorreos_Link ;
		private string edtavGarantias_Link ;
		private string edtavModelos_Link ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private SdtSdtAcceso AV7sdtAcceso ;
		private IGxSession AV8WebSession ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] H000G2_A5tbCountry ;
		private string[] H000G2_A21MarcaCodigo ;
		private string[] H000G2_A417MarcaDescripcion ;
		private string[] H000G2_A890MarcaCodigoIxvaLio ;
		private string[] H000G2_A881MarcaMantencion ;
		private short[] H000G2_A28CorreosCodigo ;
		private string[] H000G2_A677MarcaGtiaExtension ;
		private string[] H000G2_A686MarcaGtiaExtExtension ;
		private string[] H000G2_A872MarcaGtiaExt2Extension ;
		private string[] H000G2_A987MarcaGtiaExt4Extension ;
		private string[] H000G2_A991MarcaGtiaExt5Extension ;
		private string[] H000G2_A995MarcaGtiaExt6Extension ;
		private string[] H000G2_A983MarcaGtiaExt7Extension ;
	}
}
