/*
 * Builds the server-rendered page for this program and writes its hidden form state.
 * RenderHtmlContent wraps the body in a styled div and hands off to WE0G2, while WS0G2 resets the
 * page flags through START0G2 and then dispatches events through EVT0G2. WB0G0 and
 * wb_table1_2_0G2e share wbLoad and wbEnd: the first call writes headers, the message list and the
 * table, and the closing step flushes the Grid1 container once wbEnd reaches 22. When the form
 * closes, RenderHtmlCloseForm writes variable values and their signed tokens, grid paging state
 * and message settings as hidden fields, then the security and state data, before ending the form.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Security;
using WorkWithPlusDotNet;
namespace GeneXus.Programs
{
	public partial class mantenedormarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes each listed variable as a hidden field, followed by a gxhash_ field. That field
		/// holds a token from GetSecureSignedToken, computed from the same trimmed and formatted
		/// text. A variable added here needs both lines, and the value and token must be formatted
		/// the same way.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXTENSION", StringUtil.RTrim( AV33MarcaGtiaExtension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33MarcaGtiaExtension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXTEXTENSION", StringUtil.RTrim( AV32MarcaGtiaExtExtension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXTEXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32MarcaGtiaExtExtension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT2EXTENSION", StringUtil.RTrim( AV31MarcaGtiaExt2Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT2EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31MarcaGtiaExt2Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT4EXTENSION", StringUtil.RTrim( AV45MarcaGtiaExt4Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT4EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45MarcaGtiaExt4Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT5EXTENSION", StringUtil.RTrim( AV46MarcaGtiaExt5Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT5EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46MarcaGtiaExt5Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT6EXTENSION", StringUtil.RTrim( AV47MarcaGtiaExt6Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT6EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47MarcaGtiaExt6Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT7EXTENSION", StringUtil.RTrim( AV44MarcaGtiaExt7Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT7EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44MarcaGtiaExt7Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAMANTENCION", StringUtil.RTrim( AV35MarcaMantencion));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAMANTENCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35MarcaMantencion, "")), context));
			// AV25existe is written as a number of up to four digits and no decimals, trimmed on
			// the left. Its token is computed from the "ZZZ9" picture format instead, so changing
			// one formatting call without the other changes what the token covers.
			GxWebStd.gx_hidden_field( context, "vEXISTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25existe), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25existe), "ZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vMARCASCARADVISOR_ID", StringUtil.RTrim( AV24MarcasCarAdvisor_id));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCASCARADVISOR_ID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24MarcasCarAdvisor_id, "")), context));
			// GXKey is set on each call from the GX_SESSION_ID cookie, decrypted with the server
			// key. Its value therefore depends on that cookie being present in the current
			// request.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Calls the integrity method first. It then writes the grid row count, the country and
		/// user variables without tokens, and the record fields prefixed with A. Last come the
		/// Grid1 paging values and the SCAMESSAGE1 message-control settings.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// nRC_GXsfl_22 is sent as a number of up to eight digits so the grid row count travels
			// with the form.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_22", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_22), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV5tbCountry));
			GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV38usrCod));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXTENSION", StringUtil.RTrim( AV33MarcaGtiaExtension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33MarcaGtiaExtension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXTEXTENSION", StringUtil.RTrim( AV32MarcaGtiaExtExtension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXTEXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32MarcaGtiaExtExtension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT2EXTENSION", StringUtil.RTrim( AV31MarcaGtiaExt2Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT2EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV31MarcaGtiaExt2Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT4EXTENSION", StringUtil.RTrim( AV45MarcaGtiaExt4Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT4EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV45MarcaGtiaExt4Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT5EXTENSION", StringUtil.RTrim( AV46MarcaGtiaExt5Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT5EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46MarcaGtiaExt5Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT6EXTENSION", StringUtil.RTrim( AV47MarcaGtiaExt6Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT6EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV47MarcaGtiaExt6Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAGTIAEXT7EXTENSION", StringUtil.RTrim( AV44MarcaGtiaExt7Extension));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAGTIAEXT7EXTENSION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44MarcaGtiaExt7Extension, "")), context));
			GxWebStd.gx_hidden_field( context, "vMARCAMANTENCION", StringUtil.RTrim( AV35MarcaMantencion));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCAMANTENCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35MarcaMantencion, "")), context));
			GxWebStd.gx_hidden_field( context, "vEXISTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25existe), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vEXISTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25existe), "ZZZ9"), context));
			// The fields from here to the paging values carry no gxhash_ companion, so they have
			// no token written alongside them.
			GxWebStd.gx_hidden_field( context, "TBCOUNTRY", StringUtil.RTrim( A5tbCountry));
			GxWebStd.gx_hidden_field( context, "vMARCASCARADVISOR_ID", StringUtil.RTrim( AV24MarcasCarAdvisor_id));
			GxWebStd.gx_hidden_field( context, "gxhash_vMARCASCARADVISOR_ID", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV24MarcasCarAdvisor_id, "")), context));
			GxWebStd.gx_hidden_field( context, "MARCACODIGOAAK", StringUtil.RTrim( A890MarcaCodigoIxvaLio));
			GxWebStd.gx_hidden_field( context, "MARCAMANTENCION", StringUtil.RTrim( A881MarcaMantencion));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTENSION", StringUtil.RTrim( A677MarcaGtiaExtension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTEXTENSION", StringUtil.RTrim( A686MarcaGtiaExtExtension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2EXTENSION", StringUtil.RTrim( A872MarcaGtiaExt2Extension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4EXTENSION", StringUtil.RTrim( A987MarcaGtiaExt4Extension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5EXTENSION", StringUtil.RTrim( A991MarcaGtiaExt5Extension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6EXTENSION", StringUtil.RTrim( A995MarcaGtiaExt6Extension));
			GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7EXTENSION", StringUtil.RTrim( A983MarcaGtiaExt7Extension));
			GxWebStd.gx_hidden_field( context, "CORREOSCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CorreosCodigo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARCASCARADVISOR_ID", StringUtil.RTrim( A743MarcasCarAdvisor_id));
			GxWebStd.gx_hidden_field( context, "MARCASCARADVISOR_REPORTE", StringUtil.RTrim( A744MarcasCarAdvisor_reporte));
			GxWebStd.gx_hidden_field( context, "MARCASCARADVISOR_DIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A866MarcasCarAdvisor_Dias), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARCASCARADVISOR_DIASAVISO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A870MarcasCarAdvisor_DiasAviso), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "MARCASCARADVISOR_HOMOLOGA", StringUtil.RTrim( A876MarcasCarAdvisor_Homologa));
			// The first record on the page (up to 15 digits) and the end-of-data flag (one digit)
			// carry the grid's paging position into the next request.
			GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
			// Autoclose is written as a boolean string. The titles and button text are trimmed on
			// the right.
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Autoclose", StringUtil.BoolToStr( Scamessage1_Autoclose));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftydefaultmessagetitle", StringUtil.RTrim( Scamessage1_Niftydefaultmessagetitle));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttontext", StringUtil.RTrim( Scamessage1_Niftybuttontext));
			// The four colour settings are written as numbers of up to nine digits, passing "."
			// where the other numeric fields pass ",".
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagebackgroundcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagebackgroundcolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttoncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttoncolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftybuttonhovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftybuttonhovercolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Niftymessagetextcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(Scamessage1_Niftymessagetextcolor), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Dialogdefaultmessagetitle", StringUtil.RTrim( Scamessage1_Dialogdefaultmessagetitle));
		}

		/// <summary>
		/// Writes the closing hidden fields before the focus control, the Ajax encryption key, the
		/// security token for sPrefix, component objects, server commands and state, so they all
		/// land inside the form. Scripts are included after the form is closed.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// For SPA requests output is switched off around the closing form tag, so the tag is
			// not written, and then switched back on so the scripts still go out.
			if ( context.isSpaRequest() )
			{
				disableOutput();
			}
			context.WriteHtmlTextNl( "</form>") ;
			if ( context.isSpaRequest() )
			{
				enableOutput();
			}
			include_jscripts( ) ;
		}

		/// <summary>
		/// Sets gxajaxcallmode to 1 for Ajax calls and 0 otherwise. The body div is only written
		/// for a non-Ajax call with GxWebError at 0.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.WriteHtmlText( "<div") ;
				// The class is "gx-ct-body " plus the form class and "-fx". For example, an empty
				// Form.Class gives "gx-ct-body Finanzas-fx", and "Main" gives "gx-ct-body
				// Main-fx".
				GxWebStd.ClassAttribute( context, "gx-ct-body" + " " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "Finanzas" : Form.Class) + "-fx");
				context.WriteHtmlText( ">") ;
				WE0G2( ) ;
				context.WriteHtmlText( "</div>") ;
			}
		}

		/// <summary>
		/// Event dispatch goes straight to EVT0G2, with none of the flag reset that WS0G2 does
		/// first.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT0G2( ) ;
		}

		/// <summary>
		/// Returns false, so the page reports that it has no Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Appends the right-trimmed, URL-encoded AV5tbCountry as the whole query string. For
		/// example, "AB  " gives "mantenedormarcas.aspx?AB".
		/// </summary>
		public override string GetSelfLink( )
		{
			return formatLink("mantenedormarcas.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV5tbCountry)) ;
		}

		public override string GetPgmname( )
		{
			return "MantenedorMarcas" ;
		}

		public override string GetPgmdesc( )
		{
			return "Mantenedor Marcas" ;
		}

		/// <summary>
		/// On Ajax requests output is disabled before anything is written. On the first pass
		/// (wbLoad false) the headers and opening form are rendered only when nGXWrapped is 1; the
		/// message list follows, then the table with generation on. Later passes call the table
		/// with generation off.
		/// </summary>
		protected void WB0G0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_0G2( true) ;
			}
			else
			{
				wb_table1_2_0G2( false) ;
			}
		}

		/// <summary>
		/// Only acts when wbEnd is exactly 22, resetting it to 0 before the grid output. Grid
		/// markup is then written only in full Ajax mode.
		/// </summary>
		protected void wb_table1_2_0G2e( bool wbgen )
		{
			if ( wbgen )
			{
			}
			if ( wbEnd == 22 )
			{
				wbEnd = 0;
				if ( this.isFullAjaxMode( ) )
				{
					// A wrapped grid only needs its table and div closed.
					if ( Grid1Container.GetWrapped() == 1 )
					{
						context.WriteHtmlText( "</table>") ;
						context.WriteHtmlText( "</div>") ;
					}
					else
					{
						// An unwrapped grid gets its paging values attached, an empty placeholder
						// div, and is assigned to the Ajax response under "_Grid1".
						Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
						Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
						sStyleString = "";
						context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
						context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
						// The full Grid1ContainerData is written only when the request is neither
						// Ajax nor SPA.
						if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
						{
							GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
						}
						// Ajax and SPA requests get Grid1ContainerDataV through the hidden-field
						// helper. Plain requests get a raw input tag with the value inside single
						// quotes.
						if ( ( context.isAjaxRequest( )) || ( context.isSpaRequest( ) ) )
						{
							GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
						}
						else
						{
							context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
						}
					}
				}
			}
			// Setting wbLoad here sends any later WB0G0 call down its false-generation branch.
			wbLoad = true;
		}

		/// <summary>
		/// Clears wbLoad, wbEnd and wbStart so a new request starts rendering from the top. It also
		/// resets the location, user-return and handled markers on the context, and clears wbErr
		/// before STRUP0G0 runs.
		/// </summary>
		protected void START0G2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			if ( ! context.isSpaRequest( ) )
			{
				// The generator meta item is added only for non-SPA requests when the context
				// exposes metadata. The description item is added on every call.
				if ( context.ExposeMetadata( ) )
				{
					((GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus .NET Framework 18_0_13-186676", 0);
				}
			}
			((GXWebListControl)(Form.Meta)).addItem("description", "Mantenedor Marcas", 0);
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ( GeneXus.Utils.StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
			{
			}
			wbErr = false;
			STRUP0G0( ) ;
		}

		/// <summary>
		/// START0G2 must run before EVT0G2 so the event pass starts with wbLoad, wbEnd, wbStart and
		/// wbErr reset, and not with values left over from an earlier render.
		/// </summary>
		protected void WS0G2( )
		{
			START0G2( ) ;
			EVT0G2( ) ;
		}
	}
}
