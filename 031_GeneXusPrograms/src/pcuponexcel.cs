/*
 * Builds a coupon report as an Excel workbook, saves it in a configured folder and puts its web
 * address in the session under URLXLSX. execute copies the parameters into fields, initialize
 * prepares the cursor buffers and records the run's date and time, and ExecutePrivate does the
 * work. ExecutePrivate reads the folder and URL prefixes, loads the user's fabfab codes for
 * profiles other than ADM, then writes one sheet row per record from cursor 2. For each record,
 * S111 looks up the coupon description. A second sheet then lists the filters used, the workbook
 * is saved and cleanup closes the cursors. AV11Cupones_ID is shared between the two methods: it is
 * the caller's filter, then the key S111 reads for each row, and it is restored afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.Printer;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Management;
namespace GeneXus.Programs {
   /// <summary>
   /// All of this procedure's state lives in fields: parameters in the AV fields, the current
   /// cursor row in the A fields with their n flags, and one-element P002K arrays that pr_default
   /// fills on each read.
   /// </summary>
   public class pcuponexcel : GXProcedure
   {
      public pcuponexcel( )
      {
         // This form owns its context. It creates the context, loads the data stores into it and
         // sets IsMain, so cleanup later closes the connections this instance opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      public pcuponexcel( IGxContext context )
      {
         // This form shares the caller's context. IsMain is false so that cleanup leaves open the
         // connections the caller still uses.
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All eight parameters are ref and are copied back after the run. The detail loop reuses
      /// AV11Cupones_ID but restores the caller's value once it ends.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Acta_TGT_FGNR ,
                           ref string aP2_Cupones_ID ,
                           ref DateTime aP3_Acta_Fecha ,
                           ref DateTime aP4_Hacta_Fecha ,
                           ref int aP5_HDL ,
                           ref string aP6_usrCod ,
                           ref string aP7_usrperfil )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV10Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
         this.AV11Cupones_ID = aP2_Cupones_ID;
         this.AV12Acta_Fecha = aP3_Acta_Fecha;
         this.AV13Hacta_Fecha = aP4_Hacta_Fecha;
         this.AV8HDL = aP5_HDL;
         this.AV26usrCod = aP6_usrCod;
         this.AV18usrperfil = aP7_usrperfil;
         // initialize has to run before ExecutePrivate. It builds pr_default and the cursor
         // buffers and captures the date and time used in the file name.
         initialize();
         ExecutePrivate();
         // On the normal path each value comes back as it was passed in. Only AV11Cupones_ID
         // changes during the run, and it is restored after the detail loop.
         aP0_tbCountry=this.AV9tbCountry;
         aP1_Acta_TGT_FGNR=this.AV10Acta_TGT_FGNR;
         aP2_Cupones_ID=this.AV11Cupones_ID;
         aP3_Acta_Fecha=this.AV12Acta_Fecha;
         aP4_Hacta_Fecha=this.AV13Hacta_Fecha;
         aP5_HDL=this.AV8HDL;
         aP6_usrCod=this.AV26usrCod;
         aP7_usrperfil=this.AV18usrperfil;
      }

      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_Acta_TGT_FGNR ,
                                ref string aP2_Cupones_ID ,
                                ref DateTime aP3_Acta_Fecha ,
                                ref DateTime aP4_Hacta_Fecha ,
                                ref int aP5_HDL ,
                                ref string aP6_usrCod )
      {
         // Runs execute and returns the profile value as the result instead of through a
         // parameter.
         execute(ref aP0_tbCountry, ref aP1_Acta_TGT_FGNR, ref aP2_Cupones_ID, ref aP3_Acta_Fecha, ref aP4_Hacta_Fecha, ref aP5_HDL, ref aP6_usrCod, ref aP7_usrperfil);
         return AV18usrperfil ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_Acta_TGT_FGNR ,
                                 ref string aP2_Cupones_ID ,
                                 ref DateTime aP3_Acta_Fecha ,
                                 ref DateTime aP4_Hacta_Fecha ,
                                 ref int aP5_HDL ,
                                 ref string aP6_usrCod ,
                                 ref string aP7_usrperfil )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV10Acta_TGT_FGNR = aP1_Acta_TGT_FGNR;
         this.AV11Cupones_ID = aP2_Cupones_ID;
         this.AV12Acta_Fecha = aP3_Acta_Fecha;
         this.AV13Hacta_Fecha = aP4_Hacta_Fecha;
         this.AV8HDL = aP5_HDL;
         this.AV26usrCod = aP6_usrCod;
         this.AV18usrperfil = aP7_usrperfil;
         // Copies the fields the same way as execute, but the run goes through SubmitImpl from the
         // base class instead of calling initialize and ExecutePrivate directly.
         SubmitImpl();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_Acta_TGT_FGNR=this.AV10Acta_TGT_FGNR;
         aP2_Cupones_ID=this.AV11Cupones_ID;
         aP3_Acta_Fecha=this.AV12Acta_Fecha;
         aP4_Hacta_Fecha=this.AV13Hacta_Fecha;
         aP5_HDL=this.AV8HDL;
         aP6_usrCod=this.AV26usrCod;
         aP7_usrperfil=this.AV18usrperfil;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P002K2 */
         pr_default.execute(0, new Object[] {AV9tbCountry});
         // The loop keeps reading until the cursor reports status 101, the end-of-rows value every
         // loop here checks for.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5tbCountry = P002K2_A5tbCountry[0];
            n5tbCountry = P002K2_n5tbCountry[0];
            A29ParCodigo = P002K2_A29ParCodigo[0];
            A444ParRutaPDFGraba = P002K2_A444ParRutaPDFGraba[0];
            n444ParRutaPDFGraba = P002K2_n444ParRutaPDFGraba[0];
            A445ParRutaPDFURL = P002K2_A445ParRutaPDFURL[0];
            n445ParRutaPDFURL = P002K2_n445ParRutaPDFURL[0];
            AV31ParRutaPDFGraba = A444ParRutaPDFGraba;
            AV30ParRutaPDFURL = A445ParRutaPDFURL;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Profiles other than ADM get the fabfab codes assigned to this user in this country. For
         // ADM the list stays the empty collection created in initialize. The list and the profile
         // both go to dynParam for cursor 2.
         if ( StringUtil.StrCmp(AV18usrperfil, "ADM") != 0 )
         {
            // The list is cleared first so that it holds only this run's rows.
            AV25fabfab.Clear();
            /* Using cursor P002K3 */
            pr_default.execute(1, new Object[] {AV9tbCountry, AV26usrCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A705UsrFabFab = P002K3_A705UsrFabFab[0];
               A36UsrCod = P002K3_A36UsrCod[0];
               A5tbCountry = P002K3_A5tbCountry[0];
               n5tbCountry = P002K3_n5tbCountry[0];
               AV25fabfab.Add(A705UsrFabFab, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Builds the date part of the name from the year, the month padded to two digits, and the
         // day without padding. For example, month 3 gives 03, while day 5 stays 5.
         AV14nombre = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0));
         // Adds the Cupon_ prefix and the time with its colons removed. The date and time were
         // captured in initialize, so they mark when the run started.
         AV14nombre = "Cupon_" + StringUtil.Trim( AV14nombre) + "_" + StringUtil.StringReplace( Gx_time, ":", "");
         // AV15archivo is the path on disk and AV17url is the matching web address. Each is the
         // trimmed prefix followed directly by the name, so a prefix must end with its own
         // separator.
         AV15archivo = StringUtil.Trim( AV31ParRutaPDFGraba) + StringUtil.Trim( AV14nombre) + ".xlsx";
         AV17url = StringUtil.Trim( AV30ParRutaPDFURL) + StringUtil.Trim( AV14nombre) + ".xlsx";
         // The URL is stored in the session before the workbook is built.
         AV23websession.Set("URLXLSX", AV17url);
         AV24file.Source = AV15archivo;
         // Any file already at that path is deleted before the workbook is opened under the same
         // name.
         if ( AV24file.Exists() )
         {
            AV24file.Delete();
         }
         // Opens the workbook in the write folder under the new name. Its first sheet gets a
         // header row of nine labels.
         AV22epplus.open(AV31ParRutaPDFGraba, AV14nombre, "xlsx");
         AV22epplus.createsheet("Cupon");
         // The column counter is raised before each write, so the labels go into columns 1 to 9
         // and the counter ends at 9.
         AV21fila = 1;
         AV20columna = 0;
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "RUT");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "NOMBRE");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "VIN");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "MARCA");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "MODELO");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "CUPON");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "DESCRIPCION");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "FECHA ACTA");
         AV20columna = (short)(AV20columna+1);
         AV22epplus.cells((int)(AV21fila), (int)(AV20columna), "FOLIO ACTA");
         // Puts a border on row 1 from column 1 to AV20columna, which is 9 after the header.
         AV22epplus.cellsbord1(1, 1, 1, (int)(AV20columna));
         // Detail rows start at row 2, below the header.
         AV21fila = 2;
         // Called before cursor 2 is executed. It receives the filter values, the fabfab list, the
         // profile and an integer array of thirteen entries.
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A344Acta_TGT_FABFAB ,
                                              AV25fabfab ,
                                              AV11Cupones_ID ,
                                              AV10Acta_TGT_FGNR ,
                                              AV13Hacta_Fecha ,
                                              AV18usrperfil ,
                                              AV8HDL ,
                                              A796Acta_Cupones_ID ,
                                              A18Acta_TGT_FGNR ,
                                              A345Acta_TGT_FZGKOMM ,
                                              A375Acta_Fecha ,
                                              A353Acta_TGT_HDL ,
                                              A357Acta_CEDT_HDL ,
                                              AV12Acta_Fecha ,
                                              AV9tbCountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              10, 8, 3, 10, 10, 8, 10, 3, 10, 3,
                                              10, 8, 10
                                              }
         });
         // Each filter value is right-trimmed and padded with % up to a fixed length. For example,
         // AB becomes AB followed by eleven % signs, 13 characters in all. The VIN filter is
         // padded the same way to 17 and passed to the cursor twice.
         lV11Cupones_ID = StringUtil.PadR( StringUtil.RTrim( AV11Cupones_ID), 13, "%");
         lV10Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV10Acta_TGT_FGNR), 17, "%");
         lV10Acta_TGT_FGNR = StringUtil.PadR( StringUtil.RTrim( AV10Acta_TGT_FGNR), 17, "%");
         // Keeps the caller's coupon filter, because the loop below overwrites AV11Cupones_ID for
         // every row.
         string filtroCupones_ID = AV11Cupones_ID;
         /* Using cursor P002K4 */
         pr_default.execute(2, new Object[] {AV9tbCountry, AV12Acta_Fecha, lV11Cupones_ID, lV10Acta_TGT_FGNR, lV10Acta_TGT_FGNR, AV13Hacta_Fecha, AV8HDL, AV8HDL});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A357Acta_CEDT_HDL = P002K4_A357Acta_CEDT_HDL[0];
            n357Acta_CEDT_HDL = P002K4_n357Acta_CEDT_HDL[0];
            A353Acta_TGT_HDL = P002K4_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P002K4_n353Acta_TGT_HDL[0];
            A344Acta_TGT_FABFAB = P002K4_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P002K4_n344Acta_TGT_FABFAB[0];
            A375Acta_Fecha = P002K4_A375Acta_Fecha[0];
            n375Acta_Fecha = P002K4_n375Acta_Fecha[0];
            A345Acta_TGT_FZGKOMM = P002K4_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P002K4_n345Acta_TGT_FZGKOMM[0];
            A18Acta_TGT_FGNR = P002K4_A18Acta_TGT_FGNR[0];
            A796Acta_Cupones_ID = P002K4_A796Acta_Cupones_ID[0];
            n796Acta_Cupones_ID = P002K4_n796Acta_Cupones_ID[0];
            A5tbCountry = P002K4_A5tbCountry[0];
            n5tbCountry = P002K4_n5tbCountry[0];
            A392Acta_RC13_IdCliente = P002K4_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = P002K4_n392Acta_RC13_IdCliente[0];
            A395Acta_RC13_Apellidos = P002K4_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P002K4_n395Acta_RC13_Apellidos[0];
            A394Acta_RC13_Nombres = P002K4_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P002K4_n394Acta_RC13_Nombres[0];
            A346Acta_TGT_MODELL = P002K4_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P002K4_n346Acta_TGT_MODELL[0];
            A717Acta_ServerFecha = P002K4_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P002K4_n717Acta_ServerFecha[0];
            A374Acta_Folio = P002K4_A374Acta_Folio[0];
            n374Acta_Folio = P002K4_n374Acta_Folio[0];
            // The column counter is reset for each row, and the nine writes below follow the
            // header order.
            AV20columna = 0;
            AV20columna = (short)(AV20columna+1);
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), A392Acta_RC13_IdCliente);
            AV20columna = (short)(AV20columna+1);
            // The name column joins the trimmed first names and last names with one space. If both
            // are empty, the cell holds a single space.
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), StringUtil.Trim( A394Acta_RC13_Nombres)+" "+StringUtil.Trim( A395Acta_RC13_Apellidos));
            AV20columna = (short)(AV20columna+1);
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), A18Acta_TGT_FGNR);
            AV20columna = (short)(AV20columna+1);
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), A344Acta_TGT_FABFAB);
            AV20columna = (short)(AV20columna+1);
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), A346Acta_TGT_MODELL);
            AV20columna = (short)(AV20columna+1);
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), A796Acta_Cupones_ID);
            // Overwrites the coupon filter variable with the current row's coupon so that S111
            // looks up this row's description. The caller's filter value is restored after the
            // loop.
            AV11Cupones_ID = A796Acta_Cupones_ID;
            S111 ();
            // If the subroutine signals a stop, cursor 2 is closed and cleanup runs before
            // returning. That path skips the filter sheet and the save.
            if ( returnInSub )
            {
               pr_default.close(2);
               cleanup();
               return;
            }
            AV20columna = (short)(AV20columna+1);
            // This is the description found by S111. It is empty when no coupon row matched.
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), AV19Cupones_Descripcion);
            AV20columna = (short)(AV20columna+1);
            // The FECHA ACTA column shows the record's server date, formatted with the 99/99/9999
            // picture rather than the record's own acta date.
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), context.localUtil.Format( A717Acta_ServerFecha, "99/99/9999"));
            AV20columna = (short)(AV20columna+1);
            // The folio is written as text through Str with length 10 and no decimals.
            AV22epplus.cells((int)(AV21fila), (int)(AV20columna), StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0));
            // Moves to the next sheet row. If cursor 2 returns no records, the loop never runs and
            // the sheet holds only the header.
            AV21fila = (short)(AV21fila+1);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         AV11Cupones_ID = filtroCupones_ID;
         // The second sheet records the filters used, with labels in column 1 and values in column
         // 2, one filter per row.
         AV22epplus.createsheet("Datos Filtros");
         AV22epplus.cells(1, 1, "Pais");
         AV22epplus.cells(2, 1, "HDL");
         AV22epplus.cells(3, 1, "Usuario");
         AV22epplus.cells(4, 1, "Desde");
         AV22epplus.cells(5, 1, "Hasta");
         AV22epplus.cells(6, 1, "VIN");
         AV22epplus.cells(7, 1, "Cupón");
         AV22epplus.cells(8, 1, "Fecha");
         AV22epplus.cells(1, 2, AV9tbCountry);
         // HDL is written as text through Str with length 6.
         AV22epplus.cells(2, 2, StringUtil.Str( (decimal)(AV8HDL), 6, 0));
         AV22epplus.cells(3, 2, AV26usrCod);
         AV22epplus.cells(4, 2, context.localUtil.Format( AV12Acta_Fecha, "99/99/9999"));
         AV22epplus.cells(5, 2, context.localUtil.Format( AV13Hacta_Fecha, "99/99/9999"));
         AV22epplus.cells(6, 2, AV10Acta_TGT_FGNR);
         // This shows the coupon filter the caller passed in, restored after the detail loop.
         AV22epplus.cells(7, 2, AV11Cupones_ID);
         // Fecha is the run date captured in initialize, not the moment the sheet is written.
         AV32fecha = Gx_date;
         AV22epplus.cells(8, 2, context.localUtil.Format( AV32fecha, "99/99/9999"));
         // save writes the workbook to disk. cleanup then closes the cursors and, for an instance
         // that owns its context, the connections.
         AV22epplus.save();
         cleanup();
      }

      /// <summary>
      /// Looks up the description of coupon AV11Cupones_ID in country AV9tbCountry through cursor 3
      /// and leaves it in AV19Cupones_Descripcion. It reads at most one row. The field is emptied
      /// first, so a miss never shows the previous row's description.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV19Cupones_Descripcion = "";
         /* Using cursor P002K5 */
         pr_default.execute(3, new Object[] {AV9tbCountry, AV11Cupones_ID});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A768Cupones_ID = P002K5_A768Cupones_ID[0];
            A5tbCountry = P002K5_A5tbCountry[0];
            n5tbCountry = P002K5_n5tbCountry[0];
            A769Cupones_Descripcion = P002K5_A769Cupones_Descripcion[0];
            n769Cupones_Descripcion = P002K5_n769Cupones_Descripcion[0];
            AV19Cupones_Descripcion = A769Cupones_Descripcion;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Closes all cursors, closes the connections only when this instance created its own
      /// context, then calls ExitApp.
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
      /// Allocates a one-element buffer for each cursor column, which pr_default fills on each
      /// read. It also blanks the fields and creates the session, file and workbook helpers that
      /// ExecutePrivate uses.
      /// </summary>
      public override void initialize( )
      {
         P002K2_A5tbCountry = new string[] {""} ;
         P002K2_n5tbCountry = new bool[] {false} ;
         P002K2_A29ParCodigo = new short[1] ;
         P002K2_A444ParRutaPDFGraba = new string[] {""} ;
         P002K2_n444ParRutaPDFGraba = new bool[] {false} ;
         P002K2_A445ParRutaPDFURL = new string[] {""} ;
         P002K2_n445ParRutaPDFURL = new bool[] {false} ;
         A5tbCountry = "";
         A444ParRutaPDFGraba = "";
         A445ParRutaPDFURL = "";
         AV31ParRutaPDFGraba = "";
         AV30ParRutaPDFURL = "";
         AV25fabfab = new GxSimpleCollection<string>();
         P002K3_A705UsrFabFab = new string[] {""} ;
         P002K3_A36UsrCod = new string[] {""} ;
         P002K3_A5tbCountry = new string[] {""} ;
         P002K3_n5tbCountry = new bool[] {false} ;
         A705UsrFabFab = "";
         A36UsrCod = "";
         AV14nombre = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV15archivo = "";
         AV17url = "";
         AV23websession = context.GetSession();
         AV24file = new GxFile( context.GetPhysicalPath( ));
         AV22epplus = new SdtEPPlusMTK(context);
         lV11Cupones_ID = "";
         lV10Acta_TGT_FGNR = "";
         A344Acta_TGT_FABFAB = "";
         A796Acta_Cupones_ID = "";
         A18Acta_TGT_FGNR = "";
         A345Acta_TGT_FZGKOMM = "";
         A375Acta_Fecha = DateTime.MinValue;
         P002K4_A357Acta_CEDT_HDL = new int[1] ;
         P002K4_n357Acta_CEDT_HDL = new bool[] {false} ;
         P002K4_A353Acta_TGT_HDL = new int[1] ;
         P002K4_n353Acta_TGT_HDL = new bool[] {false} ;
         P002K4_A344Acta_TGT_FABFAB = new string[] {""} ;
         P002K4_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P002K4_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P002K4_n375Acta_Fecha = new bool[] {false} ;
         P002K4_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P002K4_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P002K4_A18Acta_TGT_FGNR = new string[] {""} ;
         P002K4_A796Acta_Cupones_ID = new string[] {""} ;
         P002K4_n796Acta_Cupones_ID = new bool[] {false} ;
         P002K4_A5tbCountry = new string[] {""} ;
         P002K4_n5tbCountry = new bool[] {false} ;
         P002K4_A392Acta_RC13_IdCliente = new string[] {""} ;
         P002K4_n392Acta_RC13_IdCliente = new bool[] {false} ;
         P002K4_A395Acta_RC13_Apellidos = new string[] {""} ;
         P002K4_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P002K4_A394Acta_RC13_Nombres = new string[] {""} ;
         P002K4_n394Acta_RC13_Nombres = new bool[] {false} ;
         P002K4_A346Acta_TGT_MODELL = new string[] {""} ;
         P002K4_n346Acta_TGT_MODELL = new bool[] {false} ;
         P002K4_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P002K4_n717Acta_ServerFecha = new bool[] {false} ;
         P002K4_A374Acta_Folio = new long[1] ;
         P002K4_n374Acta_Folio = new bool[] {false} ;
         A392Acta_RC13_IdCliente = "";
         A395Acta_RC13_Apellidos = "";
         A394Acta_RC13_Nombres = "";
         A346Acta_TGT_MODELL = "";
         A717Acta_ServerFecha = DateTime.MinValue;
         AV19Cupones_Descripcion = "";
         AV32fecha = DateTime.MinValue;
         P002K5_A768Cupones_ID = new string[] {""} ;
         P002K5_A5tbCountry = new string[] {""} ;
         P002K5_n5tbCountry = new bool[] {false} ;
         P002K5_A769Cupones_Descripcion = new string[] {""} ;
         P002K5_n769Cupones_Descripcion = new bool[] {false} ;
         A768Cupones_ID = "";
         A769Cupones_Descripcion = "";
         // The outer array is in cursor order 0 to 3, matching the indexes used in ExecutePrivate
         // and S111. Each inner array holds the buffers that cursor writes into.
         pr_default = new DataStoreProvider(context, new pcuponexcel__default(),
            new Object[][] {
                new Object[] {
               P002K2_A5tbCountry, P002K2_A29ParCodigo, P002K2_A444ParRutaPDFGraba, P002K2_n444ParRutaPDFGraba, P002K2_A445ParRutaPDFURL, P002K2_n445ParRutaPDFURL
               }
               , new Object[] {
               P002K3_A705UsrFabFab, P002K3_A36UsrCod, P002K3_A5tbCountry
               }
               , new Object[] {
               P002K4_A357Acta_CEDT_HDL, P002K4_n357Acta_CEDT_HDL, P002K4_A353Acta_TGT_HDL, P002K4_n353Acta_TGT_HDL, P002K4_A344Acta_TGT_FABFAB, P002K4_n344Acta_TGT_FABFAB, P002K4_A375Acta_Fecha, P002K4_n375Acta_Fecha, P002K4_A345Acta_TGT_FZGKOMM, P002K4_n345Acta_TGT_FZGKOMM,
               P002K4_A18Acta_TGT_FGNR, P002K4_A796Acta_Cupones_ID, P002K4_n796Acta_Cupones_ID, P002K4_A5tbCountry, P002K4_n5tbCountry, P002K4_A392Acta_RC13_IdCliente, P002K4_n392Acta_RC13_IdCliente, P002K4_A395Acta_RC13_Apellidos, P002K4_n395Acta_RC13_Apellidos, P002K4_A394Acta_RC13_Nombres,
               P002K4_n394Acta_RC13_Nombres, P002K4_A346Acta_TGT_MODELL, P002K4_n346Acta_TGT_MODELL, P002K4_A717Acta_ServerFecha, P002K4_n717Acta_ServerFecha, P002K4_A374Acta_Folio, P002K4_n374Acta_Folio
               }
               , new Object[] {
               P002K5_A768Cupones_ID, P002K5_A5tbCountry, P002K5_A769Cupones_Descripcion, P002K5_n769Cupones_Descripcion
               }
            }
         );
         // The time and date are taken here, once per run, so the file name reflects when the run
         // started.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
      }

      private short A29ParCodigo ;
      /// <summary>
      /// Current sheet row: the header is in row 1, and detail rows start at 2 and go up by one per
      /// record.
      /// </summary>
      private short AV21fila ;
      /// <summary>
      /// Column counter, raised before each cell write and reset for each detail row.
      /// </summary>
      private short AV20columna ;
      private int AV8HDL ;
      private int A353Acta_TGT_HDL ;
      private int A357Acta_CEDT_HDL ;
      private long A374Acta_Folio ;
      private string AV9tbCountry ;
      private string AV10Acta_TGT_FGNR ;
      /// <summary>
      /// The caller's coupon filter. During the detail loop it also serves as S111's lookup key.
      /// </summary>
      private string AV11Cupones_ID ;
      private string AV26usrCod ;
      private string AV18usrperfil ;
      private string A5tbCountry ;
      private string A444ParRutaPDFGraba ;
      private string A445ParRutaPDFURL ;
      private string AV31ParRutaPDFGraba ;
      private string AV30ParRutaPDFURL ;
      private string A705UsrFabFab ;
      private string A36UsrCod ;
      private string AV14nombre ;
      private string Gx_time ;
      private string AV15archivo ;
      private string lV11Cupones_ID ;
      private string lV10Acta_TGT_FGNR ;
      private string A344Acta_TGT_FABFAB ;
      private string A796Acta_Cupones_ID ;
      private string A18Acta_TGT_FGNR ;
      private string A345Acta_TGT_FZGKOMM ;
      private string A392Acta_RC13_IdCliente ;
      private string A395Acta_RC13_Apellidos ;
      private string A394Acta_RC13_Nombres ;
      private string A346Acta_TGT_MODELL ;
      private string AV19Cupones_Descripcion ;
      private string A768Cupones_ID ;
      private string A769Cupones_Descripcion ;
      private DateTime AV12Acta_Fecha ;
      private DateTime AV13Hacta_Fecha ;
      private DateTime Gx_date ;
      private DateTime A375Acta_Fecha ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime AV32fecha ;
      private bool n5tbCountry ;
      private bool n444ParRutaPDFGraba ;
      private bool n445ParRutaPDFURL ;
      private bool n357Acta_CEDT_HDL ;
      private bool n353Acta_TGT_HDL ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n375Acta_Fecha ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n796Acta_Cupones_ID ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n394Acta_RC13_Nombres ;
      private bool n346Acta_TGT_MODELL ;
      private bool n717Acta_ServerFecha ;
      private bool n374Acta_Folio ;
      /// <summary>
      /// Stop flag checked after each S111 call. S111 resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n769Cupones_Descripcion ;
      private string AV17url ;
      private IGxSession AV23websession ;
      private GxFile AV24file ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_Acta_TGT_FGNR ;
      private string aP2_Cupones_ID ;
      private DateTime aP3_Acta_Fecha ;
      private DateTime aP4_Hacta_Fecha ;
      private int aP5_HDL ;
      private string aP6_usrCod ;
      private string aP7_usrperfil ;
      /// <summary>
      /// Runs the four cursors by index and fills the matching P002K buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P002K2_A5tbCountry ;
      private bool[] P002K2_n5tbCountry ;
      private short[] P002K2_A29ParCodigo ;
      private string[] P002K2_A444ParRutaPDFGraba ;
      private bool[] P002K2_n444ParRutaPDFGraba ;
      private string[] P002K2_A445ParRutaPDFURL ;
      private bool[] P002K2_n445ParRutaPDFURL ;
      /// <summary>
      /// The user's fabfab codes, filled only for profiles other than ADM and passed to dynParam
      /// for cursor 2.
      /// </summary>
      private GxSimpleCollection<string> AV25fabfab ;
      private string[] P002K3_A705UsrFabFab ;
      private string[] P002K3_A36UsrCod ;
      private string[] P002K3_A5tbCountry ;
      private bool[] P002K3_n5tbCountry ;
      /// <summary>
      /// Workbook writer. open, createsheet, cells and save are called on it in that order.
      /// </summary>
      private SdtEPPlusMTK AV22epplus ;
      private int[] P002K4_A357Acta_CEDT_HDL ;
      private bool[] P002K4_n357Acta_CEDT_HDL ;
      private int[] P002K4_A353Acta_TGT_HDL ;
      private bool[] P002K4_n353Acta_TGT_HDL ;
      private string[] P002K4_A344Acta_TGT_FABFAB ;
      private bool[] P002K4_n344Acta_TGT_FABFAB ;
      private DateTime[] P002K4_A375Acta_Fecha ;
      private bool[] P002K4_n375Acta_Fecha ;
      private string[] P002K4_A345Acta_TGT_FZGKOMM ;
      private bool[] P002K4_n345Acta_TGT_FZGKOMM ;
      private string[] P002K4_A18Acta_TGT_FGNR ;
      private string[] P002K4_A796Acta_Cupones_ID ;
      private bool[] P002K4_n796Acta_Cupones_ID ;
      private string[] P002K4_A5tbCountry ;
      private bool[] P002K4_n5tbCountry ;
      private string[] P002K4_A392Acta_RC13_IdCliente ;
      private bool[] P002K4_n392Acta_RC13_IdCliente ;
      private string[] P002K4_A395Acta_RC13_Apellidos ;
      private bool[] P002K4_n395Acta_RC13_Apellidos ;
      private string[] P002K4_A394Acta_RC13_Nombres ;
      private bool[] P002K4_n394Acta_RC13_Nombres ;
      private string[] P002K4_A346Acta_TGT_MODELL ;
      private bool[] P002K4_n346Acta_TGT_MODELL ;
      private DateTime[] P002K4_A717Acta_ServerFecha ;
      private bool[] P002K4_n717Acta_ServerFecha ;
      private long[] P002K4_A374Acta_Folio ;
      private bool[] P002K4_n374Acta_Folio ;
      private string[] P002K5_A768Cupones_ID ;
      private string[] P002K5_A5tbCountry ;
      private bool[] P002K5_n5tbCountry ;
      private string[] P002K5_A769Cupones_Descripcion ;
      private bool[] P002K5_n769Cupones_Descripcion ;
   }

}
