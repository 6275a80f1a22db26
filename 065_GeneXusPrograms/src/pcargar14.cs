using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Context;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Loads a delimited file into Datos_R14, updating or inserting one row per record that has a
   /// chassis. A summary of all records is left in the web session.
   /// </summary>
   public class pcargar14 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It owns its own context, so cleanup closes the connections.
      /// </summary>
      public pcargar14( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS", false);
      }

      /// <summary>
      /// Entry point for calls from another program. It uses the caller's context, and cleanup
      /// leaves its connections open.
      /// </summary>
      public pcargar14( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsSytaVia = context.GetDataStore("SytaVia");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the load synchronously. The ref parameters are copied back afterwards, so a blank
      /// country comes back to the caller as "CL".
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_archivo ,
                           ref string aP2_Op ,
                           ref string aP3_Sep ,
                           ref string aP4_Delimitador )
      {
         this.AV34tbcountry = aP0_tbcountry;
         this.AV23archivo = aP1_archivo;
         this.AV70Op = aP2_Op;
         this.AV33Sep = aP3_Sep;
         this.AV24Delimitador = aP4_Delimitador;
         initialize();
         ExecutePrivate();
         aP0_tbcountry=this.AV34tbcountry;
         aP1_archivo=this.AV23archivo;
         aP2_Op=this.AV70Op;
         aP3_Sep=this.AV33Sep;
         aP4_Delimitador=this.AV24Delimitador;
      }

      /// <summary>
      /// Variant that returns the delimiter in place of taking it by ref.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref string aP1_archivo ,
                                ref string aP2_Op ,
                                ref string aP3_Sep )
      {
         execute(ref aP0_tbcountry, ref aP1_archivo, ref aP2_Op, ref aP3_Sep, ref aP4_Delimitador);
         return AV24Delimitador ;
      }

      /// <summary>
      /// Queues the load through SubmitImpl and does not run it in place. The parameters are copied
      /// back right after submission.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_archivo ,
                                 ref string aP2_Op ,
                                 ref string aP3_Sep ,
                                 ref string aP4_Delimitador )
      {
         this.AV34tbcountry = aP0_tbcountry;
         this.AV23archivo = aP1_archivo;
         this.AV70Op = aP2_Op;
         this.AV33Sep = aP3_Sep;
         this.AV24Delimitador = aP4_Delimitador;
         SubmitImpl();
         aP0_tbcountry=this.AV34tbcountry;
         aP1_archivo=this.AV23archivo;
         aP2_Op=this.AV70Op;
         aP3_Sep=this.AV33Sep;
         aP4_Delimitador=this.AV24Delimitador;
      }

      protected override void ExecutePrivate( )
      {
         // A blank country defaults to "CL". Trailing spaces count as blank.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV34tbcountry), "") == 0 )
         {
            AV34tbcountry = "CL";
         }
         // The file is read as windows-1252, with AV33Sep as the field separator and
         // AV24Delimitador as the text delimiter.
         AV26i = (short)(context.FileIOInstance.dfropen(AV23archivo, 1024, AV33Sep, AV24Delimitador, "windows-1252"));
         // Reads and discards the first record so that the header line is never loaded or counted.
         // The loop below starts at the second record.
         AV26i = (short)(context.FileIOInstance.dfrnext());
         AV37Registro = 0;
         // dfrnext returns 0 while a record was read. Any other value ends the loop, including end
         // of file.
         while ( context.FileIOInstance.dfrnext() == 0 )
         {
            // Fields are read strictly in file order, and each length matches the width of its
            // column. Changing the order or the count of these reads shifts every later field.
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV40R14_Fab, 2));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV41R14_NroCom, 7));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV38R14_Chassis, 17));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV42R14_Tipo, 2));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV43R14_CodModelo, 10));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV44R14_DescModelo, 45));
            AV26i = (short)(GXt_int1);
            GXt_decimal2 = (decimal)(AV45R14_Grupo);
            // dfrgnum returns a decimal, and the casts below narrow it to short or int. Casting
            // from decimal throws OverflowException when the value is out of range, so a Grupo or
            // Vendedor value above 32767 stops the load.
            GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
            AV45R14_Grupo = (short)(GXt_decimal2);
            AV26i = (short)(GXt_int1);
            GXt_decimal2 = (decimal)(AV46R14_Dealer);
            GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
            AV46R14_Dealer = (int)(GXt_decimal2);
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV47R14_DealerName, 40));
            AV26i = (short)(GXt_int1);
            GXt_decimal2 = (decimal)(AV39R14_Agente);
            GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
            AV39R14_Agente = (int)(GXt_decimal2);
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV48R14_Titulo, 10));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV49R14_NNam, 45));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV50R14_VNam, 30));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV51R14_Ort, 35));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV52R14_Srt, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV53R14_DuId, 15));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV54R14_NroIco, 15));
            AV26i = (short)(GXt_int1);
            GXt_decimal2 = (decimal)(AV55R14_Vendedor);
            GXt_int1 = (short)(context.FileIOInstance.dfrgnum( out  GXt_decimal2));
            AV55R14_Vendedor = (short)(GXt_decimal2);
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV56R14_Usuario, 30));
            AV26i = (short)(GXt_int1);
            // This field holds both the entry date and the entry time, and they are split apart
            // below.
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV31paso, 80));
            AV26i = (short)(GXt_int1);
            // The date part of the combined field is taken by fixed position: year from characters
            // 1 to 4, month from 6 to 7 and day from 9 to 10. The separators at 5 and 8 are
            // skipped, so the field must follow a year-month-day layout with one-character
            // separators. Non-numeric text in those positions gives zero for that part.
            AV57R14_UsuarioFechaIngreso = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV31paso, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV31paso, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV31paso, 9, 2), ".")));
            // The time is the 8 characters starting at position 12, which is the part after the
            // date and one separator. This length matches the 8-character UsuarioHoraIngreso
            // column.
            AV58R14_UsuarioHoraIngreso = StringUtil.Substring( AV31paso, 12, 8);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV59R14_Fir, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV60R14_Fax, 10));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV61R14_Han, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV62R14_Pri, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV63R14_Email, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV64R14_Fir2, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV65R14_Fax2, 10));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV66R14_Han2, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV67R14_Pri2, 60));
            AV26i = (short)(GXt_int1);
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV68R14_Email2, 60));
            AV26i = (short)(GXt_int1);
            // Only records with a non-blank chassis touch the database. Records with a blank
            // chassis are still counted and added to the session summary below.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV38R14_Chassis), "") != 0 )
            {
               context.StatusMessage( "R14 "+AV38R14_Chassis);
               // The time is fetched again for every record, so CargaHora can differ from one row
               // to the next within a run. CargaFecha comes from Gx_date, which is set once in
               // initialize, so every row in a run shares one load date.
               new gethora(context ).execute( ref  AV69Hora) ;
               AV71GXLvl48 = 0;
               // These flags are cleared before the update so that every column is written as a
               // value and not as NULL.
               n965R14_CargaHora = false;
               n964R14_CargaFecha = false;
               n963R14_Email2 = false;
               n962R14_Pri2 = false;
               n961R14_Han2 = false;
               n960R14_Fax2 = false;
               n959R14_Fir2 = false;
               n958R14_Email = false;
               n957R14_Pri = false;
               n956R14_Han = false;
               n955R14_Fax = false;
               n954R14_Fir = false;
               n953R14_UsuarioHoraIngreso = false;
               n952R14_UsuarioFechaIngreso = false;
               n951R14_Usuario = false;
               n950R14_Vendedor = false;
               n949R14_NroIco = false;
               n948R14_DuId = false;
               n947R14_Srt = false;
               n946R14_Ort = false;
               n945R14_VNam = false;
               n944R14_NNam = false;
               n943R14_Titulo = false;
               n942R14_Agente = false;
               n941R14_DealerName = false;
               n940R14_Dealer = false;
               n939R14_Grupo = false;
               n938R14_DescModelo = false;
               n937R14_CodModelo = false;
               n936R14_Tipo = false;
               /* Using cursor P00472 */
               pr_default.execute(0, new Object[] {n965R14_CargaHora, AV69Hora, n964R14_CargaFecha, Gx_date, n963R14_Email2, AV68R14_Email2, n962R14_Pri2, AV67R14_Pri2, n961R14_Han2, AV66R14_Han2, n960R14_Fax2, AV65R14_Fax2, n959R14_Fir2, AV64R14_Fir2, n958R14_Email, AV63R14_Email, n957R14_Pri, AV62R14_Pri, n956R14_Han, AV61R14_Han, n955R14_Fax, AV60R14_Fax, n954R14_Fir, AV59R14_Fir, n953R14_UsuarioHoraIngreso, AV58R14_UsuarioHoraIngreso, n952R14_UsuarioFechaIngreso, AV57R14_UsuarioFechaIngreso, n951R14_Usuario, AV56R14_Usuario, n950R14_Vendedor, AV55R14_Vendedor, AV54R14_NroIco, AV53R14_DuId, n947R14_Srt, AV52R14_Srt, n946R14_Ort, AV51R14_Ort, n945R14_VNam, AV50R14_VNam, n944R14_NNam, AV49R14_NNam, n943R14_Titulo, AV48R14_Titulo, n942R14_Agente, AV39R14_Agente, n941R14_DealerName, AV47R14_DealerName, n940R14_Dealer, AV46R14_Dealer, n939R14_Grupo, AV45R14_Grupo, n938R14_DescModelo, AV44R14_DescModelo, n937R14_CodModelo, AV43R14_CodModelo, n936R14_Tipo, AV42R14_Tipo, AV34tbcountry, AV40R14_Fab, AV41R14_NroCom, AV38R14_Chassis});
               // Status 101 after the update means no row matched. Any other status marks the
               // record as found, so the insert is skipped.
               if ( (pr_default.getStatus(0) != 101) )
               {
                  AV71GXLvl48 = 1;
               }
               pr_default.close(0);
               // Marks Datos_R14 as changed so that cached query results for the table are not
               // reused after this write.
               pr_default.SmartCacheProvider.SetUpdated("Datos_R14");
               // The insert runs only when the update found no row for the key.
               if ( AV71GXLvl48 == 0 )
               {
                  /*
                     INSERT RECORD ON TABLE Datos_R14

                  */
                  A5tbCountry = AV34tbcountry;
                  A933R14_Fab = AV40R14_Fab;
                  A934R14_NroCom = AV41R14_NroCom;
                  A935R14_Chassis = AV38R14_Chassis;
                  n936R14_Tipo = false;
                  A936R14_Tipo = AV42R14_Tipo;
                  n937R14_CodModelo = false;
                  A937R14_CodModelo = AV43R14_CodModelo;
                  n938R14_DescModelo = false;
                  A938R14_DescModelo = AV44R14_DescModelo;
                  n939R14_Grupo = false;
                  A939R14_Grupo = AV45R14_Grupo;
                  n940R14_Dealer = false;
                  A940R14_Dealer = AV46R14_Dealer;
                  n941R14_DealerName = false;
                  A941R14_DealerName = AV47R14_DealerName;
                  n942R14_Agente = false;
                  A942R14_Agente = AV39R14_Agente;
                  n943R14_Titulo = false;
                  A943R14_Titulo = AV48R14_Titulo;
                  n944R14_NNam = false;
                  A944R14_NNam = AV49R14_NNam;
                  n945R14_VNam = false;
                  A945R14_VNam = AV50R14_VNam;
                  n946R14_Ort = false;
                  A946R14_Ort = AV51R14_Ort;
                  n947R14_Srt = false;
                  A947R14_Srt = AV52R14_Srt;
                  n948R14_DuId = false;
                  // The dots are removed from DuId and NroIco before they are stored in a new row.
                  A948R14_DuId = StringUtil.StringReplace( AV53R14_DuId, ".", "");
                  n949R14_NroIco = false;
                  A949R14_NroIco = StringUtil.StringReplace( AV54R14_NroIco, ".", "");
                  n950R14_Vendedor = false;
                  A950R14_Vendedor = AV55R14_Vendedor;
                  n951R14_Usuario = false;
                  A951R14_Usuario = AV56R14_Usuario;
                  n952R14_UsuarioFechaIngreso = false;
                  A952R14_UsuarioFechaIngreso = AV57R14_UsuarioFechaIngreso;
                  n953R14_UsuarioHoraIngreso = false;
                  A953R14_UsuarioHoraIngreso = AV58R14_UsuarioHoraIngreso;
                  n954R14_Fir = false;
                  A954R14_Fir = AV59R14_Fir;
                  n955R14_Fax = false;
                  A955R14_Fax = AV60R14_Fax;
                  n956R14_Han = false;
                  A956R14_Han = AV61R14_Han;
                  n957R14_Pri = false;
                  A957R14_Pri = AV62R14_Pri;
                  n958R14_Email = false;
                  A958R14_Email = AV63R14_Email;
                  n959R14_Fir2 = false;
                  A959R14_Fir2 = AV64R14_Fir2;
                  n960R14_Fax2 = false;
                  A960R14_Fax2 = AV65R14_Fax2;
                  n961R14_Han2 = false;
                  A961R14_Han2 = AV66R14_Han2;
                  n962R14_Pri2 = false;
                  A962R14_Pri2 = AV67R14_Pri2;
                  n963R14_Email2 = false;
                  A963R14_Email2 = AV68R14_Email2;
                  n964R14_CargaFecha = false;
                  A964R14_CargaFecha = Gx_date;
                  n965R14_CargaHora = false;
                  A965R14_CargaHora = AV69Hora;
                  /* Using cursor P00473 */
                  pr_default.execute(1, new Object[] {A5tbCountry, A933R14_Fab, A934R14_NroCom, A935R14_Chassis, n936R14_Tipo, A936R14_Tipo, n937R14_CodModelo, A937R14_CodModelo, n938R14_DescModelo, A938R14_DescModelo, n939R14_Grupo, A939R14_Grupo, n940R14_Dealer, A940R14_Dealer, n941R14_DealerName, A941R14_DealerName, n942R14_Agente, A942R14_Agente, n943R14_Titulo, A943R14_Titulo, n944R14_NNam, A944R14_NNam, n945R14_VNam, A945R14_VNam, n946R14_Ort, A946R14_Ort, n947R14_Srt, A947R14_Srt, n948R14_DuId, A948R14_DuId, n949R14_NroIco, A949R14_NroIco, n950R14_Vendedor, A950R14_Vendedor, n951R14_Usuario, A951R14_Usuario, n952R14_UsuarioFechaIngreso, A952R14_UsuarioFechaIngreso, n953R14_UsuarioHoraIngreso, A953R14_UsuarioHoraIngreso, n954R14_Fir, A954R14_Fir, n955R14_Fax, A955R14_Fax, n956R14_Han, A956R14_Han, n957R14_Pri, A957R14_Pri, n958R14_Email, A958R14_Email, n959R14_Fir2, A959R14_Fir2, n960R14_Fax2, A960R14_Fax2, n961R14_Han2, A961R14_Han2, n962R14_Pri2, A962R14_Pri2, n963R14_Email2, A963R14_Email2, n964R14_CargaFecha, A964R14_CargaFecha, n965R14_CargaHora, A965R14_CargaHora});
                  pr_default.close(1);
                  pr_default.SmartCacheProvider.SetUpdated("Datos_R14");
                  // Status 1 from the insert is reported as a "no update" error in Gx_err and
                  // Gx_emsg. Any other result resets both. The loop goes on either way, so one
                  // failed insert does not stop the rest of the file.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // Registro counts every record read after the header. It is a short, so it has a 32767
            // limit.
            AV37Registro = (short)(AV37Registro+1);
            // A new summary item is created for each record so that the entries added to the
            // collection stay separate objects.
            AV27ItemSDTR14 = new SdtSDTR14_SDTR14Item(context);
            AV27ItemSDTR14.gxTpr_Registro = AV37Registro;
            AV27ItemSDTR14.gxTpr_Fgnr = AV38R14_Chassis;
            AV27ItemSDTR14.gxTpr_Acta_r13_tratamiento = AV48R14_Titulo;
            AV27ItemSDTR14.gxTpr_R14_nnam = AV49R14_NNam;
            AV27ItemSDTR14.gxTpr_R14_vnam = AV50R14_VNam;
            this.AV32SDTR14.Add(AV27ItemSDTR14, 0);
         }
         AV26i = (short)(context.FileIOInstance.dfrclose());
         // The whole summary is stored in the session as one JSON string under "SDTR14". It
         // replaces whatever an earlier run left under that key.
         AV36websession.Set("SDTR14", AV32SDTR14.ToJSonString(false));
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Resets all working values before each run. The summary collection and the session handle
      /// are created here.
      /// </summary>
      public override void initialize( )
      {
         AV40R14_Fab = "";
         AV41R14_NroCom = "";
         AV38R14_Chassis = "";
         AV42R14_Tipo = "";
         AV43R14_CodModelo = "";
         AV44R14_DescModelo = "";
         AV47R14_DealerName = "";
         AV48R14_Titulo = "";
         AV49R14_NNam = "";
         AV50R14_VNam = "";
         AV51R14_Ort = "";
         AV52R14_Srt = "";
         AV53R14_DuId = "";
         AV54R14_NroIco = "";
         AV56R14_Usuario = "";
         AV31paso = "";
         AV57R14_UsuarioFechaIngreso = DateTime.MinValue;
         AV58R14_UsuarioHoraIngreso = "";
         AV59R14_Fir = "";
         AV60R14_Fax = "";
         AV61R14_Han = "";
         AV62R14_Pri = "";
         AV63R14_Email = "";
         AV64R14_Fir2 = "";
         AV65R14_Fax2 = "";
         AV66R14_Han2 = "";
         AV67R14_Pri2 = "";
         AV68R14_Email2 = "";
         AV69Hora = "";
         Gx_date = DateTime.MinValue;
         A965R14_CargaHora = "";
         A964R14_CargaFecha = DateTime.MinValue;
         A963R14_Email2 = "";
         A962R14_Pri2 = "";
         A961R14_Han2 = "";
         A960R14_Fax2 = "";
         A959R14_Fir2 = "";
         A958R14_Email = "";
         A957R14_Pri = "";
         A956R14_Han = "";
         A955R14_Fax = "";
         A954R14_Fir = "";
         A953R14_UsuarioHoraIngreso = "";
         A952R14_UsuarioFechaIngreso = DateTime.MinValue;
         A951R14_Usuario = "";
         A947R14_Srt = "";
         A946R14_Ort = "";
         A945R14_VNam = "";
         A944R14_NNam = "";
         A943R14_Titulo = "";
         A941R14_DealerName = "";
         A938R14_DescModelo = "";
         A937R14_CodModelo = "";
         A936R14_Tipo = "";
         A5tbCountry = "";
         A933R14_Fab = "";
         A934R14_NroCom = "";
         A935R14_Chassis = "";
         A948R14_DuId = "";
         A949R14_NroIco = "";
         Gx_emsg = "";
         AV27ItemSDTR14 = new SdtSDTR14_SDTR14Item(context);
         AV32SDTR14 = new GXBaseCollection<SdtSDTR14_SDTR14Item>( context, "SDTR14Item", "ActaEntrega_WEB");
         AV36websession = context.GetSession();
         pr_default = new DataStoreProvider(context, new pcargar14__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV26i ;
      private short AV37Registro ;
      private short AV45R14_Grupo ;
      private short AV55R14_Vendedor ;
      private short GXt_int1 ;
      private short AV71GXLvl48 ;
      private short A950R14_Vendedor ;
      private short A939R14_Grupo ;
      private int AV46R14_Dealer ;
      private int AV39R14_Agente ;
      private int A942R14_Agente ;
      private int A940R14_Dealer ;
      private int GX_INS96 ;
      private decimal GXt_decimal2 ;
      private string AV34tbcountry ;
      private string AV23archivo ;
      private string AV70Op ;
      private string AV33Sep ;
      private string AV24Delimitador ;
      private string AV40R14_Fab ;
      private string AV41R14_NroCom ;
      private string AV38R14_Chassis ;
      private string AV42R14_Tipo ;
      private string AV43R14_CodModelo ;
      private string AV44R14_DescModelo ;
      private string AV47R14_DealerName ;
      private string AV48R14_Titulo ;
      private string AV49R14_NNam ;
      private string AV50R14_VNam ;
      private string AV51R14_Ort ;
      private string AV52R14_Srt ;
      private string AV53R14_DuId ;
      private string AV54R14_NroIco ;
      private string AV56R14_Usuario ;
      private string AV31paso ;
      private string AV58R14_UsuarioHoraIngreso ;
      private string AV59R14_Fir ;
      private string AV60R14_Fax ;
      private string AV61R14_Han ;
      private string AV62R14_Pri ;
      private string AV63R14_Email ;
      private string AV64R14_Fir2 ;
      private string AV65R14_Fax2 ;
      private string AV66R14_Han2 ;
      private string AV67R14_Pri2 ;
      private string AV68R14_Email2 ;
      private string AV69Hora ;
      private string A965R14_CargaHora ;
      private string A963R14_Email2 ;
      private string A962R14_Pri2 ;
      private string A961R14_Han2 ;
      private string A960R14_Fax2 ;
      private string A959R14_Fir2 ;
      private string A958R14_Email ;
      private string A957R14_Pri ;
      private string A956R14_Han ;
      private string A955R14_Fax ;
      private string A954R14_Fir ;
      private string A953R14_UsuarioHoraIngreso ;
      private string A951R14_Usuario ;
      private string A947R14_Srt ;
      private string A946R14_Ort ;
      private string A945R14_VNam ;
      private string A944R14_NNam ;
      private string A943R14_Titulo ;
      private string A941R14_DealerName ;
      private string A938R14_DescModelo ;
      private string A937R14_CodModelo ;
      private string A936R14_Tipo ;
      private string A5tbCountry ;
      private string A933R14_Fab ;
      private string A934R14_NroCom ;
      private string A935R14_Chassis ;
      private string A948R14_DuId ;
      private string A949R14_NroIco ;
      private string Gx_emsg ;
      private DateTime AV57R14_UsuarioFechaIngreso ;
      private DateTime Gx_date ;
      private DateTime A964R14_CargaFecha ;
      private DateTime A952R14_UsuarioFechaIngreso ;
      private bool n965R14_CargaHora ;
      private bool n964R14_CargaFecha ;
      private bool n963R14_Email2 ;
      private bool n962R14_Pri2 ;
      private bool n961R14_Han2 ;
      private bool n960R14_Fax2 ;
      private bool n959R14_Fir2 ;
      private bool n958R14_Email ;
      private bool n957R14_Pri ;
      private bool n956R14_Han ;
      private bool n955R14_Fax ;
      private bool n954R14_Fir ;
      private bool n953R14_UsuarioHoraIngreso ;
      private bool n952R14_UsuarioFechaIngreso ;
      private bool n951R14_Usuario ;
      private bool n950R14_Vendedor ;
      private bool n949R14_NroIco ;
      private bool n948R14_DuId ;
      private bool n947R14_Srt ;
      private bool n946R14_Ort ;
      private bool n945R14_VNam ;
      private bool n944R14_NNam ;
      private bool n943R14_Titulo ;
      private bool n942R14_Agente ;
      private bool n941R14_DealerName ;
      private bool n940R14_Dealer ;
      private bool n939R14_Grupo ;
      private bool n938R14_DescModelo ;
      private bool n937R14_CodModelo ;
      private bool n936R14_Tipo ;
      private GeneXus.Http.IGxSession AV36websession ;
      private GeneXus.Data.IGxDataStore dsFinanzas ;
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_archivo ;
      private string aP2_Op ;
      private string aP3_Sep ;
      private string aP4_Delimitador ;
      private IDataStoreProvider pr_default ;
      private SdtSDTR14_SDTR14Item AV27ItemSDTR14 ;
      private GXBaseCollection<SdtSDTR14_SDTR14Item> AV32SDTR14 ;
   }

   /// <summary>
   /// Holds the SQL for the two write cursors: P00472, the update, is cursor 0, and P00473, the
   /// insert, is cursor 1. Their positions in def must match the indexes used in pcargar14.
   /// </summary>
#if PCARGAR14_HELPER_COPY // the copy in pcargar14__default.cs is the one built (it fits the values passed)
   public class pcargar14__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The definitions are built once and shared through the static field by every instance.
       if ( def == null )
       {
          // Parameter order and sizes must follow the placeholders of the UPDATE. The SET columns
          // come first and the four key columns last.
          Object[] prmP00472;
          prmP00472 = new Object[] {
          new ParDef("n965R14_CargaHora",GXType.Boolean,4,0) ,
          new ParDef("AV69Hora",GXType.NChar,8,0) ,
          new ParDef("n964R14_CargaFecha",GXType.Boolean,4,0) ,
          new ParDef("Gx_date",GXType.Date,8,0) ,
          new ParDef("n963R14_Email2",GXType.Boolean,4,0) ,
          new ParDef("AV68R14_Email2",GXType.NChar,60,0) ,
          new ParDef("n962R14_Pri2",GXType.Boolean,4,0) ,
          new ParDef("AV67R14_Pri2",GXType.NChar,60,0) ,
          new ParDef("n961R14_Han2",GXType.Boolean,4,0) ,
          new ParDef("AV66R14_Han2",GXType.NChar,60,0) ,
          new ParDef("n960R14_Fax2",GXType.Boolean,4,0) ,
          new ParDef("AV65R14_Fax2",GXType.NChar,10,0) ,
          new ParDef("n959R14_Fir2",GXType.Boolean,4,0) ,
          new ParDef("AV64R14_Fir2",GXType.NChar,60,0) ,
          new ParDef("n958R14_Email",GXType.Boolean,4,0) ,
          new ParDef("AV63R14_Email",GXType.NChar,60,0) ,
          new ParDef("n957R14_Pri",GXType.Boolean,4,0) ,
          new ParDef("AV62R14_Pri",GXType.NChar,60,0) ,
          new ParDef("n956R14_Han",GXType.Boolean,4,0) ,
          new ParDef("AV61R14_Han",GXType.NChar,60,0) ,
          new ParDef("n955R14_Fax",GXType.Boolean,4,0) ,
          new ParDef("AV60R14_Fax",GXType.NChar,10,0) ,
          new ParDef("n954R14_Fir",GXType.Boolean,4,0) ,
          new ParDef("AV59R14_Fir",GXType.NChar,60,0) ,
          new ParDef("n953R14_UsuarioHoraIngreso",GXType.Boolean,4,0) ,
          new ParDef("AV58R14_UsuarioHoraIngreso",GXType.NChar,8,0) ,
          new ParDef("n952R14_UsuarioFechaIngreso",GXType.Boolean,4,0) ,
          new ParDef("AV57R14_UsuarioFechaIngreso",GXType.Date,8,0) ,
          new ParDef("n951R14_Usuario",GXType.Boolean,4,0) ,
          new ParDef("AV56R14_Usuario",GXType.NChar,30,0) ,
          new ParDef("n950R14_Vendedor",GXType.Boolean,4,0) ,
          new ParDef("AV55R14_Vendedor",GXType.Int16,4,0) ,
          new ParDef("AV54R14_NroIco",GXType.NChar,15,0) ,
          new ParDef("AV53R14_DuId",GXType.NChar,15,0) ,
          new ParDef("n947R14_Srt",GXType.Boolean,4,0) ,
          new ParDef("AV52R14_Srt",GXType.NChar,60,0) ,
          new ParDef("n946R14_Ort",GXType.Boolean,4,0) ,
          new ParDef("AV51R14_Ort",GXType.NChar,35,0) ,
          new ParDef("n945R14_VNam",GXType.Boolean,4,0) ,
          new ParDef("AV50R14_VNam",GXType.NChar,30,0) ,
          new ParDef("n944R14_NNam",GXType.Boolean,4,0) ,
          new ParDef("AV49R14_NNam",GXType.NChar,45,0) ,
          new ParDef("n943R14_Titulo",GXType.Boolean,4,0) ,
          new ParDef("AV48R14_Titulo",GXType.NChar,10,0) ,
          new ParDef("n942R14_Agente",GXType.Boolean,4,0) ,
          new ParDef("AV39R14_Agente",GXType.Int32,9,0) ,
          new ParDef("n941R14_DealerName",GXType.Boolean,4,0) ,
          new ParDef("AV47R14_DealerName",GXType.NChar,40,0) ,
          new ParDef("n940R14_Dealer",GXType.Boolean,4,0) ,
          new ParDef("AV46R14_Dealer",GXType.Int32,9,0) ,
          new ParDef("n939R14_Grupo",GXType.Boolean,4,0) ,
          new ParDef("AV45R14_Grupo",GXType.Int16,4,0) ,
          new ParDef("n938R14_DescModelo",GXType.Boolean,4,0) ,
          new ParDef("AV44R14_DescModelo",GXType.NChar,45,0) ,
          new ParDef("n937R14_CodModelo",GXType.Boolean,4,0) ,
          new ParDef("AV43R14_CodModelo",GXType.NChar,10,0) ,
          new ParDef("n936R14_Tipo",GXType.Boolean,4,0) ,
          new ParDef("AV42R14_Tipo",GXType.NChar,2,0) ,
          new ParDef("AV34tbcountry",GXType.NChar,2,0) ,
          new ParDef("AV40R14_Fab",GXType.NChar,2,0) ,
          new ParDef("AV41R14_NroCom",GXType.NChar,7,0) ,
          new ParDef("AV38R14_Chassis",GXType.NChar,17,0)
          };
          // Parameter order must follow the INSERT column list.
          Object[] prmP00473;
          prmP00473 = new Object[] {
          new ParDef("A5tbCountry",GXType.NChar,2,0) ,
          new ParDef("A933R14_Fab",GXType.NChar,2,0) ,
          new ParDef("A934R14_NroCom",GXType.NChar,7,0) ,
          new ParDef("A935R14_Chassis",GXType.NChar,17,0) ,
          new ParDef("n936R14_Tipo",GXType.Boolean,4,0) ,
          new ParDef("A936R14_Tipo",GXType.NChar,2,0) ,
          new ParDef("n937R14_CodModelo",GXType.Boolean,4,0) ,
          new ParDef("A937R14_CodModelo",GXType.NChar,10,0) ,
          new ParDef("n938R14_DescModelo",GXType.Boolean,4,0) ,
          new ParDef("A938R14_DescModelo",GXType.NChar,45,0) ,
          new ParDef("n939R14_Grupo",GXType.Boolean,4,0) ,
          new ParDef("A939R14_Grupo",GXType.Int16,4,0) ,
          new ParDef("n940R14_Dealer",GXType.Boolean,4,0) ,
          new ParDef("A940R14_Dealer",GXType.Int32,9,0) ,
          new ParDef("n941R14_DealerName",GXType.Boolean,4,0) ,
          new ParDef("A941R14_DealerName",GXType.NChar,40,0) ,
          new ParDef("n942R14_Agente",GXType.Boolean,4,0) ,
          new ParDef("A942R14_Agente",GXType.Int32,9,0) ,
          new ParDef("n943R14_Titulo",GXType.Boolean,4,0) ,
          new ParDef("A943R14_Titulo",GXType.NChar,10,0) ,
          new ParDef("n944R14_NNam",GXType.Boolean,4,0) ,
          new ParDef("A944R14_NNam",GXType.NChar,45,0) ,
          new ParDef("n945R14_VNam",GXType.Boolean,4,0) ,
          new ParDef("A945R14_VNam",GXType.NChar,30,0) ,
          new ParDef("n946R14_Ort",GXType.Boolean,4,0) ,
          new ParDef("A946R14_Ort",GXType.NChar,35,0) ,
          new ParDef("n947R14_Srt",GXType.Boolean,4,0) ,
          new ParDef("A947R14_Srt",GXType.NChar,60,0) ,
          new ParDef("n948R14_DuId",GXType.Boolean,4,0) ,
          new ParDef("A948R14_DuId",GXType.NChar,15,0) ,
          new ParDef("n949R14_NroIco",GXType.Boolean,4,0) ,
          new ParDef("A949R14_NroIco",GXType.NChar,15,0) ,
          new ParDef("n950R14_Vendedor",GXType.Boolean,4,0) ,
          new ParDef("A950R14_Vendedor",GXType.Int16,4,0) ,
          new ParDef("n951R14_Usuario",GXType.Boolean,4,0) ,
          new ParDef("A951R14_Usuario",GXType.NChar,30,0) ,
          new ParDef("n952R14_UsuarioFechaIngreso",GXType.Boolean,4,0) ,
          new ParDef("A952R14_UsuarioFechaIngreso",GXType.Date,8,0) ,
          new ParDef("n953R14_UsuarioHoraIngreso",GXType.Boolean,4,0) ,
          new ParDef("A953R14_UsuarioHoraIngreso",GXType.NChar,8,0) ,
          new ParDef("n954R14_Fir",GXType.Boolean,4,0) ,
          new ParDef("A954R14_Fir",GXType.NChar,60,0) ,
          new ParDef("n955R14_Fax",GXType.Boolean,4,0) ,
          new ParDef("A955R14_Fax",GXType.NChar,10,0) ,
          new ParDef("n956R14_Han",GXType.Boolean,4,0) ,
          new ParDef("A956R14_Han",GXType.NChar,60,0) ,
          new ParDef("n957R14_Pri",GXType.Boolean,4,0) ,
          new ParDef("A957R14_Pri",GXType.NChar,60,0) ,
          new ParDef("n958R14_Email",GXType.Boolean,4,0) ,
          new ParDef("A958R14_Email",GXType.NChar,60,0) ,
          new ParDef("n959R14_Fir2",GXType.Boolean,4,0) ,
          new ParDef("A959R14_Fir2",GXType.NChar,60,0) ,
          new ParDef("n960R14_Fax2",GXType.Boolean,4,0) ,
          new ParDef("A960R14_Fax2",GXType.NChar,10,0) ,
          new ParDef("n961R14_Han2",GXType.Boolean,4,0) ,
          new ParDef("A961R14_Han2",GXType.NChar,60,0) ,
          new ParDef("n962R14_Pri2",GXType.Boolean,4,0) ,
          new ParDef("A962R14_Pri2",GXType.NChar,60,0) ,
          new ParDef("n963R14_Email2",GXType.Boolean,4,0) ,
          new ParDef("A963R14_Email2",GXType.NChar,60,0) ,
          new ParDef("n964R14_CargaFecha",GXType.Boolean,4,0) ,
          new ParDef("A964R14_CargaFecha",GXType.Date,8,0) ,
          new ParDef("n965R14_CargaHora",GXType.Boolean,4,0) ,
          new ParDef("A965R14_CargaHora",GXType.NChar,8,0)
          };
          def = new CursorDef[] {
              new CursorDef("P00472", "UPDATE Datos_R14 SET R14_CargaHora=?, R14_CargaFecha=?, R14_Email2=?, R14_Pri2=?, R14_Han2=?, R14_Fax2=?, R14_Fir2=?, R14_Email=?, R14_Pri=?, R14_Han=?, R14_Fax=?, R14_Fir=?, R14_UsuarioHoraIngreso=?, R14_UsuarioFechaIngreso=?, R14_Usuario=?, R14_Vendedor=?, R14_NroIco=?, R14_DuId=?, R14_Srt=?, R14_Ort=?, R14_VNam=?, R14_NNam=?, R14_Titulo=?, R14_Agente=?, R14_DealerName=?, R14_Dealer=?, R14_Grupo=?, R14_DescModelo=?, R14_CodModelo=?, R14_Tipo=?  WHERE tbCountry = ? and R14_Fab = ?  and R14_NroCom = ?  and R14_Chassis = ?", GxErrorMask.GX_NOMASK,prmP00472)
             ,new CursorDef("P00473", "INSERT INTO Datos_R14(tbCountry, R14_Fab, R14_NroCom, R14_Chassis, R14_Tipo, R14_CodModelo, R14_DescModelo, R14_Grupo, R14_Dealer, R14_DealerName, R14_Agente, R14_Titulo, R14_NNam, R14_VNam, R14_Ort, R14_Srt, R14_DuId, R14_NroIco, R14_Vendedor, R14_Usuario, R14_UsuarioFechaIngreso, R14_UsuarioHoraIngreso, R14_Fir, R14_Fax, R14_Han, R14_Pri, R14_Email, R14_Fir2, R14_Fax2, R14_Han2, R14_Pri2, R14_Email2, R14_CargaFecha, R14_CargaHora) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00473)
          };
       }
    }

    /// <summary>
    /// Both cursors only write, so there are no result rows to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }
#endif

}
