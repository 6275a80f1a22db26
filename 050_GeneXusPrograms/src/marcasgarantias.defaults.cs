/*
 * Holds the reset, insert-default, resource-registration and control-id routines of the
 * marcasgarantias page class. InitAll0V42 clears the key MarcaCodigo and then calls
 * InitializeNonKey0V42. That method blanks the brand's other attributes, sends each value to the
 * page through AssignAttri, points the blob controls at empty URLs, and resets the O- and
 * Z-prefixed copies. StandaloneModalInsert overlays the eleven flag attributes with the i-prefixed
 * values for a new record. define_styles and include_jscripts register CSS and script files, and
 * init_default_properties sets the control ids that AssignProp calls here rely on.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Razor;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
using GeneXus.Mime;
using Jayrock.Json;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class marcasgarantias : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Returns the non-key attributes to a blank state and mirrors each value to the page with
      /// AssignAttri, so the form shows cleared fields. Strings become "", CorreosCodigo becomes 0,
      /// and the Mantencion and Correo flags become "N". Each n-prefixed null flag is first set
      /// false. For the code, CorreosCodigo, Blob and NameArchivo fields it is then recomputed from
      /// the new value, so an empty or zero value ends up marked null.
      /// </summary>
      protected void InitializeNonKey0V42( )
      {
         A417MarcaDescripcion = "";
         n417MarcaDescripcion = false;
         AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
         A890MarcaCodigoIxvaLio = "";
         n890MarcaCodigoIxvaLio = false;
         AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
         // RTrim before IsNullOrEmpty means a value of only spaces also counts as null. With ""
         // the flag becomes true here, though the snapshot step further down sets
         // n890MarcaCodigoIxvaLio back to false.
         n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? true : false);
         A28CorreosCodigo = 0;
         n28CorreosCodigo = false;
         // LTrimStr formats the value with length 4 and no decimals and drops leading blanks, so
         // the page receives "0" rather than a padded string.
         AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
         // A code of 0 counts as null. Here 0 == 0, so n28CorreosCodigo ends true, and nothing
         // later in this method resets it.
         n28CorreosCodigo = ((0==A28CorreosCodigo) ? true : false);
         A676MarcaGtiaBlob = "";
         n676MarcaGtiaBlob = false;
         AssignAttri("", false, "A676MarcaGtiaBlob", A676MarcaGtiaBlob);
         // The blob control's URL property is rebuilt from the now-empty path through
         // PathToRelativeUrl, so the link no longer points at the previous record's file. The same
         // value, then URL, then null-check pattern repeats for every Blob attribute below.
         AssignProp("", false, edtMarcaGtiaBlob_Internalname, "URL", context.PathToRelativeUrl( A676MarcaGtiaBlob), true);
         n676MarcaGtiaBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A676MarcaGtiaBlob)) ? true : false);
         A882MarcaGtiaNameArchivo = "";
         n882MarcaGtiaNameArchivo = false;
         AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
         n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? true : false);
         A685MarcaGtiaExtBlob = "";
         n685MarcaGtiaExtBlob = false;
         AssignAttri("", false, "A685MarcaGtiaExtBlob", A685MarcaGtiaExtBlob);
         AssignProp("", false, edtMarcaGtiaExtBlob_Internalname, "URL", context.PathToRelativeUrl( A685MarcaGtiaExtBlob), true);
         n685MarcaGtiaExtBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A685MarcaGtiaExtBlob)) ? true : false);
         A883MarcaGtiaExtNameArchivo = "";
         n883MarcaGtiaExtNameArchivo = false;
         AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
         n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? true : false);
         A875MarcaGtiaExt2Blob = "";
         n875MarcaGtiaExt2Blob = false;
         AssignAttri("", false, "A875MarcaGtiaExt2Blob", A875MarcaGtiaExt2Blob);
         AssignProp("", false, edtMarcaGtiaExt2Blob_Internalname, "URL", context.PathToRelativeUrl( A875MarcaGtiaExt2Blob), true);
         n875MarcaGtiaExt2Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A875MarcaGtiaExt2Blob)) ? true : false);
         A884MarcaGtiaExt2NameArchivo = "";
         n884MarcaGtiaExt2NameArchivo = false;
         AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
         n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? true : false);
         A982MarcaGtiaExt7Blob = "";
         n982MarcaGtiaExt7Blob = false;
         AssignAttri("", false, "A982MarcaGtiaExt7Blob", A982MarcaGtiaExt7Blob);
         AssignProp("", false, edtMarcaGtiaExt7Blob_Internalname, "URL", context.PathToRelativeUrl( A982MarcaGtiaExt7Blob), true);
         n982MarcaGtiaExt7Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A982MarcaGtiaExt7Blob)) ? true : false);
         A985MarcaGtiaExt7NameArchivo = "";
         n985MarcaGtiaExt7NameArchivo = false;
         AssignAttri("", false, "A985MarcaGtiaExt7NameArchivo", A985MarcaGtiaExt7NameArchivo);
         n985MarcaGtiaExt7NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A985MarcaGtiaExt7NameArchivo)) ? true : false);
         A986MarcaGtiaExt4Blob = "";
         n986MarcaGtiaExt4Blob = false;
         AssignAttri("", false, "A986MarcaGtiaExt4Blob", A986MarcaGtiaExt4Blob);
         AssignProp("", false, edtMarcaGtiaExt4Blob_Internalname, "URL", context.PathToRelativeUrl( A986MarcaGtiaExt4Blob), true);
         n986MarcaGtiaExt4Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A986MarcaGtiaExt4Blob)) ? true : false);
         A989MarcaGtiaExt4NameArchivo = "";
         n989MarcaGtiaExt4NameArchivo = false;
         AssignAttri("", false, "A989MarcaGtiaExt4NameArchivo", A989MarcaGtiaExt4NameArchivo);
         n989MarcaGtiaExt4NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A989MarcaGtiaExt4NameArchivo)) ? true : false);
         A990MarcaGtiaExt5Blob = "";
         n990MarcaGtiaExt5Blob = false;
         AssignAttri("", false, "A990MarcaGtiaExt5Blob", A990MarcaGtiaExt5Blob);
         AssignProp("", false, edtMarcaGtiaExt5Blob_Internalname, "URL", context.PathToRelativeUrl( A990MarcaGtiaExt5Blob), true);
         n990MarcaGtiaExt5Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A990MarcaGtiaExt5Blob)) ? true : false);
         A993MarcaGtiaExt5NameArchivo = "";
         n993MarcaGtiaExt5NameArchivo = false;
         AssignAttri("", false, "A993MarcaGtiaExt5NameArchivo", A993MarcaGtiaExt5NameArchivo);
         n993MarcaGtiaExt5NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A993MarcaGtiaExt5NameArchivo)) ? true : false);
         A994MarcaGtiaExt6Blob = "";
         n994MarcaGtiaExt6Blob = false;
         AssignAttri("", false, "A994MarcaGtiaExt6Blob", A994MarcaGtiaExt6Blob);
         AssignProp("", false, edtMarcaGtiaExt6Blob_Internalname, "URL", context.PathToRelativeUrl( A994MarcaGtiaExt6Blob), true);
         n994MarcaGtiaExt6Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A994MarcaGtiaExt6Blob)) ? true : false);
         A997MarcaGtiaExt6NameArchivo = "";
         n997MarcaGtiaExt6NameArchivo = false;
         AssignAttri("", false, "A997MarcaGtiaExt6NameArchivo", A997MarcaGtiaExt6NameArchivo);
         n997MarcaGtiaExt6NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A997MarcaGtiaExt6NameArchivo)) ? true : false);
         // The Extension and Archivo attributes are cleared with their null flags left false.
         // Unlike the Blob and NameArchivo fields, no emptiness check marks them null afterwards.
         A677MarcaGtiaExtension = "";
         n677MarcaGtiaExtension = false;
         AssignAttri("", false, "A677MarcaGtiaExtension", A677MarcaGtiaExtension);
         A686MarcaGtiaExtExtension = "";
         n686MarcaGtiaExtExtension = false;
         AssignAttri("", false, "A686MarcaGtiaExtExtension", A686MarcaGtiaExtExtension);
         A872MarcaGtiaExt2Extension = "";
         n872MarcaGtiaExt2Extension = false;
         AssignAttri("", false, "A872MarcaGtiaExt2Extension", A872MarcaGtiaExt2Extension);
         A983MarcaGtiaExt7Extension = "";
         n983MarcaGtiaExt7Extension = false;
         AssignAttri("", false, "A983MarcaGtiaExt7Extension", A983MarcaGtiaExt7Extension);
         A987MarcaGtiaExt4Extension = "";
         n987MarcaGtiaExt4Extension = false;
         AssignAttri("", false, "A987MarcaGtiaExt4Extension", A987MarcaGtiaExt4Extension);
         A991MarcaGtiaExt5Extension = "";
         n991MarcaGtiaExt5Extension = false;
         AssignAttri("", false, "A991MarcaGtiaExt5Extension", A991MarcaGtiaExt5Extension);
         A995MarcaGtiaExt6Extension = "";
         n995MarcaGtiaExt6Extension = false;
         AssignAttri("", false, "A995MarcaGtiaExt6Extension", A995MarcaGtiaExt6Extension);
         A675MarcaGtiaArchivo = "";
         n675MarcaGtiaArchivo = false;
         AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
         A684MarcaGtiaExtArchivo = "";
         n684MarcaGtiaExtArchivo = false;
         AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
         A871MarcaGtiaExt2Archivo = "";
         n871MarcaGtiaExt2Archivo = false;
         AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
         A984MarcaGtiaExt7Archivo = "";
         n984MarcaGtiaExt7Archivo = false;
         AssignAttri("", false, "A984MarcaGtiaExt7Archivo", A984MarcaGtiaExt7Archivo);
         A988MarcaGtiaExt4Archivo = "";
         n988MarcaGtiaExt4Archivo = false;
         AssignAttri("", false, "A988MarcaGtiaExt4Archivo", A988MarcaGtiaExt4Archivo);
         A992MarcaGtiaExt5Archivo = "";
         n992MarcaGtiaExt5Archivo = false;
         AssignAttri("", false, "A992MarcaGtiaExt5Archivo", A992MarcaGtiaExt5Archivo);
         A996MarcaGtiaExt6Archivo = "";
         n996MarcaGtiaExt6Archivo = false;
         AssignAttri("", false, "A996MarcaGtiaExt6Archivo", A996MarcaGtiaExt6Archivo);
         // Mantencion and the ten Correo flags default to "N" in this reset. StandaloneModalInsert
         // overwrites these same eleven fields from the i-prefixed values.
         A881MarcaMantencion = "N";
         n881MarcaMantencion = false;
         AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
         A1001MarcaCorreoGtia7 = "N";
         n1001MarcaCorreoGtia7 = false;
         AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
         A1000MarcaCorreoGtia6 = "N";
         n1000MarcaCorreoGtia6 = false;
         AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
         A999MarcaCorreoGtia5 = "N";
         n999MarcaCorreoGtia5 = false;
         AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
         A998MarcaCorreoGtia4 = "N";
         n998MarcaCorreoGtia4 = false;
         AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
         A877MarcaCorreoGtia3 = "N";
         n877MarcaCorreoGtia3 = false;
         AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
         A854MarcaCorreoFoto = "N";
         n854MarcaCorreoFoto = false;
         AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
         A853MarcaCorreoCedula = "N";
         n853MarcaCorreoCedula = false;
         AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
         A852MarcaCorreoPDF = "N";
         n852MarcaCorreoPDF = false;
         AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
         A851MarcaCorreoGtia2 = "N";
         n851MarcaCorreoGtia2 = false;
         AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
         A850MarcaCorreoGtia = "N";
         n850MarcaCorreoGtia = false;
         AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
         // The O-prefixed copies take the just-cleared values of Mantencion, the Ixva code, and
         // the first three NameArchivo/Archivo pairs. Each paired n flag is then forced to false.
         // As a result, n890, n882, n883 and n884 finish false even though the emptiness checks
         // above set them true. The Ext4 to Ext7 NameArchivo flags and all Blob flags stay true.
         O881MarcaMantencion = A881MarcaMantencion;
         n881MarcaMantencion = false;
         AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
         O890MarcaCodigoIxvaLio = A890MarcaCodigoIxvaLio;
         n890MarcaCodigoIxvaLio = false;
         AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
         O882MarcaGtiaNameArchivo = A882MarcaGtiaNameArchivo;
         n882MarcaGtiaNameArchivo = false;
         AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
         O675MarcaGtiaArchivo = A675MarcaGtiaArchivo;
         n675MarcaGtiaArchivo = false;
         AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
         O883MarcaGtiaExtNameArchivo = A883MarcaGtiaExtNameArchivo;
         n883MarcaGtiaExtNameArchivo = false;
         AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
         O684MarcaGtiaExtArchivo = A684MarcaGtiaExtArchivo;
         n684MarcaGtiaExtArchivo = false;
         AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
         O884MarcaGtiaExt2NameArchivo = A884MarcaGtiaExt2NameArchivo;
         n884MarcaGtiaExt2NameArchivo = false;
         AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
         O871MarcaGtiaExt2Archivo = A871MarcaGtiaExt2Archivo;
         n871MarcaGtiaExt2Archivo = false;
         AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
         // The Z-prefixed copies of the code, NameArchivo fields, Mantencion, the Correo flags and
         // CorreosCodigo are cleared to "" and 0. The description, Blob, Extension and Archivo
         // attributes have no Z copy reset here.
         Z881MarcaMantencion = "";
         Z890MarcaCodigoIxvaLio = "";
         Z882MarcaGtiaNameArchivo = "";
         Z883MarcaGtiaExtNameArchivo = "";
         Z884MarcaGtiaExt2NameArchivo = "";
         Z985MarcaGtiaExt7NameArchivo = "";
         Z989MarcaGtiaExt4NameArchivo = "";
         Z993MarcaGtiaExt5NameArchivo = "";
         Z997MarcaGtiaExt6NameArchivo = "";
         Z1001MarcaCorreoGtia7 = "";
         Z1000MarcaCorreoGtia6 = "";
         Z999MarcaCorreoGtia5 = "";
         Z998MarcaCorreoGtia4 = "";
         Z877MarcaCorreoGtia3 = "";
         Z854MarcaCorreoFoto = "";
         Z853MarcaCorreoCedula = "";
         Z852MarcaCorreoPDF = "";
         Z851MarcaCorreoGtia2 = "";
         Z850MarcaCorreoGtia = "";
         Z28CorreosCodigo = 0;
      }

      /// <summary>
      /// Performs a full reset by clearing the key MarcaCodigo and pushing it to the page, then
      /// delegating to InitializeNonKey0V42. After this call the key and the non-key values both
      /// start blank, and the O and Z copies match that blank state.
      /// </summary>
      protected void InitAll0V42( )
      {
         A21MarcaCodigo = "";
         AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
         InitializeNonKey0V42( ) ;
      }

      /// <summary>
      /// Prepares the flag attributes for an insert. It copies each of the ten Correo flags and
      /// Mantencion from its i-prefixed field, marks it non-null, and sends it to the page.
      /// Whatever the i fields hold replaces the "N" written by InitializeNonKey0V42. Attributes
      /// other than these eleven are left untouched.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1001MarcaCorreoGtia7 = i1001MarcaCorreoGtia7;
         n1001MarcaCorreoGtia7 = false;
         AssignAttri("", false, "A1001MarcaCorreoGtia7", A1001MarcaCorreoGtia7);
         A1000MarcaCorreoGtia6 = i1000MarcaCorreoGtia6;
         n1000MarcaCorreoGtia6 = false;
         AssignAttri("", false, "A1000MarcaCorreoGtia6", A1000MarcaCorreoGtia6);
         A999MarcaCorreoGtia5 = i999MarcaCorreoGtia5;
         n999MarcaCorreoGtia5 = false;
         AssignAttri("", false, "A999MarcaCorreoGtia5", A999MarcaCorreoGtia5);
         A998MarcaCorreoGtia4 = i998MarcaCorreoGtia4;
         n998MarcaCorreoGtia4 = false;
         AssignAttri("", false, "A998MarcaCorreoGtia4", A998MarcaCorreoGtia4);
         A877MarcaCorreoGtia3 = i877MarcaCorreoGtia3;
         n877MarcaCorreoGtia3 = false;
         AssignAttri("", false, "A877MarcaCorreoGtia3", A877MarcaCorreoGtia3);
         A854MarcaCorreoFoto = i854MarcaCorreoFoto;
         n854MarcaCorreoFoto = false;
         AssignAttri("", false, "A854MarcaCorreoFoto", A854MarcaCorreoFoto);
         A853MarcaCorreoCedula = i853MarcaCorreoCedula;
         n853MarcaCorreoCedula = false;
         AssignAttri("", false, "A853MarcaCorreoCedula", A853MarcaCorreoCedula);
         A852MarcaCorreoPDF = i852MarcaCorreoPDF;
         n852MarcaCorreoPDF = false;
         AssignAttri("", false, "A852MarcaCorreoPDF", A852MarcaCorreoPDF);
         A851MarcaCorreoGtia2 = i851MarcaCorreoGtia2;
         n851MarcaCorreoGtia2 = false;
         AssignAttri("", false, "A851MarcaCorreoGtia2", A851MarcaCorreoGtia2);
         A850MarcaCorreoGtia = i850MarcaCorreoGtia;
         n850MarcaCorreoGtia = false;
         AssignAttri("", false, "A850MarcaCorreoGtia", A850MarcaCorreoGtia);
         A881MarcaMantencion = i881MarcaMantencion;
         n881MarcaMantencion = false;
         AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
      }

      /// <summary>
      /// Registers the page's stylesheets: the fixed message-component CSS files first, then the
      /// current theme's CSS. The theme file carries the cache-invalidation token as its query
      /// string, so a new token makes browsers fetch it again instead of reusing a cached copy.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("scaMessage/resources/css/jquery-ui.css", "");
         AddStyleSheetFile("scaMessage/resources/css/jquery.pnotify.default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/bootstrap-alert.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-default.css", "");
         AddStyleSheetFile("scaMessage/resources/css/nifty-component.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved before it is changed. For SPA requests output is switched on
         // so the form's script sources get emitted, and the check below uses the saved value to
         // restore the previous state.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         // Form.Jscriptsrc is walked with a 1-based index up to Count inclusive. With Count 0 the
         // body never runs; with Count 3, items 1, 2 and 3 are added in that order. Each item has
         // its trailing blanks trimmed and receives the same fixed query suffix.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025872311553", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is turned off again only when it was off before and this is an SPA request. This
         // mirrors the enable above, so output is restored to what it was on entry, and for
         // non-SPA requests this method never changes it.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      /// <summary>
      /// Registers the page's script files in a fixed order. Only messages.spa.js uses the
      /// cache-invalidation token. The page's own script gets a fixed query suffix, and the library
      /// scripts get none, so their browser caching does not depend on the token.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("marcasgarantias.js", "?2025872311553", false, true);
         context.AddJavascriptSource("shared/jqueryui/jquery-ui-1.9.1.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/jquery.pnotify.min.js", "", false, true);
         context.AddJavascriptSource("scaMessage/resources/js/classie.js", "", false, true);
         context.AddJavascriptSource("scaMessage/scaMessageRender.js", "", false, true);
      }

      /// <summary>
      /// Assigns the HTML ids the page uses for its controls, labels, tables and buttons. Other
      /// methods address controls through these strings; for example, InitializeNonKey0V42 passes
      /// the Blob ids to AssignProp. Until this method runs, these fields hold null.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavTitulo_Internalname = "vTITULO";
         // Each toolbar image button has its own id plus a paired _SEPARATOR id, following the
         // same naming pattern. Renaming a button therefore means keeping both strings consistent.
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
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockmarcacodigo_Internalname = "TEXTBLOCKMARCACODIGO";
         edtMarcaCodigo_Internalname = "MARCACODIGO";
         lblTextblockmarcadescripcion2_Internalname = "TEXTBLOCKMARCADESCRIPCION2";
         cmbMarcaMantencion_Internalname = "MARCAMANTENCION";
         lblTextblockmarcadescripcion_Internalname = "TEXTBLOCKMARCADESCRIPCION";
         edtMarcaDescripcion_Internalname = "MARCADESCRIPCION";
         lblTextblockmarcacodigoaak_Internalname = "TEXTBLOCKMARCACODIGOAAK";
         // The Ixva code field's control id is MARCACODIGOAAK and its label is
         // TEXTBLOCKMARCACODIGOAAK. These ids do not follow the field name, so searching the page
         // for the field name will not find them.
         edtMarcaCodigoIxvaLio_Internalname = "MARCACODIGOAAK";
         lblTextblockmarcacodigoaak2_Internalname = "TEXTBLOCKMARCACODIGOAAK2";
         // The CorreosCodigo control is held in a dyn-prefixed field rather than an edt-prefixed
         // one, but its id still follows the attribute name.
         dynCorreosCodigo_Internalname = "CORREOSCODIGO";
         lblTextblockmarcagtiablob3_Internalname = "TEXTBLOCKMARCAGTIABLOB3";
         edtMarcaGtiaNameArchivo_Internalname = "MARCAGTIANAMEARCHIVO";
         lblTextblockmarcagtiablob_Internalname = "TEXTBLOCKMARCAGTIABLOB";
         // These Blob ids are the ones whose URL property InitializeNonKey0V42 resets. Changing
         // one here changes which page element that reset reaches.
         edtMarcaGtiaBlob_Internalname = "MARCAGTIABLOB";
         lblTextblockmarca4_Internalname = "TEXTBLOCKMARCA4";
         edtMarcaGtiaExtNameArchivo_Internalname = "MARCAGTIAEXTNAMEARCHIVO";
         lblTextblockmarca6_Internalname = "TEXTBLOCKMARCA6";
         edtMarcaGtiaExt2NameArchivo_Internalname = "MARCAGTIAEXT2NAMEARCHIVO";
         lblTextblockmarca5_Internalname = "TEXTBLOCKMARCA5";
         edtMarcaGtiaExtBlob_Internalname = "MARCAGTIAEXTBLOB";
         lblTextblockmarca7_Internalname = "TEXTBLOCKMARCA7";
         edtMarcaGtiaExt2Blob_Internalname = "MARCAGTIAEXT2BLOB";
         lblTextblockaudi_Internalname = "TEXTBLOCKAUDI";
         // Label ids from here down are numbered (MARCA8, MARCA9, MARCA05, MARCA15 and so on). The
         // number does not match the Ext suffix of the field placed next to it, so pairing a label
         // with its field has to go by position in this list.
         lblTextblockmarca8_Internalname = "TEXTBLOCKMARCA8";
         edtMarcaGtiaExt4NameArchivo_Internalname = "MARCAGTIAEXT4NAMEARCHIVO";
         lblTextblockmarca9_Internalname = "TEXTBLOCKMARCA9";
         edtMarcaGtiaExt5NameArchivo_Internalname = "MARCAGTIAEXT5NAMEARCHIVO";
         lblTextblockmarca05_Internalname = "TEXTBLOCKMARCA05";
         edtMarcaGtiaExt4Blob_Internalname = "MARCAGTIAEXT4BLOB";
         lblTextblockmarca15_Internalname = "TEXTBLOCKMARCA15";
         edtMarcaGtiaExt5Blob_Internalname = "MARCAGTIAEXT5BLOB";
         lblTextblockmarca10_Internalname = "TEXTBLOCKMARCA10";
         edtMarcaGtiaExt6NameArchivo_Internalname = "MARCAGTIAEXT6NAMEARCHIVO";
         lblTextblockmarca11_Internalname = "TEXTBLOCKMARCA11";
         edtMarcaGtiaExt7NameArchivo_Internalname = "MARCAGTIAEXT7NAMEARCHIVO";
         lblTextblockmarca25_Internalname = "TEXTBLOCKMARCA25";
         edtMarcaGtiaExt6Blob_Internalname = "MARCAGTIAEXT6BLOB";
         lblTextblockmarca35_Internalname = "TEXTBLOCKMARCA35";
         edtMarcaGtiaExt7Blob_Internalname = "MARCAGTIAEXT7BLOB";
         tblTable2_Internalname = "TABLE2";
         // The main Enter, Cancel and Delete buttons get ids without the 2 suffix. This keeps them
         // distinct from the toolbar image buttons BTN_ENTER2, BTN_CANCEL2 and BTN_DELETE2 set
         // above.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Scamessage1_Internalname = "SCAMESSAGE1";
         tblTable3_Internalname = "TABLE3";
         // The form itself receives the id FORM, assigned last, after the ids of the tables and
         // controls it contains.
         Form.Internalname = "FORM";
      }
   }
}
