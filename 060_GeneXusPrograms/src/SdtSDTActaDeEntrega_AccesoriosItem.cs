/*
   An accessory of the delivery record pguardar saves (SdtSDTActaDeEntrega.Accesorios), a line of
   ActaEntregaAccesorios, and its REST form.
*/
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds one accessory. Its AccCodigo, together with the parent record's Acta_tgt_fgnr, is what
   /// pguardar uses to find an existing ActaEntregaAccesorios row.
   /// </summary>
   public class SdtSDTActaDeEntrega_AccesoriosItem : GxUserType
   {
      public SdtSDTActaDeEntrega_AccesoriosItem( IGxContext context ) : base( context)
      {
      }

      /// <summary>
      /// The accessory code is used both in the lookup and in the insert that pguardar makes for
      /// each accessory.
      /// </summary>
      public short gxTpr_Acccodigo { get; set; }
      public string gxTpr_Acta_acc_nombre { get; set; } = "";
      public short gxTpr_Acta_acc_orden { get; set; }
      public short gxTpr_Accticket { get; set; }
   }

   [DataContract(Name = @"SDTActaDeEntrega.AccesoriosItem", Namespace = "GeneXus.Programs")]
   public class SdtSDTActaDeEntrega_AccesoriosItem_RESTInterface
   {
      /// <summary>
      /// The only constructor wraps an existing item, so reads and writes go straight to psdt.
      /// </summary>
      public SdtSDTActaDeEntrega_AccesoriosItem_RESTInterface( SdtSDTActaDeEntrega_AccesoriosItem psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Deserialization skips constructors, so this hook creates the item before any member is
      /// set.
      /// </summary>
      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtSDTActaDeEntrega_AccesoriosItem(new GxContext()) ;
      }

      [DataMember( Name = "AccCodigo" , Order = 0 )]
      public short gxTpr_Acccodigo
      {
         get { return sdt.gxTpr_Acccodigo ; }
         set { sdt.gxTpr_Acccodigo = value; }
      }

      [DataMember( Name = "Acta_Acc_Nombre" , Order = 1 )]
      public string gxTpr_Acta_acc_nombre
      {
         // The name is right-trimmed only when it is read out.
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_acc_nombre) ; }
         set { sdt.gxTpr_Acta_acc_nombre = value; }
      }

      [DataMember( Name = "Acta_Acc_Orden" , Order = 2 )]
      public short gxTpr_Acta_acc_orden
      {
         get { return sdt.gxTpr_Acta_acc_orden ; }
         set { sdt.gxTpr_Acta_acc_orden = value; }
      }

      [DataMember( Name = "AccTicket" , Order = 3 )]
      public short gxTpr_Accticket
      {
         get { return sdt.gxTpr_Accticket ; }
         set { sdt.gxTpr_Accticket = value; }
      }

      /// <summary>
      /// The private setter means outside code can read the wrapped item but cannot swap it.
      /// </summary>
      public SdtSDTActaDeEntrega_AccesoriosItem sdt { get; private set; }
   }

}
