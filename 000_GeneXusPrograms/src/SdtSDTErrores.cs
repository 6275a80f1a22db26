/*
   The answer of the ValreRo services (044 valrero, 023 prcvalrero; apivalrero fills it): a code (0 done,
   1 no e-mail, 2 no id card, 3 no such VIN, 4 no Tipo, 5 no document) and its message. Its REST form is
   SdtSDTErrores_RESTInterface.
*/
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtSDTErrores : GxUserType
   {
      public SdtSDTErrores( IGxContext context ) : base( context)
      {
      }

      public short gxTpr_Errorcode { get; set; }
      public string gxTpr_Errormsg { get; set; } = "";
   }

   /// <summary>
   /// The contract name and the DataMember names are what goes over the wire. Renaming the C#
   /// members leaves the REST form unchanged.
   /// </summary>
   [DataContract(Name = @"SDTErrores", Namespace = "GeneXus.Programs")]
   public class SdtSDTErrores_RESTInterface
   {
      public SdtSDTErrores_RESTInterface( )
      {
         sdt = new SdtSDTErrores(new GxContext()) ;
      }

      public SdtSDTErrores_RESTInterface( SdtSDTErrores psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// The serializer runs no constructor when it deserializes. Without this, the setters would
      /// write into a null sdt.
      /// </summary>
      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtSDTErrores(new GxContext()) ;
      }

      /// <summary>
      /// Order fixes the output order: Errorcode first, then Errormsg.
      /// </summary>
      [DataMember( Name = "Errorcode" , Order = 0 )]
      public short gxTpr_Errorcode
      {
         get { return sdt.gxTpr_Errorcode ; }
         set { sdt.gxTpr_Errorcode = value; }
      }

      [DataMember( Name = "Errormsg" , Order = 1 )]
      public string gxTpr_Errormsg
      {
         // Trailing blanks are trimmed only on output. The setter stores the text as given.
         get { return StringUtil.RTrim( sdt.gxTpr_Errormsg) ; }
         set { sdt.gxTpr_Errormsg = value; }
      }

      public SdtSDTErrores sdt ;
   }

}
