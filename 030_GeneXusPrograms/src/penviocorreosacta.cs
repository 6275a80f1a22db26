/*
 * Builds and sends one SMTP mail for a country and mail code. It reads the sender, SMTP settings,
 * subject, body and footer from the first matching Correos row and adds recipients from
 * CorreosLinea rows. It then replaces #TOKEN# placeholders in the subject and body with
 * web-session values, attaches files named by session keys, and logs in, sends and logs out.
 * execute and executeSubmit copy the ref arguments into AV fields, the work runs on those fields,
 * and the fields are copied back, so the caller's mail message object is filled in place.
 * penviocorreosacta__default supplies the three SQL cursors that pr_default runs, and its
 * getResults fills the one-element P001B arrays that ExecutePrivate reads after each fetch.
 */
using System;
using System.Data;
using System.Deployment.Internal;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Web;
using System.Web.Caching;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Mail;
namespace GeneXus.Programs {
	/// <summary>
	/// Inputs, outputs and intermediate values are instance fields, not locals: execute fills the
	/// inputs, initialize creates the buffers and helpers, and ExecutePrivate works on them.
	/// </summary>
	public class penviocorreosacta : GXProcedure {
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup will close the connections this instance opened.
		/// </summary>
		public penviocorreosacta( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested call: it reuses the caller's context and connections, and IsMain false keeps
		/// cleanup from closing connections the caller still uses.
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
		/// Copies the ref arguments into fields, runs initialize and then ExecutePrivate, and
		/// copies the fields back. aP2_mailMsg comes back as the same object, now holding sender,
		/// recipients, subject, body and attachments; aP3_error ends as "N" or "S"; aP4_MensajeE
		/// holds any SMTP error lines.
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
			// initialize must run before ExecutePrivate because it creates the session, the SMTP
			// session, the file helpers and the cursor provider that ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			aP0_tbcountry=this.AV21tbcountry;
			aP1_CorreosCodigo=this.AV9CorreosCodigo;
			aP2_mailMsg=this.AV13mailMsg;
			aP3_error=this.AV10error;
			aP4_MensajeE=this.AV15MensajeE;
		}

