/*
 * Holds one row of request data as plain strings. DataMember ties each string to a fixed JSON key,
 * so the serialized names come from the attribute and not from the property names.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One acta of the car-advisor "CO" request (SdtJsCOStr.Data): vehicle, dealer, customer and the
   /// service flags, as text in the service's JSON names.
   /// </summary>
   public class SdtJsCOStr_dataItem : GxUserType
   {
      /// <summary>
      /// Only passes the context to the base. Every property already starts as an empty string from
      /// its initializer, so a new item never holds null.
      /// </summary>
      public SdtJsCOStr_dataItem( IGxContext context ) : base( context)
      {
      }

      /// <summary>
      /// The DataMember Name is the key that goes over the wire. Renaming the property leaves it
      /// unchanged, but changing Name changes what the receiver sees.
      /// </summary>
      [DataMember(Name = "vin")]
      public string gxTpr_Vin { get; set; } = "";

      [DataMember(Name = "modelcode")]
      public string gxTpr_Modelcode { get; set; } = "";

      [DataMember(Name = "brand")]
      public string gxTpr_Brand { get; set; } = "";

      [DataMember(Name = "modelvariant")]
      public string gxTpr_Modelvariant { get; set; } = "";

      /// <summary>
      /// Held as text, so the date format is whatever the caller writes here; nothing in this class
      /// checks or converts it, and the same holds for invoiceDate.
      /// </summary>
      [DataMember(Name = "deliveryDate")]
      public string gxTpr_Deliverydate { get; set; } = "";

      [DataMember(Name = "dealerNr")]
      public string gxTpr_Dealernr { get; set; } = "";

      [DataMember(Name = "agentId")]
      public string gxTpr_Agentid { get; set; } = "";

      [DataMember(Name = "kdbId")]
      public string gxTpr_Kdbid { get; set; } = "";

      /// <summary>
      /// The JSON keys mix their casing, such as employeeFirstName beside modelcode, so each Name
      /// must match the receiver's spelling exactly.
      /// </summary>
      [DataMember(Name = "employeeFirstName")]
      public string gxTpr_Employeefirstname { get; set; } = "";

      [DataMember(Name = "employeeLastName")]
      public string gxTpr_Employeelastname { get; set; } = "";

      [DataMember(Name = "gaId")]
      public string gxTpr_Gaid { get; set; } = "";

      [DataMember(Name = "salutation")]
      public string gxTpr_Salutation { get; set; } = "";

      [DataMember(Name = "academicTitle")]
      public string gxTpr_Academictitle { get; set; } = "";

      [DataMember(Name = "firstName")]
      public string gxTpr_Firstname { get; set; } = "";

      [DataMember(Name = "lastName")]
      public string gxTpr_Lastname { get; set; } = "";

      [DataMember(Name = "zip")]
      public string gxTpr_Zip { get; set; } = "";

      [DataMember(Name = "city")]
      public string gxTpr_City { get; set; } = "";

      [DataMember(Name = "street")]
      public string gxTpr_Street { get; set; } = "";

      [DataMember(Name = "phone")]
      public string gxTpr_Phone { get; set; } = "";

      [DataMember(Name = "phoneCompany")]
      public string gxTpr_Phonecompany { get; set; } = "";

      [DataMember(Name = "phoneMobile")]
      public string gxTpr_Phonemobile { get; set; } = "";

      [DataMember(Name = "email")]
      public string gxTpr_Email { get; set; } = "";

      [DataMember(Name = "type")]
      public string gxTpr_Type { get; set; } = "";

      [DataMember(Name = "invoiceDate")]
      public string gxTpr_Invoicedate { get; set; } = "";

      /// <summary>
      /// Service flags such as this one are strings rather than bools, so the caller sets their
      /// values as text.
      /// </summary>
      [DataMember(Name = "annualService")]
      public string gxTpr_Annualservice { get; set; } = "";

      [DataMember(Name = "iacs")]
      public string gxTpr_Iacs { get; set; } = "";

      [DataMember(Name = "eMobility")]
      public string gxTpr_Emobility { get; set; } = "";

      [DataMember(Name = "cupraspecialist")]
      public string gxTpr_Cupraspecialist { get; set; } = "";

      [DataMember(Name = "connected")]
      public string gxTpr_Connected { get; set; } = "";
   }

}
