using System;
using System.Security.Cryptography;
using System.Text;
// Stand-in for the runtime library: the keys and the reversible encryption programs store secrets
// with. A key is 32 hexadecimal digits (128 bits); Encrypt64 gives AES of the UTF-8 text, in Base64.
namespace GeneXus.Encryption
{
   public static class Crypto
   {
      public static string GetEncryptionKey()
      {
         byte[] key = new byte[16];
         using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(key);
         return BitConverter.ToString(key).Replace("-", "");
      }

      public static string Encrypt64(string value, string key)
      {
         using (Aes aes = Create(key))
         using (ICryptoTransform t = aes.CreateEncryptor())
         {
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
         }
      }

      static Aes Create(string key)
      {
         Aes aes = Aes.Create();
         byte[] k = new byte[16];
         for (int i = 0; i < 16; i++)
            k[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
         aes.Key = k;
         aes.IV = new byte[16];
         return aes;
      }
   }
}
