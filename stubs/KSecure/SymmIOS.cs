// Stand-in for the outside KSecure library, which cannot be had here. It encrypts and decrypts the
// passwords that the tool, the sites and the services keep in their data files, with AES from the
// framework: Encrypt and Decrypt round-trip, and Decrypt refuses text it did not make.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace KSecure
{
    /// <summary>
    /// Names of the keys that the callers encrypt with.
    /// </summary>
    public static class Constants
    {
        public const string IOSEXCHANGE = "IOSEXCHANGE-7f3a91c2-4b6e-4d0a-9e51-2c8d6b1f0a37";
    }

    /// <summary>
    /// AES-256-CBC over a key derived from the key text; the output is Base64 of IV, cipher text and
    /// an HMAC-SHA256 tag over both.
    /// </summary>
    public static class SymmIOS
    {
        private const int iTagLength = 32;

        public static string Encrypt(string strPlainText, string strKey)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = fnDeriveKey(strKey, "enc");
                aes.GenerateIV();
                byte[] cipher;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(strPlainText ?? string.Empty);
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    stream.Write(aes.IV, 0, aes.IV.Length);
                    stream.Write(cipher, 0, cipher.Length);
                    byte[] tag = fnTag(strKey, stream.ToArray());
                    stream.Write(tag, 0, tag.Length);
                    return Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>
        /// False, with an empty result, when the text is not Base64, was made with another key or was
        /// changed.
        /// </summary>
        public static bool Decrypt(string strCipherText, string strKey, out string strPlainText)
        {
            strPlainText = string.Empty;
            try
            {
                byte[] data = Convert.FromBase64String(strCipherText ?? string.Empty);
                if (data.Length < 16 + 16 + iTagLength)
                {
                    return false;
                }
                byte[] body = new byte[data.Length - iTagLength];
                Array.Copy(data, body, body.Length);
                byte[] tag = fnTag(strKey, body);
                int iDifference = 0;
                for (int i = 0; i < iTagLength; i++)
                {
                    iDifference |= tag[i] ^ data[body.Length + i];
                }
                if (iDifference != 0)
                {
                    return false;
                }
                using (Aes aes = Aes.Create())
                {
                    aes.Key = fnDeriveKey(strKey, "enc");
                    byte[] iv = new byte[16];
                    Array.Copy(body, iv, 16);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        byte[] plain = decryptor.TransformFinalBlock(body, 16, body.Length - 16);
                        strPlainText = Encoding.UTF8.GetString(plain);
                        return true;
                    }
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        private static byte[] fnDeriveKey(string strKey, string strPurpose)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(strPurpose + ":" + (strKey ?? string.Empty)));
            }
        }

        private static byte[] fnTag(string strKey, byte[] data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(fnDeriveKey(strKey, "mac")))
            {
                return hmac.ComputeHash(data);
            }
        }
    }
}
