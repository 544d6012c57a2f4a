using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.kontrahenci
{
    /// <summary>A customer of a WF-MAG company (KONTRAHENT), added or changed by WybierzAkcje.</summary>
    public class kontrahent
    {
        public kontrahent(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Kh_Id { get; set; }
        public decimal Kh_IdFirmy { get; set; }
        public string Kh_Symbol { get; set; }
        public string Kh_PelnaNazwa { get; set; }
        public string Kh_Nip { get; set; }
        public bool Kh_PlatnikVat { get; set; }
        public string Kh_EMail { get; set; }
        public string Kh_Telefon { get; set; }
        public bool Kh_Osoba { get; set; }
        public string Kh_Imie { get; set; }
        public string Kh_Nazwisko { get; set; }
        public string Kh_Kontakt { get; set; }
        public string Kh_Pracownik { get; set; }
        public bool Kh_OdbDet { get; set; }
        public bool Kh_AdresDostawy { get; set; }
        public int Kh_Cena { get; set; }
        public int Kh_IdFormaP { get; set; }
        public int Kh_IdRabat { get; set; }
        public int Kh_IdGrupa { get; set; }
        public int Kh_Rodzaj { get; set; }
        public string Waluta { get; set; }
        public string LoginAllegro { get; set; }
        public string Kh_Pole1 { get; set; }
        public string Kh_Pole2 { get; set; }
        public string Kh_Pole3 { get; set; }
        public string Kh_Pole4 { get; set; }
        public string Kh_Pole5 { get; set; }
        public string Kh_Pole6 { get; set; }
        public string Kh_Pole7 { get; set; }
        public string Kh_Pole8 { get; set; }
        public string Kh_Pole9 { get; set; }
        public string Kh_Pole10 { get; set; }

        private static object W(string s) { return (object)s ?? DBNull.Value; }

        /// <summary>Adds (TrybPracy.Dodaj) or changes (TrybPracy.Edytuj) the customer; the database version picks nothing here.</summary>
        public bool WybierzAkcje(decimal wersja, TrybPracy tryb)
        {
            ErrMsg = string.Empty;
            string sql;
            // Adding inserts every column with Kh_Id as the key. Changing leaves POLE1 to POLE10,
            // SYM_WALUTY, pricing, group, kind and phone untouched.
            if (tryb == TrybPracy.Dodaj || tryb == TrybPracy.Dodawanie)
                sql = @"INSERT INTO KONTRAHENT (ID_KONTRAHENTA, ID_FIRMY, KOD_KONTRAHENTA, NAZWA_PELNA, NIP, PLATNIK_VAT, ADRES_EMAIL, TELEFON_FIRMOWY,
OSOBA, IMIE, NAZWISKO, OSOBA_KONTAKTOWA, ODBIORCA_DETALICZNY, ADRES_DOSTAWY, POZIOM_CEN, ID_FORMY_PLATNOSCI, ID_RABATU, ID_GRUPY, RODZAJ,
SYM_WALUTY, LOGIN_ALLEGRO, POLE1, POLE2, POLE3, POLE4, POLE5, POLE6, POLE7, POLE8, POLE9, POLE10)
VALUES (@id, @firma, @symbol, @nazwa, @nip, @vat, @mail, @telefon, @osoba, @imie, @nazwisko, @kontakt, @detal, @dostawa, @cena, @forma, @rabat, @grupa,
@rodzaj, @waluta, @allegro, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)";
            else if (tryb == TrybPracy.Edytuj || tryb == TrybPracy.Zmien)
                sql = @"UPDATE KONTRAHENT SET KOD_KONTRAHENTA = ISNULL(@symbol, KOD_KONTRAHENTA), NAZWA_PELNA = @nazwa, NIP = ISNULL(@nip, NIP), PLATNIK_VAT = @vat,
ADRES_EMAIL = CASE WHEN @mail = '' THEN ADRES_EMAIL ELSE @mail END, OSOBA = @osoba, IMIE = ISNULL(@imie, IMIE), NAZWISKO = ISNULL(@nazwisko, NAZWISKO),
OSOBA_KONTAKTOWA = ISNULL(@pracownik, OSOBA_KONTAKTOWA), ODBIORCA_DETALICZNY = @detal, ADRES_DOSTAWY = @dostawa, LOGIN_ALLEGRO = ISNULL(@allegro, LOGIN_ALLEGRO)
WHERE ID_KONTRAHENTA = @id";
            else
            {
                // An unsupported mode returns false with only the mode's name in ErrMsg.
                ErrMsg = tryb.ToString();
                return false;
            }
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Kh_Id;
                    cmd.Parameters.Add("@firma", SqlDbType.Decimal).Value = Kh_IdFirmy;
                    cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 40).Value = W(Kh_Symbol);
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 200).Value = W(Kh_PelnaNazwa);
                    cmd.Parameters.Add("@nip", SqlDbType.NVarChar, 20).Value = W(Kh_Nip);
                    cmd.Parameters.Add("@vat", SqlDbType.Bit).Value = Kh_PlatnikVat;
                    // In an update, an empty e-mail keeps the stored address. A null e-mail fails
                    // the comparison, so it writes null.
                    cmd.Parameters.Add("@mail", SqlDbType.NVarChar, 100).Value = W(Kh_EMail);
                    cmd.Parameters.Add("@telefon", SqlDbType.NVarChar, 35).Value = W(Kh_Telefon);
                    cmd.Parameters.Add("@osoba", SqlDbType.Bit).Value = Kh_Osoba;
                    cmd.Parameters.Add("@imie", SqlDbType.NVarChar, 40).Value = W(Kh_Imie);
                    cmd.Parameters.Add("@nazwisko", SqlDbType.NVarChar, 60).Value = W(Kh_Nazwisko);
                    // The insert takes the contact person from Kh_Kontakt, but the update takes it
                    // from Kh_Pracownik.
                    cmd.Parameters.Add("@kontakt", SqlDbType.NVarChar, 60).Value = W(Kh_Kontakt);
                    cmd.Parameters.Add("@pracownik", SqlDbType.NVarChar, 60).Value = W(Kh_Pracownik);
                    cmd.Parameters.Add("@detal", SqlDbType.Bit).Value = Kh_OdbDet;
                    cmd.Parameters.Add("@dostawa", SqlDbType.Bit).Value = Kh_AdresDostawy;
                    cmd.Parameters.Add("@cena", SqlDbType.Int).Value = Kh_Cena;
                    cmd.Parameters.Add("@forma", SqlDbType.Int).Value = Kh_IdFormaP;
                    cmd.Parameters.Add("@rabat", SqlDbType.Int).Value = Kh_IdRabat;
                    cmd.Parameters.Add("@grupa", SqlDbType.Int).Value = Kh_IdGrupa;
                    cmd.Parameters.Add("@rodzaj", SqlDbType.Int).Value = Kh_Rodzaj;
                    cmd.Parameters.Add("@waluta", SqlDbType.NVarChar, 3).Value = W(Waluta);
                    cmd.Parameters.Add("@allegro", SqlDbType.NVarChar, 60).Value = W(LoginAllegro);
                    // The ten fields bind to @p1 to @p10 in order. Only the insert uses them.
                    string[] pola = { Kh_Pole1, Kh_Pole2, Kh_Pole3, Kh_Pole4, Kh_Pole5, Kh_Pole6, Kh_Pole7, Kh_Pole8, Kh_Pole9, Kh_Pole10 };
                    for (int i = 0; i < pola.Length; i++)
                        cmd.Parameters.Add("@p" + (i + 1), SqlDbType.NVarChar, 100).Value = W(pola[i]);
                    // Zero affected rows can only come from an update that found no customer with
                    // Kh_Id. A failed insert throws instead.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", Kh_Id);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
