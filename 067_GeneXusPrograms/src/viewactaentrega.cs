/*
 * Runs one web page request that shows a record through combo boxes and checkboxes, rendered
 * inside the "masterhomeapp" master page. It works against three named data stores taken from the
 * context. A request builds the control wrappers, initializes, and lets the master page drive
 * execution. Ajax requests get a JSON response or a redirect instead of HTML. Before the page's
 * values go back to the client, each combo value is checked against its item list and each
 * checkbox value is normalized to 0 or 1.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Storage;
using GeneXus.XMLSerialize;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class viewactaentrega : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level entry: creates its own context, loads every data store into it, marks the page
		/// as main and applies the "MACOCSS" theme.
		/// </summary>
		public viewactaentrega( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("AnalyticsStore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Embedded use: shares the caller's context, so data stores are looked up but not loaded
		/// again, and no theme is set.
		/// </summary>
		public viewactaentrega( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("AnalyticsStore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three arguments are copied into fields before ExecutePrivate, so they are already
		/// set when the page runs.
		/// </summary>
		public void execute( string aP0_Acta_TGT_FGNR ,
							 string aP1_usrCod ,
							 string aP2_Gx_mode )
		{
			this.AV7Acta_TGT_FGNR = aP0_Acta_TGT_FGNR;
			this.AV10usrCod = aP1_usrCod;
			this.Gx_mode = aP2_Gx_mode;
			ExecutePrivate();
		}

		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Must run before fix_multi_value_controls, which reads ItemCount and CurrentValue on
		/// these wrappers and would fail on null references.
		/// </summary>
		protected override void createObjects( )
		{
			cmbActa_RC13_Tratamiento = new GXCombobox();
			dynActa_RC13_ComunaId = new GXCombobox();
			cmbActa_Combustible = new GXCombobox();
			cmbActa_Cupones_Reclamado = new GXCombobox();
			chkActa_RetiraCliente = new GXCheckbox();
			chkActa_AceptaLegal = new GXCheckbox();
			chkActa_AceptaNotificaciones = new GXCheckbox();
			chkActa_AceptaOtro = new GXCheckbox();
			chkActa_AceptaGarantia = new GXCheckbox();
			chkActa_AceptaConstancia = new GXCheckbox();
			cmbActa_Estado = new GXCombobox();
			chkAccTicket = new GXCheckbox();
			cmbActaAnexoLinea = new GXCombobox();
		}

		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV();
			INITTRN();
			// Page rendering is skipped when an earlier step set GxWebError or the call is in Ajax
			// call mode; cleanup below still runs.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is resolved by name at run time and receives this page's
				// context, so both share request state.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomeapp", "GeneXus.Programs.masterhomeapp", new Object[] {context});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For Ajax requests the JSON response is written, unless a redirect is pending.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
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
						// On redirect the headers go out first, then the redirect to wjLoc, then
						// any queued Ajax commands.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Each combo value is replaced by getValidValue only when the combo has items, and its
		/// null flag is cleared. AssignAttri sends the value to the client. On Ajax requests the
		/// combo's current value and item list are also sent back.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbActa_RC13_Tratamiento.ItemCount > 0 )
			{
				A400Acta_RC13_Tratamiento = cmbActa_RC13_Tratamiento.getValidValue(A400Acta_RC13_Tratamiento);
				n400Acta_RC13_Tratamiento = false;
				AssignAttri("", false, "A400Acta_RC13_Tratamiento", A400Acta_RC13_Tratamiento);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_RC13_Tratamiento.CurrentValue = StringUtil.RTrim( A400Acta_RC13_Tratamiento);
				AssignProp("", false, cmbActa_RC13_Tratamiento_Internalname, "Values", cmbActa_RC13_Tratamiento.ToJavascriptSource(), true);
			}
			if ( dynActa_RC13_ComunaId.ItemCount > 0 )
			{
				A398Acta_RC13_ComunaId = dynActa_RC13_ComunaId.getValidValue(A398Acta_RC13_ComunaId);
				n398Acta_RC13_ComunaId = false;
				AssignAttri("", false, "A398Acta_RC13_ComunaId", A398Acta_RC13_ComunaId);
			}
			if ( context.isAjaxRequest( ) )
			{
				dynActa_RC13_ComunaId.CurrentValue = StringUtil.RTrim( A398Acta_RC13_ComunaId);
				AssignProp("", false, dynActa_RC13_ComunaId_Internalname, "Values", dynActa_RC13_ComunaId.ToJavascriptSource(), true);
			}
			if ( cmbActa_Combustible.ItemCount > 0 )
			{
				// The short value goes through text so it can be checked against the item values.
				// For example, 3 becomes "3", is validated, then Val parses it and banker's
				// rounding turns it back into 3.
				A383Acta_Combustible = (short)(Math.Round(NumberUtil.Val( cmbActa_Combustible.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0))), "."), 18, MidpointRounding.ToEven));
				n383Acta_Combustible = false;
				AssignAttri("", false, "A383Acta_Combustible", StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_Combustible.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A383Acta_Combustible), 1, 0));
				AssignProp("", false, cmbActa_Combustible_Internalname, "Values", cmbActa_Combustible.ToJavascriptSource(), true);
			}
			if ( cmbActa_Cupones_Reclamado.ItemCount > 0 )
			{
				A797Acta_Cupones_Reclamado = (short)(Math.Round(NumberUtil.Val( cmbActa_Cupones_Reclamado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0))), "."), 18, MidpointRounding.ToEven));
				n797Acta_Cupones_Reclamado = false;
				AssignAttri("", false, "A797Acta_Cupones_Reclamado", StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_Cupones_Reclamado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 1, 0));
				AssignProp("", false, cmbActa_Cupones_Reclamado_Internalname, "Values", cmbActa_Cupones_Reclamado.ToJavascriptSource(), true);
			}
			// A checkbox value becomes 1 only when its one-digit text is exactly "1". For example,
			// 1 stays 1, while 0 or 5 become 0, and the null flag is cleared in every case.
			A389Acta_RetiraCliente = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A389Acta_RetiraCliente), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n389Acta_RetiraCliente = false;
			AssignAttri("", false, "A389Acta_RetiraCliente", StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 1, 0));
			A381Acta_AceptaLegal = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A381Acta_AceptaLegal), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n381Acta_AceptaLegal = false;
			AssignAttri("", false, "A381Acta_AceptaLegal", StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0));
			A382Acta_AceptaNotificaciones = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A382Acta_AceptaNotificaciones), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n382Acta_AceptaNotificaciones = false;
			AssignAttri("", false, "A382Acta_AceptaNotificaciones", StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0));
			A678Acta_AceptaOtro = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A678Acta_AceptaOtro), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n678Acta_AceptaOtro = false;
			AssignAttri("", false, "A678Acta_AceptaOtro", StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0));
			A886Acta_AceptaGarantia = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A886Acta_AceptaGarantia), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n886Acta_AceptaGarantia = false;
			AssignAttri("", false, "A886Acta_AceptaGarantia", StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0));
			A885Acta_AceptaConstancia = (short)((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A885Acta_AceptaConstancia), 1, 0, ".", "")), "1")==0) ? 1 : 0);
			n885Acta_AceptaConstancia = false;
			AssignAttri("", false, "A885Acta_AceptaConstancia", StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0));
			// Same pattern as the text combos above: the value is validated only when there are
			// items, and it is sent to the client on Ajax requests.
			if ( cmbActa_Estado.ItemCount > 0 )
			{
				A378Acta_Estado = cmbActa_Estado.getValidValue(A378Acta_Estado);
				n378Acta_Estado = false;
				AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
			}
			if ( context.isAjaxRequest( ) )
			{
				cmbActa_Estado.CurrentValue = StringUtil.RTrim( A378Acta_Estado);
				AssignProp("", false, cmbActa_Estado_Internalname, "Values", cmbActa_Estado.ToJavascriptSource(), true);
			}
		}

		/// <summary>
		/// On Ajax requests output is turned off so no HTML mixes into the JSON. When a redirect is
		/// pending, nothing is drawn. Otherwise, buttons, enabled state and caption are set before
		/// the controls are drawn. Multi-value fixing runs last, after DrawControls has filled the
		/// combos.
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
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Row position counters for the 324 and 330 sets start at the first row: a numeric index
		/// of 1 and matching four-character text "0001". The Refreshing flags start false.
		/// </summary>
		private int nGXsfl_324_idx=1 ;
		private int nGXsfl_330_idx=1 ;
		private string sGXsfl_324_idx="0001" ;
		private string sGXsfl_330_idx="0001" ;
		private string sGXsfl_324_fel_idx="0001" ;
		private string sGXsfl_330_fel_idx="0001" ;
		private bool bGXsfl_324_Refreshing=false ;
		private bool bGXsfl_330_Refreshing=false ;
	}
}
