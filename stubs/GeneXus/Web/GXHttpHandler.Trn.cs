using System;
using System.Collections.Generic;
// Stand-in for the runtime library: what transaction pages add to a request. A grid level confirms
// its lines by changing their posted values (ChangePostValue); later reads see the changed value.
namespace GeneXus.Http
{
   public abstract partial class GXHttpHandler
   {
      Dictionary<string, string> changedPostValues;

      protected void ChangePostValue(string name, string value)
      {
         if (changedPostValues == null)
            changedPostValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         changedPostValues[name] = value ?? "";
      }
   }
}
