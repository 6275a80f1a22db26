/*
 * Runs the SQL Server statements behind a GeneXus program and copies the rows it reads into that
 * program's buffers. Each statement is a numbered cursor slot. getCursors asks cursorDefinitions
 * to fill the static def array once, then wraps each entry by position: SELECTs become
 * ForEachCursor and INSERTs or UPDATEs become UpdateCursor. A slot number therefore names the same
 * statement in def, getCursors, getDynamicStatement and getResults. Five reads (5, 10, 12, 15, 20)
 * get their WHERE text at run time from getDynamicStatement, built from flags the caller passes,
 * along with a mask of declared parameters left unused. getResults copies the current row of a
 * read slot, column by column, into one-element arrays the caller supplies.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	// The data store of pcaradvisorinfo: the CarAdvisor settings, brands and loads (CargaCarAdvisor
	// and its detail), the actas to send, the user's CARADV permission, and for its routines the
	// sale type, the dealer's report number and a customer's delivery of the month.
	public class pcaradvisorinfo__default : DataStoreHelperBase, IDataStoreHelper
	{
		// The actas of a brand still to send (not claimed, with a folio and the buyer's consent): from
		// the cutoff on when tipo is 0, else of the cutoff day only.
		protected Object[] conditional_P00207( IGxContext context ,
		                                       short A797Acta_Cupones_Reclamado ,
		                                       string AV10tbCountry ,
		                                       short AV101tipo ,
		                                       DateTime A717Acta_ServerFecha ,
		                                       DateTime AV11Acta_Fecha ,
		                                       short A382Acta_AceptaNotificaciones ,
		                                       long A374Acta_Folio ,
		                                       string A344Acta_TGT_FABFAB ,
		                                       string AV21MarcasCarAdvisor_id ,
		                                       string A5tbCountry )
		{
			// sWhereString must hold the whole WHERE part, keyword included, because the return
			// line joins it straight after the FROM clause and before ORDER BY. AddWhere is called
			// once per clause, in the order below.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// One flag per entry of prmP00207 (country, brand, date, date). A slot set to 1 marks
			// the parameter whose clause the chosen branch leaves out. Both branches below flag
			// exactly one of the two @AV11Acta_Fecha copies, so one date value binds whatever tipo
			// is.
			short[] GXv_int1 = new short[4];
			// The country and brand equalities narrow the scan to one country's actas of one
			// brand. Their parameters are entries 0 and 1, which no branch flags.
			AddWhere(sWhereString, "([tbCountry] = @AV10tbCountry)");
			AddWhere(sWhereString, "([Acta_TGT_FABFAB] = @AV21MarcasCarAdvisor_id)");
			// Rows whose Acta_Cupones_Reclamado has been set away from 0, by the bulk updates of
			// cursors 2 and 3 or the per-acta updates of cursors 8 and 18, drop out of this list.
			AddWhere(sWhereString, "([Acta_Cupones_Reclamado] = 0)");
			// A null folio fails this comparison as well as zero or a negative one, so only actas
			// that already carry a positive folio come back.
			AddWhere(sWhereString, "([Acta_Folio] > 0)");
			// Only the value 1 passes. A null flag, 0 or any other number leaves the acta out.
			AddWhere(sWhereString, "([Acta_AceptaNotificaciones] = 1)");
			// Any tipo other than 0, negative values included, takes the equality branch. With a
			// cutoff day D, tipo 0 returns D and every later day, while tipo 2 returns D alone.
			if ( AV101tipo == 0 )
			{
				// The range form lets a caller catch up on every day from the cutoff on in one
				// read.
				AddWhere(sWhereString, "([Acta_ServerFecha] >= @AV11Acta_Fecha)");
				// Entry 3, the second date copy, goes unused, and entry 2 binds the >= clause
				// above.
				GXv_int1[3] = 1;
			}
			else
			{
				// Entry 2 goes unused instead, so entry 3 binds the equality added next.
				GXv_int1[2] = 1;
				AddWhere(sWhereString, "([Acta_ServerFecha] = @AV11Acta_Fecha)");
			}
			// The UPDLOCK hint holds update locks on the rows read, so a later update in the same
			// transaction, such as cursors 8 or 18 on Acta_Cupones_Reclamado, finds them
			// unchanged. The ORDER BY groups rows by country, brand and then server date. The
			// column order must match case 5 of getResults.
			return new Object[] {"SELECT [Acta_TGT_FGNR], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_HDL], [Acta_TGT_AGENT], [Acta_RC13_IdCliente], [Acta_RC13_Tratamiento], [Acta_AceptaNotificaciones], [Acta_Cupones_Reclamado], [Acta_Folio], [Acta_ServerFecha], [Acta_TGT_FABFAB], [tbCountry], [Acta_RC13_Correo], [Acta_TGT_FZGART], [Acta_RC13_Apellidos], [Acta_RC13_Nombres], [Acta_RC13_Direccion], [Acta_RC13_ComunaNombre], [Acta_RC13_Celular], [Acta_RC13_Telefono], [Acta_FechaReg], [Acta_Fecha] FROM [ActaEntrega] WITH (UPDLOCK)" + sWhereString + " ORDER BY [tbCountry], [Acta_TGT_FABFAB], [Acta_ServerFecha]", GXv_int1};
		}

		// A folio of the country; only one's own unless the user may send CarAdvisor for others.
		protected Object[] conditional_P002012( IGxContext context ,
		                                        short AV117puede ,
		                                        string A36UsrCod ,
		                                        string AV51usrcod ,
		                                        string A844CarHoraSend ,
		                                        string AV10tbCountry ,
		                                        long AV52folio ,
		                                        string A5tbCountry ,
		                                        long A839CarFolio )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Three flags for prmP002012, in its order: country, folio, user. Only slot 2 can be
			// set, since country and folio are always bound.
			short[] GXv_int1 = new short[3];
			// Country and folio together pick the load. Cursor 11 uses the same pair to write the
			// send date and time afterwards.
			AddWhere(sWhereString, "([tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio)");
			// With puede 0 the user's code must equal the load's UsrCod. For example, puede 0 and
			// a folio uploaded by another user returns no row, while puede 1 returns it.
			if ( AV117puede == 0 )
			{
				AddWhere(sWhereString, "([UsrCod] = @AV51usrcod)");
			}
			else
			{
				// The owner test is not added, so the user parameter is flagged and nothing binds
				// to @AV51usrcod.
				GXv_int1[2] = 1;
			}
			// UPDLOCK keeps the header row locked for the send-date update of cursor 11. The
			// column order (send time, folio, user, country, send date) is the order case 10 of
			// getResults reads.
			return new Object[] {"SELECT [CarHoraSend], [CarFolio], [UsrCod], [tbCountry], [CarFechaSend] FROM [CargaCarAdvisor] WITH (UPDLOCK)" + sWhereString + " ORDER BY [tbCountry], [CarFolio]", GXv_int1};
		}

		// A folio's detail lines not sent well yet (or all of them to show, but for WEB); only one's
		// own folio unless the user may send CarAdvisor for others.
		protected Object[] conditional_detail( string columns ,
		                                       bool pending ,
		                                       short AV117puede )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Three flags, matching prmP002014 and prmP002022. Both list country, folio and user
			// in that order, so slot 2 is the user.
			short[] GXv_int1 = new short[3];
			// Columns carry T1 or T2 because both tables hold tbCountry and CarFolio. T1 is the
			// detail table and T2 the load header that owns UsrCod.
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV10tbCountry and T1.[CarFolio] = @AV52folio)");
			if ( AV117puede == 0 )
			{
				// Ownership is checked on the header, because the detail inserts of cursors 7 and
				// 17 write no UsrCod column.
				AddWhere(sWhereString, "(T2.[UsrCod] = @AV51usrcod)");
			}
			else
			{
				// As in conditional_P002012, dropping the owner test leaves @AV51usrcod unbound,
				// so its slot is flagged.
				GXv_int1[2] = 1;
			}
			// Only the pending flag adds this clause. Without it, every detail line of the folio
			// comes back whatever its estado.
			if ( pending )
			{
				// The IS NULL test is needed because NULL <> 0 is not true in SQL, so a line never
				// given an estado would otherwise vanish. Estado null, 1 or -1 stay and estado 0
				// drops.
				AddWhere(sWhereString, "(T1.[CarDet_Estado] IS NULL OR T1.[CarDet_Estado] <> 0)");
			}
			// The caller's column list is pasted in as given, so its order must equal the
			// getResults case of the same cursor number. The inner join drops detail lines whose
			// header row is missing, and UPDLOCK locks the lines for cursor 13's update.
			return new Object[] {"SELECT " + columns + " FROM ([CargaCarAdvisorDetalle] T1 WITH (UPDLOCK) INNER JOIN [CargaCarAdvisor] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CarFolio] = T1.[CarFolio])" + sWhereString + " ORDER BY T1.[tbCountry], T1.[CarFolio], T1.[CarDet_vin]", GXv_int1};
		}

		/// <summary>
		/// Cursors built from def ask here for their SQL text and parameter mask, passing the
		/// caller's values in dynConstraints. The casts fix the position and type each caller must
		/// use, and a value of another type makes the cast throw InvalidCastException. Cursor
		/// numbers with no case here go to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				// Cursors 5 and 15 share one builder. prmP00207 and prmP002017 list the same four
				// parameters, so the four-slot mask fits both.
				case 5 :
				case 15 :
					// Of the ten values only dynConstraints[2], tipo, changes the SQL. The others
					// are passed through and never read by conditional_P00207.
					return conditional_P00207(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] , (long)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] );
				case 10 :
					// Here only dynConstraints[0], puede, shapes the text. The remaining seven
					// values pass through unread.
					return conditional_P002012(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (long)dynConstraints[7] );
				case 12 :
					// Cursor 12 always filters to pending lines and takes puede from
					// dynConstraints[0]. Its 43 columns put CarDet_type ninth and end with
					// CarDet_Envio and CarDet_Respuesta, matching case 12 of getResults.
					return conditional_detail("T1.[CarDet_Estado], T1.[CarFolio], T2.[UsrCod], T1.[tbCountry], T1.[CarDet_vin], T1.[CarDet_modelcode], T1.[CarDet_brand], T1.[CarDet_modelvariant], T1.[CarDet_type], T1.[CarDet_deliveryDate], T1.[CarDet_registrationDate], T1.[CarDet_Connected], T1.[CarDet_countryD], T1.[CarDet_AGENT], T1.[CarDet_kdbId], T1.[CarDet_vkId], T1.[CarDet_employeeFirstName], T1.[CarDet_employeeLastName], T1.[CarDet_cupraspecialist], T1.[CarDet_dealerReportNr], T1.[CarDet_customerId], T1.[CarDet_gaId], T1.[CarDet_salutation], T1.[CarDet_academicTitle], T1.[CarDet_firstName], T1.[CarDet_lastName], T1.[CarDet_countryC], T1.[CarDet_zip], T1.[CarDet_city], T1.[CarDet_street], T1.[CarDet_phone], T1.[CarDet_phoneCompany], T1.[CarDet_phoneMobile], T1.[CarDet_nameAffix], T1.[CarDet_email], T1.[CarDet_invoiceDate], T1.[CarDet_crossOrderType], T1.[CarDet_annualService], T1.[CarDet_iacs], T1.[CarDet_customerEventId], T1.[CarDet_eMobility], T1.[CarDet_Envio], T1.[CarDet_Respuesta]", true, (short)dynConstraints[0]);
				case 20 :
					// Cursor 20 takes a mode string first and puede second. The pending filter is
					// on only when StrCmp finds the mode equal to WEB; any other mode lists every
					// line of the folio. Its 41 columns move CarDet_type after CarDet_email and
					// leave out Envio and Respuesta, matching case 20.
					return conditional_detail("T1.[CarDet_Estado], T1.[CarFolio], T2.[UsrCod], T1.[tbCountry], T1.[CarDet_vin], T1.[CarDet_modelcode], T1.[CarDet_brand], T1.[CarDet_modelvariant], T1.[CarDet_deliveryDate], T1.[CarDet_registrationDate], T1.[CarDet_Connected], T1.[CarDet_countryD], T1.[CarDet_AGENT], T1.[CarDet_kdbId], T1.[CarDet_vkId], T1.[CarDet_employeeFirstName], T1.[CarDet_employeeLastName], T1.[CarDet_cupraspecialist], T1.[CarDet_dealerReportNr], T1.[CarDet_customerId], T1.[CarDet_gaId], T1.[CarDet_salutation], T1.[CarDet_academicTitle], T1.[CarDet_firstName], T1.[CarDet_lastName], T1.[CarDet_countryC], T1.[CarDet_zip], T1.[CarDet_city], T1.[CarDet_street], T1.[CarDet_phone], T1.[CarDet_phoneCompany], T1.[CarDet_phoneMobile], T1.[CarDet_nameAffix], T1.[CarDet_email], T1.[CarDet_type], T1.[CarDet_invoiceDate], T1.[CarDet_crossOrderType], T1.[CarDet_annualService], T1.[CarDet_iacs], T1.[CarDet_customerEventId], T1.[CarDet_eMobility]", StringUtil.StrCmp((string)dynConstraints[0], "WEB") == 0, (short)dynConstraints[1]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds a fresh array of 49 wrappers on each call, all over the shared def array.
		/// Positions here must stay in step with def and with the case numbers of getResults and
		/// getDynamicStatement, or a slot would run the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must come first: def is null until cursorDefinitions fills it, and the wrappers
			// below index into it.
			cursorDefinitions();
			// A read such as slot 22, the locked load row, is a ForEachCursor, and the write that
			// follows it, slot 23 updating CarJsonRespuesta, is an UpdateCursor. Swapping a
			// wrapper kind would run a SELECT as an update or the reverse.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
				,new ForEachCursor(def[19])
				,new ForEachCursor(def[20])
				,new ForEachCursor(def[21])
				,new ForEachCursor(def[22])
				,new UpdateCursor(def[23])
				,new ForEachCursor(def[24])
				,new UpdateCursor(def[25])
				,new ForEachCursor(def[26])
				,new UpdateCursor(def[27])
				,new ForEachCursor(def[28])
				,new UpdateCursor(def[29])
				,new ForEachCursor(def[30])
				,new UpdateCursor(def[31])
				,new ForEachCursor(def[32])
				,new UpdateCursor(def[33])
				,new ForEachCursor(def[34])
				,new UpdateCursor(def[35])
				,new ForEachCursor(def[36])
				,new UpdateCursor(def[37])
				,new ForEachCursor(def[38])
				,new UpdateCursor(def[39])
				,new ForEachCursor(def[40])
				,new UpdateCursor(def[41])
				,new ForEachCursor(def[42])
				,new UpdateCursor(def[43])
				,new ForEachCursor(def[44])
				,new UpdateCursor(def[45])
				,new ForEachCursor(def[46])
				,new ForEachCursor(def[47])
				,new ForEachCursor(def[48])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of the
		/// class.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the arrays. Later calls find def set and return at once.
			if ( def == null )
			{
				// Each prm array lists, in binding order, the parameters of one statement: name,
				// GeneXus type, length and decimals. This one feeds cursor 0, the first settings
				// row of a country.
				Object[] prmP00202;
				prmP00202 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0)
				} ;
				// Country plus a settings code for cursor 1. The code binds as Int16, the same
				// type case 1 reads ParCodigo back as.
				Object[] prmP00203;
				prmP00203 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV22parcodigo",GXType.Int16,4,0)
				} ;
				// Feeds cursor 2, which sets Acta_Cupones_Reclamado to 1 on every unclaimed acta
				// of the country with a server date before the cutoff. Those actas then fall out
				// of the pending lists of cursors 5 and 15.
				Object[] prmP00204;
				prmP00204 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0)
				} ;
				// Only the cutoff date: cursor 3 writes its country as the literal 'CO' in the SQL
				// text and binds no country parameter.
				Object[] prmP00205;
				prmP00205 = new Object[] {
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0)
				} ;
				// Country only. Cursor 4 lists every CarAdvisor brand of the country, with no TOP
				// limit.
				Object[] prmP00206;
				prmP00206 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0)
				} ;
				// The date appears twice so that conditional_P00207 can flag whichever copy its
				// branch does not use. Entry 2 is the >= form and entry 3 the = form.
				Object[] prmP00207;
				prmP00207 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV21MarcasCarAdvisor_id",GXType.NVarChar,100,0) ,
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0) ,
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0)
				} ;
				// Header insert for cursor 6. CarFolio and CarFileName are the only entries not
				// marked Nullable; the rest may bind null. prmP002018 has the same shape.
				Object[] prmP00208;
				prmP00208 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarFileName",GXType.NVarChar,100,0) ,
				new ParDef("@UsrCod",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@CarHoraUpload",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarEstado",GXType.Int16,4,0){Nullable=true}
				} ;
				// 42 parameters in the column order of cursor 7's INSERT, CarDet_Envio among them;
				// prmP002019 is the same list without Envio. deliveryDate and invoiceDate bind as
				// text, not dates, which is why cursor 48 can cut a year-month prefix with
				// SUBSTRING.
				Object[] prmP00209;
				prmP00209 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0) ,
				new ParDef("@CarDet_modelcode",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_brand",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_modelvariant",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_deliveryDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_registrationDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryD",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerNr",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_kdbId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_vkId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeFirstName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeLastName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerReportNr",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_customerId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_gaId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_salutation",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_academicTitle",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_firstName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_lastName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryC",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_zip",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_city",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_street",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phone",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneCompany",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneMobile",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_nameAffix",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_email",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_type",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_invoiceDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_crossOrderType",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_customerEventId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_AGENT",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Envio",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true}
				} ;
				// The new value comes first and the key second, the order the UPDATE names them.
				// The WHERE uses Acta_TGT_FGNR alone, so the update reaches every acta row with
				// that FGNR in any country.
				Object[] prmP002010;
				prmP002010 = new Object[] {
				new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,100,0)
				} ;
				// Country and user for cursor 9, which reads the CARADV permission row with state
				// S.
				Object[] prmP002011;
				prmP002011 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV51usrcod",GXType.NVarChar,100,0)
				} ;
				// The user parameter sits last, which is why conditional_P002012 flags slot 2 when
				// it drops the owner test.
				Object[] prmP002012;
				prmP002012 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0) ,
				new ParDef("@AV51usrcod",GXType.NVarChar,100,0)
				} ;
				// New send time and date first, then the load key of country and folio.
				Object[] prmP002013;
				prmP002013 = new Object[] {
				new ParDef("@CarHoraSend",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFechaSend",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				// Same layout as prmP002012, so conditional_detail's slot 2 is again the user.
				Object[] prmP002014;
				prmP002014 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0) ,
				new ParDef("@AV51usrcod",GXType.NVarChar,100,0)
				} ;
				// Four new values (estado, customer event id, envio, response) and then the
				// three-part key of a detail line: country, folio and VIN.
				Object[] prmP002015;
				prmP002015 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_customerEventId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_Envio",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				// Country only, for cursor 14. Unlike cursor 4, that brand list also reads
				// MarcasCarAdvisor_DiasAviso.
				Object[] prmP002016;
				prmP002016 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0)
				} ;
				// Same four entries as prmP00207, since cursor 15 also gets its SQL from
				// conditional_P00207.
				Object[] prmP002017;
				prmP002017 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV21MarcasCarAdvisor_id",GXType.NVarChar,100,0) ,
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0) ,
				new ParDef("@AV11Acta_Fecha",GXType.Date,8,0)
				} ;
				// Same header insert as prmP00208, for cursor 16.
				Object[] prmP002018;
				prmP002018 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarFileName",GXType.NVarChar,100,0) ,
				new ParDef("@UsrCod",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@CarHoraUpload",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarEstado",GXType.Int16,4,0){Nullable=true}
				} ;
				// Cursor 17's INSERT has no CarDet_Envio, so this list has 41 entries where
				// prmP00209 has 42.
				Object[] prmP002019;
				prmP002019 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0) ,
				new ParDef("@CarDet_modelcode",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_brand",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_modelvariant",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_deliveryDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_registrationDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryD",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerNr",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_kdbId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_vkId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeFirstName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeLastName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerReportNr",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_customerId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_gaId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_salutation",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_academicTitle",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_firstName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_lastName",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryC",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_zip",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_city",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_street",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phone",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneCompany",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneMobile",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_nameAffix",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_email",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_type",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_invoiceDate",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_crossOrderType",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_customerEventId",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_AGENT",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true}
				} ;
				// Same value-then-key layout as prmP002010, for cursor 18.
				Object[] prmP002020;
				prmP002020 = new Object[] {
				new ParDef("@Acta_Cupones_Reclamado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@Acta_TGT_FGNR",GXType.NVarChar,100,0)
				} ;
				// Second copy of the CARADV permission lookup, for cursor 19.
				Object[] prmP002021;
				prmP002021 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV51usrcod",GXType.NVarChar,100,0)
				} ;
				// Country, folio and user, flagged by conditional_detail the same way as
				// prmP002014.
				Object[] prmP002022;
				prmP002022 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0) ,
				new ParDef("@AV51usrcod",GXType.NVarChar,100,0)
				} ;
				// Cursor 21 binds its folio from AV129CarFolio rather than AV52folio. Both bind as
				// Decimal 10.
				Object[] prmP002023;
				prmP002023 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0)
				} ;
				// The next twelve arrays come in pairs: a TOP 1 read of one load with UPDLOCK,
				// then an update of that load's CarJsonRespuesta alone or together with
				// CarJsonEnviado. Each update binds the JSON values first and the country and
				// folio key last.
				Object[] prmP002024;
				prmP002024 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				// Update of CarJsonRespuesta alone, keyed by country and folio as read by cursor
				// 22.
				Object[] prmP002025;
				prmP002025 = new Object[] {
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002026;
				prmP002026 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				// Update of both JSON columns for the row cursor 24 locked.
				Object[] prmP002027;
				prmP002027 = new Object[] {
				new ParDef("@CarJsonEnviado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002028;
				prmP002028 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002029;
				prmP002029 = new Object[] {
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002030;
				prmP002030 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002031;
				prmP002031 = new Object[] {
				new ParDef("@CarJsonEnviado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002032;
				prmP002032 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002033;
				prmP002033 = new Object[] {
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002034;
				prmP002034 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NVarChar,100,0) ,
				new ParDef("@AV52folio",GXType.Decimal,10,0)
				} ;
				Object[] prmP002035;
				prmP002035 = new Object[] {
				new ParDef("@CarJsonEnviado",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarJsonRespuesta",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CarFolio",GXType.Decimal,10,0)
				} ;
				// From here the country binds as NChar with length 3, not NVarChar 100. The VIN
				// completes the key, so cursor 34 reaches at most the line with that country,
				// folio and VIN.
				Object[] prmP002036;
				prmP002036 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				// Estado and response, then the key. CarDet_Respuesta binds with length 2000 here,
				// against 100 in prmP002015.
				Object[] prmP002037;
				prmP002037 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				// Five more read-then-update pairs of one detail line follow, each with the layout
				// of the two arrays above.
				Object[] prmP002038;
				prmP002038 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002039;
				prmP002039 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002040;
				prmP002040 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002041;
				prmP002041 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002042;
				prmP002042 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002043;
				prmP002043 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002044;
				prmP002044 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002045;
				prmP002045 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002046;
				prmP002046 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV129CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@AV98CarDet_vin",GXType.NVarChar,100,0)
				} ;
				Object[] prmP002047;
				prmP002047 = new Object[] {
				new ParDef("@CarDet_Estado",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@CarDet_Respuesta",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.NVarChar,100,0)
				} ;
				// Country and sale-type code, the code with length 20, for the TOP 1 read of
				// cursor 46.
				Object[] prmP002048;
				prmP002048 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV20TvCodigo",GXType.NVarChar,20,0)
				} ;
				// Agent number as Int32, local agent id and brand code: all four, with the
				// country, must match for cursor 47 to return its row.
				Object[] prmP002049;
				prmP002049 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV90CODIGOAGENTE",GXType.Int32,6,0) ,
				new ParDef("@AV89AgenteLocalId",GXType.NVarChar,20,0) ,
				new ParDef("@AV130MarcaCodigo",GXType.NVarChar,20,0)
				} ;
				// AnoMes is 7 characters wide, the width of SUBSTRING([CarDet_deliveryDate], 1, 7)
				// in cursor 48. A delivery date stored as yyyy-MM-dd is cut to yyyy-MM, and TOP 1
				// with ORDER BY folio returns that customer's earliest matching folio.
				Object[] prmP002050;
				prmP002050 = new Object[] {
				new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV97CarDet_customerId",GXType.NVarChar,20,0) ,
				new ParDef("@AV96AnoMes",GXType.NVarChar,7,0)
				} ;
				// The position of each entry is its cursor number everywhere else, from 0 to 48.
				// Reads pass 1 for TOP 1 queries and 100 for lists; writes pass only the text,
				// error mask and parameters. Entries 5, 10, 12, 15 and 20 get their SQL from
				// getDynamicStatement. NOLOCK reads take no shared locks, while UPDLOCK reads hold
				// update locks for the write that follows.
				def= new CursorDef[] {
					new CursorDef("P00202", "SELECT TOP 1 [ParWSCarID], [ParCodigo], [tbCountry], [ParWSCarAdRuta], [ParWSCarAdArchivo], [ParWSCarAdHost], [ParWSCarAdBaseUrl], [ParWSCarAdSecure], [ParWSCarAdPort], [ParWSCarAdVia], [ParWSCarExecute], [ParWSCarAdToken], [ParWSCarAdUser], [ParWSCarAdPassword], [ParWSCarAdTime] FROM [ParametrosWS] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry ORDER BY [tbCountry], [ParCodigo], [ParWSCarID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00202,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00203", "SELECT TOP 1 [ParWSCarID], [ParCodigo], [tbCountry], [ParWSCarAdRuta], [ParWSCarAdDias], [ParWSCarAdArchivo] FROM [ParametrosWS] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [ParCodigo] = @AV22parcodigo ORDER BY [tbCountry], [ParCodigo], [ParWSCarID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00203,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00204", "UPDATE [ActaEntrega] SET [Acta_Cupones_Reclamado]=1  WHERE ([tbCountry] = @AV10tbCountry) AND ([Acta_ServerFecha] < @AV11Acta_Fecha) AND ([Acta_Cupones_Reclamado] = 0)", GxErrorMask.GX_NOMASK,prmP00204)
					,new CursorDef("P00205", "UPDATE [ActaEntrega] SET [Acta_Cupones_Reclamado]=1  WHERE ([tbCountry] = 'CO') AND ([Acta_ServerFecha] < @AV11Acta_Fecha) AND ([Acta_Cupones_Reclamado] = 0)", GxErrorMask.GX_NOMASK,prmP00205)
					,new CursorDef("P00206", "SELECT [tbCountry], [MarcasCarAdvisor_reporte], [MarcasCarAdvisor_Homologa], [MarcasCarAdvisor_id], [MarcasCarAdvisor_Dias] FROM [MarcasCarAdvisor] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry ORDER BY [tbCountry], [MarcasCarAdvisor_id] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00206,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00207", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP00207,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00208", "INSERT INTO [CargaCarAdvisor]([tbCountry], [CarFolio], [CarFileName], [UsrCod], [CarFechaUpload], [CarHoraUpload], [CarEstado]) VALUES(@tbCountry, @CarFolio, @CarFileName, @UsrCod, @CarFechaUpload, @CarHoraUpload, @CarEstado)", GxErrorMask.GX_NOMASK,prmP00208)
					,new CursorDef("P00209", "INSERT INTO [CargaCarAdvisorDetalle]([tbCountry], [CarFolio], [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_AGENT], [CarDet_Estado], [CarDet_Envio], [CarDet_cupraspecialist], [CarDet_Connected]) VALUES(@tbCountry, @CarFolio, @CarDet_vin, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_annualService, @CarDet_iacs, @CarDet_customerEventId, @CarDet_eMobility, @CarDet_AGENT, @CarDet_Estado, @CarDet_Envio, @CarDet_cupraspecialist, @CarDet_Connected)", GxErrorMask.GX_NOMASK,prmP00209)
					,new CursorDef("P002010", "UPDATE [ActaEntrega] SET [Acta_Cupones_Reclamado]=@Acta_Cupones_Reclamado  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP002010)
					,new CursorDef("P002011", "SELECT [TipoAccObjUsuEst], [TipoAccObjCod], [UsrCod], [tbCountry], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [UsrCod] = @AV51usrcod) AND ([TipoAccObjCod] = 'CARADV') AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002011,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002012", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP002012,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002013", "UPDATE [CargaCarAdvisor] SET [CarHoraSend]=@CarHoraSend, [CarFechaSend]=@CarFechaSend  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002013)
					,new CursorDef("P002014", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP002014,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002015", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_customerEventId]=@CarDet_customerEventId, [CarDet_Envio]=@CarDet_Envio, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002015)
					,new CursorDef("P002016", "SELECT [tbCountry], [MarcasCarAdvisor_reporte], [MarcasCarAdvisor_Homologa], [MarcasCarAdvisor_id], [MarcasCarAdvisor_Dias], [MarcasCarAdvisor_DiasAviso] FROM [MarcasCarAdvisor] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry ORDER BY [tbCountry], [MarcasCarAdvisor_id] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002016,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002017", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP002017,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002018", "INSERT INTO [CargaCarAdvisor]([tbCountry], [CarFolio], [CarFileName], [UsrCod], [CarFechaUpload], [CarHoraUpload], [CarEstado]) VALUES(@tbCountry, @CarFolio, @CarFileName, @UsrCod, @CarFechaUpload, @CarHoraUpload, @CarEstado)", GxErrorMask.GX_NOMASK,prmP002018)
					,new CursorDef("P002019", "INSERT INTO [CargaCarAdvisorDetalle]([tbCountry], [CarFolio], [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_AGENT], [CarDet_Estado], [CarDet_cupraspecialist], [CarDet_Connected]) VALUES(@tbCountry, @CarFolio, @CarDet_vin, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_annualService, @CarDet_iacs, @CarDet_customerEventId, @CarDet_eMobility, @CarDet_AGENT, @CarDet_Estado, @CarDet_cupraspecialist, @CarDet_Connected)", GxErrorMask.GX_NOMASK,prmP002019)
					,new CursorDef("P002020", "UPDATE [ActaEntrega] SET [Acta_Cupones_Reclamado]=@Acta_Cupones_Reclamado  WHERE [Acta_TGT_FGNR] = @Acta_TGT_FGNR", GxErrorMask.GX_NOMASK,prmP002020)
					,new CursorDef("P002021", "SELECT [TipoAccObjUsuEst], [TipoAccObjCod], [UsrCod], [tbCountry], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [UsrCod] = @AV51usrcod) AND ([TipoAccObjCod] = 'CARADV') AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002021,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002022", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP002022,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002023", "SELECT [CarDet_Respuesta], [CarFolio], [tbCountry], [CarDet_vin] FROM [CargaCarAdvisorDetalle] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio) AND ([CarDet_Respuesta] IS NULL OR [CarDet_Respuesta] = '') ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002023,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002024", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002024,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002025", "UPDATE [CargaCarAdvisor] SET [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002025)
					,new CursorDef("P002026", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonEnviado], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002026,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002027", "UPDATE [CargaCarAdvisor] SET [CarJsonEnviado]=@CarJsonEnviado, [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002027)
					,new CursorDef("P002028", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002028,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002029", "UPDATE [CargaCarAdvisor] SET [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002029)
					,new CursorDef("P002030", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonEnviado], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002030,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002031", "UPDATE [CargaCarAdvisor] SET [CarJsonEnviado]=@CarJsonEnviado, [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002031)
					,new CursorDef("P002032", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002032,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002033", "UPDATE [CargaCarAdvisor] SET [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002033)
					,new CursorDef("P002034", "SELECT TOP 1 [CarFolio], [tbCountry], [CarJsonEnviado], [CarJsonRespuesta] FROM [CargaCarAdvisor] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV52folio ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002034,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002035", "UPDATE [CargaCarAdvisor] SET [CarJsonEnviado]=@CarJsonEnviado, [CarJsonRespuesta]=@CarJsonRespuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio", GxErrorMask.GX_NOMASK,prmP002035)
					,new CursorDef("P002036", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002036,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002037", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002037)
					,new CursorDef("P002038", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002038,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002039", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002039)
					,new CursorDef("P002040", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002040,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002041", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002041)
					,new CursorDef("P002042", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002042,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002043", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002043)
					,new CursorDef("P002044", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002044,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002045", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002045)
					,new CursorDef("P002046", "SELECT [CarDet_vin], [CarFolio], [tbCountry], [CarDet_Estado], [CarDet_Respuesta] FROM [CargaCarAdvisorDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [CarFolio] = @AV129CarFolio and [CarDet_vin] = @AV98CarDet_vin ORDER BY [tbCountry], [CarFolio], [CarDet_vin] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002046,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002047", "UPDATE [CargaCarAdvisorDetalle] SET [CarDet_Estado]=@CarDet_Estado, [CarDet_Respuesta]=@CarDet_Respuesta  WHERE [tbCountry] = @tbCountry AND [CarFolio] = @CarFolio AND [CarDet_vin] = @CarDet_vin", GxErrorMask.GX_NOMASK,prmP002047)
					,new CursorDef("P002048", "SELECT TOP 1 [TVCodigo], [CarAdvisor], [TVEstado], [tbCountry] FROM [TipoVenta] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [TVCodigo] = @AV20TvCodigo) ORDER BY [tbCountry], [TVCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002048,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002049", "SELECT TOP 1 [MarcaCodigo], [AgenteLocalId], [CODIGOAGENTE], [tbCountry], [KVPSSales], [KVPSService] FROM [KVPS] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry and [CODIGOAGENTE] = @AV90CODIGOAGENTE and [AgenteLocalId] = @AV89AgenteLocalId and [MarcaCodigo] = @AV130MarcaCodigo ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [MarcaCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002049,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002050", "SELECT TOP 1 [tbCountry], [CarDet_customerId], [CarDet_deliveryDate], [CarDet_vin], [CarFolio] FROM [CargaCarAdvisorDetalle] WITH (NOLOCK) WHERE ([tbCountry] = @AV10tbCountry and [CarDet_customerId] = @AV97CarDet_customerId) AND (SUBSTRING([CarDet_deliveryDate], 1, 7) = @AV96AnoMes) ORDER BY [tbCountry], [CarFolio] ",false, GxErrorMask.GX_NOMASK, false, this,prmP002050,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into the caller's buffers. Each buf entry is a
		/// one-element array whose element type must match the getter, or the cast throws. Column
		/// numbers start at 1. A wasNull call follows each nullable column and reports on that
		/// column, so its flag sits in the next slot. Write cursors and unknown numbers fall
		/// through the switch and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Case numbers are cursor positions, so the case for a slot must change whenever its
			// SELECT column list changes.
			switch ( cursor )
			{
				// Fifteen settings columns. ParWSCarAdPort comes back as int and Secure and Time
				// as short; the rest are text. The first three columns, the key of the row, get no
				// null flag.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((int[]) buf[13])[0] = rslt.getInt(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getVarchar(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getVarchar(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getVarchar(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((short[]) buf[25])[0] = rslt.getShort(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					return;
				// Six columns. ParWSCarAdDias is read as short into slot 5, with its null flag at
				// slot 6.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					return;
				// Brand rows: MarcasCarAdvisor_id at slot 5 has no null flag, and Dias, a short,
				// has one at slot 7.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// 23 acta columns, each after the first followed by a null flag. HDL comes back as
				// int, the folio as long and the three date columns as GeneXus dates. Column n
				// above 1 lands at slot 2n-3 with its flag at 2n-2; the folio, column 10, fills
				// slots 17 and 18.
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((short[]) buf[13])[0] = rslt.getShort(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((long[]) buf[17])[0] = rslt.getLong(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getVarchar(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((DateTime[]) buf[41])[0] = rslt.getGXDate(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((DateTime[]) buf[43])[0] = rslt.getGXDate(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					return;
				// Permission row. Only TipoAccObjUsuEst can be flagged null. The query already
				// requires CARADV and state S, so finding a row is the permission itself.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					return;
				// Load header from conditional_P002012: send time, folio as long, user, country,
				// then the send date as a GeneXus date with its null flag at slot 7.
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					return;
				// 43 columns, in the list getDynamicStatement passes for cursor 12. Estado is at
				// slot 0 with flag 1, and folio, country and VIN get no flag. From column 6 on,
				// column n sits at slot 2n-5, so Envio and Respuesta, columns 42 and 43, land at
				// slots 79 and 81. Connected, cupraspecialist, annualService, iacs and eMobility
				// are read as bool.
				case 12 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getVarchar(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((bool[]) buf[19])[0] = rslt.getBool(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getVarchar(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((string[]) buf[25])[0] = rslt.getVarchar(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((string[]) buf[27])[0] = rslt.getVarchar(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((string[]) buf[29])[0] = rslt.getVarchar(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((string[]) buf[31])[0] = rslt.getVarchar(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((bool[]) buf[33])[0] = rslt.getBool(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((string[]) buf[35])[0] = rslt.getVarchar(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((string[]) buf[37])[0] = rslt.getVarchar(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getVarchar(22);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((string[]) buf[41])[0] = rslt.getVarchar(23);
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((string[]) buf[43])[0] = rslt.getVarchar(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((string[]) buf[45])[0] = rslt.getVarchar(25);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((string[]) buf[47])[0] = rslt.getVarchar(26);
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((string[]) buf[49])[0] = rslt.getVarchar(27);
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((string[]) buf[51])[0] = rslt.getVarchar(28);
					((bool[]) buf[52])[0] = rslt.wasNull(28);
					((string[]) buf[53])[0] = rslt.getVarchar(29);
					((bool[]) buf[54])[0] = rslt.wasNull(29);
					((string[]) buf[55])[0] = rslt.getVarchar(30);
					((bool[]) buf[56])[0] = rslt.wasNull(30);
					((string[]) buf[57])[0] = rslt.getVarchar(31);
					((bool[]) buf[58])[0] = rslt.wasNull(31);
					((string[]) buf[59])[0] = rslt.getVarchar(32);
					((bool[]) buf[60])[0] = rslt.wasNull(32);
					((string[]) buf[61])[0] = rslt.getVarchar(33);
					((bool[]) buf[62])[0] = rslt.wasNull(33);
					((string[]) buf[63])[0] = rslt.getVarchar(34);
					((bool[]) buf[64])[0] = rslt.wasNull(34);
					((string[]) buf[65])[0] = rslt.getVarchar(35);
					((bool[]) buf[66])[0] = rslt.wasNull(35);
					((string[]) buf[67])[0] = rslt.getVarchar(36);
					((bool[]) buf[68])[0] = rslt.wasNull(36);
					((string[]) buf[69])[0] = rslt.getVarchar(37);
					((bool[]) buf[70])[0] = rslt.wasNull(37);
					((bool[]) buf[71])[0] = rslt.getBool(38);
					((bool[]) buf[72])[0] = rslt.wasNull(38);
					((bool[]) buf[73])[0] = rslt.getBool(39);
					((bool[]) buf[74])[0] = rslt.wasNull(39);
					((string[]) buf[75])[0] = rslt.getVarchar(40);
					((bool[]) buf[76])[0] = rslt.wasNull(40);
					((bool[]) buf[77])[0] = rslt.getBool(41);
					((bool[]) buf[78])[0] = rslt.wasNull(41);
					((string[]) buf[79])[0] = rslt.getVarchar(42);
					((bool[]) buf[80])[0] = rslt.wasNull(42);
					((string[]) buf[81])[0] = rslt.getVarchar(43);
					((bool[]) buf[82])[0] = rslt.wasNull(43);
					return;
				// As case 4, plus DiasAviso read as short at slot 8 with its flag at slot 9.
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((short[]) buf[8])[0] = rslt.getShort(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
				// Cursor 15 takes its SQL from conditional_P00207 like cursor 5, and its reads
				// follow case 5's slots through column 22.
				case 15 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((short[]) buf[13])[0] = rslt.getShort(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((long[]) buf[17])[0] = rslt.getLong(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18);
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19);
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20);
					((bool[]) buf[38])[0] = rslt.wasNull(20);
					((string[]) buf[39])[0] = rslt.getVarchar(21);
					((bool[]) buf[40])[0] = rslt.wasNull(21);
					((DateTime[]) buf[41])[0] = rslt.getGXDate(22);
					((bool[]) buf[42])[0] = rslt.wasNull(22);
					((int[]) buf[43])[0] = rslt.getInt(23);
					((bool[]) buf[44])[0] = rslt.wasNull(23);
					((DateTime[]) buf[45])[0] = rslt.getGXDate(24);
					((bool[]) buf[46])[0] = rslt.wasNull(24);
					return;
				// Same layout as case 9, for the second permission read.
				case 19 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					return;
				// 41 columns in cursor 20's list. Connected at column 11 and cupraspecialist at
				// column 18 come back as bool. CarDet_type, column 35, is read as text among the
				// customer fields, and there is no Envio or Respuesta to read.
				case 20 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getVarchar(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((bool[]) buf[17])[0] = rslt.getBool(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getVarchar(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getVarchar(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((string[]) buf[25])[0] = rslt.getVarchar(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((string[]) buf[27])[0] = rslt.getVarchar(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((string[]) buf[29])[0] = rslt.getVarchar(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((bool[]) buf[31])[0] = rslt.getBool(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((string[]) buf[33])[0] = rslt.getVarchar(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((string[]) buf[35])[0] = rslt.getVarchar(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((string[]) buf[37])[0] = rslt.getVarchar(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getVarchar(22);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((string[]) buf[41])[0] = rslt.getVarchar(23);
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((string[]) buf[43])[0] = rslt.getVarchar(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((string[]) buf[45])[0] = rslt.getVarchar(25);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((string[]) buf[47])[0] = rslt.getVarchar(26);
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((string[]) buf[49])[0] = rslt.getVarchar(27);
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((string[]) buf[51])[0] = rslt.getVarchar(28);
					((bool[]) buf[52])[0] = rslt.wasNull(28);
					((string[]) buf[53])[0] = rslt.getVarchar(29);
					((bool[]) buf[54])[0] = rslt.wasNull(29);
					((string[]) buf[55])[0] = rslt.getVarchar(30);
					((bool[]) buf[56])[0] = rslt.wasNull(30);
					((string[]) buf[57])[0] = rslt.getVarchar(31);
					((bool[]) buf[58])[0] = rslt.wasNull(31);
					((string[]) buf[59])[0] = rslt.getVarchar(32);
					((bool[]) buf[60])[0] = rslt.wasNull(32);
					((string[]) buf[61])[0] = rslt.getVarchar(33);
					((bool[]) buf[62])[0] = rslt.wasNull(33);
					((string[]) buf[63])[0] = rslt.getVarchar(34);
					((bool[]) buf[64])[0] = rslt.wasNull(34);
					((string[]) buf[65])[0] = rslt.getVarchar(35);
					((bool[]) buf[66])[0] = rslt.wasNull(35);
					((string[]) buf[67])[0] = rslt.getVarchar(36);
					((bool[]) buf[68])[0] = rslt.wasNull(36);
					((string[]) buf[69])[0] = rslt.getVarchar(37);
					((bool[]) buf[70])[0] = rslt.wasNull(37);
					((bool[]) buf[71])[0] = rslt.getBool(38);
					((bool[]) buf[72])[0] = rslt.wasNull(38);
					((bool[]) buf[73])[0] = rslt.getBool(39);
					((bool[]) buf[74])[0] = rslt.wasNull(39);
					((string[]) buf[75])[0] = rslt.getVarchar(40);
					((bool[]) buf[76])[0] = rslt.wasNull(40);
					((bool[]) buf[77])[0] = rslt.getBool(41);
					((bool[]) buf[78])[0] = rslt.wasNull(41);
					return;
				// Detail lines with an empty or null response: the response with its flag, then
				// folio as long, country and VIN.
				case 21 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					return;
				// Locked load row: folio, country and CarJsonRespuesta with its flag. Cases 26 and
				// 30 read the same shape.
				case 22 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				// As case 22 with CarJsonEnviado before the response. Both JSON columns can be
				// null, so each has a flag; cases 28 and 32 match.
				case 24 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				case 26 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 28 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				case 30 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 32 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				// Locked detail line: VIN, folio and country, then estado as short and the
				// response, each followed by a null flag. Cases 36 to 44 read the same shape.
				case 34 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 36 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 38 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 40 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 42 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				case 44 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					return;
				// Sale type: CarAdvisor is a bool with its null flag at slot 2, and TVEstado a
				// short with its flag at slot 4.
				case 46 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					return;
				// CODIGOAGENTE comes back as int at slot 2. KVPSSales and KVPSService are the only
				// nullable columns, flagged at slots 5 and 7.
				case 47 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				// Delivery of the month: customer id and delivery date carry null flags, and the
				// folio comes last as long at slot 6.
				case 48 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					return;
			}
		}

	}
}
