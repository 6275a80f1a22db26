/*
 * Field-level change auditing and grid row rendering for a mail-settings transaction. For the
 * subject, body and footer, and for the user and recipient type of each line, an XC_ method
 * compares the current A-prefixed value with its O-prefixed old value. When they differ, it sends
 * both to pauditoria together with a field label, the trimmed AV13usrcod and a key built from
 * A28CorreosCodigo. gxnrGrid1_newrow renders grid 222 rows in insert mode, and init_web_controls
 * configures the checkbox and combo controls and normalizes their values. The Is* helpers read
 * Gx_mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Services;
namespace GeneXus.Programs {
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Audits the subject only when StrCmp finds a difference. The GXt_char temporaries are
      /// filled first because pauditoria.execute takes every argument by ref and cannot take
      /// literals.
      /// </summary>
      protected void XC_27_0A15( )
      {
         if ( StringUtil.StrCmp(A81CorreosAsunto, O81CorreosAsunto) != 0 )
         {
            GXt_char9 = "Correos";
            GXt_char8 = "ERPCorreos";
            GXt_char7 = "CorreosAsunto";
            GXt_char6 = O81CorreosAsunto;
            GXt_char5 = "Asunto";
            GXt_char4 = StringUtil.Trim( AV13usrcod);
            // The header key is the code formatted by Str to width 4 and left untrimmed. The
            // line-level methods below trim it before appending the line user.
            GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
            GXt_char2 = "ERPCorreos";
            new pauditoria(context ).execute(  ref  A5tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A81CorreosAsunto,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  GXt_char3,  ref  GXt_char2) ;
            // The null flag is recomputed after the call because the subject was passed by ref. A
            // blank or all-space subject is flagged as null.
            n81CorreosAsunto = (String.IsNullOrEmpty(StringUtil.RTrim( A81CorreosAsunto)) ? true : false);
         }
         // This response is written whether or not an audit ran. The five pieces join to
         // "[[],101]".
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same audit as the subject, for the body field, labelled "Cuerpo".
      /// </summary>
      protected void XC_28_0A15( )
      {
         if ( StringUtil.StrCmp(A82CorreosBody, O82CorreosBody) != 0 )
         {
            GXt_char9 = "Correos";
            GXt_char8 = "ERPCorreos";
            GXt_char7 = "CorreosBody";
            GXt_char6 = O82CorreosBody;
            GXt_char5 = "Cuerpo";
            GXt_char4 = StringUtil.Trim( AV13usrcod);
            GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
            GXt_char2 = "ERPCorreos";
            new pauditoria(context ).execute(  ref  A5tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A82CorreosBody,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  GXt_char3,  ref  GXt_char2) ;
            // A body that is empty after RTrim is flagged as null.
            n82CorreosBody = (String.IsNullOrEmpty(StringUtil.RTrim( A82CorreosBody)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Same audit again, for the footer field, labelled "Pie".
      /// </summary>
      protected void XC_29_0A15( )
      {
         if ( StringUtil.StrCmp(A83CorreosPie, O83CorreosPie) != 0 )
         {
            GXt_char9 = "Correos";
            GXt_char8 = "ERPCorreos";
            GXt_char7 = "CorreosPie";
            GXt_char6 = O83CorreosPie;
            GXt_char5 = "Pie";
            GXt_char4 = StringUtil.Trim( AV13usrcod);
            GXt_char3 = StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0);
            GXt_char2 = "ERPCorreos";
            new pauditoria(context ).execute(  ref  A5tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A83CorreosPie,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  GXt_char3,  ref  GXt_char2) ;
            n83CorreosPie = (String.IsNullOrEmpty(StringUtil.RTrim( A83CorreosPie)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the user of one recipient line, but not in delete mode. Unlike the other methods,
      /// it leaves the field's null flag untouched after the call.
      /// </summary>
      protected void XC_32_0A85( )
      {
         if ( ( StringUtil.StrCmp(A845CorreosLineaUser, O845CorreosLineaUser) != 0 ) && ! IsDlt( ) )
         {
            GXt_char9 = "Correos";
            GXt_char8 = "ERPCorreos";
            GXt_char7 = "CorreosLineaUser";
            GXt_char6 = O845CorreosLineaUser;
            GXt_char5 = "Correo Usuario";
            GXt_char4 = StringUtil.Trim( AV13usrcod);
            // The line key joins the trimmed code and the line user. For example, code 7 and user
            // "ana" give "7-ana", so each line is logged separately.
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0))+"-"+A845CorreosLineaUser;
            GXt_char2 = "ERPCorreos";
            new pauditoria(context ).execute(  ref  A5tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A845CorreosLineaUser,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  GXt_char3,  ref  GXt_char2) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Audits the recipient type of a line, skipped on delete. The key deliberately uses the line
      /// user (A845), not the type, so that both audits of a line share one key.
      /// </summary>
      protected void XC_33_0A85( )
      {
         if ( ( StringUtil.StrCmp(A846CorreosLineaPara, O846CorreosLineaPara) != 0 ) && ! IsDlt( ) )
         {
            GXt_char9 = "Correos";
            GXt_char8 = "ERPCorreos";
            GXt_char7 = "CorreosLineaPara";
            GXt_char6 = O846CorreosLineaPara;
            GXt_char5 = "Tipo";
            GXt_char4 = StringUtil.Trim( AV13usrcod);
            GXt_char3 = StringUtil.Trim( StringUtil.Str( (decimal)(A28CorreosCodigo), 4, 0))+"-"+A845CorreosLineaUser;
            GXt_char2 = "ERPCorreos";
            new pauditoria(context ).execute(  ref  A5tbCountry,  ref  GXt_char9,  ref  GXt_char8,  ref  GXt_char7,  ref  GXt_char6,  ref  A846CorreosLineaPara,  ref  Gx_mode,  ref  GXt_char5,  ref  GXt_char4,  ref  GXt_char3,  ref  GXt_char2) ;
            n846CorreosLineaPara = (String.IsNullOrEmpty(StringUtil.RTrim( A846CorreosLineaPara)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Renders new grid rows. It forces insert mode first so that init_web_controls applies its
      /// insert-only default. It then processes indices from the current nGXsfl_222_idx through
      /// nRC_GXsfl_222 inclusive, and renders nothing if the start already exceeds the count.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Control properties are set for the current row suffix before the loop and again after
         // each increment. This keeps the row's control names in step with the index.
         SubsflControlProps_22285( ) ;
         while ( nGXsfl_222_idx <= nRC_GXsfl_222 )
         {
            // For each row, the standalone steps run for the header and then the line level,
            // before the controls are initialised and the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0A85( ) ;
            standaloneModal0A85( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0A85( ) ;
            nGXsfl_222_idx = (int)(nGXsfl_222_idx+1);
            // The suffix is the index zero-padded to four digits, for example 3 becomes "0003".
            // init_web_controls appends it to the combo name.
            sGXsfl_222_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_222_idx), 4, 0), 4, "0");
            SubsflControlProps_22285( ) ;
         }
         // After the loop, the whole grid container is returned as JSON.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
         return  ;
      }

      /// <summary>
      /// Names and captions the controls, and coerces the attributes behind them to values those
      /// controls accept.
      /// </summary>
      protected void init_web_controls( )
      {
         chkCorreosAutentificacion.Name = "CORREOSAUTENTIFICACION";
         chkCorreosAutentificacion.WebTags = "";
         chkCorreosAutentificacion.Caption = "";
         AssignProp("", false, chkCorreosAutentificacion_Internalname, "TitleCaption", chkCorreosAutentificacion.Caption, true);
         chkCorreosAutentificacion.CheckedValue = "1";
         // Normalizes the checkbox value to 0 or 1. Any value whose one-digit text is not "1"
         // becomes 0, so a value of 5 ends up as 0.
         A74CorreosAutentificacion = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A74CorreosAutentificacion), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         // The null flag is cleared because the value has just been set.
         n74CorreosAutentificacion = false;
         AssignAttri("", false, "A74CorreosAutentificacion", StringUtil.Str( (decimal)(A74CorreosAutentificacion), 1, 0));
         chkCorreosSecurity.Name = "CORREOSSECURITY";
         chkCorreosSecurity.WebTags = "";
         chkCorreosSecurity.Caption = "";
         AssignProp("", false, chkCorreosSecurity_Internalname, "TitleCaption", chkCorreosSecurity.Caption, true);
         chkCorreosSecurity.CheckedValue = "1";
         // Same normalization for the security checkbox.
         A79CorreosSecurity = ((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CorreosSecurity), 1, 0, ".", "")), "1")==0) ? (short)(1) : (short)(0));
         n79CorreosSecurity = false;
         AssignAttri("", false, "A79CorreosSecurity", StringUtil.Str( (decimal)(A79CorreosSecurity), 1, 0));
         cmbCorreosEstado.Name = "CORREOSESTADO";
         cmbCorreosEstado.WebTags = "";
         cmbCorreosEstado.addItem("0", "Activo", 0);
         cmbCorreosEstado.addItem("1", "Bloqueado", 0);
         if ( cmbCorreosEstado.ItemCount > 0 )
         {
            // In insert mode, a state still at 0 ("Activo") is changed to 1 ("Bloqueado"). So a
            // new record starts out as 1 unless it already holds a non-zero state.
            if ( IsIns( )  && (0==A440CorreosEstado) )
            {
               A440CorreosEstado = 1;
               n440CorreosEstado = false;
               AssignAttri("", false, "A440CorreosEstado", StringUtil.Str( (decimal)(A440CorreosEstado), 1, 0));
            }
         }
         // The row suffix makes the recipient-type combo name unique for each grid row.
         GXCCtl = "CORREOSLINEAPARA_" + sGXsfl_222_idx;
         cmbCorreosLineaPara.Name = GXCCtl;
         cmbCorreosLineaPara.WebTags = "";
         cmbCorreosLineaPara.addItem("TO", "Para", 0);
         cmbCorreosLineaPara.addItem("CC", "Copia", 0);
         cmbCorreosLineaPara.addItem("BCC", "Copia Oculta", 0);
         if ( cmbCorreosLineaPara.ItemCount > 0 )
         {
            // The line's type is passed through getValidValue against the TO, CC and BCC items,
            // and its null flag is cleared afterwards.
            A846CorreosLineaPara = cmbCorreosLineaPara.getValidValue(A846CorreosLineaPara);
            n846CorreosLineaPara = false;
         }
      }

      /// <summary>
      /// Each mode test compares Gx_mode with one code. IsIns gates the state default, and IsDlt
      /// blocks the line audits.
      /// </summary>
      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ? (bool)(true) : (bool)(false)) ;
      }

      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ? (bool)(true) : (bool)(false)) ;
      }

      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ? (bool)(true) : (bool)(false)) ;
      }

      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ? (bool)(true) : (bool)(false)) ;
      }

      /// <summary>
      /// Reports to the framework that this page handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

   }
}
