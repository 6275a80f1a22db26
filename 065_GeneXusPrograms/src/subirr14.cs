/*
 * Loads a delimited text file into the ActaEntrega table and stores a summary of what it read in
 * the web session. Each call runs execute, which copies the arguments into fields, resets state in
 * initialize and then runs ExecutePrivate. ExecutePrivate can first delete rows through BORRAR
 * (S121). It then reads the file one line at a time and picks fields by their position. For each
 * line with a non-blank FGNR, it looks up the commune through BUSCACOMUNA (S111) and updates the
 * matching row. pcargar13__default defines the three SQL cursors, numbered 0 to 2 in the order
 * pr_default.execute uses them, and copies the SELECT results into the buffers that initialize
 * registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Security;

namespace GeneXus.Programs
{
    /// <summary>
    /// The state of a run lives in instance fields, and initialize resets them before each execute,
    /// so nothing carries over from a previous call except the arguments copied in.
    /// </summary>
    public class pcargar13 : GXProcedure
    {
        /// <summary>
        /// Standalone entry point: creates its own context and loads the data stores, and IsMain =
        /// true makes cleanup close the connections when the run ends.
        /// </summary>
        public pcargar13( )
        {
            context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
            dsFinanzas = context.GetDataStore("Finanzas");
            dsSytaVia = context.GetDataStore("SytaVia");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MACOCSS", false);
        }

        /// <summary>
        /// Called from other GeneXus code: reuses the caller's context, and IsMain = false leaves
        /// its connections open for the caller after cleanup.
        /// </summary>
        public pcargar13( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsFinanzas = context.GetDataStore("Finanzas");
            dsSytaVia = context.GetDataStore("SytaVia");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// All five arguments are passed by ref, so any change made during the run, such as a blank
        /// country becoming "CL", is copied back to the caller.
        /// </summary>
        public void execute( ref string aP0_tbcountry ,
                             ref string aP1_archivo ,
                             ref string aP2_Op ,
                             ref string aP3_Sep ,
                             ref string aP4_Delimitador )
        {
            this.AV9tbcountry = aP0_tbcountry;
            this.AV17archivo = aP1_archivo;
            this.AV48Op = aP2_Op;
            this.AV37Sep = aP3_Sep;
            this.AV38Delimitador = aP4_Delimitador;
            initialize();
            ExecutePrivate();
            aP0_tbcountry=this.AV9tbcountry;
            aP1_archivo=this.AV17archivo;
            aP2_Op=this.AV48Op;
            aP3_Sep=this.AV37Sep;
            aP4_Delimitador=this.AV38Delimitador;
        }

        /// <summary>
        /// Same as execute, but it passes the instance field aP4_Delimitador as the fifth argument
        /// and returns the delimiter held after the run as the call's value.
        /// </summary>
        public string executeUdp( ref string aP0_tbcountry ,
                                  ref string aP1_archivo ,
                                  ref string aP2_Op ,
                                  ref string aP3_Sep )
        {
            execute(ref aP0_tbcountry, ref aP1_archivo, ref aP2_Op, ref aP3_Sep, ref aP4_Delimitador);
            return AV38Delimitador ;
        }

        /// <summary>
        /// Copies the arguments in and out like execute, but hands the run to SubmitImpl instead of
        /// calling initialize and ExecutePrivate directly.
        /// </summary>
        public void executeSubmit( ref string aP0_tbcountry ,
                                   ref string aP1_archivo ,
                                   ref string aP2_Op ,
                                   ref string aP3_Sep ,
                                   ref string aP4_Delimitador )
        {
            this.AV9tbcountry = aP0_tbcountry;
            this.AV17archivo = aP1_archivo;
            this.AV48Op = aP2_Op;
            this.AV37Sep = aP3_Sep;
            this.AV38Delimitador = aP4_Delimitador;
            SubmitImpl();
            aP0_tbcountry=this.AV9tbcountry;
            aP1_archivo=this.AV17archivo;
            aP2_Op=this.AV48Op;
            aP3_Sep=this.AV37Sep;
            aP4_Delimitador=this.AV38Delimitador;
        }

        /// <summary>
        /// The steps run in this order: default the country, optionally delete, open the file,
        /// process the lines, close the file, publish the session JSON, then clean up.
        /// </summary>
        protected override void ExecutePrivate( )
        {
            // A null, empty or all-blank country becomes "CL" before BORRAR and the commune lookup
            // use it as a filter.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9tbcountry), "") == 0 )
            {
               AV9tbcountry = "CL";
            }
            // Op "S" deletes the country's E/F rows before any line is read, so the deletion
            // happens even if the file later yields no lines. Any other Op value skips the
            // deletion.
            if ( StringUtil.StrCmp(AV48Op, "S") == 0 )
            {
               S121 ();
               if (returnInSub) { cleanup(); return; }
            }
            // Both branches open the file with the same arguments: the caller's separator and
            // delimiter, and windows-1252 encoding.
            if ( StringUtil.StrCmp(AV9tbcountry, "CL") == 0 )
            {
               AV32i = context.FileIOInstance.dfropen(AV17archivo, 1024, AV37Sep, AV38Delimitador, "windows-1252");
            }
            else
            {
               AV32i = context.FileIOInstance.dfropen(AV17archivo, 1024, AV37Sep, AV38Delimitador, "windows-1252");
            }
            // This first dfrnext moves onto the file's first line, and its fields are never read.
            // Each loop test below moves to a further line, so processing starts at the second
            // line.
            AV32i = context.FileIOInstance.dfrnext();
            AV44Registro = 0;
            // The loop continues while dfrnext returns 0 for another line. Inside, every dfrgtxt
            // call takes the next field of that line, so the number and order of reads decide
            // which column each variable gets.
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               // The counter follows column positions: the two reads below discard columns 1 and
               // 2, FGNR is column 3, and the loop that starts at 4 discards columns 4 to 10.
               AV33j = 1;
               while ( AV33j <= 2 )
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
                  AV32i = GXt_int1;
                  AV33j = (short)(AV33j+1);
               }
               // Column 3 is the FGNR key, read with length 17 to match the NChar(17) key
               // parameter of the UPDATE.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV10FGNR, 17) ;
               AV32i = GXt_int1;
               AV33j = 4;
               while ( AV33j <= 10 )
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
                  AV32i = GXt_int1;
                  AV33j = (short)(AV33j+1);
               }
               // Column 11 holds the title text that the chain below turns into a one-letter
               // treatment code.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               // Only these four titles map to a treatment code. Any other title gives "", as on
               // the first record, so no record keeps the previous one's code. FAMILIA gives E and
               // EMPRESA gives F, which are the codes that the BORRAR routine deletes.
               AV18Acta_R13_Tratamiento = "";
               if ( StringUtil.StrCmp(AV21paso, "FAMILIA") == 0 )
               {
                  AV18Acta_R13_Tratamiento = "E";
               }
               else if ( StringUtil.StrCmp(AV21paso, "EMPRESA") == 0 )
               {
                  AV18Acta_R13_Tratamiento = "F";
               }
               else if ( StringUtil.StrCmp(AV21paso, "SEÑOR") == 0 )
               {
                  AV18Acta_R13_Tratamiento = "M";
               }
               else if ( StringUtil.StrCmp(AV21paso, "SEÑORA") == 0 )
               {
                  AV18Acta_R13_Tratamiento = "W";
               }
               // The raw title, not the code, goes into the session list, so titles outside the
               // four known ones still appear there.
               AV45R14_Titulo = AV21paso;
               // Columns 12 to 17 give surname, first names, commune name, address, customer
               // number and customer id, in that order.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV20Acta_R13_Apellidos, 40) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV19Acta_R13_Nombres, 40) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV22Acta_R13_ComunaNombre, 60) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV23Acta_R13_Direccion, 85) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV25Acta_R13_NroCliente, 10) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV24Acta_R13_IdCliente, 10) ;
               AV32i = GXt_int1;
               // Column 18 holds the seller number.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               // Only text of at most three characters after trimming is converted. For example,
               // "12" gives 12, while "1234" or a longer note gives 0, which also keeps the value
               // inside the short range.
               if ( StringUtil.Len( StringUtil.Trim( AV21paso)) <= 3 )
               {
                  AV26Acta_R13_Vendedor = (short)(NumberUtil.Val( AV21paso, "."));
               }
               else
               {
                  AV26Acta_R13_Vendedor = 0;
               }
               // Columns 19 and 20 are read only to move past them.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               // Column 21 is the phone number, column 22 is skipped, and column 23 is the mobile
               // number.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV27Acta_R13_Telefono, 15) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV28Acta_R13_Celular, 15) ;
               AV32i = GXt_int1;
               // Column 24 fills the mobile only when column 23 was blank. Either way exactly one
               // field is consumed, so the columns after it keep their positions.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV28Acta_R13_Celular), "") == 0 )
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV28Acta_R13_Celular, 15) ;
                  AV32i = GXt_int1;
               }
               else
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
                  AV32i = GXt_int1;
               }
               // Column 25 is the email candidate.
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
               AV32i = GXt_int1;
               // Only text that contains "@" counts as an email and is trimmed. For example, "N/A"
               // or a blank field stores "" instead.
               if ( StringUtil.StringSearch( AV21paso, "@", 1) > 0 )
               {
                  AV29Acta_R13_Correo = StringUtil.Trim( AV21paso);
               }
               else
               {
                  AV29Acta_R13_Correo = "";
               }
               // Column 26 is a fallback phone number used only when column 21 was blank. It is
               // read after the email column, so its position in the read order matters.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV27Acta_R13_Telefono), "") == 0 )
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV27Acta_R13_Telefono, 15) ;
                  AV32i = GXt_int1;
               }
               else
               {
                  GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV21paso, 80) ;
                  AV32i = GXt_int1;
               }
               // Lines with a blank FGNR are not written to the database, but they still get an
               // entry in the session list below.
               if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV10FGNR), "") == 0 ) )
               {
                  context.StatusMessage( "R13 "+AV10FGNR );
                  // Every "--" is removed from the commune name before the lookup. For example,
                  // "A--B" becomes "AB" and a name of just "--" becomes "".
                  AV22Acta_R13_ComunaNombre = StringUtil.StringReplace( AV22Acta_R13_ComunaNombre, "--", "");
                  // BUSCACOMUNA has to run before the UPDATE because it fills the city, commune id
                  // and Evvorio values that the UPDATE writes.
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
                  // All null flags are cleared, so every nullable column is written with the value
                  // read or derived, including "" and 0, and never as NULL. Each nullable
                  // parameter is passed as a flag followed by its value. The RC13 and R13 columns
                  // get the same values, and the row is chosen by FGNR.
                  n405Acta_RC13_Correo = false;
                  n404Acta_RC13_Telefono = false;
                  n403Acta_RC13_Celular = false;
                  n402Acta_RC13_Vendedor = false;
                  n401Acta_RC13_CPostal = false;
                  n400Acta_RC13_Tratamiento = false;
                  n655Acta_RC13_ComunaEvvorio = false;
                  n399Acta_RC13_ComunaNombre = false;
                  n398Acta_RC13_ComunaId = false;
                  n397Acta_RC13_Ciudad = false;
                  n396Acta_RC13_Direccion = false;
                  n395Acta_RC13_Apellidos = false;
                  n394Acta_RC13_Nombres = false;
                  n393Acta_RC13_NroCliente = false;
                  n392Acta_RC13_IdCliente = false;
                  n373Acta_R13_Correo = false;
                  n372Acta_R13_Telefono = false;
                  n371Acta_R13_Celular = false;
                  n370Acta_R13_Vendedor = false;
                  n369Acta_R13_CPostal = false;
                  n368Acta_R13_Tratamiento = false;
                  n654Acta_R13_ComunaEvvorio = false;
                  n367Acta_R13_ComunaNombre = false;
                  n366Acta_R13_ComunaId = false;
                  n365Acta_R13_Ciudad = false;
                  n364Acta_R13_Direccion = false;
                  n363Acta_R13_Apellidos = false;
                  n362Acta_R13_Nombres = false;
                  n361Acta_R13_NroCliente = false;
                  n360Acta_R13_IdCliente = false;
                  /* Using cursor P001F2 */
                  pr_default.execute(0, new Object[] {n405Acta_RC13_Correo, AV29Acta_R13_Correo, n404Acta_RC13_Telefono, AV27Acta_R13_Telefono, n403Acta_RC13_Celular, AV28Acta_R13_Celular, n402Acta_RC13_Vendedor, (int)AV26Acta_R13_Vendedor, n400Acta_RC13_Tratamiento, AV18Acta_R13_Tratamiento, n655Acta_RC13_ComunaEvvorio, AV36Acta_R13_ComunaEvvorio, n399Acta_RC13_ComunaNombre, AV22Acta_R13_ComunaNombre, n398Acta_RC13_ComunaId, AV31Acta_R13_ComunaId, n397Acta_RC13_Ciudad, AV30Acta_R13_Ciudad, AV23Acta_R13_Direccion, AV20Acta_R13_Apellidos, AV19Acta_R13_Nombres, AV25Acta_R13_NroCliente, AV24Acta_R13_IdCliente, n373Acta_R13_Correo, AV29Acta_R13_Correo, n372Acta_R13_Telefono, AV27Acta_R13_Telefono, n371Acta_R13_Celular, AV28Acta_R13_Celular, n370Acta_R13_Vendedor, AV26Acta_R13_Vendedor, n368Acta_R13_Tratamiento, AV18Acta_R13_Tratamiento, n654Acta_R13_ComunaEvvorio, AV36Acta_R13_ComunaEvvorio, n367Acta_R13_ComunaNombre, AV22Acta_R13_ComunaNombre, n366Acta_R13_ComunaId, AV31Acta_R13_ComunaId, n365Acta_R13_Ciudad, AV30Acta_R13_Ciudad, AV10FGNR});
                  // The UPDATE cursor is closed right after it runs, and SetUpdated tells the
                  // smart cache that ActaEntrega has changed.
                  pr_default.close(0);
                  pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
               }
               // A new item is created for each line. Reusing one object would make every entry in
               // the collection point to the same item.
               AV43ItemSDTR14 = new SdtSDTR14_SDTR14Item(context);
               // Registro numbers the lines read, starting at 1 for the second line of the file,
               // whether or not that line updated a row.
               AV44Registro = (short)(AV44Registro+1);
               AV43ItemSDTR14.gxTpr_Registro = AV44Registro;
               AV43ItemSDTR14.gxTpr_Fgnr = AV10FGNR;
               AV43ItemSDTR14.gxTpr_Acta_r13_tratamiento = AV45R14_Titulo;
               AV43ItemSDTR14.gxTpr_R14_nnam = AV19Acta_R13_Nombres;
               AV43ItemSDTR14.gxTpr_R14_vnam = AV20Acta_R13_Apellidos;
               // Each line read adds one item, even a line whose FGNR is blank.
               AV42SDTR14.Add(AV43ItemSDTR14, 0);
            }
            // The file is closed only after the loop ends, once dfrnext has stopped returning 0.
            AV32i = context.FileIOInstance.dfrclose();
            // The whole list is stored as JSON under the session key "SDTR14", and it replaces
            // whatever a previous run stored there.
            AV40websession.Set("SDTR14", AV42SDTR14.ToJSonString(false));
            cleanup();
         }

         /// <summary>
         /// BUSCACOMUNA fills the city description, commune id and Evvorio for the current country
         /// and commune name, using the name as a LIKE pattern.
         /// </summary>
         protected void S111( )
         {
            /* 'BUSCACOMUNA' Routine */
            returnInSub = false;
            // These values are reset first, so a name with no match leaves city and commune id as
            // "" and Evvorio as 0, never values from an earlier line.
            AV30Acta_R13_Ciudad = "";
            AV31Acta_R13_ComunaId = "";
            AV36Acta_R13_ComunaEvvorio = 0;
            /* Using cursor P001F3 */
            pr_default.execute(1, new Object[] {AV9tbcountry, AV22Acta_R13_ComunaNombre});
            // Each matching row overwrites the three results. The query is ordered by description,
            // country and commune id, so when several communes match, the last one in that order
            // is kept.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A24CiudadId = P001F3_A24CiudadId[0];
               n24CiudadId = P001F3_n24CiudadId[0];
               A424ComunaDescripcion = P001F3_A424ComunaDescripcion[0];
               n424ComunaDescripcion = P001F3_n424ComunaDescripcion[0];
               A5tbCountry = P001F3_A5tbCountry[0];
               n5tbCountry = P001F3_n5tbCountry[0];
               A423CiudadDescripcion = P001F3_A423CiudadDescripcion[0];
               n423CiudadDescripcion = P001F3_n423CiudadDescripcion[0];
               A25ComunaId = P001F3_A25ComunaId[0];
               A657ComunaEvvorio = P001F3_A657ComunaEvvorio[0];
               n657ComunaEvvorio = P001F3_n657ComunaEvvorio[0];
               A423CiudadDescripcion = P001F3_A423CiudadDescripcion[0];
               n423CiudadDescripcion = P001F3_n423CiudadDescripcion[0];
               AV30Acta_R13_Ciudad = A423CiudadDescripcion;
               AV31Acta_R13_ComunaId = A25ComunaId;
               AV36Acta_R13_ComunaEvvorio = A657ComunaEvvorio;
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }

         /// <summary>
         /// BORRAR deletes every ActaEntrega row of the current country whose treatment code is E
         /// or F.
         /// </summary>
         protected void S121( )
         {
            /* 'BORRAR' Routine */
            returnInSub = false;
            n405Acta_RC13_Correo = false;
            n404Acta_RC13_Telefono = false;
            n403Acta_RC13_Celular = false;
            n402Acta_RC13_Vendedor = false;
            n401Acta_RC13_CPostal = false;
            n400Acta_RC13_Tratamiento = false;
            n655Acta_RC13_ComunaEvvorio = false;
            n399Acta_RC13_ComunaNombre = false;
            n398Acta_RC13_ComunaId = false;
            n397Acta_RC13_Ciudad = false;
            n396Acta_RC13_Direccion = false;
            n395Acta_RC13_Apellidos = false;
            n394Acta_RC13_Nombres = false;
            n393Acta_RC13_NroCliente = false;
            n392Acta_RC13_IdCliente = false;
            n373Acta_R13_Correo = false;
            n372Acta_R13_Telefono = false;
            n371Acta_R13_Celular = false;
            n370Acta_R13_Vendedor = false;
            n369Acta_R13_CPostal = false;
            n368Acta_R13_Tratamiento = false;
            n654Acta_R13_ComunaEvvorio = false;
            n367Acta_R13_ComunaNombre = false;
            n366Acta_R13_ComunaId = false;
            n365Acta_R13_Ciudad = false;
            n364Acta_R13_Direccion = false;
            n363Acta_R13_Apellidos = false;
            n362Acta_R13_Nombres = false;
            n361Acta_R13_NroCliente = false;
            n360Acta_R13_IdCliente = false;
            /* Using cursor P001F4 */
            pr_default.execute(2, new Object[] {AV9tbcountry});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("ActaEntrega") ;
         }

         /// <summary>
         /// Closes the cursors for every run, but closes the connections only when this instance
         /// created its own context.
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
         /// Called by execute before each run: it clears all working values, creates an empty
         /// collection and gets the session.
         /// </summary>
         public override void initialize( )
         {
            AV21paso = "";
            AV10FGNR = "";
            AV18Acta_R13_Tratamiento = "";
            AV45R14_Titulo = "";
            AV20Acta_R13_Apellidos = "";
            AV19Acta_R13_Nombres = "";
            AV22Acta_R13_ComunaNombre = "";
            AV23Acta_R13_Direccion = "";
            AV25Acta_R13_NroCliente = "";
            AV24Acta_R13_IdCliente = "";
            AV27Acta_R13_Telefono = "";
            AV28Acta_R13_Celular = "";
            AV29Acta_R13_Correo = "";
            AV31Acta_R13_ComunaId = "";
            AV30Acta_R13_Ciudad = "";
            A405Acta_RC13_Correo = "";
            A404Acta_RC13_Telefono = "";
            A403Acta_RC13_Celular = "";
            A400Acta_RC13_Tratamiento = "";
            A399Acta_RC13_ComunaNombre = "";
            A398Acta_RC13_ComunaId = "";
            A397Acta_RC13_Ciudad = "";
            A373Acta_R13_Correo = "";
            A372Acta_R13_Telefono = "";
            A371Acta_R13_Celular = "";
            A368Acta_R13_Tratamiento = "";
            A367Acta_R13_ComunaNombre = "";
            A366Acta_R13_ComunaId = "";
            A365Acta_R13_Ciudad = "";
            // The collection starts empty on every run, so the session JSON holds only the lines
            // from this file.
            AV43ItemSDTR14 = new SdtSDTR14_SDTR14Item(context);
            AV42SDTR14 = new GXBaseCollection<SdtSDTR14_SDTR14Item>( context, "SDTR14Item", "ActaEntrega_WEB");
            AV40websession = context.GetSession();
            // Each buffer has one element, and getResults overwrites element 0 for every row
            // fetched by cursor 1.
            P001F3_A24CiudadId = new string[] {""} ;
            P001F3_n24CiudadId = new bool[] {false} ;
            P001F3_A424ComunaDescripcion = new string[] {""} ;
            P001F3_n424ComunaDescripcion = new bool[] {false} ;
            P001F3_A5tbCountry = new string[] {""} ;
            P001F3_n5tbCountry = new bool[] {false} ;
            P001F3_A423CiudadDescripcion = new string[] {""} ;
            P001F3_n423CiudadDescripcion = new bool[] {false} ;
            P001F3_A25ComunaId = new string[] {""} ;
            P001F3_A657ComunaEvvorio = new int[1] ;
            P001F3_n657ComunaEvvorio = new bool[] {false} ;
            A24CiudadId = "";
            A424ComunaDescripcion = "";
            A5tbCountry = "";
            A423CiudadDescripcion = "";
            A25ComunaId = "";
            // The buffer lists are given in cursor order. Cursors 0 and 2 return no rows, so their
            // lists are empty. The order in cursor 1's list has to match the buf indexes in
            // getResults, and P001F3_n5tbCountry is not in that list.
            pr_default = new DataStoreProvider(context, new pcargar13__default(),
               new Object[][] {
                   new Object[] {
                   }
                   , new Object[] {
                   P001F3_A24CiudadId, P001F3_n24CiudadId, P001F3_A424ComunaDescripcion, P001F3_n424ComunaDescripcion, P001F3_A5tbCountry, P001F3_A423CiudadDescripcion, P001F3_n423CiudadDescripcion, P001F3_A25ComunaId, P001F3_A657ComunaEvvorio, P001F3_n657ComunaEvvorio
                   }
                   , new Object[] {
                   }
               }
            );
         }

         /// <summary>
         /// AV32i receives the status code of each file call, and every call overwrites the
         /// previous one.
         /// </summary>
         private short AV32i ;
         private short AV44Registro ;
         private short AV33j ;
         private short AV26Acta_R13_Vendedor ;
         /// <summary>
         /// GXt_int1 holds a dfrgtxt result briefly before it is copied into AV32i.
         /// </summary>
         private short GXt_int1 ;
         private short A370Acta_R13_Vendedor ;
         private int AV36Acta_R13_ComunaEvvorio ;
         private int A402Acta_RC13_Vendedor ;
         private int A655Acta_RC13_ComunaEvvorio ;
         private int A654Acta_R13_ComunaEvvorio ;
         private int A657ComunaEvvorio ;
         private string AV9tbcountry ;
         private string AV17archivo ;
         private string AV48Op ;
         private string AV37Sep ;
         private string AV38Delimitador ;
         private string AV21paso ;
         private string AV10FGNR ;
         private string AV18Acta_R13_Tratamiento ;
         private string AV45R14_Titulo ;
         private string AV20Acta_R13_Apellidos ;
         private string AV19Acta_R13_Nombres ;
         private string AV22Acta_R13_ComunaNombre ;
         private string AV23Acta_R13_Direccion ;
         private string AV25Acta_R13_NroCliente ;
         private string AV24Acta_R13_IdCliente ;
         private string AV27Acta_R13_Telefono ;
         private string AV28Acta_R13_Celular ;
         private string AV29Acta_R13_Correo ;
         private string AV31Acta_R13_ComunaId ;
         private string AV30Acta_R13_Ciudad ;
         private string A404Acta_RC13_Telefono ;
         private string A403Acta_RC13_Celular ;
         private string A400Acta_RC13_Tratamiento ;
         private string A399Acta_RC13_ComunaNombre ;
         private string A398Acta_RC13_ComunaId ;
         private string A397Acta_RC13_Ciudad ;
         private string A373Acta_R13_Correo ;
         private string A372Acta_R13_Telefono ;
         private string A371Acta_R13_Celular ;
         private string A368Acta_R13_Tratamiento ;
         private string A367Acta_R13_ComunaNombre ;
         private string A366Acta_R13_ComunaId ;
         private string A365Acta_R13_Ciudad ;
         private string A24CiudadId ;
         private string A424ComunaDescripcion ;
         private string A5tbCountry ;
         private string A423CiudadDescripcion ;
         private string A25ComunaId ;
         /// <summary>
         /// returnInSub is set to false at the start of each subroutine, and ExecutePrivate checks
         /// it after each subroutine call to decide whether to stop early.
         /// </summary>
         private bool returnInSub ;
         private bool n405Acta_RC13_Correo ;
         private bool n404Acta_RC13_Telefono ;
         private bool n403Acta_RC13_Celular ;
         private bool n402Acta_RC13_Vendedor ;
         private bool n401Acta_RC13_CPostal ;
         private bool n400Acta_RC13_Tratamiento ;
         private bool n655Acta_RC13_ComunaEvvorio ;
         private bool n399Acta_RC13_ComunaNombre ;
         private bool n398Acta_RC13_ComunaId ;
         private bool n397Acta_RC13_Ciudad ;
         private bool n396Acta_RC13_Direccion ;
         private bool n395Acta_RC13_Apellidos ;
         private bool n394Acta_RC13_Nombres ;
         private bool n393Acta_RC13_NroCliente ;
         private bool n392Acta_RC13_IdCliente ;
         private bool n373Acta_R13_Correo ;
         private bool n372Acta_R13_Telefono ;
         private bool n371Acta_R13_Celular ;
         private bool n370Acta_R13_Vendedor ;
         private bool n369Acta_R13_CPostal ;
         private bool n368Acta_R13_Tratamiento ;
         private bool n654Acta_R13_ComunaEvvorio ;
         private bool n367Acta_R13_ComunaNombre ;
         private bool n366Acta_R13_ComunaId ;
         private bool n365Acta_R13_Ciudad ;
         private bool n364Acta_R13_Direccion ;
         private bool n363Acta_R13_Apellidos ;
         private bool n362Acta_R13_Nombres ;
         private bool n361Acta_R13_NroCliente ;
         private bool n360Acta_R13_IdCliente ;
         private bool n24CiudadId ;
         private bool n424ComunaDescripcion ;
         private bool n5tbCountry ;
         private bool n423CiudadDescripcion ;
         private bool n657ComunaEvvorio ;
         private string A405Acta_RC13_Correo ;
         private GeneXus.Http.IGxSession AV40websession ;
         private IGxDataStore dsFinanzas ;
         private IGxDataStore dsSytaVia ;
         private IGxDataStore dsDefault ;
         private string aP0_tbcountry ;
         private string aP1_archivo ;
         private string aP2_Op ;
         private string aP3_Sep ;
         private string aP4_Delimitador ;
         /// <summary>
         /// pr_default runs the three cursors of pcargar13__default by index: 0 is the UPDATE, 1 is
         /// the commune SELECT and 2 is the DELETE.
         /// </summary>
         private IDataStoreProvider pr_default ;
         private string[] P001F3_A24CiudadId ;
         private bool[] P001F3_n24CiudadId ;
         private string[] P001F3_A424ComunaDescripcion ;
         private bool[] P001F3_n424ComunaDescripcion ;
         private string[] P001F3_A5tbCountry ;
         private bool[] P001F3_n5tbCountry ;
         private string[] P001F3_A423CiudadDescripcion ;
         private bool[] P001F3_n423CiudadDescripcion ;
         private string[] P001F3_A25ComunaId ;
         private int[] P001F3_A657ComunaEvvorio ;
         private bool[] P001F3_n657ComunaEvvorio ;
         private GXBaseCollection<SdtSDTR14_SDTR14Item> AV42SDTR14 ;
         private SdtSDTR14_SDTR14Item AV43ItemSDTR14 ;
   }

   /// <summary>
   /// Describes this procedure's SQL cursors and copies the rows of the SELECT into the procedure's
   /// buffers.
   /// </summary>
   public class pcargar13__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order sets the cursor numbers: the UPDATE and DELETE become update cursors at 0
      /// and 2, and the SELECT becomes a for-each cursor at 1.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// The definitions are static, so all instances share them, and they are built once, on the
     /// first call to cursorDefinitions.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null ) {
      Object[] prmP001F2;
      // There is one ParDef for each SQL placeholder. A ParDef marked Nullable takes two entries
      // in the value array passed to execute, a null flag and then the value. This turns 24
      // definitions into the 42 values passed for the UPDATE.
      prmP001F2 = new Object[] {
      new ParDef("Acta_RC13_Correo",GXType.NVarChar,100,0){Nullable=true} ,
      new ParDef("Acta_RC13_Telefono",GXType.NVarChar,15,0){Nullable=true} ,
      new ParDef("Acta_RC13_Celular",GXType.NVarChar,15,0){Nullable=true} ,
      new ParDef("Acta_RC13_Vendedor",GXType.Int32,4,0){Nullable=true} ,
      new ParDef("Acta_RC13_Tratamiento",GXType.NVarChar,1,0){Nullable=true} ,
      new ParDef("Acta_RC13_ComunaEvvorio",GXType.Int32,4,0){Nullable=true} ,
      new ParDef("Acta_RC13_ComunaNombre",GXType.NVarChar,60,0){Nullable=true} ,
      new ParDef("Acta_RC13_ComunaId",GXType.NChar,5,0){Nullable=true} ,
      new ParDef("Acta_RC13_Ciudad",GXType.NVarChar,40,0){Nullable=true} ,
      new ParDef("Acta_R13_Direccion",GXType.NVarChar,100,0) ,
      new ParDef("Acta_R13_Apellidos",GXType.NVarChar,40,0) ,
      new ParDef("Acta_R13_Nombres",GXType.NVarChar,40,0) ,
      new ParDef("Acta_R13_NroCliente",GXType.NVarChar,10,0) ,
      new ParDef("Acta_R13_IdCliente",GXType.NVarChar,20,0) ,
      new ParDef("Acta_R13_Correo",GXType.NVarChar,100,0){Nullable=true} ,
      new ParDef("Acta_R13_Telefono",GXType.NVarChar,15,0){Nullable=true} ,
      new ParDef("Acta_R13_Celular",GXType.NVarChar,15,0){Nullable=true} ,
      new ParDef("Acta_R13_Vendedor",GXType.Int16,4,0){Nullable=true} ,
      new ParDef("Acta_R13_Tratamiento",GXType.NVarChar,1,0){Nullable=true} ,
      new ParDef("Acta_R13_ComunaEvvorio",GXType.Int32,4,0){Nullable=true} ,
      new ParDef("Acta_R13_ComunaNombre",GXType.NVarChar,60,0){Nullable=true} ,
      new ParDef("Acta_R13_ComunaId",GXType.NChar,5,0){Nullable=true} ,
      new ParDef("Acta_R13_Ciudad",GXType.NVarChar,40,0){Nullable=true} ,
      new ParDef("Acta_RC13_FGNR",GXType.NChar,17,0)
      };
      Object[] prmP001F3;
      // The country is bound as NChar(2), and the commune name is bound unchanged as the LIKE
      // pattern, with no wildcards added.
      prmP001F3 = new Object[] {
      new ParDef("AV9tbcountry",GXType.NChar,2,0) ,
      new ParDef("AV22Acta_R13_ComunaNombre",GXType.NVarChar,60,0)
      };
      Object[] prmP001F4;
      prmP001F4 = new Object[] {
      new ParDef("AV9tbcountry",GXType.NChar,2,0)
      };
      // The position of each definition here has to match its index in getCursors and in the
      // pr_default.execute calls.
      def = new CursorDef[] {
          new CursorDef("P001F2", "UPDATE [ActaEntrega] SET [Acta_RC13_Correo]=@Acta_RC13_Correo, [Acta_R13_Correo]=@Acta_R13_Correo, [Acta_RC13_Telefono]=@Acta_RC13_Telefono, [Acta_R13_Telefono]=@Acta_R13_Telefono, [Acta_RC13_Celular]=@Acta_RC13_Celular, [Acta_R13_Celular]=@Acta_R13_Celular, [Acta_RC13_Vendedor]=@Acta_RC13_Vendedor, [Acta_R13_Vendedor]=@Acta_R13_Vendedor, [Acta_RC13_Tratamiento]=@Acta_RC13_Tratamiento, [Acta_R13_Tratamiento]=@Acta_R13_Tratamiento, [Acta_RC13_ComunaEvvorio]=@Acta_RC13_ComunaEvvorio, [Acta_R13_ComunaEvvorio]=@Acta_R13_ComunaEvvorio, [Acta_RC13_ComunaNombre]=@Acta_RC13_ComunaNombre, [Acta_R13_ComunaNombre]=@Acta_R13_ComunaNombre, [Acta_RC13_ComunaId]=@Acta_RC13_ComunaId, [Acta_R13_ComunaId]=@Acta_R13_ComunaId, [Acta_RC13_Ciudad]=@Acta_RC13_Ciudad, [Acta_R13_Ciudad]=@Acta_R13_Ciudad, [Acta_R13_Direccion]=@Acta_R13_Direccion, [Acta_R13_Apellidos]=@Acta_R13_Apellidos, [Acta_R13_Nombres]=@Acta_R13_Nombres, [Acta_R13_NroCliente]=@Acta_R13_NroCliente, [Acta_R13_IdCliente]=@Acta_R13_IdCliente  WHERE [Acta_RC13_FGNR] = @Acta_RC13_FGNR", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, prmP001F2)
         ,new CursorDef("P001F3", "SELECT [CiudadId], [ComunaDescripcion], [tbCountry], [CiudadDescripcion], [ComunaId], [ComunaEvvorio] FROM [Comuna] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbcountry and [ComunaDescripcion] like @AV22Acta_R13_ComunaNombre ORDER BY [ComunaDescripcion], [tbCountry], [ComunaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP001F3,0, GxCacheFrequency.OFF ,true,false )
         ,new CursorDef("P001F4", "DELETE FROM [ActaEntrega] WHERE ([Acta_R13_Tratamiento] = 'E' OR [Acta_R13_Tratamiento] = 'F') AND ([tbCountry] = @AV9tbcountry) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, prmP001F4)
       };
         }
     }

     /// <summary>
     /// Only cursor 1 returns rows, so the UPDATE and DELETE cursors need no case here.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // The buf indexes follow the list registered in initialize. tbCountry has no null
              // flag here, so its value goes to buf[4] and the city description shifts to buf[5].
              case 1 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((bool[]) buf[1])[0] = rslt.wasNull(1);
                 ((string[]) buf[2])[0] = rslt.getVarchar(2);
                 ((bool[]) buf[3])[0] = rslt.wasNull(2);
                 ((string[]) buf[4])[0] = rslt.getString(3, 2);
                 ((string[]) buf[5])[0] = rslt.getVarchar(4);
                 ((bool[]) buf[6])[0] = rslt.wasNull(4);
                 ((string[]) buf[7])[0] = rslt.getString(5, 5);
                 ((int[]) buf[8])[0] = rslt.getInt(6);
                 ((bool[]) buf[9])[0] = rslt.wasNull(6);
                 return;
        }
     }
  }

}
