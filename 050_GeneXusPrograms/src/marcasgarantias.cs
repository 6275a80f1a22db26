/*
 * Loads one record's mail settings, maintenance value and up to seven attached files from a web
 * request into the fields this class shares with its other parts, then prepares the record for
 * editing or display. The start event runs first, and nothing more happens if it reports an error.
 * A POST restores old and current values from hidden and visible controls and resolves each of the
 * seven upload slots. It then checks a hash over the mode and the ten mail fields; a mismatch ends
 * the request with 403, a match goes on to standaloneNotModal. Any other request either opens the
 * record read-only for a "viewer" call or settles the mode, looks the record up by key and reports
 * when no row is found.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class marcasgarantias : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Server-side start of the page. Everything it reads lands in class fields, not return
      /// values, so standaloneNotModal, standaloneModal, getByPrimaryKey and CONFIRM_0V0 act on
      /// what this method has left in those fields. Errors travel through AnyError, which E110V2,
      /// the hash check and the record lookup can set. After an error the method stops adding work.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while E110V2 runs and becomes 1 once it returns, so the flag shows
         // whether the start event has finished.
         this.context.wbGlbDoneStart = 0;
         this.E110V2 ();
         this.context.wbGlbDoneStart = 1;
         // Control properties get their defaults before any posted value is read, so the reads
         // below overwrite defaults rather than the other way round.
         assign_properties_default( ) ;
         // If the start event raised an error, the request is not read at all: no hidden fields,
         // no hash check, no record lookup.
         if ( (AnyError==0) )
         {
            // Only a POST carries the hidden state written into the form; the method name is
            // compared as the exact string "POST".
            if ( ( StringUtil.StrCmp(this.context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // The Z-prefixed values come from hidden fields named after them and hold the
               // values the form was built with. Z21MarcaCodigo is compared with the posted
               // A21MarcaCodigo at the hash check to tell whether the key changed.
               Z5tbCountry = cgiGet( "Z5tbCountry");
               Z21MarcaCodigo = cgiGet( "Z21MarcaCodigo");
               Z881MarcaMantencion = cgiGet( "Z881MarcaMantencion");
               // Each n-prefixed flag marks its attribute as null. It becomes true when the
               // attribute is empty after RTrim, so a value made only of blanks counts as null,
               // e.g. "   " gives true and "X" gives false.
               n881MarcaMantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) ? true : false);
               Z890MarcaCodigoIxvaLio = cgiGet( "Z890MarcaCodigoIxvaLio");
               n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? true : false);
               Z882MarcaGtiaNameArchivo = cgiGet( "Z882MarcaGtiaNameArchivo");
               n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? true : false);
               Z883MarcaGtiaExtNameArchivo = cgiGet( "Z883MarcaGtiaExtNameArchivo");
               n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? true : false);
               Z884MarcaGtiaExt2NameArchivo = cgiGet( "Z884MarcaGtiaExt2NameArchivo");
               n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? true : false);
               Z985MarcaGtiaExt7NameArchivo = cgiGet( "Z985MarcaGtiaExt7NameArchivo");
               n985MarcaGtiaExt7NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A985MarcaGtiaExt7NameArchivo)) ? true : false);
               Z989MarcaGtiaExt4NameArchivo = cgiGet( "Z989MarcaGtiaExt4NameArchivo");
               n989MarcaGtiaExt4NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A989MarcaGtiaExt4NameArchivo)) ? true : false);
               Z993MarcaGtiaExt5NameArchivo = cgiGet( "Z993MarcaGtiaExt5NameArchivo");
               n993MarcaGtiaExt5NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A993MarcaGtiaExt5NameArchivo)) ? true : false);
               Z997MarcaGtiaExt6NameArchivo = cgiGet( "Z997MarcaGtiaExt6NameArchivo");
               n997MarcaGtiaExt6NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A997MarcaGtiaExt6NameArchivo)) ? true : false);
               Z1001MarcaCorreoGtia7 = cgiGet( "Z1001MarcaCorreoGtia7");
               n1001MarcaCorreoGtia7 = (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7)) ? true : false);
               Z1000MarcaCorreoGtia6 = cgiGet( "Z1000MarcaCorreoGtia6");
               n1000MarcaCorreoGtia6 = (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6)) ? true : false);
               Z999MarcaCorreoGtia5 = cgiGet( "Z999MarcaCorreoGtia5");
               n999MarcaCorreoGtia5 = (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5)) ? true : false);
               Z998MarcaCorreoGtia4 = cgiGet( "Z998MarcaCorreoGtia4");
               n998MarcaCorreoGtia4 = (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4)) ? true : false);
               Z877MarcaCorreoGtia3 = cgiGet( "Z877MarcaCorreoGtia3");
               n877MarcaCorreoGtia3 = (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3)) ? true : false);
               Z854MarcaCorreoFoto = cgiGet( "Z854MarcaCorreoFoto");
               n854MarcaCorreoFoto = (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto)) ? true : false);
               Z853MarcaCorreoCedula = cgiGet( "Z853MarcaCorreoCedula");
               n853MarcaCorreoCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula)) ? true : false);
               Z852MarcaCorreoPDF = cgiGet( "Z852MarcaCorreoPDF");
               n852MarcaCorreoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF)) ? true : false);
               Z851MarcaCorreoGtia2 = cgiGet( "Z851MarcaCorreoGtia2");
               n851MarcaCorreoGtia2 = (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2)) ? true : false);
               Z850MarcaCorreoGtia = cgiGet( "Z850MarcaCorreoGtia");
               n850MarcaCorreoGtia = (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia)) ? true : false);
               // Numbers arrive as text and go through CToN with the separator arguments "," and
               // ".". Rounding to 18 decimals leaves the value as it is, and the explicit cast to
               // short truncates toward zero, e.g. 12 stays 12. A result outside -32768..32767
               // makes the decimal-to-short conversion throw OverflowException.
               Z28CorreosCodigo = (short)(Math.Round(context.localUtil.CToN( cgiGet( "Z28CorreosCodigo"), ",", "."), 18, MidpointRounding.ToEven));
               // For this numeric code, 0 takes the place of null: a value of 0 sets
               // n28CorreosCodigo to true.
               n28CorreosCodigo = ((0==A28CorreosCodigo) ? true : false);
               // The ten mail attributes are first seeded from their Z hidden fields. The reads of
               // the MARCACORREO* fields further down assign them again.
               A1001MarcaCorreoGtia7 = cgiGet( "Z1001MarcaCorreoGtia7");
               n1001MarcaCorreoGtia7 = false;
               n1001MarcaCorreoGtia7 = (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7)) ? true : false);
               A1000MarcaCorreoGtia6 = cgiGet( "Z1000MarcaCorreoGtia6");
               n1000MarcaCorreoGtia6 = false;
               n1000MarcaCorreoGtia6 = (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6)) ? true : false);
               A999MarcaCorreoGtia5 = cgiGet( "Z999MarcaCorreoGtia5");
               n999MarcaCorreoGtia5 = false;
               n999MarcaCorreoGtia5 = (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5)) ? true : false);
               A998MarcaCorreoGtia4 = cgiGet( "Z998MarcaCorreoGtia4");
               n998MarcaCorreoGtia4 = false;
               n998MarcaCorreoGtia4 = (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4)) ? true : false);
               A877MarcaCorreoGtia3 = cgiGet( "Z877MarcaCorreoGtia3");
               n877MarcaCorreoGtia3 = false;
               n877MarcaCorreoGtia3 = (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3)) ? true : false);
               A854MarcaCorreoFoto = cgiGet( "Z854MarcaCorreoFoto");
               n854MarcaCorreoFoto = false;
               n854MarcaCorreoFoto = (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto)) ? true : false);
               A853MarcaCorreoCedula = cgiGet( "Z853MarcaCorreoCedula");
               n853MarcaCorreoCedula = false;
               n853MarcaCorreoCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula)) ? true : false);
               A852MarcaCorreoPDF = cgiGet( "Z852MarcaCorreoPDF");
               n852MarcaCorreoPDF = false;
               n852MarcaCorreoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF)) ? true : false);
               A851MarcaCorreoGtia2 = cgiGet( "Z851MarcaCorreoGtia2");
               n851MarcaCorreoGtia2 = false;
               n851MarcaCorreoGtia2 = (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2)) ? true : false);
               A850MarcaCorreoGtia = cgiGet( "Z850MarcaCorreoGtia");
               n850MarcaCorreoGtia = false;
               n850MarcaCorreoGtia = (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia)) ? true : false);
               // The O-prefixed values are a second set of prior values from hidden "O..." fields.
               // Unlike the Z set, it also covers the stored file names of the first three upload
               // slots (O675, O684, O871).
               O21MarcaCodigo = cgiGet( "O21MarcaCodigo");
               O881MarcaMantencion = cgiGet( "O881MarcaMantencion");
               n881MarcaMantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) ? true : false);
               O890MarcaCodigoIxvaLio = cgiGet( "O890MarcaCodigoIxvaLio");
               n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? true : false);
               O882MarcaGtiaNameArchivo = cgiGet( "O882MarcaGtiaNameArchivo");
               n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? true : false);
               O675MarcaGtiaArchivo = cgiGet( "O675MarcaGtiaArchivo");
               n675MarcaGtiaArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) ? true : false);
               O883MarcaGtiaExtNameArchivo = cgiGet( "O883MarcaGtiaExtNameArchivo");
               n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? true : false);
               O684MarcaGtiaExtArchivo = cgiGet( "O684MarcaGtiaExtArchivo");
               n684MarcaGtiaExtArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) ? true : false);
               O884MarcaGtiaExt2NameArchivo = cgiGet( "O884MarcaGtiaExt2NameArchivo");
               n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? true : false);
               O871MarcaGtiaExt2Archivo = cgiGet( "O871MarcaGtiaExt2Archivo");
               n871MarcaGtiaExt2Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) ? true : false);
               // IsConfirmed and IsModified are parsed like the other short values. Gx_mode, read
               // from the hidden "Mode" field, is what IsIns, IsDsp and IsDlt and the hash check
               // below test.
               IsConfirmed = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."), 18, MidpointRounding.ToEven));
               IsModified = (short)(Math.Round(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."), 18, MidpointRounding.ToEven));
               Gx_mode = cgiGet( "Mode");
               // vMARCACODIGO carries the key the page was opened with. It is copied into
               // A21MarcaCodigo on the non-insert paths of the GET branch.
               AV7MarcaCodigo = cgiGet( "vMARCACODIGO");
               Gx_BScreen = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."), 18, MidpointRounding.ToEven));
               // These ten mail values are the ones covered by the hash: each is added to
               // forbiddenHiddens below.
               A1001MarcaCorreoGtia7 = cgiGet( "MARCACORREOGTIA7");
               n1001MarcaCorreoGtia7 = (String.IsNullOrEmpty(StringUtil.RTrim( A1001MarcaCorreoGtia7)) ? true : false);
               A1000MarcaCorreoGtia6 = cgiGet( "MARCACORREOGTIA6");
               n1000MarcaCorreoGtia6 = (String.IsNullOrEmpty(StringUtil.RTrim( A1000MarcaCorreoGtia6)) ? true : false);
               A999MarcaCorreoGtia5 = cgiGet( "MARCACORREOGTIA5");
               n999MarcaCorreoGtia5 = (String.IsNullOrEmpty(StringUtil.RTrim( A999MarcaCorreoGtia5)) ? true : false);
               A998MarcaCorreoGtia4 = cgiGet( "MARCACORREOGTIA4");
               n998MarcaCorreoGtia4 = (String.IsNullOrEmpty(StringUtil.RTrim( A998MarcaCorreoGtia4)) ? true : false);
               A877MarcaCorreoGtia3 = cgiGet( "MARCACORREOGTIA3");
               n877MarcaCorreoGtia3 = (String.IsNullOrEmpty(StringUtil.RTrim( A877MarcaCorreoGtia3)) ? true : false);
               A854MarcaCorreoFoto = cgiGet( "MARCACORREOFOTO");
               n854MarcaCorreoFoto = (String.IsNullOrEmpty(StringUtil.RTrim( A854MarcaCorreoFoto)) ? true : false);
               A853MarcaCorreoCedula = cgiGet( "MARCACORREOCEDULA");
               n853MarcaCorreoCedula = (String.IsNullOrEmpty(StringUtil.RTrim( A853MarcaCorreoCedula)) ? true : false);
               A852MarcaCorreoPDF = cgiGet( "MARCACORREOPDF");
               n852MarcaCorreoPDF = (String.IsNullOrEmpty(StringUtil.RTrim( A852MarcaCorreoPDF)) ? true : false);
               A851MarcaCorreoGtia2 = cgiGet( "MARCACORREOGTIA2");
               n851MarcaCorreoGtia2 = (String.IsNullOrEmpty(StringUtil.RTrim( A851MarcaCorreoGtia2)) ? true : false);
               A850MarcaCorreoGtia = cgiGet( "MARCACORREOGTIA");
               n850MarcaCorreoGtia = (String.IsNullOrEmpty(StringUtil.RTrim( A850MarcaCorreoGtia)) ? true : false);
               // The extension and file-name attributes read here from hidden fields are set again
               // for every slot further down, from the blob controls' Filetype and Filename.
               A677MarcaGtiaExtension = cgiGet( "MARCAGTIAEXTENSION");
               n677MarcaGtiaExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A677MarcaGtiaExtension)) ? true : false);
               A686MarcaGtiaExtExtension = cgiGet( "MARCAGTIAEXTEXTENSION");
               n686MarcaGtiaExtExtension = (String.IsNullOrEmpty(StringUtil.RTrim( A686MarcaGtiaExtExtension)) ? true : false);
               A872MarcaGtiaExt2Extension = cgiGet( "MARCAGTIAEXT2EXTENSION");
               n872MarcaGtiaExt2Extension = (String.IsNullOrEmpty(StringUtil.RTrim( A872MarcaGtiaExt2Extension)) ? true : false);
               // AV15usrCod is taken only from its hidden field vUSRCOD.
               AV15usrCod = cgiGet( "vUSRCOD");
               A675MarcaGtiaArchivo = cgiGet( "MARCAGTIAARCHIVO");
               n675MarcaGtiaArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A675MarcaGtiaArchivo)) ? true : false);
               A684MarcaGtiaExtArchivo = cgiGet( "MARCAGTIAEXTARCHIVO");
               n684MarcaGtiaExtArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A684MarcaGtiaExtArchivo)) ? true : false);
               A871MarcaGtiaExt2Archivo = cgiGet( "MARCAGTIAEXT2ARCHIVO");
               n871MarcaGtiaExt2Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A871MarcaGtiaExt2Archivo)) ? true : false);
               A983MarcaGtiaExt7Extension = cgiGet( "MARCAGTIAEXT7EXTENSION");
               n983MarcaGtiaExt7Extension = (String.IsNullOrEmpty(StringUtil.RTrim( A983MarcaGtiaExt7Extension)) ? true : false);
               A987MarcaGtiaExt4Extension = cgiGet( "MARCAGTIAEXT4EXTENSION");
               n987MarcaGtiaExt4Extension = (String.IsNullOrEmpty(StringUtil.RTrim( A987MarcaGtiaExt4Extension)) ? true : false);
               A991MarcaGtiaExt5Extension = cgiGet( "MARCAGTIAEXT5EXTENSION");
               n991MarcaGtiaExt5Extension = (String.IsNullOrEmpty(StringUtil.RTrim( A991MarcaGtiaExt5Extension)) ? true : false);
               A995MarcaGtiaExt6Extension = cgiGet( "MARCAGTIAEXT6EXTENSION");
               n995MarcaGtiaExt6Extension = (String.IsNullOrEmpty(StringUtil.RTrim( A995MarcaGtiaExt6Extension)) ? true : false);
               A984MarcaGtiaExt7Archivo = cgiGet( "MARCAGTIAEXT7ARCHIVO");
               n984MarcaGtiaExt7Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A984MarcaGtiaExt7Archivo)) ? true : false);
               A988MarcaGtiaExt4Archivo = cgiGet( "MARCAGTIAEXT4ARCHIVO");
               n988MarcaGtiaExt4Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A988MarcaGtiaExt4Archivo)) ? true : false);
               A992MarcaGtiaExt5Archivo = cgiGet( "MARCAGTIAEXT5ARCHIVO");
               n992MarcaGtiaExt5Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A992MarcaGtiaExt5Archivo)) ? true : false);
               A996MarcaGtiaExt6Archivo = cgiGet( "MARCAGTIAEXT6ARCHIVO");
               n996MarcaGtiaExt6Archivo = (String.IsNullOrEmpty(StringUtil.RTrim( A996MarcaGtiaExt6Archivo)) ? true : false);
               // Restores the configuration of the SCAMESSAGE1 control from hidden fields. Text
               // settings are copied as they are, flags go through StrToBool, and sizes, delays
               // and colours go through the same CToN rounding and an int cast.
               Scamessage1_Objectcall = cgiGet( "SCAMESSAGE1_Objectcall");
               Scamessage1_Class = cgiGet( "SCAMESSAGE1_Class");
               Scamessage1_Enabled = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Enabled"));
               Scamessage1_Width = cgiGet( "SCAMESSAGE1_Width");
               Scamessage1_Height = cgiGet( "SCAMESSAGE1_Height");
               Scamessage1_Messagetype = cgiGet( "SCAMESSAGE1_Messagetype");
               Scamessage1_Animationtype = cgiGet( "SCAMESSAGE1_Animationtype");
               Scamessage1_Delayuntilclose = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Delayuntilclose"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Autoclose = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Autoclose"));
               Scamessage1_Showclosebutton = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Showclosebutton"));
               Scamessage1_Startposition = cgiGet( "SCAMESSAGE1_Startposition");
               Scamessage1_Niftyanimationtype = cgiGet( "SCAMESSAGE1_Niftyanimationtype");
               Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
               Scamessage1_Niftymessagetitletag = cgiGet( "SCAMESSAGE1_Niftymessagetitletag");
               Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
               Scamessage1_Niftymessagebackgroundcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagebackgroundcolor"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Niftybuttoncolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttoncolor"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Niftybuttonhovercolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftybuttonhovercolor"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Niftymessagetextcolor = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Niftymessagetextcolor"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Niftymessagefontfamily = cgiGet( "SCAMESSAGE1_Niftymessagefontfamily");
               Scamessage1_Animationspeed = (int)(Math.Round(context.localUtil.CToN( cgiGet( "SCAMESSAGE1_Animationspeed"), ",", "."), 18, MidpointRounding.ToEven));
               Scamessage1_Displayhistorymenu = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Displayhistorymenu"));
               Scamessage1_Nextmessageposition = cgiGet( "SCAMESSAGE1_Nextmessageposition");
               Scamessage1_Dialogdefaultmessagetitle = cgiGet( "SCAMESSAGE1_Dialogdefaultmessagetitle");
               Scamessage1_Dialogmessagetitletag = cgiGet( "SCAMESSAGE1_Dialogmessagetitletag");
               Scamessage1_Visible = StringUtil.StrToBool( cgiGet( "SCAMESSAGE1_Visible"));
               // Each upload slot keeps its last known file type and file name in hidden fields.
               // These values stand in when the request carries no new file for that slot.
               edtMarcaGtiaBlob_Filetype = cgiGet( "MARCAGTIABLOB_Filetype");
               edtMarcaGtiaExtBlob_Filetype = cgiGet( "MARCAGTIAEXTBLOB_Filetype");
               edtMarcaGtiaExt2Blob_Filetype = cgiGet( "MARCAGTIAEXT2BLOB_Filetype");
               edtMarcaGtiaExt7Blob_Filetype = cgiGet( "MARCAGTIAEXT7BLOB_Filetype");
               edtMarcaGtiaExt4Blob_Filetype = cgiGet( "MARCAGTIAEXT4BLOB_Filetype");
               edtMarcaGtiaExt5Blob_Filetype = cgiGet( "MARCAGTIAEXT5BLOB_Filetype");
               edtMarcaGtiaExt6Blob_Filetype = cgiGet( "MARCAGTIAEXT6BLOB_Filetype");
               edtMarcaGtiaBlob_Filename = cgiGet( "MARCAGTIABLOB_Filename");
               edtMarcaGtiaExtBlob_Filename = cgiGet( "MARCAGTIAEXTBLOB_Filename");
               edtMarcaGtiaExt2Blob_Filename = cgiGet( "MARCAGTIAEXT2BLOB_Filename");
               edtMarcaGtiaExt7Blob_Filename = cgiGet( "MARCAGTIAEXT7BLOB_Filename");
               edtMarcaGtiaExt4Blob_Filename = cgiGet( "MARCAGTIAEXT4BLOB_Filename");
               edtMarcaGtiaExt5Blob_Filename = cgiGet( "MARCAGTIAEXT5BLOB_Filename");
               edtMarcaGtiaExt6Blob_Filename = cgiGet( "MARCAGTIAEXT6BLOB_Filename");
               edtMarcaGtiaBlob_Filename = cgiGet( "MARCAGTIABLOB_Filename");
               edtMarcaGtiaExtBlob_Filename = cgiGet( "MARCAGTIAEXTBLOB_Filename");
               edtMarcaGtiaExt2Blob_Filename = cgiGet( "MARCAGTIAEXT2BLOB_Filename");
               edtMarcaGtiaExt7Blob_Filename = cgiGet( "MARCAGTIAEXT7BLOB_Filename");
               edtMarcaGtiaExt4Blob_Filename = cgiGet( "MARCAGTIAEXT4BLOB_Filename");
               edtMarcaGtiaExt5Blob_Filename = cgiGet( "MARCAGTIAEXT5BLOB_Filename");
               edtMarcaGtiaExt6Blob_Filename = cgiGet( "MARCAGTIAEXT6BLOB_Filename");
               edtMarcaGtiaBlob_Filetype = cgiGet( "MARCAGTIABLOB_Filetype");
               edtMarcaGtiaExtBlob_Filetype = cgiGet( "MARCAGTIAEXTBLOB_Filetype");
               edtMarcaGtiaExt2Blob_Filetype = cgiGet( "MARCAGTIAEXT2BLOB_Filetype");
               edtMarcaGtiaExt7Blob_Filetype = cgiGet( "MARCAGTIAEXT7BLOB_Filetype");
               edtMarcaGtiaExt4Blob_Filetype = cgiGet( "MARCAGTIAEXT4BLOB_Filetype");
               edtMarcaGtiaExt5Blob_Filetype = cgiGet( "MARCAGTIAEXT5BLOB_Filetype");
               edtMarcaGtiaExt6Blob_Filetype = cgiGet( "MARCAGTIAEXT6BLOB_Filetype");
               // From here on the visible controls are read by their internal names. Each value is
               // passed to AssignAttri under the attribute's own name.
               AV8titulo = cgiGet( edtavTitulo_Internalname);
               AssignAttri("", false, "AV8titulo", AV8titulo);
               // The country value is uppercased before use, so "ab" is stored as "AB".
               A5tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A5tbCountry", A5tbCountry);
               A21MarcaCodigo = cgiGet( edtMarcaCodigo_Internalname);
               AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
               // The combo's CurrentValue and the attribute receive the same posted text. The null
               // flag then follows the empty-after-RTrim rule.
               cmbMarcaMantencion.CurrentValue = cgiGet( cmbMarcaMantencion_Internalname);
               A881MarcaMantencion = cgiGet( cmbMarcaMantencion_Internalname);
               n881MarcaMantencion = false;
               AssignAttri("", false, "A881MarcaMantencion", A881MarcaMantencion);
               n881MarcaMantencion = (String.IsNullOrEmpty(StringUtil.RTrim( A881MarcaMantencion)) ? true : false);
               A417MarcaDescripcion = cgiGet( edtMarcaDescripcion_Internalname);
               // MarcaDescripcion's null flag is set to false and not recomputed here, so an empty
               // description is not marked null by this method.
               n417MarcaDescripcion = false;
               AssignAttri("", false, "A417MarcaDescripcion", A417MarcaDescripcion);
               A890MarcaCodigoIxvaLio = cgiGet( edtMarcaCodigoIxvaLio_Internalname);
               n890MarcaCodigoIxvaLio = false;
               AssignAttri("", false, "A890MarcaCodigoIxvaLio", A890MarcaCodigoIxvaLio);
               n890MarcaCodigoIxvaLio = (String.IsNullOrEmpty(StringUtil.RTrim( A890MarcaCodigoIxvaLio)) ? true : false);
               // The dynamic combo's posted text is parsed with NumberUtil.Val and "." rather than
               // CToN. A selection of "3" gives A28CorreosCodigo = 3 and n28CorreosCodigo = false,
               // and a result of 0 turns the flag back to true.
               dynCorreosCodigo.CurrentValue = cgiGet( dynCorreosCodigo_Internalname);
               A28CorreosCodigo = (short)(Math.Round(NumberUtil.Val( cgiGet( dynCorreosCodigo_Internalname), "."), 18, MidpointRounding.ToEven));
               n28CorreosCodigo = false;
               AssignAttri("", false, "A28CorreosCodigo", StringUtil.LTrimStr( (decimal)(A28CorreosCodigo), 4, 0));
               n28CorreosCodigo = ((0==A28CorreosCodigo) ? true : false);
               A882MarcaGtiaNameArchivo = cgiGet( edtMarcaGtiaNameArchivo_Internalname);
               n882MarcaGtiaNameArchivo = false;
               AssignAttri("", false, "A882MarcaGtiaNameArchivo", A882MarcaGtiaNameArchivo);
               n882MarcaGtiaNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A882MarcaGtiaNameArchivo)) ? true : false);
               // A non-empty blob control value means this request carries content for that slot.
               // The slot handling below branches on that.
               A676MarcaGtiaBlob = cgiGet( edtMarcaGtiaBlob_Internalname);
               n676MarcaGtiaBlob = false;
               AssignAttri("", false, "A676MarcaGtiaBlob", A676MarcaGtiaBlob);
               n676MarcaGtiaBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A676MarcaGtiaBlob)) ? true : false);
               A883MarcaGtiaExtNameArchivo = cgiGet( edtMarcaGtiaExtNameArchivo_Internalname);
               n883MarcaGtiaExtNameArchivo = false;
               AssignAttri("", false, "A883MarcaGtiaExtNameArchivo", A883MarcaGtiaExtNameArchivo);
               n883MarcaGtiaExtNameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A883MarcaGtiaExtNameArchivo)) ? true : false);
               A884MarcaGtiaExt2NameArchivo = cgiGet( edtMarcaGtiaExt2NameArchivo_Internalname);
               n884MarcaGtiaExt2NameArchivo = false;
               AssignAttri("", false, "A884MarcaGtiaExt2NameArchivo", A884MarcaGtiaExt2NameArchivo);
               n884MarcaGtiaExt2NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A884MarcaGtiaExt2NameArchivo)) ? true : false);
               A685MarcaGtiaExtBlob = cgiGet( edtMarcaGtiaExtBlob_Internalname);
               n685MarcaGtiaExtBlob = false;
               AssignAttri("", false, "A685MarcaGtiaExtBlob", A685MarcaGtiaExtBlob);
               n685MarcaGtiaExtBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A685MarcaGtiaExtBlob)) ? true : false);
               A875MarcaGtiaExt2Blob = cgiGet( edtMarcaGtiaExt2Blob_Internalname);
               n875MarcaGtiaExt2Blob = false;
               AssignAttri("", false, "A875MarcaGtiaExt2Blob", A875MarcaGtiaExt2Blob);
               n875MarcaGtiaExt2Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A875MarcaGtiaExt2Blob)) ? true : false);
               A989MarcaGtiaExt4NameArchivo = cgiGet( edtMarcaGtiaExt4NameArchivo_Internalname);
               n989MarcaGtiaExt4NameArchivo = false;
               AssignAttri("", false, "A989MarcaGtiaExt4NameArchivo", A989MarcaGtiaExt4NameArchivo);
               n989MarcaGtiaExt4NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A989MarcaGtiaExt4NameArchivo)) ? true : false);
               A993MarcaGtiaExt5NameArchivo = cgiGet( edtMarcaGtiaExt5NameArchivo_Internalname);
               n993MarcaGtiaExt5NameArchivo = false;
               AssignAttri("", false, "A993MarcaGtiaExt5NameArchivo", A993MarcaGtiaExt5NameArchivo);
               n993MarcaGtiaExt5NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A993MarcaGtiaExt5NameArchivo)) ? true : false);
               A986MarcaGtiaExt4Blob = cgiGet( edtMarcaGtiaExt4Blob_Internalname);
               n986MarcaGtiaExt4Blob = false;
               AssignAttri("", false, "A986MarcaGtiaExt4Blob", A986MarcaGtiaExt4Blob);
               n986MarcaGtiaExt4Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A986MarcaGtiaExt4Blob)) ? true : false);
               A990MarcaGtiaExt5Blob = cgiGet( edtMarcaGtiaExt5Blob_Internalname);
               n990MarcaGtiaExt5Blob = false;
               AssignAttri("", false, "A990MarcaGtiaExt5Blob", A990MarcaGtiaExt5Blob);
               n990MarcaGtiaExt5Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A990MarcaGtiaExt5Blob)) ? true : false);
               A997MarcaGtiaExt6NameArchivo = cgiGet( edtMarcaGtiaExt6NameArchivo_Internalname);
               n997MarcaGtiaExt6NameArchivo = false;
               AssignAttri("", false, "A997MarcaGtiaExt6NameArchivo", A997MarcaGtiaExt6NameArchivo);
               n997MarcaGtiaExt6NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A997MarcaGtiaExt6NameArchivo)) ? true : false);
               A985MarcaGtiaExt7NameArchivo = cgiGet( edtMarcaGtiaExt7NameArchivo_Internalname);
               n985MarcaGtiaExt7NameArchivo = false;
               AssignAttri("", false, "A985MarcaGtiaExt7NameArchivo", A985MarcaGtiaExt7NameArchivo);
               n985MarcaGtiaExt7NameArchivo = (String.IsNullOrEmpty(StringUtil.RTrim( A985MarcaGtiaExt7NameArchivo)) ? true : false);
               A994MarcaGtiaExt6Blob = cgiGet( edtMarcaGtiaExt6Blob_Internalname);
               n994MarcaGtiaExt6Blob = false;
               AssignAttri("", false, "A994MarcaGtiaExt6Blob", A994MarcaGtiaExt6Blob);
               n994MarcaGtiaExt6Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A994MarcaGtiaExt6Blob)) ? true : false);
               A982MarcaGtiaExt7Blob = cgiGet( edtMarcaGtiaExt7Blob_Internalname);
               n982MarcaGtiaExt7Blob = false;
               AssignAttri("", false, "A982MarcaGtiaExt7Blob", A982MarcaGtiaExt7Blob);
               n982MarcaGtiaExt7Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A982MarcaGtiaExt7Blob)) ? true : false);
               // First upload slot. If a file came with the request, its name and type are taken
               // from the upload itself and replace the hidden Filename/Filetype values read
               // earlier. Otherwise the hidden values are kept.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A676MarcaGtiaBlob)) )
               {
                  edtMarcaGtiaBlob_Filename = CGIGetFileName( edtMarcaGtiaBlob_Internalname);
                  edtMarcaGtiaBlob_Filetype = CGIGetFileType( edtMarcaGtiaBlob_Internalname);
               }
               // The extension and file name are always set from the control's Filetype and
               // Filename. This holds for a new upload and for the hidden fallback, and the null
               // flags become false either way.
               A677MarcaGtiaExtension = edtMarcaGtiaBlob_Filetype;
               n677MarcaGtiaExtension = false;
               AssignAttri("", false, "A677MarcaGtiaExtension", A677MarcaGtiaExtension);
               A675MarcaGtiaArchivo = edtMarcaGtiaBlob_Filename;
               n675MarcaGtiaArchivo = false;
               AssignAttri("", false, "A675MarcaGtiaArchivo", A675MarcaGtiaArchivo);
               // With no new content, the blob value falls back to the hidden "<CONTROL>_gxBlob"
               // field. GXCCtlgxBlob is reused as the field name for each slot in turn. Example:
               // no file chosen gives file name and type from the hidden Filename/Filetype, the
               // blob from MARCAGTIABLOB_gxBlob, and a null flag only if that hidden value is
               // empty too.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A676MarcaGtiaBlob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIABLOB_gxBlob";
                  A676MarcaGtiaBlob = cgiGet( GXCCtlgxBlob);
                  n676MarcaGtiaBlob = false;
                  n676MarcaGtiaBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A676MarcaGtiaBlob)) ? true : false);
               }
               // Second slot (MARCAGTIAEXTBLOB), handled with the same three steps: upload
               // metadata if present, extension and name from the control, then the _gxBlob
               // fallback.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A685MarcaGtiaExtBlob)) )
               {
                  edtMarcaGtiaExtBlob_Filename = CGIGetFileName( edtMarcaGtiaExtBlob_Internalname);
                  edtMarcaGtiaExtBlob_Filetype = CGIGetFileType( edtMarcaGtiaExtBlob_Internalname);
               }
               A686MarcaGtiaExtExtension = edtMarcaGtiaExtBlob_Filetype;
               n686MarcaGtiaExtExtension = false;
               AssignAttri("", false, "A686MarcaGtiaExtExtension", A686MarcaGtiaExtExtension);
               A684MarcaGtiaExtArchivo = edtMarcaGtiaExtBlob_Filename;
               n684MarcaGtiaExtArchivo = false;
               AssignAttri("", false, "A684MarcaGtiaExtArchivo", A684MarcaGtiaExtArchivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A685MarcaGtiaExtBlob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXTBLOB_gxBlob";
                  A685MarcaGtiaExtBlob = cgiGet( GXCCtlgxBlob);
                  n685MarcaGtiaExtBlob = false;
                  n685MarcaGtiaExtBlob = (String.IsNullOrEmpty(StringUtil.RTrim( A685MarcaGtiaExtBlob)) ? true : false);
               }
               // Third slot (MARCAGTIAEXT2BLOB), same sequence as the first slot.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A875MarcaGtiaExt2Blob)) )
               {
                  edtMarcaGtiaExt2Blob_Filename = CGIGetFileName( edtMarcaGtiaExt2Blob_Internalname);
                  edtMarcaGtiaExt2Blob_Filetype = CGIGetFileType( edtMarcaGtiaExt2Blob_Internalname);
               }
               A872MarcaGtiaExt2Extension = edtMarcaGtiaExt2Blob_Filetype;
               n872MarcaGtiaExt2Extension = false;
               AssignAttri("", false, "A872MarcaGtiaExt2Extension", A872MarcaGtiaExt2Extension);
               A871MarcaGtiaExt2Archivo = edtMarcaGtiaExt2Blob_Filename;
               n871MarcaGtiaExt2Archivo = false;
               AssignAttri("", false, "A871MarcaGtiaExt2Archivo", A871MarcaGtiaExt2Archivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A875MarcaGtiaExt2Blob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXT2BLOB_gxBlob";
                  A875MarcaGtiaExt2Blob = cgiGet( GXCCtlgxBlob);
                  n875MarcaGtiaExt2Blob = false;
                  n875MarcaGtiaExt2Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A875MarcaGtiaExt2Blob)) ? true : false);
               }
               // Fourth slot (MARCAGTIAEXT4BLOB), same sequence. Slots run in the order Ext4,
               // Ext5, Ext6, Ext7, which differs from the order of the earlier hidden reads but
               // touches separate fields.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A986MarcaGtiaExt4Blob)) )
               {
                  edtMarcaGtiaExt4Blob_Filename = CGIGetFileName( edtMarcaGtiaExt4Blob_Internalname);
                  edtMarcaGtiaExt4Blob_Filetype = CGIGetFileType( edtMarcaGtiaExt4Blob_Internalname);
               }
               A987MarcaGtiaExt4Extension = edtMarcaGtiaExt4Blob_Filetype;
               n987MarcaGtiaExt4Extension = false;
               AssignAttri("", false, "A987MarcaGtiaExt4Extension", A987MarcaGtiaExt4Extension);
               A988MarcaGtiaExt4Archivo = edtMarcaGtiaExt4Blob_Filename;
               n988MarcaGtiaExt4Archivo = false;
               AssignAttri("", false, "A988MarcaGtiaExt4Archivo", A988MarcaGtiaExt4Archivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A986MarcaGtiaExt4Blob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXT4BLOB_gxBlob";
                  A986MarcaGtiaExt4Blob = cgiGet( GXCCtlgxBlob);
                  n986MarcaGtiaExt4Blob = false;
                  n986MarcaGtiaExt4Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A986MarcaGtiaExt4Blob)) ? true : false);
               }
               // Fifth slot (MARCAGTIAEXT5BLOB), same sequence.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A990MarcaGtiaExt5Blob)) )
               {
                  edtMarcaGtiaExt5Blob_Filename = CGIGetFileName( edtMarcaGtiaExt5Blob_Internalname);
                  edtMarcaGtiaExt5Blob_Filetype = CGIGetFileType( edtMarcaGtiaExt5Blob_Internalname);
               }
               A991MarcaGtiaExt5Extension = edtMarcaGtiaExt5Blob_Filetype;
               n991MarcaGtiaExt5Extension = false;
               AssignAttri("", false, "A991MarcaGtiaExt5Extension", A991MarcaGtiaExt5Extension);
               A992MarcaGtiaExt5Archivo = edtMarcaGtiaExt5Blob_Filename;
               n992MarcaGtiaExt5Archivo = false;
               AssignAttri("", false, "A992MarcaGtiaExt5Archivo", A992MarcaGtiaExt5Archivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A990MarcaGtiaExt5Blob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXT5BLOB_gxBlob";
                  A990MarcaGtiaExt5Blob = cgiGet( GXCCtlgxBlob);
                  n990MarcaGtiaExt5Blob = false;
                  n990MarcaGtiaExt5Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A990MarcaGtiaExt5Blob)) ? true : false);
               }
               // Sixth slot (MARCAGTIAEXT6BLOB), same sequence.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A994MarcaGtiaExt6Blob)) )
               {
                  edtMarcaGtiaExt6Blob_Filename = CGIGetFileName( edtMarcaGtiaExt6Blob_Internalname);
                  edtMarcaGtiaExt6Blob_Filetype = CGIGetFileType( edtMarcaGtiaExt6Blob_Internalname);
               }
               A995MarcaGtiaExt6Extension = edtMarcaGtiaExt6Blob_Filetype;
               n995MarcaGtiaExt6Extension = false;
               AssignAttri("", false, "A995MarcaGtiaExt6Extension", A995MarcaGtiaExt6Extension);
               A996MarcaGtiaExt6Archivo = edtMarcaGtiaExt6Blob_Filename;
               n996MarcaGtiaExt6Archivo = false;
               AssignAttri("", false, "A996MarcaGtiaExt6Archivo", A996MarcaGtiaExt6Archivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A994MarcaGtiaExt6Blob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXT6BLOB_gxBlob";
                  A994MarcaGtiaExt6Blob = cgiGet( GXCCtlgxBlob);
                  n994MarcaGtiaExt6Blob = false;
                  n994MarcaGtiaExt6Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A994MarcaGtiaExt6Blob)) ? true : false);
               }
               // Seventh slot (MARCAGTIAEXT7BLOB), same sequence, and the last one before the hash
               // check.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A982MarcaGtiaExt7Blob)) )
               {
                  edtMarcaGtiaExt7Blob_Filename = CGIGetFileName( edtMarcaGtiaExt7Blob_Internalname);
                  edtMarcaGtiaExt7Blob_Filetype = CGIGetFileType( edtMarcaGtiaExt7Blob_Internalname);
               }
               A983MarcaGtiaExt7Extension = edtMarcaGtiaExt7Blob_Filetype;
               n983MarcaGtiaExt7Extension = false;
               AssignAttri("", false, "A983MarcaGtiaExt7Extension", A983MarcaGtiaExt7Extension);
               A984MarcaGtiaExt7Archivo = edtMarcaGtiaExt7Blob_Filename;
               n984MarcaGtiaExt7Archivo = false;
               AssignAttri("", false, "A984MarcaGtiaExt7Archivo", A984MarcaGtiaExt7Archivo);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A982MarcaGtiaExt7Blob)) )
               {
                  GXCCtlgxBlob = "MARCAGTIAEXT7BLOB_gxBlob";
                  A982MarcaGtiaExt7Blob = cgiGet( GXCCtlgxBlob);
                  n982MarcaGtiaExt7Blob = false;
                  n982MarcaGtiaExt7Blob = (String.IsNullOrEmpty(StringUtil.RTrim( A982MarcaGtiaExt7Blob)) ? true : false);
               }
               // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the
               // check below depends on the session that rendered the form.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The properties are built fresh for each POST: a fixed salt entry, the mode, and
               // the ten mail values, each formatted with the "@!" picture and right-trimmed.
               // Together they must reproduce the posted "hsh" value.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshMarcasGarantias");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia7", StringUtil.RTrim( context.localUtil.Format( A1001MarcaCorreoGtia7, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia6", StringUtil.RTrim( context.localUtil.Format( A1000MarcaCorreoGtia6, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia5", StringUtil.RTrim( context.localUtil.Format( A999MarcaCorreoGtia5, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia4", StringUtil.RTrim( context.localUtil.Format( A998MarcaCorreoGtia4, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia3", StringUtil.RTrim( context.localUtil.Format( A877MarcaCorreoGtia3, "@!")));
               forbiddenHiddens.Add("MarcaCorreoFoto", StringUtil.RTrim( context.localUtil.Format( A854MarcaCorreoFoto, "@!")));
               forbiddenHiddens.Add("MarcaCorreoCedula", StringUtil.RTrim( context.localUtil.Format( A853MarcaCorreoCedula, "@!")));
               forbiddenHiddens.Add("MarcaCorreoPDF", StringUtil.RTrim( context.localUtil.Format( A852MarcaCorreoPDF, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia2", StringUtil.RTrim( context.localUtil.Format( A851MarcaCorreoGtia2, "@!")));
               forbiddenHiddens.Add("MarcaCorreoGtia", StringUtil.RTrim( context.localUtil.Format( A850MarcaCorreoGtia, "@!")));
               // The expected hash comes from the hidden "hsh" field and is compared against the
               // properties built just above.
               hsh = cgiGet( "hsh");
               // The hash is checked when the key is unchanged (A21 equals Z21) or in insert mode.
               // Example: Z21 "A1" and posted "A1" in UPD is checked, while posted "B2" in UPD is
               // not.
               if ( ( ( StringUtil.StrCmp(A21MarcaCodigo, Z21MarcaCodigo) == 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the listed values are logged as JSON, GxWebError and AnyError
                  // are set, and the response gets status 403 with a short HTML body. The method
                  // then returns before standaloneNotModal, so none of the posted values are
                  // processed further.
                  GXUtil.WriteLogError("marcasgarantias:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               // Runs only after the hash check passed or was not required.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request, standaloneNotModal runs before the mode decisions rather
               // than after them as in the POST branch.
               standaloneNotModal( ) ;
               // A first web parameter of "viewer" opens the record read-only in mode DSP.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // The key values come from the request parameters tbCountry and MarcaCodigo, and
                  // getEqualNoModal works from them.
                  A5tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A5tbCountry", A5tbCountry);
                  A21MarcaCodigo = GetPar( "MarcaCodigo");
                  AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
                  getEqualNoModal( ) ;
                  // After the lookup, the code key is replaced by AV7MarcaCodigo when not
                  // inserting. The mode is set to DSP again before the standard buttons are
                  // disabled and standaloneModal runs.
                  if ( ! IsIns( ) )
                  {
                     A21MarcaCodigo = AV7MarcaCodigo;
                     AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
                  }
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the key copy runs under a temporary UPD mode, saved in sMode42
                  // and restored afterwards. This makes the IsIns test on the next lines see a
                  // non-insert mode.
                  if ( IsDsp( ) )
                  {
                     sMode42 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! IsIns( ) )
                     {
                        A21MarcaCodigo = AV7MarcaCodigo;
                        AssignAttri("", false, "A21MarcaCodigo", A21MarcaCodigo);
                     }
                     Gx_mode = sMode42;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  // standaloneModal runs on every non-viewer GET, before any record lookup.
                  standaloneModal( ) ;
                  if ( ! IsIns( ) )
                  {
                     // getByPrimaryKey leaves its outcome in RcdFound42, where 1 means the row
                     // exists.
                     getByPrimaryKey( ) ;
                     if ( RcdFound42 == 1 )
                     {
                        // For a delete request on an existing row, CONFIRM_0V0 runs. Focus moves
                        // to the enter button only if it raised no error.
                        if ( IsDlt( ) )
                        {
                           CONFIRM_0V0( ) ;
                           if ( (AnyError==0) )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing row outside insert mode is an error: the GXM_noinsert message
                        // is attached to TBCOUNTRY, AnyError is set and focus moves to the country
                        // field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
