using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One line of the import summary that pcargar13 and pcargar14 keep in session "SDTR14": the
   /// record number, its FGNR (or chassis), treatment and the two names.
   /// </summary>
   public class SdtSDTR14_SDTR14Item : GxUserType
   {
      public SdtSDTR14_SDTR14Item( IGxContext context ) : base( context)
      {
      }

      public short gxTpr_Registro { get; set; }
      public string gxTpr_Fgnr { get; set; } = "";
      public string gxTpr_Acta_r13_tratamiento { get; set; } = "";
      public string gxTpr_R14_nnam { get; set; } = "";
      public string gxTpr_R14_vnam { get; set; } = "";
   }

}
