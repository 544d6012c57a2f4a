using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022;

namespace emoToolKit.objekty.Allegro
{
    /// <summary>Builds an offer's description in the marketplace's structure (sections of text and images).</summary>
    public static class NowyOpis
    {
        /// <summary>
        /// The template's text, with [#NAZWA#], [#OPIS#], [#PARAMETRY#] and [#WYROZNIK#] replaced by the
        /// offer's name, description, parameters and distinction, in one text section; without a template,
        /// the description alone. Each photo follows in a section of its own.
        /// </summary>
        public static Description PrzetworzNowyStruktura(string wzorzec, string nazwa, string opis, string parametry, string wyroznik, List<string> zdjecia)
        {
            string tekst = string.IsNullOrWhiteSpace(wzorzec) ? (opis ?? string.Empty) : wzorzec
                .Replace("[#NAZWA#]", nazwa ?? string.Empty)
                .Replace("[#OPIS#]", opis ?? string.Empty)
                .Replace("[#PARAMETRY#]", parametry ?? string.Empty)
                .Replace("[#WYROZNIK#]", wyroznik ?? string.Empty);
            Description d = new Description();
            d.sections.Add(new Section { items = new List<Item> { new Item { type = "TEXT", content = tekst } } });
            foreach (string zdjecie in zdjecia ?? new List<string>())
                d.sections.Add(new Section { items = new List<Item> { new Item { type = "IMAGE", url = zdjecie } } });
            return d;
        }

        /// <summary>Removes the HTML tags named in tagi (separated by commas, semicolons or spaces), keeping their content.</summary>
        public static string RemoveHTMLTags(string html, string tagi)
        {
            if (string.IsNullOrEmpty(html) || string.IsNullOrWhiteSpace(tagi))
                return html;
            foreach (string tag in tagi.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                html = Regex.Replace(html, @"</?" + Regex.Escape(tag.Trim('<', '>', '/')) + @"(\s[^>]*)?/?>", string.Empty, RegexOptions.IgnoreCase);
            return html;
        }
    }
}
