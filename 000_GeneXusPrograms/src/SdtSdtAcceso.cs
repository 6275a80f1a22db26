using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The signed-in user, kept in session item "Acceso" as XML: country, user code, name, profile
   /// and access type. applogin fills it; the pages read it back with FromXml.
   /// </summary>
   public class SdtSdtAcceso : GxUserType
   {
      public SdtSdtAcceso( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Tbcountry { get; set; } = "";
      public string gxTpr_Usrcod { get; set; } = "";
      public string gxTpr_Usrname { get; set; } = "";
      public string gxTpr_Usrperfil { get; set; } = "";
      public string gxTpr_Tipoacccod { get; set; } = "";
   }

}
