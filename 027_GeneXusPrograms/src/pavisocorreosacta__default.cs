namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of pavisocorreosacta: a country's mail template and its recipient lines, read
   /// from 011's mail tables exactly as penviocorreos reads them (same columns, same order).
   /// </summary>
   public class pavisocorreosacta__default : penviocorreos__default
   {
   }

}
