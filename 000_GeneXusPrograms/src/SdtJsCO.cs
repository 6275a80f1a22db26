using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The delivered cars sent to CarAdvisor for CO: the token and a list of records.
   /// </summary>
   public class SdtJsCO : GxUserType
   {
      public SdtJsCO( IGxContext context ) : base( context)
      {
         gxTpr_Data = new GXBaseCollection<SdtJsCO_dataItem>(context, "dataItem", "ActaEntrega_WEB");
      }

      public string gxTpr_Token { get; set; } = "";
      public GXBaseCollection<SdtJsCO_dataItem> gxTpr_Data { get; set; }
   }

}
