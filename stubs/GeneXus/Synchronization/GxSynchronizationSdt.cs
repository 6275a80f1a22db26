using System.Runtime.Serialization;
using GeneXus.Utils;
// Stand-in for the runtime library: the base of the SDTs of the offline synchronization of the mobile
// side. No program names a member of them, so each keeps the members posted to it as they were.
namespace GeneXus.Core.genexus.sd.synchronization
{
   public abstract class GxSynchronizationSdt : GxUserType
   {
      protected GxSynchronizationSdt() : base(null)
      {
      }
      internal ExtensionDataObject Data;
   }

   // The REST form of such an SDT: its members as posted.
   [DataContract]
   public abstract class GxSynchronizationRESTInterface<S> : IExtensibleDataObject where S : GxSynchronizationSdt, new()
   {
      protected GxSynchronizationRESTInterface(S sdt)
      {
         this.sdt = sdt;
      }
      public S sdt { get; private set; }
      public ExtensionDataObject ExtensionData
      {
         get { return sdt.Data; }
         set { sdt.Data = value; }
      }
      [OnDeserializing]
      void Initialize(StreamingContext c)
      {
         sdt = new S();
      }
   }
}
