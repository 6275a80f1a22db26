using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One access right of a user: the access type (menu group) and one of its objects (menu option).
   /// </summary>
   public class SdtSdtTipoAcceso_SdtTipoAccesoItem : GxUserType
   {
      public SdtSdtTipoAcceso_SdtTipoAccesoItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Tipoacccod { get; set; } = "";
      public string gxTpr_Tipoaccnom { get; set; } = "";
      public string gxTpr_Tipoaccobjcod { get; set; } = "";
      public string gxTpr_Tipoaccobjnom { get; set; } = "";
      public short gxTpr_Tipoaccobjest { get; set; }
   }

}
