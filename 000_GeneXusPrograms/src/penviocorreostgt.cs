/*
 * Reads a country's mail template by code and copies its sender and SMTP settings into the message
 * and a new SMTP session. It frames the caller's HTML between the template body and footer, and
 * adds the template's address lines as To, CC or BCC. The mail goes out only when the template was
 * found and the message has at least one To recipient, whether added here or by the caller. A
 * login or send error is shown as a status message. The composed text and the message return
 * through the ref parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
  // Sends the mail template CorreosCodigo of a country (ERPCorreos and its recipient lines, as 011's
  // penviocorreos reads them) with the caller's text between the template's body and footer, to the
  // recipients the caller put into the message and the template's own. Called by 017, 027 and 032.
  public class penviocorreostgt : GXProcedure
  {
    /// <summary>
    /// Standalone entry with its own context; IsMain makes cleanup close the connections.
    /// </summary>
    public penviocorreostgt( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MACOCSS", false);
    }
    /// <summary>
    /// Uses the caller's context and leaves its connections open at cleanup.
    /// </summary>
    public penviocorreostgt( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }
    /// <summary>
    /// Runs initialize then ExecutePrivate directly. The composed HTML replaces aP3_HTMLText on
    /// return.
    /// </summary>
    public void execute( string aP0_tbcountry ,
                         short aP1_CorreosCodigo ,
                         ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                         ref string aP3_HTMLText )
    {
      this.AV21tbcountry = aP0_tbcountry;
      this.AV9CorreosCodigo = aP1_CorreosCodigo;
      this.AV13mailMsg = aP2_mailMsg;
      this.AV11HTMLText = aP3_HTMLText;
      initialize();
      ExecutePrivate();
      aP2_mailMsg=this.AV13mailMsg;
      aP3_HTMLText=this.AV11HTMLText;
    }

    /// <summary>
    /// Takes the same parameters as execute, but runs through SubmitImpl rather than calling
    /// initialize and ExecutePrivate itself.
    /// </summary>
    public void executeSubmit( string aP0_tbcountry ,
                               short aP1_CorreosCodigo ,
                               ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
                               ref string aP3_HTMLText )
    {
      this.AV21tbcountry = aP0_tbcountry;
      this.AV9CorreosCodigo = aP1_CorreosCodigo;
      this.AV13mailMsg = aP2_mailMsg;
      this.AV11HTMLText = aP3_HTMLText;
      SubmitImpl();
      aP2_mailMsg=this.AV13mailMsg;
      aP3_HTMLText=this.AV11HTMLText;
    }

    protected override void ExecutePrivate( )
    {
      // Reset on each run. It becomes 1 once the template row is read, and the send check needs it
      // after cursor 0 is closed.
      AV23existe = 0;
      /* Using cursor P000C2 */
      pr_default.execute(0, new Object[] {AV21tbcountry, AV9CorreosCodigo});
      // With no template nothing is changed and nothing is sent, not even to recipients the caller
      // added.
      if ( (pr_default.getStatus(0) != 101) )
      {
         AV23existe = 1;
         AV13mailMsg.From.Address = StringUtil.Trim( P000C2_A75CorreosDeMail[0]);
         AV13mailMsg.From.Name = StringUtil.Trim( P000C2_A76CorreosDeName[0]);
         AV14mailSmtpSession.Sender.Address = StringUtil.Trim( P000C2_A75CorreosDeMail[0]);
         AV14mailSmtpSession.Sender.Name = StringUtil.Trim( P000C2_A76CorreosDeName[0]);
         AV14mailSmtpSession.Secure = P000C2_A79CorreosSecurity[0];
         // Username and password are set only when the template's authentication is 1. Any other
         // value leaves the session's own authentication setting.
         if ( ( P000C2_A74CorreosAutentificacion[0] == 1 ) )
         {
            AV14mailSmtpSession.Authentication = P000C2_A74CorreosAutentificacion[0];
            AV14mailSmtpSession.UserName = StringUtil.Trim( P000C2_A80CorreosUser[0]);
            AV14mailSmtpSession.Password = StringUtil.Trim( P000C2_A77CorreosPassword[0]);
         }
         AV14mailSmtpSession.Host = StringUtil.Trim( P000C2_A73CorreosServidor[0]);
         // A port of 0 or less keeps the session's default port.
         if ( ( P000C2_A78CorreosPort[0] > 0 ) )
         {
            AV14mailSmtpSession.Port = P000C2_A78CorreosPort[0];
         }
         // Each part is trimmed and joined with no separator: body "<p>Hola</p>", text " Pedido 5
         // " and footer "<p>Fin</p>" give "<p>Hola</p>Pedido 5<p>Fin</p>".
         AV11HTMLText = StringUtil.Trim( P000C2_A82CorreosBody[0]) + StringUtil.Trim( AV11HTMLText) + StringUtil.Trim( P000C2_A83CorreosPie[0]);
         AV13mailMsg.Subject = StringUtil.Trim( P000C2_A81CorreosAsunto[0]);
         /* Using cursor P000C3 */
         pr_default.execute(1, new Object[] {AV21tbcountry, AV9CorreosCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Only lines containing "@" become recipients. The trimmed address is also used as the
            // display name.
            if ( StringUtil.StringSearch( P000C3_A845CorreosLineaUser[0], "@", 1) > 0 )
            {
               AV18mailRecipient = new GeneXus.Mail.GXMailRecipient();
               AV18mailRecipient.Address = StringUtil.Trim( P000C3_A845CorreosLineaUser[0]);
               AV18mailRecipient.Name = StringUtil.Trim( P000C3_A845CorreosLineaUser[0]);
               AV22CorreosLineaPara = StringUtil.Trim( P000C3_A846CorreosLineaPara[0]);
               // Kind CC or BCC goes to that list; anything else, including a blank kind, goes to
               // To.
               if ( StringUtil.StrCmp(AV22CorreosLineaPara, "CC") == 0 )
               {
                  AV13mailMsg.CC.Add(AV18mailRecipient);
               }
               else if ( StringUtil.StrCmp(AV22CorreosLineaPara, "BCC") == 0 )
               {
                  AV13mailMsg.BCC.Add(AV18mailRecipient);
               }
               else
               {
                  AV13mailMsg.To.Add(AV18mailRecipient);
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }
      // Closed on both paths, whether or not the template was found.
      pr_default.close(0);
      // The To count includes recipients the caller put in before the call. A template with only
      // CC lines still sends when the caller gave a To address; with no To at all, nothing is
      // sent.
      if ( ( AV23existe == 1 ) && ( AV13mailMsg.To.Count > 0 ) )
      {
         AV13mailMsg.HTMLText = AV11HTMLText;
         AV14mailSmtpSession.Login();
         // Send is tried only when login reported no error.
         if ( AV14mailSmtpSession.ErrCode == 0 )
         {
            AV14mailSmtpSession.Send(AV13mailMsg);
         }
         // One check covers both a login error and a send error. The session is logged out only
         // when both succeeded.
         if ( AV14mailSmtpSession.ErrCode > 0 )
         {
            context.StatusMessage( "Mail Error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 0)) + "  " + AV14mailSmtpSession.ErrDescription );
         }
         else
         {
            AV14mailSmtpSession.Logout();
         }
      }
      cleanup();
    }

    public override void cleanup( )
    {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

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
      P000C3_A5tbCountry = new string[] {""} ;
      P000C3_A28CorreosCodigo = new short[1] ;
      P000C3_A845CorreosLineaUser = new string[] {""} ;
      P000C3_A846CorreosLineaPara = new string[] {""} ;
      P000C3_n846CorreosLineaPara = new bool[] {false} ;
      // A new SMTP session is made on each run, opened with the program's physical folder.
      AV14mailSmtpSession = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath());
      AV22CorreosLineaPara = "";
      /* The same two cursors as 011's penviocorreos: the template, then its recipient lines. */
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

    private short AV9CorreosCodigo ;
    private short AV23existe ;
    private string AV21tbcountry ;
    private string AV22CorreosLineaPara ;
    private string AV11HTMLText ;
    private GeneXus.Mail.GXMailMessage AV13mailMsg ;
    private GeneXus.Mail.GXMailRecipient AV18mailRecipient ;
    private GeneXus.Mail.GXSMTPSession AV14mailSmtpSession ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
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
    private string[] P000C3_A5tbCountry ;
    private short[] P000C3_A28CorreosCodigo ;
    private string[] P000C3_A845CorreosLineaUser ;
    private string[] P000C3_A846CorreosLineaPara ;
    private bool[] P000C3_n846CorreosLineaPara ;
  }
}
