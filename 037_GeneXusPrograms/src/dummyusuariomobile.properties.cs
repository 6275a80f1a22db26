/*
 * Sets up the server side of a record-editing web form whose fields hold a user's code, name,
 * identity number, contact details, device data, dates, profile, and country, agent and branch
 * keys. init_default_properties binds each control field to the element name it renders under, and
 * initialize_properties calls it before setting the theme, caption, colours and default enabled
 * and visible flags. init_web_controls fills the three combo boxes and brings their bound
 * attributes into line with the items. The three Valid_ methods check foreign keys through cursors
 * 17, 18 and 19 of pr_default, and cleanup closes those cursors with cursor 1.
 */
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class dummyusuariomobile : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every control field the element name used in the rendered page and in client events;
      /// the validators copy these names into GX_FocusControl to move focus to the field in error,
      /// so a name changed here must match the names used in the event metadata.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockmusrcod_Internalname = "TEXTBLOCKMUSRCOD";
         edtMUsrCod_Internalname = "MUSRCOD";
         lblTextblockmusrname_Internalname = "TEXTBLOCKMUSRNAME";
         edtMUsrName_Internalname = "MUSRNAME";
         lblTextblockmusrrut_Internalname = "TEXTBLOCKMUSRRUT";
         edtMUsrRut_Internalname = "MUSRRUT";
         lblTextblockmusrdv_Internalname = "TEXTBLOCKMUSRDV";
         edtMUsrDv_Internalname = "MUSRDV";
         lblTextblockmusremail_Internalname = "TEXTBLOCKMUSREMAIL";
         edtMUsrEmail_Internalname = "MUSREMAIL";
         lblTextblockmusrest_Internalname = "TEXTBLOCKMUSREST";
         cmbMUsrEst_Internalname = "MUSREST";
         lblTextblockmusrconect_Internalname = "TEXTBLOCKMUSRCONECT";
         edtMUsrConect_Internalname = "MUSRCONECT";
         lblTextblockmusrdispoid_Internalname = "TEXTBLOCKMUSRDISPOID";
         edtMUsrDispoId_Internalname = "MUSRDISPOID";
         lblTextblockmusrdiponame_Internalname = "TEXTBLOCKMUSRDIPONAME";
         edtMUsrDipoName_Internalname = "MUSRDIPONAME";
         lblTextblockmusrdispoos_Internalname = "TEXTBLOCKMUSRDISPOOS";
         edtMUsrDispoOS_Internalname = "MUSRDISPOOS";
         lblTextblockmusrcreacion_Internalname = "TEXTBLOCKMUSRCREACION";
         edtMUsrCreacion_Internalname = "MUSRCREACION";
         lblTextblockmusrultcon_Internalname = "TEXTBLOCKMUSRULTCON";
         edtMUsrUltCon_Internalname = "MUSRULTCON";
         lblTextblockmusrxpass_Internalname = "TEXTBLOCKMUSRXPASS";
         edtMUsrxPass_Internalname = "MUSRXPASS";
         lblTextblockmusrxclave_Internalname = "TEXTBLOCKMUSRXCLAVE";
         edtMUsrxClave_Internalname = "MUSRXCLAVE";
         lblTextblockmusrperfil_Internalname = "TEXTBLOCKMUSRPERFIL";
         cmbMUsrPerfil_Internalname = "MUSRPERFIL";
         lblTextblockmusrfono_Internalname = "TEXTBLOCKMUSRFONO";
         edtMUsrFono_Internalname = "MUSRFONO";
         lblTextblockmusrcoma_Internalname = "TEXTBLOCKMUSRCOMA";
         edtMUsrComa_Internalname = "MUSRCOMA";
         lblTextblockmusrcambiar_Internalname = "TEXTBLOCKMUSRCAMBIAR";
         cmbMUsrCambiar_Internalname = "MUSRCAMBIAR";
         lblTextblockmusrlocal_Internalname = "TEXTBLOCKMUSRLOCAL";
         edtMUsrLocal_Internalname = "MUSRLOCAL";
         lblTextblockmusrvinculacion_Internalname = "TEXTBLOCKMUSRVINCULACION";
         edtMUsrVinculacion_Internalname = "MUSRVINCULACION";
         lblTextblockmusrdesvinculacion_Internalname = "TEXTBLOCKMUSRDESVINCULACION";
         edtMUsrDesvinculacion_Internalname = "MUSRDESVINCULACION";
         lblTextblockmusrtipo_Internalname = "TEXTBLOCKMUSRTIPO";
         edtMUsrTipo_Internalname = "MUSRTIPO";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         lblTextblockagentelocalid_Internalname = "TEXTBLOCKAGENTELOCALID";
         edtAgenteLocalId_Internalname = "AGENTELOCALID";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself is named last; initialize_properties sets its other attributes only
         // after this method returns.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the defaults for a fresh form: every edit field and combo starts enabled with an
      /// empty Jsonclick, and every toolbar image, separator and action button starts visible, all
      /// expressed as the flag value 1.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // On a single-page request, JavaScript output is switched off while the defaults are set
         // and switched back on at the end, so the two checks must stay paired.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // Colours are packed RGB integers: 0x000000 gives black text and 0xFFFFFF a white
         // background.
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Dummy Usuario Mobile";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtAgenteLocalId_Jsonclick = "";
         edtAgenteLocalId_Enabled = 1;
         edtCODIGOAGENTE_Jsonclick = "";
         edtCODIGOAGENTE_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         edtMUsrTipo_Jsonclick = "";
         edtMUsrTipo_Enabled = 1;
         edtMUsrDesvinculacion_Jsonclick = "";
         edtMUsrDesvinculacion_Enabled = 1;
         edtMUsrVinculacion_Jsonclick = "";
         edtMUsrVinculacion_Enabled = 1;
         edtMUsrLocal_Jsonclick = "";
         edtMUsrLocal_Enabled = 1;
         cmbMUsrCambiar_Jsonclick = "";
         cmbMUsrCambiar.Enabled = 1;
         edtMUsrComa_Jsonclick = "";
         edtMUsrComa_Enabled = 1;
         edtMUsrFono_Jsonclick = "";
         edtMUsrFono_Enabled = 1;
         cmbMUsrPerfil_Jsonclick = "";
         cmbMUsrPerfil.Enabled = 1;
         edtMUsrxClave_Jsonclick = "";
         edtMUsrxClave_Enabled = 1;
         edtMUsrxPass_Jsonclick = "";
         edtMUsrxPass_Enabled = 1;
         edtMUsrUltCon_Jsonclick = "";
         edtMUsrUltCon_Enabled = 1;
         edtMUsrCreacion_Jsonclick = "";
         edtMUsrCreacion_Enabled = 1;
         edtMUsrDispoOS_Jsonclick = "";
         edtMUsrDispoOS_Enabled = 1;
         edtMUsrDipoName_Jsonclick = "";
         edtMUsrDipoName_Enabled = 1;
         edtMUsrDispoId_Jsonclick = "";
         edtMUsrDispoId_Enabled = 1;
         edtMUsrConect_Jsonclick = "";
         edtMUsrConect_Enabled = 1;
         cmbMUsrEst_Jsonclick = "";
         cmbMUsrEst.Enabled = 1;
         edtMUsrEmail_Jsonclick = "";
         edtMUsrEmail_Enabled = 1;
         edtMUsrDv_Jsonclick = "";
         edtMUsrDv_Enabled = 1;
         edtMUsrRut_Jsonclick = "";
         edtMUsrRut_Enabled = 1;
         edtMUsrName_Jsonclick = "";
         edtMUsrName_Enabled = 1;
         edtMUsrCod_Jsonclick = "";
         edtMUsrCod_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has an empty body; each Valid_ method still calls it last, so any dynamic-load step added
      /// here runs after every field check.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Loads the fixed items of the state, profile and change combos, then passes each bound
      /// attribute through the combo's getValidValue and writes the result back to the attribute
      /// and to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbMUsrEst.Name = "MUSREST";
         cmbMUsrEst.WebTags = "";
         cmbMUsrEst.addItem("0", "Activo", 0);
         cmbMUsrEst.addItem("1", "Bloqueado", 0);
         if ( cmbMUsrEst.ItemCount > 0 )
         {
            // The numeric state goes to text and back: a value of 1 is formatted by Str with
            // length 1 and no decimals as "1", trimmed, checked by getValidValue, parsed by Val
            // with "." as the decimal separator, rounded half to even and cast to short.
            A86MUsrEst = (short)(Math.Round(NumberUtil.Val( cmbMUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A86MUsrEst), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // The companion n flag is cleared so the state attribute is treated as holding a
            // value, not null, after the normalisation.
            n86MUsrEst = false;
            // AssignAttri sends the normalised value back under the attribute name, formatted the
            // same way as before, so the client shows what the server now holds.
            AssignAttri("", false, "A86MUsrEst", StringUtil.Str( (decimal)(A86MUsrEst), 1, 0));
         }
         cmbMUsrPerfil.Name = "MUSRPERFIL";
         cmbMUsrPerfil.WebTags = "";
         cmbMUsrPerfil.addItem("VEN", "Vendedor", 0);
         cmbMUsrPerfil.addItem("ADM", "Administrativo", 0);
         cmbMUsrPerfil.addItem("JEF", "Jefe", 0);
         if ( cmbMUsrPerfil.ItemCount > 0 )
         {
            // The profile codes are strings, so the value goes to getValidValue directly with no
            // numeric conversion.
            A89MUsrPerfil = cmbMUsrPerfil.getValidValue(A89MUsrPerfil);
            n89MUsrPerfil = false;
            AssignAttri("", false, "A89MUsrPerfil", A89MUsrPerfil);
         }
         cmbMUsrCambiar.Name = "MUSRCAMBIAR";
         cmbMUsrCambiar.WebTags = "";
         cmbMUsrCambiar.addItem("0", "SI", 0);
         cmbMUsrCambiar.addItem("1", "NO", 0);
         if ( cmbMUsrCambiar.ItemCount > 0 )
         {
            // Same round trip as the state combo, applied to the change flag whose items are "0"
            // and "1".
            A87MUsrCambiar = (short)(Math.Round(NumberUtil.Val( cmbMUsrCambiar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            n87MUsrCambiar = false;
            AssignAttri("", false, "A87MUsrCambiar", StringUtil.Str( (decimal)(A87MUsrCambiar), 1, 0));
         }
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" and "DSP"; any other
      /// value, including an empty one, makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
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
      /// Checks that the entered country exists by running cursor 17 with it; status 101 from
      /// getStatus is the case in which the "does not exist" message is raised.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n5tbCountry = false;
         pr_default.execute(17, new Object[] {n5tbCountry, A5tbCountry});
         if ( (pr_default.getStatus(17) == 101) )
         {
            // A country that is blank after right-trimming is accepted without a lookup error, so
            // the field may stay empty; only a non-blank country with no match sets AnyError to 1.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ) )
            {
               GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         // The cursor is closed whether or not the lookup found a row, so the next validation can
         // run it again.
         pr_default.close(17);
         dynload_actions( ) ;
         /* End function Valid_Tbcountry */
      }

      /// <summary>
      /// Validates the agent as a two-part key, country plus agent code, through cursor 18; both n
      /// flags are cleared first so both values go into the query as non-null.
      /// </summary>
      public void Valid_Codigoagente( )
      {
         n5tbCountry = false;
         n26CODIGOAGENTE = false;
         pr_default.execute(18, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE});
         if ( (pr_default.getStatus(18) == 101) )
         {
            // No error is raised when the country is blank or the agent code is 0, so an unset
            // agent passes; for example country blank and code 7 passes, while a non-blank country
            // with code 7 and no matching row fails.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A26CODIGOAGENTE) ) )
            {
               GX_msglist.addItem("No existe 'Agente'.", "ForeignKeyNotFound", 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         pr_default.close(18);
         dynload_actions( ) ;
         /* End function Valid_Codigoagente */
      }

      /// <summary>
      /// Validates the branch as a three-part key of country, agent code and branch id through
      /// cursor 19, following the same status 101 test as the other two checks.
      /// </summary>
      public void Valid_Agentelocalid( )
      {
         n5tbCountry = false;
         n26CODIGOAGENTE = false;
         n27AgenteLocalId = false;
         pr_default.execute(19, new Object[] {n5tbCountry, A5tbCountry, n26CODIGOAGENTE, A26CODIGOAGENTE, n27AgenteLocalId, A27AgenteLocalId});
         if ( (pr_default.getStatus(19) == 101) )
         {
            // The branch check is skipped when any part of the key is unset: a blank country, an
            // agent code of 0 or a blank branch id after trimming.
            if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) || (0==A26CODIGOAGENTE) || string.IsNullOrEmpty(StringUtil.RTrim( A27AgenteLocalId)) ) )
            {
               GX_msglist.addItem("No existe 'Sucursales'.", "ForeignKeyNotFound", 1, "AGENTELOCALID");
               AnyError = 1;
               GX_FocusControl = edttbCountry_Internalname;
            }
         }
         pr_default.close(19);
         dynload_actions( ) ;
         /* End function Valid_Agentelocalid */
      }

      /// <summary>
      /// Returning true lets this form take events over Ajax, which the metadata registered in
      /// InitializeDynEvents depends on.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Registers each client event with its handler, input parameters and output parameters; each
      /// descriptor is split over two calls, the first opening it with handler and iparms and the
      /// second adding oparms and the closing brace, so the calls for one event must stay in this
      /// order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form and also sends the user code variable and the mode, which
         // the handler receives alongside the field values.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV7MUsrCod',fld:'vMUSRCOD',pic:'@!',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_MUSRCOD","{handler:'Valid_Musrcod',iparms:[]");
         setEventMetadata("VALID_MUSRCOD",",oparms:[]}");
         setEventMetadata("VALID_MUSRCREACION","{handler:'Valid_Musrcreacion',iparms:[]");
         setEventMetadata("VALID_MUSRCREACION",",oparms:[]}");
         setEventMetadata("VALID_MUSRULTCON","{handler:'Valid_Musrultcon',iparms:[]");
         setEventMetadata("VALID_MUSRULTCON",",oparms:[]}");
         setEventMetadata("VALID_MUSRVINCULACION","{handler:'Valid_Musrvinculacion',iparms:[]");
         setEventMetadata("VALID_MUSRVINCULACION",",oparms:[]}");
         setEventMetadata("VALID_MUSRDESVINCULACION","{handler:'Valid_Musrdesvinculacion',iparms:[]");
         setEventMetadata("VALID_MUSRDESVINCULACION",",oparms:[]}");
         // The inputs of each foreign-key event match the attributes its validator reads: country
         // alone here, country plus agent for the agent check, and all three for the branch check.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'}]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[]}");
         setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'},{av:'A26CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9',type:'int'},{av:'A27AgenteLocalId',fld:'AGENTELOCALID',pic:'',type:'char'}]");
         setEventMetadata("VALID_AGENTELOCALID",",oparms:[]}");
      }

      /// <summary>
      /// Closes this form's cursors, then closes the context connections only when IsMain is true,
      /// so connections are left open when IsMain is false.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Closes cursor 1 and the three validation cursors; the validators close 17 to 19 after each
      /// run, and this pass closes them again at cleanup.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(17);
         pr_default.close(18);
         pr_default.close(19);
      }

   }

}
