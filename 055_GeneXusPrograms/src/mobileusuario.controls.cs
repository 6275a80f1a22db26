/*
 * Drives a web form that edits one mobile user record, with fixed profile and status combos and
 * two dependent dropdowns, agent code and agent local, filtered by the country field. Browser
 * validation events, registered in InitializeDynEvents, reach the Valid_* handlers. Each handler
 * rereads the dropdowns' current values into the A-prefixed attributes, reloads the lists that
 * depend on them, and checks the key combination with a numbered cursor on pr_default. It then
 * sends values and list contents back to the client through AssignAttri and AssignProp. The
 * validators share the A/n/O attribute fields and cursors 18 and 19, which CloseCursors closes
 * when cleanup runs.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class mobileusuario : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives the two fixed combos their items and the two dynamic dropdowns only their names and
      /// tags; the dynamic items are filled by the GXA..._html0L32 calls in the validators. Each
      /// fixed combo passes its bound attribute through getValidValue only when it has items, which
      /// here is always, then clears the null flag and publishes the value to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbMUsrPerfil.Name = "MUSRPERFIL";
         cmbMUsrPerfil.WebTags = "";
         // The empty key is a real item, so an unset profile shows "(Ninguno)" instead of having
         // no matching entry.
         cmbMUsrPerfil.addItem("", "(Ninguno)", 0);
         cmbMUsrPerfil.addItem("VEN", "Vendedor", 0);
         cmbMUsrPerfil.addItem("ADM", "Administrativo", 0);
         cmbMUsrPerfil.addItem("JEF", "Jefe", 0);
         if ( cmbMUsrPerfil.ItemCount > 0 )
         {
            A89MUsrPerfil = cmbMUsrPerfil.getValidValue(A89MUsrPerfil);
            n89MUsrPerfil = false;
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
         }
         cmbMUsrEst.Name = "MUSREST";
         cmbMUsrEst.WebTags = "";
         cmbMUsrEst.addItem("0", "Activo", 0);
         cmbMUsrEst.addItem("1", "Bloqueado", 0);
         if ( cmbMUsrEst.ItemCount > 0 )
         {
            // The short status is formatted one digit wide with no decimals so it lines up with
            // the item keys "0" and "1"; for example status 1 becomes "1", is checked by
            // getValidValue, and is parsed back with Val using "." as the decimal separator.
            A86MUsrEst = (short)(NumberUtil.Val( cmbMUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))), "."));
            n86MUsrEst = false;
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
         }
         dynCODIGOAGENTE.Name = "CODIGOAGENTE";
         dynCODIGOAGENTE.WebTags = "";
         dynAgenteLocalId.Name = "AGENTELOCALID";
         dynAgenteLocalId.WebTags = "";
      }

      /// <summary>
      /// The four mode tests compare Gx_mode with fixed four-letter codes, so at most one of them
      /// is true; a mode string outside these four makes all of them false.
      /// </summary>
      protected bool IsIns( )
      {
         return StringUtil.StrCmp(Gx_mode, "INS") == 0 ;
      }

      protected bool IsDlt( )
      {
         return StringUtil.StrCmp(Gx_mode, "DLT") == 0 ;
      }

      protected bool IsUpd( )
      {
         return StringUtil.StrCmp(Gx_mode, "UPD") == 0 ;
      }

      protected bool IsDsp( )
      {
         return StringUtil.StrCmp(Gx_mode, "DSP") == 0 ;
      }

      /// <summary>
      /// Runs when the country field changes: it rereads both dropdowns, rebuilds the agent list
      /// for the new country and then the local list for that country and agent, and finally sends
      /// both values and lists to the client.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         // Each n flag is cleared both before and after its value is read, so the attribute counts
         // as non-null whatever the control held.
         n5tbCountry = false;
         n26CODIGOAGENTE = false;
         // CurrentValue is text, so the agent code is parsed with "." as the decimal separator and
         // truncated to int; an empty selection therefore gives 0.
         A26CODIGOAGENTE = (int)(NumberUtil.Val( dynCODIGOAGENTE.CurrentValue, "."));
         n26CODIGOAGENTE = false;
         n27AgenteLocalId = false;
         A27AgenteLocalId = dynAgenteLocalId.CurrentValue;
         n27AgenteLocalId = false;
         // Order matters: the local list is filtered by both country and agent code, so it is
         // rebuilt after the agent code has been read from its control.
         GXACODIGOAGENTE_html0L32( A5tbCountry) ;
         GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         dynload_actions( ) ;
         if ( dynCODIGOAGENTE.ItemCount > 0 )
         {
            // After the reload the agent code may no longer be in the list, so it is formatted six
            // wide (matching picture ZZZZZ9), trimmed, checked by getValidValue and parsed back;
            // for example 42 goes through as "42".
            A26CODIGOAGENTE = (int)(NumberUtil.Val( dynCODIGOAGENTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0))), "."));
            n26CODIGOAGENTE = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynCODIGOAGENTE.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0));
         }
         if ( dynAgenteLocalId.ItemCount > 0 )
         {
            A27AgenteLocalId = dynAgenteLocalId.getValidValue(A27AgenteLocalId);
            n27AgenteLocalId = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
         }
         AssignAttri("", false, "A26CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CODIGOAGENTE), 6, 0, ".", "")));
         dynCODIGOAGENTE.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A26CODIGOAGENTE), 6, 0));
         AssignProp("", false, dynCODIGOAGENTE_Internalname, "Values", dynCODIGOAGENTE.ToJavascriptSource(), true);
         AssignAttri("", false, "A27AgenteLocalId", StringUtil.RTrim( A27AgenteLocalId));
         dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
         AssignProp("", false, dynAgenteLocalId_Internalname, "Values", dynAgenteLocalId.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the agent code changes: it checks that the country and agent pair exists with
      /// cursor 18, insists that an agent is chosen, and then rebuilds only the local list, since
      /// the agent list itself does not depend on the agent.
      /// </summary>
      public void Valid_Codigoagente( )
      {
         n5tbCountry = false;
         n26CODIGOAGENTE = false;
         A26CODIGOAGENTE = (int)(NumberUtil.Val( dynCODIGOAGENTE.CurrentValue, "."));
         n26CODIGOAGENTE = false;
         n27AgenteLocalId = false;
         A27AgenteLocalId = dynAgenteLocalId.CurrentValue;
         n27AgenteLocalId = false;
         // Cursor parameters go in pairs, each null flag followed by its value, in the order
         // country then agent code.
         pr_default.execute(18, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         // Status 101 is the case that leads to the not-found message, so it stands for no
         // matching row.
         if ( (pr_default.getStatus(18) == 101) )
         {
            // A missing row counts as an error only when both keys are filled; an empty country or
            // an agent code of 0 is treated as no reference and passes this check.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || A26CODIGOAGENTE == 0 ) )
            {
               GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
            }
         }
         // The cursor is closed on every path, so the next validation can execute it again.
         pr_default.close(18);
         // Checked apart from the lookup, so an agent code of 0, which the lookup lets through,
         // still fails with its own message and moves focus to the agent dropdown.
         if ( 0 == A26CODIGOAGENTE )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar HDL", 1, "CODIGOAGENTE");
            AnyError = 1;
            GX_FocusControl = dynCODIGOAGENTE_Internalname;
         }
         GXAAGENTELOCALID_html0L32( A5tbCountry, A26CODIGOAGENTE) ;
         dynload_actions( ) ;
         if ( dynAgenteLocalId.ItemCount > 0 )
         {
            A27AgenteLocalId = dynAgenteLocalId.getValidValue(A27AgenteLocalId);
            n27AgenteLocalId = false;
         }
         if ( context.isAjaxRequest( ) )
         {
            dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
         }
         AssignAttri("", false, "A27AgenteLocalId", StringUtil.RTrim( A27AgenteLocalId));
         dynAgenteLocalId.CurrentValue = StringUtil.RTrim( A27AgenteLocalId);
         AssignProp("", false, dynAgenteLocalId_Internalname, "Values", dynAgenteLocalId.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the local changes. Unlike the other two validators it also reads the user fields
      /// posted with this event, checks the three-part key with cursor 19, and then copies every
      /// current value into its O-prefixed field.
      /// </summary>
      public void Valid_Agentelocalid( )
      {
         n603MUsrFono = false;
         n89MUsrPerfil = false;
         // The profile and status are read back from their combos' current text; the status is
         // parsed to short with "." as the separator, so an empty selection gives 0.
         A89MUsrPerfil = cmbMUsrPerfil.CurrentValue;
         n89MUsrPerfil = false;
         n86MUsrEst = false;
         A86MUsrEst = (short)(NumberUtil.Val( cmbMUsrEst.CurrentValue, "."));
         n86MUsrEst = false;
         n84MUsrEmail = false;
         n602MUsrDv = false;
         n95MUsrRut = false;
         n88MUsrName = false;
         n5tbCountry = false;
         n26CODIGOAGENTE = false;
         A26CODIGOAGENTE = (int)(NumberUtil.Val( dynCODIGOAGENTE.CurrentValue, "."));
         n26CODIGOAGENTE = false;
         n27AgenteLocalId = false;
         A27AgenteLocalId = dynAgenteLocalId.CurrentValue;
         n27AgenteLocalId = false;
         // Country, agent code and local are passed as three flag and value pairs, matching the
         // three keys checked below.
         pr_default.execute(19, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
         if ( (pr_default.getStatus(19) == 101) )
         {
            // The not-found message appears only when all three keys are filled; if the country is
            // empty, the agent is 0 or the local is blank, a missing row raises no message here.
            if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || A26CODIGOAGENTE == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               // On a failed lookup focus goes to the agent dropdown, while the empty-local error
               // below moves it to the local dropdown.
               GX_FocusControl = dynCODIGOAGENTE_Internalname;
            }
         }
         pr_default.close(19);
         // The double negation reduces to "the local is empty after right-trimming", so a local of
         // only spaces counts as not entered.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Agente", 1, "AGENTELOCALID");
            AnyError = 1;
            GX_FocusControl = dynAgenteLocalId_Internalname;
         }
         // Each current value is copied into its O field and its n flag cleared, so the O fields
         // hold the values as they stood when this validation ended.
         O37MUsrCod = A37MUsrCod;
         O88MUsrName = A88MUsrName;
         n88MUsrName = false;
         O95MUsrRut = A95MUsrRut;
         n95MUsrRut = false;
         O602MUsrDv = A602MUsrDv;
         n602MUsrDv = false;
         O84MUsrEmail = A84MUsrEmail;
         n84MUsrEmail = false;
         O86MUsrEst = A86MUsrEst;
         n86MUsrEst = false;
         O89MUsrPerfil = A89MUsrPerfil;
         n89MUsrPerfil = false;
         O603MUsrFono = A603MUsrFono;
         n603MUsrFono = false;
         O26CODIGOAGENTE = A26CODIGOAGENTE;
         n26CODIGOAGENTE = false;
         O27AgenteLocalId = A27AgenteLocalId;
         n27AgenteLocalId = false;
         // Runs after the copies, so any dynamic loading works on the values just validated.
         dynload_actions( ) ;
      }

      /// <summary>
      /// Returning true lets the form handle the events registered below as ajax calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls: the first string opens the descriptor with its
      /// handler and input list and leaves it open, and the second starts with ",oparms:" and
      /// closes it, so the two calls must stay in this order and be kept together. Every event
      /// returns the same five outputs, which are the country, the agent dropdown and value, and
      /// the local dropdown and value, so the client always gets back the dependent dropdowns.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and adds the mode and the two user-code variables to the
         // shared country, agent and local inputs.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7MUsrCod',fld:'vMUSRCOD',pic:'@!',type:'char'},{av:'AV14usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         // REFRESH takes the mode and the user's device, date, password-related, connection and
         // type attributes as inputs, but its outputs are still only the five dropdown fields.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'},{av:'A594MUsrConect',fld:'MUSRCONECT',pic:'ZZZ9',type:'int'},{av:'A600MUsrDispoId',fld:'MUSRDISPOID',pic:'',type:'svchar'},{av:'A599MUsrDipoName',fld:'MUSRDIPONAME',pic:'',type:'svchar'},{av:'A601MUsrDispoOS',fld:'MUSRDISPOOS',pic:'',type:'svchar'},{av:'A595MUsrCreacion',fld:'MUSRCREACION',pic:'',type:'date'},{av:'A85MUsrUltCon',fld:'MUSRULTCON',pic:'99/99/99 99:99',type:'dtime'},{av:'A90MUsrxPass',fld:'MUSRXPASS',pic:'',type:'char'},{av:'A91MUsrxClave',fld:'MUSRXCLAVE',pic:'',type:'char'},{av:'A92MUsrComa',fld:'MUSRCOMA',pic:'',type:'char'},{av:'A87MUsrCambiar',fld:'MUSRCAMBIAR',pic:'9',type:'int'},{av:'A604MUsrLocal',fld:'MUSRLOCAL',pic:'',type:'char'},{av:'A608MUsrVinculacion',fld:'MUSRVINCULACION',pic:'',type:'date'},{av:'A598MUsrDesvinculacion',fld:'MUSRDESVINCULACION',pic:'',type:'date'},{av:'A607MUsrTipo',fld:'MUSRTIPO',pic:'',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRCOD","{handler:'Valid_Musrcod',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRCOD",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRNAME","{handler:'Valid_Musrname',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRNAME",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRRUT","{handler:'Valid_Musrrut',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRRUT",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRDV","{handler:'Valid_Musrdv',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRDV",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSREMAIL","{handler:'Valid_Musremail',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSREMAIL",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRPERFIL","{handler:'Valid_Musrperfil',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRPERFIL",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSRFONO","{handler:'Valid_Musrfono',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSRFONO",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_MUSREST","{handler:'Valid_Musrest',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_MUSREST",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
         // Only this event posts the user fields, from phone to code, because Valid_Agentelocalid
         // reads them and copies them into the O fields.
         setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[{av:'A603MUsrFono',fld:'MUSRFONO',pic:'',type:'char'},{av:'cmbMUsrPerfil'},{av:'A89MUsrPerfil',fld:'MUSRPERFIL',pic:'',type:'char'},{av:'cmbMUsrEst'},{av:'A86MUsrEst',fld:'MUSREST',pic:'9',type:'int'},{av:'A84MUsrEmail',fld:'MUSREMAIL',pic:'',type:'char'},{av:'A602MUsrDv',fld:'MUSRDV',pic:'',type:'char'},{av:'A95MUsrRut',fld:'MUSRRUT',pic:'ZZ,ZZZ,ZZ9',type:'int'},{av:'A88MUsrName',fld:'MUSRNAME',pic:'',type:'char'},{av:'A37MUsrCod',fld:'MUSRCOD',pic:'@!',type:'char'},{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_AGENTELOCALID",",oparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'dynCODIGOAGENTE'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'dynAgenteLocalId'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]}");
      }

      /// <summary>
      /// Cursors are closed first; connections are closed only when IsMain is true, so an instance
      /// that is not the main one leaves the connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors by number, including 18 and 19 used by the agent and local validators, so
      /// any of them left open by an interrupted request is released.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(18);
         pr_default.close(19);
      }

   }

}
