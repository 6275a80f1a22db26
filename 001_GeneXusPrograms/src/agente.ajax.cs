/*
 * Handles the Ajax requests of an agent form that has a grid of locales. Four audit callbacks
 * compare a locale field's current value with its old value. When the value changed and the mode
 * is not delete, they call pauditoria with the field name, the old and new values, the user code
 * and the locale id, then write a fixed reply. The new-row handler switches Gx_mode to insert and
 * renders grid rows, using init_web_controls to fill each row's combo boxes. Gx_mode is shared by
 * the mode helpers and every handler, and cleanup closes the cursors, including the one used by
 * country validation.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    protected void XC_29_0914( )
    {
      // StrCmp returns nonzero when the two strings differ, so an audit row is written only for a
      // real change. Delete mode is skipped.
      if ( ( StringUtil.StrCmp(A436AgenteDirDest, O436AgenteDirDest) != 0 ) &&  ! IsDlt( ) )
      {
        // These values go through temporaries because pauditoria takes every parameter by ref, and
        // a literal or a method result cannot be passed by ref.
        GXt_char9 = "Concesionario" ;
        GXt_char8 = "AgenteLocales" ;
        GXt_char7 = "AgenteDirDest" ;
        GXt_char6 = O436AgenteDirDest ;
        GXt_char5 = "Local Direccion" ;
        GXt_char4 = StringUtil.Trim( AV13usrCod) ;
        GXt_char3 = "Agente" ;
        // Argument order: country, two scope names, field name, old value, new value, mode, label,
        // trimmed user code, locale id, entity name.
        new pauditoria(context ).execute(  ref  AV8tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A436AgenteDirDest,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  A27AgenteLocalId,  ref  GXt_char3) ;
        // AV8tbCountry and Gx_mode were passed by ref and may have been changed by pauditoria, so
        // they are sent back to the client.
        AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
        AssignAttri("", false, "Gx_mode", Gx_mode);
        // The null flag is recomputed after the call: a value that is blank after right trim, such
        // as "   ", is treated as null.
        n436AgenteDirDest = ((StringUtil.RTrim( A436AgenteDirDest)=="") ? true : false) ;
      }
      // The five AddString calls build the reply "[[],101]": "[[" + "]" + "," + "101" + "]".
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[") ;
      AddString( "]") ;
      AddString( ",") ;
      AddString( "101") ;
      AddString( "]") ;
    }

    protected void XC_30_0914( )
    {
      // Same audit flow as the address callback, applied to the destination telephone.
      if ( ( StringUtil.StrCmp(A437AgenteTelefonoDest, O437AgenteTelefonoDest) != 0 ) &&  ! IsDlt( ) )
      {
        GXt_char9 = "Concesionario" ;
        GXt_char8 = "AgenteLocales" ;
        GXt_char7 = "AgenteTelefonoDest" ;
        GXt_char6 = O437AgenteTelefonoDest ;
        GXt_char5 = "Local Telefono" ;
        GXt_char4 = StringUtil.Trim( AV13usrCod) ;
        GXt_char3 = "Agente" ;
        new pauditoria(context ).execute(  ref  AV8tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A437AgenteTelefonoDest,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  A27AgenteLocalId,  ref  GXt_char3) ;
        AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
        AssignAttri("", false, "Gx_mode", Gx_mode);
        n437AgenteTelefonoDest = ((StringUtil.RTrim( A437AgenteTelefonoDest)=="") ? true : false) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[") ;
      AddString( "]") ;
      AddString( ",") ;
      AddString( "101") ;
      AddString( "]") ;
    }

    protected void XC_31_0914( )
    {
      // The numeric state is compared as text. Str with width 4 turns 0 and 1 into "   0" and "
      // 1", which differ, so a change is detected.
      if ( ( GeneXus.Utils.StringUtil.StrCmp(StringUtil.Str( (decimal)(A650AgenteLocalEstado), 4, 0), StringUtil.Str( (decimal)(O650AgenteLocalEstado), 4, 0))) != 0 &&  ! IsDlt( ) )
      {
        GXt_char9 = "Concesionario" ;
        GXt_char8 = "AgenteLocales" ;
        GXt_char7 = "AgenteLocalEstado" ;
        // Old and new states are sent as one-character strings, matching the single-digit combo
        // values "0" and "1".
        GXt_char6 = StringUtil.Str( (decimal)(O650AgenteLocalEstado), 1, 0) ;
        GXt_char5 = StringUtil.Str( (decimal)(A650AgenteLocalEstado), 1, 0) ;
        GXt_char4 = "Local Estado" ;
        GXt_char3 = StringUtil.Trim( AV13usrCod) ;
        GXt_char2 = "Agente" ;
        // Here the new value goes through a temporary instead of A650AgenteLocalEstado itself. The
        // attribute is therefore not reassigned by the call, and no AssignAttri or null-flag
        // update follows.
        new pauditoria(context ).execute(  ref  AV8tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  GXt_char5,  ref  Gx_mode,  ref  GXt_char4,  ref  GXt_char3,  ref  A27AgenteLocalId,  ref  GXt_char2) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[") ;
      AddString( "]") ;
      AddString( ",") ;
      AddString( "101") ;
      AddString( "]") ;
    }

    protected void XC_32_0914( )
    {
      // Same audit flow as the address callback, applied to the workshop field, with the label
      // "Taller".
      if ( ( GeneXus.Utils.StringUtil.StrCmp(A693AgenteLocalTaller, O693AgenteLocalTaller) != 0 ) && !IsDlt() )
      {
        GXt_char9 = "Concesionario" ;
        GXt_char8 = "AgenteLocales" ;
        GXt_char7 = "AgenteLocalTaller" ;
        GXt_char6 = O693AgenteLocalTaller ;
        GXt_char5 = "Taller" ;
        GXt_char4 = StringUtil.Trim( AV13usrCod) ;
        GXt_char3 = "Agente" ;
        new pauditoria(context ).execute(  ref  AV8tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A693AgenteLocalTaller,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  A27AgenteLocalId,  ref  GXt_char3) ;
        AssignAttri("", false, "AV8tbCountry", AV8tbCountry);
        AssignAttri("", false, "Gx_mode", Gx_mode);
        n693AgenteLocalTaller = ((StringUtil.RTrim( A693AgenteLocalTaller)=="") ? true : false) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[") ;
      AddString( "]") ;
      AddString( ",") ;
      AddString( "101") ;
      AddString( "]") ;
    }

    /// <summary>
    /// Renders grid rows from the current row index up to nRC_GXsfl_115 in insert mode, then
    /// returns the container as JSON.
    /// </summary>
    protected void gxnrGridagente_locales_newrow( )
    {
      GxWebStd.set_html_headers( context, 0, "", "");
      // Insert mode must be set before the loop, because the standalone routines and
      // init_web_controls check IsIns to apply defaults.
      Gx_mode = "INS";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      SubsflControlProps_11514( ) ;
      while ( ( nGXsfl_115_idx <= nRC_GXsfl_115 ) )
      {
        standaloneNotModal( ) ;
        standaloneModal( ) ;
        standaloneNotModal0914( ) ;
        standaloneModal0914( ) ;
        init_web_controls( ) ;
        dynload_actions( ) ;
        SendRow0914( ) ;
        // The row suffix is the index padded to four digits, so 7 becomes "0007".
        // SubsflControlProps_11514 is called again so the next row's control names use the new
        // suffix.
        nGXsfl_115_idx = (short)(nGXsfl_115_idx+1);
        sGXsfl_115_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_115_idx), 4, 0), 4, "0");
        SubsflControlProps_11514( ) ;
      }
      AddString( context.httpAjaxContext.getJSONContainerResponse( Gridagente_localesContainer)) ;
    }

    /// <summary>
    /// Fills the three combo boxes and applies insert-mode defaults. It is run once per grid row,
    /// and each grid-row combo gets a row-specific name.
    /// </summary>
    protected void init_web_controls( )
    {
      cmbAgenteEstado.Name = "AGENTEESTADO" ;
      cmbAgenteEstado.WebTags = "" ;
      cmbAgenteEstado.addItem("0", "Activo", 0);
      cmbAgenteEstado.addItem("1", "Bloqueado", 0);
      if ( cmbAgenteEstado.ItemCount > 0 )
      {
        // On insert, a zero state is set to 0 again and its null flag is cleared, so the row
        // stores 0 rather than null.
        if ( IsIns( ) && (0==A648AgenteEstado) )
        {
          A648AgenteEstado = 0 ;
          n648AgenteEstado = false ;
          AssignAttri("", false, "A648AgenteEstado", StringUtil.Str( (decimal)(A648AgenteEstado), 1, 0));
        }
      }
      cmbAgenteVentaAcc.Name = "AGENTEVENTAACC" ;
      cmbAgenteVentaAcc.WebTags = "" ;
      cmbAgenteVentaAcc.addItem("S", "SI", 0);
      cmbAgenteVentaAcc.addItem("N", "NO", 0);
      if ( cmbAgenteVentaAcc.ItemCount > 0 )
      {
        // On insert, an empty or all-blank sales flag defaults to "N".
        if ( IsIns( ) && (StringUtil.StrCmp("", StringUtil.RTrim( A780AgenteVentaAcc))==0) )
        {
          A780AgenteVentaAcc = "N" ;
          n780AgenteVentaAcc = false ;
          AssignAttri("", false, "A780AgenteVentaAcc", A780AgenteVentaAcc);
        }
      }
      // The grid combo name carries the current row suffix, for example "AGENTELOCALESTADO_0003".
      // This is why sGXsfl_115_idx must be set before this method is called.
      GXCCtl = "AGENTELOCALESTADO_" + sGXsfl_115_idx ;
      cmbAgenteLocalEstado.Name = GXCCtl ;
      cmbAgenteLocalEstado.WebTags = "" ;
      cmbAgenteLocalEstado.addItem("0", "Activo", 0);
      cmbAgenteLocalEstado.addItem("1", "Bloqueado", 0);
      if ( cmbAgenteLocalEstado.ItemCount > 0 )
      {
        if ( IsIns( ) && (0==A650AgenteLocalEstado) )
        {
          A650AgenteLocalEstado = 0 ;
          // The grid-column default only clears the null flag; unlike the header combos, no
          // AssignAttri is sent.
          n650AgenteLocalEstado = false ;
        }
      }
    }

    protected bool IsIns( )
    {
      // The mode helpers need an exact match against the four-letter codes "INS", "DLT", "UPD" and
      // "DSP".
      return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
    }

    protected bool IsDlt( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
    }

    protected bool IsUpd( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
    }

    protected bool IsDsp( )
    {
      return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
    }

    /// <summary>
    /// Looks up the entered country with cursor 25. Status 101 means no row was found, which adds a
    /// foreign-key error, sets AnyError and moves focus to the country field. The cursor is closed
    /// whether or not the row was found.
    /// </summary>
    public void Valid_Tbcountry( )
    {
      n5tbCountry = false ;
      pr_default.execute(25, new Object[] {n5tbCountry, A5tbCountry});
      if ( (pr_default.getStatus(25) == 101) )
      {
        GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
        AnyError = 1 ;
        GX_FocusControl = edttbCountry_Internalname ;
      }
      pr_default.close(25);
      dynload_actions( ) ;
    }

    public override bool SupportAjaxEvent( )
    {
      return true ;
    }

    public override void InitializeDynEvents( )
    {
      // Each event is registered in two calls. The first opens the definition with its handler and
      // input fields, and the second closes it with an empty output list. Only ENTER, REFRESH and
      // VALID_TBCOUNTRY declare inputs.
      setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV8tbCountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV7CODIGOAGENTE',fld:'vCODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'AV13usrCod',fld:'vUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
      setEventMetadata("ENTER",",oparms:[]}");
      setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
      setEventMetadata("REFRESH",",oparms:[]}");
      setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
      setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
      setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[]");
      setEventMetadata("VALID_CODIGOAGENTE",",oparms:[]}");
      setEventMetadata("VALID_RZAGENTE","{handler:'Valid_Rzagente',iparms:[]");
      setEventMetadata("VALID_RZAGENTE",",oparms:[]}");
      setEventMetadata("VALID_RUTAGENTE","{handler:'Valid_Rutagente',iparms:[]");
      setEventMetadata("VALID_RUTAGENTE",",oparms:[]}");
      setEventMetadata("VALID_AGENTEDIRECCION","{handler:'Valid_Agentedireccion',iparms:[]");
      setEventMetadata("VALID_AGENTEDIRECCION",",oparms:[]}");
      setEventMetadata("VALID_AGENTECOMUNA","{handler:'Valid_Agentecomuna',iparms:[]");
      setEventMetadata("VALID_AGENTECOMUNA",",oparms:[]}");
      setEventMetadata("VALID_AGENTECIUDAD","{handler:'Valid_Agenteciudad',iparms:[]");
      setEventMetadata("VALID_AGENTECIUDAD",",oparms:[]}");
      setEventMetadata("VALID_AGENTETELEFONO","{handler:'Valid_Agentetelefono',iparms:[]");
      setEventMetadata("VALID_AGENTETELEFONO",",oparms:[]}");
      setEventMetadata("VALID_AGENTENOMBRECORTO","{handler:'Valid_Agentenombrecorto',iparms:[]");
      setEventMetadata("VALID_AGENTENOMBRECORTO",",oparms:[]}");
      setEventMetadata("VALID_AGENTECORREO","{handler:'Valid_Agentecorreo',iparms:[]");
      setEventMetadata("VALID_AGENTECORREO",",oparms:[]}");
      setEventMetadata("VALID_AGENTEESTADO","{handler:'Valid_Agenteestado',iparms:[]");
      setEventMetadata("VALID_AGENTEESTADO",",oparms:[]}");
      setEventMetadata("VALID_AGENTEVENTAACC","{handler:'Valid_Agenteventaacc',iparms:[]");
      setEventMetadata("VALID_AGENTEVENTAACC",",oparms:[]}");
      setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[]");
      setEventMetadata("VALID_AGENTELOCALID",",oparms:[]}");
      setEventMetadata("VALID_AGENTEDIRDEST","{handler:'Valid_Agentedirdest',iparms:[]");
      setEventMetadata("VALID_AGENTEDIRDEST",",oparms:[]}");
      setEventMetadata("VALID_AGENTETELEFONODEST","{handler:'Valid_Agentetelefonodest',iparms:[]");
      setEventMetadata("VALID_AGENTETELEFONODEST",",oparms:[]}");
      setEventMetadata("VALID_AGENTELOCALTALLER","{handler:'Valid_Agentelocaltaller',iparms:[]");
      setEventMetadata("VALID_AGENTELOCALTALLER",",oparms:[]}");
      setEventMetadata("VALID_AGENTELOCALESTADO","{handler:'Valid_Agentelocalestado',iparms:[]");
      setEventMetadata("VALID_AGENTELOCALESTADO",",oparms:[]}");
    }

    /// <summary>
    /// Closes the cursors first. The shared connections are closed only when this object is the
    /// main program.
    /// </summary>
    public override void cleanup( )
    {
      CloseCursors();
      if ( IsMain )
      {
        context.CloseConnections() ;
      }
    }

    protected override void CloseCursors( )
    {
      // Cursor 25 is the one used by Valid_Tbcountry, and cursors 1 and 3 are closed alongside it.
      pr_default.close(1);
      pr_default.close(3);
      pr_default.close(25);
    }

  }

}
