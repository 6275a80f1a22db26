/*
 * Holds one delivered car for the CO send as a single flat record. The customer, dealer, order and
 * car values that SdtJsCar_itemsItem splits into parts sit side by side here. Strings start empty,
 * numbers start at 0 and flags start at false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One delivered car for CarAdvisor CO, flat.
   /// </summary>
   public class SdtJsCO_dataItem : GxUserType
   {
      public SdtJsCO_dataItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Academictitle { get; set; } = "";
      public long gxTpr_Agentid { get; set; }
      public bool gxTpr_Annualservice { get; set; }
      public string gxTpr_Brand { get; set; } = "";
      public string gxTpr_City { get; set; } = "";
      public bool gxTpr_Connected { get; set; }
      public bool gxTpr_Cupraspecialist { get; set; }
      /// <summary>
      /// Unlike the string forms in SdtJsCar_itemsItem, the dealer number here is numeric, as are
      /// Kdbid and the three phones. So only digits travel, and an unset value reads 0.
      /// </summary>
      public long gxTpr_Dealernr { get; set; }
      /// <summary>
      /// Dates travel as text in whatever form the caller writes.
      /// </summary>
      public string gxTpr_Deliverydate { get; set; } = "";
      public string gxTpr_Email { get; set; } = "";
      public bool gxTpr_Emobility { get; set; }
      public string gxTpr_Employeefirstname { get; set; } = "";
      public string gxTpr_Employeelastname { get; set; } = "";
      public string gxTpr_Firstname { get; set; } = "";
      public string gxTpr_Gaid { get; set; } = "";
      public bool gxTpr_Iacs { get; set; }
      public string gxTpr_Invoicedate { get; set; } = "";
      public short gxTpr_Kdbid { get; set; }
      public string gxTpr_Lastname { get; set; } = "";
      public string gxTpr_Modelcode { get; set; } = "";
      public string gxTpr_Modelvariant { get; set; } = "";
      public long gxTpr_Phone { get; set; }
      public long gxTpr_Phonecompany { get; set; }
      public long gxTpr_Phonemobile { get; set; }
      public string gxTpr_Salutation { get; set; } = "";
      public string gxTpr_Street { get; set; } = "";
      public string gxTpr_Type { get; set; } = "";
      public string gxTpr_Vin { get; set; } = "";
      public string gxTpr_Zip { get; set; } = "";
   }

}
