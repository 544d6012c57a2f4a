using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace emoToolKit.objekty.ListToCSV
{
    /// <summary>
    /// Writes a list as a CSV file: a header of the public properties' names, then one line a
    /// item; values with the separator, quotes or line breaks are quoted.
    /// </summary>
    public static class CreateCSVFromList
    {
        public static void ListToCSV<T>(List<T> lista, string plik, string separator)
        {
            PropertyInfo[] pola = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(separator, pola.Select(p => Pole(p.Name, separator))));
            foreach (T item in lista)
            {
                sb.AppendLine(string.Join(separator, pola.Select(p => Pole(Convert.ToString(p.GetValue(item, null), CultureInfo.InvariantCulture), separator))));
            }
            string katalog = Path.GetDirectoryName(plik);
            if (!string.IsNullOrEmpty(katalog))
                Directory.CreateDirectory(katalog);
            File.WriteAllText(plik, sb.ToString(), Encoding.UTF8);
        }

        private static string Pole(string wartosc, string separator)
        {
            wartosc = wartosc ?? string.Empty;
            if (wartosc.Contains(separator) || wartosc.Contains("\"") || wartosc.Contains("\n") || wartosc.Contains("\r"))
                return "\"" + wartosc.Replace("\"", "\"\"") + "\"";
            return wartosc;
        }
    }
}
