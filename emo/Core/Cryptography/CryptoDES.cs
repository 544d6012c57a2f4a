using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace emo.Core.Cryptography
{
    /// <summary>
    /// DES encryption of short setting values (user names, passwords) with the key the caller hands.
    /// The 8-byte DES key and IV come from the MD5 of the key text (first and second half), the
    /// result is base64 text.
    /// </summary>
    public static class CryptoDES
    {
        public static string Encrypt(string text, string key)
        {
            if (String.IsNullOrEmpty(text))
                return String.Empty;

            using (var des = Create(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string text, string key)
        {
            if (String.IsNullOrEmpty(text))
                return String.Empty;

            using (var des = Create(key))
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Convert.FromBase64String(text);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static DESCryptoServiceProvider Create(string key)
        {
            byte[] hash;
            using (var md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? String.Empty));
            }

            var des = new DESCryptoServiceProvider();
            byte[] k = new byte[8];
            byte[] iv = new byte[8];
            Array.Copy(hash, 0, k, 0, 8);
            Array.Copy(hash, 8, iv, 0, 8);
            des.Key = k;
            des.IV = iv;
            return des;
        }
    }
}
