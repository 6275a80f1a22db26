/*
 * Unlike the library's REST form, this declares no member per SDT field, so every member travels
 * as extension data.
 */
using System.Runtime.Serialization;
// Stand-in for the runtime library: the REST form of SdtSynchronizationEventList_SynchronizationEventListItem.
namespace GeneXus.Core.genexus.sd.synchronization
{
   [DataContract(Name = "SynchronizationEventList_SynchronizationEventListItem", Namespace = "")]
   public class SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface : GxSynchronizationRESTInterface<SdtSynchronizationEventList_SynchronizationEventListItem>
   {
      public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface() : base(new SdtSynchronizationEventList_SynchronizationEventListItem())
      {
      }
      public SdtSynchronizationEventList_SynchronizationEventListItem_RESTInterface(SdtSynchronizationEventList_SynchronizationEventListItem sdt) : base(sdt)
      {
      }
   }
}
