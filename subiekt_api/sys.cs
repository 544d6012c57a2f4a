using System.Data;
using System.Data.SqlClient;

namespace subiekt_api
{
    /// <summary>Look-ups and numbering in the Subiekt GT database.</summary>
    public static partial class sys
    {
        private static object Wartosc(string sql, SqlConnection conn, SqlTransaction trans, object[] p)
        {
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                for (int i = 0; i < p.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, p[i] ?? System.DBNull.Value);
                object o = cmd.ExecuteScalar();
                return o == System.DBNull.Value ? null : o;
            }
        }

        /// <summary>The first value of the query as a number; 0 when there is no row.</summary>
        internal static int Liczba(string sql, SqlConnection conn, SqlTransaction trans, params object[] p)
        {
            object o = Wartosc(sql, conn, trans, p);
            return o == null ? 0 : System.Convert.ToInt32(o);
        }

        /// <summary>The first value of the query as text; empty when there is no row.</summary>
        internal static string Tekst(string sql, SqlConnection conn, SqlTransaction trans, params object[] p)
        {
            object o = Wartosc(sql, conn, trans, p);
            return o == null ? string.Empty : o.ToString();
        }

        private const string NipGlowny = "SELECT {0} FROM kh__Kontrahent k JOIN adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1 WHERE REPLACE(REPLACE(a.adr_NIP, '-', ''), ' ', '') = @p0";

        public static int znajdzKontrahentaSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT kh_Id FROM kh__Kontrahent WHERE kh_Symbol = @p0", conn, trans, symbol);
        }

        public static string GetSymbolKontrahenta(int kontrahent, SqlConnection conn, SqlTransaction trans)
        {
            return Tekst("SELECT kh_Symbol FROM kh__Kontrahent WHERE kh_Id = @p0", conn, trans, kontrahent);
        }

        /// <summary>How many customers have this tax number (dashes and spaces ignored) on their main address.</summary>
        public static int znajdzKontrahentaCount(string nip, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba(string.Format(NipGlowny, "COUNT(*)"), conn, trans, nip);
        }

        public static int znajdzKontrahenta(string nip, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba(string.Format(NipGlowny, "MIN(k.kh_Id)"), conn, trans, nip);
        }

        public static int znajdzKontrahentaNIPEmail(string nip, string mail, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba(string.Format(NipGlowny, "MIN(k.kh_Id)") + " AND k.kh_EMail = @p1", conn, trans, nip, mail);
        }

        /// <summary>The customer with this tax number whose main address bears this name (full or short).</summary>
        public static int znajdzKontrahentaNIPNazwa(string nip, string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba(string.Format(NipGlowny, "MIN(k.kh_Id)") + " AND (a.adr_NazwaPelna = @p1 OR a.adr_Nazwa = @p1)", conn, trans, nip, nazwa);
        }

        /// <summary>The customer that has this phone number on one of its addresses.</summary>
        public static int znajdzKontrahentaTelefon(string telefon, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(a.adr_IdObiektu) FROM tel__Ewid t JOIN adr__Ewid a ON a.adr_Id = t.tel_IdAdresu WHERE t.tel_Numer = @p0", conn, trans, telefon);
        }

        /// <summary>The private customer (no tax number) with this e-mail.</summary>
        public static int znajdzKontrahentaEmailOsoba(string mail, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(kh_Id) FROM kh__Kontrahent WHERE kh_EMail = @p0 AND kh_Osoba = 1", conn, trans, mail);
        }

        /// <summary>The customer's address of this type (1 main, 2 correspondence, 11 delivery); the first one.</summary>
        public static int znajdzAdres(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MIN(adr_Id) FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1", conn, trans, kontrahent, typ);
        }

        /// <summary>The customer's address of this type; the latest one.</summary>
        public static int znajdzAdres2(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MAX(adr_Id) FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1", conn, trans, kontrahent, typ);
        }

        public static int znajdzAdresKraj(int kontrahent, int typ, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT MAX(adr_IdPanstwo) FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1", conn, trans, kontrahent, typ);
        }

        public static int znajdzWojewodztwo(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT woj_Id FROM sl_Wojewodztwo WHERE woj_Nazwa = @p0", conn, trans, nazwa);
        }

        public static int znajdzPanstwo(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT pa_Id FROM sl_Panstwo WHERE pa_Nazwa = @p0", conn, trans, nazwa);
        }

        public static int znajdzPanstwoSymbol(string symbol, SqlConnection conn, SqlTransaction trans)
        {
            return Liczba("SELECT pa_Id FROM sl_Panstwo WHERE pa_KodPanstwaUE = @p0", conn, trans, symbol);
        }

        /// <summary>
        /// The next id of the named counter (ins_ident), taken inside the caller's transaction; the
        /// counter starts at 1.
        /// </summary>
        public static int Identity(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            using (var cmd = new SqlCommand(@"UPDATE ins_ident SET ido_wartosc = ido_wartosc + 1 WHERE ido_nazwa = @nazwa;
IF @@ROWCOUNT = 0 INSERT INTO ins_ident (ido_nazwa, ido_wartosc) VALUES (@nazwa, 1);
SELECT ido_wartosc FROM ins_ident WHERE ido_nazwa = @nazwa", conn, trans))
            {
                cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = nazwa;
                return System.Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
