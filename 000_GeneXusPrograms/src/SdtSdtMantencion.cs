using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The maintenance-PDF service's answer when it gives no PDF: a JSON object whose Mensaje says why
   /// (019, 021 and 030 read it).
   /// </summary>
   public class SdtSdtMantencion : GxUserType
   {
      public SdtSdtMantencion( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Mensaje { get; set; } = "";
   }

}
