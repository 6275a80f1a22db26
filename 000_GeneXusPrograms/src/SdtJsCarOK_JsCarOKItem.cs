using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One entry of the answer of CarAdvisor to an accepted send; the programs read none of its members.
   /// </summary>
   public class SdtJsCarOK_JsCarOKItem : GxUserType
   {
      public SdtJsCarOK_JsCarOKItem( IGxContext context ) : base( context)
      {
      }
   }

}
