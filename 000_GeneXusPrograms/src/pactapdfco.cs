using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes the acta of a country other than Chile as a PDF (021, 030): as pactapdfcl, with the
   /// customer's Cédula and the vehicle's Placa.
   /// </summary>
   public class pactapdfco : GXProcedure
   {
      public pactapdfco( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Acta_TGT_FGNR ,
                           ref long aP1_Acta_Folio ,
                           ref string aP2_cFilePdf )
      {
         pactapdfcl.WriteActa(context, aP0_Acta_TGT_FGNR, aP1_Acta_Folio, aP2_cFilePdf, "Cédula", "Placa");
      }
   }

}
