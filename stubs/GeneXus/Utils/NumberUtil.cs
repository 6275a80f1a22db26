using System;
using System.Globalization;
// Stand-in for the runtime library: number functions.
namespace GeneXus.Utils
{
   public static class NumberUtil
   {
      // A division by zero gives 0.
      public static decimal Div(decimal a, decimal b)
      {
         return b == 0 ? 0 : a / b;
      }
      // Reads the leading number of a text (sign, digits, one decimal point); anything else gives 0.
      public static decimal Val(string text, string decimalPoint)
      {
         text = (text ?? "").Trim();
         int i = 0;
         if (i < text.Length && (text[i] == '-' || text[i] == '+'))
            i++;
         bool point = false;
         while (i < text.Length && (char.IsDigit(text[i]) || (!point && text.Substring(i).StartsWith(decimalPoint))))
         {
            if (!char.IsDigit(text[i]))
               point = true;
            i++;
         }
         string number = text.Substring(0, i).Replace(decimalPoint, ".");
         return decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal v) ? v : 0;
      }
         public static long Int(long value)
      {
         return value;
      }
}
}
