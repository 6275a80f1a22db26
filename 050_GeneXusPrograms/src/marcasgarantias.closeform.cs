/*
 * Writes the startup, body and form-closing stages of the MarcasGarantias web page, as one part of
 * a partial class whose other parts hold the shared fields. ExecuteStartEvent runs the standalone
 * startup and records whether the request is an Ajax call. RenderHtmlContent wraps whatever Draw
 * writes in a styled div, and DispatchEvents hands event handling to Process. RenderHtmlCloseForm
 * writes the hidden fields, then the encryption key, security token, component objects, server
 * commands and state. After that it closes the form tag and adds the scripts. Output depends on
 * this order, since every hidden value must appear before the closing form tag.
 */
using System;
using GeneXus.WebControls;
using System.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Builder;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class marcasgarantias : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Calls standaloneStartup first, so its setup is done before the Ajax check. It then stores
      /// the result in the shared gxajaxcallmode field and returns it: 1 when isAjaxCallMode is
      /// true, otherwise 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the class as "gx-ct-body " plus the form class plus "-fx". The emptiness test
         // runs on the right-trimmed Form.Class, but the untrimmed value is the one inserted. For
         // example, an empty or all-blank class gives "gx-ct-body Form-fx", and "Main" gives
         // "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the page body between the opening and closing div, so both tags must stay
         // around this call.
         this.Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event dispatch is delegated to Process, so changes to event handling belong there
         // rather than here.
         this.Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always reports an Enter event for this page, whatever its state.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return this.Form ;
      }

      public override string GetSelfLink( )
      {
         // The self link is the page name passed through formatLink, not a link built from the
         // current request.
         return formatLink("marcasgarantias.aspx")  ;
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields go first, ahead of the focus control, key, token and state. Every one
         // of these outputs is written before the closing form tag below, so each travels inside
         // the form.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is sent under sPrefix, the field that also scopes this page's other
         // names.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // Output is switched off only around the closing form tag, and only for
         // single-page-application requests. In that case the tag is not written.
         bool toOutputContext = (!context.isSpaRequest());
         if ( ! toOutputContext )
         {
            disableOutput();
         }
         context.WriteHtmlTextNl( "</form>") ;
         // Re-evaluates the same condition, so output is switched back on exactly when it was
         // switched off. The scripts that follow are written either way.
         toOutputContext = (!context.isSpaRequest());
         if ( ! toOutputContext )
         {
            enableOutput();
         }
         // Scripts are emitted after the form is closed. They are not affected by the
         // single-page-application output toggle above.
         include_jscripts( ) ;
      }

      public override string GetPgmname( )
      {
         // Fixed internal program name, returned whatever the page state.
         return "MarcasGarantias" ;
      }

      public override string GetPgmdesc( )
      {
         // Fixed human-readable description of the program.
         return "Marcas Garantias" ;
      }

      protected void SendCloseFormHiddens( )
      {
         // Integrity footer hashes are sent before any of the value fields.
         send_integrity_footer_hashes( ) ;
         // Each text value is right-trimmed before it is sent, so trailing padding does not travel
         // to the client. Field names are the variable names as they stand, with the Z prefix kept
         // in the name.
         GxWebStd.gx_hidden_field( context, "Z5tbCountry", StringUtil.RTrim( Z5tbCountry));
         GxWebStd.gx_hidden_field( context, "Z21MarcaCodigo", StringUtil.RTrim( Z21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "Z881MarcaMantencion", StringUtil.RTrim( Z881MarcaMantencion));
         GxWebStd.gx_hidden_field( context, "Z890MarcaCodigoIxvaLio", StringUtil.RTrim( Z890MarcaCodigoIxvaLio));
         GxWebStd.gx_hidden_field( context, "Z882MarcaGtiaNameArchivo", StringUtil.RTrim( Z882MarcaGtiaNameArchivo));
         GxWebStd.gx_hidden_field( context, "Z883MarcaGtiaExtNameArchivo", StringUtil.RTrim( Z883MarcaGtiaExtNameArchivo));
         GxWebStd.gx_hidden_field( context, "Z884MarcaGtiaExt2NameArchivo", StringUtil.RTrim( Z884MarcaGtiaExt2NameArchivo));
         GxWebStd.gx_hidden_field( context, "Z985MarcaGtiaExt7NameArchivo", StringUtil.RTrim( Z985MarcaGtiaExt7NameArchivo));
         GxWebStd.gx_hidden_field( context, "Z989MarcaGtiaExt4NameArchivo", StringUtil.RTrim( Z989MarcaGtiaExt4NameArchivo));
         GxWebStd.gx_hidden_field( context, "Z993MarcaGtiaExt5NameArchivo", StringUtil.RTrim( Z993MarcaGtiaExt5NameArchivo));
         GxWebStd.gx_hidden_field( context, "Z997MarcaGtiaExt6NameArchivo", StringUtil.RTrim( Z997MarcaGtiaExt6NameArchivo));
         GxWebStd.gx_hidden_field( context, "Z1001MarcaCorreoGtia7", StringUtil.RTrim( Z1001MarcaCorreoGtia7));
         GxWebStd.gx_hidden_field( context, "Z1000MarcaCorreoGtia6", StringUtil.RTrim( Z1000MarcaCorreoGtia6));
         GxWebStd.gx_hidden_field( context, "Z999MarcaCorreoGtia5", StringUtil.RTrim( Z999MarcaCorreoGtia5));
         GxWebStd.gx_hidden_field( context, "Z998MarcaCorreoGtia4", StringUtil.RTrim( Z998MarcaCorreoGtia4));
         GxWebStd.gx_hidden_field( context, "Z877MarcaCorreoGtia3", StringUtil.RTrim( Z877MarcaCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "Z854MarcaCorreoFoto", StringUtil.RTrim( Z854MarcaCorreoFoto));
         GxWebStd.gx_hidden_field( context, "Z853MarcaCorreoCedula", StringUtil.RTrim( Z853MarcaCorreoCedula));
         GxWebStd.gx_hidden_field( context, "Z852MarcaCorreoPDF", StringUtil.RTrim( Z852MarcaCorreoPDF));
         GxWebStd.gx_hidden_field( context, "Z851MarcaCorreoGtia2", StringUtil.RTrim( Z851MarcaCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "Z850MarcaCorreoGtia", StringUtil.RTrim( Z850MarcaCorreoGtia));
         // Numeric values are formatted by NToC with length 4 and 0 decimals, and then
         // left-trimmed so that any leading padding is dropped from the sent string.
         GxWebStd.gx_hidden_field( context, "Z28CorreosCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28CorreosCodigo), 4, 0, ",", "")));
         // The O-prefixed group repeats several of the Z-prefixed names and adds the Archivo
         // fields. It uses the same right-trim rule.
         GxWebStd.gx_hidden_field( context, "O21MarcaCodigo", StringUtil.RTrim( O21MarcaCodigo));
         GxWebStd.gx_hidden_field( context, "O881MarcaMantencion", StringUtil.RTrim( O881MarcaMantencion));
         GxWebStd.gx_hidden_field( context, "O890MarcaCodigoIxvaLio", StringUtil.RTrim( O890MarcaCodigoIxvaLio));
         GxWebStd.gx_hidden_field( context, "O882MarcaGtiaNameArchivo", StringUtil.RTrim( O882MarcaGtiaNameArchivo));
         GxWebStd.gx_hidden_field( context, "O675MarcaGtiaArchivo", StringUtil.RTrim( O675MarcaGtiaArchivo));
         GxWebStd.gx_hidden_field( context, "O883MarcaGtiaExtNameArchivo", StringUtil.RTrim( O883MarcaGtiaExtNameArchivo));
         GxWebStd.gx_hidden_field( context, "O684MarcaGtiaExtArchivo", StringUtil.RTrim( O684MarcaGtiaExtArchivo));
         GxWebStd.gx_hidden_field( context, "O884MarcaGtiaExt2NameArchivo", StringUtil.RTrim( O884MarcaGtiaExt2NameArchivo));
         GxWebStd.gx_hidden_field( context, "O871MarcaGtiaExt2Archivo", StringUtil.RTrim( O871MarcaGtiaExt2Archivo));
         // IsConfirmed and IsModified use the same length-4, zero-decimal numeric format as the
         // code field above.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is written twice, under "Mode" and under "vMODE", so both names carry the same
         // value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMARCACODIGO", StringUtil.RTrim( AV7MarcaCodigo));
         // Gx_BScreen is formatted with length 1, so it is meant to hold a single-digit value.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // From here, the A-prefixed values are sent under upper-case names without the prefix or
         // number. For example, A1001MarcaCorreoGtia7 goes out as MARCACORREOGTIA7.
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA7", StringUtil.RTrim( A1001MarcaCorreoGtia7));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA6", StringUtil.RTrim( A1000MarcaCorreoGtia6));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA5", StringUtil.RTrim( A999MarcaCorreoGtia5));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA4", StringUtil.RTrim( A998MarcaCorreoGtia4));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA3", StringUtil.RTrim( A877MarcaCorreoGtia3));
         GxWebStd.gx_hidden_field( context, "MARCACORREOFOTO", StringUtil.RTrim( A854MarcaCorreoFoto));
         GxWebStd.gx_hidden_field( context, "MARCACORREOCEDULA", StringUtil.RTrim( A853MarcaCorreoCedula));
         GxWebStd.gx_hidden_field( context, "MARCACORREOPDF", StringUtil.RTrim( A852MarcaCorreoPDF));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA2", StringUtil.RTrim( A851MarcaCorreoGtia2));
         GxWebStd.gx_hidden_field( context, "MARCACORREOGTIA", StringUtil.RTrim( A850MarcaCorreoGtia));
         // The extension values for the first three upload slots are sent here. The matching
         // fields for slots 7, 4, 5 and 6 follow after vUSRCOD and the Archivo fields.
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTENSION", StringUtil.RTrim( A677MarcaGtiaExtension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTEXTENSION", StringUtil.RTrim( A686MarcaGtiaExtExtension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2EXTENSION", StringUtil.RTrim( A872MarcaGtiaExt2Extension));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV15usrCod));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAARCHIVO", StringUtil.RTrim( A675MarcaGtiaArchivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTARCHIVO", StringUtil.RTrim( A684MarcaGtiaExtArchivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2ARCHIVO", StringUtil.RTrim( A871MarcaGtiaExt2Archivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7EXTENSION", StringUtil.RTrim( A983MarcaGtiaExt7Extension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4EXTENSION", StringUtil.RTrim( A987MarcaGtiaExt4Extension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5EXTENSION", StringUtil.RTrim( A991MarcaGtiaExt5Extension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6EXTENSION", StringUtil.RTrim( A995MarcaGtiaExt6Extension));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7ARCHIVO", StringUtil.RTrim( A984MarcaGtiaExt7Archivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4ARCHIVO", StringUtil.RTrim( A988MarcaGtiaExt4Archivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5ARCHIVO", StringUtil.RTrim( A992MarcaGtiaExt5Archivo));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6ARCHIVO", StringUtil.RTrim( A996MarcaGtiaExt6Archivo));
         // GXCCtlgxBlob is reused as a holder for the field name. Each assignment names the next
         // blob field just before its value is written. Unlike the text fields, blob values are
         // passed through without trimming.
         GXCCtlgxBlob = "MARCAGTIABLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A676MarcaGtiaBlob);
         GXCCtlgxBlob = "MARCAGTIAEXTBLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A685MarcaGtiaExtBlob);
         GXCCtlgxBlob = "MARCAGTIAEXT2BLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A875MarcaGtiaExt2Blob);
         GXCCtlgxBlob = "MARCAGTIAEXT4BLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A986MarcaGtiaExt4Blob);
         GXCCtlgxBlob = "MARCAGTIAEXT5BLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A990MarcaGtiaExt5Blob);
         GXCCtlgxBlob = "MARCAGTIAEXT6BLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A994MarcaGtiaExt6Blob);
         GXCCtlgxBlob = "MARCAGTIAEXT7BLOB_gxBlob" ;
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, A982MarcaGtiaExt7Blob);
         // These three fields carry the configuration of the SCAMESSAGE1 control: object call,
         // enabled flag and message type.
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Objectcall", StringUtil.RTrim( Scamessage1_Objectcall));
         // The boolean Enabled flag is turned into text by BoolToStr before it is sent.
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Enabled", StringUtil.BoolToStr( Scamessage1_Enabled));
         GxWebStd.gx_hidden_field( context, "SCAMESSAGE1_Messagetype", StringUtil.RTrim( Scamessage1_Messagetype));
         // The Filetype fields are written for seven upload controls, in the order base, Ext,
         // Ext2, Ext7, Ext4, Ext5 and Ext6. The Filename fields that follow use the same order.
         GxWebStd.gx_hidden_field( context, "MARCAGTIABLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaBlob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTBLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExtBlob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt2Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt7Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt4Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt5Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt6Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIABLOB_Filename", StringUtil.RTrim( edtMarcaGtiaBlob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTBLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExtBlob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt2Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt7Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt4Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt5Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt6Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIABLOB_Filename", StringUtil.RTrim( edtMarcaGtiaBlob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTBLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExtBlob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt2Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt7Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt4Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt5Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6BLOB_Filename", StringUtil.RTrim( edtMarcaGtiaExt6Blob_Filename));
         GxWebStd.gx_hidden_field( context, "MARCAGTIABLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaBlob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXTBLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExtBlob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT2BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt2Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT7BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt7Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT4BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt4Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT5BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt5Blob_Filetype));
         GxWebStd.gx_hidden_field( context, "MARCAGTIAEXT6BLOB_Filetype", StringUtil.RTrim( edtMarcaGtiaExt6Blob_Filetype));
      }
   }
}
