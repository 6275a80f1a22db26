/*
 * Produces the full export by running eexcelactasnormal with the same thirteen inputs, copying the
 * file it returns to a per-user name and returning that name.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// 'EXPORTAR EXCEL FULL' (030): the export of its twin eexcelactasnormal (same filters, rows and
   /// columns), kept as PublicTempStorage\Acta_&lt;user&gt;.xls beside the normal ActaN_&lt;user&gt;.xls.
   /// </summary>
   public class eexcelactas : GXProcedure
   {
      public eexcelactas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_tbCountry , string aP1_usrCod , DateTime aP2_Acta_Fecha , DateTime aP3_Hacta_Fecha , string aP4_Acta_TGT_FGNR , string aP5_Acta_Estado , long aP6_Acta_Folio , short aP7_Acta_Combustible , int aP8_Acta_TGT_HDL , string aP9_pMarcaCodigo , short aP10_SinIxvalio , short aP11_SinActa , string aP12_valrero , out string aP13_cFilePdf )
      {
         string normal;
         new eexcelactasnormal(context ).execute(  aP0_tbCountry,  aP1_usrCod,  aP2_Acta_Fecha,  aP3_Hacta_Fecha,  aP4_Acta_TGT_FGNR,  aP5_Acta_Estado,  aP6_Acta_Folio,  aP7_Acta_Combustible,  aP8_Acta_TGT_HDL,  aP9_pMarcaCodigo,  aP10_SinIxvalio,  aP11_SinActa,  aP12_valrero, out  normal) ;
         // The user code is trimmed, so " u1 " gives PublicTempStorage\Acta_u1.xls.
         aP13_cFilePdf = "PublicTempStorage\\Acta_" + StringUtil.Trim( aP1_usrCod) + ".xls";
         // Both paths are taken against the application's physical path; the normal file is
         // copied, not moved, so it stays in place.
         GxFile file = new GxFile(context.GetPhysicalPath());
         file.Source = normal;
         file.Copy(aP13_cFilePdf);
         ExitApp();
      }

      protected override void ExecutePrivate( )
      {
      }
   }
}
