using System;
using System.Globalization;

namespace emo.Core.Helpers
{
    /// <summary>Parses shop text into a number; text that is empty or no number gives 0.</summary>
    public static class IntHelper
    {
        public static int ParseString(this string value)
        {
            int result;
            return int.TryParse((value ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>Rounds the value to the nearest multiple of interval (halves up), e.g. 125 to 130 for 10.</summary>
        public static int RoundOff(int value, int interval)
        {
            return (int)Math.Round(value / (double)interval, MidpointRounding.AwayFromZero) * interval;
        }
    }

    /// <summary>Parses shop text into a long; text that is empty or no number gives 0.</summary>
    public static class LongHelper
    {
        public static long ParseString(string value)
        {
            long result;
            return long.TryParse((value ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }
    }

    /// <summary>Parses shop text into a decimal, with a dot or a comma as the separator; otherwise 0.</summary>
    public static class DecimalHelper
    {
        public static decimal ParseString(string value)
        {
            decimal result;
            string s = (value ?? string.Empty).Trim().Replace(" ", string.Empty).Replace(",", ".");
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0m;
        }
    }

    /// <summary>Parses a shop date; text that is no date gives DateTime.Now.</summary>
    public static class DateTimeHelper
    {
        public static DateTime ParseString(string value)
        {
            DateTime result;
            if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) return result;
            if (DateTime.TryParse(value, out result)) return result;
            return DateTime.Now;
        }
    }

    /// <summary>Small tools of the import.</summary>
    public static class Tools
    {
        /// <summary>The MD5 hash of the text as 32 lowercase hex digits.</summary>
        public static string MD5(string value)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }
    }
}
