// Stand-in for the runtime library: an SDT of the offline synchronization (GxSynchronizationSdt).
namespace GeneXus.Core.genexus.sd.synchronization
{
   public class SdtSynchronizationEventList_SynchronizationEventListItem : GxSynchronizationSdt
   {
   }
}
