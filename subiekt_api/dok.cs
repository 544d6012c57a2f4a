using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace subiekt_api.dok
{
    /// <summary>
    /// A document of the Subiekt GT database (dok__Dokument): its Dok_ fields are the columns of
    /// the same name; added, changed and checked by its dok_Id. Its lines are dok_Pozycja (linie).
    /// </summary>
    public class dokument
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }
        public List<PolaWlasne> PolaDodatkowe { get; set; }

        public int Dok_Id { get; set; }
        public int Dok_Typ { get; set; }
        public int Dok_Podtyp { get; set; }
        public string Dok_NrRoz { get; set; }
        public string Dok_NrPelny { get; set; }
        public string Dok_NrPelnyOryg { get; set; }
        public string Dok_MscWyst { get; set; }
        public DateTime Dok_DataWyst { get; set; }
        public DateTime Dok_DataMag { get; set; }
        public DateTime Dok_DataOtrzym { get; set; }
        public string Dok_Wystawil { get; set; }
        public string Dok_Odebral { get; set; }
        public int Dok_PersonelId { get; set; }
        public int Dok_CenyTyp { get; set; }
        public string Dok_Uwagi { get; set; }
        public int Dok_MagId { get; set; }
        public int Dok_KatId { get; set; }
        public string Dok_Tytul { get; set; }
        public string Dok_Podtytul { get; set; }
        public int Dok_PlatnikId { get; set; }
        public int Dok_PlatnikAdreshId { get; set; }
        public int Dok_OdbiorcaId { get; set; }
        public int Dok_OdbiorcaAdreshId { get; set; }
        public int dok_AdresDostawyId { get; set; }
        public int dok_AdresDostawyAdreshId { get; set; }
        public int Dok_RodzajOperacjiVat { get; set; }
        public int dok_IdPanstwaKonsumenta { get; set; }
        public int dok_IdPanstwaRozpoczeciaWysylki { get; set; }
        public int Dok_CenyPoziom { get; set; }
        public int Dok_CenyRodzajKursu { get; set; }
        public decimal Dok_CenyKurs { get; set; }
        public decimal Dok_CenyNarzut { get; set; }
        public decimal Dok_RabatProc { get; set; }
        public string Dok_Waluta { get; set; }
        public decimal Dok_WalutaKurs { get; set; }
        public int Dok_WalutaRodzajKursu { get; set; }
        public int dok_WalutaIdBanku { get; set; }
        public DateTime dok_WalutaDataKursu { get; set; }
        public int dok_WalutaLiczbaJednostek { get; set; }
        public decimal Dok_WartUsNetto { get; set; }
        public decimal Dok_WartUsBrutto { get; set; }
        public decimal Dok_WartTwNetto { get; set; }
        public decimal Dok_WartTwBrutto { get; set; }
        public decimal Dok_WartNetto { get; set; }
        public decimal Dok_WartVat { get; set; }
        public decimal Dok_WartBrutto { get; set; }
        public decimal Dok_WartMag { get; set; }
        public decimal Dok_WartMagP { get; set; }
        public bool Dok_JestVatAuto { get; set; }
        public int Dok_Status { get; set; }
        public bool Dok_JestRuchMag { get; set; }
        public DateTime Dok_TerminRealizacji { get; set; }
        public int Dok_PlatId { get; set; }
        public int Dok_KartaId { get; set; }
        public int Dok_KredytId { get; set; }
        public decimal Dok_KwWartosc { get; set; }
        public decimal Dok_KwGotowka { get; set; }
        public decimal Dok_KwKarta { get; set; }
        public decimal Dok_KwKredyt { get; set; }
        public decimal Dok_KwPrzelew { get; set; }
        public decimal Dok_KwDoZaplaty { get; set; }
        public DateTime Dok_PlatTermin { get; set; }

        /// <summary>A line taken off the document when it is changed: the product and quantity.</summary>
        public class RemoveItem
        {
            public int ItemId { get; set; }
            public decimal Quantity { get; set; }
        }

        /// <summary>The document's totals, rewritten after its lines (ZmienKwoty).</summary>
        public class Wartosci
        {
            public decimal dok_KwDoZaplaty { get; set; }
            public decimal dok_KwGotowka { get; set; }
            public decimal dok_KwKarta { get; set; }
            public decimal dok_KwKredyt { get; set; }
            public decimal dok_KwPrzelew { get; set; }
            public decimal dok_KwWartosc { get; set; }
            public decimal dok_WartBrutto { get; set; }
            public decimal dok_WartNetto { get; set; }
            public decimal dok_WartVat { get; set; }
            public decimal dok_WartTwBrutto { get; set; }
            public decimal dok_WartTwNetto { get; set; }
            public decimal dok_WartUsBrutto { get; set; }
            public decimal dok_WartUsNetto { get; set; }
        }

        /// <summary>
        /// Every public property whose name starts with dok_ (in any case) is a column. That is why
        /// ErrMsg, Conn and PolaDodatkowe never reach the SQL.
        /// </summary>
        private static IEnumerable<PropertyInfo> Pola(Type t)
        {
            return t.GetProperties().Where(p => p.Name.StartsWith("dok_", StringComparison.OrdinalIgnoreCase));
        }

        private static string Kolumna(PropertyInfo p)
        {
            return "dok_" + p.Name.Substring(4);
        }

        private static void Parametry(SqlCommand cmd, object obj)
        {
            foreach (var p in Pola(obj.GetType()))
            {
                object v = p.GetValue(obj, null);
                // An unset date (DateTime.MinValue) is written as NULL, because the column would
                // not take that value. Unset numbers still go as 0.
                if (v is DateTime && (DateTime)v == DateTime.MinValue) v = null;
                var t = p.PropertyType;
                // Any property type not listed here is sent as NVarChar.
                var typ = t == typeof(DateTime) ? SqlDbType.DateTime : t == typeof(decimal) ? SqlDbType.Decimal : t == typeof(int) ? SqlDbType.Int
                    : t == typeof(bool) ? SqlDbType.Bit : SqlDbType.NVarChar;
                cmd.Parameters.Add("@" + Kolumna(p), typ).Value = v ?? DBNull.Value;
            }
        }

        private bool Wykonaj(string sql)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    // Every dok_ property is sent as a parameter even when the SQL uses only some
                    // of them, as in AktualizujKwoty.
                    Parametry(cmd, this);
                    cmd.ExecuteNonQuery();
                }
                // The custom fields are written only after the document row. If they fail, the row
                // stays written in the transaction and the caller must roll back.
                return ZapiszPola();
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Writes the custom field values (pw_Dane) of the document.</summary>
        private bool ZapiszPola()
        {
            if (PolaDodatkowe == null) return true;
            foreach (var pole in PolaDodatkowe)
            {
                // The object type -8 must equal pwp_TypObiektu of the document field definitions,
                // or Dodaj finds no field.
                var d = new subiekt_api.Pola.pw_Dane { Conn = Conn, Trans = Trans, TypObiektu = -8, IdObiektu = Dok_Id, PoleDodatkowe = pole.Nazwa, Wartosc = pole.Wartosc };
                // This stops at the first failing field; the fields before it are already written.
                if (!d.Dodaj())
                {
                    ErrMsg = d.ErrMsg;
                    return false;
                }
            }
            return true;
        }

        /// <summary>Adds the document under Dok_Id; its full number is Dok_NrPelny, or the type and id when none is given.</summary>
        public bool Dodaj()
        {
            // For Dok_Typ 16 and Dok_Id 125 this gives "ZK 125/" followed by the year of
            // Dok_DataWyst. With the date unset, the year is 1, while the date column itself goes
            // in as NULL.
            if (string.IsNullOrEmpty(Dok_NrPelny))
                Dok_NrPelny = string.Format("{0} {1}/{2}", Dok_Typ == 16 ? "ZK" : Dok_Typ.ToString(), Dok_Id, Dok_DataWyst.Year);
            // dok_Id is inserted explicitly, so the caller must pick an id that is not taken yet
            // (see Sprawdz).
            var kolumny = Pola(GetType()).Select(Kolumna).ToList();
            return Wykonaj("INSERT INTO dok__Dokument (" + string.Join(", ", kolumny) + ") VALUES (@" + string.Join(", @", kolumny) + ")");
        }

        /// <summary>Overwrites the document Dok_Id (its number stays).</summary>
        public bool Zmien()
        {
            // Every other column is overwritten: unset numbers become 0 and unset dates become
            // NULL. @dok_Id is still added as a parameter for the WHERE clause.
            var kolumny = Pola(GetType()).Select(Kolumna).Where(k => k != "dok_Id" && k != "dok_NrPelny").ToList();
            return Wykonaj("UPDATE dok__Dokument SET " + string.Join(", ", kolumny.Select(k => k + " = @" + k)) + " WHERE dok_Id = @dok_Id");
        }

        /// <summary>Rewrites the document's values and amounts (Dok_Wart*, Dok_Kw*).</summary>
        public bool AktualizujKwoty()
        {
            // "dok_Wart" also takes in dok_WartMag, dok_WartMagP and the Us/Tw values. The
            // dok_Waluta columns do not match it.
            var kolumny = Pola(GetType()).Select(Kolumna).Where(k => k.StartsWith("dok_Wart") || k.StartsWith("dok_Kw")).ToList();
            // Through Wykonaj this also writes the custom fields again.
            return Wykonaj("UPDATE dok__Dokument SET " + string.Join(", ", kolumny.Select(k => k + " = @" + k)) + " WHERE dok_Id = @dok_Id");
        }

        /// <summary>How many documents have this id.</summary>
        public int Sprawdz(int id)
        {
            return sys.Liczba("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Id = @p0", Conn, Trans, id);
        }

        /// <summary>The latest document saved under this original (shop) number; 0 when there is none.</summary>
        public int SprawdzNumer(string numerOryg)
        {
            // MAX picks the newest id when the same original number was saved more than once.
            return sys.Liczba("SELECT MAX(dok_Id) FROM dok__Dokument WHERE dok_NrPelnyOryg = @p0", Conn, Trans, numerOryg);
        }

        public int SprawdzStatus(int id)
        {
            return sys.Liczba("SELECT dok_Status FROM dok__Dokument WHERE dok_Id = @p0", Conn, Trans, id);
        }

        /// <summary>How many documents were made from this one (an order that was realised).</summary>
        public int SprawdzStatusEx(int id)
        {
            // This counts documents whose dok_DoDokId points at this one.
            return sys.Liczba("SELECT COUNT(*) FROM dok__Dokument WHERE dok_DoDokId = @p0", Conn, Trans, id);
        }

        /// <summary>
        /// Removes the document's lines before they are written again; items gets the products
        /// and quantities taken off (their stock reservations are released when rezerwacja is set).
        /// </summary>
        public bool UsunPozycje(int id, bool rezerwacja, string poCzym, ref List<RemoveItem> items)
        {
            ErrMsg = string.Empty;
            try
            {
                var usuniete = new List<RemoveItem>();
                // The lines are read before the DELETE, because afterwards their products and
                // quantities are gone.
                using (var cmd = new SqlCommand("SELECT ob_TowId, ob_Ilosc, ob_MagId FROM dok_Pozycja WHERE ob_DokHanId = @id", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    // The warehouses are kept apart so that the reader is closed before Rezerwuj
                    // runs a command on the same connection.
                    var mag = new List<int>();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            usuniete.Add(new RemoveItem { ItemId = Convert.ToInt32(r[0]), Quantity = Convert.ToDecimal(r[1]) });
                            mag.Add(Convert.ToInt32(r[2]));
                        }
                    // Every line read is released by its ob_Ilosc, with no check of the product
                    // kind.
                    if (rezerwacja)
                        for (int i = 0; i < usuniete.Count; i++)
                            linie.Rezerwuj(usuniete[i].ItemId, mag[i], -usuniete[i].Quantity, Conn, Trans);
                }
                using (var cmd = new SqlCommand("DELETE FROM dok_Pozycja WHERE ob_DokHanId = @id", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
                // items is set only on success; on an error it keeps what the caller passed in.
                items = usuniete;
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Rewrites the document's totals; true when it failed (no such document), as its caller reads it.</summary>
        public static bool ZmienKwoty(int id, Wartosci w, SqlConnection conn, SqlTransaction trans)
        {
            // The columns are the dok_ properties of Wartosci, so adding a property there adds a
            // column to the UPDATE.
            var kolumny = Pola(typeof(Wartosci)).Select(Kolumna).ToList();
            using (var cmd = new SqlCommand("UPDATE dok__Dokument SET " + string.Join(", ", kolumny.Select(k => k + " = @" + k)) + " WHERE dok_Id = @id", conn, trans))
            {
                Parametry(cmd, w);
                // @id is separate from the @dok_ parameters added by Parametry.
                cmd.Parameters.AddWithValue("@id", id);
                // This sets no ErrMsg, and SQL errors are thrown to the caller.
                return cmd.ExecuteNonQuery() == 0;
            }
        }
    }

    /// <summary>
    /// A line of a document (dok_Pozycja): product, quantity, prices and VAT; with a reservation
    /// it also reserves the quantity in the warehouse's stock (tw_Stan).
    /// </summary>
    public class linie
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Ob_Id { get; set; }
        public int Ob_DokHanId { get; set; }
        public int Ob_DokHanLp { get; set; }
        public int Ob_DokMagId { get; set; }
        public int Ob_DokMagLp { get; set; }
        public int Ob_TowId { get; set; }
        public int Ob_TowRodzaj { get; set; }
        public int Ob_MagId { get; set; }
        public int Ob_VatId { get; set; }
        public int Ob_Znak { get; set; }
        public decimal Ob_Ilosc { get; set; }
        public decimal Ob_IloscMag { get; set; }
        public decimal Ob_Rabat { get; set; }
        public decimal Ob_CenaNetto { get; set; }
        public decimal Ob_CenaBrutto { get; set; }
        public decimal Ob_CenaWaluta { get; set; }
        public decimal Ob_CenaMag { get; set; }
        public decimal Ob_WartNetto { get; set; }
        public decimal Ob_WartVat { get; set; }
        public decimal Ob_WartBrutto { get; set; }
        public decimal Ob_WartMag { get; set; }
        public string Ob_Opis { get; set; }
        public bool Rezerwacja { get; set; }

        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO dok_Pozycja (ob_Id, ob_DokHanId, ob_DokHanLp, ob_DokMagId, ob_DokMagLp, ob_TowId, ob_TowRodzaj, ob_MagId,
ob_VatId, ob_Znak, ob_Ilosc, ob_IloscMag, ob_Rabat, ob_CenaNetto, ob_CenaBrutto, ob_CenaWaluta, ob_CenaMag, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_WartMag, ob_Opis)
VALUES (@id, @dok, @lp, @dokMag, @lpMag, @tow, @rodzaj, @mag, @vat, @znak, @ilosc, @iloscMag, @rabat, @netto, @brutto, @waluta, @cenaMag, @wNetto, @wVat, @wBrutto, @wMag, @opis)", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@id", Ob_Id);
                    cmd.Parameters.AddWithValue("@dok", Ob_DokHanId);
                    cmd.Parameters.AddWithValue("@lp", Ob_DokHanLp);
                    cmd.Parameters.AddWithValue("@dokMag", Ob_DokMagId);
                    cmd.Parameters.AddWithValue("@lpMag", Ob_DokMagLp);
                    cmd.Parameters.AddWithValue("@tow", Ob_TowId);
                    cmd.Parameters.AddWithValue("@rodzaj", Ob_TowRodzaj);
                    cmd.Parameters.AddWithValue("@mag", Ob_MagId);
                    cmd.Parameters.AddWithValue("@vat", Ob_VatId);
                    cmd.Parameters.AddWithValue("@znak", Ob_Znak);
                    cmd.Parameters.AddWithValue("@ilosc", Ob_Ilosc);
                    cmd.Parameters.AddWithValue("@iloscMag", Ob_IloscMag);
                    cmd.Parameters.AddWithValue("@rabat", Ob_Rabat);
                    cmd.Parameters.AddWithValue("@netto", Ob_CenaNetto);
                    cmd.Parameters.AddWithValue("@brutto", Ob_CenaBrutto);
                    cmd.Parameters.AddWithValue("@waluta", Ob_CenaWaluta);
                    cmd.Parameters.AddWithValue("@cenaMag", Ob_CenaMag);
                    cmd.Parameters.AddWithValue("@wNetto", Ob_WartNetto);
                    cmd.Parameters.AddWithValue("@wVat", Ob_WartVat);
                    cmd.Parameters.AddWithValue("@wBrutto", Ob_WartBrutto);
                    cmd.Parameters.AddWithValue("@wMag", Ob_WartMag);
                    // A null description is stored as NULL.
                    cmd.Parameters.AddWithValue("@opis", (object)Ob_Opis ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                // The reservation runs only after the insert has succeeded, and it uses the
                // warehouse quantity Ob_IloscMag. Services never reserve stock.
                if (Rezerwacja && Ob_TowRodzaj != (int)sys.RodzajProduktu.Usluga)
                    Rezerwuj(Ob_TowId, Ob_MagId, Ob_IloscMag, Conn, Trans);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Adds the quantity (negative: releases it) to the product's reservation in the warehouse.</summary>
        internal static void Rezerwuj(int towar, int magazyn, decimal ilosc, SqlConnection conn, SqlTransaction trans)
        {
            // When the product has no tw_Stan row in that warehouse, no row is updated and no
            // error is raised, so nothing is reserved.
            using (var cmd = new SqlCommand("UPDATE tw_Stan SET st_StanRez = st_StanRez + @ilosc WHERE st_TowId = @tow AND st_MagId = @mag", conn, trans))
            {
                cmd.Parameters.AddWithValue("@ilosc", ilosc);
                cmd.Parameters.AddWithValue("@tow", towar);
                cmd.Parameters.AddWithValue("@mag", magazyn);
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>A stock movement of a document line (dok_MagRuch): a batch of the product taken into a warehouse.</summary>
    public class ruchMag
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Mr_Id { get; set; }
        public int Mr_PozId { get; set; }
        public int Mr_TowId { get; set; }
        public int Mr_MagId { get; set; }
        public int Mr_SeriaId { get; set; }
        public decimal Mr_Ilosc { get; set; }
        public decimal Mr_Pozostalo { get; set; }
        public decimal Mr_Cena { get; set; }
        public DateTime Mr_Termin { get; set; }

        private bool Wykonaj(string sql)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Trans))
                {
                    // All parameters are added for each of the three statements, whichever ones
                    // the statement uses.
                    cmd.Parameters.AddWithValue("@id", Mr_Id);
                    cmd.Parameters.AddWithValue("@poz", Mr_PozId);
                    cmd.Parameters.AddWithValue("@tow", Mr_TowId);
                    cmd.Parameters.AddWithValue("@mag", Mr_MagId);
                    cmd.Parameters.AddWithValue("@seria", Mr_SeriaId);
                    cmd.Parameters.AddWithValue("@ilosc", Mr_Ilosc);
                    cmd.Parameters.AddWithValue("@pozostalo", Mr_Pozostalo);
                    cmd.Parameters.AddWithValue("@cena", Mr_Cena);
                    // An unset expiry date is written as NULL.
                    cmd.Parameters.AddWithValue("@termin", Mr_Termin == DateTime.MinValue ? (object)DBNull.Value : Mr_Termin);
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

        public bool Dodaj()
        {
            return Wykonaj(@"INSERT INTO dok_MagRuch (mr_Id, mr_PozId, mr_TowId, mr_MagId, mr_SeriaId, mr_Ilosc, mr_Pozostalo, mr_Cena, mr_Termin)
VALUES (@id, @poz, @tow, @mag, @seria, @ilosc, @pozostalo, @cena, @termin)");
        }

        /// <summary>Writes the batch's warehouse value (quantity times price) on its document line.</summary>
        public bool Mag_Wartosc()
        {
            // For example, @ilosc 3 at @cena 12.50 sets ob_WartMag to 37.50 and ob_CenaMag to
            // 12.50 on line mr_PozId.
            return Wykonaj("UPDATE dok_Pozycja SET ob_WartMag = @ilosc * @cena, ob_CenaMag = @cena WHERE ob_Id = @poz");
        }

        /// <summary>Adds the movement's quantity to the product's stock in the warehouse (a stock row is made when missing).</summary>
        public bool Zwieksz_stany()
        {
            // @@ROWCOUNT refers to the UPDATE just before it, so the INSERT runs only when no
            // stock row exists. The new row starts with the movement's quantity.
            return Wykonaj(@"UPDATE tw_Stan SET st_Stan = st_Stan + @ilosc WHERE st_TowId = @tow AND st_MagId = @mag;
IF @@ROWCOUNT = 0 INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan) VALUES (@tow, @mag, @ilosc)");
        }
    }

    /// <summary>How a document is paid: the form (dok_PlatId) and the amount by way of paying.</summary>
    public class FormaPlatnosci
    {
        public int dok_PlatId { get; set; }
        public int dok_KartaId { get; set; }
        public int dok_KredytId { get; set; }
        public decimal dok_KwGotowka { get; set; }
        public decimal dok_KwKarta { get; set; }
        public decimal dok_KwKredyt { get; set; }
        public decimal dok_KwPrzelew { get; set; }
        public decimal dok_KwDoZaplaty { get; set; }
        public decimal dok_KwWartosc { get; set; }
        public int TerminDni { get; set; }

        /// <summary>The ways of paying (rodzaj): 1 cash, 2 card, 3 credit, any other a bank transfer.</summary>
        public void setPlatnosc(int rodzaj, int forma, decimal kwota, int terminDni)
        {
            dok_PlatId = forma;
            dok_KwWartosc = kwota;
            TerminDni = terminDni;
            // Everything is cleared first, so a second call leaves no amount from an earlier way
            // of paying.
            dok_KwGotowka = dok_KwKarta = dok_KwKredyt = dok_KwPrzelew = 0m;
            dok_KartaId = dok_KredytId = 0;
            switch (rodzaj)
            {
                case 1: dok_KwGotowka = kwota; break;
                // For card and credit, forma is also the id of the card or the credit.
                case 2: dok_KwKarta = kwota; dok_KartaId = forma; break;
                case 3: dok_KwKredyt = kwota; dok_KredytId = forma; break;
                default: dok_KwPrzelew = kwota; break;
            }
            // Cash and card count as paid at once. For example, rodzaj 1 with kwota 200 gives
            // dok_KwGotowka 200 and dok_KwDoZaplaty 0, while rodzaj 3 gives dok_KwKredyt 200 and
            // dok_KwDoZaplaty 200.
            dok_KwDoZaplaty = rodzaj == 1 || rodzaj == 2 ? 0m : kwota;
        }
    }

    /// <summary>The payment form on a customer's card and the shares (percent) of each way of paying.</summary>
    public class KontrahentPlatnosc
    {
        public int kh_IdFormaP { get; set; }
        public decimal kh_ProcGotowka { get; set; }
        public decimal kh_ProcKarta { get; set; }
        public decimal kh_ProcKredyt { get; set; }
        public decimal kh_ProcPrzelew { get; set; }
        public decimal kh_ProcPozostalo { get; set; }
    }

    /// <summary>A custom field of a document and its value.</summary>
    public class PolaWlasne
    {
        public int NrPola { get; set; }
        public int IdObiektu { get; set; }
        public int TypDanych { get; set; }
        public string Nazwa { get; set; }
        public string Alias { get; set; }
        public string Wartosc { get; set; }
    }
}
