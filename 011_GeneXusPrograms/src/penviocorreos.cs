/*
 * Sends an email built from a stored template. Given a country and a template code, it reads the
 * template row (sender, SMTP settings, subject, body and footer) and that template's recipient
 * lines, then fills the caller's mail message. Placeholder tokens are replaced with values from
 * the web session before the message goes out through an SMTP session. execute and executeSubmit
 * copy the ref arguments into fields, run the work, and copy the fields back. initialize must run
 * before ExecutePrivate, because it creates the cursor buffers, the SMTP session and the data
 * provider; cleanup then closes cursors and, for a standalone instance, connections.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  public class penviocorreos : GXProcedure
  {
    /// <summary>
    /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
    /// cleanup will close the connections this instance opened.
    /// </summary>
    public penviocorreos( )
    {
        this.context = new GxContext( );
        GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
        dsFinanzas = this.context.GetDataStore("Finanzas") ;
        dsSytaVia = this.context.GetDataStore("SytaVia") ;
        dsDefault = this.context.GetDataStore("Default") ;
      IsMain = true;
      context.SetDefaultTheme("MACOCSS", false);
    }
    /// <summary>
    /// Used when called from another program: shares that caller's context and its connections,
    /// which cleanup leaves open because IsMain is false.
    /// </summary>
    public penviocorreos( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsFinanzas = context.GetDataStore("Finanzas") ;
      dsSytaVia = context.GetDataStore("SytaVia") ;
      dsDefault = context.GetDataStore("Default") ;
    }
    /// <summary>
    /// Each ref argument is copied into a field before the work and back afterwards, so changes to
    /// the error flag, message text and mail message reach the caller. The error flag is only set
    /// to "S" on a failure; otherwise it returns as it was passed in.
    /// </summary>
    public void execute( ref string aP0_tbcountry ,
                         ref short aP1_CorreosCodigo ,
                         ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                         ref string aP3_error ,
                         ref string aP4_MensajeE )
    {
      this.AV21tbcountry = aP0_tbcountry;
      this.AV9CorreosCodigo = aP1_CorreosCodigo;
      this.AV13mailMsg = aP2_mailMsg;
      this.AV10error = aP3_error;
      this.AV15MensajeE = aP4_MensajeE;
      // initialize has to precede ExecutePrivate, which reads the buffers and uses the SMTP
      // session and provider created there.
      initialize();
      ExecutePrivate();
      aP0_tbcountry=this.AV21tbcountry;
      aP1_CorreosCodigo=this.AV9CorreosCodigo;
      aP2_mailMsg=this.AV13mailMsg;
      aP3_error=this.AV10error;
      aP4_MensajeE=this.AV15MensajeE;
    }

    /// <summary>
    /// Returns the result message instead of taking it as an argument. The fifth argument is the
    /// instance field aP4_MensajeE, and execute copies it into AV15MensajeE before running.
    /// </summary>
    public String executeUdp( ref string aP0_tbcountry ,
                              ref short aP1_CorreosCodigo ,
                              ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                              ref string aP3_error )
    {
      execute(ref aP0_tbcountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error, ref aP4_MensajeE);
      return AV15MensajeE ;
    }

    /// <summary>
    /// Same copy-in and copy-out as execute, but the work goes through SubmitImpl, and initialize
    /// is not called here.
    /// </summary>
    public void executeSubmit( ref string aP0_tbcountry ,
                               ref short aP1_CorreosCodigo ,
                               ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                               ref string aP3_error ,
                               ref string aP4_MensajeE )
    {
      this.AV21tbcountry = aP0_tbcountry;
      this.AV9CorreosCodigo = aP1_CorreosCodigo;
      this.AV13mailMsg = aP2_mailMsg;
      this.AV10error = aP3_error;
      this.AV15MensajeE = aP4_MensajeE;
      SubmitImpl();
      aP0_tbcountry=this.AV21tbcountry;
      aP1_CorreosCodigo=this.AV9CorreosCodigo;
      aP2_mailMsg=this.AV13mailMsg;
      aP3_error=this.AV10error;
      aP4_MensajeE=this.AV15MensajeE;
    }

    /// <summary>
    /// Mail is sent only if a template row is found and its recipient lines put at least one
    /// address in To. Otherwise no SMTP call is made, and the error flag and message text keep
    /// their input values.
    /// </summary>
    protected override void ExecutePrivate( )
    {
      /* Using cursor P000C2 */
      pr_default.execute(0, new Object[] {AV21tbcountry, AV9CorreosCodigo});

      // Cursor 0 is opened with the country and template code; AV23existe records whether any row
      // came back.
      AV23existe = 0;
      // The loop runs while the cursor status is not 101, but the break at its end means only the
      // first row is processed.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Row values arrive in element 0 of the buffer arrays that initialize handed to the
         // provider.
         A28CorreosCodigo = P000C2_A28CorreosCodigo[0];
         A5tbCountry = P000C2_A5tbCountry[0];
         A440CorreosEstado = P000C2_A440CorreosEstado[0];
         n440CorreosEstado = P000C2_n440CorreosEstado[0];
         A75CorreosDeMail = P000C2_A75CorreosDeMail[0];
         n75CorreosDeMail = P000C2_n75CorreosDeMail[0];
         A76CorreosDeName = P000C2_A76CorreosDeName[0];
         n76CorreosDeName = P000C2_n76CorreosDeName[0];
         A79CorreosSecurity = P000C2_A79CorreosSecurity[0];
         n79CorreosSecurity = P000C2_n79CorreosSecurity[0];
         A74CorreosAutentificacion = P000C2_A74CorreosAutentificacion[0];
         n74CorreosAutentificacion = P000C2_n74CorreosAutentificacion[0];
         A80CorreosUser = P000C2_A80CorreosUser[0];
         n80CorreosUser = P000C2_n80CorreosUser[0];
         A77CorreosPassword = P000C2_A77CorreosPassword[0];
         n77CorreosPassword = P000C2_n77CorreosPassword[0];
         A73CorreosServidor = P000C2_A73CorreosServidor[0];
         n73CorreosServidor = P000C2_n73CorreosServidor[0];
         A78CorreosPort = P000C2_A78CorreosPort[0];
         n78CorreosPort = P000C2_n78CorreosPort[0];
         A83CorreosPie = P000C2_A83CorreosPie[0];
         n83CorreosPie = P000C2_n83CorreosPie[0];
         A82CorreosBody = P000C2_A82CorreosBody[0];
         n82CorreosBody = P000C2_n82CorreosBody[0];
         A81CorreosAsunto = P000C2_A81CorreosAsunto[0];
         n81CorreosAsunto = P000C2_n81CorreosAsunto[0];
         AV23existe = 1;
         // The same trimmed address and name serve as the message's From and as the SMTP sender.
         AV13mailMsg.From.Address = StringUtil.Trim( A75CorreosDeMail);
         AV13mailMsg.From.Name = StringUtil.Trim( A76CorreosDeName);
         AV14mailSmtpSession.Sender.Address = StringUtil.Trim( A75CorreosDeMail);
         AV14mailSmtpSession.Sender.Name = StringUtil.Trim( A76CorreosDeName);
         AV14mailSmtpSession.Secure = A79CorreosSecurity;
         // User name and password are applied only when the authentication field equals 1; any
         // other value leaves the session's authentication settings as they were.
         if ( ( A74CorreosAutentificacion == 1 ) )
         {
            AV14mailSmtpSession.Authentication = A74CorreosAutentificacion;
            AV14mailSmtpSession.UserName = StringUtil.Trim( A80CorreosUser);
            AV14mailSmtpSession.Password = StringUtil.Trim( A77CorreosPassword);
         }
         AV14mailSmtpSession.Host = StringUtil.Trim( A73CorreosServidor);
         // A port of zero or less keeps whatever port the session already has.
         if ( ( A78CorreosPort > 0 ) )
         {
            AV14mailSmtpSession.Port = A78CorreosPort;
         }
         // Body, caller's text and footer are each trimmed before joining. Example: "Hello ", "
         // world" and " bye" become "Hello" + "world" + "bye" = "Helloworldbye".
         AV11HTMLText = StringUtil.Trim( A82CorreosBody) + StringUtil.Trim( AV13mailMsg.HTMLText) + StringUtil.Trim( A83CorreosPie);
         AV8CorreosAsunto = StringUtil.Trim( A81CorreosAsunto);
         AV25Hay = 0;
         /* Using cursor P000C3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A28CorreosCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A845CorreosLineaUser = P000C3_A845CorreosLineaUser[0];
            A846CorreosLineaPara = P000C3_A846CorreosLineaPara[0];
            n846CorreosLineaPara = P000C3_n846CorreosLineaPara[0];
            // Only entries containing "@" are added; others are skipped without notice. The
            // address also serves as the display name.
            if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
            {
               AV18mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
               AV18mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
               AV22CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
               // The trimmed type picks the list: TO, CC or BCC. Any other value, including an
               // empty one, falls back to To.
               if ( StringUtil.StrCmp(AV22CorreosLineaPara, "TO") == 0 )
               {
                  AV13mailMsg.To.Add(AV18mailRecipient);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV22CorreosLineaPara, "CC") == 0 )
                  {
                     AV13mailMsg.CC.Add(AV18mailRecipient);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV22CorreosLineaPara, "BCC") == 0 )
                     {
                        AV13mailMsg.BCC.Add(AV18mailRecipient);
                     }
                     else
                     {
                        AV13mailMsg.To.Add(AV18mailRecipient);
                     }
                  }
               }
            }
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before the break so it is not left open when the outer loop exits.
         pr_default.close(1);
         break;
      }
      // Closed on both paths: after the single processed row, or when no row was found.
      pr_default.close(0);
      // The To count is checked before the session user is added below, so a template whose lines
      // are only CC or BCC does not trigger a send.
      if ( ( AV23existe == 1 ) && ( AV13mailMsg.To.Count > 0 ) )
      {
         // Each token is used as its own web-session key, and the trimmed value replaces every
         // occurrence in both body and subject. Example: if the session holds "#NAME#" = " ABC ",
         // each "#NAME#" becomes "ABC".
         AV12llave = "#CODIGO#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         AV12llave = "#NAME#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         AV12llave = "#PASSWORD#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         AV12llave = "#SERVER#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         // The #USRNAME# value is also kept, untrimmed, as the display name of the final
         // recipient.
         AV12llave = "#USRNAME#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV19UsrName = AV16texto;
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         AV12llave = "#USRCOD#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
         AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
         // #USREMAIL# is not replaced in the text. Its session value becomes the address of an
         // extra To recipient, added whenever this block runs.
         AV12llave = "#USREMAIL#";
         AV16texto = AV17WEBSESSION.Get(AV12llave);
         AV18mailRecipient.Address = AV16texto;
         AV18mailRecipient.Name = AV19UsrName;
         AV13mailMsg.To.Add(AV18mailRecipient);
         AV13mailMsg.HTMLText = AV11HTMLText;
         AV13mailMsg.Subject = AV8CorreosAsunto;
         // The message text is cleared here, so the caller's value is replaced only when a send is
         // attempted.
         AV15MensajeE = "";
         // Each SMTP step checks ErrCode afterwards. A positive code sets the flag to "S" and
         // appends a numbered line with the code (formatted by Str with width 10 and 2 decimals)
         // and its description.
         AV14mailSmtpSession.Login();
         if ( AV14mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "S";
            AV15MensajeE = AV15MensajeE + "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine() ;
            // Returning here skips Send and Logout after a failed login.
            cleanup();
            return  ;
         }
         // Send runs only after a successful login.
         AV14mailSmtpSession.Send(AV13mailMsg);
         if ( AV14mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "S";
            AV15MensajeE = AV15MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine() ;
            // A failed send returns before Logout is attempted.
            cleanup();
            return  ;
         }
         // A logout failure is recorded, but the method still falls through to the final cleanup.
         AV14mailSmtpSession.Logout();
         if ( AV14mailSmtpSession.ErrCode > 0 )
         {
            AV10error = "S";
            AV15MensajeE = AV15MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine() ;
         }
      }
      // Reached on the no-send path and after logout.
      cleanup();
    }

    /// <summary>
    /// Cursors are always closed. Connections are closed only for a standalone instance, since a
    /// shared context belongs to the caller. ExitApp follows in every case.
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
    /// Creates one-element buffers and empty strings, then the SMTP session, recipient object, web
    /// session and data provider that ExecutePrivate relies on.
    /// </summary>
    public override void initialize( )
    {
      P000C2_A28CorreosCodigo = new short[1] ;
      P000C2_A5tbCountry = new string[] {""} ;
      P000C2_A440CorreosEstado = new short[1] ;
      P000C2_n440CorreosEstado = new bool[] {false} ;
      P000C2_A75CorreosDeMail = new string[] {""} ;
      P000C2_n75CorreosDeMail = new bool[] {false} ;
      P000C2_A76CorreosDeName = new string[] {""} ;
      P000C2_n76CorreosDeName = new bool[] {false} ;
      P000C2_A79CorreosSecurity = new short[1] ;
      P000C2_n79CorreosSecurity = new bool[] {false} ;
      P000C2_A74CorreosAutentificacion = new short[1] ;
      P000C2_n74CorreosAutentificacion = new bool[] {false} ;
      P000C2_A80CorreosUser = new string[] {""} ;
      P000C2_n80CorreosUser = new bool[] {false} ;
      P000C2_A77CorreosPassword = new string[] {""} ;
      P000C2_n77CorreosPassword = new bool[] {false} ;
      P000C2_A73CorreosServidor = new string[] {""} ;
      P000C2_n73CorreosServidor = new bool[] {false} ;
      P000C2_A78CorreosPort = new int[1] ;
      P000C2_n78CorreosPort = new bool[] {false} ;
      P000C2_A83CorreosPie = new string[] {""} ;
      P000C2_n83CorreosPie = new bool[] {false} ;
      P000C2_A82CorreosBody = new string[] {""} ;
      P000C2_n82CorreosBody = new bool[] {false} ;
      P000C2_A81CorreosAsunto = new string[] {""} ;
      P000C2_n81CorreosAsunto = new bool[] {false} ;
      A5tbCountry = "";
      A75CorreosDeMail = "";
      A76CorreosDeName = "";
      A80CorreosUser = "";
      A77CorreosPassword = "";
      A73CorreosServidor = "";
      A83CorreosPie = "";
      A82CorreosBody = "";
      A81CorreosAsunto = "";
      // The SMTP session is built from the context's physical path and then configured from the
      // template row in ExecutePrivate.
      AV14mailSmtpSession = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath());
      AV11HTMLText = "";
      AV8CorreosAsunto = "";
      P000C3_A5tbCountry = new string[] {""} ;
      P000C3_A28CorreosCodigo = new short[1] ;
      P000C3_A845CorreosLineaUser = new string[] {""} ;
      P000C3_A846CorreosLineaPara = new string[] {""} ;
      P000C3_n846CorreosLineaPara = new bool[] {false} ;
      A845CorreosLineaUser = "";
      A846CorreosLineaPara = "";
      AV18mailRecipient = new GeneXus.Mail.GXMailRecipient();
      AV22CorreosLineaPara = "";
      AV12llave = "";
      AV16texto = "";
      // Session values for the placeholder tokens come from this web session.
      AV17WEBSESSION = context.GetSession();
      AV19UsrName = "";
      // The provider gets one group of buffer arrays per cursor: the first group for cursor 0
      // (template row), the second for cursor 1 (recipient lines).
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new penviocorreos__default(),
         new Object[][] {
             new Object[] {
            P000C2_A28CorreosCodigo, P000C2_A5tbCountry, P000C2_A440CorreosEstado, P000C2_n440CorreosEstado, P000C2_A75CorreosDeMail, P000C2_n75CorreosDeMail, P000C2_A76CorreosDeName, P000C2_n76CorreosDeName, P000C2_A79CorreosSecurity, P000C2_n79CorreosSecurity,
            P000C2_A74CorreosAutentificacion, P000C2_n74CorreosAutentificacion, P000C2_A80CorreosUser, P000C2_n80CorreosUser, P000C2_A77CorreosPassword, P000C2_n77CorreosPassword, P000C2_A73CorreosServidor, P000C2_n73CorreosServidor, P000C2_A78CorreosPort, P000C2_n78CorreosPort,
            P000C2_A83CorreosPie, P000C2_n83CorreosPie, P000C2_A82CorreosBody, P000C2_n82CorreosBody, P000C2_A81CorreosAsunto, P000C2_n81CorreosAsunto
            }
            , new Object[] {
            P000C3_A5tbCountry, P000C3_A28CorreosCodigo, P000C3_A845CorreosLineaUser, P000C3_A846CorreosLineaPara, P000C3_n846CorreosLineaPara
            }
         }
      );
    }

    /// <summary>
    /// Template code from the caller; together with AV21tbcountry it selects the row read by cursor
    /// 0.
    /// </summary>
    private short AV9CorreosCodigo ;
    /// <summary>
    /// Set to 1 once cursor 0 returns a row; together with the To count it gates the send.
    /// </summary>
    private short AV23existe ;
    private short A28CorreosCodigo ;
    private short A440CorreosEstado ;
    private short A79CorreosSecurity ;
    private short A74CorreosAutentificacion ;
    private short AV25Hay ;
    private int A78CorreosPort ;
    private string AV21tbcountry ;
    private string AV10error ;
    private string A5tbCountry ;
    private string A76CorreosDeName ;
    private string A77CorreosPassword ;
    private string A73CorreosServidor ;
    private string A81CorreosAsunto ;
    private string AV8CorreosAsunto ;
    private string A846CorreosLineaPara ;
    private string AV22CorreosLineaPara ;
    private string AV12llave ;
    private string AV16texto ;
    private string AV19UsrName ;
    /// <summary>
    /// Null indicators that the cursors fill beside each nullable column.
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
    private string A83CorreosPie ;
    private string A82CorreosBody ;
    private string AV11HTMLText ;
    private string AV15MensajeE ;
    private string A75CorreosDeMail ;
    private string A80CorreosUser ;
    private string A845CorreosLineaUser ;
    /// <summary>
    /// Web session that supplies the placeholder values and the extra recipient.
    /// </summary>
    private IGxSession AV17WEBSESSION ;
    private GeneXus.Mail.GXMailMessage AV13mailMsg ;
    private GeneXus.Mail.GXMailRecipient AV18mailRecipient ;
    /// <summary>
    /// SMTP session; sender, security, host, port and optional credentials come from the template
    /// row.
    /// </summary>
    private GeneXus.Mail.GXSMTPSession AV14mailSmtpSession ;
    private IGxDataStore dsFinanzas ;
    private IGxDataStore dsSytaVia ;
    private IGxDataStore dsDefault ;
    /// <summary>
    /// Fields named like the parameters; aP4_MensajeE is the one executeUdp passes to execute.
    /// </summary>
    private string aP0_tbcountry ;
    private short aP1_CorreosCodigo ;
    private GeneXus.Mail.GXMailMessage aP2_mailMsg ;
    private string aP3_error ;
    private string aP4_MensajeE ;
    /// <summary>
    /// Runs both cursors and fills the buffer arrays registered in initialize.
    /// </summary>
    private IDataStoreProvider pr_default ;
    /// <summary>
    /// Single-element buffers for cursor 0, each nullable column paired with its null indicator
    /// array.
    /// </summary>
    private short[] P000C2_A28CorreosCodigo ;
    private string[] P000C2_A5tbCountry ;
    private short[] P000C2_A440CorreosEstado ;
    private bool[] P000C2_n440CorreosEstado ;
    private string[] P000C2_A75CorreosDeMail ;
    private bool[] P000C2_n75CorreosDeMail ;
    private string[] P000C2_A76CorreosDeName ;
    private bool[] P000C2_n76CorreosDeName ;
    private short[] P000C2_A79CorreosSecurity ;
    private bool[] P000C2_n79CorreosSecurity ;
    private short[] P000C2_A74CorreosAutentificacion ;
    private bool[] P000C2_n74CorreosAutentificacion ;
    private string[] P000C2_A80CorreosUser ;
    private bool[] P000C2_n80CorreosUser ;
    private string[] P000C2_A77CorreosPassword ;
    private bool[] P000C2_n77CorreosPassword ;
    private string[] P000C2_A73CorreosServidor ;
    private bool[] P000C2_n73CorreosServidor ;
    private int[] P000C2_A78CorreosPort ;
    private bool[] P000C2_n78CorreosPort ;
    private string[] P000C2_A83CorreosPie ;
    private bool[] P000C2_n83CorreosPie ;
    private string[] P000C2_A82CorreosBody ;
    private bool[] P000C2_n82CorreosBody ;
    private string[] P000C2_A81CorreosAsunto ;
    private bool[] P000C2_n81CorreosAsunto ;
    /// <summary>
    /// Buffers for cursor 1: the key columns plus the recipient address and its type.
    /// </summary>
    private string[] P000C3_A5tbCountry ;
    private short[] P000C3_A28CorreosCodigo ;
    private string[] P000C3_A845CorreosLineaUser ;
    private string[] P000C3_A846CorreosLineaPara ;
    private bool[] P000C3_n846CorreosLineaPara ;
  }

}
