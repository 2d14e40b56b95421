using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Pelrevik.Utility
{
    /// <summary>
    /// Encodes the credentials of the saved server list: AES with a key derived from the secret
    /// (PBKDF2 with a random salt), the salt and IV stored ahead of the cipher text, Base64.
    /// </summary>
    public static class Crypto
    {
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = Aes.Create())
            {
                // 1000 iterations and 32 bytes, an AES-256 key; DecryptStringAES must use the same
                // count and length or decryption fails.
                aes.Key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000).GetBytes(32);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    // Layout: 16-byte salt, then the 16-byte IV, then the cipher text.
                    ms.Write(salt, 0, salt.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        // Null plain text encrypts as the empty string.
                        byte[] data = Encoding.UTF8.GetBytes(plainText ?? "");
                        cs.Write(data, 0, data.Length);
                    }
                    // Read after the CryptoStream is disposed, so the final padded block has been
                    // written; ToArray still works on the closed MemoryStream.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            // Input shorter than 32 bytes throws in Array.Copy; a wrong secret usually throws
            // CryptographicException on the padding.
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            Array.Copy(all, 0, salt, 0, 16);
            Array.Copy(all, 16, iv, 0, 16);
            using (Aes aes = Aes.Create())
            {
                aes.Key = new Rfc2898DeriveBytes(sharedSecret, salt, 1000).GetBytes(32);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Cipher text starts after the salt and IV, at offset 32.
                    byte[] plain = dec.TransformFinalBlock(all, 32, all.Length - 32);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
    }
}
