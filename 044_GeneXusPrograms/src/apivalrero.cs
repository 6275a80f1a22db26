/*
 * Applies a batch of vehicle items, keyed by VIN under a fixed country code, to rows read and
 * written through the cursors of pr_default, and returns one status object. execute first runs
 * initialize, which builds the cursor provider and stamps the run date and time, and then runs
 * ExecutePrivate. ExecutePrivate loops over the json items, reads the first matching row and
 * updates it; the USER branch inserts a row when none exists. Each item replaces the shared
 * AV11SdtErrores and AV15ValreRo_VIN fields, so the reply, the statistics entry and the mail
 * decision reflect the last item. The DOC branch also calls two other procedures to create a
 * certificate and send it by folio.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Db;
using GeneXus.Mail;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that stores partner vehicle data per VIN for country "CL". The upper-cased,
	/// trimmed Tipo picks the branch: USER upserts owner data, IXVALIO updates the warranty start date,
	/// DOC stores a document and sends the delivery certificate. Every run writes one statistics
	/// entry, and a run with a nonzero error code or missing user data also sends a notification
	/// email.
	/// </summary>
	public class apivalrero : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own GxContext, loads the data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public apivalrero( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public apivalrero( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously. initialize must run before ExecutePrivate because it creates
		/// pr_default and the cursor buffers, and it also replaces the error object created just
		/// above with a fresh one. The caller receives whatever AV11SdtErrores holds when
		/// ExecutePrivate finishes.
		/// </summary>
		public void execute( SdtSDTValreRo aP0_sdtValreRo ,
							 out SdtSDTErrores aP1_SdtErrores )
		{
			this.AV8sdtValreRo = aP0_sdtValreRo;
			this.AV11SdtErrores = new SdtSDTErrores(context) ;
			initialize();
			ExecutePrivate();
			aP1_SdtErrores=this.AV11SdtErrores;
		}

		/// <summary>
		/// Function-style wrapper: passes the field aP1_SdtErrores as the out target and returns
		/// AV11SdtErrores, which execute has just assigned to that same field.
		/// </summary>
		public SdtSDTErrores executeUdp( SdtSDTValreRo aP0_sdtValreRo )
		{
			execute(aP0_sdtValreRo, out aP1_SdtErrores);
			return AV11SdtErrores ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate itself; the
		/// out value is read from AV11SdtErrores as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTValreRo aP0_sdtValreRo ,
								   out SdtSDTErrores aP1_SdtErrores )
		{
			this.AV8sdtValreRo = aP0_sdtValreRo;
			this.AV11SdtErrores = new SdtSDTErrores(context) ;
			SubmitImpl();
			aP1_SdtErrores=this.AV11SdtErrores;
		}

		protected override void ExecutePrivate( )
		{
			// AV16tbcountry is the first key value of every cursor and is passed by reference to
			// the mail procedure. AV23UsrCod "Sistema" overrides the empty value left by
			// initialize and is passed to both DOC certificate calls.
			AV16tbcountry = "CL";
			AV23UsrCod = "Sistema";
			AV13Tipo = AV8sdtValreRo.gxTpr_Tipo;
			// Normalizing makes the branch match tolerant of case and padding: " user " becomes
			// "USER". The normalized value is also written to each record's Tipo column and passed
			// to statsregister.
			AV13Tipo = StringUtil.Trim( StringUtil.Upper( AV13Tipo));
			// Placeholder that stays in the statistics comment when no item is processed or the
			// Tipo is unknown.
			AV15ValreRo_VIN = "Sin VIN";
			if ( StringUtil.StrCmp(AV13Tipo, "USER") == 0 )
			{
				AV10json = new SdtSDTValreRo_jsonItem(context);
				AV25GXV1 = 1;
				// Collection items are indexed from 1, so the loop runs from 1 to Count inclusive;
				// an empty collection skips the body and writes nothing.
				while ( AV25GXV1 <= AV8sdtValreRo.gxTpr_Json.Count )
				{
					AV10json = ((SdtSDTValreRo_jsonItem)AV8sdtValreRo.gxTpr_Json.Item(AV25GXV1));
					AV15ValreRo_VIN = AV10json.gxTpr_Vin;
					// Reset per item, so after the loop AV17error reflects only the last item. It
					// decides the ER record status here and the mail choice at the end.
					AV17error = 0;
					// Both checks run, so when email and id card are both blank, the object built
					// second is the one kept: code 2, "Sin Rut-Not Card Id". RTrim before Len
					// makes a whitespace-only value count as empty.
					if ( (StringUtil.Len(StringUtil.RTrim( AV10json.gxTpr_User_email))==0) || (StringUtil.Len(StringUtil.RTrim( AV10json.gxTpr_User_id_card))==0) )
					{
						if ( StringUtil.Len(StringUtil.RTrim( AV10json.gxTpr_User_email))==0 )
						{
							AV11SdtErrores = new SdtSDTErrores(context);
							AV11SdtErrores.gxTpr_Errorcode = 1;
							AV11SdtErrores.gxTpr_Errormsg = "Sin Correo-Not Email";
							AV17error = 1;
						}
						if ( StringUtil.Len(StringUtil.RTrim( AV10json.gxTpr_User_id_card))==0 )
						{
							AV11SdtErrores = new SdtSDTErrores(context);
							AV11SdtErrores.gxTpr_Errorcode = 2;
							AV11SdtErrores.gxTpr_Errormsg = "Sin Rut-Not Card Id";
							AV17error = 1;
						}
					}
					// AV9existe tells the insert step below whether the read loop found and
					// updated a row: 0 for none, 1 for updated.
					AV9existe = 0;
					/* Using cursor P003S2 */
					pr_default.execute(0, new Object[] {AV16tbcountry, AV15ValreRo_VIN});
					// The cursor is opened with country and VIN. The loop handles at most one row
					// because it breaks after the update, and it ends at once when status 101 is
					// reported for no row.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A918ValreRo_VIN = P003S2_A918ValreRo_VIN[0];
						A5tbCountry = P003S2_A5tbCountry[0];
						A920ValreRo_user_First_Name = P003S2_A920ValreRo_user_First_Name[0];
						n920ValreRo_user_First_Name = P003S2_n920ValreRo_user_First_Name[0];
						A921ValreRo_user_Last_Name = P003S2_A921ValreRo_user_Last_Name[0];
						n921ValreRo_user_Last_Name = P003S2_n921ValreRo_user_Last_Name[0];
						A922ValreRo_user_id_card = P003S2_A922ValreRo_user_id_card[0];
						n922ValreRo_user_id_card = P003S2_n922ValreRo_user_id_card[0];
						A923ValreRo_user_id_validity_date = P003S2_A923ValreRo_user_id_validity_date[0];
						n923ValreRo_user_id_validity_date = P003S2_n923ValreRo_user_id_validity_date[0];
						A924ValreRo_user_email = P003S2_A924ValreRo_user_email[0];
						n924ValreRo_user_email = P003S2_n924ValreRo_user_email[0];
						A925ValreRo_user_phone = P003S2_A925ValreRo_user_phone[0];
						n925ValreRo_user_phone = P003S2_n925ValreRo_user_phone[0];
						A926ValreRo_dealer_code = P003S2_A926ValreRo_dealer_code[0];
						n926ValreRo_dealer_code = P003S2_n926ValreRo_dealer_code[0];
						A927ValreRo_Protect = P003S2_A927ValreRo_Protect[0];
						n927ValreRo_Protect = P003S2_n927ValreRo_Protect[0];
						A930ValreRo_Fecha = P003S2_A930ValreRo_Fecha[0];
						n930ValreRo_Fecha = P003S2_n930ValreRo_Fecha[0];
						A931ValreRo_Hora = P003S2_A931ValreRo_Hora[0];
						n931ValreRo_Hora = P003S2_n931ValreRo_Hora[0];
						A932ValreRo_Tipo = P003S2_A932ValreRo_Tipo[0];
						n932ValreRo_Tipo = P003S2_n932ValreRo_Tipo[0];
						A1010ValreRo_user_id_comuna = P003S2_A1010ValreRo_user_id_comuna[0];
						n1010ValreRo_user_id_comuna = P003S2_n1010ValreRo_user_id_comuna[0];
						A980ValreRo_Estado = P003S2_A980ValreRo_Estado[0];
						n980ValreRo_Estado = P003S2_n980ValreRo_Estado[0];
						// The row values loaded above are overwritten with the incoming item.
						// Setting each n flag to false makes the update write that column as
						// non-null.
						A920ValreRo_user_First_Name = AV10json.gxTpr_User_first_name;
						n920ValreRo_user_First_Name = false;
						A921ValreRo_user_Last_Name = AV10json.gxTpr_User_last_name;
						n921ValreRo_user_Last_Name = false;
						// Dots and commas are stripped from the id card before storage:
						// "12.345.678-9" becomes "12345678-9". Other characters, such as the
						// hyphen, are kept.
						A922ValreRo_user_id_card = StringUtil.StringReplace( StringUtil.StringReplace( AV10json.gxTpr_User_id_card, ".", ""), ",", "");
						n922ValreRo_user_id_card = false;
						A923ValreRo_user_id_validity_date = AV10json.gxTpr_User_id_validity_date;
						n923ValreRo_user_id_validity_date = false;
						A924ValreRo_user_email = AV10json.gxTpr_User_email;
						n924ValreRo_user_email = false;
						A925ValreRo_user_phone = AV10json.gxTpr_User_phone;
						n925ValreRo_user_phone = false;
						A926ValreRo_dealer_code = AV10json.gxTpr_Dealer_code;
						n926ValreRo_dealer_code = false;
						A927ValreRo_Protect = AV10json.gxTpr_Protect;
						n927ValreRo_Protect = false;
						A930ValreRo_Fecha = Gx_date;
						n930ValreRo_Fecha = false;
						A931ValreRo_Hora = Gx_time;
						n931ValreRo_Hora = false;
						A932ValreRo_Tipo = AV13Tipo;
						n932ValreRo_Tipo = false;
						A1010ValreRo_user_id_comuna = AV10json.gxTpr_User_id_comuna;
						n1010ValreRo_user_id_comuna = false;
						// Status ER marks a record whose item lacked email or id card, and IN
						// marks a complete one. The row is written in both cases, so missing data
						// never blocks the update.
						if ( AV17error == 1 )
						{
							A980ValreRo_Estado = "ER";
							n980ValreRo_Estado = false;
						}
						else
						{
							A980ValreRo_Estado = "IN";
							n980ValreRo_Estado = false;
						}
						AV9existe = 1;
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 0;
						AV11SdtErrores.gxTpr_Errormsg = "Modifico Usuario-Update User";
						/* Using cursor P003S3 */
						pr_default.execute(1, new Object[] {n920ValreRo_user_First_Name, A920ValreRo_user_First_Name, n921ValreRo_user_Last_Name, A921ValreRo_user_Last_Name, n922ValreRo_user_id_card, A922ValreRo_user_id_card, n923ValreRo_user_id_validity_date, A923ValreRo_user_id_validity_date, n924ValreRo_user_email, A924ValreRo_user_email, n925ValreRo_user_phone, A925ValreRo_user_phone, n926ValreRo_dealer_code, A926ValreRo_dealer_code, n927ValreRo_Protect, A927ValreRo_Protect, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n1010ValreRo_user_id_comuna, A1010ValreRo_user_id_comuna, n980ValreRo_Estado, A980ValreRo_Estado, A5tbCountry, A918ValreRo_VIN});
						// Cursor 1 receives null-flag and value pairs followed by country and VIN
						// as the key. It is closed right away, and SetUpdated tells the smart
						// cache that trnValreRo changed.
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// The read cursor is closed before any insert, and AV9existe is the only link
					// between the two steps.
					pr_default.close(0);
					// No row exists for this country and VIN, so a new row is built. Both key
					// columns come from the run's country and the item's VIN, and the other
					// columns follow the same rules as the update above.
					if ( 0 == AV9existe )
					{
						A5tbCountry = AV16tbcountry;
						A918ValreRo_VIN = AV15ValreRo_VIN;
						A920ValreRo_user_First_Name = AV10json.gxTpr_User_first_name;
						n920ValreRo_user_First_Name = false;
						A921ValreRo_user_Last_Name = AV10json.gxTpr_User_last_name;
						n921ValreRo_user_Last_Name = false;
						A922ValreRo_user_id_card = StringUtil.StringReplace( StringUtil.StringReplace( AV10json.gxTpr_User_id_card, ".", ""), ",", "");
						n922ValreRo_user_id_card = false;
						A923ValreRo_user_id_validity_date = AV10json.gxTpr_User_id_validity_date;
						n923ValreRo_user_id_validity_date = false;
						A924ValreRo_user_email = AV10json.gxTpr_User_email;
						n924ValreRo_user_email = false;
						A925ValreRo_user_phone = AV10json.gxTpr_User_phone;
						n925ValreRo_user_phone = false;
						A926ValreRo_dealer_code = AV10json.gxTpr_Dealer_code;
						n926ValreRo_dealer_code = false;
						A927ValreRo_Protect = AV10json.gxTpr_Protect;
						n927ValreRo_Protect = false;
						A930ValreRo_Fecha = Gx_date;
						n930ValreRo_Fecha = false;
						A931ValreRo_Hora = Gx_time;
						n931ValreRo_Hora = false;
						A932ValreRo_Tipo = AV13Tipo;
						n932ValreRo_Tipo = false;
						A1010ValreRo_user_id_comuna = AV10json.gxTpr_User_id_comuna;
						n1010ValreRo_user_id_comuna = false;
						// Same ER or IN rule as in the update path.
						if ( AV17error == 1 )
						{
							A980ValreRo_Estado = "ER";
							n980ValreRo_Estado = false;
						}
						else
						{
							A980ValreRo_Estado = "IN";
							n980ValreRo_Estado = false;
						}
						/* Using cursor P003S4 */
						pr_default.execute(2, new Object[] {A5tbCountry, A918ValreRo_VIN, n920ValreRo_user_First_Name, A920ValreRo_user_First_Name, n921ValreRo_user_Last_Name, A921ValreRo_user_Last_Name, n922ValreRo_user_id_card, A922ValreRo_user_id_card, n923ValreRo_user_id_validity_date, A923ValreRo_user_id_validity_date, n924ValreRo_user_email, A924ValreRo_user_email, n925ValreRo_user_phone, A925ValreRo_user_phone, n926ValreRo_dealer_code, A926ValreRo_dealer_code, n927ValreRo_Protect, A927ValreRo_Protect, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n980ValreRo_Estado, A980ValreRo_Estado, n1010ValreRo_user_id_comuna, A1010ValreRo_user_id_comuna});
						pr_default.close(2);
						pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
						// The insert cursor's status is checked after it is closed. A status of 1
						// sets context.Gx_err to 1 with the GXM_noupdate message; any other status
						// clears the error state. The reply that follows is built with code 0 in
						// both cases.
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 0;
						AV11SdtErrores.gxTpr_Errormsg = "Inserto Usuario-Insert User";
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
			}
			else if ( StringUtil.StrCmp(AV13Tipo, "IXVALIO") == 0 )
			{
				// IXVALIO only updates existing rows; a VIN with no row is reported with code 3
				// and is never inserted.
				AV10json = new SdtSDTValreRo_jsonItem(context);
				AV29GXV2 = 1;
				while ( AV29GXV2 <= AV8sdtValreRo.gxTpr_Json.Count )
				{
					AV10json = ((SdtSDTValreRo_jsonItem)AV8sdtValreRo.gxTpr_Json.Item(AV29GXV2));
					AV15ValreRo_VIN = AV10json.gxTpr_Vin;
					AV9existe = 0;
					/* Using cursor P003S5 */
					pr_default.execute(3, new Object[] {AV16tbcountry, AV15ValreRo_VIN});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A918ValreRo_VIN = P003S5_A918ValreRo_VIN[0];
						A5tbCountry = P003S5_A5tbCountry[0];
						A928ValreRo_warranty_start_date = P003S5_A928ValreRo_warranty_start_date[0];
						n928ValreRo_warranty_start_date = P003S5_n928ValreRo_warranty_start_date[0];
						A930ValreRo_Fecha = P003S5_A930ValreRo_Fecha[0];
						n930ValreRo_Fecha = P003S5_n930ValreRo_Fecha[0];
						A931ValreRo_Hora = P003S5_A931ValreRo_Hora[0];
						n931ValreRo_Hora = P003S5_n931ValreRo_Hora[0];
						A932ValreRo_Tipo = P003S5_A932ValreRo_Tipo[0];
						n932ValreRo_Tipo = P003S5_n932ValreRo_Tipo[0];
						A980ValreRo_Estado = P003S5_A980ValreRo_Estado[0];
						n980ValreRo_Estado = P003S5_n980ValreRo_Estado[0];
						// The row's previous warranty date, stamp, type and status are read only
						// to be replaced. Status AK marks a warranty update, and the user columns
						// are left as they are.
						AV9existe = 1;
						A928ValreRo_warranty_start_date = AV10json.gxTpr_Warranty_start_date;
						n928ValreRo_warranty_start_date = false;
						A930ValreRo_Fecha = Gx_date;
						n930ValreRo_Fecha = false;
						A931ValreRo_Hora = Gx_time;
						n931ValreRo_Hora = false;
						A932ValreRo_Tipo = AV13Tipo;
						n932ValreRo_Tipo = false;
						A980ValreRo_Estado = "AK";
						n980ValreRo_Estado = false;
						/* Using cursor P003S6 */
						pr_default.execute(4, new Object[] {n928ValreRo_warranty_start_date, A928ValreRo_warranty_start_date, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n980ValreRo_Estado, A980ValreRo_Estado, A5tbCountry, A918ValreRo_VIN});
						pr_default.close(4);
						// The smart cache is marked stale for trnValreRo after each updated item,
						// as in the USER branch.
						pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
					// The code 3 message includes the requested warranty date, formatted by DToC
					// with "/" separators, for example "IXVALIO:No existe VIN-Not VIN [date]".
					if ( AV9existe == 0 )
					{
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 3;
						AV11SdtErrores.gxTpr_Errormsg = StringUtil.Trim( AV13Tipo) + ":No existe VIN-Not VIN [" + StringUtil.Trim( context.localUtil.DToC( AV10json.gxTpr_Warranty_start_date, 2, "/")) + "]";
					}
					else
					{
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 0;
						AV11SdtErrores.gxTpr_Errormsg = "Inserto IxvaLio-Insert Ixvalio";
					}
					AV29GXV2 = (int)(AV29GXV2+1);
				}
			}
			else if ( StringUtil.StrCmp(AV13Tipo, "DOC") == 0 )
			{
				AV10json = new SdtSDTValreRo_jsonItem(context);
				AV31GXV3 = 1;
				while ( AV31GXV3 <= AV8sdtValreRo.gxTpr_Json.Count )
				{
					AV10json = ((SdtSDTValreRo_jsonItem)AV8sdtValreRo.gxTpr_Json.Item(AV31GXV3));
					AV15ValreRo_VIN = AV10json.gxTpr_Vin;
					// In DOC, AV9existe has three values: 0 when no row is found, 1 when the row
					// is updated, and 2 when the document is blank, in which case no lookup is
					// made.
					AV9existe = 0;
					if ( (StringUtil.Len(StringUtil.RTrim( AV10json.gxTpr_Document))==0) )
					{
						AV9existe = 2;
					}
					else
					{
						/* Using cursor P003S7 */
						pr_default.execute(5, new Object[] {AV16tbcountry, AV15ValreRo_VIN});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A918ValreRo_VIN = P003S7_A918ValreRo_VIN[0];
							A5tbCountry = P003S7_A5tbCountry[0];
							A924ValreRo_user_email = P003S7_A924ValreRo_user_email[0];
							n924ValreRo_user_email = P003S7_n924ValreRo_user_email[0];
							A929ValreRo_Document = P003S7_A929ValreRo_Document[0];
							n929ValreRo_Document = P003S7_n929ValreRo_Document[0];
							A930ValreRo_Fecha = P003S7_A930ValreRo_Fecha[0];
							n930ValreRo_Fecha = P003S7_n930ValreRo_Fecha[0];
							A931ValreRo_Hora = P003S7_A931ValreRo_Hora[0];
							n931ValreRo_Hora = P003S7_n931ValreRo_Hora[0];
							A932ValreRo_Tipo = P003S7_A932ValreRo_Tipo[0];
							n932ValreRo_Tipo = P003S7_n932ValreRo_Tipo[0];
							A980ValreRo_Estado = P003S7_A980ValreRo_Estado[0];
							n980ValreRo_Estado = P003S7_n980ValreRo_Estado[0];
							// The email already stored on the row is captured before the update.
							// The certificate steps below use this stored address, because DOC
							// items do not change the email column.
							AV22ValreRo_user_email = A924ValreRo_user_email;
							AV9existe = 1;
							A929ValreRo_Document = AV10json.gxTpr_Document;
							n929ValreRo_Document = false;
							A930ValreRo_Fecha = Gx_date;
							n930ValreRo_Fecha = false;
							A931ValreRo_Hora = Gx_time;
							n931ValreRo_Hora = false;
							A932ValreRo_Tipo = AV13Tipo;
							n932ValreRo_Tipo = false;
							// Status DC marks a row that has received a document.
							A980ValreRo_Estado = "DC";
							n980ValreRo_Estado = false;
							/* Using cursor P003S8 */
							pr_default.execute(6, new Object[] {n929ValreRo_Document, A929ValreRo_Document, n930ValreRo_Fecha, A930ValreRo_Fecha, n931ValreRo_Hora, A931ValreRo_Hora, n932ValreRo_Tipo, A932ValreRo_Tipo, n980ValreRo_Estado, A980ValreRo_Estado, A5tbCountry, A918ValreRo_VIN});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("trnValreRo");
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(5);
					}
					// Only the success case creates and sends the certificate; code 3 means an
					// unknown VIN and code 5 means a blank document.
					if ( AV9existe == 0 )
					{
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 3;
						AV11SdtErrores.gxTpr_Errormsg = StringUtil.Trim( StringUtil.Upper( AV13Tipo)) + ":No existe VIN-Not VIN";
					}
					else if ( AV9existe == 2 )
					{
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 5;
						AV11SdtErrores.gxTpr_Errormsg = StringUtil.Trim( StringUtil.Upper( AV13Tipo)) + ":No se envia Documento-Not Document";
					}
					else
					{
						AV11SdtErrores = new SdtSDTErrores(context);
						AV11SdtErrores.gxTpr_Errorcode = 0;
						AV11SdtErrores.gxTpr_Errormsg = "Inserto Documento-Insert Document";
						GXt_int1 = 0;
						GXt_char2 = "A";
						// Receives the VIN, the stored email, and by reference a zero number, the
						// user code and "A". Of those references, only AV23UsrCod is read
						// afterwards, as the user passed to the send call.
						new pcreaactalogicpic(context ).execute(  AV15ValreRo_VIN,  AV22ValreRo_user_email, ref  GXt_int1, ref  AV23UsrCod, ref  GXt_char2) ;
						// The folio is reset per item, and the read below takes the folio from the
						// first row for this country and VIN.
						AV24ValreRo_FolioActa = 0;
						/* Using cursor P003S9 */
						pr_default.execute(7, new Object[] {AV16tbcountry, AV15ValreRo_VIN});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A918ValreRo_VIN = P003S9_A918ValreRo_VIN[0];
							A5tbCountry = P003S9_A5tbCountry[0];
							A981ValreRo_FolioActa = P003S9_A981ValreRo_FolioActa[0];
							n981ValreRo_FolioActa = P003S9_n981ValreRo_FolioActa[0];
							AV24ValreRo_FolioActa = A981ValreRo_FolioActa;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(7);
						// A folio of 0, which is also the result when no row is returned, skips
						// sending. Gx_msg receives the send procedure's message and is not
						// inspected here.
						if ( 0 != AV24ValreRo_FolioActa )
						{
							new apenviaactavalrero(context ).execute(  AV24ValreRo_FolioActa,  AV15ValreRo_VIN,  AV22ValreRo_user_email,  AV23UsrCod,  "A", out  Gx_msg) ;
						}
					}
					AV31GXV3 = (int)(AV31GXV3+1);
				}
			}
			else
			{
				// Any other Tipo, including an empty one, gets code 4 with the full input JSON
				// appended after a newline, and no row is read or written.
				AV11SdtErrores = new SdtSDTErrores(context);
				AV11SdtErrores.gxTpr_Errorcode = 4;
				AV11SdtErrores.gxTpr_Errormsg = "Sin Tipo" + StringUtil.NewLine( ) + StringUtil.Trim( AV8sdtValreRo.ToJSonString(false, true));
			}
			// Only the VIN and result of the last JSON item are logged, because each item replaces
			// AV11SdtErrores and AV15ValreRo_VIN. If the json collection is empty, the VIN stays
			// "Sin VIN" and the result keeps the initial error object. Example: VIN "ABC" with
			// error code 3 gives "ABC [3]-IXVALIO:No existe VIN-Not VIN [..]".
			AV14StatsComentario = StringUtil.Trim( AV15ValreRo_VIN) + " [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV11SdtErrores.gxTpr_Errorcode), 4, 0)) + "]-" + StringUtil.Trim( AV11SdtErrores.gxTpr_Errormsg);
			// One statistics entry is written per run after all items are handled, under the
			// normalized Tipo, which for an unknown type is whatever text was sent.
			new statsregister(context ).execute(  AV16tbcountry,  AV13Tipo,  AV14StatsComentario) ;
			// A mail goes out when the last reply has a positive code or when the last USER item
			// lacked email or id card. AV17error is set only in the USER branch.
			if ( ( AV11SdtErrores.gxTpr_Errorcode > 0 ) || ( AV17error == 1 ) )
			{
				// Reset because the country was passed by reference to earlier calls and is passed
				// by reference again to penviocorreos.
				AV16tbcountry = "CL";
				AV21codigoCorreo = 6;
				// Clear drops any earlier body so the message holds only this run's text.
				AV18mailMsg.Clear();
				if ( AV17error == 1 )
				{
					// The missing-data text takes precedence over the reply's own message whenever
					// AV17error is 1.
					AV18mailMsg.HTMLText = "Sin Correo-Not Email y/o Sin Rut-Not Card Id<BR>";
				}
				else
				{
					AV18mailMsg.HTMLText = AV11SdtErrores.gxTpr_Errormsg + "<BR>";
				}
				// The whole input is appended as JSON, so the mail shows every item of the batch
				// and not only the last one.
				AV18mailMsg.HTMLText = AV18mailMsg.HTMLText + AV8sdtValreRo.ToJSonString(false, true) + "<BR>";
				// cError and mError come back by reference but are not checked, so a failed mail
				// does not change the reply the caller receives.
				new penviocorreos(context ).execute( ref  AV16tbcountry, ref  AV21codigoCorreo, ref  AV18mailMsg, ref  AV19cError, ref  AV20mError) ;
			}
			// Reached after every branch, including the unknown-type branch.
			cleanup();
		}

		/// <summary>
		/// Closes every cursor of pr_default, closes connections only when IsMain (this instance
		/// built the context), and then calls ExitApp.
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
		/// Resets per-run state and wires the cursor provider. Each P003S* array holds a single
		/// element that the provider fills with the current row when its cursor is read.
		/// </summary>
		public override void initialize( )
		{
			AV11SdtErrores = new SdtSDTErrores(context);
			AV16tbcountry = "CL";
			AV23UsrCod = "";
			AV13Tipo = "";
			AV15ValreRo_VIN = "";
			AV10json = new SdtSDTValreRo_jsonItem(context);
			P003S2_A918ValreRo_VIN = new string[] {""} ;
			P003S2_A5tbCountry = new string[] {""} ;
			P003S2_A920ValreRo_user_First_Name = new string[] {""} ;
			P003S2_n920ValreRo_user_First_Name = new bool[] {false} ;
			P003S2_A921ValreRo_user_Last_Name = new string[] {""} ;
			P003S2_n921ValreRo_user_Last_Name = new bool[] {false} ;
			P003S2_A922ValreRo_user_id_card = new string[] {""} ;
			P003S2_n922ValreRo_user_id_card = new bool[] {false} ;
			P003S2_A923ValreRo_user_id_validity_date = new DateTime[] {DateTime.MinValue} ;
			P003S2_n923ValreRo_user_id_validity_date = new bool[] {false} ;
			P003S2_A924ValreRo_user_email = new string[] {""} ;
			P003S2_n924ValreRo_user_email = new bool[] {false} ;
			P003S2_A925ValreRo_user_phone = new string[] {""} ;
			P003S2_n925ValreRo_user_phone = new bool[] {false} ;
			P003S2_A926ValreRo_dealer_code = new int[1] ;
			P003S2_n926ValreRo_dealer_code = new bool[] {false} ;
			P003S2_A927ValreRo_Protect = new short[1] ;
			P003S2_n927ValreRo_Protect = new bool[] {false} ;
			P003S2_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			P003S2_n930ValreRo_Fecha = new bool[] {false} ;
			P003S2_A931ValreRo_Hora = new string[] {""} ;
			P003S2_n931ValreRo_Hora = new bool[] {false} ;
			P003S2_A932ValreRo_Tipo = new string[] {""} ;
			P003S2_n932ValreRo_Tipo = new bool[] {false} ;
			P003S2_A1010ValreRo_user_id_comuna = new string[] {""} ;
			P003S2_n1010ValreRo_user_id_comuna = new bool[] {false} ;
			P003S2_A980ValreRo_Estado = new string[] {""} ;
			P003S2_n980ValreRo_Estado = new bool[] {false} ;
			A918ValreRo_VIN = "";
			A5tbCountry = "";
			A920ValreRo_user_First_Name = "";
			A921ValreRo_user_Last_Name = "";
			A922ValreRo_user_id_card = "";
			A923ValreRo_user_id_validity_date = DateTime.MinValue;
			A924ValreRo_user_email = "";
			A925ValreRo_user_phone = "";
			A930ValreRo_Fecha = DateTime.MinValue;
			A931ValreRo_Hora = "";
			A932ValreRo_Tipo = "";
			A1010ValreRo_user_id_comuna = "";
			A980ValreRo_Estado = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			Gx_emsg = "";
			P003S5_A918ValreRo_VIN = new string[] {""} ;
			P003S5_A5tbCountry = new string[] {""} ;
			P003S5_A928ValreRo_warranty_start_date = new DateTime[] {DateTime.MinValue} ;
			P003S5_n928ValreRo_warranty_start_date = new bool[] {false} ;
			P003S5_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			P003S5_n930ValreRo_Fecha = new bool[] {false} ;
			P003S5_A931ValreRo_Hora = new string[] {""} ;
			P003S5_n931ValreRo_Hora = new bool[] {false} ;
			P003S5_A932ValreRo_Tipo = new string[] {""} ;
			P003S5_n932ValreRo_Tipo = new bool[] {false} ;
			P003S5_A980ValreRo_Estado = new string[] {""} ;
			P003S5_n980ValreRo_Estado = new bool[] {false} ;
			A928ValreRo_warranty_start_date = DateTime.MinValue;
			P003S7_A918ValreRo_VIN = new string[] {""} ;
			P003S7_A5tbCountry = new string[] {""} ;
			P003S7_A924ValreRo_user_email = new string[] {""} ;
			P003S7_n924ValreRo_user_email = new bool[] {false} ;
			P003S7_A929ValreRo_Document = new string[] {""} ;
			P003S7_n929ValreRo_Document = new bool[] {false} ;
			P003S7_A930ValreRo_Fecha = new DateTime[] {DateTime.MinValue} ;
			P003S7_n930ValreRo_Fecha = new bool[] {false} ;
			P003S7_A931ValreRo_Hora = new string[] {""} ;
			P003S7_n931ValreRo_Hora = new bool[] {false} ;
			P003S7_A932ValreRo_Tipo = new string[] {""} ;
			P003S7_n932ValreRo_Tipo = new bool[] {false} ;
			P003S7_A980ValreRo_Estado = new string[] {""} ;
			P003S7_n980ValreRo_Estado = new bool[] {false} ;
			A929ValreRo_Document = "";
			AV22ValreRo_user_email = "";
			GXt_char2 = "";
			P003S9_A918ValreRo_VIN = new string[] {""} ;
			P003S9_A5tbCountry = new string[] {""} ;
			P003S9_A981ValreRo_FolioActa = new int[1] ;
			P003S9_n981ValreRo_FolioActa = new bool[] {false} ;
			Gx_msg = "";
			AV14StatsComentario = "";
			AV18mailMsg = new GeneXus.Mail.GXMailMessage();
			AV19cError = "";
			AV20mError = "";
			// The slot order in this list matches the cursor numbers used in ExecutePrivate: 0
			// user read, 1 user update, 2 insert, 3 warranty read, 4 warranty update, 5 document
			// read, 6 document update, 7 folio read. Slots 1, 2, 4 and 6 are empty because those
			// cursors only write.
			pr_default = new DataStoreProvider(context, new apivalrero__default(),
				new Object[][] {
					new Object[] {
					P003S2_A918ValreRo_VIN, P003S2_A5tbCountry, P003S2_A920ValreRo_user_First_Name, P003S2_n920ValreRo_user_First_Name, P003S2_A921ValreRo_user_Last_Name, P003S2_n921ValreRo_user_Last_Name, P003S2_A922ValreRo_user_id_card, P003S2_n922ValreRo_user_id_card, P003S2_A923ValreRo_user_id_validity_date, P003S2_n923ValreRo_user_id_validity_date,
					P003S2_A924ValreRo_user_email, P003S2_n924ValreRo_user_email, P003S2_A925ValreRo_user_phone, P003S2_n925ValreRo_user_phone, P003S2_A926ValreRo_dealer_code, P003S2_n926ValreRo_dealer_code, P003S2_A927ValreRo_Protect, P003S2_n927ValreRo_Protect, P003S2_A930ValreRo_Fecha, P003S2_n930ValreRo_Fecha,
					P003S2_A931ValreRo_Hora, P003S2_n931ValreRo_Hora, P003S2_A932ValreRo_Tipo, P003S2_n932ValreRo_Tipo, P003S2_A1010ValreRo_user_id_comuna, P003S2_n1010ValreRo_user_id_comuna, P003S2_A980ValreRo_Estado, P003S2_n980ValreRo_Estado
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P003S5_A918ValreRo_VIN, P003S5_A5tbCountry, P003S5_A928ValreRo_warranty_start_date, P003S5_n928ValreRo_warranty_start_date, P003S5_A930ValreRo_Fecha, P003S5_n930ValreRo_Fecha, P003S5_A931ValreRo_Hora, P003S5_n931ValreRo_Hora, P003S5_A932ValreRo_Tipo, P003S5_n932ValreRo_Tipo,
					P003S5_A980ValreRo_Estado, P003S5_n980ValreRo_Estado
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P003S7_A918ValreRo_VIN, P003S7_A5tbCountry, P003S7_A924ValreRo_user_email, P003S7_n924ValreRo_user_email, P003S7_A929ValreRo_Document, P003S7_n929ValreRo_Document, P003S7_A930ValreRo_Fecha, P003S7_n930ValreRo_Fecha, P003S7_A931ValreRo_Hora, P003S7_n931ValreRo_Hora,
					P003S7_A932ValreRo_Tipo, P003S7_n932ValreRo_Tipo, P003S7_A980ValreRo_Estado, P003S7_n980ValreRo_Estado
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P003S9_A918ValreRo_VIN, P003S9_A5tbCountry, P003S9_A981ValreRo_FolioActa, P003S9_n981ValreRo_FolioActa
					}
				}
			);
			// The date and time are taken here, once per run, so every record written in a batch
			// carries the same Fecha and Hora, however long the batch takes.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
		}

		/// <summary>
		/// 1 when the current USER item lacks email or id card, otherwise 0; no other branch
		/// changes it.
		/// </summary>
		private short AV17error ;
		/// <summary>
		/// Per-item outcome of the row lookup: 0 not found, 1 found and updated, 2 (DOC only) blank
		/// document so no lookup was made.
		/// </summary>
		private short AV9existe ;
		private short A927ValreRo_Protect ;
		private short AV21codigoCorreo ;
		private int AV25GXV1 ;
		private int A926ValreRo_dealer_code ;
		private int GX_INS95 ;
		private int AV29GXV2 ;
		private int AV31GXV3 ;
		private int GXt_int1 ;
		/// <summary>
		/// Certificate folio read after the creation call; 0 means no folio, and in that case
		/// nothing is sent.
		/// </summary>
		private int AV24ValreRo_FolioActa ;
		private int A981ValreRo_FolioActa ;
		private String AV16tbcountry ;
		private String AV23UsrCod ;
		private String AV13Tipo ;
		private String AV15ValreRo_VIN ;
		private String A918ValreRo_VIN ;
		private String A5tbCountry ;
		private String A920ValreRo_user_First_Name ;
		private String A921ValreRo_user_Last_Name ;
		private String A922ValreRo_user_id_card ;
		private String A924ValreRo_user_email ;
		private String A925ValreRo_user_phone ;
		private String A931ValreRo_Hora ;
		private String A932ValreRo_Tipo ;
		private String A1010ValreRo_user_id_comuna ;
		private String A980ValreRo_Estado ;
		private String Gx_time ;
		private String Gx_emsg ;
		private String AV22ValreRo_user_email ;
		private String GXt_char2 ;
		private String Gx_msg ;
		private String AV19cError ;
		private String AV20mError ;
		private DateTime A923ValreRo_user_id_validity_date ;
		private DateTime A930ValreRo_Fecha ;
		private DateTime Gx_date ;
		private DateTime A928ValreRo_warranty_start_date ;
		/// <summary>
		/// Null indicators paired with the A-prefixed column values; false means the value is
		/// written as non-null, and the read loops load them from the cursor buffers.
		/// </summary>
		private bool n920ValreRo_user_First_Name ;
		private bool n921ValreRo_user_Last_Name ;
		private bool n922ValreRo_user_id_card ;
		private bool n923ValreRo_user_id_validity_date ;
		private bool n924ValreRo_user_email ;
		private bool n925ValreRo_user_phone ;
		private bool n926ValreRo_dealer_code ;
		private bool n927ValreRo_Protect ;
		private bool n930ValreRo_Fecha ;
		private bool n931ValreRo_Hora ;
		private bool n932ValreRo_Tipo ;
		private bool n1010ValreRo_user_id_comuna ;
		private bool n980ValreRo_Estado ;
		private bool n928ValreRo_warranty_start_date ;
		private bool n929ValreRo_Document ;
		private bool n981ValreRo_FolioActa ;
		private String A929ValreRo_Document ;
		private String AV14StatsComentario ;
		/// <summary>
		/// Mail body reused across runs of the same instance, which is why it is cleared before
		/// each use.
		/// </summary>
		private GXMailMessage AV18mailMsg ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private SdtSDTValreRo AV8sdtValreRo ;
		/// <summary>
		/// Shared reply object. Each outcome assigns a new instance instead of changing the current
		/// one, so the last assignment is what the caller receives.
		/// </summary>
		private SdtSDTErrores AV11SdtErrores ;
		private SdtSDTValreRo_jsonItem AV10json ;
		/// <summary>
		/// Created in initialize; every read and write above goes through it, and cleanup closes
		/// its cursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for cursor 0. Each array holds one element, which the provider overwrites on
		/// every fetch.
		/// </summary>
		private String[] P003S2_A918ValreRo_VIN ;
		private String[] P003S2_A5tbCountry ;
		private String[] P003S2_A920ValreRo_user_First_Name ;
		private bool[] P003S2_n920ValreRo_user_First_Name ;
		private String[] P003S2_A921ValreRo_user_Last_Name ;
		private bool[] P003S2_n921ValreRo_user_Last_Name ;
		private String[] P003S2_A922ValreRo_user_id_card ;
		private bool[] P003S2_n922ValreRo_user_id_card ;
		private DateTime[] P003S2_A923ValreRo_user_id_validity_date ;
		private bool[] P003S2_n923ValreRo_user_id_validity_date ;
		private String[] P003S2_A924ValreRo_user_email ;
		private bool[] P003S2_n924ValreRo_user_email ;
		private String[] P003S2_A925ValreRo_user_phone ;
		private bool[] P003S2_n925ValreRo_user_phone ;
		private int[] P003S2_A926ValreRo_dealer_code ;
		private bool[] P003S2_n926ValreRo_dealer_code ;
		private short[] P003S2_A927ValreRo_Protect ;
		private bool[] P003S2_n927ValreRo_Protect ;
		private DateTime[] P003S2_A930ValreRo_Fecha ;
		private bool[] P003S2_n930ValreRo_Fecha ;
		private String[] P003S2_A931ValreRo_Hora ;
		private bool[] P003S2_n931ValreRo_Hora ;
		private String[] P003S2_A932ValreRo_Tipo ;
		private bool[] P003S2_n932ValreRo_Tipo ;
		private String[] P003S2_A1010ValreRo_user_id_comuna ;
		private bool[] P003S2_n1010ValreRo_user_id_comuna ;
		private String[] P003S2_A980ValreRo_Estado ;
		private bool[] P003S2_n980ValreRo_Estado ;
		private String[] P003S5_A918ValreRo_VIN ;
		private String[] P003S5_A5tbCountry ;
		private DateTime[] P003S5_A928ValreRo_warranty_start_date ;
		private bool[] P003S5_n928ValreRo_warranty_start_date ;
		private DateTime[] P003S5_A930ValreRo_Fecha ;
		private bool[] P003S5_n930ValreRo_Fecha ;
		private String[] P003S5_A931ValreRo_Hora ;
		private bool[] P003S5_n931ValreRo_Hora ;
		private String[] P003S5_A932ValreRo_Tipo ;
		private bool[] P003S5_n932ValreRo_Tipo ;
		private String[] P003S5_A980ValreRo_Estado ;
		private bool[] P003S5_n980ValreRo_Estado ;
		private String[] P003S7_A918ValreRo_VIN ;
		private String[] P003S7_A5tbCountry ;
		private String[] P003S7_A924ValreRo_user_email ;
		private bool[] P003S7_n924ValreRo_user_email ;
		private String[] P003S7_A929ValreRo_Document ;
		private bool[] P003S7_n929ValreRo_Document ;
		private DateTime[] P003S7_A930ValreRo_Fecha ;
		private bool[] P003S7_n930ValreRo_Fecha ;
		private String[] P003S7_A931ValreRo_Hora ;
		private bool[] P003S7_n931ValreRo_Hora ;
		private String[] P003S7_A932ValreRo_Tipo ;
		private bool[] P003S7_n932ValreRo_Tipo ;
		private String[] P003S7_A980ValreRo_Estado ;
		private bool[] P003S7_n980ValreRo_Estado ;
		private String[] P003S9_A918ValreRo_VIN ;
		private String[] P003S9_A5tbCountry ;
		private int[] P003S9_A981ValreRo_FolioActa ;
		private bool[] P003S9_n981ValreRo_FolioActa ;
		/// <summary>
		/// Out target used only by executeUdp when it calls execute.
		/// </summary>
		private SdtSDTErrores aP1_SdtErrores ;
	}

}
