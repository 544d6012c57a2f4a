using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace subiekt_api
{
    /// <summary>Look-ups of products, warehouses, documents and custom fields in the Subiekt GT database.</summary>
    public static partial class sys
    {
        /// <summary>The kinds of a product (tw_Rodzaj).</summary>
        public enum RodzajProduktu { Towar = 1, Usluga = 2, Zestaw = 8 }

        /// <summary>The free stock of a product (ileStanow) in a warehouse (ktoryMag).</summary>
        public class Stany
        {
            public int idTowaru { get; set; }
            public int ktoryMag { get; set; }
            public decimal ileStanow { get; set; }
        }

        /// <summary>
        /// The column a product is looked up by (a setting): a plain column name of tw__Towar,
        /// tw_Symbol when none is given; "Kod kreskowy" (what 007's order export passes) is the barcode.
        /// </summary>
        private static string Kolumna(string poCzym)
        {
            if (string.IsNullOrEmpty(poCzym) || poCzym.Equals("Symbol", StringComparison.OrdinalIgnoreCase))
                return "tw_Symbol";
            if (poCzym == "Kod kreskowy")
                return "tw_PodstKodKresk";
            if (!poCzym.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                throw new ArgumentException("Nieprawidłowa kolumna wyszukiwania towaru: " + poCzym);
            return poCzym;
        }

        public static int znajdzTowar(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(tw_Id) FROM tw__Towar WHERE tw_Symbol = @p0", conn, trans, symbol);
        }

        public static int znajdzTowar(string poCzym, string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(tw_Id) FROM tw__Towar WHERE " + Kolumna(poCzym) + " = @p0", conn, trans, symbol);
        }

        public static int znajdzTowarEAN(string ean, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(tw_Id) FROM tw__Towar WHERE tw_PodstKodKresk = @p0", conn, trans, ean);
        }

        public static string znajdzSymbolTowarupoId(string poCzym, int towar, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT " + Kolumna(poCzym) + " FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        public static int znajdzRodzajTowaru(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(tw_Rodzaj) FROM tw__Towar WHERE tw_Symbol = @p0", conn, trans, symbol);
        }

        public static int znajdzRodzajTowaru(string poCzym, string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(tw_Rodzaj) FROM tw__Towar WHERE " + Kolumna(poCzym) + " = @p0", conn, trans, symbol);
        }

        public static string znajdzSymbolpoEAN(string ean, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT MIN(tw_Symbol) FROM tw__Towar WHERE tw_PodstKodKresk = @p0", conn, trans, ean);
        }

        /// <summary>The VAT rate (sl_StawkaVAT) of this rate in percent (23 for 23%).</summary>
        public static int znajdzVAT(decimal stawka, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(vat_Id) FROM sl_StawkaVAT WHERE vat_Stawka = @p0", conn, trans, stawka);
        }

        public static int znajdzVATSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(vat_Id) FROM sl_StawkaVAT WHERE vat_Symbol = @p0", conn, trans, symbol);
        }

        /// <summary>The customer's address of this type (the main one of that type); 0 when it has none.</summary>
        public static int znajdzAdresGl(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return znajdzAdres(kontrahent, typ, conn, trans);
        }

        public static int znajdzRodzajTowaru(int towar, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT tw_Rodzaj FROM tw__Towar WHERE tw_Id = @p0", conn, trans, towar);
        }

        /// <summary>The product whose symbol starts with the model symbol and that has the feature(s) (KatalogCech names).</summary>
        public static int znajdzTowarCecha(string poCzym, string symbol, string cecha, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(t.tw_Id) FROM tw__Towar t WHERE t." + Kolumna(poCzym) + " LIKE @p0 + '%'" + MaCeche("@p1"), conn, trans, symbol, cecha);
        }

        public static int znajdzTowarCecha(string poCzym, string symbol, string cecha, string cecha2, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(t.tw_Id) FROM tw__Towar t WHERE t." + Kolumna(poCzym) + " LIKE @p0 + '%'" + MaCeche("@p1") + MaCeche("@p2"), conn, trans, symbol, cecha, cecha2);
        }

        private static string MaCeche(string p)
        {
            return " AND EXISTS (SELECT 1 FROM CechyPozycji cp JOIN KatalogCech kc ON kc.cpc_Id = cp.cp_IdCecha WHERE cp.cp_IdTowar = t.tw_Id AND kc.cpc_Nazwa = " + p + ")";
        }

        /// <summary>The product whose symbol starts with the model symbol and whose custom field(s) (tw_Pole1..8) hold the value(s).</summary>
        public static int znajdzTowarCechaPole(string poCzym, string symbol, string pole, string wartosc, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(t.tw_Id) FROM tw__Towar t WHERE t." + Kolumna(poCzym) + " LIKE @p0 + '%' AND t." + Pole(pole) + " = @p1", conn, trans, symbol, wartosc);
        }

        public static int znajdzTowarCechaPole(string poCzym, string symbol, string pole, string wartosc, string pole2, string wartosc2, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(t.tw_Id) FROM tw__Towar t WHERE t." + Kolumna(poCzym) + " LIKE @p0 + '%' AND t." + Pole(pole) + " = @p1 AND t." + Pole(pole2) + " = @p2", conn, trans, symbol, wartosc, wartosc2);
        }

        private static string Pole(string pole)
        {
            int nr;
            if (pole == null || !pole.StartsWith("tw_Pole") || !int.TryParse(pole.Substring(7), out nr) || nr < 1 || nr > 8)
                throw new ArgumentException("Nieprawidłowe pole własne towaru: " + pole);
            return pole;
        }

        /// <summary>The product column (tw_Pole1..8) of the custom field with this name; empty when there is none.</summary>
        public static string znajdzPoleWlasne(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            int nr = Liczba("SELECT MIN(pwp_Pole) FROM pw_Pole WHERE pwp_TypObiektu = -14 AND pwp_Nazwa = @p0", conn, trans, nazwa);
            return nr > 0 ? "tw_Pole" + nr : string.Empty;
        }

        public static bool ustawPoleWlasneProduktu(int towar, string pole, string wartosc, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                using (var cmd = new SqlCommand("UPDATE tw__Towar SET " + Pole(pole) + " = @w WHERE tw_Id = @id", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@w", (object)wartosc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@id", towar);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string znajdzMagazyn(int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT mag_Nazwa FROM sl_Magazyn WHERE mag_Id = @p0", conn, trans, magazyn);
        }

        public static int znajdzMagazyn(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(mag_Id) FROM sl_Magazyn WHERE mag_Nazwa = @p0 OR mag_Symbol = @p0", conn, trans, nazwa);
        }

        /// <summary>The free stock (stock less reservations when asked) of the products in the warehouses.</summary>
        public static List<Stany> CheckStanMagazyn(List<int> towary, List<int> magazyny, SqlConnection conn, SqlTransaction trans, bool rezerwacje)
        {
            var wynik = new List<Stany>();
            if (towary.Count == 0 || magazyny.Count == 0)
                return wynik;
            using (var cmd = new SqlCommand("SELECT st_TowId, st_MagId, st_Stan, st_StanRez FROM tw_Stan", conn, trans))
            using (var rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    int tw = Convert.ToInt32(rd[0]), mag = Convert.ToInt32(rd[1]);
                    if (!towary.Contains(tw) || !magazyny.Contains(mag))
                        continue;
                    decimal stan = Convert.ToDecimal(rd[2]) - (rezerwacje ? Convert.ToDecimal(rd[3]) : 0m);
                    wynik.Add(new Stany { idTowaru = tw, ktoryMag = mag, ileStanow = stan });
                }
            }
            return wynik;
        }

        /// <summary>The customer address as written on a document (its historic copy): here the address itself.</summary>
        public static int znajdzAdresHistoria(int adres, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT adr_Id FROM adr__Ewid WHERE adr_Id = @p0", conn, trans, adres);
        }

        /// <summary>The number (1-10) of the price level with this name.</summary>
        public static int znajdzPoziomCenowy(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(pc_Poziom) FROM sl_PoziomCen WHERE pc_Nazwa = @p0", conn, trans, nazwa);
        }

        public static string zzNumerPelny(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT dok_NrPelny FROM dok__Dokument WHERE dok_Id = @p0", conn, trans, dokument);
        }

        public static string zzNumerPelnyOryg(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT dok_NrPelnyOryg FROM dok__Dokument WHERE dok_Id = @p0", conn, trans, dokument);
        }

        /// <summary>The full number of the document made from this one (dok_DoDokId); empty when there is none.</summary>
        public static string znajdzNumerDokumentuDo(int dokument, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT MIN(dok_NrPelny) FROM dok__Dokument WHERE dok_DoDokId = @p0", conn, trans, dokument);
        }
    }
}
