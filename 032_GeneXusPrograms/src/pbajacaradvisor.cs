/*
 * Builds an export of car detail records as an HTML table written to a file with a .xls name, and
 * returns that file's path to the caller. Callers enter through execute, executeUdp or
 * executeSubmit, which copy the parameters into fields. On the execute path, initialize then
 * builds the row buffers and the data-store provider, and ExecutePrivate does the work. For any
 * profile other than ADM it first reads a list of values for the country and user from cursor 0,
 * then runs cursor 1 with prefix-style filters and that list, writing one table row per fetched
 * record. Cleanup closes the cursors and, for a top-level run, the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.OAuth.Model;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Printer;
using GxClasses.Web;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure whose whole state lives in fields. The AV fields hold the caller's parameters and
   /// working values. The A fields hold the columns of the row being written. The P002Z2 and P002Z3
   /// arrays are one-slot buffers that the provider fills on each fetch.
   /// </summary>
   public class pbajacaradvisor : GXProcedure
   {
      /// <summary>
      /// Top-level entry. It creates its own context and sets IsMain, so cleanup will also close
      /// that context's connections when the run ends.
      /// </summary>
      public pbajacaradvisor( )
      {
         context = new GxContext( ) ;
         // Data stores must be loaded into the new context before the three lookups below can find
         // them by name.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Sets the default theme for this run. Only the top-level constructor does this; the
         // nested one keeps the caller's context untouched.
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Entry used when another program calls this one. It shares the caller's context, and IsMain
      /// false stops cleanup from closing the connections of that shared context.
      /// </summary>
      public pbajacaradvisor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. Every parameter except the last is ref and comes back as it went in,
      /// because ExecutePrivate assigns none of those fields. The only real output is
      /// aP13_cFilePdf, the path of the written file.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref long aP1_CarFolio ,
                           ref string aP2_Op ,
                           ref string aP3_CarDet_vin ,
                           ref string aP4_CarDet_customerId ,
                           ref string aP5_CarDet_dealerNr ,
                           ref string aP6_CarFileName ,
                           ref string aP7_CarDet_firstName ,
                           ref DateTime aP8_CarFechaSend ,
                           ref DateTime aP9_Fecha ,
                           ref string aP10_CarDet_customerEventId ,
                           ref string aP11_usrcod ,
                           ref string aP12_usrPerfil ,
                           out string aP13_cFilePdf )
      {
         // Parameters are copied into fields first because ExecutePrivate and the cursors read the
         // fields, not the arguments.
         this.AV8tbCountry = aP0_tbCountry;
         this.AV16CarFolio = aP1_CarFolio;
         this.AV25Op = aP2_Op;
         this.AV13CarDet_vin = aP3_CarDet_vin;
         this.AV10CarDet_customerId = aP4_CarDet_customerId;
         this.AV11CarDet_dealerNr = aP5_CarDet_dealerNr;
         this.AV15CarFileName = aP6_CarFileName;
         this.AV12CarDet_firstName = aP7_CarDet_firstName;
         this.AV14CarFechaSend = aP8_CarFechaSend;
         this.AV24Fecha = aP9_Fecha;
         this.AV9CarDet_customerEventId = aP10_CarDet_customerEventId;
         this.AV20usrcod = aP11_usrcod;
         this.AV21usrPerfil = aP12_usrPerfil;
         // Output is reset before the run, so a caller never sees a path from an earlier call on
         // this instance.
         this.AV22cFilePdf = "" ;
         // initialize must run before ExecutePrivate. It creates AV19fabfab, the row buffers and
         // pr_default, and ExecutePrivate uses all of them. In the other order the first cursor
         // call would find pr_default null.
         initialize();
         ExecutePrivate();
         // Copying back keeps the ref contract. Since the run never changes these fields, each
         // caller variable keeps the value it had. For example, tbCountry passed as "CL" returns
         // as "CL".
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CarFolio=this.AV16CarFolio;
         aP2_Op=this.AV25Op;
         aP3_CarDet_vin=this.AV13CarDet_vin;
         aP4_CarDet_customerId=this.AV10CarDet_customerId;
         aP5_CarDet_dealerNr=this.AV11CarDet_dealerNr;
         aP6_CarFileName=this.AV15CarFileName;
         aP7_CarDet_firstName=this.AV12CarDet_firstName;
         aP8_CarFechaSend=this.AV14CarFechaSend;
         aP9_Fecha=this.AV24Fecha;
         aP10_CarDet_customerEventId=this.AV9CarDet_customerEventId;
         aP11_usrcod=this.AV20usrcod;
         aP12_usrPerfil=this.AV21usrPerfil;
         // Hands back the path built in ExecutePrivate. For user code "ab12" this is
         // PublicTempStorage\CarAdvisorab12.xls.
         aP13_cFilePdf=this.AV22cFilePdf;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the file path. The out slot in the call
      /// binds to the class field aP13_cFilePdf, because this method has no parameter of that name.
      /// The returned AV22cFilePdf holds the same path.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref long aP1_CarFolio ,
                                ref string aP2_Op ,
                                ref string aP3_CarDet_vin ,
                                ref string aP4_CarDet_customerId ,
                                ref string aP5_CarDet_dealerNr ,
                                ref string aP6_CarFileName ,
                                ref string aP7_CarDet_firstName ,
                                ref DateTime aP8_CarFechaSend ,
                                ref DateTime aP9_Fecha ,
                                ref string aP10_CarDet_customerEventId ,
                                ref string aP11_usrcod ,
                                ref string aP12_usrPerfil )
      {
         execute(ref aP0_tbCountry, ref aP1_CarFolio, ref aP2_Op, ref aP3_CarDet_vin, ref aP4_CarDet_customerId, ref aP5_CarDet_dealerNr, ref aP6_CarFileName, ref aP7_CarDet_firstName, ref aP8_CarFechaSend, ref aP9_Fecha, ref aP10_CarDet_customerEventId, ref aP11_usrcod, ref aP12_usrPerfil, out aP13_cFilePdf);
         return AV22cFilePdf ;
      }

      /// <summary>
      /// Same parameter copying as execute, but the work is started through SubmitImpl from the
      /// base class instead of calling initialize and ExecutePrivate directly. The copy-back
      /// afterwards reads whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref long aP1_CarFolio ,
                                 ref string aP2_Op ,
                                 ref string aP3_CarDet_vin ,
                                 ref string aP4_CarDet_customerId ,
                                 ref string aP5_CarDet_dealerNr ,
                                 ref string aP6_CarFileName ,
                                 ref string aP7_CarDet_firstName ,
                                 ref DateTime aP8_CarFechaSend ,
                                 ref DateTime aP9_Fecha ,
                                 ref string aP10_CarDet_customerEventId ,
                                 ref string aP11_usrcod ,
                                 ref string aP12_usrPerfil ,
                                 out string aP13_cFilePdf )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV16CarFolio = aP1_CarFolio;
         this.AV25Op = aP2_Op;
         this.AV13CarDet_vin = aP3_CarDet_vin;
         this.AV10CarDet_customerId = aP4_CarDet_customerId;
         this.AV11CarDet_dealerNr = aP5_CarDet_dealerNr;
         this.AV15CarFileName = aP6_CarFileName;
         this.AV12CarDet_firstName = aP7_CarDet_firstName;
         this.AV14CarFechaSend = aP8_CarFechaSend;
         this.AV24Fecha = aP9_Fecha;
         this.AV9CarDet_customerEventId = aP10_CarDet_customerEventId;
         this.AV20usrcod = aP11_usrcod;
         this.AV21usrPerfil = aP12_usrPerfil;
         // As in execute, the output field is cleared before the run starts.
         this.AV22cFilePdf = "" ;
         SubmitImpl();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CarFolio=this.AV16CarFolio;
         aP2_Op=this.AV25Op;
         aP3_CarDet_vin=this.AV13CarDet_vin;
         aP4_CarDet_customerId=this.AV10CarDet_customerId;
         aP5_CarDet_dealerNr=this.AV11CarDet_dealerNr;
         aP6_CarFileName=this.AV15CarFileName;
         aP7_CarDet_firstName=this.AV12CarDet_firstName;
         aP8_CarFechaSend=this.AV14CarFechaSend;
         aP9_Fecha=this.AV24Fecha;
         aP10_CarDet_customerEventId=this.AV9CarDet_customerEventId;
         aP11_usrcod=this.AV20usrcod;
         aP12_usrPerfil=this.AV21usrPerfil;
         aP13_cFilePdf=this.AV22cFilePdf;
      }

      /// <summary>
      /// Does the whole export in one pass. It builds the brand list for non-ADM users, opens the
      /// file, writes the header row, and streams cursor 1 rows as table rows. It then closes the
      /// table and the file and calls cleanup. Nothing is returned directly; the path is left in
      /// AV22cFilePdf.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Only a profile other than "ADM" loads the per-user list. For ADM the list stays as
         // initialize left it, an empty collection, and it is passed to cursor 1 in that state.
         if ( StringUtil.StrCmp(AV21usrPerfil, "ADM") != 0 )
         {
            // Cleared so that values from an earlier run of this instance cannot leak into this
            // one's filter.
            AV19fabfab.Clear();
            /* Using cursor P002Z2 */
            pr_default.execute(0, new Object[] {AV8tbCountry, AV20usrcod});
            // Status 101 means the cursor has no more rows, so the loop also ends at once on an
            // empty result.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each fetch leaves the current row in slot 0 of the buffer arrays, and these lines
               // copy it out before the next readNext overwrites it.
               A705UsrFabFab = P002Z2_A705UsrFabFab[0];
               A36UsrCod = P002Z2_A36UsrCod[0];
               n36UsrCod = P002Z2_n36UsrCod[0];
               A5tbCountry = P002Z2_A5tbCountry[0];
               // Every fetched value is added to the list, including duplicates. The list is later
               // handed to cursor 1 through dynParam.
               AV19fabfab.Add(A705UsrFabFab, 0);
               pr_default.readNext(0);
            }
            // Cursor 0 is closed before cursor 1 opens. Its rows have already been copied into
            // AV19fabfab.
            pr_default.close(0);
         }
         // The file name is derived from the trimmed user code, so each user overwrites only their
         // own export. For example, usrcod " ab12 " gives PublicTempStorage\CarAdvisorab12.xls.
         // The content is HTML, whatever the extension says.
         AV22cFilePdf = "PublicTempStorage\\CarAdvisor" + StringUtil.Trim( AV20usrcod) + ".xls" ;
         // Opens a delimited-file writer with empty field and string delimiters, so each dfwptxt
         // piece is appended as raw text, encoded as UTF-8. The return code lands in AV23j and is
         // never checked.
         AV23j = context.FileIOInstance.dfwopen( AV22cFilePdf, "", "", 0, "utf-8");
         AV23j = context.FileIOInstance.dfwnext();
         // The document head declares UTF-8 to match the encoding the file was opened with, so
         // accented text reads back correctly.
         AV23j = context.FileIOInstance.dfwptxt( "<HTML>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">", 0);
         AV23j = context.FileIOInstance.dfwptxt( "</HEAD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<BODY>", 0);
         // border=1 gives the table visible cell borders when the file is opened.
         AV23j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0);
         // dfwnext ends the current output line. The opening markup goes out as one line before
         // the header row starts.
         AV23j = context.FileIOInstance.dfwnext();
         AV23j = context.FileIOInstance.dfwptxt( "<TR>", 0);
         // With Op "C", two extra leading columns, Folio and Archivo, are added. The same test
         // appears again in the row loop, and the two must stay identical or every data cell
         // shifts one column against its header.
         if ( StringUtil.StrCmp(AV25Op, "C") == 0 )
         {
            AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Folio</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Archivo</TD>", 0);
         }
         // The remaining 38 header cells are always written. Each data row below also writes
         // exactly 38 cells after the optional pair, so adding or removing a column means changing
         // both places. Header cells share one background colour.
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>vin</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>modelcode</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>brand</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>modelvariant</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>deliveryDate</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>connected</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>registrationDate</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>countryD</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>HDL</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>dealerNr</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>kdbId</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>vkId</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>employeeFirstName</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>employeeLastName</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>dealerReportNr</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>customerId</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>gaId</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>salutation</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>academicTitle</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>firstName</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>lastName</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>countryC</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>zip</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>city</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>street</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>phone</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>phoneCompany</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>phoneMobile</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>nameAffix</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>email</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>type</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>invoiceDate</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>crossOrderType</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>annualService</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>iacs</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>customerEventId</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>eMobility</TD>", 0);
         // Estado is the last column. Its data cell is computed from a numeric state rather than
         // copied.
         AV23j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "</TR>", 0);
         // Ends the header row's line; each later record also gets its own line.
         AV23j = context.FileIOInstance.dfwnext();
         // Gives the provider the values that decide the shape of cursor 1's query before it runs.
         // These are the brand column, the brand list, the folio and the text filters, the dates,
         // the profile and the user and country values. The integer array is passed along with
         // them.
         pr_default.dynParam(1, new Object[]{ new Object[] {A803CarDet_brand, AV19fabfab, AV16CarFolio, AV13CarDet_vin, AV10CarDet_customerId, AV11CarDet_dealerNr, AV15CarFileName, AV12CarDet_firstName, AV14CarFechaSend, AV21usrPerfil, AV9CarDet_customerEventId, AV24Fecha, A839CarFolio, A801CarDet_vin, A814CarDet_customerId, A808CarDet_dealerNr, A864CarDet_AGENT, A840CarFileName, A818CarDet_firstName, A819CarDet_lastName, A841CarFechaUpload, A36UsrCod, AV20usrcod, A834CarDet_customerEventId, AV8tbCountry, A5tbCountry}, new int[] {10, 4, 8, 8, 4, 10, 10, 10, 10, 10, 8, 10, 10, 10} });
         // Text filters become prefix patterns: trailing blanks are removed and "%" is appended. A
         // vin of "WBA12  " becomes "WBA12%". An empty filter becomes just "%", which matches any
         // value.
         lV13CarDet_vin = StringUtil.Concat( StringUtil.RTrim( AV13CarDet_vin), "%", "");
         lV10CarDet_customerId = StringUtil.Concat( StringUtil.RTrim( AV10CarDet_customerId), "%", "");
         lV11CarDet_dealerNr = StringUtil.Concat( StringUtil.RTrim( AV11CarDet_dealerNr), "%", "");
         lV11CarDet_dealerNr = StringUtil.Concat( StringUtil.RTrim( AV11CarDet_dealerNr), "%", "");
         // The file-name filter is padded with "%" up to 200 characters instead of taking a single
         // "%". For example, "ventas" becomes "ventas" followed by 194 "%" signs. Both patterns
         // match any name that starts with "ventas".
         lV15CarFileName = StringUtil.PadR( StringUtil.RTrim( AV15CarFileName), 200, "%");
         lV12CarDet_firstName = StringUtil.Concat( StringUtil.RTrim( AV12CarDet_firstName), "%", "");
         lV12CarDet_firstName = StringUtil.Concat( StringUtil.RTrim( AV12CarDet_firstName), "%", "");
         // The customer event id gets the same prefix treatment: "EV7" becomes "EV7%".
         lV9CarDet_customerEventId = StringUtil.Concat( StringUtil.RTrim( AV9CarDet_customerEventId), "%", "");
         /* Using cursor P002Z3 */
         pr_default.execute(1, new Object[] {AV8tbCountry, AV16CarFolio, lV13CarDet_vin, lV10CarDet_customerId, lV11CarDet_dealerNr, lV11CarDet_dealerNr, lV15CarFileName, lV12CarDet_firstName, lV12CarDet_firstName, AV14CarFechaSend, AV20usrcod, lV9CarDet_customerEventId, AV24Fecha});
         // One pass per fetched record. An empty result still leaves a valid file that holds only
         // the header row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Each column comes with an n flag that the provider sets when the column is null. The
            // row output below uses only the values, never the flags.
            A803CarDet_brand = P002Z3_A803CarDet_brand[0];
            n803CarDet_brand = P002Z3_n803CarDet_brand[0];
            A834CarDet_customerEventId = P002Z3_A834CarDet_customerEventId[0];
            n834CarDet_customerEventId = P002Z3_n834CarDet_customerEventId[0];
            A36UsrCod = P002Z3_A36UsrCod[0];
            n36UsrCod = P002Z3_n36UsrCod[0];
            A841CarFechaUpload = P002Z3_A841CarFechaUpload[0];
            n841CarFechaUpload = P002Z3_n841CarFechaUpload[0];
            A819CarDet_lastName = P002Z3_A819CarDet_lastName[0];
            n819CarDet_lastName = P002Z3_n819CarDet_lastName[0];
            A818CarDet_firstName = P002Z3_A818CarDet_firstName[0];
            n818CarDet_firstName = P002Z3_n818CarDet_firstName[0];
            A840CarFileName = P002Z3_A840CarFileName[0];
            A864CarDet_AGENT = P002Z3_A864CarDet_AGENT[0];
            n864CarDet_AGENT = P002Z3_n864CarDet_AGENT[0];
            A808CarDet_dealerNr = P002Z3_A808CarDet_dealerNr[0];
            n808CarDet_dealerNr = P002Z3_n808CarDet_dealerNr[0];
            A814CarDet_customerId = P002Z3_A814CarDet_customerId[0];
            n814CarDet_customerId = P002Z3_n814CarDet_customerId[0];
            A801CarDet_vin = P002Z3_A801CarDet_vin[0];
            A839CarFolio = P002Z3_A839CarFolio[0];
            A5tbCountry = P002Z3_A5tbCountry[0];
            A802CarDet_modelcode = P002Z3_A802CarDet_modelcode[0];
            n802CarDet_modelcode = P002Z3_n802CarDet_modelcode[0];
            A804CarDet_modelvariant = P002Z3_A804CarDet_modelvariant[0];
            n804CarDet_modelvariant = P002Z3_n804CarDet_modelvariant[0];
            A805CarDet_deliveryDate = P002Z3_A805CarDet_deliveryDate[0];
            n805CarDet_deliveryDate = P002Z3_n805CarDet_deliveryDate[0];
            A915CarDet_Connected = P002Z3_A915CarDet_Connected[0];
            n915CarDet_Connected = P002Z3_n915CarDet_Connected[0];
            A806CarDet_registrationDate = P002Z3_A806CarDet_registrationDate[0];
            n806CarDet_registrationDate = P002Z3_n806CarDet_registrationDate[0];
            A807CarDet_countryD = P002Z3_A807CarDet_countryD[0];
            n807CarDet_countryD = P002Z3_n807CarDet_countryD[0];
            A809CarDet_kdbId = P002Z3_A809CarDet_kdbId[0];
            n809CarDet_kdbId = P002Z3_n809CarDet_kdbId[0];
            A810CarDet_vkId = P002Z3_A810CarDet_vkId[0];
            n810CarDet_vkId = P002Z3_n810CarDet_vkId[0];
            A811CarDet_employeeFirstName = P002Z3_A811CarDet_employeeFirstName[0];
            n811CarDet_employeeFirstName = P002Z3_n811CarDet_employeeFirstName[0];
            A812CarDet_employeeLastName = P002Z3_A812CarDet_employeeLastName[0];
            n812CarDet_employeeLastName = P002Z3_n812CarDet_employeeLastName[0];
            A813CarDet_dealerReportNr = P002Z3_A813CarDet_dealerReportNr[0];
            n813CarDet_dealerReportNr = P002Z3_n813CarDet_dealerReportNr[0];
            A815CarDet_gaId = P002Z3_A815CarDet_gaId[0];
            n815CarDet_gaId = P002Z3_n815CarDet_gaId[0];
            A816CarDet_salutation = P002Z3_A816CarDet_salutation[0];
            n816CarDet_salutation = P002Z3_n816CarDet_salutation[0];
            A817CarDet_academicTitle = P002Z3_A817CarDet_academicTitle[0];
            n817CarDet_academicTitle = P002Z3_n817CarDet_academicTitle[0];
            A820CarDet_countryC = P002Z3_A820CarDet_countryC[0];
            n820CarDet_countryC = P002Z3_n820CarDet_countryC[0];
            A821CarDet_zip = P002Z3_A821CarDet_zip[0];
            n821CarDet_zip = P002Z3_n821CarDet_zip[0];
            A822CarDet_city = P002Z3_A822CarDet_city[0];
            n822CarDet_city = P002Z3_n822CarDet_city[0];
            A823CarDet_street = P002Z3_A823CarDet_street[0];
            n823CarDet_street = P002Z3_n823CarDet_street[0];
            A824CarDet_phone = P002Z3_A824CarDet_phone[0];
            n824CarDet_phone = P002Z3_n824CarDet_phone[0];
            A825CarDet_phoneCompany = P002Z3_A825CarDet_phoneCompany[0];
            n825CarDet_phoneCompany = P002Z3_n825CarDet_phoneCompany[0];
            A826CarDet_phoneMobile = P002Z3_A826CarDet_phoneMobile[0];
            n826CarDet_phoneMobile = P002Z3_n826CarDet_phoneMobile[0];
            A827CarDet_nameAffix = P002Z3_A827CarDet_nameAffix[0];
            n827CarDet_nameAffix = P002Z3_n827CarDet_nameAffix[0];
            A828CarDet_email = P002Z3_A828CarDet_email[0];
            n828CarDet_email = P002Z3_n828CarDet_email[0];
            A829CarDet_type = P002Z3_A829CarDet_type[0];
            n829CarDet_type = P002Z3_n829CarDet_type[0];
            A830CarDet_invoiceDate = P002Z3_A830CarDet_invoiceDate[0];
            n830CarDet_invoiceDate = P002Z3_n830CarDet_invoiceDate[0];
            A831CarDet_crossOrderType = P002Z3_A831CarDet_crossOrderType[0];
            n831CarDet_crossOrderType = P002Z3_n831CarDet_crossOrderType[0];
            A832CarDet_annualService = P002Z3_A832CarDet_annualService[0];
            n832CarDet_annualService = P002Z3_n832CarDet_annualService[0];
            A833CarDet_iacs = P002Z3_A833CarDet_iacs[0];
            n833CarDet_iacs = P002Z3_n833CarDet_iacs[0];
            A835CarDet_eMobility = P002Z3_A835CarDet_eMobility[0];
            n835CarDet_eMobility = P002Z3_n835CarDet_eMobility[0];
            A865CarDet_Estado = P002Z3_A865CarDet_Estado[0];
            n865CarDet_Estado = P002Z3_n865CarDet_Estado[0];
            A36UsrCod = P002Z3_A36UsrCod[0];
            n36UsrCod = P002Z3_n36UsrCod[0];
            A841CarFechaUpload = P002Z3_A841CarFechaUpload[0];
            n841CarFechaUpload = P002Z3_n841CarFechaUpload[0];
            A840CarFileName = P002Z3_A840CarFileName[0];
            // Opens the table row for this record. Cells are added one dfwptxt call at a time and
            // the row is ended at the bottom of the loop.
            AV23j = context.FileIOInstance.dfwptxt( "<TR>", 0);
            // Must mirror the header test on Op so the optional Folio and Archivo cells line up
            // with their headers.
            if ( StringUtil.StrCmp(AV25Op, "C") == 0 )
            {
               // The folio is formatted with Str to 10 digits and no decimals, then trimmed. Folio
               // 4521 is written as "4521", not with leading blanks.
               AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( StringUtil.Str( (decimal)(A839CarFolio), 10, 0))+"</TD>", 0);
               AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A840CarFileName)+"</TD>", 0);
            }
            // Text columns are trimmed on both sides before being placed in a cell, so fixed-width
            // padding from the database does not reach the file.
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A801CarDet_vin)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A802CarDet_modelcode)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A803CarDet_brand)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A804CarDet_modelvariant)+"</TD>", 0);
            // The delivery date is held as a string, so it is written in whatever form it was
            // stored, only trimmed.
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A805CarDet_deliveryDate)+"</TD>", 0);
            // Boolean columns are written as the literal words True or False; this one and the
            // three below follow the same pattern.
            if ( A915CarDet_Connected )
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>True</TD>", 0);
            }
            else
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>False</TD>", 0);
            }
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A806CarDet_registrationDate)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A807CarDet_countryD)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A808CarDet_dealerNr)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A864CarDet_AGENT)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A809CarDet_kdbId)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A810CarDet_vkId)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A811CarDet_employeeFirstName)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A812CarDet_employeeLastName)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A813CarDet_dealerReportNr)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A814CarDet_customerId)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A815CarDet_gaId)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A816CarDet_salutation)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A817CarDet_academicTitle)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A818CarDet_firstName)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A819CarDet_lastName)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A820CarDet_countryC)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A821CarDet_zip)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A822CarDet_city)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A823CarDet_street)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A824CarDet_phone)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A825CarDet_phoneCompany)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A826CarDet_phoneMobile)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A827CarDet_nameAffix)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A828CarDet_email)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A829CarDet_type)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A830CarDet_invoiceDate)+"</TD>", 0);
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+StringUtil.Trim( A831CarDet_crossOrderType)+"</TD>", 0);
            if ( A832CarDet_annualService )
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>True</TD>", 0);
            }
            else
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>False</TD>", 0);
            }
            if ( A833CarDet_iacs )
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>True</TD>", 0);
            }
            else
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>False</TD>", 0);
            }
            AV23j = context.FileIOInstance.dfwptxt( "<TD>"+A834CarDet_customerEventId+"</TD>", 0);
            if ( A835CarDet_eMobility )
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>True</TD>", 0);
            }
            else
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>False</TD>", 0);
            }
            // State 0 is shown as "Enviado". Any other value shows "Sin Enviar" with the number in
            // parentheses, so state 3 is written as "Sin Enviar(3)".
            if ( A865CarDet_Estado == 0 )
            {
               AV23j = context.FileIOInstance.dfwptxt( "<TD>Enviado</TD>", 0);
            }
            else
            {
               // Str is asked for one digit with no decimals, then trimmed.
               AV23j = context.FileIOInstance.dfwptxt( "<TD>Sin Enviar("+StringUtil.Trim( StringUtil.Str( A865CarDet_Estado, 1, 0))+")</TD>", 0);
            }
            // Closes the row, and dfwnext puts each record on its own line in the file.
            AV23j = context.FileIOInstance.dfwptxt( "</TR>", 0);
            AV23j = context.FileIOInstance.dfwnext();
            // Fetches the next row into the buffer slots, overwriting the values just written. It
            // must stay last in the loop.
            pr_default.readNext(1);
         }
         // Cursor 1 is closed before the closing markup, after every row has been written.
         pr_default.close(1);
         // The table, body and document are closed in reverse order of opening so the file is
         // well-formed HTML.
         AV23j = context.FileIOInstance.dfwptxt( "</TABLE>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "</BODY>", 0);
         AV23j = context.FileIOInstance.dfwptxt( "</HTML>", 0);
         AV23j = context.FileIOInstance.dfwnext();
         // dfwclose releases the file, and only after this is the file complete at the path
         // returned to the caller.
         AV23j = context.FileIOInstance.dfwclose();
         // Cleanup runs inside ExecutePrivate, so the cursors and, for a top-level run, the
         // connections are released before control returns to execute.
         cleanup();
      }

      /// <summary>
      /// Ends the run. It closes the cursors, closes connections only when this instance created
      /// the context, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // A nested call shares its caller's context, so closing the connections here would pull
         // them from under the caller; only the top-level run does it.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field and builds the one-slot buffer arrays, then creates the
      /// provider that fills them. It must run before any cursor is used.
      /// </summary>
      public override void initialize( )
      {
         AV22cFilePdf = "";
         // A fresh empty collection. For the ADM profile this is the brand list that cursor 1
         // receives.
         AV19fabfab = new GxSimpleCollection<string>();
         // Each buffer is a one-element array; the provider writes the current row into index 0,
         // where the fetch loops read it.
         P002Z2_A705UsrFabFab = new string[] {""} ;
         P002Z2_A36UsrCod = new string[] {""} ;
         P002Z2_n36UsrCod = new bool[] {false} ;
         P002Z2_A5tbCountry = new string[] {""} ;
         A705UsrFabFab = "";
         A36UsrCod = "";
         A5tbCountry = "";
         lV13CarDet_vin = "";
         lV10CarDet_customerId = "";
         lV11CarDet_dealerNr = "";
         lV15CarFileName = "";
         lV12CarDet_firstName = "";
         lV9CarDet_customerEventId = "";
         A803CarDet_brand = "";
         A801CarDet_vin = "";
         A814CarDet_customerId = "";
         A808CarDet_dealerNr = "";
         A864CarDet_AGENT = "";
         A840CarFileName = "";
         A818CarDet_firstName = "";
         A819CarDet_lastName = "";
         // The upload date starts at DateTime.MinValue and keeps it until a row is fetched.
         A841CarFechaUpload = (DateTime)(DateTime.MinValue);
         A834CarDet_customerEventId = "";
         P002Z3_A803CarDet_brand = new string[] {""} ;
         P002Z3_n803CarDet_brand = new bool[] {false} ;
         P002Z3_A834CarDet_customerEventId = new string[] {""} ;
         P002Z3_n834CarDet_customerEventId = new bool[] {false} ;
         P002Z3_A36UsrCod = new string[] {""} ;
         P002Z3_n36UsrCod = new bool[] {false} ;
         P002Z3_A841CarFechaUpload = new DateTime[] {DateTime.MinValue} ;
         P002Z3_n841CarFechaUpload = new bool[] {false} ;
         P002Z3_A819CarDet_lastName = new string[] {""} ;
         P002Z3_n819CarDet_lastName = new bool[] {false} ;
         P002Z3_A818CarDet_firstName = new string[] {""} ;
         P002Z3_n818CarDet_firstName = new bool[] {false} ;
         P002Z3_A840CarFileName = new string[] {""} ;
         P002Z3_A864CarDet_AGENT = new string[] {""} ;
         P002Z3_n864CarDet_AGENT = new bool[] {false} ;
         P002Z3_A808CarDet_dealerNr = new string[] {""} ;
         P002Z3_n808CarDet_dealerNr = new bool[] {false} ;
         P002Z3_A814CarDet_customerId = new string[] {""} ;
         P002Z3_n814CarDet_customerId = new bool[] {false} ;
         P002Z3_A801CarDet_vin = new string[] {""} ;
         // Numeric buffers start at zero from the array allocation instead of from an explicit
         // initializer.
         P002Z3_A839CarFolio = new long[1] ;
         P002Z3_A5tbCountry = new string[] {""} ;
         P002Z3_A802CarDet_modelcode = new string[] {""} ;
         P002Z3_n802CarDet_modelcode = new bool[] {false} ;
         P002Z3_A804CarDet_modelvariant = new string[] {""} ;
         P002Z3_n804CarDet_modelvariant = new bool[] {false} ;
         P002Z3_A805CarDet_deliveryDate = new string[] {""} ;
         P002Z3_n805CarDet_deliveryDate = new bool[] {false} ;
         P002Z3_A915CarDet_Connected = new bool[] {false} ;
         P002Z3_n915CarDet_Connected = new bool[] {false} ;
         P002Z3_A806CarDet_registrationDate = new string[] {""} ;
         P002Z3_n806CarDet_registrationDate = new bool[] {false} ;
         P002Z3_A807CarDet_countryD = new string[] {""} ;
         P002Z3_n807CarDet_countryD = new bool[] {false} ;
         P002Z3_A809CarDet_kdbId = new string[] {""} ;
         P002Z3_n809CarDet_kdbId = new bool[] {false} ;
         P002Z3_A810CarDet_vkId = new string[] {""} ;
         P002Z3_n810CarDet_vkId = new bool[] {false} ;
         P002Z3_A811CarDet_employeeFirstName = new string[] {""} ;
         P002Z3_n811CarDet_employeeFirstName = new bool[] {false} ;
         P002Z3_A812CarDet_employeeLastName = new string[] {""} ;
         P002Z3_n812CarDet_employeeLastName = new bool[] {false} ;
         P002Z3_A813CarDet_dealerReportNr = new string[] {""} ;
         P002Z3_n813CarDet_dealerReportNr = new bool[] {false} ;
         P002Z3_A815CarDet_gaId = new string[] {""} ;
         P002Z3_n815CarDet_gaId = new bool[] {false} ;
         P002Z3_A816CarDet_salutation = new string[] {""} ;
         P002Z3_n816CarDet_salutation = new bool[] {false} ;
         P002Z3_A817CarDet_academicTitle = new string[] {""} ;
         P002Z3_n817CarDet_academicTitle = new bool[] {false} ;
         P002Z3_A820CarDet_countryC = new string[] {""} ;
         P002Z3_n820CarDet_countryC = new bool[] {false} ;
         P002Z3_A821CarDet_zip = new string[] {""} ;
         P002Z3_n821CarDet_zip = new bool[] {false} ;
         P002Z3_A822CarDet_city = new string[] {""} ;
         P002Z3_n822CarDet_city = new bool[] {false} ;
         P002Z3_A823CarDet_street = new string[] {""} ;
         P002Z3_n823CarDet_street = new bool[] {false} ;
         P002Z3_A824CarDet_phone = new string[] {""} ;
         P002Z3_n824CarDet_phone = new bool[] {false} ;
         P002Z3_A825CarDet_phoneCompany = new string[] {""} ;
         P002Z3_n825CarDet_phoneCompany = new bool[] {false} ;
         P002Z3_A826CarDet_phoneMobile = new string[] {""} ;
         P002Z3_n826CarDet_phoneMobile = new bool[] {false} ;
         P002Z3_A827CarDet_nameAffix = new string[] {""} ;
         P002Z3_n827CarDet_nameAffix = new bool[] {false} ;
         P002Z3_A828CarDet_email = new string[] {""} ;
         P002Z3_n828CarDet_email = new bool[] {false} ;
         P002Z3_A829CarDet_type = new string[] {""} ;
         P002Z3_n829CarDet_type = new bool[] {false} ;
         P002Z3_A830CarDet_invoiceDate = new string[] {""} ;
         P002Z3_n830CarDet_invoiceDate = new bool[] {false} ;
         P002Z3_A831CarDet_crossOrderType = new string[] {""} ;
         P002Z3_n831CarDet_crossOrderType = new bool[] {false} ;
         P002Z3_A832CarDet_annualService = new bool[] {false} ;
         P002Z3_n832CarDet_annualService = new bool[] {false} ;
         P002Z3_A833CarDet_iacs = new bool[] {false} ;
         P002Z3_n833CarDet_iacs = new bool[] {false} ;
         P002Z3_A835CarDet_eMobility = new bool[] {false} ;
         P002Z3_n835CarDet_eMobility = new bool[] {false} ;
         P002Z3_A865CarDet_Estado = new short[1] ;
         P002Z3_n865CarDet_Estado = new bool[] {false} ;
         A802CarDet_modelcode = "";
         A804CarDet_modelvariant = "";
         A805CarDet_deliveryDate = "";
         A806CarDet_registrationDate = "";
         A807CarDet_countryD = "";
         A809CarDet_kdbId = "";
         A810CarDet_vkId = "";
         A811CarDet_employeeFirstName = "";
         A812CarDet_employeeLastName = "";
         A813CarDet_dealerReportNr = "";
         A815CarDet_gaId = "";
         A816CarDet_salutation = "";
         A817CarDet_academicTitle = "";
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
         // Binds the cursor statements from pbajacaradvisor__default to the buffers. The first
         // inner array serves cursor 0 and the second serves cursor 1. The order of arrays inside
         // each group must match the column order of that cursor's select, or values land in the
         // wrong fields.
         pr_default = new DataStoreProvider(context, new pbajacaradvisor__default(),
            new Object[][] {
                new Object[] {
               P002Z2_A705UsrFabFab, P002Z2_A36UsrCod, P002Z2_A5tbCountry
               }
               , new Object[] {
               P002Z3_A803CarDet_brand, P002Z3_n803CarDet_brand, P002Z3_A834CarDet_customerEventId, P002Z3_n834CarDet_customerEventId, P002Z3_A36UsrCod, P002Z3_n36UsrCod, P002Z3_A841CarFechaUpload, P002Z3_n841CarFechaUpload, P002Z3_A819CarDet_lastName, P002Z3_n819CarDet_lastName,
               P002Z3_A818CarDet_firstName, P002Z3_n818CarDet_firstName, P002Z3_A840CarFileName, P002Z3_A864CarDet_AGENT, P002Z3_n864CarDet_AGENT, P002Z3_A808CarDet_dealerNr, P002Z3_n808CarDet_dealerNr, P002Z3_A814CarDet_customerId, P002Z3_n814CarDet_customerId, P002Z3_A801CarDet_vin,
               P002Z3_A839CarFolio, P002Z3_A5tbCountry, P002Z3_A802CarDet_modelcode, P002Z3_n802CarDet_modelcode, P002Z3_A804CarDet_modelvariant, P002Z3_n804CarDet_modelvariant, P002Z3_A805CarDet_deliveryDate, P002Z3_n805CarDet_deliveryDate, P002Z3_A915CarDet_Connected, P002Z3_n915CarDet_Connected,
               P002Z3_A806CarDet_registrationDate, P002Z3_n806CarDet_registrationDate, P002Z3_A807CarDet_countryD, P002Z3_n807CarDet_countryD, P002Z3_A809CarDet_kdbId, P002Z3_n809CarDet_kdbId, P002Z3_A810CarDet_vkId, P002Z3_n810CarDet_vkId, P002Z3_A811CarDet_employeeFirstName, P002Z3_n811CarDet_employeeFirstName,
               P002Z3_A812CarDet_employeeLastName, P002Z3_n812CarDet_employeeLastName, P002Z3_A813CarDet_dealerReportNr, P002Z3_n813CarDet_dealerReportNr, P002Z3_A815CarDet_gaId, P002Z3_n815CarDet_gaId, P002Z3_A816CarDet_salutation, P002Z3_n816CarDet_salutation, P002Z3_A817CarDet_academicTitle, P002Z3_n817CarDet_academicTitle,
               P002Z3_A820CarDet_countryC, P002Z3_n820CarDet_countryC, P002Z3_A821CarDet_zip, P002Z3_n821CarDet_zip, P002Z3_A822CarDet_city, P002Z3_n822CarDet_city, P002Z3_A823CarDet_street, P002Z3_n823CarDet_street, P002Z3_A824CarDet_phone, P002Z3_n824CarDet_phone,
               P002Z3_A825CarDet_phoneCompany, P002Z3_n825CarDet_phoneCompany, P002Z3_A826CarDet_phoneMobile, P002Z3_n826CarDet_phoneMobile, P002Z3_A827CarDet_nameAffix, P002Z3_n827CarDet_nameAffix, P002Z3_A828CarDet_email, P002Z3_n828CarDet_email, P002Z3_A829CarDet_type, P002Z3_n829CarDet_type,
               P002Z3_A830CarDet_invoiceDate, P002Z3_n830CarDet_invoiceDate, P002Z3_A831CarDet_crossOrderType, P002Z3_n831CarDet_crossOrderType, P002Z3_A832CarDet_annualService, P002Z3_n832CarDet_annualService, P002Z3_A833CarDet_iacs, P002Z3_n833CarDet_iacs, P002Z3_A835CarDet_eMobility, P002Z3_n835CarDet_eMobility,
               P002Z3_A865CarDet_Estado, P002Z3_n865CarDet_Estado
               }
            }
         );
      }

      /// <summary>
      /// Receives the status code from every file-writer call. It is overwritten on each call and
      /// never inspected.
      /// </summary>
      private short AV23j ;
      /// <summary>
      /// Numeric send state of the current row; 0 is shown as Enviado and anything else as Sin
      /// Enviar(n).
      /// </summary>
      private short A865CarDet_Estado ;
      /// <summary>
      /// Folio filter passed as-is to cursor 1. Unlike the text filters it is never turned into a
      /// pattern.
      /// </summary>
      private long AV16CarFolio ;
      private long A839CarFolio ;
      private string AV8tbCountry ;
      private string AV25Op ;
      private string AV15CarFileName ;
      /// <summary>
      /// User code. It filters both cursors and is also part of the output file name.
      /// </summary>
      private string AV20usrcod ;
      /// <summary>
      /// Profile. "ADM" skips loading the brand list, and the profile is also passed to dynParam.
      /// </summary>
      private string AV21usrPerfil ;
      /// <summary>
      /// Path of the written file, set in ExecutePrivate and returned through aP13_cFilePdf or by
      /// executeUdp.
      /// </summary>
      private string AV22cFilePdf ;
      private string A705UsrFabFab ;
      private string A36UsrCod ;
      private string A5tbCountry ;
      /// <summary>
      /// File-name pattern, the filter right-padded with "%" to 200 characters.
      /// </summary>
      private string lV15CarFileName ;
      private string A840CarFileName ;
      private DateTime AV14CarFechaSend ;
      private DateTime AV24Fecha ;
      private DateTime A841CarFechaUpload ;
      /// <summary>
      /// Null indicators, one per nullable column, set from the provider buffers on each fetch.
      /// </summary>
      private bool n36UsrCod ;
      private bool n803CarDet_brand ;
      private bool n834CarDet_customerEventId ;
      private bool n841CarFechaUpload ;
      private bool n819CarDet_lastName ;
      private bool n818CarDet_firstName ;
      private bool n864CarDet_AGENT ;
      private bool n808CarDet_dealerNr ;
      private bool n814CarDet_customerId ;
      private bool n802CarDet_modelcode ;
      private bool n804CarDet_modelvariant ;
      private bool n805CarDet_deliveryDate ;
      private bool A915CarDet_Connected ;
      private bool n915CarDet_Connected ;
      private bool n806CarDet_registrationDate ;
      private bool n807CarDet_countryD ;
      private bool n809CarDet_kdbId ;
      private bool n810CarDet_vkId ;
      private bool n811CarDet_employeeFirstName ;
      private bool n812CarDet_employeeLastName ;
      private bool n813CarDet_dealerReportNr ;
      private bool n815CarDet_gaId ;
      private bool n816CarDet_salutation ;
      private bool n817CarDet_academicTitle ;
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
      private bool A835CarDet_eMobility ;
      private bool n835CarDet_eMobility ;
      private bool n865CarDet_Estado ;
      private string AV13CarDet_vin ;
      private string AV10CarDet_customerId ;
      private string AV11CarDet_dealerNr ;
      private string AV12CarDet_firstName ;
      private string AV9CarDet_customerEventId ;
      /// <summary>
      /// Prefix patterns built from the text filters by appending "%" after removing trailing
      /// blanks.
      /// </summary>
      private string lV13CarDet_vin ;
      private string lV10CarDet_customerId ;
      private string lV11CarDet_dealerNr ;
      private string lV12CarDet_firstName ;
      private string lV9CarDet_customerEventId ;
      private string A803CarDet_brand ;
      private string A801CarDet_vin ;
      private string A814CarDet_customerId ;
      private string A808CarDet_dealerNr ;
      private string A864CarDet_AGENT ;
      private string A818CarDet_firstName ;
      private string A819CarDet_lastName ;
      private string A834CarDet_customerEventId ;
      private string A802CarDet_modelcode ;
      private string A804CarDet_modelvariant ;
      private string A805CarDet_deliveryDate ;
      private string A806CarDet_registrationDate ;
      private string A807CarDet_countryD ;
      private string A809CarDet_kdbId ;
      private string A810CarDet_vkId ;
      private string A811CarDet_employeeFirstName ;
      private string A812CarDet_employeeLastName ;
      private string A813CarDet_dealerReportNr ;
      private string A815CarDet_gaId ;
      private string A816CarDet_salutation ;
      private string A817CarDet_academicTitle ;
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
      /// <summary>
      /// Data stores looked up by name in either constructor. The cursors in this class run through
      /// pr_default.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private long aP1_CarFolio ;
      private string aP2_Op ;
      private string aP3_CarDet_vin ;
      private string aP4_CarDet_customerId ;
      private string aP5_CarDet_dealerNr ;
      private string aP6_CarFileName ;
      private string aP7_CarDet_firstName ;
      private DateTime aP8_CarFechaSend ;
      private DateTime aP9_Fecha ;
      private string aP10_CarDet_customerEventId ;
      private string aP11_usrcod ;
      private string aP12_usrPerfil ;
      /// <summary>
      /// Values read from cursor 0 for non-ADM users, then handed to cursor 1 through dynParam. It
      /// stays empty for ADM.
      /// </summary>
      private GxSimpleCollection<string> AV19fabfab ;
      /// <summary>
      /// Provider that runs both cursors and fills the buffer arrays; it is created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers for cursor 0, one slot each.
      /// </summary>
      private string[] P002Z2_A705UsrFabFab ;
      private string[] P002Z2_A36UsrCod ;
      private bool[] P002Z2_n36UsrCod ;
      private string[] P002Z2_A5tbCountry ;
      /// <summary>
      /// Receive buffers for cursor 1. Each value array is paired with an n array that marks null
      /// for the same column.
      /// </summary>
      private string[] P002Z3_A803CarDet_brand ;
      private bool[] P002Z3_n803CarDet_brand ;
      private string[] P002Z3_A834CarDet_customerEventId ;
      private bool[] P002Z3_n834CarDet_customerEventId ;
      private string[] P002Z3_A36UsrCod ;
      private bool[] P002Z3_n36UsrCod ;
      private DateTime[] P002Z3_A841CarFechaUpload ;
      private bool[] P002Z3_n841CarFechaUpload ;
      private string[] P002Z3_A819CarDet_lastName ;
      private bool[] P002Z3_n819CarDet_lastName ;
      private string[] P002Z3_A818CarDet_firstName ;
      private bool[] P002Z3_n818CarDet_firstName ;
      private string[] P002Z3_A840CarFileName ;
      private string[] P002Z3_A864CarDet_AGENT ;
      private bool[] P002Z3_n864CarDet_AGENT ;
      private string[] P002Z3_A808CarDet_dealerNr ;
      private bool[] P002Z3_n808CarDet_dealerNr ;
      private string[] P002Z3_A814CarDet_customerId ;
      private bool[] P002Z3_n814CarDet_customerId ;
      private string[] P002Z3_A801CarDet_vin ;
      private long[] P002Z3_A839CarFolio ;
      private string[] P002Z3_A5tbCountry ;
      private string[] P002Z3_A802CarDet_modelcode ;
      private bool[] P002Z3_n802CarDet_modelcode ;
      private string[] P002Z3_A804CarDet_modelvariant ;
      private bool[] P002Z3_n804CarDet_modelvariant ;
      private string[] P002Z3_A805CarDet_deliveryDate ;
      private bool[] P002Z3_n805CarDet_deliveryDate ;
      private bool[] P002Z3_A915CarDet_Connected ;
      private bool[] P002Z3_n915CarDet_Connected ;
      private string[] P002Z3_A806CarDet_registrationDate ;
      private bool[] P002Z3_n806CarDet_registrationDate ;
      private string[] P002Z3_A807CarDet_countryD ;
      private bool[] P002Z3_n807CarDet_countryD ;
      private string[] P002Z3_A809CarDet_kdbId ;
      private bool[] P002Z3_n809CarDet_kdbId ;
      private string[] P002Z3_A810CarDet_vkId ;
      private bool[] P002Z3_n810CarDet_vkId ;
      private string[] P002Z3_A811CarDet_employeeFirstName ;
      private bool[] P002Z3_n811CarDet_employeeFirstName ;
      private string[] P002Z3_A812CarDet_employeeLastName ;
      private bool[] P002Z3_n812CarDet_employeeLastName ;
      private string[] P002Z3_A813CarDet_dealerReportNr ;
      private bool[] P002Z3_n813CarDet_dealerReportNr ;
      private string[] P002Z3_A815CarDet_gaId ;
      private bool[] P002Z3_n815CarDet_gaId ;
      private string[] P002Z3_A816CarDet_salutation ;
      private bool[] P002Z3_n816CarDet_salutation ;
      private string[] P002Z3_A817CarDet_academicTitle ;
      private bool[] P002Z3_n817CarDet_academicTitle ;
      private string[] P002Z3_A820CarDet_countryC ;
      private bool[] P002Z3_n820CarDet_countryC ;
      private string[] P002Z3_A821CarDet_zip ;
      private bool[] P002Z3_n821CarDet_zip ;
      private string[] P002Z3_A822CarDet_city ;
      private bool[] P002Z3_n822CarDet_city ;
      private string[] P002Z3_A823CarDet_street ;
      private bool[] P002Z3_n823CarDet_street ;
      private string[] P002Z3_A824CarDet_phone ;
      private bool[] P002Z3_n824CarDet_phone ;
      private string[] P002Z3_A825CarDet_phoneCompany ;
      private bool[] P002Z3_n825CarDet_phoneCompany ;
      private string[] P002Z3_A826CarDet_phoneMobile ;
      private bool[] P002Z3_n826CarDet_phoneMobile ;
      private string[] P002Z3_A827CarDet_nameAffix ;
      private bool[] P002Z3_n827CarDet_nameAffix ;
      private string[] P002Z3_A828CarDet_email ;
      private bool[] P002Z3_n828CarDet_email ;
      private string[] P002Z3_A829CarDet_type ;
      private bool[] P002Z3_n829CarDet_type ;
      private string[] P002Z3_A830CarDet_invoiceDate ;
      private bool[] P002Z3_n830CarDet_invoiceDate ;
      private string[] P002Z3_A831CarDet_crossOrderType ;
      private bool[] P002Z3_n831CarDet_crossOrderType ;
      private bool[] P002Z3_A832CarDet_annualService ;
      private bool[] P002Z3_n832CarDet_annualService ;
      private bool[] P002Z3_A833CarDet_iacs ;
      private bool[] P002Z3_n833CarDet_iacs ;
      private bool[] P002Z3_A835CarDet_eMobility ;
      private bool[] P002Z3_n835CarDet_eMobility ;
      /// <summary>
      /// Buffer for the send state column, read into A865CarDet_Estado on each fetch.
      /// </summary>
      private short[] P002Z3_A865CarDet_Estado ;
      private bool[] P002Z3_n865CarDet_Estado ;
      private string aP13_cFilePdf ;
   }

}
