/*
 * Imports a delimited text file into one header row plus one detail row per vehicle record, all
 * tied to a single folio number. The caller supplies the separator and the field delimiter. Each
 * public entry point copies its arguments into fields and runs ExecutePrivate. That method opens
 * the file, skips two records, gets a folio from pcreafolio, inserts the header through cursor 0
 * and passes the upload to pauditoria. It then parses each remaining record and inserts it through
 * cursor 1, and the folio goes back to the caller.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Fields hold both the parsed values (AV names) and the row being written (A names, with n
	/// null flags). They are reused for every record, so each loop pass overwrites the values of
	/// the one before.
	/// </summary>
	public class pcargacaradvisor : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// set true so that cleanup closes the connections this instance opened.
		/// </summary>
		public pcargacaradvisor( )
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
		/// Constructor for calls from another procedure: it reuses the caller's context. IsMain is
		/// false so that cleanup leaves that context's connections open.
		/// </summary>
		public pcargacaradvisor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsSytaVia = context.GetDataStore("SytaVia");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it fills Gx_date and Gx_time, which
		/// are stamped on the header row. It also builds pr_default, which every insert goes
		/// through.
		/// </summary>
		public void execute( string aP0_tbcountry ,
							 string aP1_usrcod ,
							 string aP2_archivo ,
							 string aP3_archivoTemp ,
							 string aP4_sep ,
							 string aP5_delimitador ,
							 out long aP6_FolioUsado )
		{
			this.AV35tbcountry = aP0_tbcountry;
			this.AV39usrcod = aP1_usrcod;
			this.AV29archivo = aP2_archivo;
			this.AV224archivoTemp = aP3_archivoTemp;
			this.AV181sep = aP4_sep;
			this.AV182delimitador = aP5_delimitador;
			// Cleared first so a reused instance starts without the folio of an earlier run.
			this.AV177FolioUsado = 0 ;
			initialize();
			ExecutePrivate();
			aP6_FolioUsado=this.AV177FolioUsado;
		}

		/// <summary>
		/// Same run as execute, but the folio comes back as the return value; the aP6_FolioUsado
		/// field exists only as the out target here.
		/// </summary>
		public long executeUdp( string aP0_tbcountry ,
							 string aP1_usrcod ,
							 string aP2_archivo ,
							 string aP3_archivoTemp ,
							 string aP4_sep ,
							 string aP5_delimitador )
		{
			execute(aP0_tbcountry, aP1_usrcod, aP2_archivo, aP3_archivoTemp, aP4_sep, aP5_delimitador, out aP6_FolioUsado);
			return AV177FolioUsado ;
		}

		/// <summary>
		/// Copies the arguments just as execute does, but runs through SubmitImpl; the out value is
		/// whatever AV177FolioUsado holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_tbcountry ,
									 string aP1_usrcod ,
									 string aP2_archivo ,
									 string aP3_archivoTemp ,
									 string aP4_sep ,
									 string aP5_delimitador ,
									 out long aP6_FolioUsado )
		{
			this.AV35tbcountry = aP0_tbcountry;
			this.AV39usrcod = aP1_usrcod;
			this.AV29archivo = aP2_archivo;
			this.AV224archivoTemp = aP3_archivoTemp;
			this.AV181sep = aP4_sep;
			this.AV182delimitador = aP5_delimitador;
			this.AV177FolioUsado = 0 ;
			SubmitImpl();
			aP6_FolioUsado=this.AV177FolioUsado;
		}

		protected override void ExecutePrivate( )
		{
			// Opens the temporary path, not AV29archivo, using the caller's separator and
			// delimiter, a 1024 length argument and windows-1252 encoding.
			AV178i = context.FileIOInstance.dfropen( AV224archivoTemp, 1024, AV181sep,  AV182delimitador, "windows-1252");
			// These two advances move past the first two records; the loop's own dfrnext then
			// lands on the third, so the first two lines are never parsed as data.
			AV178i = context.FileIOInstance.dfrnext();
			AV178i = context.FileIOInstance.dfrnext();
			AV177FolioUsado = 0;
			AV222linea = 0;
			// The folio is obtained for this country and "CAR" before any insert because the
			// header and every detail row all carry it.
			new GeneXus.Programs.pcreafolio(context ).execute(  AV35tbcountry,  "CAR", out  AV177FolioUsado) ;
			AV223fecha = Gx_date;
			AV171senddate = StringUtil.Substring( context.localUtil.Format( AV223fecha, "99/99/9999"), 7, 4) + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV223fecha, 2, "/"), 4, 2), 2, "0") + "-" + StringUtil.PadL( StringUtil.Substring( context.localUtil.DToC( AV223fecha, 2, "/"), 1, 2), 2, "0") + "T" + StringUtil.Trim( Gx_time) + ".000Z";
			/* Using cursors: */
			A5tbCountry = AV35tbcountry;
			// Header values: country, folio, the original file name rather than the temp path,
			// user, the date and time read in initialize, and state 1. Each n flag set to false
			// makes the cursor store the value instead of NULL.
			A839CarFolio = AV177FolioUsado;
			A840CarFileName = AV29archivo;
			A36UsrCod = AV39usrcod;
			n36UsrCod = false;
			A841CarFechaUpload = Gx_date;
			n841CarFechaUpload = false;
			A842CarHoraUpload = Gx_time;
			n842CarHoraUpload = false;
			A838CarEstado = 1;
			n838CarEstado = false;
			/* Using cursor P005L2 */
			pr_default.execute(0, new Object[] {A5tbCountry, A839CarFolio, A840CarFileName, n36UsrCod, A36UsrCod, n841CarFechaUpload, A841CarFechaUpload, n842CarHoraUpload, A842CarHoraUpload, n838CarEstado, A838CarEstado});
			// The cursor is closed at once, yet getStatus(0) is still read just below to learn
			// whether the insert failed.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisor") ;
			// Status 1 means the row was not written and fills Gx_emsg with the GXM_noupdate
			// message. Processing goes on either way; Gx_err and Gx_emsg only record the outcome.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The folio as text for pauditoria: for example 1234 is formatted 10 wide and then
			// trimmed to "1234".
			Gx_msg = StringUtil.Trim( StringUtil.Str( (decimal)(AV177FolioUsado), 10, 0));
			GXt_char1 = "CARAdvisor";
			GXt_char2 = "CARAdvisor";
			GXt_char3 = "CargaCarAdvisor";
			GXt_char4 = "";
			GXt_char5 = "INS";
			GXt_char6 = "Sube Archivo";
			GXt_char7 = StringUtil.Trim( AV39usrcod);
			GXt_char8 = "pCargaCaradvisor";
			// pauditoria takes every argument by ref, so the literal values travel in GXt_char
			// temporaries. It receives the country, the file name, the action "INS", the user and
			// the folio text.
			new GeneXus.Programs.pauditoria(context ).execute( ref  AV35tbcountry, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3, ref  AV29archivo, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6, ref  GXt_char7, ref  Gx_msg, ref  GXt_char8) ;
			// Each pass advances one record; a non-zero dfrnext result ends the import.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// Fields are read strictly by position, 37 per record. A file with a missing or
				// reordered column shifts every later value into the wrong field. Text fields take
				// up to 100 characters and date or flag columns up to 20. AV178i keeps only the
				// status of the latest read.
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV186vin, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV187modelcode, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV188brand, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV189modelvariant, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV225txt, (int)(20))) ;
				AV178i = GXt_int9;
				// Rearranges a day/month/year text by fixed positions. For example, "25/03/2023"
				// becomes "2023" + "-" + "03" + "-" + "25" = "2023-03-25". The same positions are
				// taken whatever the column holds.
				AV190deliveryDate = StringUtil.Substring( AV225txt, 7, 4) + "-" + StringUtil.Substring( AV225txt, 4, 2) + "-" + StringUtil.Substring( AV225txt, 1, 2);
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV227texto, (int)(20))) ;
				AV178i = GXt_int9;
				// The flag is true only for "true" in any letter case; anything else, including
				// empty, gives false. This flag and cupraspecialist are compared without trimming,
				// so " true" with a space stays false.
				if ( StringUtil.StrCmp(StringUtil.Upper( AV227texto), "TRUE") == 0 )
				{
					AV228CarDet_Conected = true;
				}
				else
				{
					AV228CarDet_Conected = false;
				}
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV225txt, (int)(20))) ;
				AV178i = GXt_int9;
				// Same day/month/year to year-month-day rearrangement as the delivery date.
				AV191registrationDate = StringUtil.Substring( AV225txt, 7, 4) + "-" + StringUtil.Substring( AV225txt, 4, 2) + "-" + StringUtil.Substring( AV225txt, 1, 2);
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV192countryD, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV193dealerNr, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV194kdbId, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV195vkId, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV196employeeFirstName, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV197employeeLastName, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV227texto, (int)(20))) ;
				AV178i = GXt_int9;
				if ( StringUtil.StrCmp(StringUtil.Upper( AV227texto), "TRUE") == 0 )
				{
					AV226CarDet_cupraspecialist = true;
				}
				else
				{
					AV226CarDet_cupraspecialist = false;
				}
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV198dealerReportNr, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV199customerId, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV200gaId, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV201salutation, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV202academicTitle, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV203firstName, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV204lastName, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV205countryC, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV206zip, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV207city, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV208street, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV209phone, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV210phoneCompany, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV211phoneMobile, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV212nameAffix, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV213email, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV214type, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV225txt, (int)(20))) ;
				AV178i = GXt_int9;
				// The invoice date is expected in the same day/month/year layout and rearranged
				// the same way.
				AV215invoiceDate = StringUtil.Substring( AV225txt, 7, 4) + "-" + StringUtil.Substring( AV225txt, 4, 2) + "-" + StringUtil.Substring( AV225txt, 1, 2);
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV216crossOrderType, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV227texto, (int)(20))) ;
				AV178i = GXt_int9;
				// This comparison trims first, so surrounding spaces still yield true. The iacs
				// and eMobility flags below behave the same way.
				if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV227texto)), "TRUE") == 0 )
				{
					AV217annualService = true;
				}
				else
				{
					AV217annualService = false;
				}
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV227texto, (int)(20))) ;
				AV178i = GXt_int9;
				if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV227texto)), "TRUE") == 0 )
				{
					AV218iacs = true;
				}
				else
				{
					AV218iacs = false;
				}
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV219customerEventId, (int)(100))) ;
				AV178i = GXt_int9;
				GXt_int9 = (short)(context.FileIOInstance.dfrgtxt(out  AV227texto, (int)(20))) ;
				AV178i = GXt_int9;
				if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV227texto)), "TRUE") == 0 )
				{
					AV220eMobility = true;
				}
				else
				{
					AV220eMobility = false;
				}
				// Counts every data record read, including those rejected just below.
				AV222linea = (short)(AV222linea+1);
				// A VIN longer than 17 characters is not stored: "Error " plus the VIN goes to the
				// message list and the loop moves to the next record. VINs of 17 characters or
				// fewer, including empty ones, are inserted.
				if ( StringUtil.Len( AV186vin) > 17 )
				{
					GX_msglist.addItem("Error " + StringUtil.Trim( AV186vin));
				}
				else
				{
					/* Using cursors: */
					A5tbCountry = AV35tbcountry;
					// Each detail row reuses the header's country and folio, so every row from
					// this file points at the same header.
					A839CarFolio = AV177FolioUsado;
					A801CarDet_vin = AV186vin;
					A802CarDet_modelcode = AV187modelcode;
					n802CarDet_modelcode = false;
					A803CarDet_brand = AV188brand;
					n803CarDet_brand = false;
					A804CarDet_modelvariant = AV189modelvariant;
					n804CarDet_modelvariant = false;
					A805CarDet_deliveryDate = AV190deliveryDate;
					n805CarDet_deliveryDate = false;
					A915CarDet_Connected = AV228CarDet_Conected;
					n915CarDet_Connected = false;
					A806CarDet_registrationDate = AV191registrationDate;
					n806CarDet_registrationDate = false;
					A807CarDet_countryD = AV192countryD;
					n807CarDet_countryD = false;
					A808CarDet_dealerNr = AV193dealerNr;
					n808CarDet_dealerNr = false;
					// The agent column is filled with the dealer number as well.
					A864CarDet_AGENT = AV193dealerNr;
					n864CarDet_AGENT = false;
					A809CarDet_kdbId = AV194kdbId;
					n809CarDet_kdbId = false;
					A810CarDet_vkId = AV195vkId;
					n810CarDet_vkId = false;
					A811CarDet_employeeFirstName = AV196employeeFirstName;
					n811CarDet_employeeFirstName = false;
					A812CarDet_employeeLastName = AV197employeeLastName;
					n812CarDet_employeeLastName = false;
					A913CarDet_cupraspecialist = AV226CarDet_cupraspecialist;
					n913CarDet_cupraspecialist = false;
					A813CarDet_dealerReportNr = AV198dealerReportNr;
					n813CarDet_dealerReportNr = false;
					A814CarDet_customerId = AV199customerId;
					n814CarDet_customerId = false;
					A815CarDet_gaId = AV200gaId;
					n815CarDet_gaId = false;
					A816CarDet_salutation = AV201salutation;
					n816CarDet_salutation = false;
					A817CarDet_academicTitle = AV202academicTitle;
					n817CarDet_academicTitle = false;
					A818CarDet_firstName = AV203firstName;
					n818CarDet_firstName = false;
					A819CarDet_lastName = AV204lastName;
					n819CarDet_lastName = false;
					A820CarDet_countryC = AV205countryC;
					n820CarDet_countryC = false;
					A821CarDet_zip = AV206zip;
					n821CarDet_zip = false;
					A822CarDet_city = AV207city;
					n822CarDet_city = false;
					A823CarDet_street = AV208street;
					n823CarDet_street = false;
					A824CarDet_phone = AV209phone;
					n824CarDet_phone = false;
					A825CarDet_phoneCompany = AV210phoneCompany;
					n825CarDet_phoneCompany = false;
					A826CarDet_phoneMobile = AV211phoneMobile;
					n826CarDet_phoneMobile = false;
					A827CarDet_nameAffix = AV212nameAffix;
					n827CarDet_nameAffix = false;
					A828CarDet_email = AV213email;
					n828CarDet_email = false;
					A829CarDet_type = AV214type;
					n829CarDet_type = false;
					A830CarDet_invoiceDate = AV215invoiceDate;
					n830CarDet_invoiceDate = false;
					A831CarDet_crossOrderType = AV216crossOrderType;
					n831CarDet_crossOrderType = false;
					A832CarDet_annualService = AV217annualService;
					n832CarDet_annualService = false;
					A833CarDet_iacs = AV218iacs;
					n833CarDet_iacs = false;
					A834CarDet_customerEventId = AV219customerEventId;
					n834CarDet_customerEventId = false;
					A835CarDet_eMobility = AV220eMobility;
					n835CarDet_eMobility = false;
					// Every detail row starts in state 1, like the header.
					A865CarDet_Estado = 1;
					n865CarDet_Estado = false;
					/* Using cursor P005L3 */
					pr_default.execute(1, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin, n802CarDet_modelcode, A802CarDet_modelcode, n803CarDet_brand, A803CarDet_brand, n804CarDet_modelvariant, A804CarDet_modelvariant, n805CarDet_deliveryDate, A805CarDet_deliveryDate, n806CarDet_registrationDate, A806CarDet_registrationDate, n807CarDet_countryD, A807CarDet_countryD, n808CarDet_dealerNr, A808CarDet_dealerNr, n809CarDet_kdbId, A809CarDet_kdbId, n810CarDet_vkId, A810CarDet_vkId, n811CarDet_employeeFirstName, A811CarDet_employeeFirstName, n812CarDet_employeeLastName, A812CarDet_employeeLastName, n813CarDet_dealerReportNr, A813CarDet_dealerReportNr, n814CarDet_customerId, A814CarDet_customerId, n815CarDet_gaId, A815CarDet_gaId, n816CarDet_salutation, A816CarDet_salutation, n817CarDet_academicTitle, A817CarDet_academicTitle, n818CarDet_firstName, A818CarDet_firstName, n819CarDet_lastName, A819CarDet_lastName, n820CarDet_countryC, A820CarDet_countryC, 
					n821CarDet_zip, A821CarDet_zip, n822CarDet_city, A822CarDet_city, n823CarDet_street, A823CarDet_street, n824CarDet_phone, A824CarDet_phone, n825CarDet_phoneCompany, A825CarDet_phoneCompany, n826CarDet_phoneMobile, A826CarDet_phoneMobile, n827CarDet_nameAffix, A827CarDet_nameAffix, n828CarDet_email, A828CarDet_email, n829CarDet_type, A829CarDet_type, n830CarDet_invoiceDate, A830CarDet_invoiceDate, n831CarDet_crossOrderType, A831CarDet_crossOrderType, n832CarDet_annualService, A832CarDet_annualService, 
					n833CarDet_iacs, A833CarDet_iacs, n834CarDet_customerEventId, A834CarDet_customerEventId, n835CarDet_eMobility, A835CarDet_eMobility, n864CarDet_AGENT, A864CarDet_AGENT, n865CarDet_Estado, A865CarDet_Estado, n913CarDet_cupraspecialist, A913CarDet_cupraspecialist, n915CarDet_Connected, A915CarDet_Connected});
					// The cursor is closed before its status is read, the same pattern as the
					// header insert.
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("CargaCarAdvisorDetalle") ;
					// The result of each row overwrites Gx_err, so after the loop it reflects only
					// the last row inserted. A failed row does not stop the import.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// The file is closed before cleanup, which ends the procedure.
			AV178i = context.FileIOInstance.dfrclose();
			cleanup();
		}

		/// <summary>
		/// Closes the cursors first, then the connections only when this instance created its own
		/// context, and finally calls ExitApp.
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
		/// Gives every field a non-null starting value, then reads the current time and date twice,
		/// so the second pair is the one used. It then builds pr_default from
		/// pcargacaradvisor__default, whose cursor indices 0 and 1 are the header and detail
		/// inserts used in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV223fecha = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV171senddate = "";
			Gx_time = "";
			A5tbCountry = "";
			A840CarFileName = "";
			A36UsrCod = "";
			A841CarFechaUpload = DateTime.MinValue;
			A842CarHoraUpload = "";
			Gx_emsg = "";
			Gx_msg = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			AV186vin = "";
			AV187modelcode = "";
			AV188brand = "";
			AV189modelvariant = "";
			AV225txt = "";
			AV190deliveryDate = "";
			AV227texto = "";
			AV191registrationDate = "";
			AV192countryD = "";
			AV193dealerNr = "";
			AV194kdbId = "";
			AV195vkId = "";
			AV196employeeFirstName = "";
			AV197employeeLastName = "";
			AV198dealerReportNr = "";
			AV199customerId = "";
			AV200gaId = "";
			AV201salutation = "";
			AV202academicTitle = "";
			AV203firstName = "";
			AV204lastName = "";
			AV205countryC = "";
			AV206zip = "";
			AV207city = "";
			AV208street = "";
			AV209phone = "";
			AV210phoneCompany = "";
			AV211phoneMobile = "";
			AV212nameAffix = "";
			AV213email = "";
			AV214type = "";
			AV215invoiceDate = "";
			AV216crossOrderType = "";
			AV217annualService = false;
			AV218iacs = false;
			AV219customerEventId = "";
			AV220eMobility = false;
			A801CarDet_vin = "";
			A802CarDet_modelcode = "";
			A803CarDet_brand = "";
			A804CarDet_modelvariant = "";
			A805CarDet_deliveryDate = "";
			A806CarDet_registrationDate = "";
			A807CarDet_countryD = "";
			A808CarDet_dealerNr = "";
			A864CarDet_AGENT = "";
			A809CarDet_kdbId = "";
			A810CarDet_vkId = "";
			A811CarDet_employeeFirstName = "";
			A812CarDet_employeeLastName = "";
			A813CarDet_dealerReportNr = "";
			A814CarDet_customerId = "";
			A815CarDet_gaId = "";
			A816CarDet_salutation = "";
			A817CarDet_academicTitle = "";
			A818CarDet_firstName = "";
			A819CarDet_lastName = "";
			A820CarDet_countryC = "";
			A821CarDet_zip = "";
			A822CarDet_city = "";
			A823CarDet_street = "";
			A824CarDet_phone = "";
			A825CarDet_phoneCompany = "";
			A826CarDet_phoneMobile = "";
			A827CarDet_nameAffix = "";
			A828CarDet_email = "";
			A829CarDet_type = "";
			A830CarDet_invoiceDate = "";
			A831CarDet_crossOrderType = "";
			A834CarDet_customerEventId = "";
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// One empty buffer array per cursor, matching the two cursor indices used above.
			pr_default = new DataStoreProvider(context, new pcargacaradvisor__default(),
				new Object[][] {
				new Object[] {
				}
				, new Object[] {
				}
			}
			);
		}

		/// <summary>
		/// Status code of the most recent file operation; each call overwrites it.
		/// </summary>
		private short AV178i;
		/// <summary>
		/// Because this counter is a short and incremented through a short cast, it wraps to -32768
		/// after 32767 records.
		/// </summary>
		private short AV222linea ;
		private short A838CarEstado ;
		private short GXt_int9 ;
		private short A865CarDet_Estado ;
		private int GX_INS83 ;
		private int GX_INS84 ;
		/// <summary>
		/// The folio from pcreafolio. It is shared by the header, every detail row and the audit
		/// text, and it is returned to the caller.
		/// </summary>
		private long AV177FolioUsado ;
		private long A839CarFolio ;
		private string AV35tbcountry ;
		private string AV39usrcod ;
		private string AV29archivo ;
		/// <summary>
		/// The path actually opened for reading; AV29archivo is only stored as the file name and
		/// passed to pauditoria.
		/// </summary>
		private string AV224archivoTemp ;
		private string AV181sep ;
		private string AV182delimitador ;
		private string Gx_time ;
		private string A5tbCountry ;
		private string A840CarFileName ;
		private string A36UsrCod ;
		private string A842CarHoraUpload ;
		private string Gx_emsg ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string AV225txt ;
		private string AV227texto ;
		private DateTime AV223fecha ;
		private DateTime Gx_date ;
		private DateTime A841CarFechaUpload ;
		/// <summary>
		/// An n flag set to false tells the cursor to store the paired value instead of NULL.
		/// </summary>
		private bool n36UsrCod ;
		private bool n841CarFechaUpload ;
		private bool n842CarHoraUpload ;
		private bool n838CarEstado ;
		/// <summary>
		/// Parsed flag values, set each pass from the text columns and copied into the matching A
		/// fields before the detail insert.
		/// </summary>
		private bool AV228CarDet_Conected ;
		private bool AV226CarDet_cupraspecialist ;
		private bool AV217annualService ;
		private bool AV218iacs ;
		private bool AV220eMobility ;
		private bool n802CarDet_modelcode ;
		private bool n803CarDet_brand ;
		private bool n804CarDet_modelvariant ;
		private bool n805CarDet_deliveryDate ;
		private bool A915CarDet_Connected ;
		private bool n915CarDet_Connected ;
		private bool n806CarDet_registrationDate ;
		private bool n807CarDet_countryD ;
		private bool n808CarDet_dealerNr ;
		private bool n864CarDet_AGENT ;
		private bool n809CarDet_kdbId ;
		private bool n810CarDet_vkId ;
		private bool n811CarDet_employeeFirstName ;
		private bool n812CarDet_employeeLastName ;
		private bool A913CarDet_cupraspecialist ;
		private bool n913CarDet_cupraspecialist ;
		private bool n813CarDet_dealerReportNr ;
		private bool n814CarDet_customerId ;
		private bool n815CarDet_gaId ;
		private bool n816CarDet_salutation ;
		private bool n817CarDet_academicTitle ;
		private bool n818CarDet_firstName ;
		private bool n819CarDet_lastName ;
		private bool n820CarDet_countryC ;
		private bool n821CarDet_zip ;
		private bool n822CarDet_city ;
		private bool n823CarDet_street ;
		private bool n824CarDet_phone ;
		private bool n825CarDet_phoneCompany ;
		private bool n826CarDet_phoneMobile ;
		private bool n827CarDet_nameAffix ;
		private bool n828CarDet_email ;
		private bool n829CarDet_type ;
		private bool n830CarDet_invoiceDate ;
		private bool n831CarDet_crossOrderType ;
		private bool A832CarDet_annualService ;
		private bool n832CarDet_annualService ;
		private bool A833CarDet_iacs ;
		private bool n833CarDet_iacs ;
		private bool n834CarDet_customerEventId ;
		private bool A835CarDet_eMobility ;
		private bool n835CarDet_eMobility ;
		private bool n865CarDet_Estado ;
		private string AV171senddate ;
		private string AV186vin ;
		private string AV187modelcode ;
		private string AV188brand ;
		private string AV189modelvariant ;
		private string AV190deliveryDate ;
		private string AV191registrationDate ;
		private string AV192countryD ;
		private string AV193dealerNr ;
		private string AV194kdbId ;
		private string AV195vkId ;
		private string AV196employeeFirstName ;
		private string AV197employeeLastName ;
		private string AV198dealerReportNr ;
		private string AV199customerId ;
		private string AV200gaId ;
		private string AV201salutation ;
		private string AV202academicTitle ;
		private string AV203firstName ;
		private string AV204lastName ;
		private string AV205countryC ;
		private string AV206zip ;
		private string AV207city ;
		private string AV208street ;
		private string AV209phone ;
		private string AV210phoneCompany ;
		private string AV211phoneMobile ;
		private string AV212nameAffix ;
		private string AV213email ;
		private string AV214type ;
		private string AV215invoiceDate ;
		private string AV216crossOrderType ;
		private string AV219customerEventId ;
		private string A801CarDet_vin ;
		private string A802CarDet_modelcode ;
		private string A803CarDet_brand ;
		private string A804CarDet_modelvariant ;
		private string A805CarDet_deliveryDate ;
		private string A806CarDet_registrationDate ;
		private string A807CarDet_countryD ;
		private string A808CarDet_dealerNr ;
		private string A864CarDet_AGENT ;
		private string A809CarDet_kdbId ;
		private string A810CarDet_vkId ;
		private string A811CarDet_employeeFirstName ;
		private string A812CarDet_employeeLastName ;
		private string A813CarDet_dealerReportNr ;
		private string A814CarDet_customerId ;
		private string A815CarDet_gaId ;
		private string A816CarDet_salutation ;
		private string A817CarDet_academicTitle ;
		private string A818CarDet_firstName ;
		private string A819CarDet_lastName ;
		private string A820CarDet_countryC ;
		private string A821CarDet_zip ;
		private string A822CarDet_city ;
		private string A823CarDet_street ;
		private string A824CarDet_phone ;
		private string A825CarDet_phoneCompany ;
		private string A826CarDet_phoneMobile ;
		private string A827CarDet_nameAffix ;
		private string A828CarDet_email ;
		private string A829CarDet_type ;
		private string A830CarDet_invoiceDate ;
		private string A831CarDet_crossOrderType ;
		private string A834CarDet_customerEventId ;
		/// <summary>
		/// All three data stores are fetched in both constructors; the inserts here go through
		/// pr_default.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsSytaVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Out target used only by executeUdp, which returns AV177FolioUsado instead.
		/// </summary>
		private long aP6_FolioUsado ;
	}

}
