using System.Runtime.Serialization;
// Stand-in for the runtime library: a mail address with its display name (sender or recipient).
namespace GeneXus.Mail
{
   [DataContract]
   public class GXMailRecipient
   {
      public GXMailRecipient()
      {
      }
      public GXMailRecipient(string name, string address)
      {
         Name = name;
         Address = address;
      }
      [DataMember] public string Name { get; set; } = "";
      [DataMember] public string Address { get; set; } = "";

      // "Name" <address>, or the address alone when there is no name.
      public override string ToString()
      {
         string name = (Name ?? "").Trim();
         return name.Length == 0 ? "<" + Address.Trim() + ">" : "\"" + GXMailMessage.EncodeHeader(name.Replace("\"", "'")) + "\" <" + Address.Trim() + ">";
      }
   }
}
