/*
 * These handlers compare each editable field of the loaded record with its value as originally
 * read, the A- and O-prefixed pairs, and call pauditoria only when the two differ. Each call
 * passes "Actas", "ActaEntrega", the field name, the old and new values as text, a label, the
 * trimmed AV10usrCod, "ViewActaEntrega", and the shared A5tbCountry, Gx_mode and A18Acta_TGT_FGNR
 * by reference. Every XC_ handler then writes the same fixed reply. The two newrow handlers put
 * the page in "INS" mode, build grid rows from the current index up to the received row count, and
 * reply with the grid container as JSON.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
   public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles Acta_RetiraCedula: when the value differs from O390Acta_RetiraCedula, it calls
      /// pauditoria and then pushes the shared values back to the client.
      /// </summary>
      protected void XC_62_0R1( )
      {
         // StrCmp returns 0 only for equal strings, so any nonzero result means the field has been
         // edited.
         if ( StringUtil.StrCmp(A390Acta_RetiraCedula, O390Acta_RetiraCedula) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RetiraCedula";
            // The old value goes through a temporary, but the current value A390Acta_RetiraCedula
            // itself is passed by reference in the new-value position, so pauditoria can change
            // the field directly.
            GXt_char5 = O390Acta_RetiraCedula;
            GXt_char4 = "Retira Cedula";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The ref arguments also include A5tbCountry, Gx_mode and A18Acta_TGT_FGNR, so all of
            // them may hold different values once the call returns.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A390Acta_RetiraCedula, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            // These assignments run after the call so the client gets whatever the ref parameters
            // now hold, including the field passed by reference.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A390Acta_RetiraCedula", A390Acta_RetiraCedula);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // The null flag is recomputed from the value left after the call: a country of "" or "
            // " right-trims to empty and sets n5tbCountry to true.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n390Acta_RetiraCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A390Acta_RetiraCedula)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         // These five writes produce the reply "[[],101]". It is sent whether or not the value
         // changed and pauditoria was called.
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the numeric Acta_RetiraCliente. Both values are turned into text before the call,
      /// so pauditoria receives copies rather than the field.
      /// </summary>
      protected void XC_63_0R1( )
      {
         if ( A389Acta_RetiraCliente != O389Acta_RetiraCliente )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RetiraCliente";
            // Str formats the decimal value in a field four characters wide with zero decimals,
            // once for the old value and once for the new one.
            GXt_char5 = StringUtil.Str( (decimal)(O389Acta_RetiraCliente), 4, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A389Acta_RetiraCliente), 4, 0);
            GXt_char3 = "Retira Cliente";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            // Because only formatted copies are passed, A389Acta_RetiraCliente cannot change here,
            // and the handler refreshes only the country null flag, with no AssignAttri calls.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_RetiraNombre in the same way as the cedula handler: the current value is
      /// passed by reference and both it and its null flag are refreshed afterwards.
      /// </summary>
      protected void XC_64_0R1( )
      {
         if ( StringUtil.StrCmp(A391Acta_RetiraNombre, O391Acta_RetiraNombre) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RetiraNombre";
            GXt_char5 = O391Acta_RetiraNombre;
            GXt_char4 = "Retira Nombre";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A391Acta_RetiraNombre, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A391Acta_RetiraNombre", A391Acta_RetiraNombre);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n391Acta_RetiraNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A391Acta_RetiraNombre)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the numeric Acta_NroFactura. Values are formatted twelve characters wide with zero
      /// decimals, and as with the other numeric fields nothing is reassigned on the client.
      /// </summary>
      protected void XC_65_0R1( )
      {
         if ( A671Acta_NroFactura != O671Acta_NroFactura )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_NroFactura";
            GXt_char5 = StringUtil.Str( (decimal)(O671Acta_NroFactura), 12, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A671Acta_NroFactura), 12, 0);
            GXt_char3 = "Nro Factura";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_FechaReg. Both dates are passed as formatted text, and only the shared ref
      /// values are pushed back afterwards.
      /// </summary>
      protected void XC_66_0R1( )
      {
         // ResetTime drops the time of day before comparing. A value saved at 09:00 and edited to
         // 17:30 on the same day counts as unchanged, so no call is made.
         if ( DateTimeUtil.ResetTime(A687Acta_FechaReg) != DateTimeUtil.ResetTime(O687Acta_FechaReg) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_FechaReg";
            // DToC turns each date into text with "/" as separator; the result is used only as the
            // old and new strings passed to pauditoria.
            GXt_char5 = context.localUtil.DToC( O687Acta_FechaReg, 2, "/");
            GXt_char4 = context.localUtil.DToC( A687Acta_FechaReg, 2, "/");
            GXt_char3 = "Fecha Registro";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_Ixvalio with the same day-only comparison and date-to-text formatting as
      /// Acta_FechaReg.
      /// </summary>
      protected void XC_67_0R1( )
      {
         if ( DateTimeUtil.ResetTime(A379Acta_Ixvalio) != DateTimeUtil.ResetTime(O379Acta_Ixvalio) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Ixvalio";
            GXt_char5 = context.localUtil.DToC( O379Acta_Ixvalio, 2, "/");
            GXt_char4 = context.localUtil.DToC( A379Acta_Ixvalio, 2, "/");
            GXt_char3 = "IxvaLio";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_GarantiaExtendida. Like the other text fields, the current value is passed by
      /// reference, so it and n680Acta_GarantiaExtendida are refreshed after the call.
      /// </summary>
      protected void XC_68_0R1( )
      {
         if ( StringUtil.StrCmp(A680Acta_GarantiaExtendida, O680Acta_GarantiaExtendida) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_GarantiaExtendida";
            GXt_char5 = O680Acta_GarantiaExtendida;
            GXt_char4 = "Texto Gtia Ext";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A680Acta_GarantiaExtendida, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A680Acta_GarantiaExtendida", A680Acta_GarantiaExtendida);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n680Acta_GarantiaExtendida = (String.IsNullOrEmpty(StringUtil.RTrim( A680Acta_GarantiaExtendida)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_Mantencion. Any change in the text, including trailing spaces that StrCmp
      /// still sees, triggers the call and the refresh that follows.
      /// </summary>
      protected void XC_69_0R1( )
      {
         if ( StringUtil.StrCmp(A887Acta_Mantencion, O887Acta_Mantencion) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Mantencion";
            GXt_char5 = O887Acta_Mantencion;
            GXt_char4 = "Texto Mantencion";
            GXt_char3 = StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A887Acta_Mantencion, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A887Acta_Mantencion", A887Acta_Mantencion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n887Acta_Mantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A887Acta_Mantencion)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the numeric Acta_Cupones_Reclamado with four-wide formatting. The label passed is
      /// "CarAdvisor", the same label used for Acta_Combustible.
      /// </summary>
      protected void XC_70_0R1( )
      {
         if ( A797Acta_Cupones_Reclamado != O797Acta_Cupones_Reclamado )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Cupones_Reclamado";
            GXt_char5 = StringUtil.Str( (decimal)(O797Acta_Cupones_Reclamado), 4, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A797Acta_Cupones_Reclamado), 4, 0);
            GXt_char3 = "CarAdvisor";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles the numeric Acta_Combustible. Only the country null flag is refreshed here,
      /// because the field itself goes out as a formatted copy.
      /// </summary>
      protected void XC_71_0R1( )
      {
         if ( A383Acta_Combustible != O383Acta_Combustible )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Combustible";
            GXt_char5 = StringUtil.Str( (decimal)(O383Acta_Combustible), 4, 0);
            GXt_char4 = StringUtil.Str( (decimal)(A383Acta_Combustible), 4, 0);
            GXt_char3 = "CarAdvisor";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Handles Acta_ServerFecha. Changes that fall on the same calendar day are ignored by the
      /// day-only comparison.
      /// </summary>
      protected void XC_72_0R1( )
      {
         if ( DateTimeUtil.ResetTime(A717Acta_ServerFecha) != DateTimeUtil.ResetTime(O717Acta_ServerFecha) )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_ServerFecha";
            GXt_char5 = context.localUtil.DToC( O717Acta_ServerFecha, 2, "/");
            GXt_char4 = context.localUtil.DToC( A717Acta_ServerFecha, 2, "/");
            GXt_char3 = "Fecha Server";
            GXt_char2 = StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         /*  Sending validation outputs */
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Builds new rows for the accessories grid (324) and returns the whole grid container.
      /// </summary>
      protected void gxnrGridviewactaentrega_accesorios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Mode is set to "INS" before any row is built and stays "INS" after the handler ends,
         // because every standalone call and SendRow0R3 reads the shared Gx_mode.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Control properties depend on the current row index, so they must be set up before the
         // first row is rendered.
         SubsflControlProps_3243( ) ;
         // Rows are built from the current index up to and including nRC_GXsfl_324. If the index
         // already exceeds the count, no row is sent and only the container JSON goes out.
         while ( nGXsfl_324_idx <= nRC_GXsfl_324 )
         {
            // The page-level standalone steps run first and the grid-level steps 0R3 run after
            // them, for every row, before the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0R3( ) ;
            standaloneModal0R3( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0R3( ) ;
            nGXsfl_324_idx = nGXsfl_324_idx+1;
            // The text index is the number zero-padded to four characters, for example 7 gives
            // "0007" and 12 gives "0012". It must match the number index before the properties are
            // set up again.
            sGXsfl_324_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_324_idx), 4, 0), 4, "0");
            SubsflControlProps_3243( ) ;
         }
         // The container holds every row that SendRow0R3 added in the loop, so it is serialized
         // only after the loop ends.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridviewactaentrega_accesoriosContainer)) ;
      }

      /// <summary>
      /// Same procedure as the accessories handler, but for the attachments grid (330), using the
      /// 0R2 standalone steps and SendRow0R2.
      /// </summary>
      protected void gxnrGridviewactaentrega_anexos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_3302( ) ;
         // The loop stops once nGXsfl_330_idx passes nRC_GXsfl_330, so the row count read into
         // nRC_GXsfl_330 sets how many rows are produced.
         while ( nGXsfl_330_idx <= nRC_GXsfl_330 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0R2( ) ;
            standaloneModal0R2( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0R2( ) ;
            nGXsfl_330_idx = nGXsfl_330_idx+1;
            // The index is advanced and padded before SubsflControlProps_3302 runs, so the next
            // row's controls are named for the new index.
            sGXsfl_330_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_330_idx), 4, 0), 4, "0");
            SubsflControlProps_3302( ) ;
         }
         // The reply is the JSON of Gridviewactaentrega_anexosContainer, built after all rows were
         // added.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridviewactaentrega_anexosContainer)) ;
      }
   }

}
