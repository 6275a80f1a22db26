/*
 * Loads one CarDet row of the cargacaradvisor web form and prepares its state, keyed by tbCountry,
 * CarFolio and CarDet_vin together. getByPrimaryKey1F84 reads the row through cursor 1 and
 * snapshots it with ZM1F84. It then switches Gx_mode to DSP and calls standaloneModal1F84 and
 * Load1F84. Load1F84 rereads the same key through cursor 19 and then runs OnLoadActions1F84, which
 * derives CarSuma from its O-prefixed value. GetKey1F84 only tests whether the key exists, and
 * CheckExtendedTable1F84 marks the row dirty and recomputes CarSuma. All of them share the
 * A-prefixed current values, Z-prefixed snapshots, n-prefixed null flags, RcdFound84 and Gx_mode.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using System.Web;
namespace GeneXus.Programs {
   public partial class cargacaradvisor : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z-prefixed snapshot fields, and GX_JID selects which values are
      /// copied and where they come from. With 13 or 0 it copies only non-key columns. With -13 it
      /// also copies the three key fields. Any other value leaves every snapshot untouched.
      /// </summary>
      protected void ZM1F84( short GX_JID )
      {
         // getByPrimaryKey1F84 passes 13 here before it overwrites any A-prefixed field, so the
         // snapshot reflects the state before the row was copied in.
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is read straight from the cursor 1 row buffers at
            // index 0. Those buffers only hold the row that getByPrimaryKey1F84 has just fetched,
            // so this branch depends on that fetch having found a row.
            if ( ! IsIns( )  )
            {
               Z865CarDet_Estado = T001F3_A865CarDet_Estado[0];
               Z835CarDet_eMobility = T001F3_A835CarDet_eMobility[0];
               Z833CarDet_iacs = T001F3_A833CarDet_iacs[0];
               Z832CarDet_annualService = T001F3_A832CarDet_annualService[0];
               Z802CarDet_modelcode = T001F3_A802CarDet_modelcode[0];
               Z803CarDet_brand = T001F3_A803CarDet_brand[0];
               Z804CarDet_modelvariant = T001F3_A804CarDet_modelvariant[0];
               Z805CarDet_deliveryDate = T001F3_A805CarDet_deliveryDate[0];
               Z806CarDet_registrationDate = T001F3_A806CarDet_registrationDate[0];
               Z807CarDet_countryD = T001F3_A807CarDet_countryD[0];
               Z808CarDet_dealerNr = T001F3_A808CarDet_dealerNr[0];
               Z864CarDet_AGENT = T001F3_A864CarDet_AGENT[0];
               Z809CarDet_kdbId = T001F3_A809CarDet_kdbId[0];
               Z810CarDet_vkId = T001F3_A810CarDet_vkId[0];
               Z811CarDet_employeeFirstName = T001F3_A811CarDet_employeeFirstName[0];
               Z812CarDet_employeeLastName = T001F3_A812CarDet_employeeLastName[0];
               Z913CarDet_cupraspecialist = T001F3_A913CarDet_cupraspecialist[0];
               Z813CarDet_dealerReportNr = T001F3_A813CarDet_dealerReportNr[0];
               Z814CarDet_customerId = T001F3_A814CarDet_customerId[0];
               Z815CarDet_gaId = T001F3_A815CarDet_gaId[0];
               Z816CarDet_salutation = T001F3_A816CarDet_salutation[0];
               Z817CarDet_academicTitle = T001F3_A817CarDet_academicTitle[0];
               Z818CarDet_firstName = T001F3_A818CarDet_firstName[0];
               Z819CarDet_lastName = T001F3_A819CarDet_lastName[0];
               Z820CarDet_countryC = T001F3_A820CarDet_countryC[0];
               Z821CarDet_zip = T001F3_A821CarDet_zip[0];
               Z822CarDet_city = T001F3_A822CarDet_city[0];
               Z823CarDet_street = T001F3_A823CarDet_street[0];
               Z824CarDet_phone = T001F3_A824CarDet_phone[0];
               Z825CarDet_phoneCompany = T001F3_A825CarDet_phoneCompany[0];
               Z826CarDet_phoneMobile = T001F3_A826CarDet_phoneMobile[0];
               Z827CarDet_nameAffix = T001F3_A827CarDet_nameAffix[0];
               Z828CarDet_email = T001F3_A828CarDet_email[0];
               Z829CarDet_type = T001F3_A829CarDet_type[0];
               Z830CarDet_invoiceDate = T001F3_A830CarDet_invoiceDate[0];
               Z831CarDet_crossOrderType = T001F3_A831CarDet_crossOrderType[0];
               Z834CarDet_customerEventId = T001F3_A834CarDet_customerEventId[0];
               Z902CarDet_Envio = T001F3_A902CarDet_Envio[0];
               Z903CarDet_Respuesta = T001F3_A903CarDet_Respuesta[0];
               Z915CarDet_Connected = T001F3_A915CarDet_Connected[0];
            }
            else
            {
               // In insert mode there is no stored row, so the snapshot takes the current
               // in-memory values instead.
               Z865CarDet_Estado = A865CarDet_Estado;
               Z835CarDet_eMobility = A835CarDet_eMobility;
               Z833CarDet_iacs = A833CarDet_iacs;
               Z832CarDet_annualService = A832CarDet_annualService;
               Z802CarDet_modelcode = A802CarDet_modelcode;
               Z803CarDet_brand = A803CarDet_brand;
               Z804CarDet_modelvariant = A804CarDet_modelvariant;
               Z805CarDet_deliveryDate = A805CarDet_deliveryDate;
               Z806CarDet_registrationDate = A806CarDet_registrationDate;
               Z807CarDet_countryD = A807CarDet_countryD;
               Z808CarDet_dealerNr = A808CarDet_dealerNr;
               Z864CarDet_AGENT = A864CarDet_AGENT;
               Z809CarDet_kdbId = A809CarDet_kdbId;
               Z810CarDet_vkId = A810CarDet_vkId;
               Z811CarDet_employeeFirstName = A811CarDet_employeeFirstName;
               Z812CarDet_employeeLastName = A812CarDet_employeeLastName;
               Z913CarDet_cupraspecialist = A913CarDet_cupraspecialist;
               Z813CarDet_dealerReportNr = A813CarDet_dealerReportNr;
               Z814CarDet_customerId = A814CarDet_customerId;
               Z815CarDet_gaId = A815CarDet_gaId;
               Z816CarDet_salutation = A816CarDet_salutation;
               Z817CarDet_academicTitle = A817CarDet_academicTitle;
               Z818CarDet_firstName = A818CarDet_firstName;
               Z819CarDet_lastName = A819CarDet_lastName;
               Z820CarDet_countryC = A820CarDet_countryC;
               Z821CarDet_zip = A821CarDet_zip;
               Z822CarDet_city = A822CarDet_city;
               Z823CarDet_street = A823CarDet_street;
               Z824CarDet_phone = A824CarDet_phone;
               Z825CarDet_phoneCompany = A825CarDet_phoneCompany;
               Z826CarDet_phoneMobile = A826CarDet_phoneMobile;
               Z827CarDet_nameAffix = A827CarDet_nameAffix;
               Z828CarDet_email = A828CarDet_email;
               Z829CarDet_type = A829CarDet_type;
               Z830CarDet_invoiceDate = A830CarDet_invoiceDate;
               Z831CarDet_crossOrderType = A831CarDet_crossOrderType;
               Z834CarDet_customerEventId = A834CarDet_customerEventId;
               Z902CarDet_Envio = A902CarDet_Envio;
               Z903CarDet_Respuesta = A903CarDet_Respuesta;
               Z915CarDet_Connected = A915CarDet_Connected;
            }
         }
         // Load1F84 passes -13 after it has refreshed every non-key field from cursor 19, so the
         // snapshot matches what was just loaded, keys included.
         if ( GX_JID == -13 )
         {
            // Only this branch snapshots the three key fields. The 13/0 branch leaves them to
            // getByPrimaryKey1F84, which assigns them itself after copying the row.
            Z5tbCountry = A5tbCountry;
            Z839CarFolio = A839CarFolio;
            Z801CarDet_vin = A801CarDet_vin;
            Z865CarDet_Estado = A865CarDet_Estado;
            Z835CarDet_eMobility = A835CarDet_eMobility;
            Z833CarDet_iacs = A833CarDet_iacs;
            Z832CarDet_annualService = A832CarDet_annualService;
            Z802CarDet_modelcode = A802CarDet_modelcode;
            Z803CarDet_brand = A803CarDet_brand;
            Z804CarDet_modelvariant = A804CarDet_modelvariant;
            Z805CarDet_deliveryDate = A805CarDet_deliveryDate;
            Z806CarDet_registrationDate = A806CarDet_registrationDate;
            Z807CarDet_countryD = A807CarDet_countryD;
            Z808CarDet_dealerNr = A808CarDet_dealerNr;
            Z864CarDet_AGENT = A864CarDet_AGENT;
            Z809CarDet_kdbId = A809CarDet_kdbId;
            Z810CarDet_vkId = A810CarDet_vkId;
            Z811CarDet_employeeFirstName = A811CarDet_employeeFirstName;
            Z812CarDet_employeeLastName = A812CarDet_employeeLastName;
            Z913CarDet_cupraspecialist = A913CarDet_cupraspecialist;
            Z813CarDet_dealerReportNr = A813CarDet_dealerReportNr;
            Z814CarDet_customerId = A814CarDet_customerId;
            Z815CarDet_gaId = A815CarDet_gaId;
            Z816CarDet_salutation = A816CarDet_salutation;
            Z817CarDet_academicTitle = A817CarDet_academicTitle;
            Z818CarDet_firstName = A818CarDet_firstName;
            Z819CarDet_lastName = A819CarDet_lastName;
            Z820CarDet_countryC = A820CarDet_countryC;
            Z821CarDet_zip = A821CarDet_zip;
            Z822CarDet_city = A822CarDet_city;
            Z823CarDet_street = A823CarDet_street;
            Z824CarDet_phone = A824CarDet_phone;
            Z825CarDet_phoneCompany = A825CarDet_phoneCompany;
            Z826CarDet_phoneMobile = A826CarDet_phoneMobile;
            Z827CarDet_nameAffix = A827CarDet_nameAffix;
            Z828CarDet_email = A828CarDet_email;
            Z829CarDet_type = A829CarDet_type;
            Z830CarDet_invoiceDate = A830CarDet_invoiceDate;
            Z831CarDet_crossOrderType = A831CarDet_crossOrderType;
            Z834CarDet_customerEventId = A834CarDet_customerEventId;
            Z902CarDet_Envio = A902CarDet_Envio;
            Z903CarDet_Respuesta = A903CarDet_Respuesta;
            Z915CarDet_Connected = A915CarDet_Connected;
         }
      }

      protected void standaloneNotModal1F84( )
      {
      }

      /// <summary>
      /// Applies insert-time defaults and sets whether the VIN field can be edited, depending on
      /// Gx_mode. It is called from CheckExtendedTable1F84 and, while Gx_mode is DSP, from
      /// getByPrimaryKey1F84.
      /// </summary>
      protected void standaloneModal1F84( )
      {
         // These defaults apply only on insert and only while Gx_BScreen is 0.
         // CheckExtendedTable1F84 sets Gx_BScreen to 1 before calling this method, so none of them
         // run from there.
         if ( IsIns( )  && ( A865CarDet_Estado == 0 ) && ( Gx_BScreen == 0 ) )
         {
            // The value already equals the default that the condition tests for, so the value
            // itself does not change. The effect is that the null flag is cleared and the field
            // counts as set. For example, Estado 0 stays 0, but n865CarDet_Estado becomes false.
            A865CarDet_Estado = 0;
            n865CarDet_Estado = false;
         }
         // The three boolean fields follow the same rule: false stays false, and only the null
         // flag is cleared.
         if ( IsIns( )  && ( ! A835CarDet_eMobility ) && ( Gx_BScreen == 0 ) )
         {
            A835CarDet_eMobility = false;
            n835CarDet_eMobility = false;
         }
         if ( IsIns( )  && ( ! A833CarDet_iacs ) && ( Gx_BScreen == 0 ) )
         {
            A833CarDet_iacs = false;
            n833CarDet_iacs = false;
         }
         if ( IsIns( )  && ( ! A832CarDet_annualService ) && ( Gx_BScreen == 0 ) )
         {
            A832CarDet_annualService = false;
            n832CarDet_annualService = false;
         }
         // The VIN is part of the key, so it can be edited only when Gx_mode is exactly INS. Under
         // DSP, UPD or any other mode the field is disabled.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtCarDet_vin_Enabled = 0;
            // The enabled flag is sent to the client as text through LTrimStr, so 0 becomes "0"
            // and 1 becomes "1".
            AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), !bGXsfl_101_Refreshing);
         }
         else
         {
            edtCarDet_vin_Enabled = 1;
            AssignProp("", false, edtCarDet_vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarDet_vin_Enabled), 5, 0), !bGXsfl_101_Refreshing);
         }
      }

      /// <summary>
      /// Rereads the row for the current three key values through cursor 19 and refreshes every
      /// non-key field and its null flag. It then always runs OnLoadActions1F84, whether or not a
      /// row was found.
      /// </summary>
      protected void Load1F84( )
      {
         /* Using cursor T001F25 */
         pr_default.execute(19, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
         // Any cursor status other than 101 counts as a row found.
         if ( (pr_default.getStatus(19) != 101) )
         {
            // When no row is found, RcdFound84 is left at whatever value it already had, and every
            // field keeps its previous value.
            RcdFound84 = 1;
            // Each n-prefixed null flag is copied together with its value from the matching cursor
            // buffer, so a database null stays distinguishable from a zero, false or empty value.
            A865CarDet_Estado = T001F25_A865CarDet_Estado[0];
            n865CarDet_Estado = T001F25_n865CarDet_Estado[0];
            A835CarDet_eMobility = T001F25_A835CarDet_eMobility[0];
            n835CarDet_eMobility = T001F25_n835CarDet_eMobility[0];
            A833CarDet_iacs = T001F25_A833CarDet_iacs[0];
            n833CarDet_iacs = T001F25_n833CarDet_iacs[0];
            A832CarDet_annualService = T001F25_A832CarDet_annualService[0];
            n832CarDet_annualService = T001F25_n832CarDet_annualService[0];
            A802CarDet_modelcode = T001F25_A802CarDet_modelcode[0];
            n802CarDet_modelcode = T001F25_n802CarDet_modelcode[0];
            A803CarDet_brand = T001F25_A803CarDet_brand[0];
            n803CarDet_brand = T001F25_n803CarDet_brand[0];
            A804CarDet_modelvariant = T001F25_A804CarDet_modelvariant[0];
            n804CarDet_modelvariant = T001F25_n804CarDet_modelvariant[0];
            A805CarDet_deliveryDate = T001F25_A805CarDet_deliveryDate[0];
            n805CarDet_deliveryDate = T001F25_n805CarDet_deliveryDate[0];
            A806CarDet_registrationDate = T001F25_A806CarDet_registrationDate[0];
            n806CarDet_registrationDate = T001F25_n806CarDet_registrationDate[0];
            A807CarDet_countryD = T001F25_A807CarDet_countryD[0];
            n807CarDet_countryD = T001F25_n807CarDet_countryD[0];
            A808CarDet_dealerNr = T001F25_A808CarDet_dealerNr[0];
            n808CarDet_dealerNr = T001F25_n808CarDet_dealerNr[0];
            A864CarDet_AGENT = T001F25_A864CarDet_AGENT[0];
            n864CarDet_AGENT = T001F25_n864CarDet_AGENT[0];
            A809CarDet_kdbId = T001F25_A809CarDet_kdbId[0];
            n809CarDet_kdbId = T001F25_n809CarDet_kdbId[0];
            A810CarDet_vkId = T001F25_A810CarDet_vkId[0];
            n810CarDet_vkId = T001F25_n810CarDet_vkId[0];
            A811CarDet_employeeFirstName = T001F25_A811CarDet_employeeFirstName[0];
            n811CarDet_employeeFirstName = T001F25_n811CarDet_employeeFirstName[0];
            A812CarDet_employeeLastName = T001F25_A812CarDet_employeeLastName[0];
            n812CarDet_employeeLastName = T001F25_n812CarDet_employeeLastName[0];
            A913CarDet_cupraspecialist = T001F25_A913CarDet_cupraspecialist[0];
            n913CarDet_cupraspecialist = T001F25_n913CarDet_cupraspecialist[0];
            A813CarDet_dealerReportNr = T001F25_A813CarDet_dealerReportNr[0];
            n813CarDet_dealerReportNr = T001F25_n813CarDet_dealerReportNr[0];
            A814CarDet_customerId = T001F25_A814CarDet_customerId[0];
            n814CarDet_customerId = T001F25_n814CarDet_customerId[0];
            A815CarDet_gaId = T001F25_A815CarDet_gaId[0];
            n815CarDet_gaId = T001F25_n815CarDet_gaId[0];
            A816CarDet_salutation = T001F25_A816CarDet_salutation[0];
            n816CarDet_salutation = T001F25_n816CarDet_salutation[0];
            A817CarDet_academicTitle = T001F25_A817CarDet_academicTitle[0];
            n817CarDet_academicTitle = T001F25_n817CarDet_academicTitle[0];
            A818CarDet_firstName = T001F25_A818CarDet_firstName[0];
            n818CarDet_firstName = T001F25_n818CarDet_firstName[0];
            A819CarDet_lastName = T001F25_A819CarDet_lastName[0];
            n819CarDet_lastName = T001F25_n819CarDet_lastName[0];
            A820CarDet_countryC = T001F25_A820CarDet_countryC[0];
            n820CarDet_countryC = T001F25_n820CarDet_countryC[0];
            A821CarDet_zip = T001F25_A821CarDet_zip[0];
            n821CarDet_zip = T001F25_n821CarDet_zip[0];
            A822CarDet_city = T001F25_A822CarDet_city[0];
            n822CarDet_city = T001F25_n822CarDet_city[0];
            A823CarDet_street = T001F25_A823CarDet_street[0];
            n823CarDet_street = T001F25_n823CarDet_street[0];
            A824CarDet_phone = T001F25_A824CarDet_phone[0];
            n824CarDet_phone = T001F25_n824CarDet_phone[0];
            A825CarDet_phoneCompany = T001F25_A825CarDet_phoneCompany[0];
            n825CarDet_phoneCompany = T001F25_n825CarDet_phoneCompany[0];
            A826CarDet_phoneMobile = T001F25_A826CarDet_phoneMobile[0];
            n826CarDet_phoneMobile = T001F25_n826CarDet_phoneMobile[0];
            A827CarDet_nameAffix = T001F25_A827CarDet_nameAffix[0];
            n827CarDet_nameAffix = T001F25_n827CarDet_nameAffix[0];
            A828CarDet_email = T001F25_A828CarDet_email[0];
            n828CarDet_email = T001F25_n828CarDet_email[0];
            A829CarDet_type = T001F25_A829CarDet_type[0];
            n829CarDet_type = T001F25_n829CarDet_type[0];
            A830CarDet_invoiceDate = T001F25_A830CarDet_invoiceDate[0];
            n830CarDet_invoiceDate = T001F25_n830CarDet_invoiceDate[0];
            A831CarDet_crossOrderType = T001F25_A831CarDet_crossOrderType[0];
            n831CarDet_crossOrderType = T001F25_n831CarDet_crossOrderType[0];
            A834CarDet_customerEventId = T001F25_A834CarDet_customerEventId[0];
            n834CarDet_customerEventId = T001F25_n834CarDet_customerEventId[0];
            A902CarDet_Envio = T001F25_A902CarDet_Envio[0];
            n902CarDet_Envio = T001F25_n902CarDet_Envio[0];
            A903CarDet_Respuesta = T001F25_A903CarDet_Respuesta[0];
            n903CarDet_Respuesta = T001F25_n903CarDet_Respuesta[0];
            A915CarDet_Connected = T001F25_A915CarDet_Connected[0];
            n915CarDet_Connected = T001F25_n915CarDet_Connected[0];
            // The snapshot is taken only after every field has been refreshed, so the Z fields
            // match what this cursor returned.
            ZM1F84( -13) ;
         }
         // The cursor is closed before OnLoadActions1F84 runs, and every value needed from it has
         // already been copied into fields.
         pr_default.close(19);
         OnLoadActions1F84( ) ;
      }

      /// <summary>
      /// Derives A894CarSuma from O894CarSuma according to the current mode. For example, with
      /// O894CarSuma = 5 it becomes 6 on insert, stays 5 on update and becomes 4 on delete. In any
      /// other mode, such as DSP, neither the value nor its null flag is touched.
      /// </summary>
      protected void OnLoadActions1F84( )
      {
         if ( IsIns( ) )
         {
            // On insert the total counts the new row, which adds one.
            A894CarSuma = (int)(O894CarSuma+1);
            n894CarSuma = false;
            // The new value is pushed to the client as a left-trimmed string of up to 6 digits
            // with no decimals, so 6 is sent as "6".
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
         else if ( IsUpd( ) )
         {
            // On update the total is carried over unchanged, because the row is neither added nor
            // removed.
            A894CarSuma = (int)(O894CarSuma);
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
         else if ( IsDlt( ) )
         {
            // On delete the total drops by one for the row being removed. If O894CarSuma is 0, the
            // result is -1, because nothing here clamps it.
            A894CarSuma = (int)(O894CarSuma-1);
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
      }

      /// <summary>
      /// Validates and derives the row's dependent values before it is saved. It resets the dirty
      /// flag, blocks insert defaults by raising Gx_BScreen, and applies the same CarSuma rule as
      /// OnLoadActions1F84, marking the row dirty in any of the three edit modes.
      /// </summary>
      protected void CheckExtendedTable1F84( )
      {
         // The dirty flag starts at 0 and stays 0 only when the mode is none of insert, update or
         // delete.
         nIsDirty_84 = 0;
         // Gx_BScreen must be 1 before standaloneModal1F84 runs, so the insert defaults there are
         // skipped and only the VIN enable rule takes effect.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The order matters. The modal step runs before the CarSuma calculation, and the raised
         // Gx_BScreen value is already visible to it.
         standaloneModal1F84( ) ;
         if ( IsIns( ) )
         {
            // Any of the three edit modes marks the row dirty, whether the total goes up, stays
            // the same or goes down.
            nIsDirty_84 = 1;
            A894CarSuma = (int)(O894CarSuma+1);
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
         else if ( IsUpd( ) )
         {
            nIsDirty_84 = 1;
            A894CarSuma = (int)(O894CarSuma);
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
         else if ( IsDlt( ) )
         {
            nIsDirty_84 = 1;
            A894CarSuma = (int)(O894CarSuma-1);
            n894CarSuma = false;
            AssignAttri("", false, "A894CarSuma", StringUtil.LTrimStr( (decimal)(A894CarSuma), 6, 0));
         }
      }

      protected void CloseExtendedTableCursors1F84( )
      {
      }

      protected void enableDisable1F84( )
      {
      }

      /// <summary>
      /// Only checks whether a row exists for the three key values, through cursor 20. It sets
      /// RcdFound84 to 1 or 0 and loads no field values.
      /// </summary>
      protected void GetKey1F84( )
      {
         /* Using cursor T001F26 */
         pr_default.execute(20, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
         // As in Load1F84, any status other than 101 counts as a match.
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound84 = 1;
         }
         else
         {
            RcdFound84 = 0;
         }
         // The cursor is closed in both cases, so the next call starts from a fresh execute.
         pr_default.close(20);
      }

      /// <summary>
      /// Fetches the row for the current key through cursor 1 and copies it into the A fields. It
      /// then shows the row in display mode and disables editing when the mode is display or
      /// delete. Gx_mode is restored before the method returns, so the caller's mode survives the
      /// call.
      /// </summary>
      protected void getByPrimaryKey1F84( )
      {
         /* Using cursor T001F3 */
         pr_default.execute(1, new Object[] {A5tbCountry, A839CarFolio, A801CarDet_vin});
         // Any status other than 101 means the key was found.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // The snapshot is taken before any A field is overwritten. Outside insert mode it
            // reads directly from the cursor buffers.
            ZM1F84( 13) ;
            RcdFound84 = 1;
            // Runs before the copy loop, so each non-key field ends up holding the fetched value.
            InitializeNonKey1F84( ) ;
            // The VIN is copied back from the row as well, so the field holds the value as it is
            // stored, not only the value that was entered.
            A801CarDet_vin = T001F3_A801CarDet_vin[0];
            A865CarDet_Estado = T001F3_A865CarDet_Estado[0];
            n865CarDet_Estado = T001F3_n865CarDet_Estado[0];
            A835CarDet_eMobility = T001F3_A835CarDet_eMobility[0];
            n835CarDet_eMobility = T001F3_n835CarDet_eMobility[0];
            A833CarDet_iacs = T001F3_A833CarDet_iacs[0];
            n833CarDet_iacs = T001F3_n833CarDet_iacs[0];
            A832CarDet_annualService = T001F3_A832CarDet_annualService[0];
            n832CarDet_annualService = T001F3_n832CarDet_annualService[0];
            A802CarDet_modelcode = T001F3_A802CarDet_modelcode[0];
            n802CarDet_modelcode = T001F3_n802CarDet_modelcode[0];
            A803CarDet_brand = T001F3_A803CarDet_brand[0];
            n803CarDet_brand = T001F3_n803CarDet_brand[0];
            A804CarDet_modelvariant = T001F3_A804CarDet_modelvariant[0];
            n804CarDet_modelvariant = T001F3_n804CarDet_modelvariant[0];
            A805CarDet_deliveryDate = T001F3_A805CarDet_deliveryDate[0];
            n805CarDet_deliveryDate = T001F3_n805CarDet_deliveryDate[0];
            A806CarDet_registrationDate = T001F3_A806CarDet_registrationDate[0];
            n806CarDet_registrationDate = T001F3_n806CarDet_registrationDate[0];
            A807CarDet_countryD = T001F3_A807CarDet_countryD[0];
            n807CarDet_countryD = T001F3_n807CarDet_countryD[0];
            A808CarDet_dealerNr = T001F3_A808CarDet_dealerNr[0];
            n808CarDet_dealerNr = T001F3_n808CarDet_dealerNr[0];
            A864CarDet_AGENT = T001F3_A864CarDet_AGENT[0];
            n864CarDet_AGENT = T001F3_n864CarDet_AGENT[0];
            A809CarDet_kdbId = T001F3_A809CarDet_kdbId[0];
            n809CarDet_kdbId = T001F3_n809CarDet_kdbId[0];
            A810CarDet_vkId = T001F3_A810CarDet_vkId[0];
            n810CarDet_vkId = T001F3_n810CarDet_vkId[0];
            A811CarDet_employeeFirstName = T001F3_A811CarDet_employeeFirstName[0];
            n811CarDet_employeeFirstName = T001F3_n811CarDet_employeeFirstName[0];
            A812CarDet_employeeLastName = T001F3_A812CarDet_employeeLastName[0];
            n812CarDet_employeeLastName = T001F3_n812CarDet_employeeLastName[0];
            A913CarDet_cupraspecialist = T001F3_A913CarDet_cupraspecialist[0];
            n913CarDet_cupraspecialist = T001F3_n913CarDet_cupraspecialist[0];
            A813CarDet_dealerReportNr = T001F3_A813CarDet_dealerReportNr[0];
            n813CarDet_dealerReportNr = T001F3_n813CarDet_dealerReportNr[0];
            A814CarDet_customerId = T001F3_A814CarDet_customerId[0];
            n814CarDet_customerId = T001F3_n814CarDet_customerId[0];
            A815CarDet_gaId = T001F3_A815CarDet_gaId[0];
            n815CarDet_gaId = T001F3_n815CarDet_gaId[0];
            A816CarDet_salutation = T001F3_A816CarDet_salutation[0];
            n816CarDet_salutation = T001F3_n816CarDet_salutation[0];
            A817CarDet_academicTitle = T001F3_A817CarDet_academicTitle[0];
            n817CarDet_academicTitle = T001F3_n817CarDet_academicTitle[0];
            A818CarDet_firstName = T001F3_A818CarDet_firstName[0];
            n818CarDet_firstName = T001F3_n818CarDet_firstName[0];
            A819CarDet_lastName = T001F3_A819CarDet_lastName[0];
            n819CarDet_lastName = T001F3_n819CarDet_lastName[0];
            A820CarDet_countryC = T001F3_A820CarDet_countryC[0];
            n820CarDet_countryC = T001F3_n820CarDet_countryC[0];
            A821CarDet_zip = T001F3_A821CarDet_zip[0];
            n821CarDet_zip = T001F3_n821CarDet_zip[0];
            A822CarDet_city = T001F3_A822CarDet_city[0];
            n822CarDet_city = T001F3_n822CarDet_city[0];
            A823CarDet_street = T001F3_A823CarDet_street[0];
            n823CarDet_street = T001F3_n823CarDet_street[0];
            A824CarDet_phone = T001F3_A824CarDet_phone[0];
            n824CarDet_phone = T001F3_n824CarDet_phone[0];
            A825CarDet_phoneCompany = T001F3_A825CarDet_phoneCompany[0];
            n825CarDet_phoneCompany = T001F3_n825CarDet_phoneCompany[0];
            A826CarDet_phoneMobile = T001F3_A826CarDet_phoneMobile[0];
            n826CarDet_phoneMobile = T001F3_n826CarDet_phoneMobile[0];
            A827CarDet_nameAffix = T001F3_A827CarDet_nameAffix[0];
            n827CarDet_nameAffix = T001F3_n827CarDet_nameAffix[0];
            A828CarDet_email = T001F3_A828CarDet_email[0];
            n828CarDet_email = T001F3_n828CarDet_email[0];
            A829CarDet_type = T001F3_A829CarDet_type[0];
            n829CarDet_type = T001F3_n829CarDet_type[0];
            A830CarDet_invoiceDate = T001F3_A830CarDet_invoiceDate[0];
            n830CarDet_invoiceDate = T001F3_n830CarDet_invoiceDate[0];
            A831CarDet_crossOrderType = T001F3_A831CarDet_crossOrderType[0];
            n831CarDet_crossOrderType = T001F3_n831CarDet_crossOrderType[0];
            A834CarDet_customerEventId = T001F3_A834CarDet_customerEventId[0];
            n834CarDet_customerEventId = T001F3_n834CarDet_customerEventId[0];
            A902CarDet_Envio = T001F3_A902CarDet_Envio[0];
            n902CarDet_Envio = T001F3_n902CarDet_Envio[0];
            A903CarDet_Respuesta = T001F3_A903CarDet_Respuesta[0];
            n903CarDet_Respuesta = T001F3_n903CarDet_Respuesta[0];
            A915CarDet_Connected = T001F3_A915CarDet_Connected[0];
            n915CarDet_Connected = T001F3_n915CarDet_Connected[0];
            // The key snapshot is set here because the ZM1F84(13) call above does not cover key
            // fields.
            Z5tbCountry = A5tbCountry;
            Z839CarFolio = A839CarFolio;
            Z801CarDet_vin = A801CarDet_vin;
            // The caller's mode is saved so it can be restored after the display-mode steps.
            sMode84 = Gx_mode;
            // While Gx_mode is DSP, standaloneModal1F84 disables the VIN field because the mode is
            // not INS. The change is also pushed to the client.
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Runs before Load1F84, so the VIN enable state is settled before the row is reread.
            standaloneModal1F84( ) ;
            // Rereads the same key through cursor 19 and then runs ZM1F84(-13), so the Z fields
            // end up matching that second read, keys included.
            Load1F84( ) ;
            // The original mode is restored and pushed to the client, so the IsDsp and IsDlt
            // checks below see the caller's mode, not DSP.
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss RcdFound84 is set to 0 and the non-key fields are initialised. Load1F84 is
            // not called, so A894CarSuma is not recalculated here.
            RcdFound84 = 0;
            InitializeNonKey1F84( ) ;
            sMode84 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Even without a row, the DSP pass disables the VIN field before the original mode
            // comes back.
            standaloneModal1F84( ) ;
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Attributes are disabled in display or delete mode, whether or not a row was found,
         // because neither mode allows editing.
         if ( (IsDsp() || IsDlt()) )
         {
            DisableAttributes1F84( ) ;
         }
         // Cursor 1 stays open until here, so its row buffers remain readable for ZM1F84 and the
         // copy loop above.
         pr_default.close(1);
      }
   }

}
