using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A section (option) of a menu group.
   /// </summary>
   public class SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem : GxUserType
   {
      public SdtSlideDownMenuData_SlideDownMenuDataItem_SectionsItem( IGxContext context ) : base( context)
      {
      }

      public short gxTpr_Sectionid { get; set; }
      public string gxTpr_Sectiontitle { get; set; } = "";
   }

}
