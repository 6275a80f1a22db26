using GeneXus.Application;
// Stand-in for the runtime library: a business component, the SDT of a transaction that saves without
// a page (REST services). Its trn is the transaction's own class (a GXHttpHandler that implements
// IGxSilentTrn over this SDT); each operation leaves its messages in the trn, and Success tells
// whether the last one succeeded.
namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      bool IsMain { get; set; }
      IGxContext context { get; }
      msglist GetMessages();
      void cleanup();
      void Save();
      void Check();
      void InsertOrUpdate();
      void Delete();
      bool Success();
   }

   public abstract class GxSilentTrnSdt : GxUserType
   {
      public IGxSilentTrn trn;
      protected GxSilentTrnSdt(IGxContext context) : base(context)
      {
      }
      public void Save()
      {
         trn.Save();
      }
      public void Check()
      {
         trn.Check();
      }
      public void InsertOrUpdate()
      {
         trn.InsertOrUpdate();
      }
      public void Delete()
      {
         trn.Delete();
      }
      public bool Success()
      {
         return trn.Success();
      }
   }
}
