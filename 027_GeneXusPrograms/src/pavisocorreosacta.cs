/*
 * Reads a mail template and its SMTP settings for a given country and code from the default data
 * store, fills in placeholders from web session values and sends the message. execute copies its
 * arguments into fields, runs initialize and then ExecutePrivate, and copies the message, error
 * flag and error text back to the caller. ExecutePrivate uses only the first template row, builds
 * subject and body, and attaches recipients from a second cursor. It then swaps each placeholder
 * key for its session value through S111 and performs login, send and logout, stopping at the
 * first login or send failure. cleanup closes cursors and, for a main instance only, the
 * connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using DataStoreProvider = GeneXus.Data.NTier.DataStoreProvider;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pavisocorreosacta : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain is set true,
      /// so cleanup will also close the connections.
      /// </summary>
      public pavisocorreosacta( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain stays false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pavisocorreosacta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The ref arguments are copied into fields before the run and copied back after it. So the
      /// caller sees the same message object with its recipients added, plus the final error flag
      /// and text.
      /// </summary>
      public void execute( string aP0_tbcountry ,
                           short aP1_CorreosCodigo ,
                           ref GXMailMessage aP2_mailMsg ,
                           ref string aP3_error ,
                           ref string aP4_MensajeE )
      {
         this.AV32tbcountry = aP0_tbcountry;
         this.AV12CorreosCodigo = aP1_CorreosCodigo;
         this.AV21mailMsg = aP2_mailMsg;
         this.AV14error = aP3_error;
         this.AV25MensajeE = aP4_MensajeE;
         initialize();
         ExecutePrivate();
         aP2_mailMsg=this.AV21mailMsg;
         aP3_error=this.AV14error;
         aP4_MensajeE=this.AV25MensajeE;
      }

      /// <summary>
      /// Passes the class field aP4_MensajeE as the ref slot for the message text and returns the
      /// resulting AV25MensajeE instead of exposing it as a ref argument.
      /// </summary>
      public string executeUdp( string aP0_tbcountry ,
                                short aP1_CorreosCodigo ,
                                ref GXMailMessage aP2_mailMsg ,
                                ref string aP3_error )
      {
         execute(aP0_tbcountry, aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error, ref aP4_MensajeE);
         return AV25MensajeE ;
      }

      /// <summary>
      /// Stores the arguments the same way as execute but hands off to SubmitImpl without calling
      /// initialize or ExecutePrivate here. It then copies the fields back into the ref arguments.
      /// </summary>
      public void executeSubmit( string aP0_tbcountry ,
                                 short aP1_CorreosCodigo ,
                                 ref GXMailMessage aP2_mailMsg ,
                                 ref string aP3_error ,
                                 ref string aP4_MensajeE )
      {
         this.AV32tbcountry = aP0_tbcountry;
         this.AV12CorreosCodigo = aP1_CorreosCodigo;
         this.AV21mailMsg = aP2_mailMsg;
         this.AV14error = aP3_error;
         this.AV25MensajeE = aP4_MensajeE;
         SubmitImpl();
         aP2_mailMsg=this.AV21mailMsg;
         aP3_error=this.AV14error;
         aP4_MensajeE=this.AV25MensajeE;
      }

      protected override void ExecutePrivate( )
      {
         // An empty error flag means no template row matched. "N" means a row was found and
         // nothing failed, and "S" means login, send or logout reported an error.
         AV14error = "";
         // The #PREFIJO# session value is read before any substitution. S111 later reuses
         // AV33texto, so the prefix must go into the subject before the first S111 call.
         AV33texto = AV36WEBSESSION.Get("#PREFIJO#");
         AV15existe = 0;
         /* Using cursor P002Y2 */
         pr_default.execute(0, new Object[] {AV32tbcountry, AV12CorreosCodigo});
         // Status 101 ends the loop when no row remains. The unconditional break at the bottom
         // means only the first matching template row is ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A28CorreosCodigo = P002Y2_A28CorreosCodigo[0];
            A5tbCountry = P002Y2_A5tbCountry[0];
            A440CorreosEstado = P002Y2_A440CorreosEstado[0];
            n440CorreosEstado = P002Y2_n440CorreosEstado[0];
            A75CorreosDeMail = P002Y2_A75CorreosDeMail[0];
            n75CorreosDeMail = P002Y2_n75CorreosDeMail[0];
            A76CorreosDeName = P002Y2_A76CorreosDeName[0];
            n76CorreosDeName = P002Y2_n76CorreosDeName[0];
            A79CorreosSecurity = P002Y2_A79CorreosSecurity[0];
            n79CorreosSecurity = P002Y2_n79CorreosSecurity[0];
            A74CorreosAutentificacion = P002Y2_A74CorreosAutentificacion[0];
            n74CorreosAutentificacion = P002Y2_n74CorreosAutentificacion[0];
            A80CorreosUser = P002Y2_A80CorreosUser[0];
            n80CorreosUser = P002Y2_n80CorreosUser[0];
            A77CorreosPassword = P002Y2_A77CorreosPassword[0];
            n77CorreosPassword = P002Y2_n77CorreosPassword[0];
            A73CorreosServidor = P002Y2_A73CorreosServidor[0];
            n73CorreosServidor = P002Y2_n73CorreosServidor[0];
            A78CorreosPort = P002Y2_A78CorreosPort[0];
            n78CorreosPort = P002Y2_n78CorreosPort[0];
            A83CorreosPie = P002Y2_A83CorreosPie[0];
            n83CorreosPie = P002Y2_n83CorreosPie[0];
            A82CorreosBody = P002Y2_A82CorreosBody[0];
            n82CorreosBody = P002Y2_n82CorreosBody[0];
            A81CorreosAsunto = P002Y2_A81CorreosAsunto[0];
            n81CorreosAsunto = P002Y2_n81CorreosAsunto[0];
            AV15existe = 1;
            AV21mailMsg.From.Address = StringUtil.Trim( A75CorreosDeMail);
            AV21mailMsg.From.Name = StringUtil.Trim( A76CorreosDeName);
            AV23mailSmtpSession.Sender.Address = StringUtil.Trim( A75CorreosDeMail);
            AV23mailSmtpSession.Sender.Name = StringUtil.Trim( A76CorreosDeName);
            AV23mailSmtpSession.Secure = A79CorreosSecurity;
            // Authentication is assigned only when the stored value is 1. Any other value leaves
            // the session's own setting as it was.
            if ( A74CorreosAutentificacion == 1 )
            {
               AV23mailSmtpSession.Authentication = A74CorreosAutentificacion;
            }
            AV23mailSmtpSession.UserName = StringUtil.Trim( A80CorreosUser);
            AV23mailSmtpSession.Password = StringUtil.Trim( A77CorreosPassword);
            AV23mailSmtpSession.Host = StringUtil.Trim( A73CorreosServidor);
            // A zero or negative stored port falls back to 25. For example, a port of 0 gives 25
            // and a port of 587 gives 587.
            if ( A78CorreosPort > 0 )
            {
               AV23mailSmtpSession.Port = A78CorreosPort;
            }
            else
            {
               AV23mailSmtpSession.Port = 25;
            }
            // The body is the trimmed body column, then a newline, then the trimmed footer column.
            AV19HTMLText = StringUtil.Trim( A82CorreosBody) + StringUtil.NewLine( ) + StringUtil.Trim( A83CorreosPie);
            // With a non-blank prefix the subject becomes prefix, dash, subject. For example,
            // prefix "P1" and subject "Aviso" give "P1-Aviso". A blank prefix leaves just the
            // trimmed subject.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33texto)) )
            {
               AV11CorreosAsunto = StringUtil.Trim( AV33texto) + "-" + StringUtil.Trim( A81CorreosAsunto);
            }
            else
            {
               AV11CorreosAsunto = StringUtil.Trim( A81CorreosAsunto);
            }
            /* Using cursor P002Y3 */
            pr_default.execute(1, new Object[] {A5tbCountry, A28CorreosCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A845CorreosLineaUser = P002Y3_A845CorreosLineaUser[0];
               A846CorreosLineaPara = P002Y3_A846CorreosLineaPara[0];
               n846CorreosLineaPara = P002Y3_n846CorreosLineaPara[0];
               // Lines whose user value has no "@" are skipped without adding any recipient.
               if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
               {
                  // The one AV22mailRecipient object is refilled for every line before being
                  // added. The display name is set to the address itself.
                  AV22mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
                  AV22mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
                  AV13CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
                  // The comparison is on the trimmed value and is exact: "TO", "CC" and "BCC" pick
                  // their list. Any other value, including blank, goes to To.
                  if ( StringUtil.StrCmp(AV13CorreosLineaPara, "TO") == 0 )
                  {
                     AV21mailMsg.To.Add(AV22mailRecipient);
                  }
                  else if ( StringUtil.StrCmp(AV13CorreosLineaPara, "CC") == 0 )
                  {
                     AV21mailMsg.CC.Add(AV22mailRecipient);
                  }
                  else if ( StringUtil.StrCmp(AV13CorreosLineaPara, "BCC") == 0 )
                  {
                     AV21mailMsg.BCC.Add(AV22mailRecipient);
                  }
                  else
                  {
                     AV21mailMsg.To.Add(AV22mailRecipient);
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if (true) break;
         }
         pr_default.close(0);
         // When no template row was found, nothing is substituted or sent, and the error flag
         // stays empty.
         if ( AV15existe == 1 )
         {
            AV14error = "N";
            // Each key is set in AV20llave before calling S111, which reads that key from the
            // session and replaces it in both body and subject. The keys are applied one after
            // another in the order written.
            AV20llave = "#NOMINACION#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#NOMBRE#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#MARCA#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#DEALER#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#TALLER#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#TELEFONO#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#FOLIO#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            // AV33texto still holds the trimmed #FOLIO# session value from the S111 call just
            // above. So AV9acta_FolioStr takes that value.
            AV9acta_FolioStr = StringUtil.Trim( AV33texto);
            AV20llave = "#PASSWORD#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#USUARIO#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#VIN#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV20llave = "#PASSWORD#";
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV24MarcaCodigo = AV36WEBSESSION.Get("#MARCACODIGO#");
            // NumberUtil.Val parses the session text with "." as the decimal separator. The int
            // cast then drops any fraction, so "12.7" becomes 12.
            AV34VendedorCodigo = (int)(NumberUtil.Val( AV36WEBSESSION.Get("#VENDEDORCODIGO#"), "."));
            AV10CodigoAgente = (int)(NumberUtil.Val( AV36WEBSESSION.Get("#CODIGOAGENTE#"), "."));
            // Subject and HTML text are assigned only after every substitution, so the message
            // carries the final replaced strings.
            AV21mailMsg.Subject = AV11CorreosAsunto;
            AV21mailMsg.HTMLText = AV19HTMLText;
            AV25MensajeE = "";
            // Each SMTP step is checked through ErrCode. A failed login or send sets "S", appends
            // a numbered line to AV25MensajeE and returns at once, so Logout is not reached.
            AV23mailSmtpSession.Login();
            if ( AV23mailSmtpSession.ErrCode > 0 )
            {
               AV14error = "S";
               // The code is formatted by StringUtil.Str with length 10 and 2 decimals, then
               // followed by the session's error description and a newline.
               AV25MensajeE = AV25MensajeE + "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV23mailSmtpSession.ErrCode), 10, 2) + "  " + AV23mailSmtpSession.ErrDescription + StringUtil.NewLine( );
               cleanup();
               if (true) return;
            }
            AV23mailSmtpSession.Send(AV21mailMsg);
            if ( AV23mailSmtpSession.ErrCode > 0 )
            {
               AV14error = "S";
               AV25MensajeE = AV25MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV23mailSmtpSession.ErrCode), 10, 2) + "  " + AV23mailSmtpSession.ErrDescription + StringUtil.NewLine( );
               cleanup();
               if (true) return;
            }
            // A logout failure is recorded the same way but does not return early. Execution falls
            // through to the final cleanup.
            AV23mailSmtpSession.Logout();
            if ( AV23mailSmtpSession.ErrCode > 0 )
            {
               AV14error = "S";
               AV25MensajeE = AV25MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV23mailSmtpSession.ErrCode), 10, 2) + "  " + AV23mailSmtpSession.ErrDescription + StringUtil.NewLine( );
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the session value stored under the key in AV20llave and replaces every occurrence of
      /// that key in AV19HTMLText and AV11CorreosAsunto with the trimmed value. AV33texto is
      /// overwritten with that value, which the caller relies on for the folio string. returnInSub
      /// is reset to false on every call.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV33texto = AV36WEBSESSION.Get(AV20llave);
         AV19HTMLText = StringUtil.StringReplace( AV19HTMLText, AV20llave, StringUtil.Trim( AV33texto));
         AV11CorreosAsunto = StringUtil.StringReplace( AV11CorreosAsunto, AV20llave, StringUtil.Trim( AV33texto));
      }

      /// <summary>
      /// Runs on every exit path of ExecutePrivate. Connections are closed only for an instance
      /// built by the parameterless constructor, because a nested instance shares its caller's
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate: it creates the session handle, the SMTP session, the
      /// reusable recipient and the cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         AV33texto = "";
         AV36WEBSESSION = context.GetSession();
         // Each cursor buffer is a one-element array. The provider writes the current row's column
         // into index 0, and ExecutePrivate reads it back after each execute or readNext.
         P002Y2_A28CorreosCodigo = new short[1] ;
         P002Y2_A5tbCountry = new string[] {""} ;
         P002Y2_A440CorreosEstado = new short[1] ;
         P002Y2_n440CorreosEstado = new bool[] {false} ;
         P002Y2_A75CorreosDeMail = new string[] {""} ;
         P002Y2_n75CorreosDeMail = new bool[] {false} ;
         P002Y2_A76CorreosDeName = new string[] {""} ;
         P002Y2_n76CorreosDeName = new bool[] {false} ;
         P002Y2_A79CorreosSecurity = new short[1] ;
         P002Y2_n79CorreosSecurity = new bool[] {false} ;
         P002Y2_A74CorreosAutentificacion = new short[1] ;
         P002Y2_n74CorreosAutentificacion = new bool[] {false} ;
         P002Y2_A80CorreosUser = new string[] {""} ;
         P002Y2_n80CorreosUser = new bool[] {false} ;
         P002Y2_A77CorreosPassword = new string[] {""} ;
         P002Y2_n77CorreosPassword = new bool[] {false} ;
         P002Y2_A73CorreosServidor = new string[] {""} ;
         P002Y2_n73CorreosServidor = new bool[] {false} ;
         P002Y2_A78CorreosPort = new int[1] ;
         P002Y2_n78CorreosPort = new bool[] {false} ;
         P002Y2_A83CorreosPie = new string[] {""} ;
         P002Y2_n83CorreosPie = new bool[] {false} ;
         P002Y2_A82CorreosBody = new string[] {""} ;
         P002Y2_n82CorreosBody = new bool[] {false} ;
         P002Y2_A81CorreosAsunto = new string[] {""} ;
         P002Y2_n81CorreosAsunto = new bool[] {false} ;
         A5tbCountry = "";
         A75CorreosDeMail = "";
         A76CorreosDeName = "";
         A80CorreosUser = "";
         A77CorreosPassword = "";
         A73CorreosServidor = "";
         A83CorreosPie = "";
         A82CorreosBody = "";
         A81CorreosAsunto = "";
         // The SMTP session is built with the context's physical path. The same instance serves
         // login, send and logout for this run.
         AV23mailSmtpSession = new GXSMTPSession(context.GetPhysicalPath());
         AV19HTMLText = "";
         AV11CorreosAsunto = "";
         P002Y3_A5tbCountry = new string[] {""} ;
         P002Y3_A28CorreosCodigo = new short[1] ;
         P002Y3_A845CorreosLineaUser = new string[] {""} ;
         P002Y3_A846CorreosLineaPara = new string[] {""} ;
         P002Y3_n846CorreosLineaPara = new bool[] {false} ;
         A845CorreosLineaUser = "";
         A846CorreosLineaPara = "";
         AV22mailRecipient = new GXMailRecipient();
         AV13CorreosLineaPara = "";
         AV20llave = "";
         AV9acta_FolioStr = "";
         AV24MarcaCodigo = "";
         // Cursor 0 is bound to the P002Y2 template buffers and cursor 1 to the P002Y3 recipient
         // buffers. The order within each inner array is the order in which the provider fills the
         // columns, so reordering it would mix up the values.
         pr_default = new DataStoreProvider(context, new pavisocorreosacta__default(),
            new Object[][] {
                new Object[] {
               P002Y2_A28CorreosCodigo, P002Y2_A5tbCountry, P002Y2_A440CorreosEstado, P002Y2_n440CorreosEstado, P002Y2_A75CorreosDeMail, P002Y2_n75CorreosDeMail, P002Y2_A76CorreosDeName, P002Y2_n76CorreosDeName, P002Y2_A79CorreosSecurity, P002Y2_n79CorreosSecurity,
               P002Y2_A74CorreosAutentificacion, P002Y2_n74CorreosAutentificacion, P002Y2_A80CorreosUser, P002Y2_n80CorreosUser, P002Y2_A77CorreosPassword, P002Y2_n77CorreosPassword, P002Y2_A73CorreosServidor, P002Y2_n73CorreosServidor, P002Y2_A78CorreosPort, P002Y2_n78CorreosPort,
               P002Y2_A83CorreosPie, P002Y2_n83CorreosPie, P002Y2_A82CorreosBody, P002Y2_n82CorreosBody, P002Y2_A81CorreosAsunto, P002Y2_n81CorreosAsunto
               }
               , new Object[] {
               P002Y3_A5tbCountry, P002Y3_A28CorreosCodigo, P002Y3_A845CorreosLineaUser, P002Y3_A846CorreosLineaPara, P002Y3_n846CorreosLineaPara
               }
            }
         );
      }

      private short AV12CorreosCodigo ;
      /// <summary>
      /// Set to 1 once a template row is read; it decides whether substitution and sending happen
      /// at all.
      /// </summary>
      private short AV15existe ;
      private short A28CorreosCodigo ;
      private short A440CorreosEstado ;
      private short A79CorreosSecurity ;
      private short A74CorreosAutentificacion ;
      private int A78CorreosPort ;
      private int AV34VendedorCodigo ;
      private int AV10CodigoAgente ;
      private string AV32tbcountry ;
      private string AV14error ;
      /// <summary>
      /// Shared scratch value: it first holds the subject prefix, then the latest session value
      /// read by S111.
      /// </summary>
      private string AV33texto ;
      private string A5tbCountry ;
      private string A76CorreosDeName ;
      private string A77CorreosPassword ;
      private string A73CorreosServidor ;
      private string A81CorreosAsunto ;
      private string AV11CorreosAsunto ;
      private string A846CorreosLineaPara ;
      private string AV13CorreosLineaPara ;
      /// <summary>
      /// Placeholder key passed to S111; it must be set before each call.
      /// </summary>
      private string AV20llave ;
      private string AV9acta_FolioStr ;
      private string AV24MarcaCodigo ;
      /// <summary>
      /// These n-prefixed flags receive the null indicator of the matching column from each cursor
      /// row.
      /// </summary>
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
      /// Checked after every S111 call in ExecutePrivate; a true value would trigger cleanup and an
      /// immediate return.
      /// </summary>
      private bool returnInSub ;
      private string A83CorreosPie ;
      private string A82CorreosBody ;
      private string AV19HTMLText ;
      /// <summary>
      /// Collects the numbered SMTP error lines and is returned to the caller through execute or
      /// executeUdp.
      /// </summary>
      private string AV25MensajeE ;
      private string A75CorreosDeMail ;
      private string A80CorreosUser ;
      private string A845CorreosLineaUser ;
      private IGxSession AV36WEBSESSION ;
      private GXMailMessage AV21mailMsg ;
      private GXMailRecipient AV22mailRecipient ;
      private GXSMTPSession AV23mailSmtpSession ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private GXMailMessage aP2_mailMsg ;
      private string aP3_error ;
      private string aP4_MensajeE ;
      /// <summary>
      /// Runs both cursors by index: 0 reads the template row and 1 reads the recipient lines.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer for cursor 0. Its arrays line up one-for-one with the first inner array passed
      /// to the provider in initialize.
      /// </summary>
      private short[] P002Y2_A28CorreosCodigo ;
      private string[] P002Y2_A5tbCountry ;
      private short[] P002Y2_A440CorreosEstado ;
      private bool[] P002Y2_n440CorreosEstado ;
      private string[] P002Y2_A75CorreosDeMail ;
      private bool[] P002Y2_n75CorreosDeMail ;
      private string[] P002Y2_A76CorreosDeName ;
      private bool[] P002Y2_n76CorreosDeName ;
      private short[] P002Y2_A79CorreosSecurity ;
      private bool[] P002Y2_n79CorreosSecurity ;
      private short[] P002Y2_A74CorreosAutentificacion ;
      private bool[] P002Y2_n74CorreosAutentificacion ;
      private string[] P002Y2_A80CorreosUser ;
      private bool[] P002Y2_n80CorreosUser ;
      private string[] P002Y2_A77CorreosPassword ;
      private bool[] P002Y2_n77CorreosPassword ;
      private string[] P002Y2_A73CorreosServidor ;
      private bool[] P002Y2_n73CorreosServidor ;
      private int[] P002Y2_A78CorreosPort ;
      private bool[] P002Y2_n78CorreosPort ;
      private string[] P002Y2_A83CorreosPie ;
      private bool[] P002Y2_n83CorreosPie ;
      private string[] P002Y2_A82CorreosBody ;
      private bool[] P002Y2_n82CorreosBody ;
      private string[] P002Y2_A81CorreosAsunto ;
      private bool[] P002Y2_n81CorreosAsunto ;
      /// <summary>
      /// Row buffer for cursor 1, holding country, code, recipient user and the recipient list type
      /// with its null flag.
      /// </summary>
      private string[] P002Y3_A5tbCountry ;
      private short[] P002Y3_A28CorreosCodigo ;
      private string[] P002Y3_A845CorreosLineaUser ;
      private string[] P002Y3_A846CorreosLineaPara ;
      private bool[] P002Y3_n846CorreosLineaPara ;
   }

}
