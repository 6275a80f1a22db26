/*
 * Sends one email using the mail settings and recipient list stored in the database for a country
 * and mail code, and hands back an error flag and message. The caller passes in the request text
 * and a mail message object. The code reads the first matching settings row and configures the
 * SMTP session and sender from it. It builds the body and subject, adds the recipients from the
 * detail rows, and replaces #TOKEN# markers with values held in the web session. It then logs in,
 * sends and logs out. The database cursors, session object and mail objects are fields that
 * initialize() must set up before executePrivate() runs.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class apenviocorreosws_ixvalio : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores and marks itself as main, so cleanup() will also
		/// close the database connections.
		/// </summary>
		public apenviocorreosws_ixvalio( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup() leaves the shared
		/// connections open.
		/// </summary>
		public apenviocorreosws_ixvalio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The message is passed by ref because its From, recipient lists,
		/// Subject and HTMLText are changed in place. The error is "S" on a mail failure and stays
		/// empty when there is no failure or no settings row was found.
		/// </summary>
		public void execute( string aP0_tbcountry ,
		                     short aP1_CorreosCodigo ,
		                     string aP2_Request ,
		                     ref GXMailMessage aP3_mailMsg ,
		                     out string aP4_error ,
		                     out string aP5_MensajeE )
		{
			this.AV21tbcountry = aP0_tbcountry;
			this.AV9CorreosCodigo = aP1_CorreosCodigo;
			this.AV23Request = aP2_Request;
			this.AV13mailMsg = aP3_mailMsg;
			this.AV10error = "" ;
			this.AV15MensajeE = "" ;
			initialize();
			executePrivate();
			aP3_mailMsg=this.AV13mailMsg;
			aP4_error=this.AV10error;
			aP5_MensajeE=this.AV15MensajeE;
		}

		/// <summary>
		/// Same as execute, but returns the message text instead of using a sixth out parameter;
		/// that value goes through the aP5_MensajeE field.
		/// </summary>
		public string executeUdp( string aP0_tbcountry ,
		                          short aP1_CorreosCodigo ,
		                          string aP2_Request ,
		                          ref GXMailMessage aP3_mailMsg ,
		                          out string aP4_error )
		{
			execute(aP0_tbcountry, aP1_CorreosCodigo, aP2_Request, ref aP3_mailMsg, out aP4_error, out aP5_MensajeE);
			return AV15MensajeE ;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool and returns without waiting. The out parameters
		/// are read from this instance's own fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_tbcountry ,
		                           short aP1_CorreosCodigo ,
		                           string aP2_Request ,
		                           ref GXMailMessage aP3_mailMsg ,
		                           out string aP4_error ,
		                           out string aP5_MensajeE )
		{
			apenviocorreosws_ixvalio objapenviocorreosws_ixvalio;
			objapenviocorreosws_ixvalio = new apenviocorreosws_ixvalio();
			objapenviocorreosws_ixvalio.AV21tbcountry = aP0_tbcountry;
			objapenviocorreosws_ixvalio.AV9CorreosCodigo = aP1_CorreosCodigo;
			objapenviocorreosws_ixvalio.AV23Request = aP2_Request;
			objapenviocorreosws_ixvalio.AV13mailMsg = aP3_mailMsg;
			objapenviocorreosws_ixvalio.AV10error = "" ;
			objapenviocorreosws_ixvalio.AV15MensajeE = "" ;
			// Copies the caller's submit configuration into the new instance's own context before
			// it is initialized.
			objapenviocorreosws_ixvalio.context.SetSubmitInitialConfig(context);
			objapenviocorreosws_ixvalio.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapenviocorreosws_ixvalio);
			aP3_mailMsg=this.AV13mailMsg;
			aP4_error=this.AV10error;
			aP5_MensajeE=this.AV15MensajeE;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log under "Design", then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apenviocorreosws_ixvalio)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Turns the request into HTML-ish text: commas become <BR>, and braces and double
			// quotes are removed. For example, {"a":1,"b":2} becomes a:1<BR>b:2.
			AV24RequestR = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV23Request, ",", "<BR>"), "{", ""), "}", ""), "\"", "") ;
			// Stored under #REQUEST# so the token pass below can put it into the body and subject
			// like any other session value.
			AV17WEBSESSION.Set("#REQUEST#", AV24RequestR);
			AV26existe = 0;
			/* Using cursor P001U2 */
			pr_default.execute(0, new Object[] {AV21tbcountry, AV9CorreosCodigo});
			// Status 101 is the value the loop treats as end of data. The break at the end of the
			// body means only the first matching settings row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CorreosCodigo = P001U2_A28CorreosCodigo[0];
				A5tbCountry = P001U2_A5tbCountry[0];
				A440CorreosEstado = P001U2_A440CorreosEstado[0];
				n440CorreosEstado = P001U2_n440CorreosEstado[0];
				A75CorreosDeMail = P001U2_A75CorreosDeMail[0];
				n75CorreosDeMail = P001U2_n75CorreosDeMail[0];
				A76CorreosDeName = P001U2_A76CorreosDeName[0];
				n76CorreosDeName = P001U2_n76CorreosDeName[0];
				A79CorreosSecurity = P001U2_A79CorreosSecurity[0];
				n79CorreosSecurity = P001U2_n79CorreosSecurity[0];
				A74CorreosAutentificacion = P001U2_A74CorreosAutentificacion[0];
				n74CorreosAutentificacion = P001U2_n74CorreosAutentificacion[0];
				A80CorreosUser = P001U2_A80CorreosUser[0];
				n80CorreosUser = P001U2_n80CorreosUser[0];
				A77CorreosPassword = P001U2_A77CorreosPassword[0];
				n77CorreosPassword = P001U2_n77CorreosPassword[0];
				A73CorreosServidor = P001U2_A73CorreosServidor[0];
				n73CorreosServidor = P001U2_n73CorreosServidor[0];
				A78CorreosPort = P001U2_A78CorreosPort[0];
				n78CorreosPort = P001U2_n78CorreosPort[0];
				A83CorreosPie = P001U2_A83CorreosPie[0];
				n83CorreosPie = P001U2_n83CorreosPie[0];
				A82CorreosBody = P001U2_A82CorreosBody[0];
				n82CorreosBody = P001U2_n82CorreosBody[0];
				A81CorreosAsunto = P001U2_A81CorreosAsunto[0];
				n81CorreosAsunto = P001U2_n81CorreosAsunto[0];
				AV26existe = 1;
				AV13mailMsg.From.Address = StringUtil.Trim( A75CorreosDeMail);
				AV13mailMsg.From.Name = StringUtil.Trim( A76CorreosDeName);
				AV14mailSmtpSession.Sender.Address = StringUtil.Trim( A75CorreosDeMail);
				AV14mailSmtpSession.Sender.Name = StringUtil.Trim( A76CorreosDeName);
				// The SMTP sender and the message From are both set from the same trimmed address
				// and name.
				AV14mailSmtpSession.Secure = A79CorreosSecurity;
				// Credentials are only set when authentication equals 1. Otherwise the session
				// keeps whatever it was built with in initialize().
				if ( A74CorreosAutentificacion == 1 )
				{
					AV14mailSmtpSession.Authentication = A74CorreosAutentificacion;
					AV14mailSmtpSession.UserName = StringUtil.Trim( A80CorreosUser);
					AV14mailSmtpSession.Password = StringUtil.Trim( A77CorreosPassword);
				}
				AV14mailSmtpSession.Host = StringUtil.Trim( A73CorreosServidor);
				// A port of zero or less, including a null column read as 0, falls back to 25.
				if ( A78CorreosPort > 0 )
				{
					AV14mailSmtpSession.Port = A78CorreosPort;
				}
				else
				{
					AV14mailSmtpSession.Port = 25;
				}
				AV22response = ((string)AV17WEBSESSION.Get("response"));
				// Body order is: stored body, any HTML the caller already put in the message, the
				// session "response" value wrapped in <br><p>…</p><br>, then the stored footer.
				AV11HTMLText = StringUtil.Trim( A82CorreosBody) + StringUtil.Trim( AV13mailMsg.HTMLText) + "<br><p>" + AV22response + "</p><br>" + StringUtil.Trim( A83CorreosPie);
				AV8CorreosAsunto = StringUtil.Trim( A81CorreosAsunto);
				/* Using cursor P001U3 */
				pr_default.execute(1, new Object[] {A5tbCountry, A28CorreosCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A845CorreosLineaUser = P001U3_A845CorreosLineaUser[0];
					A846CorreosLineaPara = P001U3_A846CorreosLineaPara[0];
					n846CorreosLineaPara = P001U3_n846CorreosLineaPara[0];
					// Lines without an "@" are skipped, so they never become recipients.
					if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
					{
						// The same recipient object is filled for each line before being added;
						// the address is also used as the display name.
						AV18mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
						AV18mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
						AV25CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
						if ( StringUtil.StrCmp(AV25CorreosLineaPara, "TO") == 0 )
						{
							AV13mailMsg.To.Add(AV18mailRecipient);
						}
						else if ( StringUtil.StrCmp(AV25CorreosLineaPara, "CC") == 0 )
						{
							AV13mailMsg.CC.Add(AV18mailRecipient);
						}
						else if ( StringUtil.StrCmp(AV25CorreosLineaPara, "BCC") == 0 )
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
				break;
			}
			pr_default.close(0);
			// Nothing is sent when no settings row matched; error and message then stay empty.
			if ( AV26existe == 1 )
			{
				// #REQUEST# is replaced first, so any later token text that appears inside the
				// request is also replaced by the passes that follow. After each pass, the
				// procedure stops early if the subroutine set returnInSub.
				AV12llave = "#REQUEST#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#NOMINACION#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#NOMBRE#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#MARCA#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#DEALER#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#TALLER#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#TELEFONO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#DESTINATARIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#MARCACODIGO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#VENDEDORCODIGO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#CODIGOAGENTE#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#MAILUSUARIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#NOMBREUSUARIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#MAILAGENTE#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#VIN#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#FOLIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// Subject and body are written to the message only after every token has been
				// replaced.
				AV13mailMsg.Subject = AV8CorreosAsunto;
				AV13mailMsg.HTMLText = AV11HTMLText;
				AV15MensajeE = "";
				AV14mailSmtpSession.Login();
				// Each mail step checks ErrCode > 0. The code is formatted with width 10 and 2
				// decimals, so 5 appears as "5.00" padded on the left.
				if ( ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode > 0 )
				{
					AV10error = "S";
					AV15MensajeE = AV15MensajeE + "(1) Mail Login Error...: " + StringUtil.Str( (decimal)(((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode), 10, 2) + "  " + ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrDescription + StringUtil.NewLine( );
					cleanup();
					// A login failure stops the process before Send, so no mail goes out.
					return  ;
				}
				AV14mailSmtpSession.Send(AV13mailMsg);
				if ( ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode > 0 )
				{
					AV10error = "S";
					AV15MensajeE = AV15MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode), 10, 2) + "  " + ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrDescription + StringUtil.NewLine( );
					cleanup();
					return  ;
				}
				AV14mailSmtpSession.Logout();
				if ( ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode > 0 )
				{
					AV10error = "S";
					// A logout failure still records "S" and a message, but the mail was already
					// sent.
					AV15MensajeE = AV15MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrCode), 10, 2) + "  " + ((GeneXus.Mail.GXMailSession)(AV14mailSmtpSession)).ErrDescription + StringUtil.NewLine( );
				}
			}
			cleanup();
		}

		/// <summary>
		/// Token subroutine: reads the session value whose key is the current token in AV12llave.
		/// It replaces every occurrence of that token in both the working body and the subject with
		/// the trimmed value.
		/// </summary>
		protected void S111( )
		{
			AV16texto = ((string)AV17WEBSESSION.Get(AV12llave));
			AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
			AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
		}

		/// <summary>
		/// Closes cursors, closes connections only for a main instance, then ends the procedure
		/// run.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It gets the web session, creates the SMTP session from
		/// the physical path, and allocates the one-element row buffers.
		/// </summary>
		public override void initialize( )
		{
			AV24RequestR = "";
			AV17WEBSESSION = context.GetSession();
			scmdbuf = "";
			P001U2_A28CorreosCodigo = new short[1] ;
			P001U2_A5tbCountry = new string[] {""} ;
			P001U2_A440CorreosEstado = new short[1] ;
			P001U2_n440CorreosEstado = new bool[] {false} ;
			P001U2_A75CorreosDeMail = new string[] {""} ;
			P001U2_n75CorreosDeMail = new bool[] {false} ;
			P001U2_A76CorreosDeName = new string[] {""} ;
			P001U2_n76CorreosDeName = new bool[] {false} ;
			P001U2_A79CorreosSecurity = new short[1] ;
			P001U2_n79CorreosSecurity = new bool[] {false} ;
			P001U2_A74CorreosAutentificacion = new short[1] ;
			P001U2_n74CorreosAutentificacion = new bool[] {false} ;
			P001U2_A80CorreosUser = new string[] {""} ;
			P001U2_n80CorreosUser = new bool[] {false} ;
			P001U2_A77CorreosPassword = new string[] {""} ;
			P001U2_n77CorreosPassword = new bool[] {false} ;
			P001U2_A73CorreosServidor = new string[] {""} ;
			P001U2_n73CorreosServidor = new bool[] {false} ;
			P001U2_A78CorreosPort = new int[1] ;
			P001U2_n78CorreosPort = new bool[] {false} ;
			P001U2_A83CorreosPie = new string[] {""} ;
			P001U2_n83CorreosPie = new bool[] {false} ;
			P001U2_A82CorreosBody = new string[] {""} ;
			P001U2_n82CorreosBody = new bool[] {false} ;
			P001U2_A81CorreosAsunto = new string[] {""} ;
			P001U2_n81CorreosAsunto = new bool[] {false} ;
			A5tbCountry = "";
			A75CorreosDeMail = "";
			A76CorreosDeName = "";
			A80CorreosUser = "";
			A77CorreosPassword = "";
			A73CorreosServidor = "";
			A83CorreosPie = "";
			A82CorreosBody = "";
			A81CorreosAsunto = "";
			// One SMTP session per instance; executePrivate configures it from the settings row.
			AV14mailSmtpSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			AV22response = "";
			AV11HTMLText = "";
			AV8CorreosAsunto = "";
			P001U3_A5tbCountry = new string[] {""} ;
			P001U3_A28CorreosCodigo = new short[1] ;
			P001U3_A845CorreosLineaUser = new string[] {""} ;
			P001U3_A846CorreosLineaPara = new string[] {""} ;
			P001U3_n846CorreosLineaPara = new bool[] {false} ;
			A845CorreosLineaUser = "";
			A846CorreosLineaPara = "";
			AV18mailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV25CorreosLineaPara = "";
			AV12llave = "";
			AV16texto = "";
			// Binds the buffers to the two cursors. The first group is filled by cursor 0
			// (settings row) and the second by cursor 1 (recipient lines), matched by position to
			// each cursor's columns.
			this.pr_default = new DataStoreProvider(context,new apenviocorreosws_ixvalio__default(),new object[][] {
					new object[] {
							P001U2_A28CorreosCodigo, P001U2_A5tbCountry, P001U2_A440CorreosEstado, P001U2_n440CorreosEstado, P001U2_A75CorreosDeMail, P001U2_n75CorreosDeMail, P001U2_A76CorreosDeName, P001U2_n76CorreosDeName, P001U2_A79CorreosSecurity, P001U2_n79CorreosSecurity,
							P001U2_A74CorreosAutentificacion, P001U2_n74CorreosAutentificacion, P001U2_A80CorreosUser, P001U2_n80CorreosUser, P001U2_A77CorreosPassword, P001U2_n77CorreosPassword, P001U2_A73CorreosServidor, P001U2_n73CorreosServidor, P001U2_A78CorreosPort, P001U2_n78CorreosPort,
							P001U2_A83CorreosPie, P001U2_n83CorreosPie, P001U2_A82CorreosBody, P001U2_n82CorreosBody, P001U2_A81CorreosAsunto, P001U2_n81CorreosAsunto
					}
					, new Object[] {
							P001U3_A5tbCountry, P001U3_A28CorreosCodigo, P001U3_A845CorreosLineaUser, P001U3_A846CorreosLineaPara, P001U3_n846CorreosLineaPara
					}
			});
			context.Gx_err = 0;
		}

		private short AV9CorreosCodigo ;
		/// <summary>
		/// Set to 1 once a settings row is read; that is the only case that leads to sending.
		/// </summary>
		private short AV26existe ;
		private short A28CorreosCodigo ;
		private short A440CorreosEstado ;
		private short A79CorreosSecurity ;
		private short A74CorreosAutentificacion ;
		/// <summary>
		/// SMTP port from the settings row; values of zero or less are replaced by 25.
		/// </summary>
		private int A78CorreosPort ;
		private string AV21tbcountry ;
		private string scmdbuf ;
		private string A5tbCountry ;
		private string A76CorreosDeName ;
		private string A77CorreosPassword ;
		private string A73CorreosServidor ;
		private string A81CorreosAsunto ;
		private string AV22response ;
		private string AV8CorreosAsunto ;
		private string A846CorreosLineaPara ;
		private string AV25CorreosLineaPara ;
		/// <summary>
		/// Current #TOKEN# key that S111 looks up in the session and replaces.
		/// </summary>
		private string AV12llave ;
		private string AV10error ;
		private string AV16texto ;
		/// <summary>
		/// Paired with the column fields and filled from the cursor flags, marking whether each
		/// column came back null.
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
		/// Checked after every S111 call; when true, executePrivate cleans up and returns without
		/// sending.
		/// </summary>
		private bool returnInSub ;
		private string AV23Request ;
		private string AV24RequestR ;
		private string A83CorreosPie ;
		private string A82CorreosBody ;
		/// <summary>
		/// Working HTML body that the token passes rewrite before it is copied into the message.
		/// </summary>
		private string AV11HTMLText ;
		private string AV15MensajeE ;
		private string A75CorreosDeMail ;
		private string A80CorreosUser ;
		private string A845CorreosLineaUser ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: after each execute or readNext, element 0 holds the current row's
		/// column.
		/// </summary>
		private short[] P001U2_A28CorreosCodigo ;
		private string[] P001U2_A5tbCountry ;
		private short[] P001U2_A440CorreosEstado ;
		private bool[] P001U2_n440CorreosEstado ;
		private string[] P001U2_A75CorreosDeMail ;
		private bool[] P001U2_n75CorreosDeMail ;
		private string[] P001U2_A76CorreosDeName ;
		private bool[] P001U2_n76CorreosDeName ;
		private short[] P001U2_A79CorreosSecurity ;
		private bool[] P001U2_n79CorreosSecurity ;
		private short[] P001U2_A74CorreosAutentificacion ;
		private bool[] P001U2_n74CorreosAutentificacion ;
		private string[] P001U2_A80CorreosUser ;
		private bool[] P001U2_n80CorreosUser ;
		private string[] P001U2_A77CorreosPassword ;
		private bool[] P001U2_n77CorreosPassword ;
		private string[] P001U2_A73CorreosServidor ;
		private bool[] P001U2_n73CorreosServidor ;
		private int[] P001U2_A78CorreosPort ;
		private bool[] P001U2_n78CorreosPort ;
		private string[] P001U2_A83CorreosPie ;
		private bool[] P001U2_n83CorreosPie ;
		private string[] P001U2_A82CorreosBody ;
		private bool[] P001U2_n82CorreosBody ;
		private string[] P001U2_A81CorreosAsunto ;
		private bool[] P001U2_n81CorreosAsunto ;
		private string[] P001U3_A5tbCountry ;
		private short[] P001U3_A28CorreosCodigo ;
		private string[] P001U3_A845CorreosLineaUser ;
		private string[] P001U3_A846CorreosLineaPara ;
		private bool[] P001U3_n846CorreosLineaPara ;
		private GXMailMessage aP3_mailMsg ;
		private string aP4_error ;
		/// <summary>
		/// Receives the message text when executeUdp calls execute, which then returns it.
		/// </summary>
		private string aP5_MensajeE ;
		private GXSMTPSession AV14mailSmtpSession ;
		/// <summary>
		/// Web session that supplies the "response" text and every token value; it also receives
		/// the cleaned request.
		/// </summary>
		private IGxSession AV17WEBSESSION ;
		private GXMailMessage AV13mailMsg ;
		private GXMailRecipient AV18mailRecipient ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
	}

}
