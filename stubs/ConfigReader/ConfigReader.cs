// Stand-in for the outside ConfigReader library, which cannot be had here. The sites read the
// protected values of their Web.config files with it; the tool writes them with EncryptText. AES from
// the framework with the library's own fixed key; DecryptText gives back text it cannot decrypt as it is.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ConfigReader
{
    public static class ConfigReader
    {
        private static readonly byte[] key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("ConfigReader.WebConfig.Protection"));

        /// <summary>
        /// Base64 of a random IV followed by the AES-256-CBC cipher text.
        /// </summary>
        public static string EncryptText(string strPlainText)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(strPlainText ?? string.Empty);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    aes.IV.CopyTo(result, 0);
                    cipher.CopyTo(result, aes.IV.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        public static string DecryptText(string strCipherText)
        {
            try
            {
                byte[] data = Convert.FromBase64String(strCipherText);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = key;
                    byte[] iv = new byte[16];
                    Array.Copy(data, iv, 16);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                    }
                }
            }
            catch (Exception)
            {
                return strCipherText;
            }
        }
    }
}
