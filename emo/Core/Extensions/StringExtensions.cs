using System.Globalization;
using emo.Core.Helpers;

namespace emo.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>A discount or amount text such as "10%" or "5 zł" as a number, the suffix taken off.</summary>
        public static decimal ToDecimal(this string value, string suffix = "%")
        {
            string s = value ?? string.Empty;
            if (!string.IsNullOrEmpty(suffix)) s = s.Replace(suffix, string.Empty);
            return DecimalHelper.ParseString(s);
        }

        /// <summary>A number text as an int; text that is no whole number gives 0.</summary>
        public static int ToInt(this string value)
        {
            return IntHelper.ParseString(value);
        }

        /// <summary>
        /// Hidden-string decoder (a string XOR-ed with a key). Not decoded here: it gives an empty string.
        /// </summary>
        public static string Xor(this string value, int key)
        {
            return string.Empty;
        }
    }
}