		/// <summary>
		/// Variant that returns the message text: it passes the class field aP4_MensajeE as the
		/// fifth argument, and the result is read back from AV15MensajeE.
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
		/// Runs through SubmitImpl from the base class instead of calling initialize and
		/// ExecutePrivate directly; the ref arguments are then copied back from whatever the fields
		/// hold at that point.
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
		/// The steps run in a fixed order: load settings and recipients, substitute tokens, set
		/// subject and body, rebuild attachments, then SMTP login, send and logout. Token
		/// substitution must come after loading because it edits AV11HTMLText and AV8CorreosAsunto,
		/// which are built from the row.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The incoming error value is kept as a switch: for mail code 1, recipients are read
			// from CorreosLinea only when it equals "C". The output flag starts as "N".
			AV48copia = AV10error;
			AV10error = "N";
			// Session key #PREFIJO# gives the subject prefix. AV16texto is overwritten by every
			// S111 call later, so the prefix is used up at the subject step before any token is
			// replaced.
			AV16texto = AV17WEBSESSION.Get("#PREFIJO#");
			// Stays 0 if no Correos row matches. In that case nothing below is built or sent,
			// AV10error stays "N" and AV15MensajeE keeps the caller's value.
			AV38existe = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {AV21tbcountry, AV9CorreosCodigo});
			// Status 101 means there are no more rows. Because of the break at the end of the
			// body, only the first matching row is ever used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has just filled the one-element buffers for the current row; they are
				// copied into the A fields and their n null flags.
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
				AV38existe = 1;
				// The sender address and name are set on both the message and the SMTP session.
				AV13mailMsg.From.Address = StringUtil.Trim( A75CorreosDeMail);
				AV13mailMsg.From.Name = StringUtil.Trim( A76CorreosDeName);
				AV14mailSmtpSession.Sender.Address = StringUtil.Trim( A75CorreosDeMail);
				AV14mailSmtpSession.Sender.Name = StringUtil.Trim( A76CorreosDeName);
				AV14mailSmtpSession.Secure = A79CorreosSecurity;
				// Credentials are applied only when the row's authentication value is 1. Any other
				// value leaves the session's authentication, user and password as they were when
				// it was created.
				if ( A74CorreosAutentificacion == 1 )
				{
					AV14mailSmtpSession.Authentication = A74CorreosAutentificacion;
					AV14mailSmtpSession.UserName = StringUtil.Trim( A80CorreosUser);
					AV14mailSmtpSession.Password = StringUtil.Trim( A77CorreosPassword);
				}
				AV14mailSmtpSession.Host = StringUtil.Trim( A73CorreosServidor);
				// Example: a stored port of 587 is used as is, while a stored 0 or negative port
				// falls back to 25.
				if ( A78CorreosPort > 0 )
				{
					AV14mailSmtpSession.Port = A78CorreosPort;
				}
				else
				{
					AV14mailSmtpSession.Port = 25;
				}
				// The body is the trimmed body, a newline, then the trimmed footer; S111 replaces
				// its tokens later.
				AV11HTMLText = StringUtil.Trim( A82CorreosBody) + StringUtil.NewLine( ) + StringUtil.Trim( A83CorreosPie);
				// Example: prefix "ABC" and stored subject "Acta" give "ABC-Acta". A blank prefix
				// leaves just "Acta".
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16texto)) )
				{
					AV8CorreosAsunto = StringUtil.Trim( AV16texto) + "-" + StringUtil.Trim( A81CorreosAsunto);
				}
				else
				{
					AV8CorreosAsunto = StringUtil.Trim( A81CorreosAsunto);
				}
				// With code 1, stored recipients are added only when AV48copia is "C"; otherwise
				// the message has only the recipients the caller already put in it. Any other code
				// always adds the stored recipients through cursor 2.
				if ( AV9CorreosCodigo == (short)(1) )
				{
					if ( StringUtil.StrCmp(AV48copia, "C") == 0 )
					{
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A5tbCountry, A28CorreosCodigo});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A845CorreosLineaUser = P001B3_A845CorreosLineaUser[0];
							A846CorreosLineaPara = P001B3_A846CorreosLineaPara[0];
							n846CorreosLineaPara = P001B3_n846CorreosLineaPara[0];
							// A line whose user has no "@" is skipped. The trimmed user serves as
							// both the address and the display name.
							if ( StringUtil.StringSearch( A845CorreosLineaUser, "@", 1) > 0 )
							{
								AV18mailRecipient.Address = StringUtil.Trim( A845CorreosLineaUser);
								AV18mailRecipient.Name = StringUtil.Trim( A845CorreosLineaUser);
								AV37CorreosLineaPara = StringUtil.Trim( A846CorreosLineaPara);
								// Only an exact "TO", "CC" or "BCC" after trimming selects a list;
								// any other value, including an empty one, goes to To.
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
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
				}
				else
				{
					/* Using cursor P001B4 */
					pr_default.execute(2, new Object[] {A5tbCountry, A28CorreosCodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A845CorreosLineaUser = P001B4_A845CorreosLineaUser[0];
						A846CorreosLineaPara = P001B4_A846CorreosLineaPara[0];
						n846CorreosLineaPara = P001B4_n846CorreosLineaPara[0];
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
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			// Each #TOKEN# is looked up in the session under its own name and replaced in both
			// body and subject. The order matters for AV16texto, which holds the folio right after
			// the #FOLIO# call.
			if ( AV38existe == 1 )
			{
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
				AV12llave = "#FOLIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// Captures the #FOLIO# session value that the previous S111 call left in
				// AV16texto; it must be read before the next token overwrites it. Example: folio
				// "123" makes copied attachment names start with "PublicTempStorage\Acta_123_".
				AV35acta_FolioStr = StringUtil.Trim( AV16texto);
				AV12llave = "#PASSWORD#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#USUARIO#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#VIN#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV12llave = "#PASSWORD#";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV24MarcaCodigo = AV17WEBSESSION.Get("#MARCACODIGO#");
				AV25VendedorCodigo = (int)(NumberUtil.Val( AV17WEBSESSION.Get("#VENDEDORCODIGO#"), "."));
				AV26CodigoAgente = (int)(NumberUtil.Val( AV17WEBSESSION.Get("#CODIGOAGENTE#"), "."));
				// Subject and body are assigned to the message only after all replacements are
				// done.
				AV13mailMsg.Subject = AV8CorreosAsunto;
				AV13mailMsg.HTMLText = AV11HTMLText;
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
				// Clearing drops any attachments the caller put on the message. The list is
				// rebuilt from session flags, and each flag takes effect only when it is exactly
				// "S".
				AV13mailMsg.Attachments.Clear();
				// The path from session key "pdf" is attached only if context.FileExists returns
				// 1. The same puedepdf "S" flag also controls the CUPON attachment near the end.
				if ( StringUtil.StrCmp(AV44puedepdf, "S") == 0 )
				{
					AV29vFileExist = (short)(context.FileExists( AV27filpdf));
					if ( AV29vFileExist == 1 )
					{
						AV13mailMsg.Attachments.Add(AV27filpdf);
					}
				}
				// This first extra file needs only puedeGtia "S" and an existing source file.
				// Unlike gtia2 to gtia7, it does not read an adj key.
				if ( StringUtil.StrCmp(AV42puedeGtia, "S") == 0 )
				{
					AV33file.Source = AV17WEBSESSION.Get("gtia");
					if ( AV33file.Exists() )
					{
						AV39nombre = AV17WEBSESSION.Get("gtian");
						AV53Ext = AV17WEBSESSION.Get("gtiae");
						// Example with folio "123": a blank name gives
						// "PublicTempStorage\Acta_123_gtia.pdf", and name "Factura" with extension
						// "docx" gives "PublicTempStorage\Acta_123_Factura.docx".
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
						{
							AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia.pdf";
						}
						else
						{
							AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_" + StringUtil.Trim( AV39nombre) + "." + StringUtil.Trim( AV53Ext);
						}
						// Any earlier copy at the target path is deleted before copying. The
						// renamed copy, not the source file, is what gets attached.
						AV36filecopia.Source = AV27filpdf;
						if ( AV36filecopia.Exists() )
						{
							AV36filecopia.Delete();
						}
						AV33file.Copy(AV27filpdf);
						AV13mailMsg.Attachments.Add(AV27filpdf);
					}
				}
				if ( StringUtil.StrCmp(AV43puedeGtia2, "S") == 0 )
				{
					// The adj2 session value must parse to exactly 1; any other number skips this
					// file even when puedeGtia2 is "S".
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia2.pdf";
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
				// Same steps as gtia2, using keys adj3, gtia3, gtia3n and gtia3e; blocks 4 to 7
				// repeat this with their own numbered keys.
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia3.pdf";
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia4.pdf";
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia5.pdf";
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia6.pdf";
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
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_gtia7.pdf";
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
				if ( StringUtil.StrCmp(AV46puedeMant, "S") == 0 )
				{
					// The maintenance file uses keys Mant, MantFile and MantName, and its default
					// name ends in "_Mantencion.pdf".
					AV47MantAdjunto = (short)(NumberUtil.Val( AV17WEBSESSION.Get("Mant"), "."));
					if ( AV47MantAdjunto == 1 )
					{
						AV33file.Source = AV17WEBSESSION.Get("MantFile");
						if ( AV33file.Exists() )
						{
							AV39nombre = AV17WEBSESSION.Get("MantName");
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39nombre)) )
							{
								AV27filpdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( AV35acta_FolioStr) + "_Mantencion.pdf";
							}
							else
							{
								// No extension key is read for the maintenance file. The extension
								// used here is taken from the maintenance source file itself.
								AV53Ext = StringUtil.Trim( System.IO.Path.GetExtension( AV33file.Source)).TrimStart('.');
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
				// Photos fot1 to fot3, and cd1 and cd2 below, are attached in place from their
				// session paths without copying or renaming. Each missing file is skipped on its
				// own.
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
				// The CUPON file is added last, under the same puedepdf flag as the first pdf.
				if ( StringUtil.StrCmp(AV44puedepdf, "S") == 0 )
				{
					AV27filpdf = AV17WEBSESSION.Get("CUPON");
					AV29vFileExist = (short)(context.FileExists( AV27filpdf));
					if ( AV29vFileExist == 1 )
					{
						AV13mailMsg.Attachments.Add(AV27filpdf);
					}
				}
				// The caller's message text is cleared only here, once a send is attempted.
				AV15MensajeE = "";
				// Login, Send and Logout run in that order. An ErrCode above 0 after Login or Send
				// sets "S", appends a numbered line and returns, so a failed login never sends.
				// Example: login code 5 appends "(1) Mail Login Error: ", then 5 formatted by
				// StringUtil.Str to width 10 with two decimals, then the description.
				AV14mailSmtpSession.Login();
				if ( AV14mailSmtpSession.ErrCode > 0 )
				{
					AV10error = "S";
					AV15MensajeE = AV15MensajeE + "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
					cleanup();
					return  ;
				}
				else
				{
					AV14mailSmtpSession.Send(AV13mailMsg);
					if ( AV14mailSmtpSession.ErrCode > 0 )
					{
						AV10error = "S";
						AV15MensajeE = AV15MensajeE + "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
						cleanup();
						return  ;
					}
					else
					{
						// A logout error is recorded the same way but causes no early return,
						// since the mail has already been sent.
						AV14mailSmtpSession.Logout();
						if ( AV14mailSmtpSession.ErrCode > 0 )
						{
							AV10error = "S";
							AV15MensajeE = AV15MensajeE + "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV14mailSmtpSession.ErrCode), 10, 2) + "  " + AV14mailSmtpSession.ErrDescription + StringUtil.NewLine( );
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Looks up the session value named by AV12llave, keeps it in AV16texto, and replaces every
		/// occurrence of that token in the body and subject with the trimmed value. Example:
		/// AV12llave "#VIN#" with session value " ABC1 " turns "VIN #VIN#" into "VIN ABC1".
		/// </summary>
		protected void S111( )
		{
			/* 'GETVAR' Routine */
			returnInSub = false;
			AV16texto = AV17WEBSESSION.Get(AV12llave);
			AV11HTMLText = StringUtil.StringReplace( AV11HTMLText, AV12llave, StringUtil.Trim( AV16texto));
			AV8CorreosAsunto = StringUtil.StringReplace( AV8CorreosAsunto, AV12llave, StringUtil.Trim( AV16texto));
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance created its own context
		/// (IsMain), and then calls ExitApp.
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
		/// Creates fresh buffers and helpers on every execute. Each buffer array has one element
		/// because getResults writes every column to index 0.
		/// </summary>
		public override void initialize( )
		{
			AV48copia = "";
			AV16texto = "";
			// All session keys read in ExecutePrivate and S111 come from this session.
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
			// The SMTP session and both file helpers are bound to the application's physical path.
			AV14mailSmtpSession = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath());
			AV11HTMLText = "";
			AV8CorreosAsunto = "";
			P001B3_A5tbCountry = new string[] {""} ;
			P001B3_A28CorreosCodigo = new short[1] ;
			P001B3_A845CorreosLineaUser = new string[] {""} ;
			P001B3_A846CorreosLineaPara = new string[] {""} ;
			P001B3_n846CorreosLineaPara = new bool[] {false} ;
			A845CorreosLineaUser = "";
			A846CorreosLineaPara = "";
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
			AV33file = new GxFile(context.GetPhysicalPath());
			AV39nombre = "";
			AV53Ext = "";
			AV36filecopia = new GxFile(context.GetPhysicalPath());
			// The outer array order must match cursor indices 0, 1 and 2 as used with pr_default.
			// Each inner array must list the buffers in the order getResults writes buf[0], buf[1]
			// and so on, or the casts there hit the wrong array.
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
		/// Set to 1 when cursor 0 returns a row; it guards the whole substitution, attachment and
		/// send phase.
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
		/// <summary>
		/// Output flag: "N" after the reset, "S" after any SMTP error code above 0.
		/// </summary>
		private string AV10error ;
		/// <summary>
		/// Holds the incoming error argument, which is compared with "C" to allow code-1
		/// recipients.
		/// </summary>
		private string AV48copia ;
		/// <summary>
		/// Shared scratch value: first the #PREFIJO# prefix, then the session value of the token
		/// S111 last handled.
		/// </summary>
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
		/// Placeholder token that S111 looks up and replaces.
		/// </summary>
		private string AV12llave ;
		/// <summary>
		/// Folio used in copied attachment file names.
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
		/// <summary>
		/// The n flags are true when the column was NULL. ExecutePrivate copies them, but its
		/// branches look only at the values.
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
		/// S111 resets it to false, and ExecutePrivate checks it after each S111 call.
		/// </summary>
		private bool returnInSub ;
		private string A83CorreosPie ;
		private string A82CorreosBody ;
		private string AV11HTMLText ;
		private string AV15MensajeE ;
		private string A75CorreosDeMail ;
		private string A80CorreosUser ;
		private string A845CorreosLineaUser ;
		private IGxSession AV17WEBSESSION ;
		private GeneXus.Mail.GXSMTPSession AV14mailSmtpSession ;
		private GeneXus.Mail.GXMailMessage AV13mailMsg ;
		private GeneXus.Mail.GXMailRecipient AV18mailRecipient ;
		private GxFile AV33file ;
		private GxFile AV36filecopia ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private short aP1_CorreosCodigo ;
		private GeneXus.Mail.GXMailMessage aP2_mailMsg ;
		private string aP3_error ;
		private string aP4_MensajeE ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers filled by getResults for cursor 0; P001B3 and P001B4 serve
		/// cursors 1 and 2.
		/// </summary>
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
	/// Holds the SQL for the three cursors and maps their result columns into the buffers passed in
	/// initialize.
	/// </summary>
	public class penviocorreosacta__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// Builds the definitions if needed, then wraps each one in a ForEachCursor, in def
			// order.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001B2;
				 // Each parameter entry gives a name, SQL type and size: tbCountry is a
				 // 3-character Char and CorreosCodigo a SmallInt.
				 prmP001B2 = new Object[] {
				 new Object[] {"@AV21tbcountry",SqlDbType.Char,3,0} ,
				 new Object[] {"@AV9CorreosCodigo",SqlDbType.SmallInt,4,0}
				 };
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
				 new Object[] {"@CorreosCodigo",SqlDbType.SmallInt,4,0}
				 };
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new Object[] {"@tbCountry",SqlDbType.Char,3,0} ,
				 new Object[] {"@CorreosCodigo",SqlDbType.SmallInt,4,0}
				 };
				 // Cursor 0 reads the mail settings for one country and code, and cursors 1 and 2
				 // run identical queries on CorreosLinea. All three use WITH (NOLOCK), so they
				 // take no shared locks while reading.
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [CorreosCodigo], [tbCountry], [CorreosEstado], [CorreosDeMail], [CorreosDeName], [CorreosSecurity], [CorreosAutentificacion], [CorreosUser], [CorreosPassword], [CorreosServidor], [CorreosPort], [CorreosPie], [CorreosBody], [CorreosAsunto] FROM [Correos] WITH (NOLOCK) WHERE ([tbCountry] = @AV21tbcountry) AND ([CorreosCodigo] = @AV9CorreosCodigo) ORDER BY [tbCountry], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B2,0, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001B3", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [CorreosLinea] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry) AND ([CorreosCodigo] = @CorreosCodigo) ORDER BY [tbCountry], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B3,0, GxCacheFrequency.OFF ,true,false )
					 ,new CursorDef("P001B4", "SELECT [tbCountry], [CorreosCodigo], [CorreosLineaUser], [CorreosLineaPara] FROM [CorreosLinea] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry) AND ([CorreosCodigo] = @CorreosCodigo) ORDER BY [tbCountry], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP001B4,0, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column ordinals are 1-based and follow the SELECT list, while buffer slots are
			// 0-based and follow the arrays from initialize. Each nullable column is followed by
			// its wasNull flag.
			switch ( cursor )
			{
				// tbCountry is read as a 3-character string, and CorreosPie and CorreosBody are
				// read with getLongVarchar.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 3) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4) ;
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5) ;
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((short[]) buf[8])[0] = rslt.getShort(6) ;
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7) ;
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getVarchar(8) ;
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getVarchar(9) ;
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getVarchar(10) ;
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((int[]) buf[18])[0] = rslt.getInt(11) ;
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getLongVarchar(12) ;
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getLongVarchar(13) ;
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getVarchar(14) ;
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					return;
				// Cursors 1 and 2 share one layout: CorreosLineaUser gets no null flag, only
				// CorreosLineaPara does.
				case 1 :
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((string[]) buf[2])[0] = rslt.getVarchar(3) ;
					((string[]) buf[3])[0] = rslt.getVarchar(4) ;
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}
	}

}
