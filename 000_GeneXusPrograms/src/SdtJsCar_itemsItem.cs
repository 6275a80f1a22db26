/*
 * Builds the nested form of one delivered car: an item holds the send date and four parts
 * (customer, dealer, order and car), each its own user type. The item's constructor creates all
 * four with the same context, so a caller can fill fields such as the customer's e-mail straight
 * away. Apart from a few flags, every value is a string that starts empty, including dates,
 * numbers and phones.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One delivered car for CarAdvisor: send date, customer, dealer, order and car.
   /// </summary>
   public class SdtJsCar_itemsItem : GxUserType
   {
      public SdtJsCar_itemsItem( IGxContext context ) : base( context)
      {
         gxTpr_Customer = new SdtJsCar_itemsItem_customer(context);
         gxTpr_Dealer = new SdtJsCar_itemsItem_dealer(context);
         gxTpr_Order = new SdtJsCar_itemsItem_order(context);
         gxTpr_Car = new SdtJsCar_itemsItem_car(context);
      }

      /// <summary>
      /// The send date is text, and its format is whatever the caller puts in.
      /// </summary>
      public string gxTpr_Senddate { get; set; } = "";
      public SdtJsCar_itemsItem_customer gxTpr_Customer { get; set; }
      public SdtJsCar_itemsItem_dealer gxTpr_Dealer { get; set; }
      public SdtJsCar_itemsItem_order gxTpr_Order { get; set; }
      public SdtJsCar_itemsItem_car gxTpr_Car { get; set; }
   }

   /// <summary>
   /// The buyer of a delivered car.
   /// </summary>
   public class SdtJsCar_itemsItem_customer : GxUserType
   {
      public SdtJsCar_itemsItem_customer( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Academictitle { get; set; } = "";
      public string gxTpr_City { get; set; } = "";
      public string gxTpr_Country { get; set; } = "";
      /// <summary>
      /// Customerid and Gaid are text ids, kept as given.
      /// </summary>
      public string gxTpr_Customerid { get; set; } = "";
      public string gxTpr_Email { get; set; } = "";
      public string gxTpr_Firstname { get; set; } = "";
      public string gxTpr_Gaid { get; set; } = "";
      public string gxTpr_Lastname { get; set; } = "";
      public string gxTpr_Nameaffix { get; set; } = "";
      /// <summary>
      /// Phones are strings here, so leading zeros and signs are kept as given.
      /// </summary>
      public string gxTpr_Phone { get; set; } = "";
      public string gxTpr_Phonecompany { get; set; } = "";
      public string gxTpr_Phonemobile { get; set; } = "";
      public string gxTpr_Salutation { get; set; } = "";
      public string gxTpr_Street { get; set; } = "";
      public string gxTpr_Zip { get; set; } = "";
   }

   /// <summary>
   /// The dealer that delivered a car.
   /// </summary>
   public class SdtJsCar_itemsItem_dealer : GxUserType
   {
      public SdtJsCar_itemsItem_dealer( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Country { get; set; } = "";
      /// <summary>
      /// This is the dealer's only flag, and it reads false until set.
      /// </summary>
      public bool gxTpr_Cupraspecialist { get; set; }
      /// <summary>
      /// The dealer number and report number are text, unlike the numeric dealer number of
      /// SdtJsCO_dataItem.
      /// </summary>
      public string gxTpr_Dealernr { get; set; } = "";
      public string gxTpr_Dealerreportnr { get; set; } = "";
      public string gxTpr_Employeefirstname { get; set; } = "";
      public string gxTpr_Employeelastname { get; set; } = "";
      public string gxTpr_Kdbid { get; set; } = "";
      public string gxTpr_Vkid { get; set; } = "";
   }

   /// <summary>
   /// The sale of a delivered car.
   /// </summary>
   public class SdtJsCar_itemsItem_order : GxUserType
   {
      public SdtJsCar_itemsItem_order( IGxContext context ) : base( context)
      {
      }

      /// <summary>
      /// The three order flags start false, so a flag never set reads the same as one set to false.
      /// </summary>
      public bool gxTpr_Annualservice { get; set; }
      /// <summary>
      /// Crossordertype and Type are free text; nothing here limits them to a set of values.
      /// </summary>
      public string gxTpr_Crossordertype { get; set; } = "";
      public string gxTpr_Customereventid { get; set; } = "";
      public bool gxTpr_Emobility { get; set; }
      public bool gxTpr_Iacs { get; set; }
      public string gxTpr_Invoicedate { get; set; } = "";
      public string gxTpr_Type { get; set; } = "";
   }

   /// <summary>
   /// A delivered car.
   /// </summary>
   public class SdtJsCar_itemsItem_car : GxUserType
   {
      public SdtJsCar_itemsItem_car( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Brand { get; set; } = "";
      public bool gxTpr_Connected { get; set; }
      /// <summary>
      /// Delivery and registration dates are strings, and nothing here checks their form.
      /// </summary>
      public string gxTpr_Deliverydate { get; set; } = "";
      public string gxTpr_Modelcode { get; set; } = "";
      public string gxTpr_Modelvariant { get; set; } = "";
      public string gxTpr_Registrationdate { get; set; } = "";
      public string gxTpr_Vin { get; set; } = "";
   }

}
