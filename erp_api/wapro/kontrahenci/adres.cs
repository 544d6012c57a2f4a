using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.kontrahenci
{
    /// <summary>
    /// An address of a WF-MAG customer: type 1 the main address (kept on KONTRAHENT itself), type 3 a
    /// delivery place (ADRESY_KONTRAHENTA).
    /// </summary>
    public class adres
    {
        public adres(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }
        public bool ReplaceCompanyName { get; set; }

        public int Adr_Id { get; set; }
        public int Adr_IdObiektu { get; set; }
        public int Adr_TypAdresu { get; set; }
        public string Adr_Symbol { get; set; }
        public string Adr_Nazwa { get; set; }
        public string Adr_NazwaPelna { get; set; }
        public string Adr_NIP { get; set; }
        public string Adr_adres { get; set; }
        public string Adr_Ulica { get; set; }
        public string Adr_NrDomu { get; set; }
        public string Adr_NrLokalu { get; set; }
        public string Adr_Kod { get; set; }
        public string Adr_Miejscowosc { get; set; }
        public string Adr_Telefon { get; set; }
        public string Adr_Osoba { get; set; }
        public string Adr_KrajSybmol { get; set; }
        public string DeliveryPoint { get; set; }

        private static object W(string s) { return (object)s ?? DBNull.Value; }

        /// <summary>Adds (Dodaj) or changes (Edytuj) the address; a delivery place that already exists at this street and postcode is changed.</summary>
        public bool WybierzAkcje(decimal wersja, TrybPracy tryb)
        {
            ErrMsg = string.Empty;
            // Type 1 only updates the customer row. For other types, an address matching customer,
            // type, street and postcode is updated; otherwise a row is inserted with the highest
            // ID_ADRESU plus one, or 1 on an empty table.
            string sql;
            if (Adr_TypAdresu == 1)
                sql = @"UPDATE KONTRAHENT SET NAZWA_PELNA = CASE WHEN @zamien = 1 OR NAZWA_PELNA IS NULL THEN @pelna ELSE NAZWA_PELNA END, ULICA_LOKAL = @adres,
KOD_POCZTOWY = @kod, MIEJSCOWOSC = @miejscowosc, SYM_KRAJU = @kraj WHERE ID_KONTRAHENTA = @obiekt";
            else if (sys.znajdzAdres(Adr_IdObiektu, Adr_TypAdresu, Adr_adres, Adr_Kod, Conn, Trans) > 0)
                sql = @"UPDATE ADRESY_KONTRAHENTA SET NAZWA = @nazwa, MIEJSCOWOSC = @miejscowosc, SYM_KRAJU = @kraj, TELEFON = @telefon, OSOBA = @osoba,
PUNKT_ODBIORU = @punkt WHERE ID_KONTRAHENTA = @obiekt AND TYP_ADRESU = @typ AND ULICA_LOKAL = @adres AND KOD_POCZTOWY = @kod";
            else
                sql = @"INSERT INTO ADRESY_KONTRAHENTA (ID_ADRESU, ID_KONTRAHENTA, TYP_ADRESU, NAZWA, ULICA_LOKAL, KOD_POCZTOWY, MIEJSCOWOSC, SYM_KRAJU, TELEFON, OSOBA, PUNKT_ODBIORU)
SELECT ISNULL(MAX(ID_ADRESU), 0) + 1, @obiekt, @typ, @nazwa, @adres, @kod, @miejscowosc, @kraj, @telefon, @osoba, @punkt FROM ADRESY_KONTRAHENTA";
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    // Every parameter is added whichever of the three statements runs. The ones a
                    // statement does not use are sent but ignored.
                    cmd.Parameters.Add("@obiekt", SqlDbType.Int).Value = Adr_IdObiektu;
                    cmd.Parameters.Add("@typ", SqlDbType.Int).Value = Adr_TypAdresu;
                    cmd.Parameters.Add("@zamien", SqlDbType.Bit).Value = ReplaceCompanyName;
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 200).Value = W(Adr_Nazwa);
                    // The full name falls back to the short name. On type 1 it replaces
                    // NAZWA_PELNA only when ReplaceCompanyName is set or the stored name is null.
                    cmd.Parameters.Add("@pelna", SqlDbType.NVarChar, 200).Value = W(Adr_NazwaPelna ?? Adr_Nazwa);
                    // A null street or postcode is sent as empty text, because a null would make
                    // the equality match in the update find no row.
                    cmd.Parameters.Add("@adres", SqlDbType.NVarChar, 100).Value = Adr_adres ?? string.Empty;
                    cmd.Parameters.Add("@kod", SqlDbType.NVarChar, 10).Value = Adr_Kod ?? string.Empty;
                    cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 60).Value = W(Adr_Miejscowosc);
                    cmd.Parameters.Add("@kraj", SqlDbType.NVarChar, 2).Value = W(Adr_KrajSybmol);
                    cmd.Parameters.Add("@telefon", SqlDbType.NVarChar, 35).Value = W(Adr_Telefon);
                    cmd.Parameters.Add("@osoba", SqlDbType.NVarChar, 100).Value = W(Adr_Osoba);
                    cmd.Parameters.Add("@punkt", SqlDbType.NVarChar, 60).Value = W(DeliveryPoint);
                    cmd.ExecuteNonQuery();
                }
                // Affected rows are not checked, so a type 1 address for a missing customer still
                // returns true.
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
