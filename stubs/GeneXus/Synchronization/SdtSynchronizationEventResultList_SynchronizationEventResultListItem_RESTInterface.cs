/*
 * Unlike the library's REST form, this declares no member per SDT field, so every member travels
 * as extension data.
 */
using System.Runtime.Serialization;
// Stand-in for the runtime library: the REST form of SdtSynchronizationEventResultList_SynchronizationEventResultListItem.
namespace GeneXus.Core.genexus.sd.synchronization
{
   [DataContract(Name = "SynchronizationEventResultList_SynchronizationEventResultListItem", Namespace = "")]
   public class SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface : GxSynchronizationRESTInterface<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>
   {
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface() : base(new SdtSynchronizationEventResultList_SynchronizationEventResultListItem())
      {
      }
      public SdtSynchronizationEventResultList_SynchronizationEventResultListItem_RESTInterface(SdtSynchronizationEventResultList_SynchronizationEventResultListItem sdt) : base(sdt)
      {
      }
   }
}
