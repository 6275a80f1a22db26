/*
 * Holds the SQL for pcargacaradvisor's two inserts and builds it once for all instances.
 * getCursors fills the shared def array on its first call and wraps both definitions in update
 * cursors: slot 0 writes the batch header into CargaCarAdvisor, and slot 1 writes one detail row
 * into CargaCarAdvisorDetalle. Each cursor's parameter list follows the column order of its VALUES
 * clause. No query here returns rows, so getResults has nothing to read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// The two inserts of pcargacaradvisor: the batch header (CargaCarAdvisor) and each row read
	/// from the file (CargaCarAdvisorDetalle), with values in the order its execute calls pass them.
	/// </summary>
	public class pcargacaradvisor__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Slot 0 is the header insert and slot 1 the detail insert, so the index used to execute a
		/// cursor picks which table is written.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def must be filled before it is indexed below; on later calls cursorDefinitions does
			// nothing, and the existing definitions are wrapped again in new cursor objects.
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0]) ,
				new UpdateCursor(def[1])
			} ;
		}

		/// <summary>
		/// Static, so it is shared by every instance of this helper: built on the first getCursors
		/// call and reused after that.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The definitions are built only when def is null, which means once in the life of the
			// shared field.
			if ( def == null )
			{
				// There are seven header parameters, in the same order as the header VALUES
				// clause. tbCountry, CarFolio and CarFileName must have values; UsrCod, the upload
				// date, the upload time and CarEstado may be null.
				Object[] prmP005L2;
				prmP005L2 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarFileName",GXType.VarChar,200,0) ,
				new ParDef("@UsrCod",GXType.Char,20,0){Nullable=true} ,
				new ParDef("@CarFechaUpload",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@CarHoraUpload",GXType.Char,8,0){Nullable=true} ,
				new ParDef("@CarEstado",GXType.Int16,1,0){Nullable=true}
				} ;
				// There are 41 detail parameters in VALUES order. Only tbCountry, CarFolio and
				// CarDet_vin are required, and every other one is nullable. annualService, iacs,
				// eMobility, cupraspecialist and Connected are booleans, CarDet_Estado is a small
				// integer, and all remaining text columns are VarChar of 100.
				Object[] prmP005L3;
				prmP005L3 = new Object[] {
				new ParDef("@tbCountry",GXType.Char,3,0) ,
				new ParDef("@CarFolio",GXType.Decimal,10,0) ,
				new ParDef("@CarDet_vin",GXType.VarChar,100,0) ,
				new ParDef("@CarDet_modelcode",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_brand",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_modelvariant",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_deliveryDate",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_registrationDate",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryD",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerNr",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_kdbId",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_vkId",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeFirstName",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_employeeLastName",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_dealerReportNr",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_customerId",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_gaId",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_salutation",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_academicTitle",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_firstName",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_lastName",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_countryC",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_zip",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_city",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_street",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phone",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneCompany",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_phoneMobile",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_nameAffix",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_email",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_type",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_invoiceDate",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_crossOrderType",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_annualService",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_iacs",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_customerEventId",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_eMobility",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_AGENT",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("@CarDet_Estado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CarDet_cupraspecialist",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@CarDet_Connected",GXType.Boolean,4,0){Nullable=true}
				} ;
				// P005L2 and P005L3 are the cursor names. Both use GX_NOMASK, so no database error
				// class is masked for these inserts.
				def = new CursorDef[] {
					new CursorDef("P005L2", "INSERT INTO [CargaCarAdvisor]([tbCountry], [CarFolio], [CarFileName], [UsrCod], [CarFechaUpload], [CarHoraUpload], [CarEstado]) VALUES(@tbCountry, @CarFolio, @CarFileName, @UsrCod, @CarFechaUpload, @CarHoraUpload, @CarEstado)", GxErrorMask.GX_NOMASK,prmP005L2)
					,new CursorDef("P005L3", "INSERT INTO [CargaCarAdvisorDetalle]([tbCountry], [CarFolio], [CarDet_vin], [CarDet_modelcode], [CarDet_brand], [CarDet_modelvariant], [CarDet_deliveryDate], [CarDet_registrationDate], [CarDet_countryD], [CarDet_dealerNr], [CarDet_kdbId], [CarDet_vkId], [CarDet_employeeFirstName], [CarDet_employeeLastName], [CarDet_dealerReportNr], [CarDet_customerId], [CarDet_gaId], [CarDet_salutation], [CarDet_academicTitle], [CarDet_firstName], [CarDet_lastName], [CarDet_countryC], [CarDet_zip], [CarDet_city], [CarDet_street], [CarDet_phone], [CarDet_phoneCompany], [CarDet_phoneMobile], [CarDet_nameAffix], [CarDet_email], [CarDet_type], [CarDet_invoiceDate], [CarDet_crossOrderType], [CarDet_annualService], [CarDet_iacs], [CarDet_customerEventId], [CarDet_eMobility], [CarDet_AGENT], [CarDet_Estado], [CarDet_cupraspecialist], [CarDet_Connected]) VALUES(@tbCountry, @CarFolio, @CarDet_vin, @CarDet_modelcode, @CarDet_brand, @CarDet_modelvariant, @CarDet_deliveryDate, @CarDet_registrationDate, @CarDet_countryD, @CarDet_dealerNr, @CarDet_kdbId, @CarDet_vkId, @CarDet_employeeFirstName, @CarDet_employeeLastName, @CarDet_dealerReportNr, @CarDet_customerId, @CarDet_gaId, @CarDet_salutation, @CarDet_academicTitle, @CarDet_firstName, @CarDet_lastName, @CarDet_countryC, @CarDet_zip, @CarDet_city, @CarDet_street, @CarDet_phone, @CarDet_phoneCompany, @CarDet_phoneMobile, @CarDet_nameAffix, @CarDet_email, @CarDet_type, @CarDet_invoiceDate, @CarDet_crossOrderType, @CarDet_annualService, @CarDet_iacs, @CarDet_customerEventId, @CarDet_eMobility, @CarDet_AGENT, @CarDet_Estado, @CarDet_cupraspecialist, @CarDet_Connected)", GxErrorMask.GX_NOMASK,prmP005L3)
				} ;
			}
		}

		/// <summary>
		/// Left empty because both cursors are inserts and produce no result set to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

}
