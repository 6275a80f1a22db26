/*
   What a partner posts to the ValreRo services (044 valrero, 023 prcvalrero; apivalrero reads it):
   the kind of data (Tipo: USER, IXVALIO or DOC) and its items per VIN (Json). Its REST form is
   SdtSDTValreRo_RESTInterface.
*/
using System;
using System.Globalization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Plain holder of the posted data; SdtSDTValreRo_RESTInterface below maps it to and from JSON.
   /// </summary>
   public class SdtSDTValreRo : GxUserType
   {
      public SdtSDTValreRo( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Tipo { get; set; } = "";
      /// <summary>
      /// Starts as an empty collection, so a new object has zero items rather than null.
      /// </summary>
      public GXBaseCollection<SdtSDTValreRo_jsonItem> gxTpr_Json { get; set; } = new GXBaseCollection<SdtSDTValreRo_jsonItem>();
   }

   public class SdtSDTValreRo_jsonItem : GxUserType
   {
      public SdtSDTValreRo_jsonItem( IGxContext context ) : base( context)
      {
      }

      public string gxTpr_Vin { get; set; } = "";
      public string gxTpr_User_first_name { get; set; } = "";
      public string gxTpr_User_last_name { get; set; } = "";
      public string gxTpr_User_id_card { get; set; } = "";
      /// <summary>
      /// DateTime.MinValue is the starting value of both dates, and the REST form writes it as an
      /// empty string.
      /// </summary>
      public DateTime gxTpr_User_id_validity_date { get; set; } = DateTime.MinValue;
      public string gxTpr_User_email { get; set; } = "";
      public string gxTpr_User_phone { get; set; } = "";
      public int gxTpr_Dealer_code { get; set; }
      public short gxTpr_Protect { get; set; }
      public string gxTpr_User_id_comuna { get; set; } = "";
      public DateTime gxTpr_Warranty_start_date { get; set; } = DateTime.MinValue;
      /// <summary>
      /// Document is the only string that the REST form hands back without trimming trailing
      /// spaces.
      /// </summary>
      public string gxTpr_Document { get; set; } = "";
   }

   /// <summary>
   /// Every DataMember reads and writes straight through sdt, so the interface holds no values of
   /// its own. Order puts Tipo before Json in the output.
   /// </summary>
   [DataContract(Name = @"SDTValreRo", Namespace = "GeneXus.Programs")]
   public class SdtSDTValreRo_RESTInterface
   {
      public SdtSDTValreRo_RESTInterface( )
      {
         sdt = new SdtSDTValreRo(new GxContext()) ;
      }

      /// <summary>
      /// Wraps the given object itself, so setting a member here changes psdt.
      /// </summary>
      public SdtSDTValreRo_RESTInterface( SdtSDTValreRo psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// DataContractSerializer does not run constructors. This hook is called before any member is
      /// set, and it is what keeps sdt from being null on input.
      /// </summary>
      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtSDTValreRo(new GxContext()) ;
      }

      [DataMember( Name = "Tipo" , Order = 0 )]
      public string gxTpr_Tipo
      {
         // Trailing spaces are trimmed on output only; a posted value is stored as sent.
         get { return StringUtil.RTrim( sdt.gxTpr_Tipo) ; }
         set { sdt.gxTpr_Tipo = value; }
      }

      [DataMember( Name = "Json" , Order = 1 )]
      public GxGenericCollection<SdtSDTValreRo_jsonItem_RESTInterface> gxTpr_Json
      {
         // Builds a new wrapper around the held collection on each read.
         get { return new GxGenericCollection<SdtSDTValreRo_jsonItem_RESTInterface>( sdt.gxTpr_Json) ; }
         set {
            // Posted items replace any held before: the setter starts a fresh collection and loads
            // the value's items into it.
            sdt.gxTpr_Json = new GXBaseCollection<SdtSDTValreRo_jsonItem>() ;
            value.LoadCollection( sdt.gxTpr_Json) ;
         }
      }

      public SdtSDTValreRo sdt ;
   }

   [DataContract(Name = @"SDTValreRo.jsonItem", Namespace = "GeneXus.Programs")]
   public class SdtSDTValreRo_jsonItem_RESTInterface
   {
      /// <summary>
      /// This is the only constructor, and it takes an item, so a deserialized item gets its sdt
      /// from Initialize instead.
      /// </summary>
      public SdtSDTValreRo_jsonItem_RESTInterface( SdtSDTValreRo_jsonItem psdt )
      {
         sdt = psdt ;
      }

      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtSDTValreRo_jsonItem(new GxContext()) ;
      }

      /// <summary>
      /// Writes a date as yyyy-MM-dd with the invariant calendar and drops the time of day.
      /// MinValue writes as an empty string.
      /// </summary>
      static string Date( DateTime d )
      {
         return d == DateTime.MinValue ? "" : d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) ;
      }

      static DateTime Date( string s )
      {
         // Reads any form DateTime.TryParse accepts under the invariant culture and keeps the day
         // only. An empty, null or unreadable string becomes MinValue, so such input comes back
         // out as an empty string.
         return DateTime.TryParse( s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d.Date : DateTime.MinValue ;
      }

      [DataMember( Name = "Vin" , Order = 0 )]
      public string gxTpr_Vin
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Vin) ; }
         set { sdt.gxTpr_Vin = value; }
      }

      [DataMember( Name = "User_first_name" , Order = 1 )]
      public string gxTpr_User_first_name
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_first_name) ; }
         set { sdt.gxTpr_User_first_name = value; }
      }

      [DataMember( Name = "User_last_name" , Order = 2 )]
      public string gxTpr_User_last_name
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_last_name) ; }
         set { sdt.gxTpr_User_last_name = value; }
      }

      [DataMember( Name = "User_id_card" , Order = 3 )]
      public string gxTpr_User_id_card
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_id_card) ; }
         set { sdt.gxTpr_User_id_card = value; }
      }

      /// <summary>
      /// Dates travel as strings and are converted by the two Date helpers above.
      /// </summary>
      [DataMember( Name = "User_id_validity_date" , Order = 4 )]
      public string gxTpr_User_id_validity_date
      {
         get { return Date( sdt.gxTpr_User_id_validity_date) ; }
         set { sdt.gxTpr_User_id_validity_date = Date( value) ; }
      }

      [DataMember( Name = "User_email" , Order = 5 )]
      public string gxTpr_User_email
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_email) ; }
         set { sdt.gxTpr_User_email = value; }
      }

      [DataMember( Name = "User_phone" , Order = 6 )]
      public string gxTpr_User_phone
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_phone) ; }
         set { sdt.gxTpr_User_phone = value; }
      }

      [DataMember( Name = "Dealer_code" , Order = 7 )]
      public int gxTpr_Dealer_code
      {
         // Numbers pass through unchanged, so a Dealer_code or Protect missing from the input
         // reads 0.
         get { return sdt.gxTpr_Dealer_code ; }
         set { sdt.gxTpr_Dealer_code = value; }
      }

      [DataMember( Name = "Protect" , Order = 8 )]
      public short gxTpr_Protect
      {
         get { return sdt.gxTpr_Protect ; }
         set { sdt.gxTpr_Protect = value; }
      }

      [DataMember( Name = "User_id_comuna" , Order = 9 )]
      public string gxTpr_User_id_comuna
      {
         get { return StringUtil.RTrim( sdt.gxTpr_User_id_comuna) ; }
         set { sdt.gxTpr_User_id_comuna = value; }
      }

      [DataMember( Name = "Warranty_start_date" , Order = 10 )]
      public string gxTpr_Warranty_start_date
      {
         get { return Date( sdt.gxTpr_Warranty_start_date) ; }
         set { sdt.gxTpr_Warranty_start_date = Date( value) ; }
      }

      [DataMember( Name = "Document" , Order = 11 )]
      public string gxTpr_Document
      {
         get { return sdt.gxTpr_Document ; }
         set { sdt.gxTpr_Document = value; }
      }

      /// <summary>
      /// Set only by the constructor and Initialize.
      /// </summary>
      public SdtSDTValreRo_jsonItem sdt { get; private set; }
   }

}
