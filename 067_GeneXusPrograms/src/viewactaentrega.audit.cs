/*
 * Audits edits to a delivery-record form on the server. Each XC_ callback checks one field by
 * comparing its current A-prefixed value with the O-prefixed original. When the two differ, the
 * callback passes a fixed context, the attribute name, the old and new values, the form mode, a
 * display label, the trimmed user code, the record key and the page name to pauditoria. All
 * callbacks share the class's current values, originals, n-prefixed null flags and GXt_char
 * temporaries, so the originals must already hold the loaded values when a callback runs. Every
 * callback ends by writing the same reply, built as [[],101].
 */
using System;
using System.Drawing.Printing;
using System.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class viewactaentrega : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Audits the city field. The other text-field callbacks below use the same steps, so a
      /// change to the argument order or to the refresh steps has to be made in each of them.
      /// </summary>
      protected void XC_43_0R1( )
      {
         // A nonzero StrCmp result means the city now differs from the copy kept in
         // O397Acta_RC13_Ciudad. When they match, pauditoria is not called and only the reply
         // below is written.
         if ( StringUtil.StrCmp(A397Acta_RC13_Ciudad, O397Acta_RC13_Ciudad) != 0 )
         {
            // These temporaries exist because execute takes every argument by ref, and C# cannot
            // pass a string literal by reference. They fill, in order, two fixed context strings,
            // the attribute name and the old value.
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Ciudad";
            GXt_char5 = O397Acta_RC13_Ciudad;
            // The label and user code go in the slots after the mode argument. The text variants
            // use GXt_char4 and GXt_char3 for them, and the page name ends in GXt_char2.
            GXt_char4 = "Ciudad";
            // The user code is trimmed before the call, so padding stored in AV10usrCod is not
            // passed to pauditoria.
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The current city is passed directly as the new value, together with the country,
            // mode and record key. Because these go by reference, any value pauditoria leaves in
            // them becomes the page's state.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A397Acta_RC13_Ciudad, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            // The four by-ref values are published to the client again in case pauditoria changed
            // them. Without this step, the browser would keep the values it had before the call.
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A397Acta_RC13_Ciudad", A397Acta_RC13_Ciudad);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // Null flags are recomputed from the possibly updated values. For example, "   "
            // right-trims to "", so its flag becomes true. A value such as "Lima " trims to
            // "Lima", so its flag becomes false.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n397Acta_RC13_Ciudad = (String.IsNullOrEmpty(StringUtil.RTrim( A397Acta_RC13_Ciudad)) ? true : false);
         }
         // The headers are set and the body is appended piece by piece as [[ ] , 101 ], which
         // forms [[],101]. This runs on both branches of the if, so the client gets the same reply
         // whether or not an audit call was made.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Applies the text-field audit from the city callback to the commune name, with the label
      /// Comuna.
      /// </summary>
      protected void XC_44_0R1( )
      {
         if ( StringUtil.StrCmp(A399Acta_RC13_ComunaNombre, O399Acta_RC13_ComunaNombre) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_ComunaNombre";
            // The old commune name is passed as stored, without trimming; only the user code is
            // trimmed.
            GXt_char5 = O399Acta_RC13_ComunaNombre;
            GXt_char4 = "Comuna";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A399Acta_RC13_ComunaNombre, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A399Acta_RC13_ComunaNombre", A399Acta_RC13_ComunaNombre);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            // Only the shared country flag and the commune's own flag are recomputed. The other
            // null flags of the record are left as they were.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n399Acta_RC13_ComunaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A399Acta_RC13_ComunaNombre)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the email field, using StrCmp like the other text attributes.
      /// </summary>
      protected void XC_45_0R1( )
      {
         if ( StringUtil.StrCmp(A405Acta_RC13_Correo, O405Acta_RC13_Correo) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Correo";
            GXt_char5 = O405Acta_RC13_Correo;
            GXt_char4 = "Correo";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // If pauditoria changes A405Acta_RC13_Correo through the reference, the next line
            // sends that changed value to the client, not the typed one.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A405Acta_RC13_Correo, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A405Acta_RC13_Correo", A405Acta_RC13_Correo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n405Acta_RC13_Correo = (String.IsNullOrEmpty(StringUtil.RTrim( A405Acta_RC13_Correo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the address field, with the label Direccion.
      /// </summary>
      protected void XC_46_0R1( )
      {
         if ( StringUtil.StrCmp(A396Acta_RC13_Direccion, O396Acta_RC13_Direccion) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Direccion";
            GXt_char5 = O396Acta_RC13_Direccion;
            GXt_char4 = "Direccion";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The argument positions match those of the city callback, so pauditoria receives the
            // address where it received the city there.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A396Acta_RC13_Direccion, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A396Acta_RC13_Direccion", A396Acta_RC13_Direccion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // An address cleared to blanks ends up with its null flag set, not held as an empty
            // value.
            n396Acta_RC13_Direccion = (String.IsNullOrEmpty(StringUtil.RTrim( A396Acta_RC13_Direccion)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the phone field. The phone is held as text, so it is compared with StrCmp, not !=.
      /// </summary>
      protected void XC_47_0R1( )
      {
         if ( StringUtil.StrCmp(A404Acta_RC13_Telefono, O404Acta_RC13_Telefono) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Telefono";
            GXt_char5 = O404Acta_RC13_Telefono;
            GXt_char4 = "Telefono";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A404Acta_RC13_Telefono, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A404Acta_RC13_Telefono", A404Acta_RC13_Telefono);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // Recomputing the phone flag after the call keeps it consistent with whatever value
            // pauditoria returned.
            n404Acta_RC13_Telefono = (String.IsNullOrEmpty(StringUtil.RTrim( A404Acta_RC13_Telefono)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Numeric variant for the seller number. The values are compared with != and turned into
      /// fresh strings before the call.
      /// </summary>
      protected void XC_48_0R1( )
      {
         if ( A402Acta_RC13_Vendedor != O402Acta_RC13_Vendedor )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_RC13_Vendedor";
            // The old value is formatted with length 0 and the new value with length 5, both with
            // 0 decimals. Because these are copies, anything pauditoria writes into them is lost,
            // and the seller attribute itself is never passed by reference.
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O402Acta_RC13_Vendedor), 0, 0);
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A402Acta_RC13_Vendedor), 5, 0);
            // This variant uses one more temporary, so the label, user code and page name move to
            // GXt_char3, GXt_char2 and GXt_char1. They still sit in the same argument positions of
            // execute.
            GXt_char3 = "Vendedor";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // No AssignAttri calls follow in the numeric variants, even for the country, mode and
            // key passed by reference. Only the country null flag is recomputed here.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the folio number. For example, a change from 100 to 250 sends Str(100,0,0) as the
      /// old value and Str(250,10,0) as the new value, under the label Folio.
      /// </summary>
      protected void XC_49_0R1( )
      {
         if ( A374Acta_Folio != O374Acta_Folio )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Folio";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O374Acta_Folio), 0, 0);
            // The new folio is formatted with length 10, against length 5 for the seller number.
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0);
            GXt_char3 = "Folio";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the status field, which is text, so the text-variant steps apply, including pushing
      /// the values back with AssignAttri.
      /// </summary>
      protected void XC_50_0R1( )
      {
         if ( StringUtil.StrCmp(A378Acta_Estado, O378Acta_Estado) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Estado";
            GXt_char5 = O378Acta_Estado;
            GXt_char4 = "Estado";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A378Acta_Estado, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A378Acta_Estado", A378Acta_Estado);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // An empty or all-blank status after the call sets n378Acta_Estado to true.
            n378Acta_Estado = (String.IsNullOrEmpty(StringUtil.RTrim( A378Acta_Estado)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the legal-acceptance value. The new value is formatted with length 1, so a change
      /// from 0 to 1 triggers a call, while 1 to 1 does not.
      /// </summary>
      protected void XC_51_0R1( )
      {
         if ( A381Acta_AceptaLegal != O381Acta_AceptaLegal )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_AceptaLegal";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O381Acta_AceptaLegal), 0, 0);
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A381Acta_AceptaLegal), 1, 0);
            // This is the display label passed to pauditoria, while GXt_char6 holds the attribute
            // name.
            GXt_char3 = "Legal";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the notifications-acceptance value, with the label Notificacion.
      /// </summary>
      protected void XC_52_0R1( )
      {
         if ( A382Acta_AceptaNotificaciones != O382Acta_AceptaNotificaciones )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_AceptaNotificaciones";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O382Acta_AceptaNotificaciones), 0, 0);
            // As with the other acceptance values, the new value is formatted with length 1 and
            // the old value with length 0.
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A382Acta_AceptaNotificaciones), 1, 0);
            GXt_char3 = "Notificacion";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits Acta_AceptaOtro. The label passed with it is Cedula, as written here.
      /// </summary>
      protected void XC_53_0R1( )
      {
         if ( A678Acta_AceptaOtro != O678Acta_AceptaOtro )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_AceptaOtro";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O678Acta_AceptaOtro), 0, 0);
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A678Acta_AceptaOtro), 1, 0);
            GXt_char3 = "Cedula";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // The AceptaOtro value travels only as a string copy, so the call cannot change it,
            // and its null flag is never touched.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the record-acceptance value, with the label Constancia.
      /// </summary>
      protected void XC_54_0R1( )
      {
         if ( A885Acta_AceptaConstancia != O885Acta_AceptaConstancia )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_AceptaConstancia";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O885Acta_AceptaConstancia), 0, 0);
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A885Acta_AceptaConstancia), 1, 0);
            GXt_char3 = "Constancia";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // As in every numeric variant, the country's null flag is refreshed even though the
            // country is not pushed back to the client.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the warranty-acceptance value, with the label Garantia.
      /// </summary>
      protected void XC_55_0R1( )
      {
         if ( A886Acta_AceptaGarantia != O886Acta_AceptaGarantia )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_AceptaGarantia";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O886Acta_AceptaGarantia), 0, 0);
            // The width-1 format of the new value matches the other acceptance values in this
            // group.
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A886Acta_AceptaGarantia), 1, 0);
            GXt_char3 = "Garantia";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the contact mobile number, which is held as text. Its label, "Contacto Celular",
      /// contains a space.
      /// </summary>
      protected void XC_56_0R1( )
      {
         if ( StringUtil.StrCmp(A388Acta_ContactoCelular, O388Acta_ContactoCelular) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_ContactoCelular";
            GXt_char5 = O388Acta_ContactoCelular;
            GXt_char4 = "Contacto Celular";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The mobile number is passed by reference as the new value, so the AssignAttri calls
            // below publish any change pauditoria made to it.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A388Acta_ContactoCelular, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A388Acta_ContactoCelular", A388Acta_ContactoCelular);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n388Acta_ContactoCelular = (String.IsNullOrEmpty(StringUtil.RTrim( A388Acta_ContactoCelular)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the contact email, with the label "Contacto Correo".
      /// </summary>
      protected void XC_57_0R1( )
      {
         if ( StringUtil.StrCmp(A387Acta_ContactoCorreo, O387Acta_ContactoCorreo) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_ContactoCorreo";
            GXt_char5 = O387Acta_ContactoCorreo;
            GXt_char4 = "Contacto Correo";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A387Acta_ContactoCorreo, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A387Acta_ContactoCorreo", A387Acta_ContactoCorreo);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // The contact email's null flag is rebuilt from the value as it stands after the call.
            n387Acta_ContactoCorreo = (String.IsNullOrEmpty(StringUtil.RTrim( A387Acta_ContactoCorreo)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the contact name, with the label "Contacto Nombre".
      /// </summary>
      protected void XC_58_0R1( )
      {
         if ( StringUtil.StrCmp(A386Acta_ContactoNombre, O386Acta_ContactoNombre) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_ContactoNombre";
            GXt_char5 = O386Acta_ContactoNombre;
            GXt_char4 = "Contacto Nombre";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // The argument positions match every other text variant: old value, then new value,
            // then mode.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A386Acta_ContactoNombre, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A386Acta_ContactoNombre", A386Acta_ContactoNombre);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n386Acta_ContactoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A386Acta_ContactoNombre)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the mileage. For example, a change from 15000 to 15200 sends Str(15000,0,0) and
      /// Str(15200,10,0), under the label Kilometraje.
      /// </summary>
      protected void XC_59_0R1( )
      {
         if ( A385Acta_KM != O385Acta_KM )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_KM";
            GXt_char5 = GeneXus.Utils.StringUtil.Str( (decimal)(O385Acta_KM), 0, 0);
            GXt_char4 = GeneXus.Utils.StringUtil.Str( (decimal)(A385Acta_KM), 10, 0);
            GXt_char3 = "Kilometraje";
            GXt_char2 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char1 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  GXt_char4, ref  Gx_mode, ref  GXt_char3, ref  GXt_char2, ref  A18Acta_TGT_FGNR, ref  GXt_char1) ;
            // The mileage is not passed by reference, so only the country flag can change here.
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the observation text, with the label Observacion.
      /// </summary>
      protected void XC_60_0R1( )
      {
         if ( StringUtil.StrCmp(A380Acta_Observacion, O380Acta_Observacion) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_Observacion";
            GXt_char5 = O380Acta_Observacion;
            GXt_char4 = "Observacion";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A380Acta_Observacion, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A380Acta_Observacion", A380Acta_Observacion);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            // A cleared observation gets its null flag set, so the record holds it as null.
            n380Acta_Observacion = (String.IsNullOrEmpty(StringUtil.RTrim( A380Acta_Observacion)) ? true : false);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

      /// <summary>
      /// Audits the plate field, with the label Patente.
      /// </summary>
      protected void XC_61_0R1( )
      {
         if ( StringUtil.StrCmp(A384Acta_PlacaPatente, O384Acta_PlacaPatente) != 0 )
         {
            GXt_char8 = "Actas";
            GXt_char7 = "ActaEntrega";
            GXt_char6 = "Acta_PlacaPatente";
            GXt_char5 = O384Acta_PlacaPatente;
            GXt_char4 = "Patente";
            GXt_char3 = GeneXus.Utils.StringUtil.Trim( AV10usrCod);
            GXt_char2 = "ViewActaEntrega";
            // As in the other text callbacks, the plate, country, mode and key are exposed to
            // pauditoria by reference and republished afterwards.
            new pauditoria(context ).execute( ref  A5tbCountry, ref  GXt_char8, ref  GXt_char7, ref  GXt_char6, ref  GXt_char5, ref  A384Acta_PlacaPatente, ref  Gx_mode, ref  GXt_char4, ref  GXt_char3, ref  A18Acta_TGT_FGNR, ref  GXt_char2) ;
            AssignAttri("", false, "A5tbCountry", A5tbCountry);
            AssignAttri("", false, "A384Acta_PlacaPatente", A384Acta_PlacaPatente);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "A18Acta_TGT_FGNR", A18Acta_TGT_FGNR);
            n5tbCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A5tbCountry)) ? true : false);
            n384Acta_PlacaPatente = (String.IsNullOrEmpty(StringUtil.RTrim( A384Acta_PlacaPatente)) ? true : false);
         }
         // The reply [[],101] is written here too, so every callback in the class returns the same
         // payload.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString("[[");
         AddString("]");
         AddString(",");
         AddString("101");
         AddString("]");
      }

   }

}
