/*
 * Reads the web-service connection settings for country "CL", then selects every record in the
 * Actas table whose server date falls on or after today plus an offset in days. Each selected row
 * goes into a fresh SdtSDTtmpData payload. Agent, branch, seller, commune and sale-type lookups
 * fill in more of the payload, and the payload is then passed to the SdtwsTmpData web-service
 * client. The outer loop runs on cursor 1 while the lookups use cursors 2 to 6, all on the one
 * provider pr_default. That provider and today's date are built in initialize, so it must run
 * before ExecutePrivate. The apbucactas__default helper holds the SQL and copies each fetched
 * column into the one-element arrays that the main class reads.
 */
using System;
using System.Xml.Serialization;
using GX;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that pushes recent Actas rows to a web service one at a time. The only input is a
   /// short day offset, held in AV30opc. It is passed in and back out by ref, and the run does not
   /// change it.
   /// </summary>
   public class apbucactas : GXProcedure
   {
      /// <summary>
      /// Console entry point that builds a standalone instance, which owns its own context, and
      /// hands the raw arguments to the base class MainImpl.
      /// </summary>
      public static int Main( string[] args )
      {
         return new apbucactas().MainImpl( args ) ;
      }

      /// <summary>
      /// Public wrapper that lets outside callers reach the protected command-line handler.
      /// </summary>
      public int executeCmdLine( string[] args)
      {
         return  ExecuteCmdLine( args) ;
      }

      /// <summary>
      /// Turns the first command-line argument into the day offset and runs the procedure. Any
      /// further arguments are ignored.
      /// </summary>
      protected override Int32 ExecuteCmdLine( string[] args )
      {
         short aP0_opc = 0;
         // With no argument the offset stays 0, so only rows dated today or later are sent.
         // NumberUtil.Val parses with "." as the decimal separator, and the cast to short drops
         // any fraction: "-7" gives -7, and "2.9" gives 2.
         if ( args.Length > 0 )
         {
            aP0_opc = (short)(NumberUtil.Val( args[0], ".")) ;
         }
         else
         {
         }
         // The exit code comes from GXRuntime after the run, not from the offset.
         execute( ref aP0_opc );
         return GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor. It creates its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public apbucactas( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before they can be looked up by
         // name on the next line.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");dsSytaVia = context.GetDataStore("SytaVia");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public apbucactas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");dsSytaVia = context.GetDataStore("SytaVia");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. The offset is stored first, because initialize and ExecutePrivate read it
      /// from the field. It is then copied back to the caller's variable once the run ends.
      /// </summary>
      public void execute( ref short aP0_opc )
      {
         // AV30opc must hold the offset before ExecutePrivate computes the date window from it.
         this.AV30opc = aP0_opc;
         // initialize builds the cursor provider and sets Gx_date to today, and both are needed
         // before ExecutePrivate starts.
         initialize();
         ExecutePrivate();
         aP0_opc=this.AV30opc;
      }

      /// <summary>
      /// Function-style entry. It runs execute with the aP0_opc field as the in/out offset and
      /// returns AV30opc afterwards.
      /// </summary>
      public short executeUdp( )
      {
         execute( ref aP0_opc);
         return AV30opc ;
      }

      /// <summary>
      /// Submit-style entry. It stores the offset and hands execution to the base class SubmitImpl,
      /// then copies AV30opc back to the caller.
      /// </summary>
      public void executeSubmit( ref short aP0_opc )
      {
         this.AV30opc = aP0_opc;
         SubmitImpl();
         aP0_opc=this.AV30opc;
      }

      /// <summary>
      /// Main body. It loads the service settings, sets up the service location, then walks the
      /// selected Actas rows newest first and makes one service call per row.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Fixed file identifier written into the payload for every row sent.
         AV21tmpArchivoID = 24;
         AV22tmpid = 0;
         // Country code used as the first filter of every query in this run: the parameters,
         // Actas, communes and sale types.
         AV20tbcountry = "CL";
         // Built-in connection defaults. The parameter row read next replaces them only when one
         // exists for the country, so an empty parameter table leaves these values in force.
         AV16ParWSBUCHost = "www.buc-host.example";
         AV14ParWSBUCBaseUrl = "/buc20/";
         AV18ParWSBUCSecure = 0;
         AV17ParWSBUCPort = 80;
         /* Using cursor P002X2 */
         pr_default.execute(0, new Object[] {AV20tbcountry});
         // Reads at most one parameter row. Cursor 0 is a TOP 1 query, and the break leaves after
         // the first pass. Status 101 means no more rows, so the body does not run when the
         // country has no row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29ParCodigo = P002X2_A29ParCodigo[0];
            A5tbCountry = P002X2_A5tbCountry[0];
            n5tbCountry = P002X2_n5tbCountry[0];
            A736ParWSBUCHost = P002X2_A736ParWSBUCHost[0];
            n736ParWSBUCHost = P002X2_n736ParWSBUCHost[0];
            A734ParWSBUCBaseUrl = P002X2_A734ParWSBUCBaseUrl[0];
            n734ParWSBUCBaseUrl = P002X2_n734ParWSBUCBaseUrl[0];
            A737ParWSBUCSecure = P002X2_A737ParWSBUCSecure[0];
            n737ParWSBUCSecure = P002X2_n737ParWSBUCSecure[0];
            A738ParWSBUCPort = P002X2_A738ParWSBUCPort[0];
            n738ParWSBUCPort = P002X2_n738ParWSBUCPort[0];
            A735ParWSBUCExecute = P002X2_A735ParWSBUCExecute[0];
            n735ParWSBUCExecute = P002X2_n735ParWSBUCExecute[0];
            // Settings taken from the row are trimmed. A NULL host, URL or string column arrives
            // as its empty default, and that empty value is what gets stored here.
            AV16ParWSBUCHost = StringUtil.Trim( A736ParWSBUCHost);
            AV14ParWSBUCBaseUrl = StringUtil.Trim( A734ParWSBUCBaseUrl);
            AV18ParWSBUCSecure = A737ParWSBUCSecure;
            AV17ParWSBUCPort = A738ParWSBUCPort;
            AV15ParWSBUCExecute = StringUtil.Trim( A735ParWSBUCExecute);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before the later cursors are opened on the same provider.
         pr_default.close(0);
         // Fetches the location named "wsTmpData" from the context and sets its URL parts from the
         // settings loaded above.
         AV13location = SoapParm.getlocation(context, "wsTmpData");
         AV13location.BaseUrl = StringUtil.Trim( AV14ParWSBUCBaseUrl);
         AV13location.Host = StringUtil.Trim( AV16ParWSBUCHost);
         // A zero port is treated as "not set", so the location keeps whatever port it already
         // had. For example, port 8080 is applied, while 0 is skipped.
         if ( ! (0==AV17ParWSBUCPort) )
         {
            AV13location.Port = AV17ParWSBUCPort;
         }
         // Secure, the error mode and the timeout are applied to the same location before any
         // service call is made.
         AV13location.Secure = AV18ParWSBUCSecure;
         AV13location.CancelOnError = 2;
         AV13location.Timeout = 120;
         // Lower bound of the date window: today plus the offset in days. An offset of -3 selects
         // rows from three days ago up to now, and 0 selects only today's and any later rows.
         AV31Acta_ServerFecha = DateTimeUtil.DAdd( Gx_date, (int)(AV30opc));
         // A fresh payload instance is also created for each record inside the loop, so no field
         // value carries over from the previous record.
         AV35SDTtmpData = new SdtSDTtmpData(context);
         /* Using cursor P002X3 */
         pr_default.execute(1, new Object[] {AV20tbcountry, AV31Acta_ServerFecha});
         // Outer loop over every Actas row for the country with a server date at or after the
         // bound, newest first. Each pass fills one payload and sends it, and readNext at the
         // bottom moves to the next row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the one-element buffers that getResults fills. Each
            // nullable column comes with an n-flag saying whether the database value was NULL.
            A5tbCountry = P002X3_A5tbCountry[0];
            n5tbCountry = P002X3_n5tbCountry[0];
            A402Acta_RC13_Vendedor = P002X3_A402Acta_RC13_Vendedor[0];
            n402Acta_RC13_Vendedor = P002X3_n402Acta_RC13_Vendedor[0];
            A354Acta_TGT_AGENT = P002X3_A354Acta_TGT_AGENT[0];
            n354Acta_TGT_AGENT = P002X3_n354Acta_TGT_AGENT[0];
            A353Acta_TGT_HDL = P002X3_A353Acta_TGT_HDL[0];
            n353Acta_TGT_HDL = P002X3_n353Acta_TGT_HDL[0];
            A717Acta_ServerFecha = P002X3_A717Acta_ServerFecha[0];
            n717Acta_ServerFecha = P002X3_n717Acta_ServerFecha[0];
            A374Acta_Folio = P002X3_A374Acta_Folio[0];
            n374Acta_Folio = P002X3_n374Acta_Folio[0];
            A18Acta_TGT_FGNR = P002X3_A18Acta_TGT_FGNR[0];
            A375Acta_Fecha = P002X3_A375Acta_Fecha[0];
            n375Acta_Fecha = P002X3_n375Acta_Fecha[0];
            A345Acta_TGT_FZGKOMM = P002X3_A345Acta_TGT_FZGKOMM[0];
            n345Acta_TGT_FZGKOMM = P002X3_n345Acta_TGT_FZGKOMM[0];
            A384Acta_PlacaPatente = P002X3_A384Acta_PlacaPatente[0];
            n384Acta_PlacaPatente = P002X3_n384Acta_PlacaPatente[0];
            A669Acta_TGT_FZGART = P002X3_A669Acta_TGT_FZGART[0];
            n669Acta_TGT_FZGART = P002X3_n669Acta_TGT_FZGART[0];
            A344Acta_TGT_FABFAB = P002X3_A344Acta_TGT_FABFAB[0];
            n344Acta_TGT_FABFAB = P002X3_n344Acta_TGT_FABFAB[0];
            A346Acta_TGT_MODELL = P002X3_A346Acta_TGT_MODELL[0];
            n346Acta_TGT_MODELL = P002X3_n346Acta_TGT_MODELL[0];
            A347Acta_TGT_MODBEZ = P002X3_A347Acta_TGT_MODBEZ[0];
            n347Acta_TGT_MODBEZ = P002X3_n347Acta_TGT_MODBEZ[0];
            A906Acta_TGT_MGTMG = P002X3_A906Acta_TGT_MGTMG[0];
            n906Acta_TGT_MGTMG = P002X3_n906Acta_TGT_MGTMG[0];
            A350Acta_TGT_Color = P002X3_A350Acta_TGT_Color[0];
            n350Acta_TGT_Color = P002X3_n350Acta_TGT_Color[0];
            A348Acta_TGT_MJGI = P002X3_A348Acta_TGT_MJGI[0];
            n348Acta_TGT_MJGI = P002X3_n348Acta_TGT_MJGI[0];
            A385Acta_KM = P002X3_A385Acta_KM[0];
            n385Acta_KM = P002X3_n385Acta_KM[0];
            A687Acta_FechaReg = P002X3_A687Acta_FechaReg[0];
            n687Acta_FechaReg = P002X3_n687Acta_FechaReg[0];
            A671Acta_NroFactura = P002X3_A671Acta_NroFactura[0];
            n671Acta_NroFactura = P002X3_n671Acta_NroFactura[0];
            A392Acta_RC13_IdCliente = P002X3_A392Acta_RC13_IdCliente[0];
            n392Acta_RC13_IdCliente = P002X3_n392Acta_RC13_IdCliente[0];
            A394Acta_RC13_Nombres = P002X3_A394Acta_RC13_Nombres[0];
            n394Acta_RC13_Nombres = P002X3_n394Acta_RC13_Nombres[0];
            A395Acta_RC13_Apellidos = P002X3_A395Acta_RC13_Apellidos[0];
            n395Acta_RC13_Apellidos = P002X3_n395Acta_RC13_Apellidos[0];
            A400Acta_RC13_Tratamiento = P002X3_A400Acta_RC13_Tratamiento[0];
            n400Acta_RC13_Tratamiento = P002X3_n400Acta_RC13_Tratamiento[0];
            A403Acta_RC13_Celular = P002X3_A403Acta_RC13_Celular[0];
            n403Acta_RC13_Celular = P002X3_n403Acta_RC13_Celular[0];
            A404Acta_RC13_Telefono = P002X3_A404Acta_RC13_Telefono[0];
            n404Acta_RC13_Telefono = P002X3_n404Acta_RC13_Telefono[0];
            A405Acta_RC13_Correo = P002X3_A405Acta_RC13_Correo[0];
            n405Acta_RC13_Correo = P002X3_n405Acta_RC13_Correo[0];
            A396Acta_RC13_Direccion = P002X3_A396Acta_RC13_Direccion[0];
            n396Acta_RC13_Direccion = P002X3_n396Acta_RC13_Direccion[0];
            A398Acta_RC13_ComunaId = P002X3_A398Acta_RC13_ComunaId[0];
            n398Acta_RC13_ComunaId = P002X3_n398Acta_RC13_ComunaId[0];
            A380Acta_Observacion = P002X3_A380Acta_Observacion[0];
            n380Acta_Observacion = P002X3_n380Acta_Observacion[0];
            A381Acta_AceptaLegal = P002X3_A381Acta_AceptaLegal[0];
            n381Acta_AceptaLegal = P002X3_n381Acta_AceptaLegal[0];
            A382Acta_AceptaNotificaciones = P002X3_A382Acta_AceptaNotificaciones[0];
            n382Acta_AceptaNotificaciones = P002X3_n382Acta_AceptaNotificaciones[0];
            A797Acta_Cupones_Reclamado = P002X3_A797Acta_Cupones_Reclamado[0];
            n797Acta_Cupones_Reclamado = P002X3_n797Acta_Cupones_Reclamado[0];
            A389Acta_RetiraCliente = P002X3_A389Acta_RetiraCliente[0];
            n389Acta_RetiraCliente = P002X3_n389Acta_RetiraCliente[0];
            A391Acta_RetiraNombre = P002X3_A391Acta_RetiraNombre[0];
            n391Acta_RetiraNombre = P002X3_n391Acta_RetiraNombre[0];
            A390Acta_RetiraCedula = P002X3_A390Acta_RetiraCedula[0];
            n390Acta_RetiraCedula = P002X3_n390Acta_RetiraCedula[0];
            AV9acta_Tgt_fgnr = A18Acta_TGT_FGNR;
            AV35SDTtmpData = new SdtSDTtmpData(context);
            AV35SDTtmpData.gxTpr_Tmparchivoid = AV21tmpArchivoID;
            // The folio is narrowed from long to int for the payload's tmpid field.
            AV35SDTtmpData.gxTpr_Tmpid = (int)(A374Acta_Folio);
            // Formats the HDL number as a 6-wide, right-aligned string with no decimals, so 42
            // becomes "    42". The result is passed as an extra parameter to the agent lookup
            // below.
            AV39AgenteLocalId = StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0);
            /* Using cursor P002X4 */
            pr_default.execute(2, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, AV39AgenteLocalId});
            // First agent lookup, by country and HDL. It sets both the "de" and dealer fields from
            // the agent's address text, upper-cased and trimmed. If no row matches, both fields
            // keep the value the new payload started with.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A26CODIGOAGENTE = P002X4_A26CODIGOAGENTE[0];
               A27AgenteLocalId = P002X4_A27AgenteLocalId[0];
               A436AgenteDirDest = P002X4_A436AgenteDirDest[0];
               n436AgenteDirDest = P002X4_n436AgenteDirDest[0];
               AV35SDTtmpData.gxTpr_Tmpdatade = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
               AV35SDTtmpData.gxTpr_Tmpconcesionario = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The lookup cursor is closed on every record so it can be executed again with the
            // next row's parameters.
            pr_default.close(2);
            /* Using cursor P002X5 */
            pr_default.execute(3, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT});
            // Second agent lookup, which adds a match on the agent code, compared as text with
            // Acta_TGT_AGENT. It fills only the branch field from the first row returned.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A26CODIGOAGENTE = P002X5_A26CODIGOAGENTE[0];
               A27AgenteLocalId = P002X5_A27AgenteLocalId[0];
               A436AgenteDirDest = P002X5_A436AgenteDirDest[0];
               n436AgenteDirDest = P002X5_n436AgenteDirDest[0];
               AV35SDTtmpData.gxTpr_Tmpsucursal = StringUtil.Trim( StringUtil.Upper( A436AgenteDirDest));
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Constant event label sent with every row.
            AV35SDTtmpData.gxTpr_Tmpevento = "ACTA DE ENTREGA";
            // The delivery date is sent as text in the "99/99/9999" picture. The server date is
            // also sent as a DateTime with its time part cleared.
            AV35SDTtmpData.gxTpr_Tmpfecharecoleccion = context.localUtil.Format(A375Acta_Fecha, "99/99/9999");
            // ResetTime keeps the calendar day and zeroes the time, so two rows saved at different
            // times on the same day carry equal dates.
            GXt_dtime1 = DateTimeUtil.ResetTime( A717Acta_ServerFecha ) ;
            AV35SDTtmpData.gxTpr_Tmpfechadaterecoleccion = GXt_dtime1;
            AV35SDTtmpData.gxTpr_Tmpnrocomision = StringUtil.Trim( A345Acta_TGT_FZGKOMM);
            AV35SDTtmpData.gxTpr_Tmppatente = StringUtil.Trim( A384Acta_PlacaPatente);
            AV35SDTtmpData.gxTpr_Tmpvin = StringUtil.Trim( A18Acta_TGT_FGNR);
            AV35SDTtmpData.gxTpr_Tmpvintipo = StringUtil.Trim( A669Acta_TGT_FZGART);
            AV35SDTtmpData.gxTpr_Tmpmarca = StringUtil.Trim( A344Acta_TGT_FABFAB);
            AV35SDTtmpData.gxTpr_Tmpmodelo = StringUtil.Trim( A346Acta_TGT_MODELL);
            AV35SDTtmpData.gxTpr_Tmpversionnew = StringUtil.Trim( A347Acta_TGT_MODBEZ);
            AV35SDTtmpData.gxTpr_Tmpgrupomodelo = StringUtil.Trim( A906Acta_TGT_MGTMG);
            AV35SDTtmpData.gxTpr_Tmpcolor = StringUtil.Trim( A350Acta_TGT_Color);
            AV35SDTtmpData.gxTpr_Tmpanofabrica = StringUtil.Trim( A348Acta_TGT_MJGI);
            // Mileage is formatted 10 wide with no decimals and then trimmed, so 15000 is sent as
            // "15000" with no padding.
            AV35SDTtmpData.gxTpr_Tmpkm = StringUtil.Trim( StringUtil.Str( (decimal)(A385Acta_KM), 10, 0));
            AV35SDTtmpData.gxTpr_Tmpfechafactura = context.localUtil.Format(A687Acta_FechaReg, "99/99/9999");
            // The invoice number is formatted 12 wide and trimmed the same way. A NULL invoice
            // arrives as 0 and is sent as "0".
            AV35SDTtmpData.gxTpr_Tmpnrofactura = StringUtil.Trim( StringUtil.Str( (decimal)(A671Acta_NroFactura), 12, 0));
            // The client id is trimmed and upper-cased, and every dot is removed. For example,
            // "1.234-k" becomes "1234-K".
            AV35SDTtmpData.gxTpr_Tmprut = StringUtil.StringReplace( StringUtil.Trim( StringUtil.Upper( A392Acta_RC13_IdCliente)), ".", "");
            // When the first-names column is blank, the surnames go into the name field and the
            // surname field is sent empty, so the name field is never empty just because only
            // surnames were stored.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A394Acta_RC13_Nombres)) )
            {
               AV35SDTtmpData.gxTpr_Tmpnombre = StringUtil.Trim( A395Acta_RC13_Apellidos);
               AV35SDTtmpData.gxTpr_Tmpapellido = "";
            }
            else
            {
               AV35SDTtmpData.gxTpr_Tmpnombre = StringUtil.Trim( A394Acta_RC13_Nombres);
               AV35SDTtmpData.gxTpr_Tmpapellido = StringUtil.Trim( A395Acta_RC13_Apellidos);
            }
            // The one-letter treatment code is mapped to a label: M, W, F and E each get their own
            // text. Any other code, including blank, leaves the gender field as the new payload
            // holds it.
            AV36Acta_RC13_Tratamiento = StringUtil.Trim( A400Acta_RC13_Tratamiento);
            if ( StringUtil.StrCmp(AV36Acta_RC13_Tratamiento, "M") == 0 )
            {
               AV35SDTtmpData.gxTpr_Tmpgenero = "SEÑOR";
            }
            else if ( StringUtil.StrCmp(AV36Acta_RC13_Tratamiento, "W") == 0 )
            {
               AV35SDTtmpData.gxTpr_Tmpgenero = "SEÑORA";
            }
            else if ( StringUtil.StrCmp(AV36Acta_RC13_Tratamiento, "F") == 0 )
            {
               AV35SDTtmpData.gxTpr_Tmpgenero = "EMPRESA";
            }
            else if ( StringUtil.StrCmp(AV36Acta_RC13_Tratamiento, "E") == 0 )
            {
               AV35SDTtmpData.gxTpr_Tmpgenero = "FAMILIA";
            }
            AV35SDTtmpData.gxTpr_Tmpfono1 = StringUtil.Trim( A403Acta_RC13_Celular);
            AV35SDTtmpData.gxTpr_Tmpfono2 = StringUtil.Trim( A404Acta_RC13_Telefono);
            AV35SDTtmpData.gxTpr_Tmpcorreo = StringUtil.Trim( A405Acta_RC13_Correo);
            AV35SDTtmpData.gxTpr_Tmpdireccioncompleta = StringUtil.Trim( A396Acta_RC13_Direccion);
            // The commune id is trimmed before S111 uses it as the lookup key, because trailing
            // spaces from the fixed-width column would break the equality match.
            AV32ComunaId = StringUtil.Trim( A398Acta_RC13_ComunaId);
            // Fills AV33CiudadId and AV34RegionId for this commune. Both are cleared first, so a
            // commune with no match yields empty values rather than the previous row's.
            S111 ();
            // If the routine asked for an early return, the outer cursor is closed and cleanup
            // ends the run before any more rows are sent.
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            // The commune code is left-padded with zeros to five characters, so "123" is sent as
            // "00123". A value longer than five characters is handed to PadL unchanged in length
            // terms by this code.
            AV35SDTtmpData.gxTpr_Tmpcomuna = StringUtil.PadL( StringUtil.Trim( AV32ComunaId), 5, "0");
            // City and region are copied when not blank and otherwise set to an explicit empty
            // string.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33CiudadId)) )
            {
               AV35SDTtmpData.gxTpr_Tmpciudad = "";
            }
            else
            {
               AV35SDTtmpData.gxTpr_Tmpciudad = AV33CiudadId;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34RegionId)) )
            {
               AV35SDTtmpData.gxTpr_Tmpregion = "";
            }
            else
            {
               AV35SDTtmpData.gxTpr_Tmpregion = AV34RegionId;
            }
            // Free-text remarks are sent trimmed, and a NULL remark arrives as its empty default.
            AV35SDTtmpData.gxTpr_Tmpcomentario = StringUtil.Trim( A380Acta_Observacion);
            // Found flag for the seller lookup. It is reset to 0 on every row so a match on one
            // record cannot hide a miss on the next.
            AV45GXLvl113 = 0;
            /* Using cursor P002X6 */
            pr_default.execute(4, new Object[] {n5tbCountry, A5tbCountry, n353Acta_TGT_HDL, A353Acta_TGT_HDL, n354Acta_TGT_AGENT, A354Acta_TGT_AGENT, n402Acta_RC13_Vendedor, A402Acta_RC13_Vendedor});
            // Seller lookup by country, HDL, agent code and seller number. Only the first row is
            // used, because the loop breaks after one pass even though this query has no TOP 1.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A26CODIGOAGENTE = P002X6_A26CODIGOAGENTE[0];
               A27AgenteLocalId = P002X6_A27AgenteLocalId[0];
               A658VendedorCodigo = P002X6_A658VendedorCodigo[0];
               A659VendedorNombre = P002X6_A659VendedorNombre[0];
               n659VendedorNombre = P002X6_n659VendedorNombre[0];
               AV45GXLvl113 = 1;
               AV35SDTtmpData.gxTpr_Tmpvendedor = StringUtil.Trim( A659VendedorNombre);
               // The seller code is formatted 5 wide and right-aligned without trimming, so seller
               // 7 is sent as "    7".
               AV35SDTtmpData.gxTpr_Tmpnrovendedor = StringUtil.Str( (decimal)(A658VendedorCodigo), 5, 0);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            // With no seller match, both seller fields are sent as empty strings instead of
            // keeping the new payload's defaults.
            if ( AV45GXLvl113 == 0 )
            {
               AV35SDTtmpData.gxTpr_Tmpvendedor = "";
               AV35SDTtmpData.gxTpr_Tmpnrovendedor = "";
            }
            // The consent flags are copied as stored, with no mapping. A NULL column arrives as 0.
            AV35SDTtmpData.gxTpr_Tmplegal = A381Acta_AceptaLegal;
            AV35SDTtmpData.gxTpr_Tmpnotificacion = A382Acta_AceptaNotificaciones;
            GXt_dtime1 = DateTimeUtil.ResetTime( A717Acta_ServerFecha ) ;
            AV35SDTtmpData.gxTpr_Tmpfechalegal = GXt_dtime1;
            // The HDL is sent in the same padded 6-wide form used for the agent lookup key.
            AV35SDTtmpData.gxTpr_Tmphdl = StringUtil.Str( (decimal)(A353Acta_TGT_HDL), 6, 0);
            AV35SDTtmpData.gxTpr_Tmpagente = StringUtil.Trim( A354Acta_TGT_AGENT);
            AV35SDTtmpData.gxTpr_Tmpcaradvisor = A797Acta_Cupones_Reclamado;
            // The raw sale-type code is sent as is and is also kept in AV37TVCodigo, which S121
            // uses as its lookup key.
            AV35SDTtmpData.gxTpr_Tmpventatipo = A669Acta_TGT_FZGART;
            AV37TVCodigo = A669Acta_TGT_FZGART;
            // Resolves the sale-type description. It falls back to the code itself when the
            // sale-type table has no matching row.
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            AV35SDTtmpData.gxTpr_Tmpventadescripcion = AV38TVDescripcion;
            // The pickup fields (whether the client collects, and the collector's name and id) are
            // copied untrimmed from the row.
            AV35SDTtmpData.gxTpr_Tmpclienteretira = A389Acta_RetiraCliente;
            AV35SDTtmpData.gxTpr_Tmpclientenombre = A391Acta_RetiraNombre;
            AV35SDTtmpData.gxTpr_Tmpclienterut = A390Acta_RetiraCedula;
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;;
            // Sends the filled payload. It is passed by ref, so the client may replace
            // AV35SDTtmpData, and the next row starts from a new instance either way.
            AV29WSTmpData.execute(ref  AV35SDTtmpData) ;
            // Reads the error code and message that the context holds after the service call. A
            // code of 0 is treated as success.
            AV10ErrorCode = (int)(context.GetSoapErr());
            AV11ErrorMsg = context.GetSoapErrMsg();
            // Each row produces one status message, either a copy notice with the trimmed folio
            // number or the service error text. A failed call does not stop the loop, so the
            // remaining rows are still sent.
            if ( AV10ErrorCode == 0 )
            {
               context.StatusMessage( "Copio "+StringUtil.Trim( StringUtil.Str( (decimal)(A374Acta_Folio), 10, 0)));
            }
            else
            {
               context.StatusMessage( "Error WS BUC "+AV11ErrorMsg);
            }
            // Moves cursor 1 to the next Actas row, and the loop ends when the status becomes 101.
            pr_default.readNext(1);
         }
         // Normal end of run: the outer cursor is closed before cleanup releases the rest.
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Looks up city and region for the commune in AV32ComunaId within the run's country. The
      /// results go into AV33CiudadId and AV34RegionId, which ExecutePrivate reads straight after
      /// the call.
      /// </summary>
      protected void S111( )
      {
         /* 'DETALLE REGION COMUNA CIUDAD' Routine */
         returnInSub = false;
         // Clearing both outputs first is what makes a missing commune send empty city and region
         // values.
         AV33CiudadId = "";
         AV34RegionId = "";
         /* Using cursor P002X7 */
         pr_default.execute(5, new Object[] {AV20tbcountry, AV32ComunaId});
         // TOP 1 query, and the loop breaks after the first match. A NULL city or region column
         // comes back as its empty default.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A25ComunaId = P002X7_A25ComunaId[0];
            A5tbCountry = P002X7_A5tbCountry[0];
            n5tbCountry = P002X7_n5tbCountry[0];
            A24CiudadId = P002X7_A24CiudadId[0];
            n24CiudadId = P002X7_n24CiudadId[0];
            A23RegionId = P002X7_A23RegionId[0];
            n23RegionId = P002X7_n23RegionId[0];
            A23RegionId = P002X7_A23RegionId[0];
            n23RegionId = P002X7_n23RegionId[0];
            AV33CiudadId = A24CiudadId;
            AV34RegionId = A23RegionId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Sets AV38TVDescripcion from the sale-type table for the code in AV37TVCodigo, and
      /// ExecutePrivate copies it into the payload right after.
      /// </summary>
      protected void S121( )
      {
         /* 'CARGAR DESCRIPCIÓN DEL TIPO VENTA' Routine */
         returnInSub = false;
         // Default description is the code itself, so an unknown code such as "XYZ" is sent as
         // "XYZ" and not as an empty string.
         AV38TVDescripcion = AV37TVCodigo;
         /* Using cursor P002X8 */
         pr_default.execute(6, new Object[] {AV20tbcountry, AV37TVCodigo});
         // If a row matches, its description replaces the default. A NULL description column
         // replaces it with the empty default.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A668TVCodigo = P002X8_A668TVCodigo[0];
            A5tbCountry = P002X8_A5tbCountry[0];
            n5tbCountry = P002X8_n5tbCountry[0];
            A673TVDescripcion = P002X8_A673TVDescripcion[0];
            n673TVDescripcion = P002X8_n673TVDescripcion[0];
            AV38TVDescripcion = A673TVDescripcion;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Ends the run. It closes all cursors, closes database connections only when this instance
      /// created its own context, and then exits through the base class.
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
      /// Prepares per-run state. It sets default strings, allocates the one-element fetch buffers
      /// and builds the cursor provider over them. It must run before ExecutePrivate, which reads
      /// from those buffers after every fetch.
      /// </summary>
      public override void initialize( )
      {
         // The country is set here as well as at the top of ExecutePrivate. Both places must be
         // changed together if the country is ever made configurable.
         AV20tbcountry = "CL";
         AV16ParWSBUCHost = "";
         AV14ParWSBUCBaseUrl = "";
         // Every fetch buffer is a one-element array. The provider writes the current row into
         // element 0, and ExecutePrivate reads it back from there.
         P002X2_A29ParCodigo = new short[1] ;
         P002X2_A5tbCountry = new string[] {""} ;
         P002X2_n5tbCountry = new bool[] {false} ;
         P002X2_A736ParWSBUCHost = new string[] {""} ;
         P002X2_n736ParWSBUCHost = new bool[] {false} ;
         P002X2_A734ParWSBUCBaseUrl = new string[] {""} ;
         P002X2_n734ParWSBUCBaseUrl = new bool[] {false} ;
         P002X2_A737ParWSBUCSecure = new short[1] ;
         P002X2_n737ParWSBUCSecure = new bool[] {false} ;
         P002X2_A738ParWSBUCPort = new int[1] ;
         P002X2_n738ParWSBUCPort = new bool[] {false} ;
         P002X2_A735ParWSBUCExecute = new string[] {""} ;
         P002X2_n735ParWSBUCExecute = new bool[] {false} ;
         A5tbCountry = "";
         A736ParWSBUCHost = "";
         A734ParWSBUCBaseUrl = "";
         A735ParWSBUCExecute = "";
         AV15ParWSBUCExecute = "";
         // A placeholder location; ExecutePrivate replaces it with the one fetched for
         // "wsTmpData".
         AV13location = new GeneXus.Utils.GxLocation();
         AV31Acta_ServerFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV35SDTtmpData = new SdtSDTtmpData(context);
         P002X3_A5tbCountry = new string[] {""} ;
         P002X3_n5tbCountry = new bool[] {false} ;
         P002X3_A402Acta_RC13_Vendedor = new int[1] ;
         P002X3_n402Acta_RC13_Vendedor = new bool[] {false} ;
         P002X3_A354Acta_TGT_AGENT = new string[] {""} ;
         P002X3_n354Acta_TGT_AGENT = new bool[] {false} ;
         P002X3_A353Acta_TGT_HDL = new int[1] ;
         P002X3_n353Acta_TGT_HDL = new bool[] {false} ;
         P002X3_A717Acta_ServerFecha = new DateTime[] {DateTime.MinValue} ;
         P002X3_n717Acta_ServerFecha = new bool[] {false} ;
         P002X3_A374Acta_Folio = new long[1] ;
         P002X3_n374Acta_Folio = new bool[] {false} ;
         P002X3_A18Acta_TGT_FGNR = new string[] {""} ;
         P002X3_A375Acta_Fecha = new DateTime[] {DateTime.MinValue} ;
         P002X3_n375Acta_Fecha = new bool[] {false} ;
         P002X3_A345Acta_TGT_FZGKOMM = new string[] {""} ;
         P002X3_n345Acta_TGT_FZGKOMM = new bool[] {false} ;
         P002X3_A384Acta_PlacaPatente = new string[] {""} ;
         P002X3_n384Acta_PlacaPatente = new bool[] {false} ;
         P002X3_A669Acta_TGT_FZGART = new string[] {""} ;
         P002X3_n669Acta_TGT_FZGART = new bool[] {false} ;
         P002X3_A344Acta_TGT_FABFAB = new string[] {""} ;
         P002X3_n344Acta_TGT_FABFAB = new bool[] {false} ;
         P002X3_A346Acta_TGT_MODELL = new string[] {""} ;
         P002X3_n346Acta_TGT_MODELL = new bool[] {false} ;
         P002X3_A347Acta_TGT_MODBEZ = new string[] {""} ;
         P002X3_n347Acta_TGT_MODBEZ = new bool[] {false} ;
         P002X3_A906Acta_TGT_MGTMG = new string[] {""} ;
         P002X3_n906Acta_TGT_MGTMG = new bool[] {false} ;
         P002X3_A350Acta_TGT_Color = new string[] {""} ;
         P002X3_n350Acta_TGT_Color = new bool[] {false} ;
         P002X3_A348Acta_TGT_MJGI = new string[] {""} ;
         P002X3_n348Acta_TGT_MJGI = new bool[] {false} ;
         P002X3_A385Acta_KM = new long[1] ;
         P002X3_n385Acta_KM = new bool[] {false} ;
         P002X3_A687Acta_FechaReg = new DateTime[] {DateTime.MinValue} ;
         P002X3_n687Acta_FechaReg = new bool[] {false} ;
         P002X3_A671Acta_NroFactura = new long[1] ;
         P002X3_n671Acta_NroFactura = new bool[] {false} ;
         P002X3_A392Acta_RC13_IdCliente = new string[] {""} ;
         P002X3_n392Acta_RC13_IdCliente = new bool[] {false} ;
         P002X3_A394Acta_RC13_Nombres = new string[] {""} ;
         P002X3_n394Acta_RC13_Nombres = new bool[] {false} ;
         P002X3_A395Acta_RC13_Apellidos = new string[] {""} ;
         P002X3_n395Acta_RC13_Apellidos = new bool[] {false} ;
         P002X3_A400Acta_RC13_Tratamiento = new string[] {""} ;
         P002X3_n400Acta_RC13_Tratamiento = new bool[] {false} ;
         P002X3_A403Acta_RC13_Celular = new string[] {""} ;
         P002X3_n403Acta_RC13_Celular = new bool[] {false} ;
         P002X3_A404Acta_RC13_Telefono = new string[] {""} ;
         P002X3_n404Acta_RC13_Telefono = new bool[] {false} ;
         P002X3_A405Acta_RC13_Correo = new string[] {""} ;
         P002X3_n405Acta_RC13_Correo = new bool[] {false} ;
         P002X3_A396Acta_RC13_Direccion = new string[] {""} ;
         P002X3_n396Acta_RC13_Direccion = new bool[] {false} ;
         P002X3_A398Acta_RC13_ComunaId = new string[] {""} ;
         P002X3_n398Acta_RC13_ComunaId = new bool[] {false} ;
         P002X3_A380Acta_Observacion = new string[] {""} ;
         P002X3_n380Acta_Observacion = new bool[] {false} ;
         P002X3_A381Acta_AceptaLegal = new short[1] ;
         P002X3_n381Acta_AceptaLegal = new bool[] {false} ;
         P002X3_A382Acta_AceptaNotificaciones = new short[1] ;
         P002X3_n382Acta_AceptaNotificaciones = new bool[] {false} ;
         P002X3_A797Acta_Cupones_Reclamado = new short[1] ;
         P002X3_n797Acta_Cupones_Reclamado = new bool[] {false} ;
         P002X3_A389Acta_RetiraCliente = new short[1] ;
         P002X3_n389Acta_RetiraCliente = new bool[] {false} ;
         P002X3_A391Acta_RetiraNombre = new string[] {""} ;
         P002X3_n391Acta_RetiraNombre = new bool[] {false} ;
         P002X3_A390Acta_RetiraCedula = new string[] {""} ;
         P002X3_n390Acta_RetiraCedula = new bool[] {false} ;
         A354Acta_TGT_AGENT = "";
         A717Acta_ServerFecha = (DateTime)(DateTime.MinValue);
         A18Acta_TGT_FGNR = "";
         A375Acta_Fecha = DateTime.MinValue;
         A345Acta_TGT_FZGKOMM = "";
         A384Acta_PlacaPatente = "";
         A669Acta_TGT_FZGART = "";
         A344Acta_TGT_FABFAB = "";
         A346Acta_TGT_MODELL = "";
         A347Acta_TGT_MODBEZ = "";
         A906Acta_TGT_MGTMG = "";
         A350Acta_TGT_Color = "";
         A348Acta_TGT_MJGI = "";
         A687Acta_FechaReg = DateTime.MinValue;
         A392Acta_RC13_IdCliente = "";
         A394Acta_RC13_Nombres = "";
         A395Acta_RC13_Apellidos = "";
         A400Acta_RC13_Tratamiento = "";
         A403Acta_RC13_Celular = "";
         A404Acta_RC13_Telefono = "";
         A405Acta_RC13_Correo = "";
         A396Acta_RC13_Direccion = "";
         A398Acta_RC13_ComunaId = "";
         A380Acta_Observacion = "";
         A391Acta_RetiraNombre = "";
         A390Acta_RetiraCedula = "";
         AV9acta_Tgt_fgnr = "";
         AV39AgenteLocalId = "";
         P002X4_A5tbCountry = new string[] {""} ;
         P002X4_n5tbCountry = new bool[] {false} ;
         P002X4_A26CODIGOAGENTE = new int[1] ;
         P002X4_A27AgenteLocalId = new string[] {""} ;
         P002X4_A436AgenteDirDest = new string[] {""} ;
         P002X4_n436AgenteDirDest = new bool[] {false} ;
         A27AgenteLocalId = "";
         A436AgenteDirDest = "";
         P002X5_A5tbCountry = new string[] {""} ;
         P002X5_n5tbCountry = new bool[] {false} ;
         P002X5_A26CODIGOAGENTE = new int[1] ;
         P002X5_A27AgenteLocalId = new string[] {""} ;
         P002X5_A436AgenteDirDest = new string[] {""} ;
         P002X5_n436AgenteDirDest = new bool[] {false} ;
         AV36Acta_RC13_Tratamiento = "";
         AV32ComunaId = "";
         AV33CiudadId = "";
         AV34RegionId = "";
         P002X6_A5tbCountry = new string[] {""} ;
         P002X6_n5tbCountry = new bool[] {false} ;
         P002X6_A26CODIGOAGENTE = new int[1] ;
         P002X6_A27AgenteLocalId = new string[] {""} ;
         P002X6_A658VendedorCodigo = new int[1] ;
         P002X6_A659VendedorNombre = new string[] {""} ;
         P002X6_n659VendedorNombre = new bool[] {false} ;
         A659VendedorNombre = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV37TVCodigo = "";
         AV38TVDescripcion = "";
         // The web-service client is created once per run and reused for every row sent.
         AV29WSTmpData = new SdtwsTmpData(context);
         AV11ErrorMsg = "";
         P002X7_A25ComunaId = new string[] {""} ;
         P002X7_A5tbCountry = new string[] {""} ;
         P002X7_n5tbCountry = new bool[] {false} ;
         P002X7_A24CiudadId = new string[] {""} ;
         P002X7_n24CiudadId = new bool[] {false} ;
         P002X7_A23RegionId = new string[] {""} ;
         P002X7_n23RegionId = new bool[] {false} ;
         A25ComunaId = "";
         A24CiudadId = "";
         A23RegionId = "";
         P002X8_A668TVCodigo = new string[] {""} ;
         P002X8_A5tbCountry = new string[] {""} ;
         P002X8_n5tbCountry = new bool[] {false} ;
         P002X8_A673TVDescripcion = new string[] {""} ;
         P002X8_n673TVDescripcion = new bool[] {false} ;
         A668TVCodigo = "";
         A673TVDescripcion = "";
         // Builds the provider over the cursor helper. Each inner array lists one cursor's buffers
         // in the exact order getResults indexes buf, so adding or moving a column means changing
         // the SELECT, getResults and this list together.
         pr_default = new DataStoreProvider(context, new apbucactas__default(),
            new Object[][] {
                new Object[] {
               P002X2_A29ParCodigo, P002X2_A5tbCountry, P002X2_A736ParWSBUCHost, P002X2_n736ParWSBUCHost, P002X2_A734ParWSBUCBaseUrl, P002X2_n734ParWSBUCBaseUrl, P002X2_A737ParWSBUCSecure, P002X2_n737ParWSBUCSecure, P002X2_A738ParWSBUCPort, P002X2_n738ParWSBUCPort,
               P002X2_A735ParWSBUCExecute, P002X2_n735ParWSBUCExecute
               }
               , new Object[] {
               P002X3_A5tbCountry, P002X3_n5tbCountry, P002X3_A402Acta_RC13_Vendedor, P002X3_n402Acta_RC13_Vendedor, P002X3_A354Acta_TGT_AGENT, P002X3_n354Acta_TGT_AGENT, P002X3_A353Acta_TGT_HDL, P002X3_n353Acta_TGT_HDL, P002X3_A717Acta_ServerFecha, P002X3_n717Acta_ServerFecha,
               P002X3_A374Acta_Folio, P002X3_n374Acta_Folio, P002X3_A18Acta_TGT_FGNR, P002X3_A375Acta_Fecha, P002X3_n375Acta_Fecha, P002X3_A345Acta_TGT_FZGKOMM, P002X3_n345Acta_TGT_FZGKOMM, P002X3_A384Acta_PlacaPatente, P002X3_n384Acta_PlacaPatente, P002X3_A669Acta_TGT_FZGART,
               P002X3_n669Acta_TGT_FZGART, P002X3_A344Acta_TGT_FABFAB, P002X3_n344Acta_TGT_FABFAB, P002X3_A346Acta_TGT_MODELL, P002X3_n346Acta_TGT_MODELL, P002X3_A347Acta_TGT_MODBEZ, P002X3_n347Acta_TGT_MODBEZ, P002X3_A906Acta_TGT_MGTMG, P002X3_n906Acta_TGT_MGTMG, P002X3_A350Acta_TGT_Color,
               P002X3_n350Acta_TGT_Color, P002X3_A348Acta_TGT_MJGI, P002X3_n348Acta_TGT_MJGI, P002X3_A385Acta_KM, P002X3_n385Acta_KM, P002X3_A687Acta_FechaReg, P002X3_n687Acta_FechaReg, P002X3_A671Acta_NroFactura, P002X3_n671Acta_NroFactura, P002X3_A392Acta_RC13_IdCliente,
               P002X3_n392Acta_RC13_IdCliente, P002X3_A394Acta_RC13_Nombres, P002X3_n394Acta_RC13_Nombres, P002X3_A395Acta_RC13_Apellidos, P002X3_n395Acta_RC13_Apellidos, P002X3_A400Acta_RC13_Tratamiento, P002X3_n400Acta_RC13_Tratamiento, P002X3_A403Acta_RC13_Celular, P002X3_n403Acta_RC13_Celular, P002X3_A404Acta_RC13_Telefono,
               P002X3_n404Acta_RC13_Telefono, P002X3_A405Acta_RC13_Correo, P002X3_n405Acta_RC13_Correo, P002X3_A396Acta_RC13_Direccion, P002X3_n396Acta_RC13_Direccion, P002X3_A398Acta_RC13_ComunaId, P002X3_n398Acta_RC13_ComunaId, P002X3_A380Acta_Observacion, P002X3_n380Acta_Observacion, P002X3_A381Acta_AceptaLegal,
               P002X3_n381Acta_AceptaLegal, P002X3_A382Acta_AceptaNotificaciones, P002X3_n382Acta_AceptaNotificaciones, P002X3_A797Acta_Cupones_Reclamado, P002X3_n797Acta_Cupones_Reclamado, P002X3_A389Acta_RetiraCliente, P002X3_n389Acta_RetiraCliente, P002X3_A391Acta_RetiraNombre, P002X3_n391Acta_RetiraNombre, P002X3_A390Acta_RetiraCedula,
               P002X3_n390Acta_RetiraCedula
               }
               , new Object[] {
               P002X4_A5tbCountry, P002X4_A26CODIGOAGENTE, P002X4_A27AgenteLocalId, P002X4_A436AgenteDirDest, P002X4_n436AgenteDirDest
               }
               , new Object[] {
               P002X5_A5tbCountry, P002X5_A26CODIGOAGENTE, P002X5_A27AgenteLocalId, P002X5_A436AgenteDirDest, P002X5_n436AgenteDirDest
               }
               , new Object[] {
               P002X6_A5tbCountry, P002X6_A26CODIGOAGENTE, P002X6_A27AgenteLocalId, P002X6_A658VendedorCodigo, P002X6_A659VendedorNombre, P002X6_n659VendedorNombre
               }
               , new Object[] {
               P002X7_A25ComunaId, P002X7_A5tbCountry, P002X7_A24CiudadId, P002X7_n24CiudadId, P002X7_A23RegionId, P002X7_n23RegionId
               }
               , new Object[] {
               P002X8_A668TVCodigo, P002X8_A5tbCountry, P002X8_A673TVDescripcion, P002X8_n673TVDescripcion
               }
            }
         );
         // The date window in ExecutePrivate is computed from this value, so it has to be set to
         // today before the run starts.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Day offset from today, used to compute the date window. Negative values reach back into
      /// past days.
      /// </summary>
      private short AV30opc ;
      private short AV18ParWSBUCSecure ;
      private short A29ParCodigo ;
      private short A737ParWSBUCSecure ;
      private short A381Acta_AceptaLegal ;
      private short A382Acta_AceptaNotificaciones ;
      private short A797Acta_Cupones_Reclamado ;
      private short A389Acta_RetiraCliente ;
      /// <summary>
      /// 1 when the seller lookup matched on the current row and 0 otherwise. ExecutePrivate resets
      /// it for each row.
      /// </summary>
      private short AV45GXLvl113 ;
      /// <summary>
      /// Fixed file identifier copied into every payload.
      /// </summary>
      private int AV21tmpArchivoID ;
      private int AV22tmpid ;
      /// <summary>
      /// Service port; 0 means the location's own port is left unchanged.
      /// </summary>
      private int AV17ParWSBUCPort ;
      private int A738ParWSBUCPort ;
      private int A402Acta_RC13_Vendedor ;
      private int A353Acta_TGT_HDL ;
      private int A26CODIGOAGENTE ;
      private int A658VendedorCodigo ;
      private int AV10ErrorCode ;
      private long A374Acta_Folio ;
      private long A385Acta_KM ;
      private long A671Acta_NroFactura ;
      private string AV20tbcountry ;
      private string AV16ParWSBUCHost ;
      private string AV14ParWSBUCBaseUrl ;
      private string A5tbCountry ;
      private string A736ParWSBUCHost ;
      private string A734ParWSBUCBaseUrl ;
      private string A735ParWSBUCExecute ;
      private string AV15ParWSBUCExecute ;
      private string A354Acta_TGT_AGENT ;
      private string A18Acta_TGT_FGNR ;
      private string A345Acta_TGT_FZGKOMM ;
      private string A384Acta_PlacaPatente ;
      private string A669Acta_TGT_FZGART ;
      private string A344Acta_TGT_FABFAB ;
      private string A346Acta_TGT_MODELL ;
      private string A347Acta_TGT_MODBEZ ;
      private string A906Acta_TGT_MGTMG ;
      private string A350Acta_TGT_Color ;
      private string A348Acta_TGT_MJGI ;
      private string A392Acta_RC13_IdCliente ;
      private string A394Acta_RC13_Nombres ;
      private string A395Acta_RC13_Apellidos ;
      private string A400Acta_RC13_Tratamiento ;
      private string A403Acta_RC13_Celular ;
      private string A404Acta_RC13_Telefono ;
      private string A396Acta_RC13_Direccion ;
      private string A398Acta_RC13_ComunaId ;
      private string A391Acta_RetiraNombre ;
      private string A390Acta_RetiraCedula ;
      private string AV9acta_Tgt_fgnr ;
      private string AV39AgenteLocalId ;
      private string A27AgenteLocalId ;
      private string A436AgenteDirDest ;
      private string AV36Acta_RC13_Tratamiento ;
      private string AV32ComunaId ;
      private string AV33CiudadId ;
      private string AV34RegionId ;
      private string A659VendedorNombre ;
      private string AV37TVCodigo ;
      private string AV38TVDescripcion ;
      private string AV11ErrorMsg ;
      private string A25ComunaId ;
      private string A24CiudadId ;
      private string A23RegionId ;
      private string A668TVCodigo ;
      private string A673TVDescripcion ;
      private DateTime GXt_dtime1 ;
      /// <summary>
      /// Lower bound for Acta_ServerFecha in the main query: today plus AV30opc days.
      /// </summary>
      private DateTime AV31Acta_ServerFecha ;
      /// <summary>
      /// Today's date, set in initialize. It is the base of the date window.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A717Acta_ServerFecha ;
      private DateTime A375Acta_Fecha ;
      private DateTime A687Acta_FechaReg ;
      /// <summary>
      /// Null flags that match the row fields. Each is true when the last fetched column was NULL
      /// in the database.
      /// </summary>
      private bool n5tbCountry ;
      private bool n736ParWSBUCHost ;
      private bool n734ParWSBUCBaseUrl ;
      private bool n737ParWSBUCSecure ;
      private bool n738ParWSBUCPort ;
      private bool n735ParWSBUCExecute ;
      private bool n402Acta_RC13_Vendedor ;
      private bool n354Acta_TGT_AGENT ;
      private bool n353Acta_TGT_HDL ;
      private bool n717Acta_ServerFecha ;
      private bool n374Acta_Folio ;
      private bool n375Acta_Fecha ;
      private bool n345Acta_TGT_FZGKOMM ;
      private bool n384Acta_PlacaPatente ;
      private bool n669Acta_TGT_FZGART ;
      private bool n344Acta_TGT_FABFAB ;
      private bool n346Acta_TGT_MODELL ;
      private bool n347Acta_TGT_MODBEZ ;
      private bool n906Acta_TGT_MGTMG ;
      private bool n350Acta_TGT_Color ;
      private bool n348Acta_TGT_MJGI ;
      private bool n385Acta_KM ;
      private bool n687Acta_FechaReg ;
      private bool n671Acta_NroFactura ;
      private bool n392Acta_RC13_IdCliente ;
      private bool n394Acta_RC13_Nombres ;
      private bool n395Acta_RC13_Apellidos ;
      private bool n400Acta_RC13_Tratamiento ;
      private bool n403Acta_RC13_Celular ;
      private bool n404Acta_RC13_Telefono ;
      private bool n405Acta_RC13_Correo ;
      private bool n396Acta_RC13_Direccion ;
      private bool n398Acta_RC13_ComunaId ;
      private bool n380Acta_Observacion ;
      private bool n381Acta_AceptaLegal ;
      private bool n382Acta_AceptaNotificaciones ;
      private bool n797Acta_Cupones_Reclamado ;
      private bool n389Acta_RetiraCliente ;
      private bool n391Acta_RetiraNombre ;
      private bool n390Acta_RetiraCedula ;
      private bool n436AgenteDirDest ;
      /// <summary>
      /// Early-exit request from S111 or S121. Both routines set it to false at their start, and
      /// ExecutePrivate checks it after each call.
      /// </summary>
      private bool returnInSub ;
      private bool n659VendedorNombre ;
      private bool n24CiudadId ;
      private bool n23RegionId ;
      private bool n673TVDescripcion ;
      private string A405Acta_RC13_Correo ;
      private string A380Acta_Observacion ;
      /// <summary>
      /// Service location used by the web-service client, set up from the parameter row before the
      /// first call.
      /// </summary>
      private GeneXus.Utils.GxLocation AV13location ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Offset holder used only by executeUdp as its in/out argument.
      /// </summary>
      private short aP0_opc ;
      /// <summary>
      /// Cursor provider shared by all seven queries. Each query is addressed by its index in
      /// getCursors.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0, the parameter row.
      /// </summary>
      private short[] P002X2_A29ParCodigo ;
      private string[] P002X2_A5tbCountry ;
      private bool[] P002X2_n5tbCountry ;
      private string[] P002X2_A736ParWSBUCHost ;
      private bool[] P002X2_n736ParWSBUCHost ;
      private string[] P002X2_A734ParWSBUCBaseUrl ;
      private bool[] P002X2_n734ParWSBUCBaseUrl ;
      private short[] P002X2_A737ParWSBUCSecure ;
      private bool[] P002X2_n737ParWSBUCSecure ;
      private int[] P002X2_A738ParWSBUCPort ;
      private bool[] P002X2_n738ParWSBUCPort ;
      private string[] P002X2_A735ParWSBUCExecute ;
      private bool[] P002X2_n735ParWSBUCExecute ;
      /// <summary>
      /// Payload for the row being sent. It is recreated for every Actas row.
      /// </summary>
      private SdtSDTtmpData AV35SDTtmpData ;
      /// <summary>
      /// Fetch buffers for cursor 1, the main Actas query. They are overwritten on every readNext.
      /// </summary>
      private string[] P002X3_A5tbCountry ;
      private bool[] P002X3_n5tbCountry ;
      private int[] P002X3_A402Acta_RC13_Vendedor ;
      private bool[] P002X3_n402Acta_RC13_Vendedor ;
      private string[] P002X3_A354Acta_TGT_AGENT ;
      private bool[] P002X3_n354Acta_TGT_AGENT ;
      private int[] P002X3_A353Acta_TGT_HDL ;
      private bool[] P002X3_n353Acta_TGT_HDL ;
      private DateTime[] P002X3_A717Acta_ServerFecha ;
      private bool[] P002X3_n717Acta_ServerFecha ;
      private long[] P002X3_A374Acta_Folio ;
      private bool[] P002X3_n374Acta_Folio ;
      private string[] P002X3_A18Acta_TGT_FGNR ;
      private DateTime[] P002X3_A375Acta_Fecha ;
      private bool[] P002X3_n375Acta_Fecha ;
      private string[] P002X3_A345Acta_TGT_FZGKOMM ;
      private bool[] P002X3_n345Acta_TGT_FZGKOMM ;
      private string[] P002X3_A384Acta_PlacaPatente ;
      private bool[] P002X3_n384Acta_PlacaPatente ;
      private string[] P002X3_A669Acta_TGT_FZGART ;
      private bool[] P002X3_n669Acta_TGT_FZGART ;
      private string[] P002X3_A344Acta_TGT_FABFAB ;
      private bool[] P002X3_n344Acta_TGT_FABFAB ;
      private string[] P002X3_A346Acta_TGT_MODELL ;
      private bool[] P002X3_n346Acta_TGT_MODELL ;
      private string[] P002X3_A347Acta_TGT_MODBEZ ;
      private bool[] P002X3_n347Acta_TGT_MODBEZ ;
      private string[] P002X3_A906Acta_TGT_MGTMG ;
      private bool[] P002X3_n906Acta_TGT_MGTMG ;
      private string[] P002X3_A350Acta_TGT_Color ;
      private bool[] P002X3_n350Acta_TGT_Color ;
      private string[] P002X3_A348Acta_TGT_MJGI ;
      private bool[] P002X3_n348Acta_TGT_MJGI ;
      private long[] P002X3_A385Acta_KM ;
      private bool[] P002X3_n385Acta_KM ;
      private DateTime[] P002X3_A687Acta_FechaReg ;
      private bool[] P002X3_n687Acta_FechaReg ;
      private long[] P002X3_A671Acta_NroFactura ;
      private bool[] P002X3_n671Acta_NroFactura ;
      private string[] P002X3_A392Acta_RC13_IdCliente ;
      private bool[] P002X3_n392Acta_RC13_IdCliente ;
      private string[] P002X3_A394Acta_RC13_Nombres ;
      private bool[] P002X3_n394Acta_RC13_Nombres ;
      private string[] P002X3_A395Acta_RC13_Apellidos ;
      private bool[] P002X3_n395Acta_RC13_Apellidos ;
      private string[] P002X3_A400Acta_RC13_Tratamiento ;
      private bool[] P002X3_n400Acta_RC13_Tratamiento ;
      private string[] P002X3_A403Acta_RC13_Celular ;
      private bool[] P002X3_n403Acta_RC13_Celular ;
      private string[] P002X3_A404Acta_RC13_Telefono ;
      private bool[] P002X3_n404Acta_RC13_Telefono ;
      private string[] P002X3_A405Acta_RC13_Correo ;
      private bool[] P002X3_n405Acta_RC13_Correo ;
      private string[] P002X3_A396Acta_RC13_Direccion ;
      private bool[] P002X3_n396Acta_RC13_Direccion ;
      private string[] P002X3_A398Acta_RC13_ComunaId ;
      private bool[] P002X3_n398Acta_RC13_ComunaId ;
      private string[] P002X3_A380Acta_Observacion ;
      private bool[] P002X3_n380Acta_Observacion ;
      private short[] P002X3_A381Acta_AceptaLegal ;
      private bool[] P002X3_n381Acta_AceptaLegal ;
      private short[] P002X3_A382Acta_AceptaNotificaciones ;
      private bool[] P002X3_n382Acta_AceptaNotificaciones ;
      private short[] P002X3_A797Acta_Cupones_Reclamado ;
      private bool[] P002X3_n797Acta_Cupones_Reclamado ;
      private short[] P002X3_A389Acta_RetiraCliente ;
      private bool[] P002X3_n389Acta_RetiraCliente ;
      private string[] P002X3_A391Acta_RetiraNombre ;
      private bool[] P002X3_n391Acta_RetiraNombre ;
      private string[] P002X3_A390Acta_RetiraCedula ;
      private bool[] P002X3_n390Acta_RetiraCedula ;
      /// <summary>
      /// Fetch buffers for cursors 2 and 3, the two agent lookups. Both share the same column
      /// layout.
      /// </summary>
      private string[] P002X4_A5tbCountry ;
      private bool[] P002X4_n5tbCountry ;
      private int[] P002X4_A26CODIGOAGENTE ;
      private string[] P002X4_A27AgenteLocalId ;
      private string[] P002X4_A436AgenteDirDest ;
      private bool[] P002X4_n436AgenteDirDest ;
      private string[] P002X5_A5tbCountry ;
      private bool[] P002X5_n5tbCountry ;
      private int[] P002X5_A26CODIGOAGENTE ;
      private string[] P002X5_A27AgenteLocalId ;
      private string[] P002X5_A436AgenteDirDest ;
      private bool[] P002X5_n436AgenteDirDest ;
      /// <summary>
      /// Fetch buffers for cursor 4, the seller lookup.
      /// </summary>
      private string[] P002X6_A5tbCountry ;
      private bool[] P002X6_n5tbCountry ;
      private int[] P002X6_A26CODIGOAGENTE ;
      private string[] P002X6_A27AgenteLocalId ;
      private int[] P002X6_A658VendedorCodigo ;
      private string[] P002X6_A659VendedorNombre ;
      private bool[] P002X6_n659VendedorNombre ;
      /// <summary>
      /// SOAP client; its execute sends one payload per call.
      /// </summary>
      private SdtwsTmpData AV29WSTmpData ;
      /// <summary>
      /// Fetch buffers for cursor 5 (commune to city and region) and cursor 6 (sale-type
      /// description).
      /// </summary>
      private string[] P002X7_A25ComunaId ;
      private string[] P002X7_A5tbCountry ;
      private bool[] P002X7_n5tbCountry ;
      private string[] P002X7_A24CiudadId ;
      private bool[] P002X7_n24CiudadId ;
      private string[] P002X7_A23RegionId ;
      private bool[] P002X7_n23RegionId ;
      private string[] P002X8_A668TVCodigo ;
      private string[] P002X8_A5tbCountry ;
      private bool[] P002X8_n5tbCountry ;
      private string[] P002X8_A673TVDescripcion ;
      private bool[] P002X8_n673TVDescripcion ;
   }

   /// <summary>
   /// Holds the SQL text, parameter definitions and column readers for the seven cursors used by
   /// apbucactas. The cursor numbers passed to pr_default.execute are indexes into this helper's
   /// definitions.
   /// </summary>
   public class apbucactas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Creates one forward-only cursor per definition, in the same order. An index such as 5 in
      /// pr_default.execute(5, ...) therefore points at the commune query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static definitions table. It is rebuilt each time cursorDefinitions runs.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Declares each query's parameters, whose order and count must match the value arrays passed
    /// to pr_default.execute, and then the queries themselves.
    /// </summary>
    private void cursorDefinitions( )
    {
       Object[] prmP002X2;
       // Cursor 0 takes only the country code.
       prmP002X2 = new Object[] {
       new ParDef("@AV20tbcountry",GXType.VarChar,2,0)
       };
       Object[] prmP002X3;
       // Cursor 1 takes the country and the lower date bound. The bound is declared as a Date, so
       // rows from any time on that day qualify.
       prmP002X3 = new Object[] {
       new ParDef("@AV20tbcountry",GXType.VarChar,2,0) ,
       new ParDef("@AV31Acta_ServerFecha",GXType.Date,8,0)
       };
       Object[] prmP002X4;
       // Repeated names line up with the flag-and-value pairs the caller passes: n5tbCountry with
       // A5tbCountry, and n353Acta_TGT_HDL with A353Acta_TGT_HDL. The fifth value is the padded
       // HDL text.
       prmP002X4 = new Object[] {
       new ParDef("@tbCountry",GXType.VarChar,2,2) ,
       new ParDef("@tbCountry",GXType.VarChar,2,2) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@AV39AgenteLocalId",GXType.Char,100,0)
       };
       Object[] prmP002X5;
       // Cursor 3 takes flag-and-value pairs for the country, HDL and agent code, six values in
       // all.
       prmP002X5 = new Object[] {
       new ParDef("@tbCountry",GXType.VarChar,2,2) ,
       new ParDef("@tbCountry",GXType.VarChar,2,2) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@Acta_TGT_AGENT",GXType.VarChar,50,7) ,
       new ParDef("@Acta_TGT_AGENT",GXType.VarChar,50,7)
       };
       Object[] prmP002X6;
       // Cursor 4 adds the seller number pair to cursor 3's list, giving eight values.
       prmP002X6 = new Object[] {
       new ParDef("@tbCountry",GXType.VarChar,2,0) ,
       new ParDef("@tbCountry",GXType.VarChar,2,0) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@Acta_TGT_HDL",GXType.Decimal,6,0) ,
       new ParDef("@Acta_TGT_AGENT",GXType.VarChar,50,7) ,
       new ParDef("@Acta_TGT_AGENT",GXType.VarChar,50,7) ,
       new ParDef("@Acta_RC13_Vendedor",GXType.Int32,8,0) ,
       new ParDef("@Acta_RC13_Vendedor",GXType.Int32,8,0)
       };
       Object[] prmP002X7;
       // The commune key is declared as a 5-character NChar. That matches the width of the column
       // value before ExecutePrivate pads it to five.
       prmP002X7 = new Object[] {
       new ParDef("@AV20tbcountry",GXType.VarChar,2,0) ,
       new ParDef("@AV32ComunaId",GXType.NChar,5,0)
       };
       Object[] prmP002X8;
       // Sale-type lookup: country and the sale-type code.
       prmP002X8 = new Object[] {
       new ParDef("@AV20tbcountry",GXType.VarChar,2,0) ,
       new ParDef("@AV37TVCodigo",GXType.VarChar,20,4)
       };
       // SQL for cursors 0 to 6 in index order. Every query reads WITH (NOLOCK). The main Actas
       // query sorts by server date descending, so the newest rows are sent first.
       def = new CursorDef[] {
           new CursorDef("P002X2", "SELECT TOP 1 [ParCodigo], [tbCountry], [ParWSBUCHost], [ParWSBUCBaseUrl], [ParWSBUCSecure], [ParWSBUCPort], [ParWSBUCExecute] FROM [SDT_Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV20tbcountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X2,100,0,true,false )
          ,new CursorDef("P002X3", "SELECT [tbCountry], [Acta_RC13_Vendedor], [Acta_TGT_AGENT], [Acta_TGT_HDL], [Acta_ServerFecha], [Acta_Folio], [Acta_TGT_FGNR], [Acta_Fecha], [Acta_TGT_FZGKOMM], [Acta_PlacaPatente], [Acta_TGT_FZGART], [Acta_TGT_FABFAB], [Acta_TGT_MODELL], [Acta_TGT_MODBEZ], [Acta_TGT_MGTMG], [Acta_TGT_Color], [Acta_TGT_MJGI], [Acta_KM], [Acta_FechaReg], [Acta_NroFactura], [Acta_RC13_IdCliente], [Acta_RC13_Nombres], [Acta_RC13_Apellidos], [Acta_RC13_Tratamiento], [Acta_RC13_Celular], [Acta_RC13_Telefono], [Acta_RC13_Correo], [Acta_RC13_Direccion], [Acta_RC13_ComunaId], [Acta_Observacion], [Acta_AceptaLegal], [Acta_AceptaNotificaciones], [Acta_Cupones_Reclamado], [Acta_RetiraCliente], [Acta_RetiraNombre], [Acta_RetiraCedula] FROM [Actas] WITH (NOLOCK) WHERE [tbCountry] = @AV20tbcountry and [Acta_ServerFecha] >= @AV31Acta_ServerFecha ORDER BY [tbCountry], [Acta_ServerFecha] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X3,100,0,true,false )
          ,new CursorDef("P002X4", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest] FROM [agentesctdc] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry or [tbCountry] = '') and [AgenteLocalId] = @Acta_TGT_HDL or ((CAST(@Acta_TGT_HDL AS decimal(6,0)) = 0 and @AV39AgenteLocalId = '')) ORDER BY [tbCountry], [AgenteLocalId], [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X4,1,0,true,true )
          ,new CursorDef("P002X5", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest] FROM [agentesctdc] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry or [tbCountry] = '') and [AgenteLocalId] = @Acta_TGT_HDL or (CONVERT(char(50),[CODIGOAGENTE]) = @Acta_TGT_AGENT) ORDER BY [tbCountry], [AgenteLocalId], [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X5,1,0,true,true )
          ,new CursorDef("P002X6", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [VendedorCodigo], [VendedorNombre] FROM [vendedores] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry or [tbCountry] = '') and [AgenteLocalId] = @Acta_TGT_HDL or CONVERT(char(50),[CODIGOAGENTE]) = @Acta_TGT_AGENT and [VendedorCodigo] = @Acta_RC13_Vendedor ORDER BY [tbCountry], [AgenteLocalId], [VendedorCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X6,1,0,true,true )
          ,new CursorDef("P002X7", "SELECT TOP 1 [ComunaId], [tbCountry], [CiudadId], [RegionId] FROM [comunas] WITH (NOLOCK) WHERE [tbCountry] = @AV20tbcountry and [ComunaId] = @AV32ComunaId ORDER BY [tbCountry], [ComunaId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X7,1,0,true,true )
          ,new CursorDef("P002X8", "SELECT TOP 1 [TVCodigo], [tbCountry], [TVDescripcion] FROM [tipoventa] WITH (NOLOCK) WHERE [tbCountry] = @AV20tbcountry and [TVCodigo] = @AV37TVCodigo ORDER BY [tbCountry], [TVCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X8,1,0,true,true )
       };
    }

    /// <summary>
    /// Copies the current row of the given cursor into the buffers registered in initialize. The
    /// buf indexes follow the order of each cursor's Object array there, and each wasNull call
    /// refers to the column read just before it.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // One case per cursor index. Each case ends with its own return, so cases never fall
       // through.
       switch ( cursor )
       {
             // Parameter row: host and execute text are read up to 120 characters and the base URL
             // up to 30, each followed by its null flag.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 120);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 30);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((int[]) buf[8])[0] = rslt.getInt(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 120);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
             // Main Actas row: 36 columns into 71 buffers. The FGNR column (column 7) is read
             // without a null flag, so a NULL there cannot be told apart from an empty value.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((long[]) buf[10])[0] = rslt.getLong(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((string[]) buf[12])[0] = rslt.getString(7, 120);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 50);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 100);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((string[]) buf[19])[0] = rslt.getString(11, 6);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((string[]) buf[21])[0] = rslt.getString(12, 255);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((string[]) buf[23])[0] = rslt.getString(13, 10);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                ((string[]) buf[25])[0] = rslt.getString(14, 8);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((string[]) buf[27])[0] = rslt.getString(15, 6);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((string[]) buf[29])[0] = rslt.getString(16, 3);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((string[]) buf[31])[0] = rslt.getString(17, 20);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((long[]) buf[33])[0] = rslt.getLong(18);
                ((bool[]) buf[34])[0] = rslt.wasNull(18);
                ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                ((bool[]) buf[36])[0] = rslt.wasNull(19);
                ((long[]) buf[37])[0] = rslt.getLong(20);
                ((bool[]) buf[38])[0] = rslt.wasNull(20);
                ((string[]) buf[39])[0] = rslt.getString(21, 20);
                ((bool[]) buf[40])[0] = rslt.wasNull(21);
                ((string[]) buf[41])[0] = rslt.getString(22, 40);
                ((bool[]) buf[42])[0] = rslt.wasNull(22);
                ((string[]) buf[43])[0] = rslt.getString(23, 40);
                ((bool[]) buf[44])[0] = rslt.wasNull(23);
                ((string[]) buf[45])[0] = rslt.getString(24, 1);
                ((bool[]) buf[46])[0] = rslt.wasNull(24);
                ((string[]) buf[47])[0] = rslt.getString(25, 35);
                ((bool[]) buf[48])[0] = rslt.wasNull(25);
                ((string[]) buf[49])[0] = rslt.getString(26, 35);
                ((bool[]) buf[50])[0] = rslt.wasNull(26);
                ((string[]) buf[51])[0] = rslt.getString(27, 60);
                ((bool[]) buf[52])[0] = rslt.wasNull(27);
                ((string[]) buf[53])[0] = rslt.getString(28, 40);
                ((bool[]) buf[54])[0] = rslt.wasNull(28);
                ((string[]) buf[55])[0] = rslt.getString(29, 5);
                ((bool[]) buf[56])[0] = rslt.wasNull(29);
                ((string[]) buf[57])[0] = rslt.getString(30, 300);
                ((bool[]) buf[58])[0] = rslt.wasNull(30);
                ((short[]) buf[59])[0] = rslt.getShort(31);
                ((bool[]) buf[60])[0] = rslt.wasNull(31);
                ((short[]) buf[61])[0] = rslt.getShort(32);
                ((bool[]) buf[62])[0] = rslt.wasNull(32);
                ((short[]) buf[63])[0] = rslt.getShort(33);
                ((bool[]) buf[64])[0] = rslt.wasNull(33);
                ((short[]) buf[65])[0] = rslt.getShort(34);
                ((bool[]) buf[66])[0] = rslt.wasNull(34);
                ((string[]) buf[67])[0] = rslt.getString(35, 400);
                ((bool[]) buf[68])[0] = rslt.wasNull(35);
                ((string[]) buf[69])[0] = rslt.getString(36, 10);
                ((bool[]) buf[70])[0] = rslt.wasNull(36);
                return;
             // Cases 2 and 3 read the same agent columns. The address text is read up to 250
             // characters and is the only one with a null flag.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((string[]) buf[3])[0] = rslt.getString(4, 250);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((string[]) buf[3])[0] = rslt.getString(4, 250);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             // Seller row: agent code, local id, seller code and a seller name of up to 50
             // characters with its null flag.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // Commune row: city up to 35 characters and region up to 50, each with a null flag.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 50);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Sale-type row: the description is read up to 35 characters with its null flag.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
