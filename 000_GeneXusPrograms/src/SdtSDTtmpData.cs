/*
 * Holds one delivery record as a flat set of values covering the vehicle, buyer, dealer, seller,
 * sale and consents. Most values are strings that start empty, including plate, km, year, invoice
 * and phones. The only typed fields are two int ids, four short flags and two DateTime fields, and
 * these start at 0 or DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// A delivery record as the outside service wsTmpData takes it (009 apbucactas, 021 pwsbuc): the
   /// vehicle, its buyer, dealer, seller, sale and consents.
   /// </summary>
   public class SdtSDTtmpData : GxUserType
   {
      public SdtSDTtmpData( IGxContext context ) : base( context)
      {
      }

      public int gxTpr_Tmparchivoid { get; set; }
      public int gxTpr_Tmpid { get; set; }
      public string gxTpr_Tmpdatade { get; set; } = "";
      public string gxTpr_Tmpconcesionario { get; set; } = "";
      public string gxTpr_Tmpsucursal { get; set; } = "";
      public string gxTpr_Tmpevento { get; set; } = "";
      /// <summary>
      /// The collection date is kept twice, as text here and as a DateTime in the next field, and
      /// nothing in this class keeps the two in step.
      /// </summary>
      public string gxTpr_Tmpfecharecoleccion { get; set; } = "";
      /// <summary>
      /// With no initializer it starts at DateTime.MinValue, the default of DateTime.
      /// </summary>
      public DateTime gxTpr_Tmpfechadaterecoleccion { get; set; }
      public string gxTpr_Tmpnrocomision { get; set; } = "";
      public string gxTpr_Tmppatente { get; set; } = "";
      public string gxTpr_Tmpvin { get; set; } = "";
      public string gxTpr_Tmpvintipo { get; set; } = "";
      public string gxTpr_Tmpmarca { get; set; } = "";
      public string gxTpr_Tmpmodelo { get; set; } = "";
      public string gxTpr_Tmpversionnew { get; set; } = "";
      public string gxTpr_Tmpgrupomodelo { get; set; } = "";
      public string gxTpr_Tmpcolor { get; set; } = "";
      public string gxTpr_Tmpanofabrica { get; set; } = "";
      public string gxTpr_Tmpkm { get; set; } = "";
      public string gxTpr_Tmpfechafactura { get; set; } = "";
      public string gxTpr_Tmpnrofactura { get; set; } = "";
      public string gxTpr_Tmprut { get; set; } = "";
      public string gxTpr_Tmpnombre { get; set; } = "";
      public string gxTpr_Tmpapellido { get; set; } = "";
      public string gxTpr_Tmpgenero { get; set; } = "";
      public string gxTpr_Tmpfono1 { get; set; } = "";
      public string gxTpr_Tmpfono2 { get; set; } = "";
      public string gxTpr_Tmpcorreo { get; set; } = "";
      public string gxTpr_Tmpdireccioncompleta { get; set; } = "";
      public string gxTpr_Tmpcomuna { get; set; } = "";
      public string gxTpr_Tmpciudad { get; set; } = "";
      public string gxTpr_Tmpregion { get; set; } = "";
      public string gxTpr_Tmpcomentario { get; set; } = "";
      public string gxTpr_Tmpvendedor { get; set; } = "";
      public string gxTpr_Tmpnrovendedor { get; set; } = "";
      /// <summary>
      /// Consent flags are shorts rather than bools, and they are 0 until set.
      /// </summary>
      public short gxTpr_Tmplegal { get; set; }
      public short gxTpr_Tmpnotificacion { get; set; }
      public DateTime gxTpr_Tmpfechalegal { get; set; }
      public string gxTpr_Tmphdl { get; set; } = "";
      public string gxTpr_Tmpagente { get; set; } = "";
      public short gxTpr_Tmpcaradvisor { get; set; }
      public string gxTpr_Tmpventatipo { get; set; } = "";
      public string gxTpr_Tmpventadescripcion { get; set; } = "";
      /// <summary>
      /// Clienteretira is a short like the consent flags, while the two values after it are plain
      /// text.
      /// </summary>
      public short gxTpr_Tmpclienteretira { get; set; }
      public string gxTpr_Tmpclientenombre { get; set; } = "";
      public string gxTpr_Tmpclienterut { get; set; } = "";
   }

}
