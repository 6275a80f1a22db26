/*
 * Exports records from ActaRecepcion for one country and date range as an HTML table, writes it to
 * a file with an .xls name, and hands back that file's path. The execute entry points copy their
 * arguments into fields. ExecutePrivate then reads the session's access profile and, unless the
 * profile is ADM, collects the user's allowed Acta_TGT_FABFAB values. It then writes one table row
 * per matching record. The companion __default class builds cursor 1's filtered SELECT at run
 * time, defines the fixed lookup queries, and copies each fetched column into the one-slot buffers
 * that initialize registers with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Arguments, the current row's values and cursor buffers all live in fields, so one instance
   /// serves one run: an execute method stores the arguments, initialize allocates buffers and the
   /// provider, ExecutePrivate does the work and cleanup ends it.
   /// </summary>
   public class eexcelactasnormal : GXProcedure {
      /// <summary>
      /// Stand-alone entry that creates and owns a new context and loads its data stores, so
      /// cleanup must also close that context's connections.
      /// </summary>
      public eexcelactasnormal( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // The named data stores are looked up from the context; the queries themselves run
         // through pr_default, which initialize creates.
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("AnalyticsStore");
         dsDefault = context.GetDataStore("Default");
         // IsMain true is what makes cleanup call CloseConnections, because this instance opened
         // its own context.
         IsMain = true;
         context.SetDefaultTheme("TORVOLIN", false);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context and leaves IsMain false, so cleanup closes
      /// this procedure's cursors but leaves the shared connections open for the caller.
      /// </summary>
      public eexcelactasnormal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("AnalyticsStore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the export synchronously. Arguments go into fields first because ExecutePrivate and
      /// the cursor calls read only fields. initialize must run before ExecutePrivate because it
      /// allocates the session object, the collection, the buffers and pr_default that the query
      /// loop uses. The path built during the run is passed out through aP13_cFilePdf.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_usrCod ,
                           DateTime aP2_Acta_Fecha ,
                           DateTime aP3_Hacta_Fecha ,
                           string aP4_Acta_TGT_FGNR ,
                           string aP5_Acta_Estado ,
                           long aP6_Acta_Folio ,
                           short aP7_Acta_Combustible ,
                           int aP8_Acta_TGT_HDL ,
                           string aP9_pMarcaCodigo ,
                           short aP10_SinIxvalio ,
                           short aP11_SinActa ,
                           string aP12_valrero ,
                           out string aP13_cFilePdf )
      {
         this.AV22tbCountry = aP0_tbCountry;
         this.AV23usrCod = aP1_usrCod;
         this.AV10Acta_Fecha = aP2_Acta_Fecha;
         this.AV18Hacta_Fecha = aP3_Hacta_Fecha;
         this.AV13Acta_TGT_FGNR = aP4_Acta_TGT_FGNR;
         this.AV9Acta_Estado = aP5_Acta_Estado;
         this.AV11Acta_Folio = aP6_Acta_Folio;
         this.AV8Acta_Combustible = aP7_Acta_Combustible;
         this.AV14Acta_TGT_HDL = aP8_Acta_TGT_HDL;
         this.AV37pMarcaCodigo = aP9_pMarcaCodigo;
         this.AV40SinIxvalio = aP10_SinIxvalio;
         this.AV41SinActa = aP11_SinActa;
         this.AV39valrero = aP12_valrero;
         // Reset before the run, so the out argument reflects only the path built by this call.
         this.AV17cFilePdf = "" ;
         initialize();
         ExecutePrivate();
         aP13_cFilePdf=this.AV17cFilePdf;
      }

      /// <summary>
      /// Same run as execute, but returns the path instead of passing it out; the out argument
      /// lands in the aP13_cFilePdf field, and the return reads AV17cFilePdf, which holds the same
      /// value.
      /// </summary>
      public string executeUdp( string aP0_tbCountry ,
                                string aP1_usrCod ,
                                DateTime aP2_Acta_Fecha ,
                                DateTime aP3_Hacta_Fecha ,
                                string aP4_Acta_TGT_FGNR ,
                                string aP5_Acta_Estado ,
                                long aP6_Acta_Folio ,
                                short aP7_Acta_Combustible ,
                                int aP8_Acta_TGT_HDL ,
                                string aP9_pMarcaCodigo ,
                                short aP10_SinIxvalio ,
                                short aP11_SinActa ,
                                string aP12_valrero )
      {
         execute(aP0_tbCountry, aP1_usrCod, aP2_Acta_Fecha, aP3_Hacta_Fecha, aP4_Acta_TGT_FGNR, aP5_Acta_Estado, aP6_Acta_Folio, aP7_Acta_Combustible, aP8_Acta_TGT_HDL, aP9_pMarcaCodigo, aP10_SinIxvalio, aP11_SinActa, aP12_valrero, out aP13_cFilePdf);
         return AV17cFilePdf ;
      }

      /// <summary>
      /// Stores the same arguments as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself; aP13_cFilePdf is read from AV17cFilePdf as soon as
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_usrCod ,
                                 DateTime aP2_Acta_Fecha ,
                                 DateTime aP3_Hacta_Fecha ,
                                 string aP4_Acta_TGT_FGNR ,
                                 string aP5_Acta_Estado ,
                                 long aP6_Acta_Folio ,
                                 short aP7_Acta_Combustible ,
                                 int aP8_Acta_TGT_HDL ,
                                 string aP9_pMarcaCodigo ,
                                 short aP10_SinIxvalio ,
                                 short aP11_SinActa ,
                                 string aP12_valrero ,
                                 out string aP13_cFilePdf )
      {
         this.AV22tbCountry = aP0_tbCountry;
         this.AV23usrCod = aP1_usrCod;
         this.AV10Acta_Fecha = aP2_Acta_Fecha;
         this.AV18Hacta_Fecha = aP3_Hacta_Fecha;
         this.AV13Acta_TGT_FGNR = aP4_Acta_TGT_FGNR;
         this.AV9Acta_Estado = aP5_Acta_Estado;
         this.AV11Acta_Folio = aP6_Acta_Folio;
         this.AV8Acta_Combustible = aP7_Acta_Combustible;
         this.AV14Acta_TGT_HDL = aP8_Acta_TGT_HDL;
         this.AV37pMarcaCodigo = aP9_pMarcaCodigo;
         this.AV40SinIxvalio = aP10_SinIxvalio;
         this.AV41SinActa = aP11_SinActa;
         this.AV39valrero = aP12_valrero;
         this.AV17cFilePdf = "" ;
         SubmitImpl();
         aP13_cFilePdf=this.AV17cFilePdf;
      }

      /// <summary>
      /// Builds the report in three stages. It resolves the caller's profile and allowed values,
      /// writes the header row, then loops over cursor 1. For each record it runs the two
      /// single-row lookups, cursors 2 and 3, before writing that record's row. The file is closed
      /// and cleanup runs after the last record.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The profile comes from the XML stored under the session key Acceso; unless the loaded
         // profile equals ADM, the user is treated as restricted to the values gathered below.
         AV21sdtacceso.FromXml(AV25Websession.Get("Acceso"), null, "", "");
         AV24usrperfil = AV21sdtacceso.gxTpr_Usrperfil;
         // Only non-ADM users get a list; for ADM the collection stays empty and
         // conditional_P003G3 adds no Acta_TGT_FABFAB filter at all.
         if ( StringUtil.StrCmp(AV24usrperfil, "ADM") != 0 )
         {
            // Starts from an empty list; each CP_GTS_USR_FAB row for this country and user code
            // adds one value.
            AV28fabfab.Clear();
            /* Using cursor P003G2 */
            pr_default.execute(0, new Object[] {AV22tbCountry, AV23usrCod});
            // Status 101 means the cursor has no more rows; an empty result leaves the list empty,
            // which FabFabCondition later turns into a filter that matches nothing.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A705UsrFabFab = P003G2_A705UsrFabFab[0];
               A36UsrCod = P003G2_A36UsrCod[0];
               A5tbCountry = P003G2_A5tbCountry[0];
               n5tbCountry = P003G2_n5tbCountry[0];
               AV28fabfab.Add(A705UsrFabFab, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // The file name depends only on the trimmed user code, so two runs for the same user
         // target the same path; for usrCod "U01   " it becomes PublicTempStorage\ActaN_U01.xls.
         // The content written is HTML, despite the extension.
         AV17cFilePdf = "PublicTempStorage\\ActaN_" + StringUtil.Trim( AV23usrCod) + ".xls" ;
         // Opens the delimited-file writer in UTF-8; each dfwptxt appends text to the current line
         // and each dfwnext ends that line.
         AV20j = context.FileIOInstance.dfwopen( AV17cFilePdf, "", "", 0, "utf-8");
         AV20j = context.FileIOInstance.dfwnext( );
         AV20j = context.FileIOInstance.dfwptxt( "<HTML>", 0);
         // The meta tag declares UTF-8 to match the encoding passed to dfwopen, so accented labels
         // such as the one in N° Vendedor read back correctly.
         AV20j = context.FileIOInstance.dfwptxt( "<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HEAD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TABLE border=1>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Header row of 16 cells; the data loop writes its cells in this same order, so adding or
         // moving a column means changing both places.
         AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>VIN</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Folio</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Fecha App</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Hora App</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Fecha Server</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Hora Server</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Marca</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>HDL</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>HDL CEDT</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Estado</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>ID Usuario</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre Usuario</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>N° Vendedor</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Nombre Vendedor</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>Notificar</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "<TD BGCOLOR=99CFF7>ValreRo</TD>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Hands the filter values to cursor 1 before it runs. The order of this array is the
         // contract with getDynamicStatement, which casts positions 1 through 10 (collection, end
         // date, profile, VIN text, status, folio, fuel, HDL, SinIxvalio flag, valrero) to build
         // the WHERE clause.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A344Acta_TGT_FABFAB ,
                                              AV28fabfab ,
                                              AV18Hacta_Fecha ,
                                              AV24usrperfil ,
                                              AV13Acta_TGT_FGNR ,
                                              AV9Acta_Estado ,
                                              AV11Acta_Folio ,
                                              AV8Acta_Combustible ,
                                              AV14Acta_TGT_HDL ,
                                              AV40SinIxvalio ,
                                              AV39valrero ,
                                              A375Acta_Fecha ,
                                              A18Acta_TGT_FGNR ,
                                              A345Acta_TGT_FZGKOMM ,
                                              A378Acta_Estado ,
                                              A374Acta_Folio ,
                                              A383Acta_Combustible ,
                                              A353Acta_TGT_HDL ,
                                              A357Acta_CEDT_HDL ,
                                              A379Acta_Ixvalio ,
                                              A656Acta_ErrorRobot ,
                                              AV10Acta_Fecha ,
                                              AV22tbCountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              10, 8, 4, 2, 3, 2, 8, 10, 10, 10, 4, 10, 2, 10, 3, 10, 3, 10, 8, 10, 10, 8, 10
                                              }
         });
         // Right-trims the VIN filter and pads it with % to the 17-character parameter size, so it
         // works as a prefix pattern: "WDB12" becomes "WDB12" followed by twelve %. The same value
         // is bound twice, once for Acta_TGT_FGNR and once for Acta_TGT_FZGKOMM.
         lV13Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV13Acta_TGT_FGNR), 17, "%");
         lV13Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV13Acta_TGT_FGNR), 17, "%");
         /* Using cursor P003G3 */
         pr_default.execute(1, new Object[] {AV22tbCountry, AV10Acta_Fecha, AV18Hacta_Fecha, lV13Acta_TGT_FGNR, lV13Acta_TGT_FGNR, AV9Acta_Estado, AV11Acta_Folio, AV8Acta_Combustible, AV14Acta_TGT_HDL, AV14Acta_TGT_HDL});
         // The ten values bound to cursor 1 follow prmP003G3. A filter left out of the WHERE
         // clause still occupies its slot here, and conditional_P003G3 flags that slot to be
         // skipped, so a zero folio or an empty status is harmless. Rows arrive newest Acta_Fecha
         // first.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the one-slot buffers that getResults fills; the
            // n-prefixed flags are the matching null indicators, and the lookups below pass them
            // along with the values.
            A402Acta_RC13_Vendedor = P003G3_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P003G3_n402Acta_RC13_Vendedor[0];
            A354Acta_TGT_AGENT = P003G3_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = P003G3_n354Acta_TGT_AGENT[0];
            A353Acta_TGT_HDL = P003G3_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P003G3_n353Acta_TGT_HDL[0];
            A5tbCountry = P003G3_A5tbCountry[0];
            n5tbCountry = P003G3_n5tbCountry[0];
            A377Acta_Usuario = P003G3_A377Acta_Usuario[0];
            n377Acta_Usuario = P003G3_n377Acta_Usuario[0];
            A656Acta_ErrorRobot = P003G3_A656Acta_ErrorRobot[0];
            n656Acta_ErrorRobot = P003G3_n656Acta_ErrorRobot[0];
            A379Acta_Ixvalio = P003G3_A379Acta_Ixvalio[0];
            n379Acta_Ixvalio = P003G3_n379Acta_Ixvalio[0];
            A357Acta_CEDT_HDL = P003G3_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = P003G3_n357Acta_CEDT_HDL[0];
            A383Acta_Combustible = P003G3_A383Acta_Combustible[0];
            n383Acta_Combustible = P003G3_n383Acta_Combustible[0];
            A374Acta_Folio = P003G3_A374Acta_Folio[0];
            n374Acta_Folio = P003G3_n374Acta_Folio[0];
            A378Acta_Estado = P003G3_A378Acta_Estado[0];
            n378Acta_Estado = P003G3_n378Acta_Estado[0];
            A345Acta_TGT_FZGKOMM = P003G3_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P003G3_n345Acta_TGT_FZGKOMM[0];
            A18Acta_TGT_FGNR = P003G3_A18Acta_TGT_FGNR[0];
            A344Acta_TGT_FABFAB = P003G3_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P003G3_n344Acta_TGT_FABFAB[0];
            A375Acta_Fecha = P003G3_A375Acta_Fecha[0];
            n375Acta_Fecha = P003G3_n375Acta_Fecha[0];
            A376Acta_Hora = P003G3_A376Acta_Hora[0];
            n376Acta_Hora = P003G3_n376Acta_Hora[0];
            A717Acta_ServerFecha = P003G3_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P003G3_n717Acta_ServerFecha[0];
            A718Acta_ServerHora = P003G3_A718Acta_ServerHora[0];
            n718Acta_ServerHora = P003G3_n718Acta_ServerHora[0];
            A382Acta_AceptaNotificaciones = P003G3_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = P003G3_n382Acta_AceptaNotificaciones[0];
            // Writes the row's cells in header order. Numbers, dates and text each go through
            // their own writer call, and dates come out in year-month-day order with - as the
            // separator.
            AV20j = context.FileIOInstance.dfwptxt( "<TR>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( StringUtil.Trim( A18Acta_TGT_FGNR), 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( A374Acta_Folio, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpdate( A375Acta_Fecha, "ymd", "-");
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( A376Acta_Hora, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpdate( A717Acta_ServerFecha, "ymd", "-");
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( A718Acta_ServerHora, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            // The Marca column shows Acta_TGT_FABFAB, the same field the non-ADM filter restricts.
            AV20j = context.FileIOInstance.dfwptxt( A344Acta_TGT_FABFAB, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( A353Acta_TGT_HDL, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( A357Acta_CEDT_HDL, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            // Translates the one-letter status into a label; a status other than I, A, P, T or E
            // leaves the label text empty.
            if ( StringUtil.StrCmp(A378Acta_Estado, "I") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "Ingresada", 0);
            }
            else if ( StringUtil.StrCmp(A378Acta_Estado, "A") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "Acta", 0);
            }
            else if ( StringUtil.StrCmp(A378Acta_Estado, "P") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "Procesando", 0);
            }
            else if ( StringUtil.StrCmp(A378Acta_Estado, "T") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "Tagestab", 0);
            }
            else if ( StringUtil.StrCmp(A378Acta_Estado, "E") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "Error", 0);
            }
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            // ID Usuario cell: the raw Acta_Usuario code, which is also the key for the name
            // lookup that follows.
            AV20j = context.FileIOInstance.dfwptxt( A377Acta_Usuario, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            // Reset per row so a record with no matching CP_USUARIOS entry shows an empty name
            // instead of the previous row's.
            AV27MUsrName = "";
            /* Using cursor P003G4 */
            pr_default.execute(2, new Object[] {n377Acta_Usuario, A377Acta_Usuario, n5tbCountry, A5tbCountry});
            // Cursor 2 looks up the user by code and by the record's country, with the null flags
            // passed alongside. Only the first row is used, and the cursor is closed before the
            // outer loop advances.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A37MUsrCod = P003G4_A37MUsrCod[0];
               A88MUsrName = P003G4_A88MUsrName[0];
               n88MUsrName = P003G4_n88MUsrName[0];
               AV27MUsrName = A88MUsrName;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( AV27MUsrName, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwpnum( A402Acta_RC13_Vendedor, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            // Reset per row for the same reason as AV27MUsrName.
            AV26VendedorNombre = "";
            /* Using cursor P003G5 */
            pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor});
            // Cursor 3 matches AGENTES on four keys: country, CODIGOAGENTE = Acta_TGT_HDL,
            // AgenteLocalId = Acta_TGT_AGENT and VendedorCodigo = Acta_RC13_Vendedor. All four
            // must match, otherwise the seller name stays empty.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A26CODIGOAGENTE = P003G5_A26CODIGOAGENTE[0];
               A27AgenteLocalId = P003G5_A27AgenteLocalId[0];
               A658VendedorCodigo = P003G5_A658VendedorCodigo[0];
               A659VendedorNombre = P003G5_A659VendedorNombre[0];
               n659VendedorNombre = P003G5_n659VendedorNombre[0];
               AV26VendedorNombre = A659VendedorNombre;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
            AV20j = context.FileIOInstance.dfwptxt( AV26VendedorNombre, 0);
            AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            // Only the value 1 prints SI; any other value, including 0, prints NO.
            if ( A382Acta_AceptaNotificaciones == 1 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "SI", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            else
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "NO", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            // Marks rows whose robot error is exactly "VALRERO" after trimming.
            if ( StringUtil.StrCmp(StringUtil.Trim( A656Acta_ErrorRobot), "VALRERO") == 0 )
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "SI", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            else
            {
               AV20j = context.FileIOInstance.dfwptxt( "<TD>", 0);
               AV20j = context.FileIOInstance.dfwptxt( "NO", 0);
               AV20j = context.FileIOInstance.dfwptxt( "</TD>", 0);
            }
            // Ends the row and its line, then advances cursor 1; cursors 2 and 3 were already
            // closed for this row, so they can be reopened with the next row's keys.
            AV20j = context.FileIOInstance.dfwptxt( "</TR>", 0);
            AV20j = context.FileIOInstance.dfwnext( );
            pr_default.readNext(1);
         }
         // Closing tags are written only after the last record, so the file is a complete HTML
         // document only once the loop finishes.
         pr_default.close(1);
         AV20j = context.FileIOInstance.dfwptxt( "</TABLE>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</BODY>", 0);
         AV20j = context.FileIOInstance.dfwptxt( "</HTML>", 0);
         AV20j = context.FileIOInstance.dfwnext( );
         // Releases the file; AV17cFilePdf already holds the path set before opening, and that is
         // the value execute hands back.
         AV20j = context.FileIOInstance.dfwclose( );
         // Closes the cursors and, for a stand-alone run, the connections.
         cleanup();
      }

      /// <summary>
      /// Closes all cursors, closes database connections only when this instance owns its context
      /// (IsMain), then calls ExitApp.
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
      /// Allocates fresh state for one run. This includes the access object and session handle that
      /// ExecutePrivate reads, an empty collection for the allowed values, and a one-element array
      /// for every column each cursor returns. The arrays are registered with a new
      /// DataStoreProvider in the exact positions getResults writes to. Adding a column therefore
      /// means changing the SELECT, the getResults case and this registration together.
      /// </summary>
      public override void initialize( )
      {
         AV17cFilePdf = "";
         AV21sdtacceso = new SdtSdtAcceso(context);
         AV25Websession = context.GetSession();
         AV24usrperfil = "";
         AV28fabfab = new GxSimpleCollection<string>();
         P003G2_A705UsrFabFab = new string[] {""} ;
         P003G2_A36UsrCod = new string[] {""} ;
         P003G2_A5tbCountry = new string[] {""} ;
         P003G2_n5tbCountry = new bool[] {false} ;
         A705UsrFabFab = "";
         A36UsrCod = "";
         A5tbCountry = "";
         lV13Acta_TGT_FGNR = "";
         A344Acta_TGT_FABFAB = "";
         A375Acta_Fecha = DateTime.MinValue;
         A18Acta_TGT_FGNR = "";
         A345Acta_TGT_FZGKOMM = "";
         A378Acta_Estado = "";
         A379Acta_Ixvalio = DateTime.MinValue;
         A656Acta_ErrorRobot = "";
         P003G3_A402Acta_RC13_Vendedor = new int[1] ;
         P003G3_n402Acta_RC13_Vendedor = new bool[] {false} ;
         P003G3_A354Acta_TGT_AGENT = new string[] {""} ;
         P003G3_n354Acta_TGT_AGENT = new bool[] {false} ;
         P003G3_A353Acta_TGT_HDL = new int[1] ;
         P003G3_n353Acta_TGT_HDL = new bool[] {false} ;
         P003G3_A5tbCountry = new string[] {""} ;
         P003G3_n5tbCountry = new bool[] {false} ;
         P003G3_A377Acta_Usuario = new string[] {""} ;
         P003G3_n377Acta_Usuario = new bool[] {false} ;
         P003G3_A656Acta_ErrorRobot = new string[] {""} ;
         P003G3_n656Acta_ErrorRobot = new bool[] {false} ;
         P003G3_A379Acta_Ixvalio = new DateTime[] {DateTime.MinValue} ;
         P003G3_n379Acta_Ixvalio = new bool[] {false} ;
         P003G3_A357Acta_CEDT_HDL = new int[1] ;
         P003G3_n357Acta_CEDT_HDL = new bool[] {false} ;
         P003G3_A383Acta_Combustible = new short[1] ;
         P003G3_n383Acta_Combustible = new bool[] {false} ;
         P003G3_A374Acta_Folio = new long[1] ;
         P003G3_n374Acta_Folio = new bool[] {false} ;
         P003G3_A378Acta_Estado = new string[] {""} ;
         P003G3_n378Acta_Estado = new bool[] {false} ;
         P003G3_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P003G3_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P003G3_A18Acta_TGT_FGNR = new string[] {""} ;
         P003G3_A344Acta_TGT_FABFAB = new string[] {""} ;
         P003G3_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P003G3_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P003G3_n375Acta_Fecha = new bool[] {false} ;
         P003G3_A376Acta_Hora = new string[] {""} ;
         P003G3_n376Acta_Hora = new bool[] {false} ;
         P003G3_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P003G3_n717Acta_ServerFecha = new bool[] {false} ;
         P003G3_A718Acta_ServerHora = new string[] {""} ;
         P003G3_n718Acta_ServerHora = new bool[] {false} ;
         P003G3_A382Acta_AceptaNotificaciones = new short[1] ;
         P003G3_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         A354Acta_TGT_AGENT = "";
         A377Acta_Usuario = "";
         A376Acta_Hora = "";
         A717Acta_ServerFecha = DateTime.MinValue;
         A718Acta_ServerHora = "";
         AV27MUsrName = "";
         P003G4_A5tbCountry = new string[] {""} ;
         P003G4_n5tbCountry = new bool[] {false} ;
         P003G4_A37MUsrCod = new string[] {""} ;
         P003G4_A88MUsrName = new string[] {""} ;
         P003G4_n88MUsrName = new bool[] {false} ;
         A37MUsrCod = "";
         A88MUsrName = "";
         AV26VendedorNombre = "";
         P003G5_A5tbCountry = new string[] {""} ;
         P003G5_n5tbCountry = new bool[] {false} ;
         P003G5_A26CODIGOAGENTE = new int[1] ;
         P003G5_A27AgenteLocalId = new string[] {""} ;
         P003G5_A658VendedorCodigo = new int[1] ;
         P003G5_A659VendedorNombre = new string[] {""} ;
         P003G5_n659VendedorNombre = new bool[] {false} ;
         A27AgenteLocalId = "";
         A659VendedorNombre = "";
         // The outer array is indexed by cursor number 0 to 3, matching getCursors, and each inner
         // array lists that cursor's buffers by the buf index that getResults uses.
         pr_default = new DataStoreProvider(context, new eexcelactasnormal__default(),
            new Object[][] {
                new Object[] {
               P003G2_A705UsrFabFab, P003G2_A36UsrCod, P003G2_A5tbCountry
               }
               , new Object[] {
               P003G3_A402Acta_RC13_Vendedor, P003G3_n402Acta_RC13_Vendedor, P003G3_A354Acta_TGT_AGENT, P003G3_n354Acta_TGT_AGENT, P003G3_A353Acta_TGT_HDL, P003G3_n353Acta_TGT_HDL, P003G3_A5tbCountry, P003G3_n5tbCountry, P003G3_A377Acta_Usuario, P003G3_n377Acta_Usuario,
               P003G3_A656Acta_ErrorRobot, P003G3_n656Acta_ErrorRobot, P003G3_A379Acta_Ixvalio, P003G3_n379Acta_Ixvalio, P003G3_A357Acta_CEDT_HDL, P003G3_n357Acta_CEDT_HDL, P003G3_A383Acta_Combustible, P003G3_n383Acta_Combustible, P003G3_A374Acta_Folio, P003G3_n374Acta_Folio,
               P003G3_A378Acta_Estado, P003G3_n378Acta_Estado, P003G3_A345Acta_TGT_FZGKOMM, P003G3_n345Acta_TGT_FZGKOMM, P003G3_A18Acta_TGT_FGNR, P003G3_A344Acta_TGT_FABFAB, P003G3_n344Acta_TGT_FABFAB, P003G3_A375Acta_Fecha, P003G3_n375Acta_Fecha, P003G3_A376Acta_Hora,
               P003G3_n376Acta_Hora, P003G3_A717Acta_ServerFecha, P003G3_n717Acta_ServerFecha, P003G3_A718Acta_ServerHora, P003G3_n718Acta_ServerHora, P003G3_A382Acta_AceptaNotificaciones, P003G3_n382Acta_AceptaNotificaciones
               }
               , new Object[] {
               P003G4_A5tbCountry, P003G4_n5tbCountry, P003G4_A37MUsrCod, P003G4_A88MUsrName, P003G4_n88MUsrName
               }
               , new Object[] {
               P003G5_A5tbCountry, P003G5_A26CODIGOAGENTE, P003G5_A27AgenteLocalId, P003G5_A658VendedorCodigo, P003G5_A659VendedorNombre, P003G5_n659VendedorNombre
               }
            }
         );
      }

      /// <summary>
      /// Scalar state for one run: AV-prefixed fields hold arguments and working values, A-prefixed
      /// fields hold the current row's columns, and n-prefixed booleans are their null flags.
      /// </summary>
      private short AV8Acta_Combustible ;
      private short AV40SinIxvalio ;
      private short AV41SinActa ;
      /// <summary>
      /// Receives the result code of each file-writer call.
      /// </summary>
      private short AV20j ;
      private short A383Acta_Combustible ;
      private short A382Acta_AceptaNotificaciones ;
      private int AV14Acta_TGT_HDL ;
      private int A353Acta_TGT_HDL ;
      private int A357Acta_CEDT_HDL ;
      private int A402Acta_RC13_Vendedor ;
      private int A26CODIGOAGENTE ;
      private int A658VendedorCodigo ;
      private long AV11Acta_Folio ;
      private long A374Acta_Folio ;
      private string AV22tbCountry ;
      private string AV23usrCod ;
      private string AV13Acta_TGT_FGNR ;
      private string AV9Acta_Estado ;
      private string AV37pMarcaCodigo ;
      private string AV39valrero ;
      private string AV17cFilePdf ;
      private string AV24usrperfil ;
      private string A705UsrFabFab ;
      private string A36UsrCod ;
      private string A5tbCountry ;
      /// <summary>
      /// Pattern form of the VIN filter built in ExecutePrivate; this, not AV13Acta_TGT_FGNR, is
      /// what gets bound to cursor 1.
      /// </summary>
      private string lV13Acta_TGT_FGNR ;
      private string A344Acta_TGT_FABFAB ;
      private string A18Acta_TGT_FGNR ;
      private string A345Acta_TGT_FZGKOMM ;
      private string A378Acta_Estado ;
      private string A656Acta_ErrorRobot ;
      private string A354Acta_TGT_AGENT ;
      private string A377Acta_Usuario ;
      private string A376Acta_Hora ;
      private string A718Acta_ServerHora ;
      private string AV27MUsrName ;
      private string A37MUsrCod ;
      private string A88MUsrName ;
      private string AV26VendedorNombre ;
      private string A27AgenteLocalId ;
      private string A659VendedorNombre ;
      private DateTime AV10Acta_Fecha ;
      private DateTime AV18Hacta_Fecha ;
      private DateTime A375Acta_Fecha ;
      private DateTime A379Acta_Ixvalio ;
      private DateTime A717Acta_ServerFecha ;
      private bool n5tbCountry ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n354Acta_TGT_AGENT ;
      private bool n353Acta_TGT_HDL ;
      private bool n377Acta_Usuario ;
      private bool n656Acta_ErrorRobot ;
      private bool n379Acta_Ixvalio ;
      private bool n357Acta_CEDT_HDL ;
      private bool n383Acta_Combustible ;
      private bool n374Acta_Folio ;
      private bool n378Acta_Estado ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n375Acta_Fecha ;
      private bool n376Acta_Hora ;
      private bool n717Acta_ServerFecha ;
      private bool n718Acta_ServerHora ;
      private bool n382Acta_AceptaNotificaciones ;
      private bool n88MUsrName ;
      private bool n659VendedorNombre ;
      private IGxSession AV25Websession ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private SdtSdtAcceso AV21sdtacceso ;
      /// <summary>
      /// Allowed Acta_TGT_FABFAB values for a non-ADM user; FabFabCondition inlines them as an IN
      /// list.
      /// </summary>
      private GxSimpleCollection<string> AV28fabfab ;
      /// <summary>
      /// Runs the four cursors defined in eexcelactasnormal__default and fills the P003G* buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element receive buffers per cursor column; getResults overwrites slot 0 on each fetch,
      /// so they only ever hold the current row.
      /// </summary>
      private string[] P003G2_A705UsrFabFab ;
      private string[] P003G2_A36UsrCod ;
      private string[] P003G2_A5tbCountry ;
      private bool[] P003G2_n5tbCountry ;
      private int[] P003G3_A402Acta_RC13_Vendedor ;
      private bool[] P003G3_n402Acta_RC13_Vendedor ;
      private string[] P003G3_A354Acta_TGT_AGENT ;
      private bool[] P003G3_n354Acta_TGT_AGENT ;
      private int[] P003G3_A353Acta_TGT_HDL ;
      private bool[] P003G3_n353Acta_TGT_HDL ;
      private string[] P003G3_A5tbCountry ;
      private bool[] P003G3_n5tbCountry ;
      private string[] P003G3_A377Acta_Usuario ;
      private bool[] P003G3_n377Acta_Usuario ;
      private string[] P003G3_A656Acta_ErrorRobot ;
      private bool[] P003G3_n656Acta_ErrorRobot ;
      private DateTime[] P003G3_A379Acta_Ixvalio ;
      private bool[] P003G3_n379Acta_Ixvalio ;
      private int[] P003G3_A357Acta_CEDT_HDL ;
      private bool[] P003G3_n357Acta_CEDT_HDL ;
      private short[] P003G3_A383Acta_Combustible ;
      private bool[] P003G3_n383Acta_Combustible ;
      private long[] P003G3_A374Acta_Folio ;
      private bool[] P003G3_n374Acta_Folio ;
      private string[] P003G3_A378Acta_Estado ;
      private bool[] P003G3_n378Acta_Estado ;
      private string[] P003G3_A345Acta_TGT_FZGKOMM ;
      private bool[] P003G3_n345Acta_TGT_FZGKOMM ;
      private string[] P003G3_A18Acta_TGT_FGNR ;
      private string[] P003G3_A344Acta_TGT_FABFAB ;
      private bool[] P003G3_n344Acta_TGT_FABFAB ;
      private DateTime[] P003G3_A375Acta_Fecha ;
      private bool[] P003G3_n375Acta_Fecha ;
      private string[] P003G3_A376Acta_Hora ;
      private bool[] P003G3_n376Acta_Hora ;
      private DateTime[] P003G3_A717Acta_ServerFecha ;
      private bool[] P003G3_n717Acta_ServerFecha ;
      private string[] P003G3_A718Acta_ServerHora ;
      private bool[] P003G3_n718Acta_ServerHora ;
      private short[] P003G3_A382Acta_AceptaNotificaciones ;
      private bool[] P003G3_n382Acta_AceptaNotificaciones ;
      private string[] P003G4_A5tbCountry ;
      private bool[] P003G4_n5tbCountry ;
      private string[] P003G4_A37MUsrCod ;
      private string[] P003G4_A88MUsrName ;
      private bool[] P003G4_n88MUsrName ;
      private string[] P003G5_A5tbCountry ;
      private bool[] P003G5_n5tbCountry ;
      private int[] P003G5_A26CODIGOAGENTE ;
      private string[] P003G5_A27AgenteLocalId ;
      private int[] P003G5_A658VendedorCodigo ;
      private string[] P003G5_A659VendedorNombre ;
      private bool[] P003G5_n659VendedorNombre ;
      private string aP13_cFilePdf ;
   }

   /// <summary>
   /// Describes the four queries for the provider: fixed SQL and parameter types for cursors 0, 2
   /// and 3, a WHERE clause assembled per call for cursor 1, and the mapping from result columns to
   /// buffers.
   /// </summary>
   public class eexcelactasnormal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds cursor 1's SELECT over ActaRecepcion. Country and start date are always required;
      /// each optional filter adds its placeholder only when its argument is set, and otherwise
      /// sets its GXv_int1 slot to 1 so the provider skips that parameter. Example: only a folio,
      /// ADM profile → WHERE (tbCountry = ?) and (Acta_Fecha &gt;= ?) and (Acta_Folio = ?), with
      /// slots 2–5 and 7–9 set to 1.
      /// </summary>
      protected Object[] conditional_P003G3( IGxContext context ,
                                             GxSimpleCollection<string> AV28fabfab ,
                                             DateTime AV18Hacta_Fecha ,
                                             string AV24usrperfil ,
                                             string AV13Acta_TGT_FGNR ,
                                             string AV9Acta_Estado ,
                                             long AV11Acta_Folio ,
                                             short AV8Acta_Combustible ,
                                             int AV14Acta_TGT_HDL ,
                                             short AV40SinIxvalio ,
                                             string AV39valrero )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per entry in prmP003G3, in the same order; slots 0 and 1 (country and start
         // date) are never flagged because those conditions are always present.
         short[] GXv_int1 = new short[10];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT Acta_RC13_Vendedor, Acta_TGT_AGENT, Acta_TGT_HDL, tbCountry, Acta_Usuario, Acta_ErrorRobot, Acta_Ixvalio, Acta_CEDT_HDL, Acta_Combustible, Acta_Folio, Acta_Estado, Acta_TGT_FZGKOMM, Acta_TGT_FGNR, Acta_TGT_FABFAB, Acta_Fecha, Acta_Hora, Acta_ServerFecha, Acta_ServerHora, Acta_AceptaNotificaciones FROM ActaRecepcion";
         // Added first and unconditionally, so the WHERE clause is never empty and the text
         // assembled at the end is always well formed.
         AddCondition(sWhereString, "(tbCountry = ?)");
         AddCondition(sWhereString, "(Acta_Fecha >= ?)");
         // An end date of DateTime.MinValue means no upper bound on Acta_Fecha.
         if ( AV18Hacta_Fecha != DateTime.MinValue )
         {
            AddCondition(sWhereString, "(Acta_Fecha <= ?)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Whitespace-only text counts as no filter; otherwise one pattern is tested against both
         // VIN columns, using the two bound copies of the padded value.
         if ( ! String.IsNullOrWhiteSpace(AV13Acta_TGT_FGNR) )
         {
            AddCondition(sWhereString, "(Acta_TGT_FGNR like ? or Acta_TGT_FZGKOMM like ?)");
         }
         else
         {
            GXv_int1[3] = 1;
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrWhiteSpace(AV9Acta_Estado) )
         {
            AddCondition(sWhereString, "(Acta_Estado = ?)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Zero folio, fuel or HDL disables the corresponding filter, so a stored value of 0
         // cannot be searched for.
         if ( AV11Acta_Folio != 0 )
         {
            AddCondition(sWhereString, "(Acta_Folio = ?)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( AV8Acta_Combustible != 0 )
         {
            AddCondition(sWhereString, "(Acta_Combustible = ?)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // The HDL value may match either the TGT or the CEDT column, which is why two bound
         // copies exist.
         if ( AV14Acta_TGT_HDL != 0 )
         {
            AddCondition(sWhereString, "(Acta_TGT_HDL = ? or Acta_CEDT_HDL = ?)");
         }
         else
         {
            GXv_int1[8] = 1;
            GXv_int1[9] = 1;
         }
         // Conditions from here on are literal SQL, adding no placeholders and no GXv_int1 slots:
         // the allowed-values list is inlined as quoted strings, and the two flag filters below
         // use fixed text.
         if ( StringUtil.StrCmp(AV24usrperfil, "ADM") != 0 )
         {
            AddCondition(sWhereString, FabFabCondition(AV28fabfab));
         }
         // Only SinIxvalio equal to 1 restricts the report to records with no Acta_Ixvalio; any
         // other value leaves them all in.
         if ( AV40SinIxvalio == 1 )
         {
            AddCondition(sWhereString, "(Acta_Ixvalio IS NULL)");
         }
         // The argument is trimmed but compared case-sensitively, so "VALRERO" must arrive in
         // upper case to apply the filter.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV39valrero), "VALRERO") == 0 )
         {
            AddCondition(sWhereString, "(Acta_ErrorRobot = 'VALRERO')");
         }
         // Newest records first.
         scmdbuf = scmdbuf + " WHERE " + sWhereString.ToString() + " ORDER BY Acta_Fecha DESC";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Joins conditions with " and ", adding the separator only after the first one, so callers
      /// never track whether a condition is the first.
      /// </summary>
      private static void AddCondition( System.Text.StringBuilder whereString ,
                                        string condition )
      {
         if ( whereString.Length > 0 )
         {
            whereString.Append(" and ");
         }
         whereString.Append(condition);
      }

      /// <summary>
      /// Turns the allowed values into an SQL IN clause with each value in single quotes, doubling
      /// backslashes and single quotes inside it; a null item becomes an empty string. Example:
      /// ["AB", "O'K"] gives (Acta_TGT_FABFAB IN ('AB', 'O''K')). A null or empty collection gives
      /// (1 = 0), which matches no row, so a restricted user with no assigned values gets a
      /// header-only report.
      /// </summary>
      private static string FabFabCondition( GxSimpleCollection<string> fabfab )
      {
         System.Text.StringBuilder list = new System.Text.StringBuilder();
         if ( fabfab != null )
         {
            foreach ( string item in fabfab )
            {
               if ( list.Length > 0 )
               {
                  list.Append(", ");
               }
               string value = (item == null) ? "" : item;
               list.Append("'").Append(value.Replace("\\", "\\\\").Replace("'", "''")).Append("'");
            }
         }
         if ( list.Length == 0 )
         {
            return "(1 = 0)";
         }
         return "(Acta_TGT_FABFAB IN (" + list.ToString() + "))";
      }

      /// <summary>
      /// Dispatches dynamic SQL requests by cursor number: cursor 1 gets its text from
      /// conditional_P003G3, with each dynConstraints position cast to the type dynParam placed
      /// there; any other cursor falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_P003G3(context, (GxSimpleCollection<string>)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] , (int)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the four cursors in the order pr_default.execute refers to them, 0 through 3, each
      /// read as a ForEachCursor loop with readNext.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static and built lazily once, so every instance shares the same definitions; nothing in them
    /// depends on per-run data.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003G2;
          // Parameter sizes mirror the columns the query compares against: country is 3 characters
          // and user code 6.
          prmP003G2 = new Object[] {
          new ParDef("AV22tbCountry",GXType.Char,3,0) ,
          new ParDef("AV23usrCod",GXType.Char,6,0)
          };
          Object[] prmP003G3;
          // Ten entries in placeholder order; the two lV13Acta_TGT_FGNR and two AV14Acta_TGT_HDL
          // entries feed the paired OR conditions, and the 17-character size matches the % padding
          // done in ExecutePrivate.
          prmP003G3 = new Object[] {
          new ParDef("AV22tbCountry",GXType.Char,3,0) ,
          new ParDef("AV10Acta_Fecha",GXType.Date,8,0) ,
          new ParDef("AV18Hacta_Fecha",GXType.Date,8,0) ,
          new ParDef("lV13Acta_TGT_FGNR",GXType.Char,17,0) ,
          new ParDef("lV13Acta_TGT_FGNR",GXType.Char,17,0) ,
          new ParDef("AV9Acta_Estado",GXType.Char,1,0) ,
          new ParDef("AV11Acta_Folio",GXType.Int64,10,0) ,
          new ParDef("AV8Acta_Combustible",GXType.Int16,2,0) ,
          new ParDef("AV14Acta_TGT_HDL",GXType.Int32,9,0) ,
          new ParDef("AV14Acta_TGT_HDL",GXType.Int32,9,0)
          };
          Object[] prmP003G4;
          // Marked nullable so a record whose Acta_Usuario or country is null can still be bound,
          // together with the null flags ExecutePrivate passes.
          prmP003G4 = new Object[] {
          new ParDef("A377Acta_Usuario",GXType.Char,6,0){Nullable=true} ,
          new ParDef("A5tbCountry",GXType.Char,3,0){Nullable=true}
          };
          Object[] prmP003G5;
          prmP003G5 = new Object[] {
          new ParDef("A5tbCountry",GXType.Char,3,0){Nullable=true} ,
          new ParDef("A353Acta_TGT_HDL",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("A354Acta_TGT_AGENT",GXType.Char,6,0){Nullable=true} ,
          new ParDef("A402Acta_RC13_Vendedor",GXType.Int32,6,0){Nullable=true}
          };
          // Cursor 1 is the only one whose SQL comes from getDynamicStatement; cursors 2 and 3 are
          // declared with 1 where cursors 0 and 1 use 100, matching loops that read only their
          // first row.
          def = new CursorDef[] {
              new CursorDef("P003G2", "SELECT USRFABFAB, USRCOD, tbCountry FROM CP_GTS_USR_FAB WHERE (tbCountry = ?) AND (USRCOD = ?) ORDER BY tbCountry, USRCOD, USRFABFAB ",true, GxErrorMask.GX_NOMASK, false, this,prmP003G2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003G3", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP003G3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003G4", "SELECT tbCountry, USRCOD, USRNOM FROM CP_USUARIOS WHERE (USRCOD = ?) AND (tbCountry = ?) ORDER BY USRCOD ",true, GxErrorMask.GX_NOMASK, false, this,prmP003G4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P003G5", "SELECT tbCountry, CODIGOAGENTE, AgenteLocalId, VendedorCodigo, VendedorNombre FROM AGENTES WHERE (tbCountry = ?) AND (CODIGOAGENTE = ?) AND (AgenteLocalId = ?) AND (VendedorCodigo = ?) ORDER BY tbCountry, CODIGOAGENTE, AgenteLocalId, VendedorCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP003G5,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the registered buffers by position. Column n of the SELECT goes
    /// to one buf slot, and for nullable columns wasNull(n) goes to the next slot. The indices must
    /// match both the SELECT column order and the arrays registered in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads USRFABFAB as up to 10 characters, the same length cursor 1 uses for
             // Acta_TGT_FABFAB, so the values collected here line up with the IN list.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Nineteen columns in SELECT order. Acta_TGT_FGNR (column 13) has no null flag, so
             // buf[24] is followed directly by Acta_TGT_FABFAB at buf[25]. Acta_Ixvalio is read as
             // a date-time, while the other dates are read as dates.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 6);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 3);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 6);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getString(6, 50);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((int[]) buf[14])[0] = rslt.getInt(8);
                ((bool[]) buf[15])[0] = rslt.wasNull(8);
                ((short[]) buf[16])[0] = rslt.getShort(9);
                ((bool[]) buf[17])[0] = rslt.wasNull(9);
                ((long[]) buf[18])[0] = rslt.getLong(10);
                ((bool[]) buf[19])[0] = rslt.wasNull(10);
                ((string[]) buf[20])[0] = rslt.getString(11, 1);
                ((bool[]) buf[21])[0] = rslt.wasNull(11);
                ((string[]) buf[22])[0] = rslt.getString(12, 15);
                ((bool[]) buf[23])[0] = rslt.wasNull(12);
                ((string[]) buf[24])[0] = rslt.getString(13, 17);
                ((string[]) buf[25])[0] = rslt.getString(14, 10);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((DateTime[]) buf[27])[0] = rslt.getGXDate(15);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((string[]) buf[29])[0] = rslt.getString(16, 8);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((DateTime[]) buf[31])[0] = rslt.getGXDate(17);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((string[]) buf[33])[0] = rslt.getString(18, 5);
                ((bool[]) buf[34])[0] = rslt.wasNull(18);
                ((short[]) buf[35])[0] = rslt.getShort(19);
                ((bool[]) buf[36])[0] = rslt.wasNull(19);
                return;
             // User lookup: country, code, and a name of up to 30 characters with its null flag.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 6);
                ((string[]) buf[3])[0] = rslt.getString(3, 30);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // Agent lookup: only VendedorNombre (column 5) carries a null flag; the key columns
             // are read without one.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 45);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
       }
    }

 }

}
