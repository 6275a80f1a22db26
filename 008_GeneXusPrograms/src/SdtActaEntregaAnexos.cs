/*
   The business component of the transaction ActaEntregaAnexos (an attachment line of a delivery
   record, key Acta_TGT_FGNR and ActaAnexoLinea) and its REST form. The component saves through
   actaentregaanexos_bc.
*/
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds one attachment line as plain fields; the paired actaentregaanexos_bc reads and writes
   /// these fields directly and reports insert or update through the Mode field.
   /// </summary>
   public class SdtActaEntregaAnexos : GxSilentTrnSdt
   {
      /// <summary>
      /// Attaches no transaction; the REST form's deserializer creates instances this way.
      /// </summary>
      public SdtActaEntregaAnexos( ) : base(new GxContext())
      {
      }

      /// <summary>
      /// The transaction keeps this object and copies to and from its fields on every load, check
      /// and save.
      /// </summary>
      public SdtActaEntregaAnexos( IGxContext context ) : base(context)
      {
         trn = new actaentregaanexos_bc(context, this);
      }

      /// <summary>
      /// Fills the fields from the stored row and sets Mode to UPD; if no row has this key, the
      /// fields stay as they were, Mode becomes INS and a RecordNotFound message is added.
      /// </summary>
      public void Load( string AV18Acta_TGT_FGNR ,
                        short AV19ActaAnexoLinea )
      {
         getTransaction().LoadKey(AV18Acta_TGT_FGNR, AV19ActaAnexoLinea);
      }

      public actaentregaanexos_bc getTransaction( )
      {
         return (actaentregaanexos_bc)trn;
      }

      /// <summary>
      /// Setting the key fields does not change the mode; Save still inserts or updates as decided
      /// by the transaction's last load or save.
      /// </summary>
      public string gxTpr_Acta_tgt_fgnr
      {
         get { return gxTv_SdtActaEntregaAnexos_Acta_tgt_fgnr ; }
         set { gxTv_SdtActaEntregaAnexos_Acta_tgt_fgnr = value; }
      }

      public short gxTpr_Actaanexolinea
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexolinea ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexolinea = value; }
      }

      public string gxTpr_Actaanexoname
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexoname ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexoname = value; }
      }

      public string gxTpr_Actaanexoext
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexoext ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexoext = value; }
      }

      public string gxTpr_Actaanexoimagen
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexoimagen ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexoimagen = value; }
      }

      public string gxTpr_Actaanexoimagen_gxi
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexoimagen_gxi ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexoimagen_gxi = value; }
      }

      public string gxTpr_Actaanexoblob
      {
         get { return gxTv_SdtActaEntregaAnexos_Actaanexoblob ; }
         set { gxTv_SdtActaEntregaAnexos_Actaanexoblob = value; }
      }

      public string gxTv_SdtActaEntregaAnexos_Acta_tgt_fgnr = "" ;
      public short gxTv_SdtActaEntregaAnexos_Actaanexolinea ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoname = "" ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoext = "" ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoimagen = "" ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoimagen_gxi = "" ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoblob = "" ;
      /// <summary>
      /// Written only by the transaction, as a copy of its own mode; changing it here does not
      /// change whether Save inserts or updates.
      /// </summary>
      public string gxTv_SdtActaEntregaAnexos_Mode = "INS" ;
      /// <summary>
      /// Name and extension as last read or written. Before an update or delete, the transaction
      /// compares them with the stored row and reports RecordWasChanged when they differ.
      /// </summary>
      public string gxTv_SdtActaEntregaAnexos_Actaanexoname_Z = "" ;
      public string gxTv_SdtActaEntregaAnexos_Actaanexoext_Z = "" ;
   }

   [DataContract(Name = @"ActaEntregaAnexos", Namespace = "GeneXus.Programs")]
   public class SdtActaEntregaAnexos_RESTInterface
   {
      /// <summary>
      /// Wraps the given object without copying it, so setting a property here changes that object.
      /// </summary>
      public SdtActaEntregaAnexos_RESTInterface( SdtActaEntregaAnexos psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// DataContractSerializer runs no constructor, so without this hook sdt would be null when
      /// the first member is set.
      /// </summary>
      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtActaEntregaAnexos() ;
      }

      [DataMember( Name = "Acta_TGT_FGNR" , Order = 0 )]
      public string gxTpr_Acta_tgt_fgnr
      {
         // The key, name and extension are fixed-width NChar columns, so their trailing padding is
         // trimmed on output while setters store values as given; "ABC" read from a 10-character
         // column leaves as "ABC".
         get { return StringUtil.RTrim( sdt.gxTpr_Acta_tgt_fgnr) ; }
         set { sdt.gxTpr_Acta_tgt_fgnr = value; }
      }

      [DataMember( Name = "ActaAnexoLinea" , Order = 1 )]
      public short gxTpr_Actaanexolinea
      {
         get { return sdt.gxTpr_Actaanexolinea ; }
         set { sdt.gxTpr_Actaanexolinea = value; }
      }

      [DataMember( Name = "ActaAnexoName" , Order = 2 )]
      public string gxTpr_Actaanexoname
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Actaanexoname) ; }
         set { sdt.gxTpr_Actaanexoname = value; }
      }

      [DataMember( Name = "ActaAnexoExt" , Order = 3 )]
      public string gxTpr_Actaanexoext
      {
         get { return StringUtil.RTrim( sdt.gxTpr_Actaanexoext) ; }
         set { sdt.gxTpr_Actaanexoext = value; }
      }

      [DataMember( Name = "ActaAnexoImagen" , Order = 4 )]
      public string gxTpr_Actaanexoimagen
      {
         // Variable-length column, so the value is passed through untrimmed.
         get { return sdt.gxTpr_Actaanexoimagen ; }
         set { sdt.gxTpr_Actaanexoimagen = value; }
      }

      [DataMember( Name = "ActaAnexoImagen_GXI" , Order = 5 )]
      public string gxTpr_Actaanexoimagen_gxi
      {
         get { return sdt.gxTpr_Actaanexoimagen_gxi ; }
         set { sdt.gxTpr_Actaanexoimagen_gxi = value; }
      }

      [DataMember( Name = "ActaAnexoBlob" , Order = 6 )]
      public string gxTpr_Actaanexoblob
      {
         get { return sdt.gxTpr_Actaanexoblob ; }
         set { sdt.gxTpr_Actaanexoblob = value; }
      }

      // The values as stored, hashed: a PUT that sends the Hash of an earlier read is refused (409)
      // when the line changed since.
      [DataMember( Name = "Hash" , Order = 7 , EmitDefaultValue = false )]
      public string Hash
      {
         // Once a Hash has been set, as when a request body carries one, the getter returns that
         // value instead of hashing the current fields.
         get { return (hashSet ? hash : GeneXus.Http.GXHttpHandler.Hash(sdt.ToJSonString(false), "ActaEntregaAnexos")) ; }
         set {
            hash = value ;
            hashSet = true ;
         }
      }

      /// <summary>
      /// Copies the seven data members through the properties, so trimmed fields arrive trimmed;
      /// Hash is not copied, and this object keeps its own.
      /// </summary>
      public void CopyFrom( SdtActaEntregaAnexos_RESTInterface entity )
      {
         gxTpr_Acta_tgt_fgnr = entity.gxTpr_Acta_tgt_fgnr ;
         gxTpr_Actaanexolinea = entity.gxTpr_Actaanexolinea ;
         gxTpr_Actaanexoname = entity.gxTpr_Actaanexoname ;
         gxTpr_Actaanexoext = entity.gxTpr_Actaanexoext ;
         gxTpr_Actaanexoimagen = entity.gxTpr_Actaanexoimagen ;
         gxTpr_Actaanexoimagen_gxi = entity.gxTpr_Actaanexoimagen_gxi ;
         gxTpr_Actaanexoblob = entity.gxTpr_Actaanexoblob ;
      }

      public SdtActaEntregaAnexos sdt ;
      string hash ;
      /// <summary>
      /// False until Hash is assigned; from then on the getter returns hash.
      /// </summary>
      bool hashSet ;
   }

}
