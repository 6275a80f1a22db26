/*
 * Data type for one group of a slide-down menu: a short id, a title that starts empty, and a
 * collection of sections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A group of the master page's menu and its sections.
   /// </summary>
   public class SdtSlideDownMenuData_SlideDownMenuDataItem : GxUserType
   {
      public SdtSlideDownMenuData_SlideDownMenuDataItem( IGxContext context ) : base( context)
      {
         // Created in the constructor, so the sections collection is non-null on a new item.
         gxTpr_Sections = new GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem>( context, "SectionsItem", "ActaEntrega_WEB");
      }

      public short gxTpr_Parentid { get; set; }
      public string gxTpr_Parenttitle { get; set; } = "";
      public GXBaseCollection<SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem> gxTpr_Sections { get; set; }
   }

}
