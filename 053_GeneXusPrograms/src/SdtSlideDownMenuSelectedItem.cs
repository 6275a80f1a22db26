using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The menu entry a click chose: its group and section.
   /// </summary>
   public class SdtSlideDownMenuSelectedItem : GxUserType
   {
      public SdtSlideDownMenuSelectedItem( IGxContext context ) : base( context)
      {
      }

      public short gxTpr_Parentid { get; set; }
      public short gxTpr_Sectionid { get; set; }
   }

}
