using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
// Stand-in for the runtime library: a mail message (sender, recipients, subject, HTML body and
// attached files by path). A REST service takes and gives it as JSON with these members.
namespace GeneXus.Mail
{
   [DataContract]
   public class GXMailMessage
   {
      public GXMailMessage()
      {
         Init();
      }
      [OnDeserializing]
      void OnDeserializing(StreamingContext c)
      {
         Init();
      }
      void Init()
      {
         From = new GXMailRecipient();
         To = new GXMailRecipientCollection();
         CC = new GXMailRecipientCollection();
         BCC = new GXMailRecipientCollection();
         Attachments = new List<string>();
         Subject = "";
         HTMLText = "";
         DateSent = DateReceived = DateTime.MinValue;
      }
      // Empties the message: no sender, recipients, subject, body or attachments.
      public void Clear()
      {
         Init();
      }
      [DataMember] public GXMailRecipient From { get; set; }
      [DataMember] public GXMailRecipientCollection To { get; set; }
      [DataMember] public GXMailRecipientCollection CC { get; set; }
      [DataMember] public GXMailRecipientCollection BCC { get; set; }
      [DataMember] public string Subject { get; set; }
      [DataMember] public string HTMLText { get; set; }
      [DataMember] public List<string> Attachments { get; set; }
      // When a received message was sent and received (not part of the services' JSON).
      public DateTime DateSent { get; set; }
      public DateTime DateReceived { get; set; }

      // A header value outside ASCII as an RFC 2047 encoded word.
      internal static string EncodeHeader(string value)
      {
         foreach (char ch in value)
            if (ch > 126 || ch < 32)
               return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(value)) + "?=";
         return value;
      }
   }

   public static class GXMailAttachments
   {
      // The i-th attachment (1-based), as the programs read a message's list.
      public static string Item(this List<string> attachments, int i)
      {
         return attachments[i - 1];
      }
   }
}
