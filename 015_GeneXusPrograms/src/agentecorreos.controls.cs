/*
 * Sets up the ten check boxes of the agent mail form, reports the current transaction mode and
 * validates the agent code typed on the form. init_web_controls names each box, clears its tags
 * and caption and sends the caption to the client. On insert it also gives any empty box value the
 * default "N" and sends that value to the client. The four mode helpers compare Gx_mode with a
 * fixed code, and the check box defaults depend on IsIns. Valid_Codigoagente runs a lookup keyed
 * by country and agent code, records an error when no row comes back, and sends the looked-up
 * A57RZAGENTE value to the client.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class agentecorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region ajax
		/// <summary>
		/// Returns true unconditionally, so ajax event support is reported as on for this form.
		/// </summary>
		public override bool SupportAjaxEvent() { return true ; }
		#endregion

		/// <summary>
		/// Handles every box with the same four steps, and no box reads another's value, so the
		/// blocks can be reordered or extended one at a time. Each box reads only Gx_mode and its
		/// own attribute.
		/// </summary>
		protected void init_web_controls( )
		{
			chkAgenteCorreoGtia.Name = "AGENTECORREOGTIA" ;
			chkAgenteCorreoGtia.WebTags = "";
			chkAgenteCorreoGtia.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia_Internalname, "TitleCaption", chkAgenteCorreoGtia.Caption, true);
			// The checked value is "S", so a ticked box stores "S" and a clear one "N".
			chkAgenteCorreoGtia.CheckedValue = "S" ;
			// The default is set only in insert mode, and only when the value is empty or blank:
			// RTrim turns "   " into "", so a blank value also becomes "N". In update or display
			// mode the stored value is left as it is. Clearing the n-prefixed flag marks "N" as a
			// real value rather than null.
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A858AgenteCorreoGtia)) )
			{
				A858AgenteCorreoGtia = "N";
				n858AgenteCorreoGtia = false;
				AssignAttri("", false, "A858AgenteCorreoGtia", A858AgenteCorreoGtia);
			}
			// Each later block repeats the same pattern for its own box and attribute, with "S" as
			// the checked value and "N" as the insert default.
			chkAgenteCorreoGtia2.Name = "AGENTECORREOGTIA2" ;
			chkAgenteCorreoGtia2.WebTags = "";
			chkAgenteCorreoGtia2.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia2_Internalname, "TitleCaption", chkAgenteCorreoGtia2.Caption, true);
			chkAgenteCorreoGtia2.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A859AgenteCorreoGtia2)) )
			{
				A859AgenteCorreoGtia2 = "N";
				n859AgenteCorreoGtia2 = false;
				AssignAttri("", false, "A859AgenteCorreoGtia2", A859AgenteCorreoGtia2);
			}
			chkAgenteCorreoGtia4.Name = "AGENTECORREOGTIA4" ;
			chkAgenteCorreoGtia4.WebTags = "";
			chkAgenteCorreoGtia4.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia4_Internalname, "TitleCaption", chkAgenteCorreoGtia4.Caption, true);
			chkAgenteCorreoGtia4.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1002AgenteCorreoGtia4)) )
			{
				A1002AgenteCorreoGtia4 = "N";
				n1002AgenteCorreoGtia4 = false;
				AssignAttri("", false, "A1002AgenteCorreoGtia4", A1002AgenteCorreoGtia4);
			}
			chkAgenteCorreoGtia6.Name = "AGENTECORREOGTIA6" ;
			chkAgenteCorreoGtia6.WebTags = "";
			chkAgenteCorreoGtia6.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia6_Internalname, "TitleCaption", chkAgenteCorreoGtia6.Caption, true);
			chkAgenteCorreoGtia6.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1004AgenteCorreoGtia6)) )
			{
				A1004AgenteCorreoGtia6 = "N";
				n1004AgenteCorreoGtia6 = false;
				AssignAttri("", false, "A1004AgenteCorreoGtia6", A1004AgenteCorreoGtia6);
			}
			chkAgenteCorreoPDF.Name = "AGENTECORREOPDF" ;
			chkAgenteCorreoPDF.WebTags = "";
			chkAgenteCorreoPDF.Caption = "";
			AssignProp("", false, chkAgenteCorreoPDF_Internalname, "TitleCaption", chkAgenteCorreoPDF.Caption, true);
			chkAgenteCorreoPDF.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A860AgenteCorreoPDF)) )
			{
				A860AgenteCorreoPDF = "N";
				n860AgenteCorreoPDF = false;
				AssignAttri("", false, "A860AgenteCorreoPDF", A860AgenteCorreoPDF);
			}
			chkAgenteCorreoGtia3.Name = "AGENTECORREOGTIA3" ;
			chkAgenteCorreoGtia3.WebTags = "";
			chkAgenteCorreoGtia3.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia3_Internalname, "TitleCaption", chkAgenteCorreoGtia3.Caption, true);
			chkAgenteCorreoGtia3.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A878AgenteCorreoGtia3)) )
			{
				A878AgenteCorreoGtia3 = "N";
				n878AgenteCorreoGtia3 = false;
				AssignAttri("", false, "A878AgenteCorreoGtia3", A878AgenteCorreoGtia3);
			}
			chkAgenteCorreoGtia5.Name = "AGENTECORREOGTIA5" ;
			chkAgenteCorreoGtia5.WebTags = "";
			chkAgenteCorreoGtia5.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia5_Internalname, "TitleCaption", chkAgenteCorreoGtia5.Caption, true);
			chkAgenteCorreoGtia5.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1003AgenteCorreoGtia5)) )
			{
				A1003AgenteCorreoGtia5 = "N";
				n1003AgenteCorreoGtia5 = false;
				AssignAttri("", false, "A1003AgenteCorreoGtia5", A1003AgenteCorreoGtia5);
			}
			chkAgenteCorreoGtia7.Name = "AGENTECORREOGTIA7" ;
			chkAgenteCorreoGtia7.WebTags = "";
			chkAgenteCorreoGtia7.Caption = "";
			AssignProp("", false, chkAgenteCorreoGtia7_Internalname, "TitleCaption", chkAgenteCorreoGtia7.Caption, true);
			chkAgenteCorreoGtia7.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A1005AgenteCorreoGtia7)) )
			{
				A1005AgenteCorreoGtia7 = "N";
				n1005AgenteCorreoGtia7 = false;
				AssignAttri("", false, "A1005AgenteCorreoGtia7", A1005AgenteCorreoGtia7);
			}
			chkAgenteCorreoFoto.Name = "AGENTECORREOFOTO" ;
			chkAgenteCorreoFoto.WebTags = "";
			chkAgenteCorreoFoto.Caption = "";
			AssignProp("", false, chkAgenteCorreoFoto_Internalname, "TitleCaption", chkAgenteCorreoFoto.Caption, true);
			chkAgenteCorreoFoto.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A862AgenteCorreoFoto)) )
			{
				A862AgenteCorreoFoto = "N";
				n862AgenteCorreoFoto = false;
				AssignAttri("", false, "A862AgenteCorreoFoto", A862AgenteCorreoFoto);
			}
			chkAgenteCorreoCedula.Name = "AGENTECORREOCEDULA" ;
			chkAgenteCorreoCedula.WebTags = "";
			chkAgenteCorreoCedula.Caption = "";
			AssignProp("", false, chkAgenteCorreoCedula_Internalname, "TitleCaption", chkAgenteCorreoCedula.Caption, true);
			chkAgenteCorreoCedula.CheckedValue = "S" ;
			if ( IsIns() && String.IsNullOrEmpty(StringUtil.RTrim( A861AgenteCorreoCedula)) )
			{
				A861AgenteCorreoCedula = "N";
				n861AgenteCorreoCedula = false;
				AssignAttri("", false, "A861AgenteCorreoCedula", A861AgenteCorreoCedula);
			}
			return  ;
		}

		/// <summary>
		/// Returns true only when Gx_mode matches "INS" exactly, since StrCmp returns 0 for equal
		/// strings. The other three helpers follow the same rule for "DLT", "UPD" and "DSP", so at
		/// most one of the four is true at a time.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			return false ;
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			return false ;
		}

		public void Valid_Codigoagente( )
		{
			// The flag is cleared before the lookup and then overwritten with the null flag the
			// cursor returns.
			n57RZAGENTE = false;
			/* Using cursor T001G13 */
			pr_default.execute(11, new Object[] {A5tbCountry, A26CODIGOAGENTE});
			// A status of 101 is handled as "no matching agent". In that case the code queues a
			// ForeignKeyNotFound message tied to CODIGOAGENTE, sets AnyError to 1 and moves focus
			// to the agent code field.
			if ( (pr_default.getStatus(11) == 101) )
			{
				GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
				AnyError = 1;
				GX_FocusControl = edtCODIGOAGENTE_Internalname;
			}
			// Copies the value and its null flag from the first row of the cursor buffer. This
			// runs whether or not the lookup found a row.
			A57RZAGENTE = T001G13_A57RZAGENTE[0];
			n57RZAGENTE = T001G13_n57RZAGENTE[0];
			// Closes cursor 11 before the dynamic load step and before the result is sent to the
			// client.
			pr_default.close(11);
			dynload_actions( );
			/*  Sending validation outputs */
			AssignAttri("", false, "A57RZAGENTE", StringUtil.RTrim( A57RZAGENTE));
		}
	}

}
