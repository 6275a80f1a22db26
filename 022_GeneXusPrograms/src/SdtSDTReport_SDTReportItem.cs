using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One acta of a shift's report, for its brand's mail: brand, VIN, commission and agent.
   /// </summary>
   public class SdtSDTReport_SDTReportItem : GxUserType
   {
      public SdtSDTReport_SDTReportItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Acta_tgt_fabfab { get; set; } = "";
      public string gxTpr_Acta_tgt_fgnr { get; set; } = "";
      public string gxTpr_Acta_tgt_fzgkomm { get; set; } = "";
      public int gxTpr_Codigoagente { get; set; }
   }

}
