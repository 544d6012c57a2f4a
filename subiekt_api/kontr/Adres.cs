using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    /// <summary>
    /// An address of a customer (adr__Ewid): adr_TypAdresu 1 main, 2 correspondence, 11 delivery;
    /// adr_IdObiektu is the customer.
    /// </summary>
    public class Adres
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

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
        public int Adr_IdPanstwo { get; set; }
        public int Adr_IdWojewodztwo { get; set; }

        /// <summary>
        /// Binds every field for both the INSERT and the UPDATE, so each statement may use any of
        /// these names. It never throws: on failure it returns false and the exception message is
        /// in ErrMsg.
        /// </summary>
        private bool Wykonaj(string sql)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Adr_Id;
                    cmd.Parameters.Add("@obiekt", SqlDbType.Int).Value = Adr_IdObiektu;
                    cmd.Parameters.Add("@typ", SqlDbType.Int).Value = Adr_TypAdresu;
                    // A null string is written as NULL. The declared sizes cut a longer value to
                    // that length.
                    cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 20).Value = (object)Adr_Symbol ?? DBNull.Value;
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = (object)Adr_Nazwa ?? DBNull.Value;
                    cmd.Parameters.Add("@pelna", SqlDbType.NVarChar, 255).Value = (object)Adr_NazwaPelna ?? DBNull.Value;
                    cmd.Parameters.Add("@nip", SqlDbType.NVarChar, 20).Value = (object)Adr_NIP ?? DBNull.Value;
                    cmd.Parameters.Add("@adres", SqlDbType.NVarChar, 60).Value = (object)Adr_adres ?? DBNull.Value;
                    cmd.Parameters.Add("@ulica", SqlDbType.NVarChar, 60).Value = (object)Adr_Ulica ?? DBNull.Value;
                    cmd.Parameters.Add("@dom", SqlDbType.NVarChar, 10).Value = (object)Adr_NrDomu ?? DBNull.Value;
                    cmd.Parameters.Add("@lokal", SqlDbType.NVarChar, 10).Value = (object)Adr_NrLokalu ?? DBNull.Value;
                    cmd.Parameters.Add("@kod", SqlDbType.NVarChar, 8).Value = (object)Adr_Kod ?? DBNull.Value;
                    cmd.Parameters.Add("@miejscowosc", SqlDbType.NVarChar, 40).Value = (object)Adr_Miejscowosc ?? DBNull.Value;
                    cmd.Parameters.Add("@telefon", SqlDbType.NVarChar, 35).Value = (object)Adr_Telefon ?? DBNull.Value;
                    // A country or province id of zero or less means none and is written as NULL.
                    cmd.Parameters.Add("@panstwo", SqlDbType.Int).Value = Adr_IdPanstwo > 0 ? (object)Adr_IdPanstwo : DBNull.Value;
                    cmd.Parameters.Add("@woj", SqlDbType.Int).Value = Adr_IdWojewodztwo > 0 ? (object)Adr_IdWojewodztwo : DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Adr_Id must be set by the caller, because no id is drawn here.
        /// </summary>
        public bool Dodaj()
        {
            return Wykonaj(@"INSERT INTO adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Adres,
adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Kod, adr_Miejscowosc, adr_Telefon, adr_IdPanstwo, adr_IdWojewodztwo)
VALUES (@id, @obiekt, @typ, @symbol, @nazwa, @pelna, @nip, @adres, @ulica, @dom, @lokal, @kod, @miejscowosc, @telefon, @panstwo, @woj)");
        }

        /// <summary>Overwrites the address with this id, or adds it when there is none yet.</summary>
        public bool Zmien()
        {
            // The count and the write are separate statements; both run in Trans. An id with no
            // row is inserted instead of updated.
            if (sys.Liczba("SELECT COUNT(*) FROM adr__Ewid WHERE adr_Id = @p0", Conn, Trans, Adr_Id) == 0) return Dodaj();
            return Wykonaj(@"UPDATE adr__Ewid SET adr_IdObiektu = @obiekt, adr_TypAdresu = @typ, adr_Symbol = @symbol, adr_Nazwa = @nazwa,
adr_NazwaPelna = @pelna, adr_NIP = @nip, adr_Adres = @adres, adr_Ulica = @ulica, adr_NrDomu = @dom, adr_NrLokalu = @lokal, adr_Kod = @kod,
adr_Miejscowosc = @miejscowosc, adr_Telefon = @telefon, adr_IdPanstwo = @panstwo, adr_IdWojewodztwo = @woj WHERE adr_Id = @id");
        }

        /// <summary>An address a document is written to (delivery address of the payer).</summary>
        public class AdresCheck
        {
            public int IdObiektu { get; set; }
            public int TypAdresu { get; set; }
            public string Nazwa { get; set; }
            public string NazwaPelna { get; set; }
            public string NIP { get; set; }
            public string Ulica { get; set; }
            public string NrDomu { get; set; }
            public string NrLokalu { get; set; }
            public string Kod { get; set; }
            public string Miejscowosc { get; set; }
        }

        /// <summary>
        /// Finds the customer's address of this type with these values, or adds it; id gets the
        /// address as a document names it. False, with id 0, when the address can't be written.
        /// </summary>
        public static bool CheckAdres(ref int id, SqlConnection conn, SqlTransaction trans, AdresCheck a)
        {
            // Only name, street, house, flat, postcode and town are compared, so an existing
            // address is reused even when its full name or NIP differs. ISNULL on the column and
            // ?? "" on the value make a stored NULL and a null or empty input match each other.
            id = sys.Liczba(@"SELECT MAX(adr_Id) FROM adr__Ewid WHERE adr_IdObiektu = @p0 AND adr_TypAdresu = @p1 AND ISNULL(adr_Nazwa, '') = @p2
AND ISNULL(adr_Ulica, '') = @p3 AND ISNULL(adr_NrDomu, '') = @p4 AND ISNULL(adr_NrLokalu, '') = @p5
AND ISNULL(adr_Kod, '') = @p6 AND ISNULL(adr_Miejscowosc, '') = @p7", conn, trans,
                a.IdObiektu, a.TypAdresu, a.Nazwa ?? "", a.Ulica ?? "", a.NrDomu ?? "", a.NrLokalu ?? "", a.Kod ?? "", a.Miejscowosc ?? "");
            // Only an id above zero counts as a match.
            if (id > 0) return true;
            // The id is drawn before the insert. Symbol, the single-line address, telephone,
            // country and province are left unset, so they are written as NULL.
            var adr = new Adres
            {
                Conn = conn, Trans = trans, Adr_Id = sys.Identity("adr_ID", conn, trans), Adr_IdObiektu = a.IdObiektu, Adr_TypAdresu = a.TypAdresu,
                Adr_Nazwa = a.Nazwa, Adr_NazwaPelna = a.NazwaPelna, Adr_NIP = a.NIP, Adr_Ulica = a.Ulica, Adr_NrDomu = a.NrDomu,
                Adr_NrLokalu = a.NrLokalu, Adr_Kod = a.Kod, Adr_Miejscowosc = a.Miejscowosc
            };
            if (!adr.Dodaj()) return false;
            id = adr.Adr_Id;
            return true;
        }
    }
}
