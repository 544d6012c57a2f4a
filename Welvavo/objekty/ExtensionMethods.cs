/*
 * Computes net and gross selling prices from a purchase price using margin rules, looks up a
 * delivery time and a status for a shop, distributor, status and quantity, builds category paths
 * by walking parent links, and translates attribute names. GetPrice and GetPriceBrutto both start
 * from GetNetto, add the large-item fee, then optionally round the gross amount up to a whole unit
 * or one grosz below it. Neither returns less than its fallback amount. All methods are static and
 * share no state: every lookup list arrives with the call, in an input object or as an argument.
 */
using emoToolKit.Data.A2C;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Welvavo.objekty
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Input for GetStatus; a rule matches only when Ilosc lies in the half-open range from
        /// dyss_Od (inclusive) to dyss_Do (exclusive).
        /// </summary>
        public class inputStatus
        {
            public int Sklep { get; set; }
            public int Dystrybutor { get; set; }
            public string TypSklepu { get; set; }
            public string Status { get; set; }
            public decimal Ilosc { get; set; }
        }

        /// <summary>
        /// Input for GetRealizacja: the same match keys as inputStatus, plus the rule list xStatus
        /// that is searched.
        /// </summary>
        public class inputRealizacja
        {
            public int Sklep { get; set; }
            public int Dystrybutor { get; set; }
            public string TypSklepu { get; set; }
            public string Status { get; set; }
            public decimal Ilosc { get; set; }
            public List<dystrybutor_status> xStatus { get; set; }
        }

        /// <summary>
        /// Carries the lookup lists and overrides that GetNetto tries in a fixed order, where the
        /// first usable one wins: ustalona, marza, marzaProducenta, the category margin, the
        /// category price band, the price band, then a default markup.
        /// </summary>
        public class input
        {
            public List<kategorie> xKategorie { get; set; }
            public List<marza> xMarze { get; set; }
            public List<kategorie_Marza> xKategorieMarze { get; set; }

            public int kategoria { get; set; }
            public int sklep { get; set; }
            /// <summary>
            /// Values above 100 multiply the price as a whole percentage, and values up to 100 add
            /// a markup, so 150 and 50 both turn 10 into 15; exactly 100 doubles it.
            /// </summary>
            public decimal? marza { get; set; }
            public decimal? marzaProducenta { get; set; }
            /// <summary>
            /// VAT in percent: 23 gives the factor 1.23 used in every gross conversion.
            /// </summary>
            public decimal vat { get; set; }
            public bool round { get; set; }
            /// <summary>
            /// Only matters when round is true: gross is then rounded up to a whole unit and 0.01
            /// taken off.
            /// </summary>
            public bool grosik { get; set; }
            public bool large { get; set; }
            /// <summary>
            /// Added to the net price only when large is true.
            /// </summary>
            public decimal? oplata { get; set; }
            /// <summary>
            /// Used as the whole net price when above zero; a null value fails the lifted
            /// comparison and is skipped.
            /// </summary>
            public decimal? ustalona { get; set; }
            public bool withOutMargin { get; set; }

            public decimal deliveryCost { get; set; }

            public input()
            {
                // GetNetto adds deliveryCost to every result, so it starts at zero.
                deliveryCost = 0;
            }
        }

        /// <summary>
        /// Net selling price rounded to 2 decimals; with withOutMargin the value is returned
        /// unchanged, without delivery cost or the large-item fee.
        /// </summary>
        public static decimal GetPrice(this decimal value, input wejscie)
        {
            decimal result = 0;

            if (wejscie.withOutMargin)
            {
                result = value;
            }
            else
            {
                result = GetNetto(value, wejscie);

                if (wejscie.large)
                {
                    if (wejscie.oplata != null)
                    {
                        result += wejscie.oplata.Value;
                    }
                }

                // Keeps the unrounded net as the fallback if rounding goes below the purchase
                // price.
                decimal resultZaokragloneNetto = result;
                if (wejscie.round && !wejscie.grosik)
                {
                    // Net 10 at 23% VAT is gross 12.30, ceiling 13, and 13 / 1.23 = 10.569…,
                    // returned as 10.57.
                    result = Math.Ceiling(result * (1 + wejscie.vat / 100)) / (1 + wejscie.vat / 100);
                }
                else if (wejscie.round && wejscie.grosik)
                {
                    // Same case with grosik: 12.99 / 1.23 = 10.560…, returned as 10.56.
                    result = (Math.Ceiling(result * (1 + wejscie.vat / 100)) - 0.01M) / (1 + wejscie.vat / 100);
                }
                // The check is against the purchase price value, not against the unrounded net.
                if (result < value)
                {
                    result = resultZaokragloneNetto;
                }
            }
            return Math.Round(result, 2);
        }

        /// <summary>
        /// Applies the first matching margin rule and then adds deliveryCost; when withOutMargin is
        /// false, xKategorie, xKategorieMarze and xMarze must be non-null.
        /// </summary>
        private static decimal GetNetto(decimal value, input wejscie)
        {
            decimal result = 0;

            if (wejscie.withOutMargin)
            {
                result = value;
            }
            else
            {
                kategorie xKat = wejscie.xKategorie.Where(x => x.kat_Id == wejscie.kategoria).FirstOrDefault();
                // Bands match inclusively at both ends (katm_Od ≤ value ≤ katm_Do), and the first
                // match in list order is taken.
                kategorie_Marza xKatM = wejscie.xKategorieMarze.Where(x => x.katm_Kategoria == wejscie.kategoria && x.katm_Od <= value && x.katm_Do >= value).FirstOrDefault();
                marza xMarza = wejscie.xMarze.Where(x => x.mar_CenaOd <= value && x.mar_CenaDo >= value).FirstOrDefault();
                if (wejscie.ustalona > 0)
                {
                    result = wejscie.ustalona.Value;
                }
                else if (wejscie.marza != null && wejscie.marza.Value != 0)
                {
                    if (wejscie.marza.Value > 100)
                    {
                        result = wejscie.marza.Value * value / 100;
                    }
                    else
                    {
                        result = (1 + wejscie.marza.Value / 100) * value;
                    }

                }
                else if (wejscie.marzaProducenta != null && wejscie.marzaProducenta.Value != 0)
                {
                    if (wejscie.marzaProducenta.Value > 100)
                    {
                        result = wejscie.marzaProducenta.Value * value / 100;
                    }
                    else
                    {
                        result = (1 + wejscie.marzaProducenta.Value / 100) * value;
                    }
                }
                else if (xKat != null && xKat.kat_Marza != null && xKat.kat_Marza != 0)
                {
                    // With kat_MarzaKwotowa the margin is a fixed amount: 10 with margin 3 gives
                    // 13.
                    if (xKat.kat_MarzaKwotowa == true)
                    {
                        result = value + xKat.kat_Marza.Value;
                    }
                    else
                    {
                        if (xKat.kat_Marza.Value > 100)
                        {
                            result = xKat.kat_Marza.Value * value / 100;
                        }
                        else
                        {
                            result = (1 + xKat.kat_Marza.Value / 100) * value;
                        }
                    }
                }
                else if (xKatM != null && xKatM.katm_Marza != null)
                {
                    if (xKat != null && xKat.kat_MarzaKwotowa == true)
                    {
                        result = value + xKatM.katm_Marza.Value;
                    }
                    else
                    {
                        if (xKatM.katm_Marza.Value > 100)
                        {
                            result = xKatM.katm_Marza.Value * value / 100;
                        }
                        else
                        {
                            result = (1 + xKatM.katm_Marza.Value / 100) * value;
                        }
                    }
                }
                else if (xMarza != null && xMarza.mar_Marza != null)
                {
                    if (xMarza.mar_Kwotowa == true)
                    {
                        result = value + xMarza.mar_Marza.Value;
                    }
                    else
                    {
                        if (xMarza.mar_Marza.Value > 100)
                        {
                            result = (decimal)xMarza.mar_Marza * value / 100;
                        }
                        else
                        {
                            result = (1 + (decimal)xMarza.mar_Marza / 100) * value;
                        }
                    }
                }
                else
                {
                    // With no rule at all, a 20% markup applies: 10 becomes 12.
                    result = (decimal)value * (decimal)1.2;
                }
            }
            // Also added in the withOutMargin case, which GetPriceBrutto reaches because it calls
            // this method without checking that flag.
            return result + wejscie.deliveryCost;
        }

        /// <summary>
        /// Gross price: net from GetNetto plus the large-item fee, times the VAT factor, optionally
        /// rounded up.
        /// </summary>
        public static decimal GetPriceBrutto(this decimal value, input wejscie)
        {
            decimal result = 0;

            // These lookups run unconditionally, so the lists must be non-null even with
            // withOutMargin.
            kategorie xKat = wejscie.xKategorie.Where(x => x.kat_Id == wejscie.kategoria).FirstOrDefault();
            kategorie_Marza xKatM = wejscie.xKategorieMarze.Where(x => x.katm_Kategoria == wejscie.kategoria && x.katm_Od <= value && x.katm_Do >= value).FirstOrDefault();
            marza xMarza = wejscie.xMarze.Where(x => x.mar_CenaOd <= value && x.mar_CenaDo >= value).FirstOrDefault();
            result = GetNetto(value, wejscie);
            if (wejscie.large)
            {
                if (wejscie.oplata != null)
                {
                    result += wejscie.oplata.Value;
                }
            }
            // The plain gross rounded to 2 decimals is the lowest price this method returns.
            decimal resultZaokragloneNetto = Math.Round(result * (1 + wejscie.vat / 100), 2);
            if (wejscie.round && !wejscie.grosik)
            {
                result = Math.Ceiling(result * (1 + wejscie.vat / 100));
            }
            else if (wejscie.round && wejscie.grosik)
            {
                // Gross exactly 13.00 with grosik gives 12.99, which is below the floor, so 13.00
                // is returned.
                result = Math.Ceiling(result * (1 + wejscie.vat / 100)) - 0.01M;
            }
            else
            {
                result = Math.Round(result * (1 + wejscie.vat / 100), 2);
            }
            if (result < resultZaokragloneNetto)
            {
                result = resultZaokragloneNetto;
            }
            return result;
        }

        /// <summary>
        /// Returns the shop delivery time from the first rule matching shop, distributor, trimmed
        /// status and Od ≤ Ilosc &lt; Do; a null bound makes its comparison false, so that rule
        /// never matches.
        /// </summary>
        public static int GetRealizacja(inputRealizacja wejscie)
        {
            dystrybutor_status result = wejscie.xStatus.Where(a => a.dyss_Sklep == wejscie.Sklep
                    && a.dyss_Dystrybutor == wejscie.Dystrybutor
                    && a.dyss_Status.Trim() == wejscie.Status.Trim()
                    && (decimal?)a.dyss_Od <= wejscie.Ilosc
                    && (decimal?)a.dyss_Do > wejscie.Ilosc
                    ).FirstOrDefault();
            // With no matching rule, 99 is returned when TypSklepu equals the string given by
            // tE1kD1vbB for that key, and 0 otherwise.
            if (result == null)
            {
                if (wejscie.TypSklepu == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-75962779 ^ -75995553))
                {
                    return 99;
                }
                else
                {
                    return 0;
                }

            }
            // A matching rule with no time set also yields 99.
            return result.dyss_SklepCzasRealizacji ?? 99;
        }

        /// <summary>
        /// Both branches use the same rule match as GetRealizacja; they differ in what they return
        /// and share no lookup with it.
        /// </summary>
        public static string GetStatus (inputStatus wejscie, List<dystrybutor_status> xStatus, List<sl_sklep_status> xSklepStatus)
        {
            string result = null;

            if (wejscie.TypSklepu == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -963041003))
            {
                // For this shop type the rule's own dyss_SklepStatus is returned as it stands.
                dystrybutor_status result1 = xStatus.Where(a => a.dyss_Sklep == wejscie.Sklep
                        && a.dyss_Dystrybutor == wejscie.Dystrybutor
                        && a.dyss_Status.Trim() == wejscie.Status.Trim()
                        && (decimal?)a.dyss_Od <= wejscie.Ilosc
                        && (decimal?)a.dyss_Do > wejscie.Ilosc
                        ).FirstOrDefault();
                if (result1 == null)
                {
                    result = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1387225236 ^ 1387221062);
                }
                else
                {
                    result = result1.dyss_SklepStatus;
                };
            }
            else
            {
                // Joins the rule's dyss_SklepStatus text to stat_id as text, so the match is
                // exact; a rule whose status has no such id drops out and the next matching rule
                // can win, and stat_ObceId is returned.
                var result2 = xStatus.Where(a => a.dyss_Sklep == wejscie.Sklep
                        && a.dyss_Dystrybutor == wejscie.Dystrybutor
                        && a.dyss_Status.Trim() == wejscie.Status.Trim()
                        && (decimal?)a.dyss_Od <= wejscie.Ilosc
                        && (decimal?)a.dyss_Do > wejscie.Ilosc)
               .Join(xSklepStatus,
                   s => s.dyss_SklepStatus,
                   t => t.stat_id.ToString(),
                   (s, t) => new { status = t }
               ).Select(a => new
               {
                   ObceId = a.status.stat_ObceId
               }).FirstOrDefault();
                if (result2 == null)
                {
                    result = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~761587942 ^ -761583669);
                }
                else
                {
                    result = result2.ObceId;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the symbol of the category with id rodzic, or an empty string if none has that
        /// id.
        /// </summary>
        public static string GetRodzicKat(int rodzic, List<kategorie> xKat)
        {
            string result = string.Empty;

            kategorie res = xKat.Where(a => a.kat_Id == rodzic).FirstOrDefault();
            if (res != null)
            {
                result = res.kat_Symbol;
            }
            return result;
        }

        /// <summary>
        /// Builds the path from the root down to the category. If the category has no named
        /// parents, the path is its own name. Any exception yields an empty string.
        /// </summary>
        public static string GetCategoryPath(int idCategory, List<kategorie> xKat)
        {
            try
            {
                string path = string.Empty;
                kategorie resCat = xKat.Where(a => a.kat_Id == idCategory).FirstOrDefault();
                if (resCat != null)
                {
                    // res holds the ancestors' path, built root first; its format string comes
                    // from tE1kD1vbB and takes res and then this name.
                    string res = RecursionCatPath(resCat.kat_Rodzic, xKat);
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        path = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008752675), res, resCat.kat_Nazwa);
                    }
                    else
                    {
                        path = resCat.kat_Nazwa;
                    }
                }
                return path;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Lower-cases first because title casing leaves all-caps words as they are, so "ZIELONA
        /// HERBATA" becomes "Zielona Herbata"; the culture name comes from tE1kD1vbB. Any
        /// exception, including a null input, returns the input unchanged.
        /// </summary>
        public static string FirstLetterUppercase(string nazwa)
        {
            string result = nazwa;
            try
            {
                string word = string.Empty;
                CultureInfo culture = new CultureInfo(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1166943767 ^ 1166976639), false);
                TextInfo textInfo = culture.TextInfo;
                word = nazwa.ToLower();
                word = textInfo.ToTitleCase(word);

                result = word;
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// Walks up through kat_Rodzic and builds the path root first; it stops when the parent is
        /// not found, the id is null or the id is not positive. Parent links must not loop, because
        /// the recursion has no depth limit.
        /// </summary>
        private static string RecursionCatPath(int? parentId, List<kategorie> categoriesXML)
        {
            string categoryPath = string.Empty;
            try
            {
                var parentCategory = categoriesXML.Where(x => x.kat_Id == parentId).FirstOrDefault();
                // Ids of zero or below end the chain as if there were no parent.
                if (parentCategory != null && parentCategory.kat_Id>0)
                {
                    string res = RecursionCatPath(parentCategory.kat_Rodzic, categoriesXML);
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        categoryPath = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-75962779 ^ -75995593), res, parentCategory.kat_Nazwa);
                    }
                    else
                    {
                        categoryPath = parentCategory.kat_Nazwa;
                    }
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }

            return categoryPath;
        }

        /// <summary>
        /// Returns the attribute's first translated name in the language lang, or the input name
        /// when no attribute or translation in that language matches.
        /// </summary>
        public static string GetAtrybutNazwa(this string value, int lang, List<atrybuty_nazwa> xNazwa, List<atrybuty_nazwa_lang> xLang)
        {
            // Name matching is exact and case-sensitive; if several attributes share the name, the
            // first in xNazwa order that has a translation in lang wins.
            var res = xNazwa.Where(a => a.atrn_Nazwa == value).Join(xLang.Where(t => t.atrnLang_Lang == lang),
                s => s.atrn_Id,
                t => t.atrnLang_Atrybut,
                (s, t) =>
                new
                {
                    nazwa = t.atrnLang_Nazwa
                }
            ).FirstOrDefault();
            if (res != null)
            {
                return res.nazwa;
            }
            return value;
        }
    }
}
