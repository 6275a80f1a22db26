/*
 * Handles the record screen for rows identified by tbCountry, CODIGOAGENTE and AgenteCorreoId,
 * which carry ten single-character flag columns and a related RZAGENTE value. The screen mode
 * (insert, update, delete, display) decides which buttons and key fields are shown or enabled. It
 * also decides whether the flags get default values and whether the Agente row is looked up.
 * Current values live in the A fields, their snapshots in the Z fields and null markers in the n
 * fields, all shared by every method here. Confirmation runs validation and the Agente foreign-key
 * check, and sets IsConfirmed only when AnyError stays 0. Cursor reads fill RcdFound86 and the A
 * fields, and each AssignProp or AssignAttri call pushes the changed value to the client.
 */
using System;
using System.Security;
using System.Security.Permissions;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Date;
using GeneXus.SOAP;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class agentecorreos : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Sets each visibility field to 0 and then sends it to the client, because changing the
		/// field alone does not update the page. The delete, first, previous, next, last and select
		/// buttons and their separators are hidden in every mode.
		/// </summary>
		protected void disable_std_buttons( )
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
			// The delete controls are hidden here a second time. The enter controls are hidden
			// only in display mode, so in delete mode the enter button stays visible. In both
			// modes the attributes are then disabled.
			if ( IsDsp() || IsDlt() )
			{
				imgBtn_delete2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
				imgBtn_delete2_separator_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
				bttBtn_delete_Visible = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
				if ( IsDsp() )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				// In display and delete mode, the attributes are disabled after the buttons are
				// hidden.
				DisableAttributes1G86( ) ;
			}
		}

		/// <summary>
		/// Adds a message only when the record is confirmed and no error is pending. In delete mode
		/// the text comes from GXM_confdelete; in every other mode it comes from GXM_mustconfirm.
		/// Both texts are looked up through context.GetMessage.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Validation for the confirm step. BeforeValidate runs first. In delete mode only the
		/// delete controls run; in other modes the Agente foreign-key check runs and then closes
		/// its cursor.
		/// </summary>
		protected void CONFIRM_1G0( )
		{
			BeforeValidate1G86( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					OnDeleteControls1G86( ) ;
				}
				else
				{
					CheckExtendedTable1G86( ) ;
					CloseExtendedTableCursors1G86( ) ;
				}
			}
			// AnyError is checked again because the validation steps above can set it. Any failure
			// leaves IsConfirmed as it was, so the confirm step must be repeated.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
		}

		protected void ResetCaption1G0( )
		{
		}

		/// <summary>
		/// Builds the group caption from the "CONCESIONARIO" session value by keeping only the text
		/// after its last '&gt;'.
		/// </summary>
		protected void E111G2( )
		{
			returnInSub = false;
			AV9titulo = AV10WebSession.Get("CONCESIONARIO");
			AssignAttri("", false, "AV9titulo", AV9titulo);
			// With 1-based positions, "Red>Norte" has its last '>' at 4, so this gives 5. If the
			// text has no '>', the search gives 0 and the position becomes 1, which keeps the
			// whole string.
			AV11tituloPosicion = (short)(StringUtil.StringSearchRev( AV9titulo, ">", -1)+1);
			AssignAttri("", false, "AV11tituloPosicion", StringUtil.LTrimStr( (decimal)(AV11tituloPosicion), 4, 0));
			// Counts the characters from that position to the end: 9 - (5 - 1) = 5 for
			// "Red>Norte", so the caption becomes "Norte".
			AV12tituloHasta = (short)(StringUtil.Len( AV9titulo)-(AV11tituloPosicion-1));
			AssignAttri("", false, "AV12tituloHasta", StringUtil.LTrimStr( (decimal)(AV12tituloHasta), 4, 0));
			grpGroupdata_Caption = StringUtil.Substring( AV9titulo, AV11tituloPosicion, AV12tituloHasta);
			AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
		}

		/// <summary>
		/// Copies values into the Z fields, which keep the old values. For GX_JID 24 or 0, an
		/// insert copies the current A values, while any other mode copies from the T001G3 cursor
		/// buffer. For GX_JID -24, which Load1G86 uses after a read, all columns are copied from
		/// the A fields, including the keys and RZAGENTE.
		/// </summary>
		protected void ZM1G86( short GX_JID )
		{
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z858AgenteCorreoGtia = T001G3_A858AgenteCorreoGtia[0];
					Z859AgenteCorreoGtia2 = T001G3_A859AgenteCorreoGtia2[0];
					Z878AgenteCorreoGtia3 = T001G3_A878AgenteCorreoGtia3[0];
					Z1002AgenteCorreoGtia4 = T001G3_A1002AgenteCorreoGtia4[0];
					Z1003AgenteCorreoGtia5 = T001G3_A1003AgenteCorreoGtia5[0];
					Z1004AgenteCorreoGtia6 = T001G3_A1004AgenteCorreoGtia6[0];
					Z1005AgenteCorreoGtia7 = T001G3_A1005AgenteCorreoGtia7[0];
					Z860AgenteCorreoPDF = T001G3_A860AgenteCorreoPDF[0];
					Z861AgenteCorreoCedula = T001G3_A861AgenteCorreoCedula[0];
					Z862AgenteCorreoFoto = T001G3_A862AgenteCorreoFoto[0];
				}
				else
				{
					Z858AgenteCorreoGtia = A858AgenteCorreoGtia;
					Z859AgenteCorreoGtia2 = A859AgenteCorreoGtia2;
					Z878AgenteCorreoGtia3 = A878AgenteCorreoGtia3;
					Z1002AgenteCorreoGtia4 = A1002AgenteCorreoGtia4;
					Z1003AgenteCorreoGtia5 = A1003AgenteCorreoGtia5;
					Z1004AgenteCorreoGtia6 = A1004AgenteCorreoGtia6;
					Z1005AgenteCorreoGtia7 = A1005AgenteCorreoGtia7;
					Z860AgenteCorreoPDF = A860AgenteCorreoPDF;
					Z861AgenteCorreoCedula = A861AgenteCorreoCedula;
					Z862AgenteCorreoFoto = A862AgenteCorreoFoto;
				}
			}
			if ( GX_JID == -24 )
			{
				Z847AgenteCorreoId = A847AgenteCorreoId;
				Z858AgenteCorreoGtia = A858AgenteCorreoGtia;
				Z859AgenteCorreoGtia2 = A859AgenteCorreoGtia2;
				Z878AgenteCorreoGtia3 = A878AgenteCorreoGtia3;
				Z1002AgenteCorreoGtia4 = A1002AgenteCorreoGtia4;
				Z1003AgenteCorreoGtia5 = A1003AgenteCorreoGtia5;
				Z1004AgenteCorreoGtia6 = A1004AgenteCorreoGtia6;
				Z1005AgenteCorreoGtia7 = A1005AgenteCorreoGtia7;
				Z860AgenteCorreoPDF = A860AgenteCorreoPDF;
				Z861AgenteCorreoCedula = A861AgenteCorreoCedula;
				Z862AgenteCorreoFoto = A862AgenteCorreoFoto;
				Z5tbCountry = A5tbCountry;
				Z26CODIGOAGENTE = A26CODIGOAGENTE;
				Z57RZAGENTE = A57RZAGENTE;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 so that the insert defaults and the Agente lookup in
		/// standaloneModal can run. It also disables the delete image button.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Key fields become read-only in update and delete modes and editable otherwise, and the
		/// enter image is enabled unless the mode is DSP.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsUpd( )  || IsDlt( ) )
			{
				edtCODIGOAGENTE_Enabled = 0;
				AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			}
			else
			{
				edtCODIGOAGENTE_Enabled = 1;
				AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( ) )
			{
				edtAgenteCorreoId_Enabled = 0;
				AssignProp("", false, edtAgenteCorreoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCorreoId_Enabled), 5, 0), true);
			}
			else
			{
				edtAgenteCorreoId_Enabled = 1;
				AssignProp("", false, edtAgenteCorreoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCorreoId_Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( ) )
			{
				edtCODIGOAGENTE_Enabled = 0;
				AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			}
			if ( IsUpd( )  || IsDlt( ) )
			{
				edtAgenteCorreoId_Enabled = 0;
				AssignProp("", false, edtAgenteCorreoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCorreoId_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// In update and delete modes, the key values are taken from AV13AgenteCorreoId and
			// AV7CODIGOAGENTE. This overrides whatever the form holds, so the row acted on is the
			// one given by those values.
			if ( IsUpd( )  || IsDlt( ) )
			{
				A847AgenteCorreoId = AV13AgenteCorreoId;
				AssignAttri("", false, "A847AgenteCorreoId", StringUtil.Str( (decimal)(A847AgenteCorreoId), 1, 0));
			}
			if ( IsUpd( )  || IsDlt( ) )
			{
				A26CODIGOAGENTE = AV7CODIGOAGENTE;
				AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A26CODIGOAGENTE), 6, 0));
			}
			// Each flag gets "N" only when the mode is insert, the value is empty after trailing
			// blanks are trimmed, and Gx_BScreen is 0. Setting the n field to false marks the
			// value as not null, so a flag the user already filled in is kept.
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A862AgenteCorreoFoto))) && ( Gx_BScreen == 0 ) )
			{
				A862AgenteCorreoFoto = "N";
				n862AgenteCorreoFoto = false;
				AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A861AgenteCorreoCedula))) && ( Gx_BScreen == 0 ) )
			{
				A861AgenteCorreoCedula = "N";
				n861AgenteCorreoCedula = false;
				AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A860AgenteCorreoPDF))) && ( Gx_BScreen == 0 ) )
			{
				A860AgenteCorreoPDF = "N";
				n860AgenteCorreoPDF = false;
				AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1005AgenteCorreoGtia7))) && ( Gx_BScreen == 0 ) )
			{
				A1005AgenteCorreoGtia7 = "N";
				n1005AgenteCorreoGtia7 = false;
				AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1004AgenteCorreoGtia6))) && ( Gx_BScreen == 0 ) )
			{
				A1004AgenteCorreoGtia6 = "N";
				n1004AgenteCorreoGtia6 = false;
				AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1003AgenteCorreoGtia5))) && ( Gx_BScreen == 0 ) )
			{
				A1003AgenteCorreoGtia5 = "N";
				n1003AgenteCorreoGtia5 = false;
				AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1002AgenteCorreoGtia4))) && ( Gx_BScreen == 0 ) )
			{
				A1002AgenteCorreoGtia4 = "N";
				n1002AgenteCorreoGtia4 = false;
				AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A878AgenteCorreoGtia3))) && ( Gx_BScreen == 0 ) )
			{
				A878AgenteCorreoGtia3 = "N";
				n878AgenteCorreoGtia3 = false;
				AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A859AgenteCorreoGtia2))) && ( Gx_BScreen == 0 ) )
			{
				A859AgenteCorreoGtia2 = "N";
				n859AgenteCorreoGtia2 = false;
				AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
			}
			if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A858AgenteCorreoGtia))) && ( Gx_BScreen == 0 ) )
			{
				A858AgenteCorreoGtia = "N";
				n858AgenteCorreoGtia = false;
				AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
			}
			// On insert with Gx_BScreen 0, RZAGENTE is refreshed from the Agente row that matches
			// tbCountry and CODIGOAGENTE. A missing Agente row is reported by
			// CheckExtendedTable1G86, not here.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
				pr_default.execute(2, new Object[] {A5tbCountry, A26CODIGOAGENTE});
				A57RZAGENTE = T001G4_A57RZAGENTE[0];
				n57RZAGENTE = T001G4_n57RZAGENTE[0];
				AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
				pr_default.close(2);
			}
		}

		/// <summary>
		/// Reads the full row by its three key values through cursor 3, where status 101 means no
		/// row. When a row is found, RcdFound86 becomes 1 and each column and its null marker are
		/// copied into the A and n fields. The Z fields are then synced through ZM1G86(-24). When
		/// no row is found, RcdFound86 and the A fields are left unchanged.
		/// </summary>
		protected void Load1G86( )
		{
			pr_default.execute(3, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound86 = 1;
				A57RZAGENTE = T001G5_A57RZAGENTE[0];
				n57RZAGENTE = T001G5_n57RZAGENTE[0];
				AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
				A858AgenteCorreoGtia = T001G5_A858AgenteCorreoGtia[0];
				n858AgenteCorreoGtia = T001G5_n858AgenteCorreoGtia[0];
				AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
				A859AgenteCorreoGtia2 = T001G5_A859AgenteCorreoGtia2[0];
				n859AgenteCorreoGtia2 = T001G5_n859AgenteCorreoGtia2[0];
				AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
				A878AgenteCorreoGtia3 = T001G5_A878AgenteCorreoGtia3[0];
				n878AgenteCorreoGtia3 = T001G5_n878AgenteCorreoGtia3[0];
				AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
				A1002AgenteCorreoGtia4 = T001G5_A1002AgenteCorreoGtia4[0];
				n1002AgenteCorreoGtia4 = T001G5_n1002AgenteCorreoGtia4[0];
				AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
				A1003AgenteCorreoGtia5 = T001G5_A1003AgenteCorreoGtia5[0];
				n1003AgenteCorreoGtia5 = T001G5_n1003AgenteCorreoGtia5[0];
				AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
				A1004AgenteCorreoGtia6 = T001G5_A1004AgenteCorreoGtia6[0];
				n1004AgenteCorreoGtia6 = T001G5_n1004AgenteCorreoGtia6[0];
				AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
				A1005AgenteCorreoGtia7 = T001G5_A1005AgenteCorreoGtia7[0];
				n1005AgenteCorreoGtia7 = T001G5_n1005AgenteCorreoGtia7[0];
				AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
				A860AgenteCorreoPDF = T001G5_A860AgenteCorreoPDF[0];
				n860AgenteCorreoPDF = T001G5_n860AgenteCorreoPDF[0];
				AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
				A861AgenteCorreoCedula = T001G5_A861AgenteCorreoCedula[0];
				n861AgenteCorreoCedula = T001G5_n861AgenteCorreoCedula[0];
				AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
				A862AgenteCorreoFoto = T001G5_A862AgenteCorreoFoto[0];
				n862AgenteCorreoFoto = T001G5_n862AgenteCorreoFoto[0];
				AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
				ZM1G86( -24) ;
			}
			pr_default.close(3);
			// Runs after the cursor closes, whether or not a row was found.
			OnLoadActions1G86( ) ;
		}

		protected void OnLoadActions1G86( )
		{
		}

		/// <summary>
		/// Foreign-key check for the Agente reference. Gx_BScreen is set to 1 before
		/// standaloneModal, so that method only applies the mode and key rules; every default and
		/// lookup condition there requires Gx_BScreen to be 0.
		/// </summary>
		protected void CheckExtendedTable1G86( )
		{
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			pr_default.execute(2, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			// Status 101 means no Agente row matches tbCountry and CODIGOAGENTE. That records the
			// error, sets AnyError, and moves focus to the CODIGOAGENTE field.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edtCODIGOAGENTE_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// RZAGENTE is copied from the cursor buffer whether or not the check failed. Cursor 2
			// is closed here, and CloseExtendedTableCursors1G86 closes it again.
			A57RZAGENTE = T001G4_A57RZAGENTE[0];
			n57RZAGENTE = T001G4_n57RZAGENTE[0];
			AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
			pr_default.close(2);
		}

		/// <summary>
		/// Closes cursor 2, the cursor the Agente check uses; CONFIRM_1G0 calls it right after
		/// CheckExtendedTable1G86.
		/// </summary>
		protected void CloseExtendedTableCursors1G86( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client request for the RZAGENTE of a given tbCountry and CODIGOAGENTE. It
		/// reads through cursor 4 and writes a small array into the response.
		/// </summary>
		protected void gxLoad_25( string A5tbCountry ,
                                  int A26CODIGOAGENTE )
		{
			/* Using cursor T001G6 */
			pr_default.execute(4, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			// A missing Agente row is reported the same way as in CheckExtendedTable1G86: a
			// message, AnyError set, and focus on CODIGOAGENTE.
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edtCODIGOAGENTE_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A57RZAGENTE = T001G6_A57RZAGENTE[0];
			n57RZAGENTE = T001G6_n57RZAGENTE[0];
			AssignAttri("", false, "A57RZAGENTE", A57RZAGENTE);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			// The value has trailing blanks trimmed and is escaped for JavaScript before it is
			// quoted.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A57RZAGENTE))+"\"") ;
			AddString( "]") ;
			// A found row gives [["name"]]; a missing row gives [["name"],101], so the client can
			// tell the two cases apart from the extra status element.
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether a row with the three key values exists, through cursor 5. RcdFound86
		/// is set to 1 or 0, and no column values are copied into the A fields.
		/// </summary>
		protected void GetKey1G86( )
		{
			pr_default.execute(5, new Object[] {A5tbCountry, A26CODIGOAGENTE, A847AgenteCorreoId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound86 = 1;
			}
			else
			{
				RcdFound86 = 0;
			}
			pr_default.close(5);
		}
	}
}
