/*
 * Unlike the library's, this declares no field members; extension data carries them.
 */
using System.Runtime.Serialization;
// Stand-in for the runtime library: the REST form of SdtSynchronizationInfo.
namespace GeneXus.Core.genexus.sd.synchronization
{
   [DataContract(Name = "SynchronizationInfo", Namespace = "")]
   public class SdtSynchronizationInfo_RESTInterface : GxSynchronizationRESTInterface<SdtSynchronizationInfo>
   {
      public SdtSynchronizationInfo_RESTInterface() : base(new SdtSynchronizationInfo())
      {
      }
      public SdtSynchronizationInfo_RESTInterface(SdtSynchronizationInfo sdt) : base(sdt)
      {
      }
   }
}
