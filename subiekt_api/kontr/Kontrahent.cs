using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    /// <summary>A customer of the Subiekt GT database (kh__Kontrahent): added, read and changed by its kh_Id.</summary>
    public class Kontrahent
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Kh_Id { get; set; }
        public string Kh_Symbol { get; set; }
        public int Kh_Rodzaj { get; set; }
        public bool Kh_Osoba { get; set; }
        public string Kh_Imie { get; set; }
        public string Kh_Nazwisko { get; set; }
        public string Kh_EMail { get; set; }
        public string Kh_PESEL { get; set; }
        public string Kh_REGON { get; set; }
        public string Kh_Kontakt { get; set; }
        public bool Kh_OdbDet { get; set; }
        public bool Kh_Jednorazowy { get; set; }
        public bool Kh_AdresDostawy { get; set; }
        public bool Kh_PodVATZarejestrowanyWUE { get; set; }
        public int Kh_Cena { get; set; }
        public int Kh_IdFormaP { get; set; }
        public int Kh_IdGrupa { get; set; }
        public int Kh_IdRabat { get; set; }
        public int Kh_IdOdbiorca { get; set; }

        /// <summary>
        /// Dodaj, the SELECT in Przypisz and the parameter names in Polecenie all rely on this
        /// list. Each column needs a parameter named "@" plus the column name.
        /// </summary>
        private const string Kolumny = "kh_Symbol, kh_Rodzaj, kh_Osoba, kh_Imie, kh_Nazwisko, kh_EMail, kh_PESEL, kh_REGON, kh_Kontakt, kh_OdbDet, kh_Jednorazowy, kh_AdresDostawy, kh_PodVATZarejestrowanyWUE, kh_Cena, kh_IdFormaP, kh_IdGrupa, kh_IdRabat, kh_IdOdbiorca";

        /// <summary>
        /// Returns an undisposed command; the caller owns it. Integers and bits are always sent as
        /// values (0, false), never NULL. Only null strings become NULL.
        /// </summary>
        private SqlCommand Polecenie(string sql)
        {
            var cmd = new SqlCommand(sql, Conn, Trans);
            cmd.Parameters.Add("@kh_Id", SqlDbType.Int).Value = Kh_Id;
            cmd.Parameters.Add("@kh_Symbol", SqlDbType.NVarChar, 20).Value = (object)Kh_Symbol ?? DBNull.Value;
            cmd.Parameters.Add("@kh_Rodzaj", SqlDbType.Int).Value = Kh_Rodzaj;
            cmd.Parameters.Add("@kh_Osoba", SqlDbType.Bit).Value = Kh_Osoba;
            cmd.Parameters.Add("@kh_Imie", SqlDbType.NVarChar, 20).Value = (object)Kh_Imie ?? DBNull.Value;
            cmd.Parameters.Add("@kh_Nazwisko", SqlDbType.NVarChar, 51).Value = (object)Kh_Nazwisko ?? DBNull.Value;
            cmd.Parameters.Add("@kh_EMail", SqlDbType.NVarChar, 255).Value = (object)Kh_EMail ?? DBNull.Value;
            cmd.Parameters.Add("@kh_PESEL", SqlDbType.NVarChar, 11).Value = (object)Kh_PESEL ?? DBNull.Value;
            cmd.Parameters.Add("@kh_REGON", SqlDbType.NVarChar, 20).Value = (object)Kh_REGON ?? DBNull.Value;
            cmd.Parameters.Add("@kh_Kontakt", SqlDbType.NVarChar, 50).Value = (object)Kh_Kontakt ?? DBNull.Value;
            cmd.Parameters.Add("@kh_OdbDet", SqlDbType.Bit).Value = Kh_OdbDet;
            cmd.Parameters.Add("@kh_Jednorazowy", SqlDbType.Bit).Value = Kh_Jednorazowy;
            cmd.Parameters.Add("@kh_AdresDostawy", SqlDbType.Bit).Value = Kh_AdresDostawy;
            cmd.Parameters.Add("@kh_PodVATZarejestrowanyWUE", SqlDbType.Bit).Value = Kh_PodVATZarejestrowanyWUE;
            cmd.Parameters.Add("@kh_Cena", SqlDbType.Int).Value = Kh_Cena;
            cmd.Parameters.Add("@kh_IdFormaP", SqlDbType.Int).Value = Kh_IdFormaP;
            cmd.Parameters.Add("@kh_IdGrupa", SqlDbType.Int).Value = Kh_IdGrupa;
            cmd.Parameters.Add("@kh_IdRabat", SqlDbType.Int).Value = Kh_IdRabat;
            cmd.Parameters.Add("@kh_IdOdbiorca", SqlDbType.Int).Value = Kh_IdOdbiorca;
            return cmd;
        }

        private bool Wykonaj(string sql)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = Polecenie(sql))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public bool Dodaj()
        {
            // Replace puts "@" after each ", " and the literal "@" covers the first name. For
            // example, "kh_Symbol, kh_Rodzaj" becomes "@kh_Symbol, @kh_Rodzaj". Kh_Id must already
            // be set.
            return Wykonaj("INSERT INTO kh__Kontrahent (kh_Id, " + Kolumny + ") VALUES (@kh_Id, @" + Kolumny.Replace(", ", ", @") + ")");
        }

        public bool Zmien()
        {
            // Only these columns change. Symbol, kind, contact, one-off flag, price level, payment
            // form, group and discount keep their stored values, even though Polecenie binds them.
            return Wykonaj(@"UPDATE kh__Kontrahent SET kh_Osoba = @kh_Osoba, kh_Imie = @kh_Imie, kh_Nazwisko = @kh_Nazwisko, kh_EMail = @kh_EMail,
kh_PESEL = @kh_PESEL, kh_REGON = @kh_REGON, kh_OdbDet = @kh_OdbDet, kh_AdresDostawy = @kh_AdresDostawy,
kh_PodVATZarejestrowanyWUE = @kh_PodVATZarejestrowanyWUE, kh_IdOdbiorca = @kh_IdOdbiorca WHERE kh_Id = @kh_Id");
        }

        /// <summary>Reads the customer's stored fields into obj; a message goes to errMsg's caller through obj.ErrMsg.</summary>
        public static void Przypisz(int kontrahent, Kontrahent obj, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            try
            {
                using (var cmd = new SqlCommand("SELECT " + Kolumny + " FROM kh__Kontrahent WHERE kh_Id = @id", conn, trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = kontrahent;
                    using (var r = cmd.ExecuteReader())
                    {
                        if (!r.Read()) return;
                        obj.Kh_Id = kontrahent;
                        obj.Kh_Symbol = r["kh_Symbol"] as string;
                        // Stored NULL numbers read as 0 and NULL bits as false, the same values
                        // Polecenie writes back.
                        obj.Kh_Rodzaj = r["kh_Rodzaj"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_Rodzaj"]);
                        obj.Kh_Osoba = r["kh_Osoba"] != DBNull.Value && Convert.ToBoolean(r["kh_Osoba"]);
                        obj.Kh_Imie = r["kh_Imie"] as string;
                        obj.Kh_Nazwisko = r["kh_Nazwisko"] as string;
                        obj.Kh_EMail = r["kh_EMail"] as string;
                        obj.Kh_PESEL = r["kh_PESEL"] as string;
                        obj.Kh_REGON = r["kh_REGON"] as string;
                        obj.Kh_Kontakt = r["kh_Kontakt"] as string;
                        obj.Kh_OdbDet = r["kh_OdbDet"] != DBNull.Value && Convert.ToBoolean(r["kh_OdbDet"]);
                        obj.Kh_Jednorazowy = r["kh_Jednorazowy"] != DBNull.Value && Convert.ToBoolean(r["kh_Jednorazowy"]);
                        obj.Kh_AdresDostawy = r["kh_AdresDostawy"] != DBNull.Value && Convert.ToBoolean(r["kh_AdresDostawy"]);
                        obj.Kh_PodVATZarejestrowanyWUE = r["kh_PodVATZarejestrowanyWUE"] != DBNull.Value && Convert.ToBoolean(r["kh_PodVATZarejestrowanyWUE"]);
                        obj.Kh_Cena = r["kh_Cena"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_Cena"]);
                        obj.Kh_IdFormaP = r["kh_IdFormaP"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_IdFormaP"]);
                        obj.Kh_IdGrupa = r["kh_IdGrupa"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_IdGrupa"]);
                        obj.Kh_IdRabat = r["kh_IdRabat"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_IdRabat"]);
                        obj.Kh_IdOdbiorca = r["kh_IdOdbiorca"] == DBNull.Value ? 0 : Convert.ToInt32(r["kh_IdOdbiorca"]);
                    }
                }
            }
            catch (Exception ex)
            {
                obj.ErrMsg = ex.Message;
            }
        }

        /// <summary>The id of the customer group with this name (sl_GrupaKh); 0 when there is none.</summary>
        public static int GetIdGrupy(string nazwa, SqlConnection conn, SqlTransaction trans)
        {
            return sys.Liczba("SELECT grk_Id FROM sl_GrupaKh WHERE grk_Nazwa = @p0", conn, trans, nazwa);
        }

        public static string GetMail(int kontrahent, SqlConnection conn, SqlTransaction trans)
        {
            return sys.Tekst("SELECT kh_EMail FROM kh__Kontrahent WHERE kh_Id = @p0", conn, trans, kontrahent);
        }

        public void Prepare()
        {
            ErrMsg = string.Empty;
        }

        /// <summary>The customer whose symbol is this code; added (a company of that name) when there is none. 0 when it can't be added.</summary>
        public int KodKontrahentaPrepare(string kod)
        {
            // The symbol is held to 20 characters, so a longer code is looked up and stored by its
            // first 20. For example, two 25-character codes sharing their first 20 characters
            // resolve to the same customer. A null kod throws here.
            string symbol = kod.Length > 20 ? kod.Substring(0, 20) : kod;
            int id = sys.znajdzKontrahentaSymbol(symbol, Conn, Trans);
            if (id > 0)
            {
                Kh_Id = id;
                Kh_Symbol = symbol;
                return id;
            }
            // The id is drawn before the insert, so when Dodaj fails, Kh_Id keeps that id while 0
            // is returned.
            Kh_Id = sys.Identity("kh_Id", Conn, Trans);
            Kh_Symbol = symbol;
            // The full code goes to the surname. Kh_Osoba is left as set on this object, false
            // unless changed, which stores a company.
            Kh_Nazwisko = kod;
            return Dodaj() ? Kh_Id : 0;
        }

        /// <summary>What a document needs of its customer: the country of its main address and whether it is a company.</summary>
        public class DaneTransakcji
        {
            public int Country { get; set; }
            public bool IsCompany { get; set; }
        }

        public static DaneTransakcji GetTransaction(int kontrahent, SqlConnection conn, SqlTransaction trans)
        {
            return new DaneTransakcji
            {
                Country = sys.znajdzAdresKraj(kontrahent, 1, conn, trans),
                IsCompany = sys.Liczba("SELECT COUNT(*) FROM kh__Kontrahent WHERE kh_Id = @p0 AND kh_Osoba = 0", conn, trans, kontrahent) > 0
            };
        }

        /// <summary>The customer's price level (kh_Cena); 0 when none is set.</summary>
        public static int GetPoziom(int kontrahent, SqlConnection conn, SqlTransaction trans)
        {
            return sys.Liczba("SELECT kh_Cena FROM kh__Kontrahent WHERE kh_Id = @p0", conn, trans, kontrahent);
        }

        /// <summary>The customer's payment form and the shares (percent) of each way of paying.</summary>
        public static subiekt_api.dok.KontrahentPlatnosc GetIdFormaP(int kontrahent, SqlConnection conn, SqlTransaction trans)
        {
            var p = new subiekt_api.dok.KontrahentPlatnosc();
            // Unlike Przypisz, a database error here is not caught and reaches the caller. With no
            // row, every field stays 0.
            using (var cmd = new SqlCommand("SELECT kh_IdFormaP, kh_ProcGotowka, kh_ProcKarta, kh_ProcKredyt, kh_ProcPrzelew, kh_ProcPozostalo FROM kh__Kontrahent WHERE kh_Id = @id", conn, trans))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = kontrahent;
                using (var r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        p.kh_IdFormaP = r[0] == DBNull.Value ? 0 : Convert.ToInt32(r[0]);
                        p.kh_ProcGotowka = r[1] == DBNull.Value ? 0m : Convert.ToDecimal(r[1]);
                        p.kh_ProcKarta = r[2] == DBNull.Value ? 0m : Convert.ToDecimal(r[2]);
                        p.kh_ProcKredyt = r[3] == DBNull.Value ? 0m : Convert.ToDecimal(r[3]);
                        p.kh_ProcPrzelew = r[4] == DBNull.Value ? 0m : Convert.ToDecimal(r[4]);
                        p.kh_ProcPozostalo = r[5] == DBNull.Value ? 0m : Convert.ToDecimal(r[5]);
                    }
                }
            }
            return p;
        }
    }
}
