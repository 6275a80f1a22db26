/*
 * Builds the property description of the Gridcargacaradvisor_detalle grid for this partial class.
 * It first sets the grid's own settings (name, header, style class, padding, spacing and
 * back-colour style), then adds one column entry per record field in a fixed order, and ends with
 * the selection, hover and collapse settings. Every value is read from fields shared with the rest
 * of the class at the moment of the call, so the A-prefixed record fields and the enabled flags
 * must already hold the current row's state. Numbers are turned into left-trimmed text and
 * booleans into strings, and each value is passed through GXUtil.ValueEncode before it is stored.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Web;
using GeneXus.Reports;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class cargacaradvisor : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Fills Gridcargacaradvisor_detalleContainer and creates no rows itself. It makes 41 column
      /// entries, one per field shown, each with a "Value" and an "Enabled" property. The 41
      /// AddColumnProperties calls run in a fixed order, so moving or dropping a block changes the
      /// position of every later column. The two edge cases are the boolean fields, which go
      /// through StringUtil.BoolToStr, and CarDet_Estado, which is formatted as a one-digit number.
      /// </summary>
      protected void StartGridControl101( )
      {
         // The grid name is a fixed literal, so it stays the same whatever state the page is in.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("GridName", "Gridcargacaradvisor_detalle");
         // The header text is not fixed here: it comes from subGridcargacaradvisor_detalle_Header,
         // so whatever that field holds when this method runs is what gets stored.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Header", subGridcargacaradvisor_detalle_Header);
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Class", "Grid");
         // Cellpadding and Cellspacing are constants. NToC formats them with a width of 4 and no
         // decimals, and LTrim then removes any leading padding. So 1 is stored as "1", and 2 on
         // the next line as "2", not as space-padded text.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // The back-colour style is formatted with a width of 1 and no decimals, so this line
         // assumes a single-digit style number. For example, a style value of 3 becomes the text
         // "3".
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Backcolorstyle), 1, 0, ".", "")));
         // CmpContext is set to an empty string and InMasterPage to the literal "false" on the
         // next line. Both are stored as text, not as typed values, like the other container
         // properties here.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("CmpContext", "");
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("InMasterPage", "false");
         // Every column below starts with the same pattern: a new column object is taken from
         // GXWebColumn.GetNew, with the current isAjaxCallMode() result passed in. The shared
         // Gridcargacaradvisor_detalleColumn field then points at that new object until the next
         // GetNew call.
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The Value comes from the record field A801CarDet_vin at the time of the call, so it
         // reflects whatever record is loaded into the A-prefixed fields. Every column's value
         // goes through GXUtil.ValueEncode before it is stored.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A801CarDet_vin));
         // The Enabled flag is a number read from edtCarDet_vin_Enabled and formatted with width 5
         // and no decimals, then left-trimmed. So an enabled flag of 1 is stored as "1" and 0 as
         // "0".
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vin_Enabled), 5, 0, ".", "")));
         // This call appends the finished column to the container. The position of this call among
         // the others decides the column's place in the sequence, so this first call makes vin the
         // first column.
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A802CarDet_modelcode));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelcode_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A803CarDet_brand));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_brand_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A804CarDet_modelvariant));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_modelvariant_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The date fields, such as delivery and registration here and invoice date later, are
         // passed to ValueEncode directly, with no NToC or BoolToStr step, unlike the numeric and
         // boolean columns.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A805CarDet_deliveryDate));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_deliveryDate_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A806CarDet_registrationDate));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_registrationDate_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A807CarDet_countryD));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryD_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A808CarDet_dealerNr));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerNr_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The AGENT column follows the same Value and Enabled pattern as the others. Its Enabled
         // flag comes from edtCarDet_AGENT_Enabled, so keep the case of that name as it is when
         // editing.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A864CarDet_AGENT));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_AGENT_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A809CarDet_kdbId));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_kdbId_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A810CarDet_vkId));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_vkId_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A811CarDet_employeeFirstName));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeFirstName_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A812CarDet_employeeLastName));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_employeeLastName_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_cupraspecialist is a boolean, so StringUtil.BoolToStr turns it into text before
         // ValueEncode. This is the first of five boolean columns handled this way; the others are
         // annualService, iacs, eMobility and Connected.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( A913CarDet_cupraspecialist)));
         // For the boolean columns the Enabled flag is read from the Enabled property of the
         // checkbox control (chkCarDet_cupraspecialist), not from a separate edt..._Enabled field.
         // Changing the enabled state therefore means changing the control, not a field.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_cupraspecialist.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A813CarDet_dealerReportNr));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_dealerReportNr_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A814CarDet_customerId));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerId_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A815CarDet_gaId));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_gaId_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A816CarDet_salutation));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_salutation_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A817CarDet_academicTitle));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_academicTitle_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A818CarDet_firstName));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_firstName_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A819CarDet_lastName));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_lastName_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The countryC column here and the countryD column added earlier are separate columns
         // with separate enabled flags, so a change to one does not affect the other.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A820CarDet_countryC));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_countryC_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A821CarDet_zip));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_zip_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A822CarDet_city));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_city_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A823CarDet_street));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_street_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A824CarDet_phone));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phone_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A825CarDet_phoneCompany));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneCompany_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A826CarDet_phoneMobile));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_phoneMobile_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A827CarDet_nameAffix));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_nameAffix_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The contact columns, from salutation through email, follow the plain pattern. The raw
         // field value is encoded and the matching edt..._Enabled field gives the Enabled flag.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A828CarDet_email));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_email_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A829CarDet_type));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_type_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A830CarDet_invoiceDate));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_invoiceDate_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A831CarDet_crossOrderType));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_crossOrderType_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_annualService and CarDet_iacs (next block) use the checkbox path: BoolToStr for
         // the value, and the Enabled property of the chk control for the flag.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( A832CarDet_annualService)));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_annualService.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( A833CarDet_iacs)));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_iacs.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A834CarDet_customerEventId));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_customerEventId_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_eMobility also goes through BoolToStr. Its flag comes from
         // chkCarDet_eMobility.Enabled, in the same way as the other checkbox columns.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( A835CarDet_eMobility)));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_eMobility.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_Estado is numeric, so it is formatted with width 1 and no decimals, left-trimmed
         // and then encoded. This assumes a single-digit code; a value of 2, for example, becomes
         // "2".
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A865CarDet_Estado), 1, 0, ".", ""))));
         // The Estado column's Enabled flag is read from the combo box cmbCarDet_Estado, not from
         // an edt..._Enabled field. So it is the combo box control that decides this column's
         // enabled state.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCarDet_Estado.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_Envio and CarDet_Respuesta (next block) are passed to ValueEncode without any
         // conversion, in the same way as the other non-boolean, non-numeric columns.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A902CarDet_Envio));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Envio_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A903CarDet_Respuesta));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCarDet_Respuesta_Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         Gridcargacaradvisor_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // CarDet_Connected is the last column added, so it comes after every other column. Any
         // new column added after this block would appear after it.
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( A915CarDet_Connected)));
         Gridcargacaradvisor_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCarDet_Connected.Enabled), 5, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddColumnProperties(Gridcargacaradvisor_detalleColumn);
         // The remaining properties are set after all columns are added and apply to the whole
         // grid. The selected index is formatted with width 4, so an index of 0 is stored as "0".
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Selectedindex), 4, 0, ".", "")));
         // Allowselection is formatted as a single digit, so it is treated as a one-digit flag.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Allowselection), 1, 0, ".", "")));
         // The selection colour is a number formatted with width 9 and no decimals, so colour
         // values of up to nine digits are stored as plain left-trimmed text. Hovercolor below
         // uses the same formatting.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Selectioncolor), 9, 0, ".", "")));
         // Allowhover reads subGridcargacaradvisor_detalle_Allowhovering, and the next line reads
         // subGridcargacaradvisor_detalle_Hoveringcolor. The property names stored here differ
         // from the field names, so search by field name when changing this behaviour.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Allowhovering), 1, 0, ".", "")));
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Hoveringcolor), 9, 0, ".", "")));
         // Allowcollapsing and Collapsed are each formatted as one digit. Both are read from
         // fields when the method runs, so the collapsed state stored is the one current at that
         // moment.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Allowcollapsing), 1, 0, ".", "")));
         // This is the last property set. Once the method returns, the container holds the grid
         // settings, the 41 columns in order, and the selection, hover and collapse state.
         Gridcargacaradvisor_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcargacaradvisor_detalle_Collapsed), 1, 0, ".", "")));
      }
   }
}
