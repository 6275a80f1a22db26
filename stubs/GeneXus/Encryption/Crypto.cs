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

      // Gives "" for a text that does not decrypt with the key.
      public static string Decrypt64(string value, string key)
      {
         try
         {
            using (Aes aes = Create(key))
            using (ICryptoTransform t = aes.CreateDecryptor())
            {
               byte[] cipher = Convert.FromBase64String(value ?? "");
               return Encoding.UTF8.GetString(t.TransformFinalBlock(cipher, 0, cipher.Length));
            }
         }
         catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
         {
            return "";
         }
      }

      // The server's own key: setting ServerKey, else one made from this installation's folder.
      public static string GetServerKey()
      {
         string key = GeneXus.Configuration.Settings.Get("ServerKey");
         if (key.Length == 32)
            return key;
         using (MD5 md5 = MD5.Create())
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + key))).Replace("-", "");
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
