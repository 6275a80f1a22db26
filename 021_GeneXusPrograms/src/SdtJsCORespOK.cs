using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The car-advisor service's answer to a "CO" request: Exit true when it took the actas, with its
   /// message.
   /// </summary>
   public class SdtJsCORespOK : GxUserType
   {
      public SdtJsCORespOK( IGxContext context ) : base( context)
      {
      }

      public bool gxTpr_Exit { get; set; }

      public string gxTpr_Mensaje { get; set; } = "";
   }

}
