using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The delivered cars sent to CarAdvisor (027, 032): a list of items.
   /// </summary>
   public class SdtJsCar : GxUserType
   {
      public SdtJsCar( IGxContext context ) : base( context)
      {
         gxTpr_Items = new GXBaseCollection<SdtJsCar_itemsItem>(context, "itemsItem", "ActaEntrega_WEB");
      }

      public GXBaseCollection<SdtJsCar_itemsItem> gxTpr_Items { get; set; }
   }

}
