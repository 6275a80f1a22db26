/*
 * Builds a semicolon-delimited CSV of records for time slots of a day, and passes per-brand
 * summaries of those records to penviocorreos as mail messages. ExecutePrivate picks the days and
 * slot codes, then calls S111 once per slot. S111 sets the slot bounds and file name and reads
 * matching rows through cursor 0. For each row it runs the lookups S122, S132 and S142, writes a
 * CSV line only for country "CO", and adds an item to AV40sdtReport. It then walks the brands,
 * gathers each brand's recipients and builds one message from the report items. All state is in
 * instance fields shared by these routines, so initialize must run before ExecutePrivate, and each
 * subroutine reads fields set by the step before it.
 */
using System;
using System.Drawing;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Email.Utils;
using GeneXus.Cache;
using GeneXus.Utils;
using GxClassR=GeneXus.Utils.GxClassRecord;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs either as a command-line program or as a procedure called with an existing context.
   /// Every run takes today's date in initialize and works relative to it.
   /// </summary>
   public class apgeneraactacsv : GXProcedure
   {
      /// <summary>
      /// Creates the instance with the parameterless constructor, so IsMain is true and the
      /// instance owns its own context.
      /// </summary>
      public static int Main( string[] args )
      {
         return new apgeneraactacsv().MainImpl( args);
      }

      /// <summary>
      /// Public wrapper that lets outside code run the protected ExecuteCmdLine.
      /// </summary>
      public int executeCmdLine( String[] args )
      {
         return ExecuteCmdLine( args);
      }

      /// <summary>
      /// Maps up to three positional arguments to country, output directory and slot code. A
      /// missing argument becomes an empty string, and ExecutePrivate later replaces it with its
      /// default. With no arguments at all, the run uses country "CO", the default directory and
      /// the 20-day batch over every slot. Extra arguments are ignored.
      /// </summary>
      protected override int ExecuteCmdLine( String[] args )
      {
         String aP0_tbcountry = new string ( ' ', 0) ;
         String aP1_ruta = new string ( ' ', 0) ;
         String aP2_Op = new string ( ' ', 0) ;
         if ( 0 < args.Length )
         {
            aP0_tbcountry = args[0] ;
         }
         else
         {
            aP0_tbcountry = "" ;
         }
         if ( 1 < args.Length )
         {
            aP1_ruta = args[1] ;
         }
         else
         {
            aP1_ruta = "" ;
         }
         if ( 2 < args.Length )
         {
            aP2_Op = args[2] ;
         }
         else
         {
            aP2_Op = "" ;
         }
         // The values are passed by ref, so after the call they hold the applied defaults and the
         // last slot code, but this method does not use them again.
         this.execute(ref aP0_tbcountry, ref aP1_ruta, ref aP2_Op );
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections.
      /// </summary>
      public apgeneraactacsv( )
      {
         context = new GxContext( ) ;
         // Loads the configured data stores before fetching the three named ones into fields.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor for calls from other programs. It reuses the caller's context and leaves
      /// IsMain false, so cleanup does not close the caller's connections.
      /// </summary>
      public apgeneraactacsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three arguments into fields, runs initialize (which also sets Gx_date to today)
      /// and the work, then writes the fields back. Callers therefore see the defaults that
      /// ExecutePrivate applied. Example: an empty aP2_Op comes back as "A", the last slot assigned
      /// in the 20-day loop. A call with "N" on the last day of a month still comes back as "N"
      /// after the extra "D" pass.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_ruta ,
                           ref string aP2_Op )
      {
         this.AV12tbcountry = aP0_tbcountry;
         this.AV35ruta = aP1_ruta;
         this.AV52Op = aP2_Op;
         initialize();
         ExecutePrivate();
         aP0_tbcountry=this.AV12tbcountry;
         aP1_ruta=this.AV35ruta;
         aP2_Op=this.AV52Op;
      }

      /// <summary>
      /// Same as execute, but returns the final slot code. The third ref argument is the aP2_Op
      /// field, so the code sent in is whatever that field holds, and execute overwrites the field
      /// with AV52Op on return.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref string aP1_ruta )
      {
         execute(ref aP0_tbcountry, ref aP1_ruta, ref aP2_Op);
         return AV52Op ;
      }

      /// <summary>
      /// Submitting variant: stores the arguments in fields and hands control to SubmitImpl instead
      /// of calling initialize and ExecutePrivate itself, then copies the fields back to the
      /// caller.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_ruta ,
                                 ref string aP2_Op )
      {
         this.AV12tbcountry = aP0_tbcountry;
         this.AV35ruta = aP1_ruta;
         this.AV52Op = aP2_Op;
         SubmitImpl();
         aP0_tbcountry=this.AV12tbcountry;
         aP1_ruta=this.AV35ruta;
         aP2_Op=this.AV52Op;
      }

      /// <summary>
      /// Chooses which days and slots to process. An empty AV52Op means a batch run: for each day
      /// offset from 1 to 20 it calls S111 for slots "M", "T", "N" and "A" in that order, 80 passes
      /// in all, each writing its own file. A non-empty code processes only today, with that one
      /// slot. If a subroutine leaves returnInSub true, the whole run stops after cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // A blank or whitespace-only country falls back to "CO", the only country that gets a CSV
         // file.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV12tbcountry), "") == 0 )
         {
            AV12tbcountry = "CO";
         }
         // A blank path falls back to a fixed directory. The path is joined directly to the file
         // name, so a path without a trailing separator would merge with the file name.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV35ruta), "") == 0 )
         {
            AV35ruta = "c:\\galnetra\\";
         }
         // An empty suffix keeps the plain file names. Only the month-end pass sets "MES", which
         // also reaches cursor 0 through dynParam.
         AV37fin = "";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV52Op), "") == 0 )
         {
            // The offset starts at 1, so the batch never includes today; offsets 1 to 20 cover the
            // twenty previous days.
            AV36dias = 1;
            while ( AV36dias <= 20 )
            {
               // AV52Op is both the loop's slot selector and the value S111 reads, so it is
               // reassigned before each call.
               AV52Op = "M";
               /* Execute user subroutine: 'CORREO' */
               S111 ();
               // S111 sets returnInSub to false when it starts. A true value here means a nested
               // routine asked to abandon the run, so resources are released and the procedure
               // returns.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV52Op = "T";
               /* Execute user subroutine: 'CORREO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV52Op = "N";
               /* Execute user subroutine: 'CORREO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV52Op = "A";
               /* Execute user subroutine: 'CORREO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Short counter; 20 passes stay far below its range.
               AV36dias = (short)(AV36dias+1);
            }
         }
         else
         {
            // Offset 0 makes S111 work on today's date.
            AV36dias = 0;
            /* Execute user subroutine: 'CORREO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Runs a whole-month pass only on the last day of the month and only after slot "N".
            // Resetting the time on both sides makes the test depend on the calendar day alone.
            if ( ( DateTimeUtil.ResetTime( Gx_date ) == DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( Gx_date ) ) ) && ( StringUtil.StrCmp(AV52Op, "N") == 0 ) )
            {
               // First day of the current month, bound to cursor 0 for the "D" pass. On every
               // other pass it stays DateTime.MinValue from initialize.
               AV38ifecha4a = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), DateTimeUtil.Month( Gx_date), 1);
               AV37fin = "MES";
               AV10iActa_Hora = "TODO";
               AV8Acta_Hora = "TODO";
               AV52Op = "D";
               /* Execute user subroutine: 'CORREO' */
               S111 ();
               // Restores "N" before the returnInSub check, so the caller's ref argument gets back
               // the code it passed in.
               AV52Op = "N";
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Reached on normal completion. cleanup closes cursors, closes connections when
         // standalone, and exits.
         cleanup();
      }

      /// <summary>
      /// Processes one slot. It maps AV52Op to start and end times, builds the file name from today
      /// minus AV36dias, and, for "CO", writes a header and one line per matching row. It fills
      /// AV40sdtReport with every row, then builds and hands off one message per brand. Codes other
      /// than M, T, A, N and D keep the bounds from the previous call, which are empty on the first
      /// call.
      /// </summary>
      protected void S111( )
      {
         /* 'CORREO' Routine */
         returnInSub = false;
         // The four ranges are contiguous without overlap, since each start is one second after
         // the previous end. Together they span 06:00:00 to 23:59:59.
         if ( StringUtil.StrCmp(AV52Op, "M") == 0 )
         {
            AV10iActa_Hora = "06:00:00";
            AV8Acta_Hora = "11:00:00";
         }
         else if ( StringUtil.StrCmp(AV52Op, "T") == 0 )
         {
            AV10iActa_Hora = "11:00:01";
            AV8Acta_Hora = "16:00:00";
         }
         else if ( StringUtil.StrCmp(AV52Op, "A") == 0 )
         {
            AV10iActa_Hora = "16:00:01";
            AV8Acta_Hora = "19:00:00";
         }
         else if ( StringUtil.StrCmp(AV52Op, "N") == 0 )
         {
            AV10iActa_Hora = "19:00:01";
            AV8Acta_Hora = "23:59:59";
         }
         else if ( StringUtil.StrCmp(AV52Op, "D") == 0 )
         {
            AV10iActa_Hora = "TODO";
            AV8Acta_Hora = "TODO";
         }
         // The target day is today minus the offset: today when AV36dias is 0, twenty days back
         // when it is 20.
         AV34fecha4a = DateTimeUtil.DAdd( Gx_date, -(AV36dias));
         // Builds yyyymmdd. The year is trimmed from Str, while month and day are left-padded to
         // two digits, so month 3 and day 7 give "03" and "07".
         AV11nombre = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV34fecha4a)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV34fecha4a)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV34fecha4a)), 10, 0)), 2, "0");
         // The full name is "Acta_" + suffix + yyyymmdd + "_" + the end time without colons. A "T"
         // pass ends in "_160000", an "N" pass in "_235959".
         AV11nombre = "Acta_" + AV37fin + StringUtil.Trim( AV11nombre) + "_" + StringUtil.StringReplace( AV8Acta_Hora, ":", "");
         // Each pair of day and slot gives a distinct name, so the 80 batch files do not share a
         // name. Rerunning the same slot and day reuses the name.
         AV9archivo = StringUtil.Trim( AV35ruta) + StringUtil.Trim( AV11nombre) + ".csv";
         // Only country "CO" writes a file. Other countries still run the query, the lookups and
         // the mail step.
         if ( StringUtil.StrCmp(AV12tbcountry, "CO") == 0 )
         {
            // Opens a delimited file with ";" as separator, a double quote as text delimiter and
            // UTF-8 encoding. Status codes from these calls go to AV14i and are not examined.
            AV14i = context.FileIOInstance.dfwopen( AV9archivo, ";", "\"" , 0 , "utf-8");
            AV14i = context.FileIOInstance.dfwnext( );
            // These 39 header names must stay in step with the 39 values written for each row
            // below: 3 right after the fetch, 3 after the lookups and 33 after S142. Adding or
            // moving a column means changing both lists in the same position.
            AV14i = context.FileIOInstance.dfwptxt( "Folio", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Fecha", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Hora", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Concesionario", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Sucursal", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Trato", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Id Cliente", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Nombres", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Apellidos", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Direccion", 0);
            // By position, the "Region" column receives the city field and "Provincia" receives
            // the commune name.
            AV14i = context.FileIOInstance.dfwptxt( "Region", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Provincia", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Celular", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Correo", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Telefono", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Vendedor", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Contacto Nombre", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Contacto Celular", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Contacto Correo", 0);
            // By position, "VIN" holds A18Acta_TGT_FGNR, "Año" holds A348Acta_TGT_MJGI, "Marca"
            // holds the short brand text from S132, and "Comision" holds A345Acta_TGT_FZGKOMM.
            AV14i = context.FileIOInstance.dfwptxt( "VIN", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Año", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Marca", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Comision", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Modelo", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Kilometraje", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Color", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Garantia", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Tipo Venta", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Nro Factura", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Placa", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Fecha Registro", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Observacion", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Acepta Notificaciones", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Acepta Legal", 0);
            // "Acepta Cedula" is filled from A678Acta_AceptaOtro. "ID" and "Nombre" take the
            // RetiraCedula and RetiraNombre fields.
            AV14i = context.FileIOInstance.dfwptxt( "Acepta Cedula", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Retira Cliente", 0);
            AV14i = context.FileIOInstance.dfwptxt( "ID", 0);
            AV14i = context.FileIOInstance.dfwptxt( "Nombre", 0);
            // "Usuario App" takes the user name found by S122, not the raw user code of the row.
            AV14i = context.FileIOInstance.dfwptxt( "Usuario App", 0);
            AV14i = context.FileIOInstance.dfwnext( );
         }
         // The report list is rebuilt on each S111 call, so each slot's messages list only that
         // slot's rows.
         AV40sdtReport.Clear();
         // dynParam receives the values that shape cursor 0 at run time, including the slot
         // bounds, the "MES" suffix and both dates. The execute call then binds the country, the
         // end and start times, the target day twice and the month start.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV8Acta_Hora ,
                                              AV10iActa_Hora ,
                                              AV37fin ,
                                              A376Acta_Hora ,
                                              A375Acta_Fecha ,
                                              AV34fecha4a ,
                                              AV38ifecha4a ,
                                              A374Acta_Folio ,
                                              A656Acta_ErrorRobot ,
                                              AV12tbcountry ,
                                              A5tbCountry } ,
                                              new int[]{
                                              10, 8, 10, 8, 8, 4, 10, 10, 10
                                              }
         });
         /* Using cursor P001N2 */
         pr_default.execute(0, new Object[] {AV12tbcountry, AV8Acta_Hora, AV10iActa_Hora, AV34fecha4a, AV34fecha4a, AV38ifecha4a});
         // Fetch loop that ends on status 101. Each pass copies the current row from index 0 of
         // the one-element buffers into the A fields and n flags before use, and readNext advances
         // at the end.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5tbCountry = P001N2_A5tbCountry[0];
            n5tbCountry = P001N2_n5tbCountry[0];
            A656Acta_ErrorRobot = P001N2_A656Acta_ErrorRobot[0];
            n656Acta_ErrorRobot = P001N2_n656Acta_ErrorRobot[0];
            A374Acta_Folio = P001N2_A374Acta_Folio[0];
            n374Acta_Folio = P001N2_n374Acta_Folio[0];
            A375Acta_Fecha = P001N2_A375Acta_Fecha[0];
            n375Acta_Fecha = P001N2_n375Acta_Fecha[0];
            A376Acta_Hora = P001N2_A376Acta_Hora[0];
            n376Acta_Hora = P001N2_n376Acta_Hora[0];
            A344Acta_TGT_FABFAB = P001N2_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P001N2_n344Acta_TGT_FABFAB[0];
            A377Acta_Usuario = P001N2_A377Acta_Usuario[0];
            n377Acta_Usuario = P001N2_n377Acta_Usuario[0];
            A400Acta_RC13_Tratamiento = P001N2_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P001N2_n400Acta_RC13_Tratamiento[0];
            A398Acta_RC13_ComunaId = P001N2_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = P001N2_n398Acta_RC13_ComunaId[0];
            A402Acta_RC13_Vendedor = P001N2_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P001N2_n402Acta_RC13_Vendedor[0];
            A380Acta_Observacion = P001N2_A380Acta_Observacion[0];
            n380Acta_Observacion = P001N2_n380Acta_Observacion[0];
            A382Acta_AceptaNotificaciones = P001N2_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = P001N2_n382Acta_AceptaNotificaciones[0];
            A381Acta_AceptaLegal = P001N2_A381Acta_AceptaLegal[0];
            n381Acta_AceptaLegal = P001N2_n381Acta_AceptaLegal[0];
            A678Acta_AceptaOtro = P001N2_A678Acta_AceptaOtro[0];
            n678Acta_AceptaOtro = P001N2_n678Acta_AceptaOtro[0];
            A389Acta_RetiraCliente = P001N2_A389Acta_RetiraCliente[0];
            n389Acta_RetiraCliente = P001N2_n389Acta_RetiraCliente[0];
            A392Acta_RC13_IdCliente = P001N2_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = P001N2_n392Acta_RC13_IdCliente[0];
            A394Acta_RC13_Nombres = P001N2_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P001N2_n394Acta_RC13_Nombres[0];
            A395Acta_RC13_Apellidos = P001N2_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P001N2_n395Acta_RC13_Apellidos[0];
            A396Acta_RC13_Direccion = P001N2_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = P001N2_n396Acta_RC13_Direccion[0];
            A397Acta_RC13_Ciudad = P001N2_A397Acta_RC13_Ciudad[0];
            n397Acta_RC13_Ciudad = P001N2_n397Acta_RC13_Ciudad[0];
            A399Acta_RC13_ComunaNombre = P001N2_A399Acta_RC13_ComunaNombre[0];
            n399Acta_RC13_ComunaNombre = P001N2_n399Acta_RC13_ComunaNombre[0];
            A403Acta_RC13_Celular = P001N2_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = P001N2_n403Acta_RC13_Celular[0];
            A405Acta_RC13_Correo = P001N2_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P001N2_n405Acta_RC13_Correo[0];
            A404Acta_RC13_Telefono = P001N2_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = P001N2_n404Acta_RC13_Telefono[0];
            A386Acta_ContactoNombre = P001N2_A386Acta_ContactoNombre[0];
            n386Acta_ContactoNombre = P001N2_n386Acta_ContactoNombre[0];
            A388Acta_ContactoCelular = P001N2_A388Acta_ContactoCelular[0];
            n388Acta_ContactoCelular = P001N2_n388Acta_ContactoCelular[0];
            A387Acta_ContactoCorreo = P001N2_A387Acta_ContactoCorreo[0];
            n387Acta_ContactoCorreo = P001N2_n387Acta_ContactoCorreo[0];
            A18Acta_TGT_FGNR = P001N2_A18Acta_TGT_FGNR[0];
            A348Acta_TGT_MJGI = P001N2_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = P001N2_n348Acta_TGT_MJGI[0];
            A345Acta_TGT_FZGKOMM = P001N2_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P001N2_n345Acta_TGT_FZGKOMM[0];
            A347Acta_TGT_MODBEZ = P001N2_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = P001N2_n347Acta_TGT_MODBEZ[0];
            A385Acta_KM = P001N2_A385Acta_KM[0];
            n385Acta_KM = P001N2_n385Acta_KM[0];
            A350Acta_TGT_Color = P001N2_A350Acta_TGT_Color[0];
            n350Acta_TGT_Color = P001N2_n350Acta_TGT_Color[0];
            A680Acta_GarantiaExtendida = P001N2_A680Acta_GarantiaExtendida[0];
            n680Acta_GarantiaExtendida = P001N2_n680Acta_GarantiaExtendida[0];
            A670Acta_TVDescripcion = P001N2_A670Acta_TVDescripcion[0];
            n670Acta_TVDescripcion = P001N2_n670Acta_TVDescripcion[0];
            A671Acta_NroFactura = P001N2_A671Acta_NroFactura[0];
            n671Acta_NroFactura = P001N2_n671Acta_NroFactura[0];
            A384Acta_PlacaPatente = P001N2_A384Acta_PlacaPatente[0];
            n384Acta_PlacaPatente = P001N2_n384Acta_PlacaPatente[0];
            A687Acta_FechaReg = P001N2_A687Acta_FechaReg[0];
            n687Acta_FechaReg = P001N2_n687Acta_FechaReg[0];
            A390Acta_RetiraCedula = P001N2_A390Acta_RetiraCedula[0];
            n390Acta_RetiraCedula = P001N2_n390Acta_RetiraCedula[0];
            A391Acta_RetiraNombre = P001N2_A391Acta_RetiraNombre[0];
            n391Acta_RetiraNombre = P001N2_n391Acta_RetiraNombre[0];
            // First three CSV values: the folio as a number, the date as year-month-day with "-"
            // separators, and the time as text.
            if ( StringUtil.StrCmp(AV12tbcountry, "CO") == 0 )
            {
               AV14i = context.FileIOInstance.dfwpnum( A374Acta_Folio, 0);
               AV14i = context.FileIOInstance.dfwpdate( A375Acta_Fecha, "ymd", "-");
               AV14i = context.FileIOInstance.dfwptxt( A376Acta_Hora, 0);
            }
            // The brand code and user code are copied into the variables that S132 and S122 bind
            // as parameters.
            AV19FABFAB = A344Acta_TGT_FABFAB;
            AV20MUsrCod = A377Acta_Usuario;
            // Salutation code: F gives "Empresa", E gives "Familia", M gives "Señor" and W gives
            // "Señora". Any other value, including empty, leaves the column empty.
            AV13Trato = "";
            if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, "F") == 0 )
            {
               AV13Trato = "Empresa";
            }
            else if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, "E") == 0 )
            {
               AV13Trato = "Familia";
            }
            else if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, "M") == 0 )
            {
               AV13Trato = "Señor";
            }
            else if ( StringUtil.StrCmp(A400Acta_RC13_Tratamiento, "W") == 0 )
            {
               AV13Trato = "Señora";
            }
            // The seller code copied here is bound by S142 together with the agent keys from S122.
            AV21ComunaId = A398Acta_RC13_ComunaId;
            AV22VendedorCodigo = A402Acta_RC13_Vendedor;
            AV23Acta_Observacion = A380Acta_Observacion;
            // Each flag becomes "SI" only when it equals exactly 1; any other value, such as 0 or
            // 2, gives "NO".
            if ( A382Acta_AceptaNotificaciones == 1 )
            {
               AV15NotificacionCheck = "SI";
            }
            else
            {
               AV15NotificacionCheck = "NO";
            }
            if ( A381Acta_AceptaLegal == 1 )
            {
               AV16LegalCheck = "SI";
            }
            else
            {
               AV16LegalCheck = "NO";
            }
            if ( A678Acta_AceptaOtro == 1 )
            {
               AV17CedulaCheck = "SI";
            }
            else
            {
               AV17CedulaCheck = "NO";
            }
            if ( A389Acta_RetiraCliente == 1 )
            {
               AV18Retira = "SI";
            }
            else
            {
               AV18Retira = "NO";
            }
            /* Execute user subroutine: 'DATOSAGENTE' */
            S122 ();
            // S122 runs for every row, whatever the country, because its agent code feeds the
            // report item at the end of the loop. If a routine leaves returnInSub true, cursor 0
            // is closed here before returning, and the flag stays true so ExecutePrivate also
            // stops.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            /* Execute user subroutine: 'MARCACORTADESCRIPCION' */
            S132 ();
            // S132 also runs for every row, but its short brand text is used only in the CSV.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The rest of the row is written only for "CO". S142 is called only inside this block,
            // so the seller lookup is skipped for other countries.
            if ( StringUtil.StrCmp(AV12tbcountry, "CO") == 0 )
            {
               // Dealer and branch come from S122. If no agent matches the row's user, these
               // columns are left empty.
               AV14i = context.FileIOInstance.dfwptxt( AV24RZAGENTE, 0);
               AV14i = context.FileIOInstance.dfwptxt( AV25AgenteDirDest, 0);
               // The salutation text computed above goes into the "Trato" column.
               AV14i = context.FileIOInstance.dfwptxt( AV13Trato, 0);
               /* Execute user subroutine: 'DATOSVENDEDOR' */
               S142 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               // Client identity, address and contact fields come straight from the cursor row, in
               // header order.
               AV14i = context.FileIOInstance.dfwptxt( A392Acta_RC13_IdCliente, 0);
               AV14i = context.FileIOInstance.dfwptxt( A394Acta_RC13_Nombres, 0);
               AV14i = context.FileIOInstance.dfwptxt( A395Acta_RC13_Apellidos, 0);
               AV14i = context.FileIOInstance.dfwptxt( A396Acta_RC13_Direccion, 0);
               AV14i = context.FileIOInstance.dfwptxt( A397Acta_RC13_Ciudad, 0);
               AV14i = context.FileIOInstance.dfwptxt( A399Acta_RC13_ComunaNombre, 0);
               AV14i = context.FileIOInstance.dfwptxt( A403Acta_RC13_Celular, 0);
               AV14i = context.FileIOInstance.dfwptxt( A405Acta_RC13_Correo, 0);
               AV14i = context.FileIOInstance.dfwptxt( A404Acta_RC13_Telefono, 0);
               // Seller name from S142; empty when no seller matched.
               AV14i = context.FileIOInstance.dfwptxt( AV26VendedorNombre, 0);
               AV14i = context.FileIOInstance.dfwptxt( A386Acta_ContactoNombre, 0);
               AV14i = context.FileIOInstance.dfwptxt( A388Acta_ContactoCelular, 0);
               AV14i = context.FileIOInstance.dfwptxt( A387Acta_ContactoCorreo, 0);
               AV14i = context.FileIOInstance.dfwptxt( A18Acta_TGT_FGNR, 0);
               AV14i = context.FileIOInstance.dfwptxt( A348Acta_TGT_MJGI, 0);
               // The short brand text from S132 goes under the "Marca" header.
               AV14i = context.FileIOInstance.dfwptxt( AV27MarcaCortaDescripcion, 0);
               AV14i = context.FileIOInstance.dfwptxt( A345Acta_TGT_FZGKOMM, 0);
               AV14i = context.FileIOInstance.dfwptxt( A347Acta_TGT_MODBEZ, 0);
               // Mileage and invoice number are written as numbers, and the registration date as
               // year-month-day, like the first date column.
               AV14i = context.FileIOInstance.dfwpnum( A385Acta_KM, 0);
               AV14i = context.FileIOInstance.dfwptxt( A350Acta_TGT_Color, 0);
               AV14i = context.FileIOInstance.dfwptxt( A680Acta_GarantiaExtendida, 0);
               AV14i = context.FileIOInstance.dfwptxt( A670Acta_TVDescripcion, 0);
               AV14i = context.FileIOInstance.dfwpnum( A671Acta_NroFactura, 0);
               AV14i = context.FileIOInstance.dfwptxt( A384Acta_PlacaPatente, 0);
               AV14i = context.FileIOInstance.dfwpdate( A687Acta_FechaReg, "ymd", "-");
               AV14i = context.FileIOInstance.dfwptxt( A380Acta_Observacion, 0);
               AV14i = context.FileIOInstance.dfwptxt( AV15NotificacionCheck, 0);
               AV14i = context.FileIOInstance.dfwptxt( AV16LegalCheck, 0);
               AV14i = context.FileIOInstance.dfwptxt( AV17CedulaCheck, 0);
               AV14i = context.FileIOInstance.dfwptxt( AV18Retira, 0);
               AV14i = context.FileIOInstance.dfwptxt( A390Acta_RetiraCedula, 0);
               AV14i = context.FileIOInstance.dfwptxt( A391Acta_RetiraNombre, 0);
               // User name from S122; empty when no agent row matched.
               AV14i = context.FileIOInstance.dfwptxt( AV30MUsrName, 0);
               // Ends the CSV record for this row.
               AV14i = context.FileIOInstance.dfwnext( );
            }
            // Builds a report item holding the brand code, A18Acta_TGT_FGNR, A345Acta_TGT_FZGKOMM
            // and the agent code from S122. These are the only values the mail step reads.
            AV41itemReport = new SdtSDTReport_SDTReportItem(context);
            AV41itemReport.gxTpr_Acta_tgt_fabfab = A344Acta_TGT_FABFAB;
            AV41itemReport.gxTpr_Acta_tgt_fgnr = A18Acta_TGT_FGNR;
            AV41itemReport.gxTpr_Acta_tgt_fzgkomm = A345Acta_TGT_FZGKOMM;
            AV41itemReport.gxTpr_Codigoagente = AV28CodigoAgente;
            // Collected for every country; the mail step below groups these items by brand code.
            AV40sdtReport.Add(AV41itemReport, 0);
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before the mail step opens cursors 1 and 2 on the same provider.
         pr_default.close(0);
         // Closes the CSV for "CO", so the file is complete before any message is built.
         if ( StringUtil.StrCmp(AV12tbcountry, "CO") == 0 )
         {
            AV14i = context.FileIOInstance.dfwnext( );
            AV14i = context.FileIOInstance.dfwclose( );
         }
         AV44mailMsg.Clear();
         /* Using cursor P001N3 */
         pr_default.execute(1);
         // Mail step: each brand row from cursor 1 gets its recipients from cursor 2, which is
         // filtered by that brand and the country.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A21MarcaCodigo = P001N3_A21MarcaCodigo[0];
            A419MarcaEstado = P001N3_A419MarcaEstado[0];
            n419MarcaEstado = P001N3_n419MarcaEstado[0];
            AV48MarcaCodigo = A21MarcaCodigo;
            // Clearing the message for each brand stops recipients and body from the previous
            // brand carrying over.
            AV44mailMsg.Clear();
            AV46ok = 0;
            /* Using cursor P001N4 */
            pr_default.execute(2, new Object[] {A21MarcaCodigo, AV12tbcountry});
            // Each recipient row adds its trimmed address, used as both address and display name,
            // and sets AV46ok to 1. Each address is also shown through StatusMessage.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A5tbCountry = P001N4_A5tbCountry[0];
               n5tbCountry = P001N4_n5tbCountry[0];
               A855MarcaCReporte = P001N4_A855MarcaCReporte[0];
               n855MarcaCReporte = P001N4_n855MarcaCReporte[0];
               A571MarcaCCorreo = P001N4_A571MarcaCCorreo[0];
               AV45mailRecipient.Address = StringUtil.Trim( A571MarcaCCorreo);
               AV45mailRecipient.Name = StringUtil.Trim( A571MarcaCCorreo);
               AV44mailMsg.To.Add(AV45mailRecipient);
               context.StatusMessage( A571MarcaCCorreo);
               AV46ok = 1;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The body starts with the brand code in parentheses. With no recipient the prefix
            // reads "No Hay correo por Marca(code)" and AV46ok is still forced to 1, so the
            // listing below runs for every brand.
            AV43HTMLText = "";
            if ( AV46ok == 0 )
            {
               AV43HTMLText = "No Hay correo por Marca(" + StringUtil.Trim( A21MarcaCodigo) + ")<br>";
               AV46ok = 1;
            }
            else
            {
               AV43HTMLText = "(" + StringUtil.Trim( A21MarcaCodigo) + ")<br>";
            }
            if ( AV46ok == 1 )
            {
               // AV51hay records whether any report item belongs to this brand.
               AV51hay = 0;
               context.StatusMessage( AV43HTMLText);
               AV41itemReport = new SdtSDTReport_SDTReportItem(context);
               // The index runs from 1 to Count, reading the collection by 1-based position.
               AV57GXV1 = 1;
               while ( AV57GXV1 <= AV40sdtReport.Count )
               {
                  AV41itemReport = ((SdtSDTReport_SDTReportItem)AV40sdtReport.Item(AV57GXV1));
                  // Only items whose brand code equals the current brand are listed.
                  if ( StringUtil.StrCmp(AV41itemReport.gxTpr_Acta_tgt_fabfab, AV48MarcaCodigo) == 0 )
                  {
                     // Each match adds one line "fgnr;fzgkomm;agent<br>", with the agent code
                     // formatted by Str at width 6 and trimmed. For example, values "AB1" and "K7"
                     // with agent 42 add "AB1;K7;42<br>".
                     AV43HTMLText = AV43HTMLText + StringUtil.Trim( AV41itemReport.gxTpr_Acta_tgt_fgnr) + ";" + StringUtil.Trim( AV41itemReport.gxTpr_Acta_tgt_fzgkomm) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV41itemReport.gxTpr_Codigoagente), 6, 0)) + "<br>";
                     AV51hay = 1;
                  }
                  AV57GXV1 = (int)(AV57GXV1+1);
               }
               context.StatusMessage( AV43HTMLText);
               // A brand with no rows in this slot gets no message, but its text is still shown
               // through StatusMessage.
               if ( AV51hay == 1 )
               {
                  // The body gets one more "<br>" after the trimmed text.
                  AV44mailMsg.HTMLText = StringUtil.Trim( AV43HTMLText) + "<br>";
                  // The numeric second argument is passed by ref, so it goes through the temporary
                  // GXt_int1. AV49error and AV50MensajeE receive whatever penviocorreos writes
                  // back; nothing here reads them.
                  GXt_int1 = 12;
                  new penviocorreos(context ).execute( ref  AV12tbcountry, ref  GXt_int1, ref  AV44mailMsg, ref  AV49error, ref  AV50MensajeE) ;
               }
            }
            pr_default.readNext(1);
         }
         // Cursor 1 is closed after all brands, and S111 returns to ExecutePrivate for the next
         // slot.
         pr_default.close(1);
      }

      /// <summary>
      /// DATOSAGENTE: looks up the agent for the row's user code and country. When several rows
      /// match, the last one read wins. When none match, the agent fields are left empty.
      /// </summary>
      protected void S122( )
      {
         /* 'DATOSAGENTE' Routine */
         returnInSub = false;
         // The agent fields are reset before the lookup, so a row without a matching agent does
         // not inherit the previous row's agent data.
         AV28CodigoAgente = 0;
         AV32AgenteLocalId = "";
         AV25AgenteDirDest = "";
         AV24RZAGENTE = "";
         AV30MUsrName = "";
         /* Using cursor P001N5 */
         pr_default.execute(3, new Object[] {AV12tbcountry, AV20MUsrCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A5tbCountry = P001N5_A5tbCountry[0];
            n5tbCountry = P001N5_n5tbCountry[0];
            A37MUsrCod = P001N5_A37MUsrCod[0];
            A26CODIGOAGENTE = P001N5_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001N5_n26CODIGOAGENTE[0];
            A27AgenteLocalId = P001N5_A27AgenteLocalId[0];
            n27AgenteLocalId = P001N5_n27AgenteLocalId[0];
            A436AgenteDirDest = P001N5_A436AgenteDirDest[0];
            n436AgenteDirDest = P001N5_n436AgenteDirDest[0];
            A57RZAGENTE = P001N5_A57RZAGENTE[0];
            n57RZAGENTE = P001N5_n57RZAGENTE[0];
            A88MUsrName = P001N5_A88MUsrName[0];
            n88MUsrName = P001N5_n88MUsrName[0];
            A57RZAGENTE = P001N5_A57RZAGENTE[0];
            n57RZAGENTE = P001N5_n57RZAGENTE[0];
            A436AgenteDirDest = P001N5_A436AgenteDirDest[0];
            n436AgenteDirDest = P001N5_n436AgenteDirDest[0];
            // The agent code and local id found here are the keys S142 uses to find the seller.
            AV28CodigoAgente = A26CODIGOAGENTE;
            AV32AgenteLocalId = A27AgenteLocalId;
            AV25AgenteDirDest = A436AgenteDirDest;
            AV24RZAGENTE = A57RZAGENTE;
            AV30MUsrName = A88MUsrName;
            pr_default.readNext(3);
         }
         // Cursor 3 is closed before returning to the row loop, where cursor 0 is still open.
         pr_default.close(3);
      }

      /// <summary>
      /// Looks up the short description for the row's brand code in AV19FABFAB and takes only the
      /// first matching row. AV27MarcaCortaDescripcion is not cleared first, so when no brand
      /// matches it keeps the previous row's value, which is empty only before the first match of
      /// the run.
      /// </summary>
      protected void S132( )
      {
         /* 'MARCACORTADESCRIPCION' Routine */
         returnInSub = false;
         /* Using cursor P001N6 */
         pr_default.execute(4, new Object[] {AV19FABFAB});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A21MarcaCodigo = P001N6_A21MarcaCodigo[0];
            A418MarcaCortaDescripcion = P001N6_A418MarcaCortaDescripcion[0];
            n418MarcaCortaDescripcion = P001N6_n418MarcaCortaDescripcion[0];
            AV27MarcaCortaDescripcion = A418MarcaCortaDescripcion;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed after the first row, or at once when no row was found.
         pr_default.close(4);
      }

      /// <summary>
      /// DATOSVENDEDOR: takes the first seller that matches country, agent, local id and seller
      /// code. When none match, AV26VendedorNombre is left empty.
      /// </summary>
      protected void S142( )
      {
         /* 'DATOSVENDEDOR' Routine */
         returnInSub = false;
         AV26VendedorNombre = "";
         /* Using cursor P001N7 */
         pr_default.execute(5, new Object[] {AV12tbcountry, AV28CodigoAgente, AV32AgenteLocalId, AV22VendedorCodigo});
         // Binds the country, the agent code and local id from S122, and the row's seller code.
         // Because S122 runs first, an unmatched agent leaves code 0 and an empty local id as the
         // keys.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A658VendedorCodigo = P001N7_A658VendedorCodigo[0];
            A27AgenteLocalId = P001N7_A27AgenteLocalId[0];
            n27AgenteLocalId = P001N7_n27AgenteLocalId[0];
            A26CODIGOAGENTE = P001N7_A26CODIGOAGENTE[0];
            n26CODIGOAGENTE = P001N7_n26CODIGOAGENTE[0];
            A5tbCountry = P001N7_A5tbCountry[0];
            n5tbCountry = P001N7_n5tbCountry[0];
            A659VendedorNombre = P001N7_A659VendedorNombre[0];
            n659VendedorNombre = P001N7_n659VendedorNombre[0];
            AV26VendedorNombre = A659VendedorNombre;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed after the first match or an empty result.
         pr_default.close(5);
      }

      /// <summary>
      /// Releases the cursors. Connections are closed only when this instance created its own
      /// context (IsMain), so a caller's connections stay open. ExitApp runs on every cleanup,
      /// including the early returns in ExecutePrivate.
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
      /// Resets every field to its empty value and allocates the one-element arrays the provider
      /// fills on each fetch. It then builds the provider with one buffer group per cursor, 0 to 5,
      /// named P001N2 to P001N7, and sets Gx_date to today. It runs inside execute before
      /// ExecutePrivate, so dates come from the moment of the call.
      /// </summary>
      public override void initialize( )
      {
         AV37fin = "";
         Gx_date = DateTime.MinValue;
         AV38ifecha4a = (DateTime)(DateTime.MinValue);
         AV10iActa_Hora = "";
         AV8Acta_Hora = "";
         AV34fecha4a = DateTime.MinValue;
         AV11nombre = "";
         AV9archivo = "";
         // Report collection typed by the SDTReportItem structure; S111 clears it at the start of
         // each slot.
         AV40sdtReport = new GXBaseCollection<SdtSDTReport_SDTReportItem>( context, "SDTReportItem", "ActaEntrega_WEB");
         A376Acta_Hora = "";
         A375Acta_Fecha = DateTime.MinValue;
         A656Acta_ErrorRobot = "";
         A5tbCountry = "";
         P001N2_A5tbCountry = new string[] {""} ;
         P001N2_n5tbCountry = new bool[] {false} ;
         P001N2_A656Acta_ErrorRobot = new string[] {""} ;
         P001N2_n656Acta_ErrorRobot = new bool[] {false} ;
         P001N2_A374Acta_Folio = new long[1] ;
         P001N2_n374Acta_Folio = new bool[] {false} ;
         P001N2_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P001N2_n375Acta_Fecha = new bool[] {false} ;
         P001N2_A376Acta_Hora = new string[] {""} ;
         P001N2_n376Acta_Hora = new bool[] {false} ;
         P001N2_A344Acta_TGT_FABFAB = new string[] {""} ;
         P001N2_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P001N2_A377Acta_Usuario = new string[] {""} ;
         P001N2_n377Acta_Usuario = new bool[] {false} ;
         P001N2_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P001N2_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P001N2_A398Acta_RC13_ComunaId = new string[] {""} ;
         P001N2_n398Acta_RC13_ComunaId = new bool[] {false} ;
         P001N2_A402Acta_RC13_Vendedor = new int[1] ;
         P001N2_n402Acta_RC13_Vendedor = new bool[] {false} ;
         P001N2_A380Acta_Observacion = new string[] {""} ;
         P001N2_n380Acta_Observacion = new bool[] {false} ;
         P001N2_A382Acta_AceptaNotificaciones = new short[1] ;
         P001N2_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         P001N2_A381Acta_AceptaLegal = new short[1] ;
         P001N2_n381Acta_AceptaLegal = new bool[] {false} ;
         P001N2_A678Acta_AceptaOtro = new short[1] ;
         P001N2_n678Acta_AceptaOtro = new bool[] {false} ;
         P001N2_A389Acta_RetiraCliente = new short[1] ;
         P001N2_n389Acta_RetiraCliente = new bool[] {false} ;
         P001N2_A392Acta_RC13_IdCliente = new string[] {""} ;
         P001N2_n392Acta_RC13_IdCliente = new bool[] {false} ;
         P001N2_A394Acta_RC13_Nombres = new string[] {""} ;
         P001N2_n394Acta_RC13_Nombres = new bool[] {false} ;
         P001N2_A395Acta_RC13_Apellidos = new string[] {""} ;
         P001N2_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P001N2_A396Acta_RC13_Direccion = new string[] {""} ;
         P001N2_n396Acta_RC13_Direccion = new bool[] {false} ;
         P001N2_A397Acta_RC13_Ciudad = new string[] {""} ;
         P001N2_n397Acta_RC13_Ciudad = new bool[] {false} ;
         P001N2_A399Acta_RC13_ComunaNombre = new string[] {""} ;
         P001N2_n399Acta_RC13_ComunaNombre = new bool[] {false} ;
         P001N2_A403Acta_RC13_Celular = new string[] {""} ;
         P001N2_n403Acta_RC13_Celular = new bool[] {false} ;
         P001N2_A405Acta_RC13_Correo = new string[] {""} ;
         P001N2_n405Acta_RC13_Correo = new bool[] {false} ;
         P001N2_A404Acta_RC13_Telefono = new string[] {""} ;
         P001N2_n404Acta_RC13_Telefono = new bool[] {false} ;
         P001N2_A386Acta_ContactoNombre = new string[] {""} ;
         P001N2_n386Acta_ContactoNombre = new bool[] {false} ;
         P001N2_A388Acta_ContactoCelular = new string[] {""} ;
         P001N2_n388Acta_ContactoCelular = new bool[] {false} ;
         P001N2_A387Acta_ContactoCorreo = new string[] {""} ;
         P001N2_n387Acta_ContactoCorreo = new bool[] {false} ;
         P001N2_A18Acta_TGT_FGNR = new string[] {""} ;
         P001N2_A348Acta_TGT_MJGI = new string[] {""} ;
         P001N2_n348Acta_TGT_MJGI = new bool[] {false} ;
         P001N2_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P001N2_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P001N2_A347Acta_TGT_MODBEZ = new string[] {""} ;
         P001N2_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         P001N2_A385Acta_KM = new long[1] ;
         P001N2_n385Acta_KM = new bool[] {false} ;
         P001N2_A350Acta_TGT_Color = new string[] {""} ;
         P001N2_n350Acta_TGT_Color = new bool[] {false} ;
         P001N2_A680Acta_GarantiaExtendida = new string[] {""} ;
         P001N2_n680Acta_GarantiaExtendida = new bool[] {false} ;
         P001N2_A670Acta_TVDescripcion = new string[] {""} ;
         P001N2_n670Acta_TVDescripcion = new bool[] {false} ;
         P001N2_A671Acta_NroFactura = new long[1] ;
         P001N2_n671Acta_NroFactura = new bool[] {false} ;
         P001N2_A384Acta_PlacaPatente = new string[] {""} ;
         P001N2_n384Acta_PlacaPatente = new bool[] {false} ;
         P001N2_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         P001N2_n687Acta_FechaReg = new bool[] {false} ;
         P001N2_A390Acta_RetiraCedula = new string[] {""} ;
         P001N2_n390Acta_RetiraCedula = new bool[] {false} ;
         P001N2_A391Acta_RetiraNombre = new string[] {""} ;
         P001N2_n391Acta_RetiraNombre = new bool[] {false} ;
         A344Acta_TGT_FABFAB = "";
         A377Acta_Usuario = "";
         A400Acta_RC13_Tratamiento = "";
         A398Acta_RC13_ComunaId = "";
         A380Acta_Observacion = "";
         A392Acta_RC13_IdCliente = "";
         A394Acta_RC13_Nombres = "";
         A395Acta_RC13_Apellidos = "";
         A396Acta_RC13_Direccion = "";
         A397Acta_RC13_Ciudad = "";
         A399Acta_RC13_ComunaNombre = "";
         A403Acta_RC13_Celular = "";
         A405Acta_RC13_Correo = "";
         A404Acta_RC13_Telefono = "";
         A386Acta_ContactoNombre = "";
         A388Acta_ContactoCelular = "";
         A387Acta_ContactoCorreo = "";
         A18Acta_TGT_FGNR = "";
         A348Acta_TGT_MJGI = "";
         A345Acta_TGT_FZGKOMM = "";
         A347Acta_TGT_MODBEZ = "";
         A350Acta_TGT_Color = "";
         A680Acta_GarantiaExtendida = "";
         A670Acta_TVDescripcion = "";
         A384Acta_PlacaPatente = "";
         A687Acta_FechaReg = DateTime.MinValue;
         A390Acta_RetiraCedula = "";
         A391Acta_RetiraNombre = "";
         AV19FABFAB = "";
         AV20MUsrCod = "";
         AV13Trato = "";
         AV21ComunaId = "";
         AV23Acta_Observacion = "";
         AV15NotificacionCheck = "";
         AV16LegalCheck = "";
         AV17CedulaCheck = "";
         AV18Retira = "";
         AV24RZAGENTE = "";
         AV25AgenteDirDest = "";
         AV26VendedorNombre = "";
         AV27MarcaCortaDescripcion = "";
         AV30MUsrName = "";
         AV41itemReport = new SdtSDTReport_SDTReportItem(context);
         AV44mailMsg = new GeneXus.Mail.GXMailMessage();
         P001N3_A21MarcaCodigo = new string[] {""} ;
         P001N3_A419MarcaEstado = new short[1] ;
         P001N3_n419MarcaEstado = new bool[] {false} ;
         A21MarcaCodigo = "";
         AV48MarcaCodigo = "";
         P001N4_A21MarcaCodigo = new string[] {""} ;
         P001N4_A5tbCountry = new string[] {""} ;
         P001N4_n5tbCountry = new bool[] {false} ;
         P001N4_A855MarcaCReporte = new string[] {""} ;
         P001N4_n855MarcaCReporte = new bool[] {false} ;
         P001N4_A571MarcaCCorreo = new string[] {""} ;
         A855MarcaCReporte = "";
         A571MarcaCCorreo = "";
         AV45mailRecipient = new GeneXus.Mail.GXMailRecipient();
         AV43HTMLText = "";
         AV49error = "";
         AV50MensajeE = "";
         P001N5_A5tbCountry = new string[] {""} ;
         P001N5_n5tbCountry = new bool[] {false} ;
         P001N5_A37MUsrCod = new string[] {""} ;
         P001N5_A26CODIGOAGENTE = new int[1] ;
         P001N5_n26CODIGOAGENTE = new bool[] {false} ;
         P001N5_A27AgenteLocalId = new string[] {""} ;
         P001N5_n27AgenteLocalId = new bool[] {false} ;
         P001N5_A436AgenteDirDest = new string[] {""} ;
         P001N5_n436AgenteDirDest = new bool[] {false} ;
         P001N5_A57RZAGENTE = new string[] {""} ;
         P001N5_n57RZAGENTE = new bool[] {false} ;
         P001N5_A88MUsrName = new string[] {""} ;
         P001N5_n88MUsrName = new bool[] {false} ;
         A37MUsrCod = "";
         A27AgenteLocalId = "";
         A436AgenteDirDest = "";
         A57RZAGENTE = "";
         A88MUsrName = "";
         AV32AgenteLocalId = "";
         P001N6_A21MarcaCodigo = new string[] {""} ;
         P001N6_A418MarcaCortaDescripcion = new string[] {""} ;
         P001N6_n418MarcaCortaDescripcion = new bool[] {false} ;
         A418MarcaCortaDescripcion = "";
         P001N7_A658VendedorCodigo = new int[1] ;
         P001N7_A27AgenteLocalId = new string[] {""} ;
         P001N7_n27AgenteLocalId = new bool[] {false} ;
         P001N7_A26CODIGOAGENTE = new int[1] ;
         P001N7_n26CODIGOAGENTE = new bool[] {false} ;
         P001N7_A5tbCountry = new string[] {""} ;
         P001N7_n5tbCountry = new bool[] {false} ;
         P001N7_A659VendedorNombre = new string[] {""} ;
         P001N7_n659VendedorNombre = new bool[] {false} ;
         A659VendedorNombre = "";
         // Buffer groups are listed in cursor-index order: 0 rows, 1 brands, 2 brand recipients, 3
         // agents, 4 brand short text, 5 sellers. The fetch loops read index 0 of these same
         // arrays.
         pr_default = new DataStoreProvider(context, new apgeneraactacsv__default(),
            new Object[][] {
                new Object[] {
               P001N2_A5tbCountry, P001N2_n5tbCountry, P001N2_A656Acta_ErrorRobot, P001N2_n656Acta_ErrorRobot, P001N2_A374Acta_Folio, P001N2_n374Acta_Folio, P001N2_A375Acta_Fecha, P001N2_n375Acta_Fecha, P001N2_A376Acta_Hora, P001N2_n376Acta_Hora,
               P001N2_A344Acta_TGT_FABFAB, P001N2_n344Acta_TGT_FABFAB, P001N2_A377Acta_Usuario, P001N2_n377Acta_Usuario, P001N2_A400Acta_RC13_Tratamiento, P001N2_n400Acta_RC13_Tratamiento, P001N2_A398Acta_RC13_ComunaId, P001N2_n398Acta_RC13_ComunaId, P001N2_A402Acta_RC13_Vendedor, P001N2_n402Acta_RC13_Vendedor,
               P001N2_A380Acta_Observacion, P001N2_n380Acta_Observacion, P001N2_A382Acta_AceptaNotificaciones, P001N2_n382Acta_AceptaNotificaciones, P001N2_A381Acta_AceptaLegal, P001N2_n381Acta_AceptaLegal, P001N2_A678Acta_AceptaOtro, P001N2_n678Acta_AceptaOtro, P001N2_A389Acta_RetiraCliente, P001N2_n389Acta_RetiraCliente,
               P001N2_A392Acta_RC13_IdCliente, P001N2_n392Acta_RC13_IdCliente, P001N2_A394Acta_RC13_Nombres, P001N2_n394Acta_RC13_Nombres, P001N2_A395Acta_RC13_Apellidos, P001N2_n395Acta_RC13_Apellidos, P001N2_A396Acta_RC13_Direccion, P001N2_n396Acta_RC13_Direccion, P001N2_A397Acta_RC13_Ciudad, P001N2_n397Acta_RC13_Ciudad,
               P001N2_A399Acta_RC13_ComunaNombre, P001N2_n399Acta_RC13_ComunaNombre, P001N2_A403Acta_RC13_Celular, P001N2_n403Acta_RC13_Celular, P001N2_A405Acta_RC13_Correo, P001N2_n405Acta_RC13_Correo, P001N2_A404Acta_RC13_Telefono, P001N2_n404Acta_RC13_Telefono, P001N2_A386Acta_ContactoNombre, P001N2_n386Acta_ContactoNombre,
               P001N2_A388Acta_ContactoCelular, P001N2_n388Acta_ContactoCelular, P001N2_A387Acta_ContactoCorreo, P001N2_n387Acta_ContactoCorreo, P001N2_A18Acta_TGT_FGNR, P001N2_A348Acta_TGT_MJGI, P001N2_n348Acta_TGT_MJGI, P001N2_A345Acta_TGT_FZGKOMM, P001N2_n345Acta_TGT_FZGKOMM, P001N2_A347Acta_TGT_MODBEZ,
               P001N2_n347Acta_TGT_MODBEZ, P001N2_A385Acta_KM, P001N2_n385Acta_KM, P001N2_A350Acta_TGT_Color, P001N2_n350Acta_TGT_Color, P001N2_A680Acta_GarantiaExtendida, P001N2_n680Acta_GarantiaExtendida, P001N2_A670Acta_TVDescripcion, P001N2_n670Acta_TVDescripcion, P001N2_A671Acta_NroFactura,
               P001N2_n671Acta_NroFactura, P001N2_A384Acta_PlacaPatente, P001N2_n384Acta_PlacaPatente, P001N2_A687Acta_FechaReg, P001N2_n687Acta_FechaReg, P001N2_A390Acta_RetiraCedula, P001N2_n390Acta_RetiraCedula, P001N2_A391Acta_RetiraNombre, P001N2_n391Acta_RetiraNombre
               }
               , new Object[] {
               P001N3_A21MarcaCodigo, P001N3_A419MarcaEstado, P001N3_n419MarcaEstado
               }
               , new Object[] {
               P001N4_A21MarcaCodigo, P001N4_A5tbCountry, P001N4_A855MarcaCReporte, P001N4_n855MarcaCReporte, P001N4_A571MarcaCCorreo
               }
               , new Object[] {
               P001N5_A5tbCountry, P001N5_n5tbCountry, P001N5_A37MUsrCod, P001N5_A26CODIGOAGENTE, P001N5_n26CODIGOAGENTE, P001N5_A27AgenteLocalId, P001N5_n27AgenteLocalId, P001N5_A436AgenteDirDest, P001N5_n436AgenteDirDest, P001N5_A57RZAGENTE,
               P001N5_n57RZAGENTE, P001N5_A88MUsrName, P001N5_n88MUsrName
               }
               , new Object[] {
               P001N6_A21MarcaCodigo, P001N6_A418MarcaCortaDescripcion, P001N6_n418MarcaCortaDescripcion
               }
               , new Object[] {
               P001N7_A658VendedorCodigo, P001N7_A27AgenteLocalId, P001N7_A26CODIGOAGENTE, P001N7_A5tbCountry, P001N7_A659VendedorNombre, P001N7_n659VendedorNombre
               }
            }
         );
         // Today's date from the context; every day offset is subtracted from this value.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Day offset subtracted from Gx_date: 0 for a single-slot run, 1 to 20 in the batch loop.
      /// </summary>
      private short AV36dias ;
      /// <summary>
      /// Status returned by each delimited-file call, overwritten on every call.
      /// </summary>
      private short AV14i ;
      private short A382Acta_AceptaNotificaciones ;
      private short A381Acta_AceptaLegal ;
      private short A678Acta_AceptaOtro ;
      private short A389Acta_RetiraCliente ;
      private short A419MarcaEstado ;
      /// <summary>
      /// Set to 1 once the current brand has a recipient, and also forced to 1 when it has none.
      /// </summary>
      private short AV46ok ;
      /// <summary>
      /// 1 when at least one report item matches the current brand; only then is the message handed
      /// to penviocorreos.
      /// </summary>
      private short AV51hay ;
      /// <summary>
      /// Temporary for the by-ref numeric argument of penviocorreos.
      /// </summary>
      private short GXt_int1 ;
      private int A402Acta_RC13_Vendedor ;
      private int AV22VendedorCodigo ;
      private int AV28CodigoAgente ;
      /// <summary>
      /// 1-based loop index over AV40sdtReport.
      /// </summary>
      private int AV57GXV1 ;
      private int A26CODIGOAGENTE ;
      private int A658VendedorCodigo ;
      private long A374Acta_Folio ;
      private long A385Acta_KM ;
      private long A671Acta_NroFactura ;
      /// <summary>
      /// Country code. "CO" enables the CSV, and the code is bound to cursors 0, 2, 3 and 5.
      /// </summary>
      private String AV12tbcountry ;
      /// <summary>
      /// Output directory; it is trimmed and then prefixed to the file name as is.
      /// </summary>
      private String AV35ruta ;
      /// <summary>
      /// Slot code M, T, A, N or D; empty on entry means the 20-day batch.
      /// </summary>
      private String AV52Op ;
      /// <summary>
      /// File-name suffix: empty, or "MES" for the month-end pass.
      /// </summary>
      private String AV37fin ;
      private String AV10iActa_Hora ;
      /// <summary>
      /// Slot end time as text. Its digits without colons end the file name.
      /// </summary>
      private String AV8Acta_Hora ;
      /// <summary>
      /// File name without directory or extension.
      /// </summary>
      private String AV11nombre ;
      /// <summary>
      /// Full path of the CSV for the current slot.
      /// </summary>
      private String AV9archivo ;
      private String A376Acta_Hora ;
      private String A656Acta_ErrorRobot ;
      private String A5tbCountry ;
      private String A344Acta_TGT_FABFAB ;
      private String A377Acta_Usuario ;
      private String A400Acta_RC13_Tratamiento ;
      private String A398Acta_RC13_ComunaId ;
      private String A392Acta_RC13_IdCliente ;
      private String A394Acta_RC13_Nombres ;
      private String A395Acta_RC13_Apellidos ;
      private String A396Acta_RC13_Direccion ;
      private String A397Acta_RC13_Ciudad ;
      private String A399Acta_RC13_ComunaNombre ;
      private String A403Acta_RC13_Celular ;
      private String A404Acta_RC13_Telefono ;
      private String A386Acta_ContactoNombre ;
      private String A388Acta_ContactoCelular ;
      private String A18Acta_TGT_FGNR ;
      private String A348Acta_TGT_MJGI ;
      private String A345Acta_TGT_FZGKOMM ;
      private String A347Acta_TGT_MODBEZ ;
      private String A350Acta_TGT_Color ;
      private String A680Acta_GarantiaExtendida ;
      private String A670Acta_TVDescripcion ;
      private String A384Acta_PlacaPatente ;
      private String A390Acta_RetiraCedula ;
      private String A391Acta_RetiraNombre ;
      private String AV19FABFAB ;
      private String AV20MUsrCod ;
      private String AV13Trato ;
      private String AV21ComunaId ;
      private String AV15NotificacionCheck ;
      private String AV16LegalCheck ;
      private String AV17CedulaCheck ;
      private String AV18Retira ;
      private String AV24RZAGENTE ;
      private String AV25AgenteDirDest ;
      private String AV26VendedorNombre ;
      private String AV27MarcaCortaDescripcion ;
      private String AV30MUsrName ;
      private String A21MarcaCodigo ;
      private String AV48MarcaCodigo ;
      private String A855MarcaCReporte ;
      private String AV49error ;
      private String A37MUsrCod ;
      private String A27AgenteLocalId ;
      private String A436AgenteDirDest ;
      private String A57RZAGENTE ;
      private String A88MUsrName ;
      private String AV32AgenteLocalId ;
      private String A418MarcaCortaDescripcion ;
      private String A659VendedorNombre ;
      /// <summary>
      /// Today's date, set in initialize.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// First day of the month for the "D" pass; DateTime.MinValue otherwise.
      /// </summary>
      private DateTime AV38ifecha4a ;
      /// <summary>
      /// Target day of the current slot.
      /// </summary>
      private DateTime AV34fecha4a ;
      private DateTime A375Acta_Fecha ;
      private DateTime A687Acta_FechaReg ;
      /// <summary>
      /// Set to false at the start of each subroutine. When it is true after a call, the caller
      /// closes its open cursor and returns.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators, filled from the cursor buffers alongside the matching A fields.
      /// </summary>
      private bool n5tbCountry ;
      private bool n656Acta_ErrorRobot ;
      private bool n374Acta_Folio ;
      private bool n375Acta_Fecha ;
      private bool n376Acta_Hora ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n377Acta_Usuario ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n398Acta_RC13_ComunaId ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n380Acta_Observacion ;
      private bool n382Acta_AceptaNotificaciones ;
      private bool n381Acta_AceptaLegal ;
      private bool n678Acta_AceptaOtro ;
      private bool n389Acta_RetiraCliente ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n394Acta_RC13_Nombres ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n396Acta_RC13_Direccion ;
      private bool n397Acta_RC13_Ciudad ;
      private bool n399Acta_RC13_ComunaNombre ;
      private bool n403Acta_RC13_Celular ;
      private bool n405Acta_RC13_Correo ;
      private bool n404Acta_RC13_Telefono ;
      private bool n386Acta_ContactoNombre ;
      private bool n388Acta_ContactoCelular ;
      private bool n387Acta_ContactoCorreo ;
      private bool n348Acta_TGT_MJGI ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n385Acta_KM ;
      private bool n350Acta_TGT_Color ;
      private bool n680Acta_GarantiaExtendida ;
      private bool n670Acta_TVDescripcion ;
      private bool n671Acta_NroFactura ;
      private bool n384Acta_PlacaPatente ;
      private bool n687Acta_FechaReg ;
      private bool n390Acta_RetiraCedula ;
      private bool n391Acta_RetiraNombre ;
      private bool n419MarcaEstado ;
      private bool n855MarcaCReporte ;
      private bool n26CODIGOAGENTE ;
      private bool n27AgenteLocalId ;
      private bool n436AgenteDirDest ;
      private bool n57RZAGENTE ;
      private bool n88MUsrName ;
      private bool n418MarcaCortaDescripcion ;
      private bool n659VendedorNombre ;
      private String AV43HTMLText ;
      private String A380Acta_Observacion ;
      private String A405Acta_RC13_Correo ;
      private String A387Acta_ContactoCorreo ;
      private String AV23Acta_Observacion ;
      private String A571MarcaCCorreo ;
      private String AV50MensajeE ;
      /// <summary>
      /// Message rebuilt for each brand: cleared, recipients added, body set.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV44mailMsg ;
      /// <summary>
      /// One recipient object whose address and name are reassigned for each row of cursor 2 before
      /// it is added to To.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV45mailRecipient ;
      /// <summary>
      /// Data stores fetched from the context in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Argument fields; executeUdp passes aP2_Op as the third ref argument of execute.
      /// </summary>
      private String aP0_tbcountry ;
      private String aP1_ruta ;
      private String aP2_Op ;
      /// <summary>
      /// List of the current slot's rows, each with brand code, two vehicle fields and agent code,
      /// used to build each brand's message body.
      /// </summary>
      private GXBaseCollection<SdtSDTReport_SDTReportItem> AV40sdtReport ;
      /// <summary>
      /// Data provider whose cursors, 0 to 5, are opened and closed by index in S111 and its
      /// subroutines.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0: the provider writes the current row here, and the fetch
      /// loop copies index 0 into the A fields.
      /// </summary>
      private String[] P001N2_A5tbCountry ;
      private bool[] P001N2_n5tbCountry ;
      private String[] P001N2_A656Acta_ErrorRobot ;
      private bool[] P001N2_n656Acta_ErrorRobot ;
      private long[] P001N2_A374Acta_Folio ;
      private bool[] P001N2_n374Acta_Folio ;
      private DateTime[] P001N2_A375Acta_Fecha ;
      private bool[] P001N2_n375Acta_Fecha ;
      private String[] P001N2_A376Acta_Hora ;
      private bool[] P001N2_n376Acta_Hora ;
      private String[] P001N2_A344Acta_TGT_FABFAB ;
      private bool[] P001N2_n344Acta_TGT_FABFAB ;
      private String[] P001N2_A377Acta_Usuario ;
      private bool[] P001N2_n377Acta_Usuario ;
      private String[] P001N2_A400Acta_RC13_Tratamiento ;
      private bool[] P001N2_n400Acta_RC13_Tratamiento ;
      private String[] P001N2_A398Acta_RC13_ComunaId ;
      private bool[] P001N2_n398Acta_RC13_ComunaId ;
      private int[] P001N2_A402Acta_RC13_Vendedor ;
      private bool[] P001N2_n402Acta_RC13_Vendedor ;
      private String[] P001N2_A380Acta_Observacion ;
      private bool[] P001N2_n380Acta_Observacion ;
      private short[] P001N2_A382Acta_AceptaNotificaciones ;
      private bool[] P001N2_n382Acta_AceptaNotificaciones ;
      private short[] P001N2_A381Acta_AceptaLegal ;
      private bool[] P001N2_n381Acta_AceptaLegal ;
      private short[] P001N2_A678Acta_AceptaOtro ;
      private bool[] P001N2_n678Acta_AceptaOtro ;
      private short[] P001N2_A389Acta_RetiraCliente ;
      private bool[] P001N2_n389Acta_RetiraCliente ;
      private String[] P001N2_A392Acta_RC13_IdCliente ;
      private bool[] P001N2_n392Acta_RC13_IdCliente ;
      private String[] P001N2_A394Acta_RC13_Nombres ;
      private bool[] P001N2_n394Acta_RC13_Nombres ;
      private String[] P001N2_A395Acta_RC13_Apellidos ;
      private bool[] P001N2_n395Acta_RC13_Apellidos ;
      private String[] P001N2_A396Acta_RC13_Direccion ;
      private bool[] P001N2_n396Acta_RC13_Direccion ;
      private String[] P001N2_A397Acta_RC13_Ciudad ;
      private bool[] P001N2_n397Acta_RC13_Ciudad ;
      private String[] P001N2_A399Acta_RC13_ComunaNombre ;
      private bool[] P001N2_n399Acta_RC13_ComunaNombre ;
      private String[] P001N2_A403Acta_RC13_Celular ;
      private bool[] P001N2_n403Acta_RC13_Celular ;
      private String[] P001N2_A405Acta_RC13_Correo ;
      private bool[] P001N2_n405Acta_RC13_Correo ;
      private String[] P001N2_A404Acta_RC13_Telefono ;
      private bool[] P001N2_n404Acta_RC13_Telefono ;
      private String[] P001N2_A386Acta_ContactoNombre ;
      private bool[] P001N2_n386Acta_ContactoNombre ;
      private String[] P001N2_A388Acta_ContactoCelular ;
      private bool[] P001N2_n388Acta_ContactoCelular ;
      private String[] P001N2_A387Acta_ContactoCorreo ;
      private bool[] P001N2_n387Acta_ContactoCorreo ;
      private String[] P001N2_A18Acta_TGT_FGNR ;
      private String[] P001N2_A348Acta_TGT_MJGI ;
      private bool[] P001N2_n348Acta_TGT_MJGI ;
      private String[] P001N2_A345Acta_TGT_FZGKOMM ;
      private bool[] P001N2_n345Acta_TGT_FZGKOMM ;
      private String[] P001N2_A347Acta_TGT_MODBEZ ;
      private bool[] P001N2_n347Acta_TGT_MODBEZ ;
      private long[] P001N2_A385Acta_KM ;
      private bool[] P001N2_n385Acta_KM ;
      private String[] P001N2_A350Acta_TGT_Color ;
      private bool[] P001N2_n350Acta_TGT_Color ;
      private String[] P001N2_A680Acta_GarantiaExtendida ;
      private bool[] P001N2_n680Acta_GarantiaExtendida ;
      private String[] P001N2_A670Acta_TVDescripcion ;
      private bool[] P001N2_n670Acta_TVDescripcion ;
      private long[] P001N2_A671Acta_NroFactura ;
      private bool[] P001N2_n671Acta_NroFactura ;
      private String[] P001N2_A384Acta_PlacaPatente ;
      private bool[] P001N2_n384Acta_PlacaPatente ;
      private DateTime[] P001N2_A687Acta_FechaReg ;
      private bool[] P001N2_n687Acta_FechaReg ;
      private String[] P001N2_A390Acta_RetiraCedula ;
      private bool[] P001N2_n390Acta_RetiraCedula ;
      private String[] P001N2_A391Acta_RetiraNombre ;
      private bool[] P001N2_n391Acta_RetiraNombre ;
      private SdtSDTReport_SDTReportItem AV41itemReport ;
      /// <summary>
      /// Buffers for cursor 1, the brand list walked in the mail step.
      /// </summary>
      private String[] P001N3_A21MarcaCodigo ;
      private short[] P001N3_A419MarcaEstado ;
      private bool[] P001N3_n419MarcaEstado ;
      /// <summary>
      /// Buffers for cursor 2, the recipient addresses for each brand and country.
      /// </summary>
      private String[] P001N4_A21MarcaCodigo ;
      private String[] P001N4_A5tbCountry ;
      private bool[] P001N4_n5tbCountry ;
      private String[] P001N4_A855MarcaCReporte ;
      private bool[] P001N4_n855MarcaCReporte ;
      private String[] P001N4_A571MarcaCCorreo ;
      /// <summary>
      /// Buffers for cursor 3, the agent and user data read by S122.
      /// </summary>
      private String[] P001N5_A5tbCountry ;
      private bool[] P001N5_n5tbCountry ;
      private String[] P001N5_A37MUsrCod ;
      private int[] P001N5_A26CODIGOAGENTE ;
      private bool[] P001N5_n26CODIGOAGENTE ;
      private String[] P001N5_A27AgenteLocalId ;
      private bool[] P001N5_n27AgenteLocalId ;
      private String[] P001N5_A436AgenteDirDest ;
      private bool[] P001N5_n436AgenteDirDest ;
      private String[] P001N5_A57RZAGENTE ;
      private bool[] P001N5_n57RZAGENTE ;
      private String[] P001N5_A88MUsrName ;
      private bool[] P001N5_n88MUsrName ;
      /// <summary>
      /// Buffers for cursor 4, the brand short text read by S132.
      /// </summary>
      private String[] P001N6_A21MarcaCodigo ;
      private String[] P001N6_A418MarcaCortaDescripcion ;
      private bool[] P001N6_n418MarcaCortaDescripcion ;
      /// <summary>
      /// Buffers for cursor 5, the seller rows read by S142.
      /// </summary>
      private int[] P001N7_A658VendedorCodigo ;
      private String[] P001N7_A27AgenteLocalId ;
      private bool[] P001N7_n27AgenteLocalId ;
      private int[] P001N7_A26CODIGOAGENTE ;
      private bool[] P001N7_n26CODIGOAGENTE ;
      private String[] P001N7_A5tbCountry ;
      private bool[] P001N7_n5tbCountry ;
      private String[] P001N7_A659VendedorNombre ;
      private bool[] P001N7_n659VendedorNombre ;
   }

}
