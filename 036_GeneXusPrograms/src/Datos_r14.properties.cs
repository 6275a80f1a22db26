/*
 * Sets up and serves the datos_r14 web data area. initialize_properties gives the form, the R14
 * edit controls and the navigation buttons their starting look and enabled state before rendering.
 * The four mode checks read Gx_mode; the update check decides whether XC_19_1N96 writes an audit
 * entry before it sends its fixed reply. Valid_Tbcountry looks up the country through cursor 12,
 * and InitializeDynEvents lists the AJAX events and the inputs each one posts. cleanup closes
 * cursors 1 and 12, and closes connections only for the main object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class datos_r14 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Resets every display property each time it runs; the later assignments override whatever
      /// init_default_properties set.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS", false);
         // On an SPA request, script output is turned off here and back on at the matching check
         // at the end, so setting these properties writes no script into the response.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB notation.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Datos_R14";
         // The title variable is shown but cannot be edited; most R14 fields below get Enabled 1.
         edtavTitulo_Enabled = 0;
         edtavTitulo_Backcolor = (int)(0x919195);
         edtavTitulo_Backstyle = -1;
         edtavTitulo_Jsonclick = "";
         edtR14_Fab_Jsonclick = "";
         edtR14_Fab_Enabled = 1;
         edtR14_NroCom_Jsonclick = "";
         edtR14_NroCom_Enabled = 1;
         edtR14_Chassis_Jsonclick = "";
         edtR14_Chassis_Enabled = 1;
         edtR14_Tipo_Jsonclick = "";
         edtR14_Tipo_Enabled = 1;
         edtR14_Grupo_Jsonclick = "";
         edtR14_Grupo_Enabled = 1;
         edtR14_CodModelo_Jsonclick = "";
         edtR14_CodModelo_Enabled = 1;
         edtR14_DescModelo_Jsonclick = "";
         edtR14_DescModelo_Enabled = 1;
         edtR14_Dealer_Jsonclick = "";
         edtR14_Dealer_Enabled = 1;
         edtR14_DealerName_Jsonclick = "";
         edtR14_DealerName_Enabled = 1;
         edtR14_Agente_Jsonclick = "";
         edtR14_Agente_Enabled = 1;
         edtR14_Titulo_Jsonclick = "";
         edtR14_Titulo_Enabled = 1;
         edtR14_NNam_Jsonclick = "";
         edtR14_NNam_Enabled = 1;
         edtR14_VNam_Jsonclick = "";
         edtR14_VNam_Enabled = 1;
         edtR14_Ort_Jsonclick = "";
         edtR14_Ort_Enabled = 1;
         edtR14_Srt_Jsonclick = "";
         edtR14_Srt_Enabled = 1;
         edtR14_DuId_Jsonclick = "";
         edtR14_DuId_Enabled = 1;
         edtR14_NroIco_Jsonclick = "";
         edtR14_NroIco_Enabled = 1;
         edtR14_Vendedor_Jsonclick = "";
         edtR14_Vendedor_Enabled = 1;
         edtR14_Usuario_Jsonclick = "";
         edtR14_Usuario_Enabled = 1;
         edtR14_UsuarioFechaIngreso_Jsonclick = "";
         edtR14_UsuarioFechaIngreso_Enabled = 1;
         edtR14_UsuarioHoraIngreso_Jsonclick = "";
         edtR14_UsuarioHoraIngreso_Enabled = 1;
         edtR14_Fir_Jsonclick = "";
         edtR14_Fir_Enabled = 1;
         edtR14_Fax_Jsonclick = "";
         edtR14_Fax_Enabled = 1;
         edtR14_Han_Jsonclick = "";
         edtR14_Han_Enabled = 1;
         edtR14_Pri_Jsonclick = "";
         edtR14_Pri_Enabled = 1;
         edtR14_Email_Jsonclick = "";
         edtR14_Email_Enabled = 1;
         edtR14_Fir2_Jsonclick = "";
         edtR14_Fir2_Enabled = 1;
         edtR14_Fax2_Jsonclick = "";
         edtR14_Fax2_Enabled = 1;
         edtR14_Han2_Jsonclick = "";
         edtR14_Han2_Enabled = 1;
         edtR14_Pri2_Jsonclick = "";
         edtR14_Pri2_Enabled = 1;
         edtR14_Email2_Jsonclick = "";
         edtR14_Email2_Enabled = 1;
         edtR14_CargaFecha_Jsonclick = "";
         // The load date and load time are the only R14 fields set to Enabled 0, so they are shown
         // read-only.
         edtR14_CargaFecha_Enabled = 0;
         edtR14_CargaHora_Jsonclick = "";
         edtR14_CargaHora_Enabled = 0;
         imgBtn_first_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Has no body, so the call at the end of Valid_Tbcountry does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The audit call runs only when Gx_mode is "UPD"; in any other mode the method only writes
      /// the reply below.
      /// </summary>
      protected void XC_19_1N96( )
      {
         if ( IsUpd( ) )
         {
            GXt_char8 = "R14";
            GXt_char7 = "Datos_R14";
            GXt_char6 = "Actualizacion";
            GXt_char5 = "";
            GXt_char4 = "";
            GXt_char3 = "R14";
            // Trim removes the spaces around the user code before it is passed on.
            GXt_char2 = StringUtil.Trim( AV14usrCod);
            GXt_char1 = "Datos_R14";
            // Every argument is passed by ref, so the procedure can change the country, the mode
            // and the chassis; the AssignAttri calls below send those three values back to the
            // client.
            new pauditoria(context ).execute(  ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A935R14_Chassis, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A935R14_Chassis", A935R14_Chassis);
         }
         // Runs in every mode: the headers are set, then the strings are written in order, "[[" +
         // "]" gives "[[]", then ",101" gives "[[],101" and the last "]" gives "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "") ;
         context.AddString( "[[");
         context.AddString( "]");
         // The condition is the constant true, so the ",101" part is always written.
         if ( true )
         {
            context.AddString( ",");
            context.AddString( "101");
         }
         context.AddString( "]");
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// StrCmp returns 0 on an exact match, so any mode value other than the four codes makes all
      /// four checks false.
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
      /// Cursor 12 is run with A5tbCountry as its only parameter.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         pr_default.execute(12, new Object[] {A5tbCountry});
         // A status of 101 is taken as "no row"; the error goes to the message list with code
         // ForeignKeyNotFound, AnyError is set to 1 and focus moves to the country field.
         if ( (pr_default.getStatus(12) == 101) )
         {
            GX_msglist.addItem("No existe 'Pais'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
         }
         // Cursor 12 is closed whether or not the lookup found a row.
         pr_default.close(12);
         dynload_actions( ) ;
      }

      /// <summary>
      /// Returning true enables the AJAX events registered in InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Each event takes two calls with the same name: the first gives the handler and its input
      /// list, and the second closes the descriptor with an empty output list.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // ENTER posts the whole form, plus the country, factory, number and chassis variables and
         // the mode.
         setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'AV10tbcountry',fld:'vTBCOUNTRY',pic:'@!',type:'char'},{av:'AV7R14_Fab',fld:'vR14_FAB',pic:'',type:'char'},{av:'AV8R14_NroCom',fld:'vR14_NROCOM',pic:'',type:'char'},{av:'AV9R14_Chassis',fld:'vR14_CHASSIS',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[]}");
         // REFRESH receives the load date, the load time and the mode.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A964R14_CargaFecha',fld:'R14_CARGAFECHA',pic:'',type:'date'},{av:'A965R14_CargaHora',fld:'R14_CARGAHORA',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A5tbCountry',fld:'TBCOUNTRY',pic:'@!',type:'char'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // The factory, number, chassis and entry-date validations post no input parameters.
         setEventMetadata("VALID_R14_FAB","{handler:'Valid_R14_fab',iparms:[]");
         setEventMetadata("VALID_R14_FAB",",oparms:[]}");
         setEventMetadata("VALID_R14_NROCOM","{handler:'Valid_R14_nrocom',iparms:[]");
         setEventMetadata("VALID_R14_NROCOM",",oparms:[]}");
         setEventMetadata("VALID_R14_CHASSIS","{handler:'Valid_R14_chassis',iparms:[]");
         setEventMetadata("VALID_R14_CHASSIS",",oparms:[]}");
         setEventMetadata("VALID_R14_USUARIOFECHAINGRESO","{handler:'Valid_R14_usuariofechaingreso',iparms:[]");
         setEventMetadata("VALID_R14_USUARIOFECHAINGRESO",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are closed first; connections are closed only when IsMain is true, so a nested
      /// call leaves them open.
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
      /// Closes cursor 1 and cursor 12, the country lookup that Valid_Tbcountry uses.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(12);
      }
   }

}
