using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// EXCEL: the rows of the batches the page filters, through 032's pbajacaradvisor (an .xls as
   /// an HTML table), which the browser then opens.
   /// </summary>
   public partial class subircaradvisor
   {
      partial void E122M2( )
      {
         /* 'EXCEL' Routine */
         AV105Modo = "C";
         new pbajacaradvisor(context ).execute( ref  AV12tbCountry, ref  AV100CarFolio, ref  AV105Modo, ref  AV119CarDet_vin, ref  AV118CarDet_customerId, ref  AV110CarDet_dealerNr, ref  AV98CarFileName, ref  AV111CarDet_firstName, ref  AV112CarFechaUpload, ref  AV120Fecha, ref  AV109CarDet_customerEventId, ref  AV27usrcod, ref  AV99usrPerfil, out  AV117cFilePdf) ;
         AV117cFilePdf = StringUtil.StringReplace( AV117cFilePdf, "\\", "/");
         CallWebObject(formatLink(AV117cFilePdf));
         context.wjLocDisableFrm = 0;
      }
   }
}
