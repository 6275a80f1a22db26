using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An acta waiting to be sent (026 gathers them, 062 sends them to wsactaoff): its folio, VIN,
   /// contact mail and option.
   /// </summary>
   public class SdtSDTActasPorEnviar_SDTActasPorEnviarItem : GxUserType
   {
      public SdtSDTActasPorEnviar_SDTActasPorEnviarItem( IGxContext context ) : base( context)
      {
      }

      public long gxTpr_Acta_folio { get; set; }

      public string gxTpr_Acta_tgt_fgnr { get; set; } = "";

      public string gxTpr_Actacorreode { get; set; } = "";

      public string gxTpr_Opc { get; set; } = "";
   }

}
