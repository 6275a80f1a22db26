/*
 * Checks, before a stored row is changed, whether that row has been locked or modified since this
 * page last read it. The row is read again through cursor 0 of pr_default, keyed by A5tbCountry,
 * A839CarFolio and A801CarDet_vin. Each fetched T001H2_ column is then compared with the matching
 * Z-prefixed value kept from the earlier read. A lock status, or any mismatch, adds a user message
 * to GX_msglist and sets AnyError to 1. Each mismatching column is also logged with its old and
 * current values. The key fields and Z fields must already be filled when the method runs, because
 * every comparison uses them as its baseline.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class viewcaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives its verdict through AnyError rather than a return value. AnyError is left untouched
      /// when the stored row matches and becomes 1 on a lock or on any changed column. Gx_longc is
      /// a class field reused here as a running "something differs" flag, so after the comparison
      /// path it holds this check's result.
      /// </summary>
      protected void CheckOptimisticConcurrency1H84( )
      {
         // In insert mode there is no stored row to compare with, so the whole check is skipped
         // and AnyError keeps its earlier value.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001H2 */
            pr_default.execute(0, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
            // Status 103 from this cursor is the case the method reports as a locked record. No
            // column comparison or logging is done on that path.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // Adds the lock message under the id RecordIsLocked, with CargaCarAdvisorDetalle as
               // the message argument.
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Reset first because the field keeps whatever an earlier call left in it. A stale
               // true would otherwise report a change that did not happen.
               Gx_longc = false;
               // Status 101 counts the same as a changed column, so it always ends in the "was
               // changed" message. String columns are compared with StringUtil.StrCmp, where any
               // nonzero result counts as a difference. Connected and the other non-string columns
               // use plain inequality.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z802CarDet_modelcode, T001H2_A802CarDet_modelcode[0]) != 0 ) || ( StringUtil.StrCmp(Z803CarDet_brand, T001H2_A803CarDet_brand[0]) != 0 ) || ( StringUtil.StrCmp(Z804CarDet_modelvariant, T001H2_A804CarDet_modelvariant[0]) != 0 ) || ( StringUtil.StrCmp(Z805CarDet_deliveryDate, T001H2_A805CarDet_deliveryDate[0]) != 0 ) || ( Z915CarDet_Connected != T001H2_A915CarDet_Connected[0] ) )
               {
                  Gx_longc = true;
               }
               // The comparisons are split into chained blocks of up to five columns. Once
               // Gx_longc is true, the leading (Gx_longc) term short-circuits each later
               // condition, so the remaining columns are not compared in these tests. Example: if
               // only zip differs, the first four blocks leave the flag false, the block
               // containing zip sets it, and the next two blocks pass on the flag alone.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z806CarDet_registrationDate, T001H2_A806CarDet_registrationDate[0]) != 0 ) || ( StringUtil.StrCmp(Z807CarDet_countryD, T001H2_A807CarDet_countryD[0]) != 0 ) || ( StringUtil.StrCmp(Z808CarDet_dealerNr, T001H2_A808CarDet_dealerNr[0]) != 0 ) || ( StringUtil.StrCmp(Z864CarDet_AGENT, T001H2_A864CarDet_AGENT[0]) != 0 ) || ( StringUtil.StrCmp(Z809CarDet_kdbId, T001H2_A809CarDet_kdbId[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Cupraspecialist is the one non-string column in this block and is compared with
               // != instead of StrCmp.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z810CarDet_vkId, T001H2_A810CarDet_vkId[0]) != 0 ) || ( StringUtil.StrCmp(Z811CarDet_employeeFirstName, T001H2_A811CarDet_employeeFirstName[0]) != 0 ) || ( StringUtil.StrCmp(Z812CarDet_employeeLastName, T001H2_A812CarDet_employeeLastName[0]) != 0 ) || ( Z913CarDet_cupraspecialist != T001H2_A913CarDet_cupraspecialist[0] ) || ( StringUtil.StrCmp(Z813CarDet_dealerReportNr, T001H2_A813CarDet_dealerReportNr[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z814CarDet_customerId, T001H2_A814CarDet_customerId[0]) != 0 ) || ( StringUtil.StrCmp(Z815CarDet_gaId, T001H2_A815CarDet_gaId[0]) != 0 ) || ( StringUtil.StrCmp(Z816CarDet_salutation, T001H2_A816CarDet_salutation[0]) != 0 ) || ( StringUtil.StrCmp(Z817CarDet_academicTitle, T001H2_A817CarDet_academicTitle[0]) != 0 ) || ( StringUtil.StrCmp(Z818CarDet_firstName, T001H2_A818CarDet_firstName[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This block holds the name and address columns from lastName to street. A
               // difference here also lets every later block pass on the flag alone.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z819CarDet_lastName, T001H2_A819CarDet_lastName[0]) != 0 ) || ( StringUtil.StrCmp(Z820CarDet_countryC, T001H2_A820CarDet_countryC[0]) != 0 ) || ( StringUtil.StrCmp(Z821CarDet_zip, T001H2_A821CarDet_zip[0]) != 0 ) || ( StringUtil.StrCmp(Z822CarDet_city, T001H2_A822CarDet_city[0]) != 0 ) || ( StringUtil.StrCmp(Z823CarDet_street, T001H2_A823CarDet_street[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z824CarDet_phone, T001H2_A824CarDet_phone[0]) != 0 ) || ( StringUtil.StrCmp(Z825CarDet_phoneCompany, T001H2_A825CarDet_phoneCompany[0]) != 0 ) || ( StringUtil.StrCmp(Z826CarDet_phoneMobile, T001H2_A826CarDet_phoneMobile[0]) != 0 ) || ( StringUtil.StrCmp(Z827CarDet_nameAffix, T001H2_A827CarDet_nameAffix[0]) != 0 ) || ( StringUtil.StrCmp(Z828CarDet_email, T001H2_A828CarDet_email[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // AnnualService and iacs are compared with !=. The string columns type, invoiceDate
               // and crossOrderType use StrCmp like the blocks above.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z829CarDet_type, T001H2_A829CarDet_type[0]) != 0 ) || ( StringUtil.StrCmp(Z830CarDet_invoiceDate, T001H2_A830CarDet_invoiceDate[0]) != 0 ) || ( StringUtil.StrCmp(Z831CarDet_crossOrderType, T001H2_A831CarDet_crossOrderType[0]) != 0 ) || ( Z832CarDet_annualService != T001H2_A832CarDet_annualService[0] ) || ( Z833CarDet_iacs != T001H2_A833CarDet_iacs[0] ) )
               {
                  Gx_longc = true;
               }
               // This last test does not set Gx_longc; it decides directly whether to report. It
               // is true when an earlier block found a difference or saw status 101, or when
               // customerEventId, eMobility or Estado differs. When every column matches, control
               // reaches the empty else and the method ends with AnyError unchanged.
               if ( (Gx_longc) || ( StringUtil.StrCmp(Z834CarDet_customerEventId, T001H2_A834CarDet_customerEventId[0]) != 0 ) || ( Z835CarDet_eMobility != T001H2_A835CarDet_eMobility[0] ) || ( Z865CarDet_Estado != T001H2_A865CarDet_Estado[0] ) )
               {
                  // From here each column is compared again, separately from Gx_longc. The log
                  // therefore gets an entry for every column that actually differs, not only the
                  // first one found. If no column differs, for example with status 101 and
                  // matching array values, nothing is logged here, but the change message below is
                  // still added.
                  if ( StringUtil.StrCmp(Z802CarDet_modelcode, T001H2_A802CarDet_modelcode[0]) != 0 )
                  {
                     // Each difference produces three log calls: the column name after a fixed
                     // prefix, then the earlier-read value labelled Old, then the fetched value
                     // labelled Current.
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_modelcode");
                     GXUtil.WriteLogRaw("Old: ",Z802CarDet_modelcode);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A802CarDet_modelcode[0]);
                  }
                  // The log entries come out in the same column order as the chained tests above,
                  // so the order of entries follows that sequence.
                  if ( StringUtil.StrCmp(Z803CarDet_brand, T001H2_A803CarDet_brand[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_brand");
                     GXUtil.WriteLogRaw("Old: ",Z803CarDet_brand);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A803CarDet_brand[0]);
                  }
                  if ( StringUtil.StrCmp(Z804CarDet_modelvariant, T001H2_A804CarDet_modelvariant[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_modelvariant");
                     GXUtil.WriteLogRaw("Old: ",Z804CarDet_modelvariant);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A804CarDet_modelvariant[0]);
                  }
                  if ( StringUtil.StrCmp(Z805CarDet_deliveryDate, T001H2_A805CarDet_deliveryDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_deliveryDate");
                     GXUtil.WriteLogRaw("Old: ",Z805CarDet_deliveryDate);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A805CarDet_deliveryDate[0]);
                  }
                  // Non-string columns go through the same WriteLogRaw calls, which receive the
                  // value itself rather than text built here.
                  if ( Z915CarDet_Connected != T001H2_A915CarDet_Connected[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_Connected");
                     GXUtil.WriteLogRaw("Old: ",Z915CarDet_Connected);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A915CarDet_Connected[0]);
                  }
                  // RegistrationDate is compared as a string with StrCmp, like the other
                  // date-named columns. It is logged as stored text, and any textual difference
                  // counts as a change, even one in format only.
                  if ( StringUtil.StrCmp(Z806CarDet_registrationDate, T001H2_A806CarDet_registrationDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_registrationDate");
                     GXUtil.WriteLogRaw("Old: ",Z806CarDet_registrationDate);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A806CarDet_registrationDate[0]);
                  }
                  if ( StringUtil.StrCmp(Z807CarDet_countryD, T001H2_A807CarDet_countryD[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_countryD");
                     GXUtil.WriteLogRaw("Old: ",Z807CarDet_countryD);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A807CarDet_countryD[0]);
                  }
                  if ( StringUtil.StrCmp(Z808CarDet_dealerNr, T001H2_A808CarDet_dealerNr[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_dealerNr");
                     GXUtil.WriteLogRaw("Old: ",Z808CarDet_dealerNr);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A808CarDet_dealerNr[0]);
                  }
                  if ( StringUtil.StrCmp(Z864CarDet_AGENT, T001H2_A864CarDet_AGENT[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_AGENT");
                     GXUtil.WriteLogRaw("Old: ",Z864CarDet_AGENT);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A864CarDet_AGENT[0]);
                  }
                  // Each column's block here is independent of the others, so adding a column to
                  // the chained tests needs its own block here too, or its changes are reported
                  // without a log entry.
                  if ( StringUtil.StrCmp(Z809CarDet_kdbId, T001H2_A809CarDet_kdbId[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_kdbId");
                     GXUtil.WriteLogRaw("Old: ",Z809CarDet_kdbId);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A809CarDet_kdbId[0]);
                  }
                  if ( StringUtil.StrCmp(Z810CarDet_vkId, T001H2_A810CarDet_vkId[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_vkId");
                     GXUtil.WriteLogRaw("Old: ",Z810CarDet_vkId);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A810CarDet_vkId[0]);
                  }
                  if ( StringUtil.StrCmp(Z811CarDet_employeeFirstName, T001H2_A811CarDet_employeeFirstName[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_employeeFirstName");
                     GXUtil.WriteLogRaw("Old: ",Z811CarDet_employeeFirstName);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A811CarDet_employeeFirstName[0]);
                  }
                  if ( StringUtil.StrCmp(Z812CarDet_employeeLastName, T001H2_A812CarDet_employeeLastName[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_employeeLastName");
                     GXUtil.WriteLogRaw("Old: ",Z812CarDet_employeeLastName);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A812CarDet_employeeLastName[0]);
                  }
                  // Cupraspecialist is logged through the non-string path, matching how it was
                  // compared above.
                  if ( Z913CarDet_cupraspecialist != T001H2_A913CarDet_cupraspecialist[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_cupraspecialist");
                     GXUtil.WriteLogRaw("Old: ",Z913CarDet_cupraspecialist);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A913CarDet_cupraspecialist[0]);
                  }
                  if ( StringUtil.StrCmp(Z813CarDet_dealerReportNr, T001H2_A813CarDet_dealerReportNr[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_dealerReportNr");
                     GXUtil.WriteLogRaw("Old: ",Z813CarDet_dealerReportNr);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A813CarDet_dealerReportNr[0]);
                  }
                  // Customer data columns, from customerId through email, follow the same pattern
                  // one by one. Several may be logged in a single call.
                  if ( StringUtil.StrCmp(Z814CarDet_customerId, T001H2_A814CarDet_customerId[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_customerId");
                     GXUtil.WriteLogRaw("Old: ",Z814CarDet_customerId);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A814CarDet_customerId[0]);
                  }
                  if ( StringUtil.StrCmp(Z815CarDet_gaId, T001H2_A815CarDet_gaId[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_gaId");
                     GXUtil.WriteLogRaw("Old: ",Z815CarDet_gaId);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A815CarDet_gaId[0]);
                  }
                  if ( StringUtil.StrCmp(Z816CarDet_salutation, T001H2_A816CarDet_salutation[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_salutation");
                     GXUtil.WriteLogRaw("Old: ",Z816CarDet_salutation);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A816CarDet_salutation[0]);
                  }
                  if ( StringUtil.StrCmp(Z817CarDet_academicTitle, T001H2_A817CarDet_academicTitle[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_academicTitle");
                     GXUtil.WriteLogRaw("Old: ",Z817CarDet_academicTitle);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A817CarDet_academicTitle[0]);
                  }
                  if ( StringUtil.StrCmp(Z818CarDet_firstName, T001H2_A818CarDet_firstName[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_firstName");
                     GXUtil.WriteLogRaw("Old: ",Z818CarDet_firstName);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A818CarDet_firstName[0]);
                  }
                  if ( StringUtil.StrCmp(Z819CarDet_lastName, T001H2_A819CarDet_lastName[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_lastName");
                     GXUtil.WriteLogRaw("Old: ",Z819CarDet_lastName);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A819CarDet_lastName[0]);
                  }
                  if ( StringUtil.StrCmp(Z820CarDet_countryC, T001H2_A820CarDet_countryC[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_countryC");
                     GXUtil.WriteLogRaw("Old: ",Z820CarDet_countryC);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A820CarDet_countryC[0]);
                  }
                  // Zip, city and street are compared as strings, so a value that differs only in
                  // case or spacing still counts as changed whenever StrCmp returns nonzero.
                  if ( StringUtil.StrCmp(Z821CarDet_zip, T001H2_A821CarDet_zip[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_zip");
                     GXUtil.WriteLogRaw("Old: ",Z821CarDet_zip);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A821CarDet_zip[0]);
                  }
                  if ( StringUtil.StrCmp(Z822CarDet_city, T001H2_A822CarDet_city[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_city");
                     GXUtil.WriteLogRaw("Old: ",Z822CarDet_city);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A822CarDet_city[0]);
                  }
                  if ( StringUtil.StrCmp(Z823CarDet_street, T001H2_A823CarDet_street[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_street");
                     GXUtil.WriteLogRaw("Old: ",Z823CarDet_street);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A823CarDet_street[0]);
                  }
                  if ( StringUtil.StrCmp(Z824CarDet_phone, T001H2_A824CarDet_phone[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_phone");
                     GXUtil.WriteLogRaw("Old: ",Z824CarDet_phone);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A824CarDet_phone[0]);
                  }
                  if ( StringUtil.StrCmp(Z825CarDet_phoneCompany, T001H2_A825CarDet_phoneCompany[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_phoneCompany");
                     GXUtil.WriteLogRaw("Old: ",Z825CarDet_phoneCompany);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A825CarDet_phoneCompany[0]);
                  }
                  if ( StringUtil.StrCmp(Z826CarDet_phoneMobile, T001H2_A826CarDet_phoneMobile[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_phoneMobile");
                     GXUtil.WriteLogRaw("Old: ",Z826CarDet_phoneMobile);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A826CarDet_phoneMobile[0]);
                  }
                  if ( StringUtil.StrCmp(Z827CarDet_nameAffix, T001H2_A827CarDet_nameAffix[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_nameAffix");
                     GXUtil.WriteLogRaw("Old: ",Z827CarDet_nameAffix);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A827CarDet_nameAffix[0]);
                  }
                  if ( StringUtil.StrCmp(Z828CarDet_email, T001H2_A828CarDet_email[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_email");
                     GXUtil.WriteLogRaw("Old: ",Z828CarDet_email);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A828CarDet_email[0]);
                  }
                  if ( StringUtil.StrCmp(Z829CarDet_type, T001H2_A829CarDet_type[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_type");
                     GXUtil.WriteLogRaw("Old: ",Z829CarDet_type);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A829CarDet_type[0]);
                  }
                  // InvoiceDate is another date-named column held as a string and compared with
                  // StrCmp.
                  if ( StringUtil.StrCmp(Z830CarDet_invoiceDate, T001H2_A830CarDet_invoiceDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_invoiceDate");
                     GXUtil.WriteLogRaw("Old: ",Z830CarDet_invoiceDate);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A830CarDet_invoiceDate[0]);
                  }
                  if ( StringUtil.StrCmp(Z831CarDet_crossOrderType, T001H2_A831CarDet_crossOrderType[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_crossOrderType");
                     GXUtil.WriteLogRaw("Old: ",Z831CarDet_crossOrderType);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A831CarDet_crossOrderType[0]);
                  }
                  // AnnualService and iacs are the non-string columns of the sixth block and are
                  // logged through the same WriteLogRaw calls.
                  if ( Z832CarDet_annualService != T001H2_A832CarDet_annualService[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_annualService");
                     GXUtil.WriteLogRaw("Old: ",Z832CarDet_annualService);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A832CarDet_annualService[0]);
                  }
                  if ( Z833CarDet_iacs != T001H2_A833CarDet_iacs[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_iacs");
                     GXUtil.WriteLogRaw("Old: ",Z833CarDet_iacs);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A833CarDet_iacs[0]);
                  }
                  // CustomerEventId, eMobility and Estado appear only in the final test above. A
                  // difference confined to these three reaches this logging through that test
                  // alone, without Gx_longc being set.
                  if ( StringUtil.StrCmp(Z834CarDet_customerEventId, T001H2_A834CarDet_customerEventId[0]) != 0 )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_customerEventId");
                     GXUtil.WriteLogRaw("Old: ",Z834CarDet_customerEventId);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A834CarDet_customerEventId[0]);
                  }
                  if ( Z835CarDet_eMobility != T001H2_A835CarDet_eMobility[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_eMobility");
                     GXUtil.WriteLogRaw("Old: ",Z835CarDet_eMobility);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A835CarDet_eMobility[0]);
                  }
                  // Estado is the last column checked, so its entry is the last one written before
                  // the user message.
                  if ( Z865CarDet_Estado != T001H2_A865CarDet_Estado[0] )
                  {
                     GXUtil.WriteLog("viewcaradvisor:[seudo value changed for attri]"+"CarDet_Estado");
                     GXUtil.WriteLogRaw("Old: ",Z865CarDet_Estado);
                     GXUtil.WriteLogRaw("Current: ",T001H2_A865CarDet_Estado[0]);
                  }
                  // Reported under the id RecordWasChanged, with the same message argument as the
                  // lock case. The user gets a single message however many columns differ; the
                  // per-column detail goes only to the log.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordWasChanged", 1, "");
                  // Marks the failure. The Z values are not refreshed here, so the baseline for
                  // comparison stays as it was before this call.
                  AnyError = 1;
                  // Leaves right after the report. Nothing follows on this path, so this return
                  // only matters if code is later added after the comparison blocks.
                  return  ;
               }
               else
               {
               }
            }
         }
      }

   }
}
