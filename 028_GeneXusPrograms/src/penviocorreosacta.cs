/*
 * Builds and sends one e-mail from a stored template: it reads the SMTP settings, sender, subject,
 * body and footer for a country and mail code from tbCorreos, then adds recipients from
 * tbCorreosLinea. Placeholder keys in the subject and body are replaced with values read from the
 * web session. Session flags choose which files to attach. The procedure then logs in to the SMTP
 * server, sends the message and logs out. The caller's ref arguments are copied into fields,
 * initialize wires the one-element buffer arrays to the three cursors of
 * penviocorreosacta__default, and ExecutePrivate does the work before the fields are copied back.
 * Success or failure comes back as the error flag ("N" or "S") and an error text.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Data.SqlClient;
using System.Web.Services.Protocols;
using GeneXus.Mail;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps all state in fields. AV-prefixed fields are parameters and working variables, and
   /// A-prefixed fields hold the columns of the row just read. n-prefixed flags record whether that
   /// column was null, and the P001B* arrays are the one-element buffers the data store fills on
   /// each fetch.
   /// </summary>
   public class penviocorreosacta : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks itself as main, so cleanup later
      /// closes the connections it opened.
      /// </summary>
      public penviocorreosacta( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before GetDataStore can return them.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context, and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public penviocorreosacta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the ref arguments into fields before initialize, because initialize does not reset
      /// these five fields. ExecutePrivate then runs and the results are copied back. The caller
      /// gets the updated error flag ("N" or "S") and the error text through aP3_error and
      /// aP4_MensajeE, and the same message object it passed in now carries recipients and
      /// attachments.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_CorreosCodigo ,
                           ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                           ref string aP3_error ,
                           ref string aP4_MensajeE )
      {
         AV21tbcountry = aP0_tbcountry;
         AV9CorreosCodigo = aP1_CorreosCodigo;
         AV13mailMsg = aP2_mailMsg;
         AV10error = aP3_error;
         AV15MensajeE = aP4_MensajeE;
         initialize();
         ExecutePrivate();
         aP0_tbcountry=this.AV21tbcountry;
         aP1_CorreosCodigo=this.AV9CorreosCodigo;
         aP2_mailMsg=this.AV13mailMsg;
         aP3_error=this.AV10error;
         aP4_MensajeE=this.AV15MensajeE;
      }

      /// <summary>
      /// Function-style wrapper: passes the class field aP4_MensajeE as the fifth argument instead
      /// of a caller value, and returns the error text that ExecutePrivate left in AV15MensajeE. An
      /// empty string means no login, send or logout error was recorded.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref short aP1_CorreosCodigo ,
                                ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                                ref string aP3_error )
      {
         execute(ref aP0_tbcountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error, ref aP4_MensajeE);
         return AV15MensajeE ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the work runs through the base class's
      /// SubmitImpl. The ref arguments are written back from the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_CorreosCodigo ,
                                 ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                                 ref string aP3_error ,
                                 ref string aP4_MensajeE )
      {
         AV21tbcountry = aP0_tbcountry;
         AV9CorreosCodigo = aP1_CorreosCodigo;
         AV13mailMsg = aP2_mailMsg;
         AV10error = aP3_error;
         AV15MensajeE = aP4_MensajeE;
         SubmitImpl();
         aP0_tbcountry=this.AV21tbcountry;
         aP1_CorreosCodigo=this.AV9CorreosCodigo;
         aP2_mailMsg=this.AV13mailMsg;
         aP3_error=this.AV10error;
         aP4_MensajeE=this.AV15MensajeE;
      }

      /// <summary>
      /// Control flow: load the single template row, set up sender, SMTP session and recipients,
      /// substitute the session keys, attach files, then Login, Send and Logout. Every return goes
      /// through cleanup first.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The incoming error argument doubles as an option. It is saved in AV48copia before being
         // reset to "N". For mail code 1, a value of "C" is what allows the recipient lines to be
         // loaded; for example, error="C" with code 1 loads tbCorreosLinea, while error="" with
         // code 1 adds no stored recipients.
         AV48copia = AV10error;
         AV10error = "N";
         // A session value under #PREFIJO# becomes a prefix of the subject below. The same
         // variable is later overwritten by S111.
         AV16texto = AV17WEBSESSION.Get("#PREFIJO#");
         // Stays 0 when no tbCorreos row matches. In that case nothing is replaced or sent, error
         // stays "N" and the caller's message text is returned unchanged.
         AV38existe = 0;
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {AV21tbcountry, AV9CorreosCodigo});
         // Status 101 means the cursor has no more rows. The break at the end of the body makes
         // this run for the first matching row at most.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CorreosCodigo = P001B2_A28CorreosCodigo[0];
            A5tbCountry = P001B2_A5tbCountry[0];
            A440CorreosEstado = P001B2_A440CorreosEstado[0];
            n440CorreosEstado = P001B2_n440CorreosEstado[0];
            A75CorreosDeMail = P001B2_A75CorreosDeMail[0];
            n75CorreosDeMail = P001B2_n75CorreosDeMail[0];
            A76CorreosDeName = P001B2_A76CorreosDeName[0];
            n76CorreosDeName = P001B2_n76CorreosDeName[0];
            A79CorreosSecurity = P001B2_A79CorreosSecurity[0];
            n79CorreosSecurity = P001B2_n79CorreosSecurity[0];
            A74CorreosAutentificacion = P001B2_A74CorreosAutentificacion[0];
            n74CorreosAutentificacion = P001B2_n74CorreosAutentificacion[0];
            A80CorreosUser = P001B2_A80CorreosUser[0];
            n80CorreosUser = P001B2_n80CorreosUser[0];
            A77CorreosPassword = P001B2_A77CorreosPassword[0];
            n77CorreosPassword = P001B2_n77CorreosPassword[0];
            A73CorreosServidor = P001B2_A73CorreosServidor[0];
            n73CorreosServidor = P001B2_n73CorreosServidor[0];
            A78CorreosPort = P001B2_A78CorreosPort[0];
            n78CorreosPort = P001B2_n78CorreosPort[0];
            A83CorreosPie = P001B2_A83CorreosPie[0];
            n83CorreosPie = P001B2_n83CorreosPie[0];
            A82CorreosBody = P001B2_A82CorreosBody[0];
            n82CorreosBody = P001B2_n82CorreosBody[0];
            A81CorreosAsunto = P001B2_A81CorreosAsunto[0];
            n81CorreosAsunto = P001B2_n81CorreosAsunto[0];
            // Marks that a configuration row was found, which enables the replacement and send
            // phase below.
            AV38existe = 1;
            // The same stored address and name are used both as the message's From and as the SMTP
            // session's Sender.
            AV13mailMsg.From.Address = StringUtil.Trim( A75CorreosDeMail);
            AV13mailMsg.From.Name = StringUtil.Trim( A76CorreosDeName);
            AV14mailSmtpSession.Sender.Address = StringUtil.Trim( A75CorreosDeMail);
            AV14mailSmtpSession.Sender.Name = StringUtil.Trim( A76CorreosDeName);
            // The stored security value is handed straight to the session's Secure property.
            AV14mailSmtpSession.Secure = A79CorreosSecurity;
            // User name and password are set only when the stored authentication value is exactly
            // 1. For any other value the session keeps the credentials it was created with.
            if ( A74CorreosAutentificacion == 1 )
            {
               AV14mailSmtpSession.Authentication = A74CorreosAutentificacion;
               AV14mailSmtpSession.UserName = StringUtil.Trim( A80CorreosUser);
               AV14mailSmtpSession.Password = StringUtil.Trim( A77CorreosPassword);
            }
            AV14mailSmtpSession.Host = StringUtil.Trim( A73CorreosServidor);
            // A stored port of 0 or less falls back to 25. For example, 587 is used as is, while 0
            // gives 25.
            if ( A78CorreosPort > 0 )
            {
               AV14mailSmtpSession.Port = A78CorreosPort;
            }
            else
            {
               AV14mailSmtpSession.Port = 25;
            }
            // The HTML text is the trimmed body, a newline, then the trimmed footer. Placeholders
            // in both parts are replaced later by S111.
            AV11HTMLText = StringUtil.Trim( A82CorreosBody) + StringUtil.NewLine( ) + StringUtil.Trim( A83CorreosPie);
            // A non-blank prefix is joined with a hyphen. For example, prefix " 4711 " and stored
            // subject "Acta entrega" give "4711-Acta entrega". A blank prefix leaves just the
            // trimmed subject.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16texto)) )
            {
               AV8CorreosAsunto = StringUtil.Trim( AV16texto) + "-" + StringUtil.Trim( A81CorreosAsunto);
            }
            else
            {
               AV8CorreosAsunto = StringUtil.Trim( A81CorreosAsunto);
            }
            // Mail code 1 loads stored recipients only when the copy option is "C". Every other
            // code always loads them through cursor 2. Recipients already present in the caller's
            // message are kept in both cases.
            if ( AV9CorreosCodigo == 1 )
            {
               if ( StringUtil.StrCmp(AV48copia, "C") == 0 )
               {
                  /* Using cursor P001B3 */
                  pr_default.execute(1, new Object[] {A5tbCountry, A28CorreosCodigo});
                  // Cursor 1 lists the tbCorreosLinea entries for the same country and code as the
                  // template row.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A845CorreosLineaUser = P001B3_A845CorreosLineaUser[0];
                     A846CorreosLineaPara = P001B3_A846CorreosLineaPara[0];
                     n846CorreosLineaPara = P001B3_n846CorreosLineaPara[0];
                     // Entries without an "@" are skipped. StringSearch returns the 1-based
                     // position of "@", so any value above 0 means one was found.
                     if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
                     {
                        AV18mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
                        AV18mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
                        AV37CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
                        // The trimmed line type picks the list: "TO", "CC" or "BCC". Any other
                        // value, including an empty one, falls through to the To list.
                        if ( StringUtil.StrCmp(AV37CorreosLineaPara, "TO") == 0 )
                        {
                           AV13mailMsg.To.Add(AV18mailRecipient);
                        }
                        else if ( StringUtil.StrCmp(AV37CorreosLineaPara, "CC") == 0 )
                        {
                           AV13mailMsg.CC.Add(AV18mailRecipient);
                        }
                        else if ( StringUtil.StrCmp(AV37CorreosLineaPara, "BCC") == 0 )
                        {
                           AV13mailMsg.BCC.Add(AV18mailRecipient);
                        }
                        else
                        {
                           AV13mailMsg.To.Add(AV18mailRecipient);
                        }
                     }
                     // Advances cursor 1; the loop ends when getStatus reports 101.
                     pr_default.readNext(1);
                  }
                  // Cursor 1 is closed before the outer cursor so it can be reused on the next
                  // execution.
                  pr_default.close(1);
               }
            }
            else
            {
               /* Using cursor P001B4 */
               pr_default.execute(2, new Object[] {A5tbCountry, A28CorreosCodigo});
               // Cursor 2 reads the same table with the same filter. The routing rules below match
               // the code-1 branch exactly.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A845CorreosLineaUser = P001B4_A845CorreosLineaUser[0];
                  A846CorreosLineaPara = P001B4_A846CorreosLineaPara[0];
                  n846CorreosLineaPara = P001B4_n846CorreosLineaPara[0];
                  // As above: lines without "@" are ignored, and unknown or empty types go to To.
                  if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
                  {
                     AV18mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
                     AV18mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
                     AV37CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
                     if ( StringUtil.StrCmp(AV37CorreosLineaPara, "TO") == 0 )
                     {
                        AV13mailMsg.To.Add(AV18mailRecipient);
                     }
                     else if ( StringUtil.StrCmp(AV37CorreosLineaPara, "CC") == 0 )
                     {
                        AV13mailMsg.CC.Add(AV18mailRecipient);
                     }
                     else if ( StringUtil.StrCmp(AV37CorreosLineaPara, "BCC") == 0 )
                     {
                        AV13mailMsg.BCC.Add(AV18mailRecipient);
                     }
                     else
                     {
                        AV13mailMsg.To.Add(AV18mailRecipient);
                     }
                  }
                  // Fetches the next recipient line for cursor 2.
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 on both paths, whether a row was found or not.
         pr_default.close(0);
         // The whole replace, attach and send phase depends on a template row having been found.
         if ( AV38existe == 1 )
         {
            // Each key is set in AV12llave and then S111 replaces it in both body and subject.
            // Order matters: text inserted for one key is scanned again by the keys after it. For
            // example, a #NOMBRE# value containing "#FOLIO#" gets the folio filled in. S111 resets
            // returnInSub to false, and that flag is tested after every call.
            AV12llave = "#NOMINACION#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#NOMBRE#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#MARCA#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#DEALER#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#TALLER#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#TELEFONO#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#FOLIO#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // After the #FOLIO# pass, AV16texto holds the session's folio value, which is kept for
            // naming the copied attachments below. It must be taken here, before the next S111
            // call overwrites AV16texto.
            AV35acta_FolioStr = StringUtil.Trim( AV16texto);
            AV12llave = "#PASSWORD#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#USUARIO#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV12llave = "#VIN#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // #PASSWORD# is processed again after #USUARIO# and #VIN#, so a #PASSWORD# placeholder
            // brought in by those values is also filled.
            AV12llave = "#PASSWORD#";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV24MarcaCodigo = AV17WEBSESSION.Get("#MARCACODIGO#");
            // Val parses the session text with "." as the decimal point, and the int cast drops
            // the fraction. For example, "12.7" becomes 12.
            AV25VendedorCodigo = (int)(NumberUtil.Val( AV17WEBSESSION.Get("#VENDEDORCODIGO#"), "."));
            AV26CodigoAgente = (int)(NumberUtil.Val( AV17WEBSESSION.Get("#CODIGOAGENTE#"), "."));
            // Subject and body are assigned only after all key replacements, so the message gets
            // the final text.
            AV13mailMsg.Subject = AV8CorreosAsunto;
            AV13mailMsg.HTMLText = AV11HTMLText;
            // Each PUEDE* flag enables an attachment group only when its session value is exactly
            // "S".
            AV27filpdf = AV17WEBSESSION.Get("pdf");
            AV44puedepdf = AV17WEBSESSION.Get("PUEDEPDF");
            AV40puedeCd = AV17WEBSESSION.Get("PUEDECD");
            AV41puedeFotos = AV17WEBSESSION.Get("PUEDEFOTOS");
            AV42puedeGtia = AV17WEBSESSION.Get("PUEDEGTIA");
            AV43puedeGtia2 = AV17WEBSESSION.Get("PUEDEGTIA2");
            AV45puedeGtia3 = AV17WEBSESSION.Get("PUEDEGTIA3");
            AV49puedeGtia4 = AV17WEBSESSION.Get("PUEDEGTIA4");
            AV50puedeGtia5 = AV17WEBSESSION.Get("PUEDEGTIA5");
            AV51puedeGtia6 = AV17WEBSESSION.Get("PUEDEGTIA6");
            AV52puedeGtia7 = AV17WEBSESSION.Get("PUEDEGTIA7");
            AV46puedeMant = AV17WEBSESSION.Get("PUEDEMANT");
            // Clearing first drops any attachments the caller's message already had, so only the
            // files chosen below are sent.
            AV13mailMsg.Attachments.Clear();
            // The main PDF path from the session is attached as is, provided FileExists returns 1
            // for it.
            if ( StringUtil.StrCmp(AV44puedepdf, "S") == 0 )
            {
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
            }
            // The first guarantee file needs only its flag, with no adj check. The source file is
            // copied into PublicTempStorage under a name built from the folio. For folio "123"
            // with an empty gtian the copy is "PublicTempStorage\Acta_123_gtia.pdf"; with gtian
            // "factura" and gtiae "jpg" it is "PublicTempStorage\Acta_123_factura.jpg".
            if ( StringUtil.StrCmp(AV42puedeGtia, "S") == 0 )
            {
               AV33file.Source = AV17WEBSESSION.Get("gtia");
               if ( AV33file.Exists() )
               {
                  AV39nombre = AV17WEBSESSION.Get("gtian");
                  AV53Ext = AV17WEBSESSION.Get("gtiae");
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                  {
                     AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia" + ".pdf";
                  }
                  else
                  {
                     AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                  }
                  // Any file already at the target name is deleted first, so the copy below does
                  // not meet an existing file.
                  AV36filecopia.Source = AV27filpdf;
                  if ( AV36filecopia.Exists() )
                  {
                     AV36filecopia.Delete();
                  }
                  // The renamed copy is what gets attached, not the session's source path.
                  AV33file.Copy(AV27filpdf);
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
            }
            // Guarantee files 2 to 7 need both their flag set to "S" and their adjN session value
            // to parse to exactly 1. For example, adj2 "1" attaches the file, while "0" or an
            // empty value skips it.
            if ( StringUtil.StrCmp(AV43puedeGtia2, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj2"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia2");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia2n");
                     AV53Ext = AV17WEBSESSION.Get("gtia2e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia2" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Same steps as file 2, using adj3, gtia3, gtia3n and gtia3e; an empty name gives the
            // suffix _gtia3.pdf.
            if ( StringUtil.StrCmp(AV45puedeGtia3, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj3"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia3");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia3n");
                     AV53Ext = AV17WEBSESSION.Get("gtia3e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia3" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Same steps using adj4, gtia4, gtia4n and gtia4e; an empty name gives the suffix
            // _gtia4.pdf.
            if ( StringUtil.StrCmp(AV49puedeGtia4, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj4"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia4");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia4n");
                     AV53Ext = AV17WEBSESSION.Get("gtia4e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia4" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Same steps using adj5, gtia5, gtia5n and gtia5e; an empty name gives the suffix
            // _gtia5.pdf.
            if ( StringUtil.StrCmp(AV50puedeGtia5, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj5"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia5");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia5n");
                     AV53Ext = AV17WEBSESSION.Get("gtia5e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia5" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Same steps using adj6, gtia6, gtia6n and gtia6e; an empty name gives the suffix
            // _gtia6.pdf.
            if ( StringUtil.StrCmp(AV51puedeGtia6, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj6"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia6");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia6n");
                     AV53Ext = AV17WEBSESSION.Get("gtia6e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia6" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Same steps using adj7, gtia7, gtia7n and gtia7e; an empty name gives the suffix
            // _gtia7.pdf.
            if ( StringUtil.StrCmp(AV52puedeGtia7, "S") == 0 )
            {
               AV30GtiaAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("adj7"), "."));
               if ( AV30GtiaAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("gtia7");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("gtia7n");
                     AV53Ext = AV17WEBSESSION.Get("gtia7e");
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia7" + ".pdf";
                     }
                     else
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // The maintenance file needs PUEDEMANT set to "S" and the Mant session value equal to
            // 1. It is then copied and attached in the same way as the guarantee files.
            if ( StringUtil.StrCmp(AV46puedeMant, "S") == 0 )
            {
               AV47MantAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("Mant"), "."));
               if ( AV47MantAdjunto == 1 )
               {
                  AV33file.Source = AV17WEBSESSION.Get("MantFile");
                  if ( AV33file.Exists() )
                  {
                     AV39nombre = AV17WEBSESSION.Get("MantName");
                     // Path.GetExtension returns the extension with its dot, and TrimStart removes
                     // the dot. For example, "C:\docs\rev.docx" gives "docx", and a path with no
                     // extension gives "".
                     AV53Ext = System.IO.Path.GetExtension( AV17WEBSESSION.Get("MantFile")).TrimStart('.');
                     // With no MantName, the copy is always named with a .pdf suffix, whatever the
                     // source file's extension; for folio "123" that is
                     // "PublicTempStorage\Acta_123_Mantencion.pdf".
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
                     {
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_Mantencion" + ".pdf";
                     }
                     else
                     {
                        // AV53Ext holds the extension of the maintenance source file's path.
                        AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
                     }
                     AV36filecopia.Source = AV27filpdf;
                     if ( AV36filecopia.Exists() )
                     {
                        AV36filecopia.Delete();
                     }
                     AV33file.Copy(AV27filpdf);
                     AV13mailMsg.Attachments.Add(AV27filpdf);
                  }
               }
            }
            // Photos fot1 to fot3 are attached straight from their session paths without copying,
            // and each one is checked separately, so a missing file only skips itself.
            if ( StringUtil.StrCmp(AV41puedeFotos, "S") == 0 )
            {
               AV27filpdf = AV17WEBSESSION.Get("fot1");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
               AV27filpdf = AV17WEBSESSION.Get("fot2");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
               AV27filpdf = AV17WEBSESSION.Get("fot3");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
            }
            // CD files cd1 and cd2 follow the same direct-attach rule as the photos.
            if ( StringUtil.StrCmp(AV40puedeCd, "S") == 0 )
            {
               AV27filpdf = AV17WEBSESSION.Get("cd1");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
               AV27filpdf = AV17WEBSESSION.Get("cd2");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
            }
            // PUEDEPDF also controls the CUPON file, which is attached last, after the main PDF
            // added earlier.
            if ( StringUtil.StrCmp(AV44puedepdf, "S") == 0 )
            {
               AV27filpdf = AV17WEBSESSION.Get("CUPON");
               AV29vFileExist = (short)(context.FileExists( AV27filpdf));
               if ( AV29vFileExist == 1 )
               {
                  AV13mailMsg.Attachments.Add(AV27filpdf);
               }
            }
            // The error text is cleared just before sending, so it only reports failures from this
            // Login, Send and Logout sequence.
            AV15MensajeE = "";
            AV14mailSmtpSession.Login();
            // A positive ErrCode after Login sets the flag to "S", appends "(1) Mail Login Error:"
            // with the code shown with two decimals in a 10-character field, then the description,
            // and returns without sending.
            if ( AV14mailSmtpSession.ErrCode > 0 )
            {
               AV10error = "S";
               AV15MensajeE = AV15MensajeE + "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
               cleanup();
               return  ;
            }
            // A send failure returns before Logout and records error "(2)".
            AV14mailSmtpSession.Send(AV13mailMsg);
            if ( AV14mailSmtpSession.ErrCode > 0 )
            {
               AV10error = "S";
               AV15MensajeE = AV15MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
               cleanup();
               return  ;
            }
            // A logout failure still sets "S" and appends "(3)", but the message has already been
            // sent by then. Control then falls through to cleanup.
            AV14mailSmtpSession.Logout();
            if ( AV14mailSmtpSession.ErrCode > 0 )
            {
               AV10error = "S";
               AV15MensajeE = AV15MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
            }
         }
         // Also reached when no template row was found, in which case nothing was sent.
         cleanup();
      }

      /// <summary>
      /// Reads the session value stored under the key in AV12llave and replaces every occurrence of
      /// the key in the HTML text and the subject with the trimmed value. For example, key "#VIN#"
      /// with session value " ABC123 " turns "Unidad #VIN#" into "Unidad ABC123". AV16texto keeps
      /// the value afterwards, which ExecutePrivate relies on for the folio.
      /// </summary>
      protected void S111( )
      {
         /* 'REEMPLAZAVARIABLES' Routine */
         returnInSub = false;
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
      }

      /// <summary>
      /// Closes this procedure's cursors on every exit path. Connections are closed only for a
      /// standalone run (IsMain), and ExitApp from the base class is called last.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs once per execute, after the arguments are copied in. It resets working strings, gets
      /// the web session and allocates every fetch buffer. Each buffer has exactly one element
      /// because getResults writes index 0 on every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV48copia = "";
         AV16texto = "";
         // All session-driven values (prefix, keys, flags, file paths) are read from this one
         // session object.
         AV17WEBSESSION = context.GetSession();
         P001B2_A28CorreosCodigo = new short[1] ;
         P001B2_A5tbCountry = new string[] {""} ;
         P001B2_A440CorreosEstado = new short[1] ;
         P001B2_n440CorreosEstado = new bool[] {false} ;
         P001B2_A75CorreosDeMail = new string[] {""} ;
         P001B2_n75CorreosDeMail = new bool[] {false} ;
         P001B2_A76CorreosDeName = new string[] {""} ;
         P001B2_n76CorreosDeName = new bool[] {false} ;
         P001B2_A79CorreosSecurity = new short[1] ;
         P001B2_n79CorreosSecurity = new bool[] {false} ;
         P001B2_A74CorreosAutentificacion = new short[1] ;
         P001B2_n74CorreosAutentificacion = new bool[] {false} ;
         P001B2_A80CorreosUser = new string[] {""} ;
         P001B2_n80CorreosUser = new bool[] {false} ;
         P001B2_A77CorreosPassword = new string[] {""} ;
         P001B2_n77CorreosPassword = new bool[] {false} ;
         P001B2_A73CorreosServidor = new string[] {""} ;
         P001B2_n73CorreosServidor = new bool[] {false} ;
         P001B2_A78CorreosPort = new int[1] ;
         P001B2_n78CorreosPort = new bool[] {false} ;
         P001B2_A83CorreosPie = new string[] {""} ;
         P001B2_n83CorreosPie = new bool[] {false} ;
         P001B2_A82CorreosBody = new string[] {""} ;
         P001B2_n82CorreosBody = new bool[] {false} ;
         P001B2_A81CorreosAsunto = new string[] {""} ;
         P001B2_n81CorreosAsunto = new bool[] {false} ;
         A5tbCountry = "";
         A75CorreosDeMail = "";
         A76CorreosDeName = "";
         A80CorreosUser = "";
         A77CorreosPassword = "";
         A73CorreosServidor = "";
         A83CorreosPie = "";
         A82CorreosBody = "";
         A81CorreosAsunto = "";
         // The SMTP session and both GxFile helpers are created relative to the application's
         // physical path.
         AV14mailSmtpSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
         AV11HTMLText = "";
         AV8CorreosAsunto = "";
         P001B3_A5tbCountry = new string[] {""} ;
         P001B3_A28CorreosCodigo = new short[1] ;
         P001B3_A845CorreosLineaUser = new string[] {""} ;
         P001B3_A846CorreosLineaPara = new string[] {""} ;
         P001B3_n846CorreosLineaPara = new bool[] {false} ;
         A845CorreosLineaUser = "";
         A846CorreosLineaPara = "";
         // A single recipient object is filled and added for each stored recipient line.
         AV18mailRecipient = new GeneXus.Mail.GXMailRecipient();
         AV37CorreosLineaPara = "";
         P001B4_A5tbCountry = new string[] {""} ;
         P001B4_A28CorreosCodigo = new short[1] ;
         P001B4_A845CorreosLineaUser = new string[] {""} ;
         P001B4_A846CorreosLineaPara = new string[] {""} ;
         P001B4_n846CorreosLineaPara = new bool[] {false} ;
         AV12llave = "";
         AV35acta_FolioStr = "";
         AV24MarcaCodigo = "";
         AV27filpdf = "";
         AV44puedepdf = "";
         AV40puedeCd = "";
         AV41puedeFotos = "";
         AV42puedeGtia = "";
         AV43puedeGtia2 = "";
         AV45puedeGtia3 = "";
         AV49puedeGtia4 = "";
         AV50puedeGtia5 = "";
         AV51puedeGtia6 = "";
         AV52puedeGtia7 = "";
         AV46puedeMant = "";
         // AV33file points at each attachment's source and AV36filecopia at its renamed target in
         // PublicTempStorage.
         AV33file = new GxFile(context.GetPhysicalPath());
         AV39nombre = "";
         AV53Ext = "";
         AV36filecopia = new GxFile(context.GetPhysicalPath());
         // Binds the three cursors to their buffers. The outer array index is the cursor number
         // used in pr_default.execute, and each inner array's order must match the buf indices in
         // getResults; reordering one without the other would put values in the wrong variables.
         pr_default = new DataStoreProvider(context, new penviocorreosacta__default(),
            new Object[][] {
                new Object[] {
               P001B2_A28CorreosCodigo, P001B2_A5tbCountry, P001B2_A440CorreosEstado, P001B2_n440CorreosEstado, P001B2_A75CorreosDeMail, P001B2_n75CorreosDeMail, P001B2_A76CorreosDeName, P001B2_n76CorreosDeName, P001B2_A79CorreosSecurity, P001B2_n79CorreosSecurity,
               P001B2_A74CorreosAutentificacion, P001B2_n74CorreosAutentificacion, P001B2_A80CorreosUser, P001B2_n80CorreosUser, P001B2_A77CorreosPassword, P001B2_n77CorreosPassword, P001B2_A73CorreosServidor, P001B2_n73CorreosServidor, P001B2_A78CorreosPort, P001B2_n78CorreosPort,
               P001B2_A83CorreosPie, P001B2_n83CorreosPie, P001B2_A82CorreosBody, P001B2_n82CorreosBody, P001B2_A81CorreosAsunto, P001B2_n81CorreosAsunto
               }
               , new Object[] {
               P001B3_A5tbCountry, P001B3_A28CorreosCodigo, P001B3_A845CorreosLineaUser, P001B3_A846CorreosLineaPara, P001B3_n846CorreosLineaPara
               }
               , new Object[] {
               P001B4_A5tbCountry, P001B4_A28CorreosCodigo, P001B4_A845CorreosLineaUser, P001B4_A846CorreosLineaPara, P001B4_n846CorreosLineaPara
               }
            }
         );
      }

      private short AV9CorreosCodigo ;
      /// <summary>
      /// Set to 1 once a tbCorreos row has been read; it gates the send phase.
      /// </summary>
      private short AV38existe ;
      private short A28CorreosCodigo ;
      private short A440CorreosEstado ;
      private short A79CorreosSecurity ;
      private short A74CorreosAutentificacion ;
      private short AV29vFileExist ;
      private short AV30GtiaAdjunto ;
      private short AV47MantAdjunto ;
      private int A78CorreosPort ;
      private int AV25VendedorCodigo ;
      private int AV26CodigoAgente ;
      private string AV21tbcountry ;
      private string AV10error ;
      /// <summary>
      /// The error argument's value on entry; "C" enables the stored recipients for mail code 1.
      /// </summary>
      private string AV48copia ;
      private string AV16texto ;
      private string A5tbCountry ;
      private string A76CorreosDeName ;
      private string A77CorreosPassword ;
      private string A73CorreosServidor ;
      private string A81CorreosAsunto ;
      private string AV8CorreosAsunto ;
      private string A846CorreosLineaPara ;
      private string AV37CorreosLineaPara ;
      /// <summary>
      /// The placeholder key currently being replaced by S111.
      /// </summary>
      private string AV12llave ;
      /// <summary>
      /// Folio text used to build the file names of the copied attachments.
      /// </summary>
      private string AV35acta_FolioStr ;
      private string AV24MarcaCodigo ;
      private string AV27filpdf ;
      private string AV44puedepdf ;
      private string AV40puedeCd ;
      private string AV41puedeFotos ;
      private string AV42puedeGtia ;
      private string AV43puedeGtia2 ;
      private string AV45puedeGtia3 ;
      private string AV49puedeGtia4 ;
      private string AV50puedeGtia5 ;
      private string AV51puedeGtia6 ;
      private string AV52puedeGtia7 ;
      private string AV46puedeMant ;
      private string AV39nombre ;
      private string AV53Ext ;
      private bool n440CorreosEstado ;
      private bool n75CorreosDeMail ;
      private bool n76CorreosDeName ;
      private bool n79CorreosSecurity ;
      private bool n74CorreosAutentificacion ;
      private bool n80CorreosUser ;
      private bool n77CorreosPassword ;
      private bool n73CorreosServidor ;
      private bool n78CorreosPort ;
      private bool n83CorreosPie ;
      private bool n82CorreosBody ;
      private bool n81CorreosAsunto ;
      private bool n846CorreosLineaPara ;
      /// <summary>
      /// Reset to false by S111 and tested after each of its calls in ExecutePrivate.
      /// </summary>
      private bool returnInSub ;
      private string A83CorreosPie ;
      private string A82CorreosBody ;
      private string AV11HTMLText ;
      private string AV15MensajeE ;
      private string A75CorreosDeMail ;
      private string A80CorreosUser ;
      private string A845CorreosLineaUser ;
      private GeneXus.Http.IGxSession AV17WEBSESSION ;
      /// <summary>
      /// The caller's message object, filled in place and handed back through the ref argument.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV13mailMsg ;
      private GeneXus.Mail.GXMailRecipient AV18mailRecipient ;
      private GeneXus.Mail.GXSMTPSession AV14mailSmtpSession ;
      private GxFile AV33file ;
      private GxFile AV36filecopia ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The aP* fields are not the method parameters of the same names. aP4_MensajeE is the one
      /// executeUdp passes as the fifth argument.
      /// </summary>
      private string aP0_tbcountry ;
      private short aP1_CorreosCodigo ;
      private GeneXus.Mail.GXMailMessage aP2_mailMsg ;
      private string aP3_error ;
      private string aP4_MensajeE ;
      /// <summary>
      /// Runs the cursors of penviocorreosacta__default and copies each fetched row into the P001B*
      /// buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P001B2_A28CorreosCodigo ;
      private string[] P001B2_A5tbCountry ;
      private short[] P001B2_A440CorreosEstado ;
      private bool[] P001B2_n440CorreosEstado ;
      private string[] P001B2_A75CorreosDeMail ;
      private bool[] P001B2_n75CorreosDeMail ;
      private string[] P001B2_A76CorreosDeName ;
      private bool[] P001B2_n76CorreosDeName ;
      private short[] P001B2_A79CorreosSecurity ;
      private bool[] P001B2_n79CorreosSecurity ;
      private short[] P001B2_A74CorreosAutentificacion ;
      private bool[] P001B2_n74CorreosAutentificacion ;
      private string[] P001B2_A80CorreosUser ;
      private bool[] P001B2_n80CorreosUser ;
      private string[] P001B2_A77CorreosPassword ;
      private bool[] P001B2_n77CorreosPassword ;
      private string[] P001B2_A73CorreosServidor ;
      private bool[] P001B2_n73CorreosServidor ;
      private int[] P001B2_A78CorreosPort ;
      private bool[] P001B2_n78CorreosPort ;
      private string[] P001B2_A83CorreosPie ;
      private bool[] P001B2_n83CorreosPie ;
      private string[] P001B2_A82CorreosBody ;
      private bool[] P001B2_n82CorreosBody ;
      private string[] P001B2_A81CorreosAsunto ;
      private bool[] P001B2_n81CorreosAsunto ;
      private string[] P001B3_A5tbCountry ;
      private short[] P001B3_A28CorreosCodigo ;
      private string[] P001B3_A845CorreosLineaUser ;
      private string[] P001B3_A846CorreosLineaPara ;
      private bool[] P001B3_n846CorreosLineaPara ;
      private string[] P001B4_A5tbCountry ;
      private short[] P001B4_A28CorreosCodigo ;
      private string[] P001B4_A845CorreosLineaUser ;
      private string[] P001B4_A846CorreosLineaPara ;
      private bool[] P001B4_n846CorreosLineaPara ;
   }

   /// <summary>
   /// Supplies the SQL for the three cursors and copies each result row into the buffer arrays that
   /// initialize registered.
   /// </summary>
   public class penviocorreosacta__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions and wraps each one in a ForEachCursor. The array position is the
      /// cursor number: 0 for the template, 1 and 2 for the recipient lines.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     /// <summary>
     /// P001B2 reads the template row for a country and code from tbCorreos. P001B3 and P001B4 read
     /// the recipient lines for the same pair from tbCorreosLinea. All three use NOLOCK table hints
     /// and ORDER BY country then code.
     /// </summary>
     private void cursorDefinitions( )
     {
       def= new CursorDef[] {
           new CursorDef("P001B2", "SELECT [CorreosCodigo], [tbCountry], [CorreosEstado], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort], [CorreosPie], [CorreosBody], [CorreosAsunto] FROM [tbCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV21tbcountry and [CorreosCodigo] = @AV9CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo]",true, GxErrorMask.GX_NOMASK, false, this,0,false,true )
          ,new CursorDef("P001B3", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [tbCorreosLinea] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry) AND (([CorreosCodigo] = @CorreosCodigo)) and tbCountry = @tbCountry and CorreosCodigo = @CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,false,true )
          ,new CursorDef("P001B4", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [tbCorreosLinea] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry and [CorreosCodigo] = @CorreosCodigo) and tbCountry = @tbCountry and CorreosCodigo = @CorreosCodigo ORDER BY [tbCountry], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,false,true )
       };
     }

     /// <summary>
     /// Copies the current row into buf by 1-based column position. wasNull is called right after
     /// each nullable column to fill the matching n-flag, so a flag always follows its value in
     /// buf.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Template row: 14 columns into 26 buffers. Code and country carry no null flag.
              // Fixed lengths trim the text reads (for example 50 for the sender address and 100
              // for host and subject), and the body column is read with getGXDbFile using an "htm"
              // extension.
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((bool[]) buf[3])[0] = rslt.wasNull();
                 ((string[]) buf[4])[0] = rslt.getString(4, 50);
                 ((bool[]) buf[5])[0] = rslt.wasNull();
                 ((string[]) buf[6])[0] = rslt.getString(5, 100);
                 ((bool[]) buf[7])[0] = rslt.wasNull();
                 ((short[]) buf[8])[0] = rslt.getShort(6);
                 ((bool[]) buf[9])[0] = rslt.wasNull();
                 ((short[]) buf[10])[0] = rslt.getShort(7);
                 ((bool[]) buf[11])[0] = rslt.wasNull();
                 ((string[]) buf[12])[0] = rslt.getString(8, 50);
                 ((bool[]) buf[13])[0] = rslt.wasNull();
                 ((string[]) buf[14])[0] = rslt.getString(9, 10);
                 ((bool[]) buf[15])[0] = rslt.wasNull();
                 ((string[]) buf[16])[0] = rslt.getString(10, 100);
                 ((bool[]) buf[17])[0] = rslt.wasNull();
                 ((int[]) buf[18])[0] = rslt.getInt(11);
                 ((bool[]) buf[19])[0] = rslt.wasNull();
                 ((string[]) buf[20])[0] = rslt.getVarchar(12);
                 ((bool[]) buf[21])[0] = rslt.wasNull();
                 ((string[]) buf[22])[0] = rslt.getGXDbFile(13, "htm");
                 ((bool[]) buf[23])[0] = rslt.wasNull();
                 ((string[]) buf[24])[0] = rslt.getString(14, 100);
                 ((bool[]) buf[25])[0] = rslt.wasNull();
                 return;
              // Recipient line: the address is read with length 50 and the line type with length
              // 3, which is enough for "TO", "CC" and "BCC". Only the line type gets a null flag.
              case 1 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 50);
                 ((string[]) buf[3])[0] = rslt.getString(4, 3);
                 ((bool[]) buf[4])[0] = rslt.wasNull();
                 return;
              // Same layout as cursor 1, filling the P001B4 buffers.
              case 2 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 50);
                 ((string[]) buf[3])[0] = rslt.getString(4, 3);
                 ((bool[]) buf[4])[0] = rslt.wasNull();
                 return;
        }
     }

  }

}
