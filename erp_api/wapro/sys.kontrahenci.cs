/*
 * Runs single-value SQL queries on the caller's connection and transaction and turns the results
 * into ids, counts and texts. Wartosc binds the arguments as @p0, @p1, … in order, and Liczba and
 * Tekst map a missing or NULL result to 0 or an empty string. Every finder is built on them, so 0
 * means "not found". Most queries filter by company (ID_FIRMY) and use MIN, so duplicates still
 * give one id. The Identity methods read MAX+1 inside the caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro
{
    /// <summary>The customer look-ups and numbering in a WF-MAG database (KONTRAHENT, ADRESY_KONTRAHENTA).</summary>
    public static partial class sys
    {
        private static object Wartosc(string sql, SqlConnection conn, SqlTransaction trans, object[] p)
        {
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                // A null argument is sent as DBNull, so an "=" comparison against it matches no
                // row and the lookup gives 0.
                for (int i = 0; i < p.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
                object o = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull when the value is NULL,
                // as MIN over no rows is; both become null here.
                return o == DBNull.Value ? null : o;
            }
        }

        internal static int Liczba(string sql, SqlConnection conn, SqlTransaction trans, params object[] p)
        {
            object o = Wartosc(sql, conn, trans, p);
            // Both no row and a NULL result come back as 0, so callers cannot tell these cases
            // apart.
            return o == null ? 0 : Convert.ToInt32(o);
        }

        internal static string Tekst(string sql, SqlConnection conn, SqlTransaction trans, params object[] p)
        {
            object o = Wartosc(sql, conn, trans, p);
            return o == null ? string.Empty : o.ToString();
        }

        /// <summary>The customer of the company with this symbol or, when it has none, this tax number.</summary>
        public static int ZnajdzKontrahenta(string symbolLubNip, string nazwa, int firma, SqlConnection conn, SqlTransaction trans)
        {
            int id = ZnajdzKontrahentaSymbol(symbolLubNip, firma, conn, trans);
            // The symbol match wins. The tax-number fallback strips hyphens on both sides, so
            // "123-456-78-90" matches a stored "1234567890".
            return id > 0 ? id : Liczba("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND REPLACE(NIP, '-', '') = REPLACE(@p1, '-', '')", conn, trans, firma, symbolLubNip);
        }

        public static int ZnajdzKontrahentaSymbol(string symbol, int firma, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND KOD_KONTRAHENTA = @p1", conn, trans, firma, symbol);
        }

        public static int ZnajdzKontrahentaCount(string nip, int firma, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT COUNT(*) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND REPLACE(NIP, '-', '') = REPLACE(@p1, '-', '')", conn, trans, firma, nip);
        }

        public static int ZnajdzKontrahentaNazwa(string nip, string nazwa, int firma, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND REPLACE(NIP, '-', '') = REPLACE(@p1, '-', '') AND NAZWA_PELNA = @p2", conn, trans, firma, nip, nazwa);
        }

        public static int ZnajdzKontrahentaTelefon(string telefon, int firma, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND TELEFON_FIRMOWY = @p1", conn, trans, firma, telefon);
        }

        /// <summary>The private customer (no tax number) with this e-mail.</summary>
        public static int ZnajdzKontrahentaEmail(string mail, int firma, SqlConnection conn, SqlTransaction trans)
        {
            // A customer with a NULL or empty tax number counts as private; customers that have a
            // tax number are skipped even when the e-mail matches.
            return Liczba("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = @p0 AND ADRES_EMAIL = @p1 AND (NIP IS NULL OR NIP = '')", conn, trans, firma, mail);
        }

        /// <summary>
        /// Type 1: the customer's main address (the customer's id); type 3: the id of its delivery
        /// place at this street and postcode, 0 when there is none.
        /// </summary>
        public static int znajdzAdres(int kontrahent, int typ, string ulicaLokal, string kod, SqlConnection conn, SqlTransaction trans)
        {
            // For type 1 the street and postcode are ignored. The result is the customer id when
            // that customer exists, otherwise 0.
            if (typ == 1)
                return Liczba("SELECT ID_KONTRAHENTA FROM KONTRAHENT WHERE ID_KONTRAHENTA = @p0", conn, trans, kontrahent);
            // A null street or postcode is sent as an empty string, so it can match stored empty
            // values instead of never matching.
            return Liczba("SELECT MIN(ID_ADRESU) FROM ADRESY_KONTRAHENTA WHERE ID_KONTRAHENTA = @p0 AND TYP_ADRESU = @p1 AND ULICA_LOKAL = @p2 AND KOD_POCZTOWY = @p3",
                conn, trans, kontrahent, typ, ulicaLokal ?? string.Empty, kod ?? string.Empty);
        }

        public static int IdentityKh(SqlConnection conn, SqlTransaction trans)
        {
            // A highest id of 41 gives 42, and an empty table gives 1.
            return Liczba("SELECT ISNULL(MAX(ID_KONTRAHENTA), 0) + 1 FROM KONTRAHENT", conn, trans);
        }

        public static int IdentityPrac(SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT ISNULL(MAX(ID_PRACOWNIKA), 0) + 1 FROM PRACOWNIK_KONTRAHENTA", conn, trans);
        }

        /// <summary>The customer field (Kh_Pole1..10) that the user named with this code for the table; empty when none.</summary>
        public static string CheckCustomerField(string kod, string tabela, SqlConnection conn, SqlTransaction trans)
        {
            int nr = Liczba("SELECT MIN(NUMER_POLA) FROM DEFINICJE_POL_WLASNYCH WHERE TABELA = @p0 AND KOD = @p1", conn, trans, tabela, kod);
            // A field number of 3 gives "Kh_Pole3". No definition gives 0, which becomes an empty
            // string.
            return nr > 0 ? "Kh_Pole" + nr : string.Empty;
        }

        /// <summary>The version of the WF-MAG database; 0 when it can't be read.</summary>
        public static decimal ZnajdzWersje(SqlConnection conn, SqlTransaction trans)
        {
            string w = Tekst("SELECT MAX(WERSJA) FROM WERSJA_BAZY", conn, trans);
            decimal d;
            // The invariant culture reads "10.5" with a dot on any machine; an empty or
            // non-numeric version gives 0.
            return decimal.TryParse(w, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        /// <summary>The two-letter code of the country with this name; empty when there is none.</summary>
        public static string SymbolKraju(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            // Unlike the id lookups this has no MIN, so when several countries share the name, the
            // first row the server returns is used.
            return Tekst("SELECT SYM_KRAJU FROM KRAJ WHERE NAZWA = @p0", conn, trans, nazwa);
        }
    }
}
