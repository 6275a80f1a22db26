using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
// Stand-in for the runtime library: the To, CC or BCC list of a message. Add keeps a copy of the
// recipient, so a program may fill one recipient object and add it again for every address.
namespace GeneXus.Mail
{
   [CollectionDataContract(ItemName = "Recipient")]
   public class GXMailRecipientCollection : IEnumerable<GXMailRecipient>
   {
      readonly List<GXMailRecipient> items = new List<GXMailRecipient>();
      public int Count => items.Count;
      public void Add(GXMailRecipient recipient)
      {
         items.Add(new GXMailRecipient(recipient.Name, recipient.Address));
      }
      public IEnumerator<GXMailRecipient> GetEnumerator()
      {
         return items.GetEnumerator();
      }
      IEnumerator IEnumerable.GetEnumerator()
      {
         return items.GetEnumerator();
      }
   }
}
