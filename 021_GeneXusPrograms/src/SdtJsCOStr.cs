using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The car-advisor "CO" request pcaradvisorco posts: the service token and the actas as data items.
   /// Its JSON names are the service's.
   /// </summary>
   public class SdtJsCOStr : GxUserType
   {
      public SdtJsCOStr( IGxContext context ) : base( context)
      {
         gxTpr_Data = new GXBaseCollection<SdtJsCOStr_dataItem>( context, "JsCOStr.dataItem", "ActaEntrega_WEB");
      }

      [DataMember(Name = "token")]
      public string gxTpr_Token { get; set; } = "";

      [DataMember(Name = "data")]
      public GXBaseCollection<SdtJsCOStr_dataItem> gxTpr_Data { get; set; }
   }

}
