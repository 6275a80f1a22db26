using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One acta of a brand's notice: its VIN and state.
   /// </summary>
   public class SdtSDTRobot_SDTRobotItem : GxUserType
   {
      public SdtSDTRobot_SDTRobotItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Vin { get; set; } = "";
      public string gxTpr_Estado { get; set; } = "";
   }

}
