// Stand-in for the runtime library: what every mail session reports after each step. ErrCode 0 is
// success; the codes below name what failed, ErrDescription says it with the server's answer.
namespace GeneXus.Mail
{
   public abstract class GXMailSession
   {
      public const short NotLoggedIn = 1;
      public const short CannotConnect = 3;
      public const short ServerRefused = 4;
      public const short AuthenticationFailed = 5;
      public const short NoRecipients = 6;
      public const short AttachmentNotFound = 7;
      public const short MessageRefused = 8;
      public const short NoMessages = 9;

      public short ErrCode { get; protected set; }
      public string ErrDescription { get; protected set; } = "";

      protected void ClearError()
      {
         ErrCode = 0;
         ErrDescription = "";
      }
      protected void SetError(short code, string description)
      {
         ErrCode = code;
         ErrDescription = description;
      }
   }
}
