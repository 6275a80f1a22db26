/*
   The delivery record the mobile side saves (pguardar): the values of the ActaEntrega columns it
   writes, its country, and its accessories (Accesorios). Its REST form is
   SdtSDTActaDeEntrega_RESTInterface.
*/
using System;
using System.Globalization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Plain holder for one delivery record. Every property has a default, so a new instance has
   /// empty strings, zero numbers, DateTime.MinValue as its date and an empty accessory list.
   /// pguardar reads each of these properties when it saves.
   /// </summary>
   public class SdtSDTActaDeEntrega : GxUserType
   {
      /// <summary>
      /// The context goes to GxUserType. The REST wrapper passes a fresh GxContext whenever it
      /// creates a record itself.
      /// </summary>
      public SdtSDTActaDeEntrega( IGxContext context ) : base( context)
      {
      }

      /// <summary>
      /// pguardar uses this value as the last parameter of the record write and as the first
      /// parameter of every accessory lookup and insert.
      /// </summary>
      public string gxTpr_Acta_tgt_fgnr { get; set; } = "";
      /// <summary>
      /// pguardar uses the country only to look up the PDF folder with its last cursor.
      /// </summary>
      public string gxTpr_Tbcountry { get; set; } = "";
      /// <summary>
      /// The kilometres value is a decimal, so the REST form passes it through without rounding.
      /// </summary>
      public decimal gxTpr_Acta_km { get; set; }
      public string gxTpr_Acta_estado { get; set; } = "";
      public string gxTpr_Acta_placapatente { get; set; } = "";
      public short gxTpr_Acta_combustible { get; set; }
      public string gxTpr_Acta_usuario { get; set; } = "";
      public short gxTpr_Acta_aceptanotificaciones { get; set; }
      public short gxTpr_Acta_aceptalegal { get; set; }
      public string gxTpr_Acta_contactonombre { get; set; } = "";
      public string gxTpr_Acta_contactocorreo { get; set; } = "";
      public string gxTpr_Acta_contactocelular { get; set; } = "";
      public int gxTpr_Acta_rc13_vendedor { get; set; }
      public string gxTpr_Acta_rc13_telefono { get; set; } = "";
      public string gxTpr_Acta_rc13_correo { get; set; } = "";
      public string gxTpr_Acta_rc13_celular { get; set; } = "";
      public string gxTpr_Acta_rc13_ciudad { get; set; } = "";
      public string gxTpr_Acta_rc13_comunanombre { get; set; } = "";
      public int gxTpr_Acta_rc13_comunacarlos { get; set; }
      public string gxTpr_Acta_rc13_comunaid { get; set; } = "";
      public string gxTpr_Acta_rc13_direccion { get; set; } = "";
      public string gxTpr_Acta_rc13_apellidos { get; set; } = "";
      public string gxTpr_Acta_rc13_nombres { get; set; } = "";
      public string gxTpr_Acta_rc13_idcliente { get; set; } = "";
      public string gxTpr_Acta_rc13_tratamiento { get; set; } = "";
      /// <summary>
      /// The hour is kept as separate text and does not take part in the Acta_fecha conversion.
      /// </summary>
      public string gxTpr_Acta_hora { get; set; } = "";
      /// <summary>
      /// DateTime.MinValue stands for "no date". The REST form writes it as an empty string and
      /// falls back to it when a date cannot be parsed.
      /// </summary>
      public DateTime gxTpr_Acta_fecha { get; set; } = DateTime.MinValue;
      /// <summary>
      /// The list starts empty rather than null, so pguardar's loop over accessories simply does
      /// nothing for a record with no accessories.
      /// </summary>
      public GXBaseCollection<SdtSDTActaDeEntrega_AccesoriosItem> gxTpr_Accesorios { get; set; } = new GXBaseCollection<SdtSDTActaDeEntrega_AccesoriosItem>();
   }

   /// <summary>
   /// DataMember names set the names used on the wire, and Order fixes the member sequence from 0
   /// to 27. Renaming a C# property does not change the REST contract, but changing a Name does.
   /// </summary>
   [DataContract(Name = @"SDTActaDeEntrega", Namespace = "GeneXus.Programs")]
   public class SdtSDTActaDeEntrega_RESTInterface
   {
      /// <summary>
      /// Creates an empty record with its own new context, for callers that build a record from
      /// nothing.
      /// </summary>
      public SdtSDTActaDeEntrega_RESTInterface( )
      {
         sdt = new SdtSDTActaDeEntrega(new GxContext()) ;
      }

      /// <summary>
      /// Wraps an existing record instead of copying it, so every setter writes straight into psdt.
      /// </summary>
      public SdtSDTActaDeEntrega_RESTInterface( SdtSDTActaDeEntrega psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this hook sdt would
      /// still be null when the first setter runs.
      /// </summary>
      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtSDTActaDeEntrega(new GxContext()) ;
      }

      [DataMember( Name = "Acta_TGT_FGNR" , Order = 0 )]
      public string gxTpr_Acta_tgt_fgnr
      {
         // Trailing blanks are trimmed only when the value is read, so "ABC123  " goes out as
         // "ABC123". The setter stores incoming text exactly as received.
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_tgt_fgnr) ; }
         set { sdt.gxTpr_Acta_tgt_fgnr = value; }
      }

      [DataMember( Name = "tbCountry" , Order = 1 )]
      public string gxTpr_Tbcountry
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Tbcountry) ; }
         set { sdt.gxTpr_Tbcountry = value; }
      }

      [DataMember( Name = "Acta_KM" , Order = 2 )]
      public decimal gxTpr_Acta_km
      {
         // Numeric members pass through unchanged in both directions.
         get { return sdt.gxTpr_Acta_km ; }
         set { sdt.gxTpr_Acta_km = value; }
      }

      [DataMember( Name = "Acta_Estado" , Order = 3 )]
      public string gxTpr_Acta_estado
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_estado) ; }
         set { sdt.gxTpr_Acta_estado = value; }
      }

      [DataMember( Name = "Acta_PlacaPatente" , Order = 4 )]
      public string gxTpr_Acta_placapatente
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_placapatente) ; }
         set { sdt.gxTpr_Acta_placapatente = value; }
      }

      [DataMember( Name = "Acta_Combustible" , Order = 5 )]
      public short gxTpr_Acta_combustible
      {
         get { return sdt.gxTpr_Acta_combustible ; }
         set { sdt.gxTpr_Acta_combustible = value; }
      }

      [DataMember( Name = "Acta_Usuario" , Order = 6 )]
      public string gxTpr_Acta_usuario
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_usuario) ; }
         set { sdt.gxTpr_Acta_usuario = value; }
      }

      [DataMember( Name = "Acta_AceptaNotificaciones" , Order = 7 )]
      public short gxTpr_Acta_aceptanotificaciones
      {
         get { return sdt.gxTpr_Acta_aceptanotificaciones ; }
         set { sdt.gxTpr_Acta_aceptanotificaciones = value; }
      }

      [DataMember( Name = "Acta_AceptaLegal" , Order = 8 )]
      public short gxTpr_Acta_aceptalegal
      {
         get { return sdt.gxTpr_Acta_aceptalegal ; }
         set { sdt.gxTpr_Acta_aceptalegal = value; }
      }

      [DataMember( Name = "Acta_ContactoNombre" , Order = 9 )]
      public string gxTpr_Acta_contactonombre
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_contactonombre) ; }
         set { sdt.gxTpr_Acta_contactonombre = value; }
      }

      [DataMember( Name = "Acta_ContactoCorreo" , Order = 10 )]
      public string gxTpr_Acta_contactocorreo
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_contactocorreo) ; }
         set { sdt.gxTpr_Acta_contactocorreo = value; }
      }

      [DataMember( Name = "Acta_ContactoCelular" , Order = 11 )]
      public string gxTpr_Acta_contactocelular
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_contactocelular) ; }
         set { sdt.gxTpr_Acta_contactocelular = value; }
      }

      [DataMember( Name = "Acta_RC13_Vendedor" , Order = 12 )]
      public int gxTpr_Acta_rc13_vendedor
      {
         get { return sdt.gxTpr_Acta_rc13_vendedor ; }
         set { sdt.gxTpr_Acta_rc13_vendedor = value; }
      }

      [DataMember( Name = "Acta_RC13_Telefono" , Order = 13 )]
      public string gxTpr_Acta_rc13_telefono
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_telefono) ; }
         set { sdt.gxTpr_Acta_rc13_telefono = value; }
      }

      [DataMember( Name = "Acta_RC13_Correo" , Order = 14 )]
      public string gxTpr_Acta_rc13_correo
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_correo) ; }
         set { sdt.gxTpr_Acta_rc13_correo = value; }
      }

      [DataMember( Name = "Acta_RC13_Celular" , Order = 15 )]
      public string gxTpr_Acta_rc13_celular
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_celular) ; }
         set { sdt.gxTpr_Acta_rc13_celular = value; }
      }

      [DataMember( Name = "Acta_RC13_Ciudad" , Order = 16 )]
      public string gxTpr_Acta_rc13_ciudad
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_ciudad) ; }
         set { sdt.gxTpr_Acta_rc13_ciudad = value; }
      }

      [DataMember( Name = "Acta_RC13_ComunaNombre" , Order = 17 )]
      public string gxTpr_Acta_rc13_comunanombre
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_comunanombre) ; }
         set { sdt.gxTpr_Acta_rc13_comunanombre = value; }
      }

      [DataMember( Name = "Acta_RC13_ComunaCarlos" , Order = 18 )]
      public int gxTpr_Acta_rc13_comunacarlos
      {
         get { return sdt.gxTpr_Acta_rc13_comunacarlos ; }
         set { sdt.gxTpr_Acta_rc13_comunacarlos = value; }
      }

      [DataMember( Name = "Acta_RC13_ComunaId" , Order = 19 )]
      public string gxTpr_Acta_rc13_comunaid
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_comunaid) ; }
         set { sdt.gxTpr_Acta_rc13_comunaid = value; }
      }

      [DataMember( Name = "Acta_RC13_Direccion" , Order = 20 )]
      public string gxTpr_Acta_rc13_direccion
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_direccion) ; }
         set { sdt.gxTpr_Acta_rc13_direccion = value; }
      }

      [DataMember( Name = "Acta_RC13_Apellidos" , Order = 21 )]
      public string gxTpr_Acta_rc13_apellidos
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_apellidos) ; }
         set { sdt.gxTpr_Acta_rc13_apellidos = value; }
      }

      [DataMember( Name = "Acta_RC13_Nombres" , Order = 22 )]
      public string gxTpr_Acta_rc13_nombres
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_nombres) ; }
         set { sdt.gxTpr_Acta_rc13_nombres = value; }
      }

      [DataMember( Name = "Acta_RC13_IdCliente" , Order = 23 )]
      public string gxTpr_Acta_rc13_idcliente
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_idcliente) ; }
         set { sdt.gxTpr_Acta_rc13_idcliente = value; }
      }

      [DataMember( Name = "Acta_RC13_Tratamiento" , Order = 24 )]
      public string gxTpr_Acta_rc13_tratamiento
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_rc13_tratamiento) ; }
         set { sdt.gxTpr_Acta_rc13_tratamiento = value; }
      }

      [DataMember( Name = "Acta_Hora" , Order = 25 )]
      public string gxTpr_Acta_hora
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_hora) ; }
         set { sdt.gxTpr_Acta_hora = value; }
      }

      [DataMember( Name = "Acta_Fecha" , Order = 26 )]
      public string gxTpr_Acta_fecha
      {
         // An unset date becomes an empty string. Any other date is written in invariant culture
         // as year-month-day, and the time of day is dropped.
         get { return (sdt.gxTpr_Acta_fecha == DateTime.MinValue ? "" : sdt.gxTpr_Acta_fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)) ; }
         // Parsing uses invariant culture and keeps only the date part. Text that does not parse,
         // including null or empty text, becomes DateTime.MinValue, which then reads back as "".
         set { sdt.gxTpr_Acta_fecha = (DateTime.TryParse( value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d.Date : DateTime.MinValue) ; }
      }

      [DataMember( Name = "Accesorios" , Order = 27 )]
      public GxGenericCollection<SdtSDTActaDeEntrega_AccesoriosItem_RESTInterface> gxTpr_Accesorios
      {
         // Each read wraps the record's current accessory list in a new collection of REST items.
         get { return new GxGenericCollection<SdtSDTActaDeEntrega_AccesoriosItem_RESTInterface>( sdt.gxTpr_Accesorios) ; }
         set {
            // A write throws away the previous accessories before loading the incoming ones, so a
            // REST payload replaces the list rather than merging into it.
            sdt.gxTpr_Accesorios = new GXBaseCollection<SdtSDTActaDeEntrega_AccesoriosItem>() ;
            value.LoadCollection( sdt.gxTpr_Accesorios) ;
         }
      }

      /// <summary>
      /// Every property above reads and writes through this field. Replacing it points all of them
      /// at another record.
      /// </summary>
      public SdtSDTActaDeEntrega sdt ;
   }

}
