using System.Linq;

namespace emoToolKit.objekty
{
    public static class ean
    {
        /// <summary>True for an EAN-8, UPC-A (12), EAN-13 or GTIN-14 code whose check digit is right.</summary>
        public static bool IsValidEan(string code)
        {
            code = (code ?? string.Empty).Trim();
            if (!(code.Length == 8 || code.Length == 12 || code.Length == 13 || code.Length == 14) || !code.All(char.IsDigit))
                return false;
            int sum = 0;
            // Weights 3,1,3,... from the digit left of the check digit.
            for (int i = code.Length - 2, w = 3; i >= 0; i--, w = 4 - w)
                sum += (code[i] - '0') * w;
            return (10 - sum % 10) % 10 == code[code.Length - 1] - '0';
        }
    }
}
