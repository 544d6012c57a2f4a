using System.Security.Cryptography;
using System.Text;

namespace emoToolKit.objekty.AB
{
    /// <summary>
    /// File and text helpers of the A2C screens.
    /// </summary>
    public static class plik
    {
        /// <summary>
        /// MD5 of the text's UTF-8 bytes as 32 lower-case hex digits (the *_hash columns).
        /// </summary>
        public static string HashString(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
