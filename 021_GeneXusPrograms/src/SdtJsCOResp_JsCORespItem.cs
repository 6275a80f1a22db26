using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One entry of the car-advisor service's error answer (a JSON array); pcaradvisorco reads the
   /// array and shows the raw text, so the entry has no members the program reads.
   /// </summary>
   public class SdtJsCOResp_JsCORespItem : GxUserType
   {
      public SdtJsCOResp_JsCORespItem( IGxContext context ) : base( context)
      {
      }
   }

}
