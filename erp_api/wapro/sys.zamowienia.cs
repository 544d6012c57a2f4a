using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace erp_api.wapro
{
    /// <summary>
    /// The look-ups and numbering that the WF-MAG order writer needs: articles and their stock, units, VAT,
    /// warehouses, delivery forms and the next free ids (ARTYKUL, JEDNOSTKA, MAGAZYN, FORMA_DOSTAWY, ...).
    /// </summary>
    public static partial class sys
    {
        /// <summary>An article of a symbol in a warehouse and its stock.</summary>
        public class TowarQty
        {
            public int ID { get; set; }
            public decimal Qty { get; set; }
        }

        public static int IdentityTw(SqlConnection conn, SqlTransaction trans)
        {
            return SeltatorGTZwrocNowyId(conn, trans);
        }

        public static int IdentityTwProd(SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT ISNULL(MAX(ID_ARTYKULU_PROD), 0) + 1 FROM ARTYKUL", conn, trans);
        }

        public static int IdentityCena(SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT ISNULL(MAX(ID_CENY), 0) + 1 FROM CENA_ARTYKULU", conn, trans);
        }

        public static int IdentityZamPoz(SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT ISNULL(MAX(ID_POZYCJI_ZAMOWIENIA), 0) + 1 FROM POZYCJA_ZAMOWIENIA", conn, trans);
        }

        /// <summary>The category tree of the company's warehouse that new articles go to; 0 when it has none.</summary>
        public static int GetKat(int firma, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_KATEGORII_TREE) FROM KATEGORIA_ARTYKULU_TREE WHERE ID_FIRMY = @p0 AND ID_MAGAZYNU = @p1", conn, trans, firma, magazyn);
        }

        /// <summary>The id of the unit with this short name in the company's dictionary; 0 when there is none.</summary>
        public static int znajdzJednostke(int firma, string skrot, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_JEDNOSTKI) FROM JEDNOSTKA WHERE ID_FIRMY = @p0 AND ID_ARTYKULU IS NULL AND SKROT = @p1", conn, trans, firma, skrot);
        }

        /// <summary>The article's unit of this short name; null when there is none.</summary>
        public static JEDNOSTKA znajdzDomyslnaJednostkeSprzedazy(int firma, int towar, string skrot, SqlConnection conn, SqlTransaction trans)
        {
            using (var db = new WaproDataContext(conn) { Transaction = trans })
            {
                return db.JEDNOSTKAs.FirstOrDefault(j => j.ID_FIRMY == firma && j.ID_ARTYKULU == towar && j.SKROT == skrot);
            }
        }

        /// <summary>The article's default sales unit (domyslna) or else its main unit; null when there is none.</summary>
        public static JEDNOSTKA znajdzDomyslnaJednostkeSprzedazy(int firma, int towar, bool domyslna, SqlConnection conn, SqlTransaction trans)
        {
            if (!domyslna)
                return znajdzDomyslnaJednostkeSprzedazy(firma, towar, conn, trans);
            using (var db = new WaproDataContext(conn) { Transaction = trans })
            {
                return db.JEDNOSTKAs.FirstOrDefault(j => j.ID_FIRMY == firma && j.ID_ARTYKULU == towar && j.DOMYSLNA_SPRZEDAZY);
            }
        }

        /// <summary>The article's main unit (conversion 1); null when there is none.</summary>
        public static JEDNOSTKA znajdzDomyslnaJednostkeSprzedazy(int firma, int towar, SqlConnection conn, SqlTransaction trans)
        {
            using (var db = new WaproDataContext(conn) { Transaction = trans })
            {
                return db.JEDNOSTKAs.FirstOrDefault(j => j.ID_FIRMY == firma && j.ID_ARTYKULU == towar && j.PRZELICZNIK == 1);
            }
        }

        public static int znajdzMagazyn(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_MAGAZYNU) FROM MAGAZYN WHERE NAZWA = @p0", conn, trans, nazwa);
        }

        public static string znajdzMagazyn(int idMagazynu, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT NAZWA FROM MAGAZYN WHERE ID_MAGAZYNU = @p0", conn, trans, idMagazynu);
        }

        /// <summary>The article with this barcode in the warehouse; 0 when there is none.</summary>
        public static int znajdzTowarEAN(string ean, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_ARTYKULU) FROM ARTYKUL WHERE KOD_KRESKOWY = @p0 AND ID_MAGAZYNU = @p1", conn, trans, ean, magazyn);
        }

        /// <summary>The article with this catalogue index in the warehouse; 0 when there is none.</summary>
        public static int znajdzTowar(string symbol, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_ARTYKULU) FROM ARTYKUL WHERE INDEKS_KATALOGOWY = @p0 AND ID_MAGAZYNU = @p1", conn, trans, symbol, magazyn);
        }

        /// <summary>Every article with this catalogue index in the warehouse, with its stock.</summary>
        public static List<TowarQty> znajdzTowarMultiple(string symbol, int magazyn, SqlConnection conn, SqlTransaction trans)
        {
            var lista = new List<TowarQty>();
            using (var cmd = new SqlCommand("SELECT ID_ARTYKULU, STAN FROM ARTYKUL WHERE INDEKS_KATALOGOWY = @p0 AND ID_MAGAZYNU = @p1", conn, trans))
            {
                cmd.Parameters.AddWithValue("@p0", symbol ?? string.Empty);
                cmd.Parameters.AddWithValue("@p1", magazyn);
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        lista.Add(new TowarQty { ID = Convert.ToInt32(r[0]), Qty = Convert.ToDecimal(r[1]) });
            }
            return lista;
        }

        /// <summary>The VAT code of this rate (percent) as a number; 0 when it is none or not a number (e.g. exempt).</summary>
        public static decimal znajdzVAT(decimal stawka, SqlConnection conn, SqlTransaction trans)
        {
            decimal vat;
            decimal.TryParse(znajdzKodVAT(stawka, conn, trans), NumberStyles.Number, CultureInfo.InvariantCulture, out vat);
            return vat;
        }

        /// <summary>The sales VAT code of the article as a number; 0 when it is none or not a number.</summary>
        public static decimal znajdzVATProduktu(int towar, SqlConnection conn, SqlTransaction trans)
        {
            decimal vat;
            decimal.TryParse(Tekst("SELECT VAT_SPRZEDAZY FROM ARTYKUL WHERE ID_ARTYKULU = @p0", conn, trans, towar), NumberStyles.Number, CultureInfo.InvariantCulture, out vat);
            return vat;
        }

        /// <summary>Sets the article's purchase price (net and gross).</summary>
        public static bool ChangePurchasePrice(int towar, decimal netto, decimal brutto, SqlConnection conn, SqlTransaction trans)
        {
            using (var cmd = new SqlCommand("UPDATE ARTYKUL SET CENA_ZAKUPU_NETTO = @p1, CENA_ZAKUPU_BRUTTO = @p2 WHERE ID_ARTYKULU = @p0", conn, trans))
            {
                cmd.Parameters.AddWithValue("@p0", towar);
                cmd.Parameters.AddWithValue("@p1", netto);
                cmd.Parameters.AddWithValue("@p2", brutto);
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>The id of the delivery form of this name; 0 when there is none.</summary>
        public static decimal SprawdzFormeDostawy(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_FORMY_DOSTAWY) FROM FORMA_DOSTAWY WHERE NAZWA = @p0", conn, trans, nazwa);
        }
    }
}
