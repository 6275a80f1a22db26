using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The answer of CarAdvisor when it refuses a send: the error and its id.
   /// </summary>
   public class SdtJsCarResp : GxUserType
   {
      public SdtJsCarResp( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Error { get; set; } = "";
      public string gxTpr_Errorid { get; set; } = "";
   }

}
