/*
   The business component of the transaction MobileClientInformation (a device record, key Deviceid)
   and its REST form. The component saves through mobileclientinformation_bc.
*/
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class SdtMobileClientInformation : GxSilentTrnSdt
   {
      /// <summary>
      /// Builds the SDT on a fresh context without attaching a business component, so trn stays
      /// unset. The REST wrapper uses this form when it deserializes.
      /// </summary>
      public SdtMobileClientInformation( ) : base(new GxContext())
      {
      }

      public SdtMobileClientInformation( IGxContext context ) : base(context)
      {
         // Links the SDT to its business component. The component reads and writes the public
         // fields below through this reference, and getTransaction casts trn back to that type.
         trn = new mobileclientinformation_bc(context, this);
      }

      /// <summary>
      /// On a miss the component does not throw. It leaves Mode at INS and adds a RecordNotFound
      /// message, so callers check getTransaction().Success() or the message list.
      /// </summary>
      public void Load( string AV707Deviceid )
      {
         getTransaction().LoadKey(AV707Deviceid);
      }

      public mobileclientinformation_bc getTransaction( )
      {
         return (mobileclientinformation_bc)trn;
      }

      public string gxTpr_Deviceid
      {
         get {
            return gxTv_SdtMobileClientInformation_Deviceid ;
         }
         set {
            gxTv_SdtMobileClientInformation_Deviceid = value;
         }
      }

      /// <summary>
      /// Mode starts as INS, so a new SDT saves as an insert. Deviceid_Z holds the key as last read
      /// or inserted, and the component's concurrency check compares it with the stored row.
      /// </summary>
      public string gxTv_SdtMobileClientInformation_Deviceid = "" ;
      public string gxTv_SdtMobileClientInformation_Mode = "INS" ;
      public string gxTv_SdtMobileClientInformation_Deviceid_Z = "" ;
   }

   [DataContract(Name = @"MobileClientInformation", Namespace = "GeneXus.Programs")]
   public class SdtMobileClientInformation_RESTInterface
   {
      public SdtMobileClientInformation_RESTInterface( SdtMobileClientInformation psdt )
      {
         sdt = psdt ;
      }

      [OnDeserializing]
      void Initialize( StreamingContext c )
      {
         sdt = new SdtMobileClientInformation() ;
      }

      [DataMember( Name = "Deviceid" , Order = 0 )]
      public string gxTpr_Deviceid
      {
         get {
            // Trailing blanks are trimmed on output only; the setter stores the value as sent.
            return StringUtil.RTrim( sdt.gxTpr_Deviceid) ;
         }
         set {
            sdt.gxTpr_Deviceid = value;
         }
      }

      // The values as stored, hashed: a PUT that sends the Hash of an earlier read is refused (409)
      // when the record changed since.
      [DataMember( Name = "Hash" , Order = 1 , EmitDefaultValue = false )]
      public string Hash
      {
         get {
            // Without a Hash sent in by the client, the value is computed from the SDT's current
            // JSON. A read therefore returns the hash of what was loaded.
            return (hashSet ? hash : GeneXus.Http.GXHttpHandler.Hash(sdt.ToJSonString(false), "MobileClientInformation")) ;
         }
         set {
            hash = value ;
            hashSet = true ;
         }
      }

      /// <summary>
      /// Only Deviceid is copied; the source's Hash is not carried over.
      /// </summary>
      public void CopyFrom( SdtMobileClientInformation_RESTInterface entity )
      {
         gxTpr_Deviceid = entity.gxTpr_Deviceid ;
      }

      public SdtMobileClientInformation sdt ;
      string hash ;
      bool hashSet ;
   }

}
