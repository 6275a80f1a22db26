/*
 * Checks whether a stored detail row is locked or no longer matches the values held in this class.
 * The single method runs only outside insert mode. It fetches the current row through cursor 0 by
 * three key values, then compares 40 non-key columns with the Z-prefixed fields, which hold the
 * values the form expects the row to still have. The results of those comparisons are folded into
 * the shared Gx_longc flag across eight chained conditions, and each column that differs is
 * written to the log. On a lock status or on any difference, it queues a user message and sets the
 * shared AnyError field to 1, and it never writes to the row itself.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing: the caller sees the outcome only through AnyError and the message list.
      /// The method either leaves both untouched or adds exactly one message, the lock message or
      /// the change message, and sets AnyError to 1.
      /// </summary>
      protected void CheckOptimisticConcurrency1F84( )
      {
         // Insert mode skips everything. No query runs, no message is added, and AnyError keeps
         // whatever value it already had.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001F2 */
            pr_default.execute(0, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
            // Status 103 is tested first and ends the check with the lock message. In that case
            // none of the column comparisons or log writes run.
            if ( (pr_default.getStatus(0) == 103) )
            {
               // The message text is looked up by the key "GXM_lock", with the table name
               // "CargaCarAdvisorDetalle" as its argument, and the message is tagged
               // "RecordIsLocked".
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordIsLocked", 1, "");
               // AnyError is only ever set to 1 in this method, here and at the end, and is never
               // cleared. An error flagged earlier in the same request therefore survives this
               // check.
               AnyError = 1;
            }
            else
            {
               // Gx_longc is a class field, so it must be reset on every call, because an earlier
               // call may have left it true. The groups below can only switch it on.
               Gx_longc = false;
               // Status 101 counts as a change on its own, as does a difference in any of the
               // first five columns. Numeric columns are compared with !=, and string columns with
               // StringUtil.StrCmp, where any nonzero result means different. To add a compared
               // column, put it in one of these group conditions and also add a matching logging
               // block below. Otherwise it either triggers the message without a log entry or is
               // never checked at all.
               if ( (pr_default.getStatus(0) == 101) || ( Z865CarDet_Estado != T001F2_A865CarDet_Estado[0] ) || ( Z835CarDet_eMobility != T001F2_A835CarDet_eMobility[0] ) || ( Z833CarDet_iacs != T001F2_A833CarDet_iacs[0] ) || ( Z832CarDet_annualService != T001F2_A832CarDet_annualService[0] ) || ( StringUtil.StrCmp(Z802CarDet_modelcode, T001F2_A802CarDet_modelcode[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Because && binds tighter than ||, the !Gx_longc guard only short-circuits the
               // first comparison of each group. The other four comparisons still run when the
               // flag is already true, but a match can only set it to true again, never back to
               // false. For example, if only the brand differs, the first group leaves the flag
               // false and this group sets it.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z803CarDet_brand, T001F2_A803CarDet_brand[0]) != 0 ) || ( StringUtil.StrCmp(Z804CarDet_modelvariant, T001F2_A804CarDet_modelvariant[0]) != 0 ) || ( StringUtil.StrCmp(Z805CarDet_deliveryDate, T001F2_A805CarDet_deliveryDate[0]) != 0 ) || ( StringUtil.StrCmp(Z806CarDet_registrationDate, T001F2_A806CarDet_registrationDate[0]) != 0 ) || ( StringUtil.StrCmp(Z807CarDet_countryD, T001F2_A807CarDet_countryD[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Every group can only raise the flag, so the order of the groups does not change
               // the outcome. A single differing column anywhere among the 40 is enough to reach
               // the change message.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z808CarDet_dealerNr, T001F2_A808CarDet_dealerNr[0]) != 0 ) || ( StringUtil.StrCmp(Z864CarDet_AGENT, T001F2_A864CarDet_AGENT[0]) != 0 ) || ( StringUtil.StrCmp(Z809CarDet_kdbId, T001F2_A809CarDet_kdbId[0]) != 0 ) || ( StringUtil.StrCmp(Z810CarDet_vkId, T001F2_A810CarDet_vkId[0]) != 0 ) || ( StringUtil.StrCmp(Z811CarDet_employeeFirstName, T001F2_A811CarDet_employeeFirstName[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Column 913 is a numeric field in the middle of string columns, so it uses != here
               // rather than StrCmp, like the numeric columns in the first group.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z812CarDet_employeeLastName, T001F2_A812CarDet_employeeLastName[0]) != 0 ) || ( Z913CarDet_cupraspecialist != T001F2_A913CarDet_cupraspecialist[0] ) || ( StringUtil.StrCmp(Z813CarDet_dealerReportNr, T001F2_A813CarDet_dealerReportNr[0]) != 0 ) || ( StringUtil.StrCmp(Z814CarDet_customerId, T001F2_A814CarDet_customerId[0]) != 0 ) || ( StringUtil.StrCmp(Z815CarDet_gaId, T001F2_A815CarDet_gaId[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z816CarDet_salutation, T001F2_A816CarDet_salutation[0]) != 0 ) || ( StringUtil.StrCmp(Z817CarDet_academicTitle, T001F2_A817CarDet_academicTitle[0]) != 0 ) || ( StringUtil.StrCmp(Z818CarDet_firstName, T001F2_A818CarDet_firstName[0]) != 0 ) || ( StringUtil.StrCmp(Z819CarDet_lastName, T001F2_A819CarDet_lastName[0]) != 0 ) || ( StringUtil.StrCmp(Z820CarDet_countryC, T001F2_A820CarDet_countryC[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Worked case: suppose only the zip differs. The first five groups leave Gx_longc
               // false, this group sets it to true, and the next group keeps it true. The final
               // condition then passes through the flag, only the zip logging block fires, and the
               // change message follows.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z821CarDet_zip, T001F2_A821CarDet_zip[0]) != 0 ) || ( StringUtil.StrCmp(Z822CarDet_city, T001F2_A822CarDet_city[0]) != 0 ) || ( StringUtil.StrCmp(Z823CarDet_street, T001F2_A823CarDet_street[0]) != 0 ) || ( StringUtil.StrCmp(Z824CarDet_phone, T001F2_A824CarDet_phone[0]) != 0 ) || ( StringUtil.StrCmp(Z825CarDet_phoneCompany, T001F2_A825CarDet_phoneCompany[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z826CarDet_phoneMobile, T001F2_A826CarDet_phoneMobile[0]) != 0 ) || ( StringUtil.StrCmp(Z827CarDet_nameAffix, T001F2_A827CarDet_nameAffix[0]) != 0 ) || ( StringUtil.StrCmp(Z828CarDet_email, T001F2_A828CarDet_email[0]) != 0 ) || ( StringUtil.StrCmp(Z829CarDet_type, T001F2_A829CarDet_type[0]) != 0 ) || ( StringUtil.StrCmp(Z830CarDet_invoiceDate, T001F2_A830CarDet_invoiceDate[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The final group uses "Gx_longc ||" instead of the guard, so it is the single
               // decision point. Entering the block means status 101, or a difference in one of
               // the 35 earlier columns, or a difference in one of these last five columns, which
               // are tested only here.
               if ( Gx_longc || ( StringUtil.StrCmp(Z831CarDet_crossOrderType, T001F2_A831CarDet_crossOrderType[0]) != 0 ) || ( StringUtil.StrCmp(Z834CarDet_customerEventId, T001F2_A834CarDet_customerEventId[0]) != 0 ) || ( StringUtil.StrCmp(Z902CarDet_Envio, T001F2_A902CarDet_Envio[0]) != 0 ) || ( StringUtil.StrCmp(Z903CarDet_Respuesta, T001F2_A903CarDet_Respuesta[0]) != 0 ) || ( Z915CarDet_Connected != T001F2_A915CarDet_Connected[0] ) )
               {
                  // Each column is tested again on its own so that only the columns that actually
                  // differ are logged. The 40 blocks follow the same order as the comparisons
                  // above. With status 101 and all values equal, no block fires and only the
                  // change message is added.
                  if ( Z865CarDet_Estado != T001F2_A865CarDet_Estado[0] )
                  {
                     // Each log entry consists of three writes. WriteLog writes the fixed prefix
                     // followed by the column name. WriteLogRaw then writes the expected Z value
                     // labelled "Old: " and the fetched value labelled "Current: ".
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_Estado");
                     GXUtil.WriteLogRaw("Old: ",Z865CarDet_Estado);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A865CarDet_Estado[0]);
                  }
                  if ( Z835CarDet_eMobility != T001F2_A835CarDet_eMobility[0] )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_eMobility");
                     GXUtil.WriteLogRaw("Old: ",Z835CarDet_eMobility);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A835CarDet_eMobility[0]);
                  }
                  if ( Z833CarDet_iacs != T001F2_A833CarDet_iacs[0] )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_iacs");
                     GXUtil.WriteLogRaw("Old: ",Z833CarDet_iacs);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A833CarDet_iacs[0]);
                  }
                  if ( Z832CarDet_annualService != T001F2_A832CarDet_annualService[0] )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_annualService");
                     GXUtil.WriteLogRaw("Old: ",Z832CarDet_annualService);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A832CarDet_annualService[0]);
                  }
                  // From this column on, string columns use StringUtil.StrCmp, the same test used
                  // in the group conditions. A column counted as different there is therefore also
                  // logged here, and changing the test in one place means changing it in the
                  // other.
                  if ( StringUtil.StrCmp(Z802CarDet_modelcode, T001F2_A802CarDet_modelcode[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_modelcode");
                     GXUtil.WriteLogRaw("Old: ",Z802CarDet_modelcode);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A802CarDet_modelcode[0]);
                  }
                  if ( StringUtil.StrCmp(Z803CarDet_brand, T001F2_A803CarDet_brand[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_brand");
                     GXUtil.WriteLogRaw("Old: ",Z803CarDet_brand);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A803CarDet_brand[0]);
                  }
                  if ( StringUtil.StrCmp(Z804CarDet_modelvariant, T001F2_A804CarDet_modelvariant[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_modelvariant");
                     GXUtil.WriteLogRaw("Old: ",Z804CarDet_modelvariant);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A804CarDet_modelvariant[0]);
                  }
                  if ( StringUtil.StrCmp(Z805CarDet_deliveryDate, T001F2_A805CarDet_deliveryDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_deliveryDate");
                     GXUtil.WriteLogRaw("Old: ",Z805CarDet_deliveryDate);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A805CarDet_deliveryDate[0]);
                  }
                  if ( StringUtil.StrCmp(Z806CarDet_registrationDate, T001F2_A806CarDet_registrationDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_registrationDate");
                     GXUtil.WriteLogRaw("Old: ",Z806CarDet_registrationDate);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A806CarDet_registrationDate[0]);
                  }
                  if ( StringUtil.StrCmp(Z807CarDet_countryD, T001F2_A807CarDet_countryD[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_countryD");
                     GXUtil.WriteLogRaw("Old: ",Z807CarDet_countryD);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A807CarDet_countryD[0]);
                  }
                  if ( StringUtil.StrCmp(Z808CarDet_dealerNr, T001F2_A808CarDet_dealerNr[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_dealerNr");
                     GXUtil.WriteLogRaw("Old: ",Z808CarDet_dealerNr);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A808CarDet_dealerNr[0]);
                  }
                  // The column names in these messages are literal strings and are not derived
                  // from the fields. A renamed attribute needs its text updated here to keep the
                  // log readable.
                  if ( StringUtil.StrCmp(Z864CarDet_AGENT, T001F2_A864CarDet_AGENT[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_AGENT");
                     GXUtil.WriteLogRaw("Old: ",Z864CarDet_AGENT);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A864CarDet_AGENT[0]);
                  }
                  if ( StringUtil.StrCmp(Z809CarDet_kdbId, T001F2_A809CarDet_kdbId[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_kdbId");
                     GXUtil.WriteLogRaw("Old: ",Z809CarDet_kdbId);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A809CarDet_kdbId[0]);
                  }
                  if ( StringUtil.StrCmp(Z810CarDet_vkId, T001F2_A810CarDet_vkId[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_vkId");
                     GXUtil.WriteLogRaw("Old: ",Z810CarDet_vkId);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A810CarDet_vkId[0]);
                  }
                  if ( StringUtil.StrCmp(Z811CarDet_employeeFirstName, T001F2_A811CarDet_employeeFirstName[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_employeeFirstName");
                     GXUtil.WriteLogRaw("Old: ",Z811CarDet_employeeFirstName);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A811CarDet_employeeFirstName[0]);
                  }
                  if ( StringUtil.StrCmp(Z812CarDet_employeeLastName, T001F2_A812CarDet_employeeLastName[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_employeeLastName");
                     GXUtil.WriteLogRaw("Old: ",Z812CarDet_employeeLastName);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A812CarDet_employeeLastName[0]);
                  }
                  // Like Estado, eMobility, iacs, annualService and Connected, this column is
                  // compared with != rather than StrCmp. Its block fires on any inequality of
                  // value.
                  if ( Z913CarDet_cupraspecialist != T001F2_A913CarDet_cupraspecialist[0] )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_cupraspecialist");
                     GXUtil.WriteLogRaw("Old: ",Z913CarDet_cupraspecialist);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A913CarDet_cupraspecialist[0]);
                  }
                  if ( StringUtil.StrCmp(Z813CarDet_dealerReportNr, T001F2_A813CarDet_dealerReportNr[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_dealerReportNr");
                     GXUtil.WriteLogRaw("Old: ",Z813CarDet_dealerReportNr);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A813CarDet_dealerReportNr[0]);
                  }
                  if ( StringUtil.StrCmp(Z814CarDet_customerId, T001F2_A814CarDet_customerId[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_customerId");
                     GXUtil.WriteLogRaw("Old: ",Z814CarDet_customerId);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A814CarDet_customerId[0]);
                  }
                  if ( StringUtil.StrCmp(Z815CarDet_gaId, T001F2_A815CarDet_gaId[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_gaId");
                     GXUtil.WriteLogRaw("Old: ",Z815CarDet_gaId);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A815CarDet_gaId[0]);
                  }
                  if ( StringUtil.StrCmp(Z816CarDet_salutation, T001F2_A816CarDet_salutation[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_salutation");
                     GXUtil.WriteLogRaw("Old: ",Z816CarDet_salutation);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A816CarDet_salutation[0]);
                  }
                  if ( StringUtil.StrCmp(Z817CarDet_academicTitle, T001F2_A817CarDet_academicTitle[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_academicTitle");
                     GXUtil.WriteLogRaw("Old: ",Z817CarDet_academicTitle);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A817CarDet_academicTitle[0]);
                  }
                  if ( StringUtil.StrCmp(Z818CarDet_firstName, T001F2_A818CarDet_firstName[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_firstName");
                     GXUtil.WriteLogRaw("Old: ",Z818CarDet_firstName);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A818CarDet_firstName[0]);
                  }
                  if ( StringUtil.StrCmp(Z819CarDet_lastName, T001F2_A819CarDet_lastName[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_lastName");
                     GXUtil.WriteLogRaw("Old: ",Z819CarDet_lastName);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A819CarDet_lastName[0]);
                  }
                  if ( StringUtil.StrCmp(Z820CarDet_countryC, T001F2_A820CarDet_countryC[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_countryC");
                     GXUtil.WriteLogRaw("Old: ",Z820CarDet_countryC);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A820CarDet_countryC[0]);
                  }
                  // The address and contact columns that follow are all strings, and each is
                  // logged only when StrCmp reports a nonzero result.
                  if ( StringUtil.StrCmp(Z821CarDet_zip, T001F2_A821CarDet_zip[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_zip");
                     GXUtil.WriteLogRaw("Old: ",Z821CarDet_zip);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A821CarDet_zip[0]);
                  }
                  if ( StringUtil.StrCmp(Z822CarDet_city, T001F2_A822CarDet_city[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_city");
                     GXUtil.WriteLogRaw("Old: ",Z822CarDet_city);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A822CarDet_city[0]);
                  }
                  if ( StringUtil.StrCmp(Z823CarDet_street, T001F2_A823CarDet_street[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_street");
                     GXUtil.WriteLogRaw("Old: ",Z823CarDet_street);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A823CarDet_street[0]);
                  }
                  if ( StringUtil.StrCmp(Z824CarDet_phone, T001F2_A824CarDet_phone[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_phone");
                     GXUtil.WriteLogRaw("Old: ",Z824CarDet_phone);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A824CarDet_phone[0]);
                  }
                  if ( StringUtil.StrCmp(Z825CarDet_phoneCompany, T001F2_A825CarDet_phoneCompany[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_phoneCompany");
                     GXUtil.WriteLogRaw("Old: ",Z825CarDet_phoneCompany);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A825CarDet_phoneCompany[0]);
                  }
                  if ( StringUtil.StrCmp(Z826CarDet_phoneMobile, T001F2_A826CarDet_phoneMobile[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_phoneMobile");
                     GXUtil.WriteLogRaw("Old: ",Z826CarDet_phoneMobile);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A826CarDet_phoneMobile[0]);
                  }
                  if ( StringUtil.StrCmp(Z827CarDet_nameAffix, T001F2_A827CarDet_nameAffix[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_nameAffix");
                     GXUtil.WriteLogRaw("Old: ",Z827CarDet_nameAffix);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A827CarDet_nameAffix[0]);
                  }
                  if ( StringUtil.StrCmp(Z828CarDet_email, T001F2_A828CarDet_email[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_email");
                     GXUtil.WriteLogRaw("Old: ",Z828CarDet_email);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A828CarDet_email[0]);
                  }
                  if ( StringUtil.StrCmp(Z829CarDet_type, T001F2_A829CarDet_type[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_type");
                     GXUtil.WriteLogRaw("Old: ",Z829CarDet_type);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A829CarDet_type[0]);
                  }
                  if ( StringUtil.StrCmp(Z830CarDet_invoiceDate, T001F2_A830CarDet_invoiceDate[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_invoiceDate");
                     GXUtil.WriteLogRaw("Old: ",Z830CarDet_invoiceDate);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A830CarDet_invoiceDate[0]);
                  }
                  // The last five blocks log the columns that are checked only in the final
                  // condition. Without them, a change confined to these columns would raise the
                  // message with no log entry.
                  if ( StringUtil.StrCmp(Z831CarDet_crossOrderType, T001F2_A831CarDet_crossOrderType[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_crossOrderType");
                     GXUtil.WriteLogRaw("Old: ",Z831CarDet_crossOrderType);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A831CarDet_crossOrderType[0]);
                  }
                  if ( StringUtil.StrCmp(Z834CarDet_customerEventId, T001F2_A834CarDet_customerEventId[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_customerEventId");
                     GXUtil.WriteLogRaw("Old: ",Z834CarDet_customerEventId);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A834CarDet_customerEventId[0]);
                  }
                  if ( StringUtil.StrCmp(Z902CarDet_Envio, T001F2_A902CarDet_Envio[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_Envio");
                     GXUtil.WriteLogRaw("Old: ",Z902CarDet_Envio);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A902CarDet_Envio[0]);
                  }
                  if ( StringUtil.StrCmp(Z903CarDet_Respuesta, T001F2_A903CarDet_Respuesta[0]) != 0 )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_Respuesta");
                     GXUtil.WriteLogRaw("Old: ",Z903CarDet_Respuesta);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A903CarDet_Respuesta[0]);
                  }
                  // Connected is the last column compared and the only numeric one in the final
                  // group, so it uses != like the other numeric columns.
                  if ( Z915CarDet_Connected != T001F2_A915CarDet_Connected[0] )
                  {
                     GXUtil.WriteLog("cargacaradvisor:[seudo value changed for attri]"+"CarDet_Connected");
                     GXUtil.WriteLogRaw("Old: ",Z915CarDet_Connected);
                     GXUtil.WriteLogRaw("Current: ",T001F2_A915CarDet_Connected[0]);
                  }
                  // This runs whenever the final condition holds, whether or not any logging block
                  // fired. The message key is "GXM_waschg", its tag is "RecordWasChanged", and it
                  // takes the same table name argument as the lock message.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CargaCarAdvisorDetalle"}), "RecordWasChanged", 1, "");
                  // This flag is the only signal of the conflict to code outside the method. Both
                  // failure paths set AnyError to the same value, so the message tag is what tells
                  // a lock apart from a change.
                  AnyError = 1;
               }
            }
         }
      }
   }
}
