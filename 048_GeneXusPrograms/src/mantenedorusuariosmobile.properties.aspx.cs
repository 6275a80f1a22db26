/*
 * Builds the default state of a page that lists mobile users in a paged grid with filters, and
 * starts rendering that grid. initialize_properties first calls init_default_properties, which
 * binds each control field to the identifier used in the markup; it then sets the theme, colours,
 * captions and grid options, and hides three action columns. init_web_controls fills the profile
 * and state combo boxes with fixed codes, both for the filters and for the per-row controls, whose
 * names carry the current row index. StartGridControl62 reads the visibility, class and selection
 * fields set earlier. It either writes an HTML header row directly or fills a grid container with
 * column definitions.
 */
using System;
using System.Runtime;
using System.Security;
using System.Security.Permissions;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Servlet;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class mantenedorusuariosmobile : GeneXus.Http.GXDataArea ,
									  System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each field is paired with the identifier that the rendered markup and client events use;
		/// changing one of these strings breaks the link between the server-side field and its
		/// control on the page.
		/// </summary>
		protected void init_default_properties( )
		{
			edtavTitulo_Internalname = "vTITULO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavFusrcod_Internalname = "vFUSRCOD";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavFusrname_Internalname = "vFUSRNAME";
			bttButton2_Internalname = "BUTTON2";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavMusrperfil_Internalname = "vMUSRPERFIL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavMusrest_Internalname = "vMUSREST";
			bttButton3_Internalname = "BUTTON3";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			dynavCodigoagente_Internalname = "vCODIGOAGENTE";
			bttButton1_Internalname = "BUTTON1";
			tblTable3_Internalname = "TABLE3";
			imgImage2_Internalname = "IMAGE2";
			edtavImgupdate_Internalname = "vIMGUPDATE";
			edtavImgdelete_Internalname = "vIMGDELETE";
			edtMUsrCod_Internalname = "MUSRCOD";
			edtMUsrName_Internalname = "MUSRNAME";
			cmbMUsrPerfil_Internalname = "MUSRPERFIL";
			cmbMUsrEst_Internalname = "MUSREST";
			edtavImgaccesos_Internalname = "vIMGACCESOS";
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
			edtavImgbloquea_Internalname = "vIMGBLOQUEA";
			edtavImgdesbloquea_Internalname = "vIMGDESBLOQUEA";
			edtavImghabilitar_Internalname = "vIMGHABILITAR";
			Scamessage1_Internalname = "SCAMESSAGE1";
			tblTable4_Internalname = "TABLE4";
			tblTable5_Internalname = "TABLE5";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subSubfile1_Internalname = "SUBFILE1";
		}

		/// <summary>
		/// For single-page requests the whole assignment block sits between disableJsOutput and
		/// enableJsOutput, so both calls must stay paired around it.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("TORVOLIN", false);
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Names are assigned before any other default, and the lines below then set grid,
			// message-box and form properties.
			init_default_properties( ) ;
			subSubfile1_Allowcollapsing = 0;
			subSubfile1_Allowhovering = 0;
			subSubfile1_Selectioncolor = (int)(0x80FFFF);
			subSubfile1_Allowselection = 1;
			subSubfile1_Header = "";
			edtavImghabilitar_Jsonclick = "";
			edtavImgdesbloquea_Jsonclick = "";
			edtavImgbloquea_Jsonclick = "";
			edtCODIGOAGENTE_Jsonclick = "";
			edtavImgaccesos_Link = "";
			cmbMUsrEst_Jsonclick = "";
			cmbMUsrPerfil_Jsonclick = "";
			edtMUsrName_Jsonclick = "";
			edtMUsrCod_Jsonclick = "";
			edtavImgdelete_Link = "";
			edtavImgupdate_Link = "";
			subSubfile1_Class = "WorkWith";
			dynavCodigoagente_Jsonclick = "";
			cmbavMusrest_Jsonclick = "";
			cmbavMusrperfil_Jsonclick = "";
			edtavFusrname_Jsonclick = "";
			edtavFusrcod_Jsonclick = "";
			edtavTitulo_Jsonclick = "";
			edtavTitulo_Backstyle = -1;
			edtavTitulo_Backcolor = (int)(0x919195);
			edtavTitulo_Enabled = 1;
			// Every database-backed grid column is disabled, so these cells render read-only,
			// while the title field stays enabled.
			edtCODIGOAGENTE_Enabled = 0;
			cmbMUsrEst.Enabled = 0;
			cmbMUsrPerfil.Enabled = 0;
			edtMUsrName_Enabled = 0;
			edtMUsrCod_Enabled = 0;
			subSubfile1_Sortable = 0;
			// A value of 2 takes the last branch of the header-class logic in StartGridControl62;
			// with class "WorkWith", the header cells get class "WorkWithTitle" and title back
			// style 1.
			subSubfile1_Backcolorstyle = 2;
			Scamessage1_Dialogdefaultmessagetitle = "Mensage";
			Scamessage1_Niftymessagetextcolor = (int)(0xFFFFFF);
			Scamessage1_Niftybuttonhovercolor = (int)(0xF69200);
			Scamessage1_Niftybuttoncolor = (int)(0x525052);
			Scamessage1_Niftymessagebackgroundcolor = (int)(0xB5B5B5);
			Scamessage1_Niftybuttontext = "Cerrar";
			Scamessage1_Niftydefaultmessagetitle = "Usuarios App";
			// The literal "False" is parsed to a bool, so auto-closing of the message box is off.
			Scamessage1_Autoclose = StringUtil.StrToBool( "False");
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Mantenedor Usuarios Mobile";
			// These three zeros make StartGridControl62 add display:none to the matching header
			// cells and send Visible "0" for those container columns.
			edtavImgaccesos_Visible = 0;
			edtavImgbloquea_Visible = 0;
			edtavImgdesbloquea_Visible = 0;
			// The grid shows 15 rows per page.
			subSubfile1_Rows = 15;
			 if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each combo is emptied of nothing here; items are added and then the bound variable is
		/// passed through getValidValue against those items, so the variable is checked only after
		/// its list exists.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavMusrperfil.Name = "vMUSRPERFIL";
			cmbavMusrperfil.WebTags = "";
			cmbavMusrperfil.addItem("", "Todos", 0);
			cmbavMusrperfil.addItem("VEN", "Vendedor", 0);
			cmbavMusrperfil.addItem("ADM", "Administrativo", 0);
			cmbavMusrperfil.addItem("JEF", "Jefe", 0);
			if ( cmbavMusrperfil.ItemCount > 0 )
			{
				AV14mUsrPerfil = cmbavMusrperfil.getValidValue(AV14mUsrPerfil);
				// The checked profile value is recorded under its variable name with AssignAttri
				// right after validation, so the stored value matches the combo.
				AssignAttri("", false, "AV14mUsrPerfil", AV14mUsrPerfil);
			}
			cmbavMusrest.Name = "vMUSREST";
			cmbavMusrest.WebTags = "";
			cmbavMusrest.addItem("0", "Activo", 0);
			cmbavMusrest.addItem("1", "Bloqueado", 0);
			cmbavMusrest.addItem("9", "Todos", 0);
			if ( cmbavMusrest.ItemCount > 0 )
			{
				// The numeric state goes to a one-character string, is checked by the combo, then
				// is parsed back with "." as the decimal separator; for example 1 becomes "1",
				// stays "1" and returns as 1.
				AV21MUsrEst = (short)(NumberUtil.Val( cmbavMusrest.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0))), "."));
				AssignAttri("", false, "AV21MUsrEst", StringUtil.Str( (decimal)(AV21MUsrEst), 1, 0));
			}
			dynavCodigoagente.Name = "vCODIGOAGENTE";
			dynavCodigoagente.WebTags = "";
			// Row-level combos get the row index appended to their name; if sGXsfl_62_idx held
			// "0003", this control would be named "MUSRPERFIL_0003".
			GXCCtl = "MUSRPERFIL_" + sGXsfl_62_idx;
			cmbMUsrPerfil.Name = GXCCtl;
			cmbMUsrPerfil.WebTags = "";
			cmbMUsrPerfil.addItem("VEN", "Vendedor", 0);
			cmbMUsrPerfil.addItem("ADM", "Administrativo", 0);
			cmbMUsrPerfil.addItem("JEF", "Jefe", 0);
			if ( cmbMUsrPerfil.ItemCount > 0 )
			{
				A89MUsrPerfil = cmbMUsrPerfil.getValidValue(A89MUsrPerfil);
				// After the row attribute receives a checked value, its companion n flag is set to
				// false.
				n89MUsrPerfil = false;
			}
			GXCCtl = "MUSREST_" + sGXsfl_62_idx;
			cmbMUsrEst.Name = GXCCtl;
			cmbMUsrEst.WebTags = "";
			cmbMUsrEst.addItem("0", "Activo", 0);
			cmbMUsrEst.addItem("1", "Bloqueado", 0);
			if ( cmbMUsrEst.ItemCount > 0 )
			{
				// The same string round trip as the state filter is used here, with only codes 0
				// and 1 available.
				A86MUsrEst = (short)(NumberUtil.Val( cmbMUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))), "."));
				n86MUsrEst = false;
			}
		}

		 /// <summary>
		 /// When the container reports wrapped mode 1, the header row is written directly as HTML;
		 /// otherwise a container object is built or cleared and loaded with grid and column
		 /// properties. Both branches describe the same eleven columns in the same order: update,
		 /// delete, user, name, profile, state, access, agent, block, unblock and enable.
		 /// </summary>
		 protected void StartGridControl62( )
		{
			 if ( Subfile1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"Subfile1ContainerDiv"+"S\" data-gxgridid=\"62\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "all", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The header class depends on the back colour style: 0 gives Class+"Title", 1
				// gives Class+"UniformTitle" and copies the shared back colour, and any other
				// value gives Class+"Title" with title back style 1. An empty class leaves
				// Linesclass unchanged.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Titlebackstyle = 0;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title";
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title";
						}
					}
				}
				// Widths are formatted with LTrimStr and then suffixed with px, so 31 becomes
				// width=31px.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(130), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Usuario") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(330), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Nombre") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(89), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Perfil") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(71), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This header cell is hidden with an inline display:none whenever the access
				// column's visibility flag is 0.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+(edtavImgaccesos_Visible==0 ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "Concesionario") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The block and unblock header cells follow the same rule, each using its own
				// visibility flag.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+(edtavImgbloquea_Visible==0 ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+(edtavImgdesbloquea_Visible==0 ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(31), 4, 0)+"px"+" class=\""+subSubfile1_Linesclass+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				Subfile1Container.AddObjectProperty("GridName", "Subfile1");
			}
			else
			{
				// In Ajax call mode a new container is created; otherwise the existing one is
				// reused after Clear. Either way the properties below are added to it.
				if ( isAjaxCallMode( ) )
				{
					Subfile1Container = new GXWebGrid( context);
				}
				else
				{
					Subfile1Container.Clear();
				}
				// The container's wrapped flag is set from nGXWrapped before any grid or column
				// property is added.
				Subfile1Container.SetWrapped(nGXWrapped);
				Subfile1Container.AddObjectProperty("GridName", "Subfile1");
				Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
				Subfile1Container.AddObjectProperty("Class", "WorkWith");
				Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Sortable), 1, 0, ".", "")));
				Subfile1Container.AddObjectProperty("CmpContext", "");
				Subfile1Container.AddObjectProperty("InMasterPage", "false");
				// Each column object is created with the Ajax-mode flag, filled, and then added,
				// so the order of the AddColumnProperties calls sets the column order.
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Image columns send their values through context.convertURL, while data columns
				// are trimmed and passed through GXUtil.ValueEncode.
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV29ImgUpdate));
				Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgupdate_Link));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV26ImgDelete));
				Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgdelete_Link));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A37MUsrCod)));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A88MUsrName)));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A89MUsrPerfil)));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The state is formatted as one digit. LTrim strips any leading padding from the
				// fixed-width text produced by NToC.
				Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A86MUsrEst), 1, 0, ".", ""))));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV31ImgAccesos));
				Subfile1Column.AddObjectProperty("Link", StringUtil.RTrim( edtavImgaccesos_Link));
				// Besides its value and link, the access column carries its visibility flag as a
				// number up to five digits wide, so a hidden column sends "0".
				Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgaccesos_Visible), 5, 0, ".", "")));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The agent code is formatted with up to six digits before encoding.
				Subfile1Column.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ".", ""))));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV25ImgBloquea));
				Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgbloquea_Visible), 5, 0, ".", "")));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV27ImgDesBloquea));
				Subfile1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgdesbloquea_Visible), 5, 0, ".", "")));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Subfile1Column.AddObjectProperty("Value", context.convertURL( AV28ImgHabilitar));
				Subfile1Container.AddColumnProperties(Subfile1Column);
				// Grid-level selection, hover and collapse settings come after all the columns.
				// The selection colour 0x80FFFF is 8454143 in decimal, which fits the nine-digit
				// width used for colours.
				Subfile1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectedindex), 4, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowhovering), 1, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
				Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
