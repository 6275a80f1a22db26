using System.Collections;
using System.Reflection;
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
      // Mono's serializer keeps a member posted as "" as a bare object, which it writes back as {}:
      // such a value (in the members, or in their objects and lists) is made "" again.
      [OnDeserialized]
      void KeepEmptyStrings(StreamingContext c)
      {
         KeepEmptyStrings(sdt.Data);
      }
      const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
      static readonly PropertyInfo NodeValue = typeof(ExtensionDataObject).Assembly.GetType("System.Runtime.Serialization.IDataNode").GetProperty("Value");
      static void KeepEmptyStrings(object node)
      {
         if (node == null)
            return;
         foreach (string list in new[] { "Members", "Items" })
            if (node.GetType().GetProperty(list, Any)?.GetValue(node) is IEnumerable items)
               foreach (object item in items)
                  KeepEmptyStrings(item?.GetType().Name == "ExtensionDataMember" ? item.GetType().GetProperty("Value", Any).GetValue(item) : item);
         if (node.GetType().Name == "DataNode`1" && NodeValue.GetValue(node)?.GetType() == typeof(object))
            NodeValue.SetValue(node, "");
      }
   }
}
