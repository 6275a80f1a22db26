/*
   A received mail, as 024 aprecibecorreo gathers it and 038 pcreacorreovalrero stores it: its id,
   sender, dates sent and received, subject, HTML text, number of attachments and the name of the
   attachment kept (Archivos).
*/
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtSdtCorreo_SdtCorreoItem : GxUserType
   {
      public SdtSdtCorreo_SdtCorreoItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Uid { get; set; } = "";
      public string gxTpr_From { get; set; } = "";
      /// <summary>
      /// Both dates stay MinValue until set, which marks an unknown date.
      /// </summary>
      public DateTime gxTpr_Datesen { get; set; } = DateTime.MinValue;
      public DateTime gxTpr_Daterec { get; set; } = DateTime.MinValue;
      public string gxTpr_Asunto { get; set; } = "";
      public string gxTpr_Texthtml { get; set; } = "";
      /// <summary>
      /// Adjunto is a count while Archivos holds a single name, so a mail with several attachments
      /// still names only one.
      /// </summary>
      public short gxTpr_Adjunto { get; set; }
      public string gxTpr_Archivos { get; set; } = "";
   }

}
