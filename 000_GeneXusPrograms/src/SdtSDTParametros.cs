using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A country's parameters, as dpparametros returns them. Members come with the callers that read
   /// them: the master page reads none, 017 the STAT filter of its source rows, 019 and 021 the folders of the PDFs and images, 026 and 038 the address of wsValrero.
   /// </summary>
   public class SdtSDTParametros : GxUserType
   {
      public SdtSDTParametros( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Parstat { get; set; } = "";

      public string gxTpr_Parrutapdfgraba { get; set; } = "";

      public string gxTpr_Parrutaimagenes { get; set; } = "";

      public string gxTpr_Parwsbuchost { get; set; } = "";

      public string gxTpr_Parwsbucbaseurl { get; set; } = "";

      public int gxTpr_Parwsbucport { get; set; }

      public short gxTpr_Parwsbucsecure { get; set; }
      public string gxTpr_Parrutapdfurl { get; set; } = "";
   }

}
