using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.dokumenty.zamowienia
{
    /// <summary>A line of a WF-MAG order (POZYCJA_ZAMOWIENIA).</summary>
    public class linie
    {
        public linie(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        /// <summary>After Dodaj: the line's article is a product (made by production).</summary>
        public bool IsProdukt { get; set; }

        public string Typtransakcji { get; set; }
        public bool Rezerwuj { get; set; }
        public DateTime DataDodania { get; set; }
        public string WalutaSymbol { get; set; }
        public int Ob_Id { get; set; }
        public int Ob_DokId { get; set; }
        public int Ob_DokHanId { get; set; }
        public int Ob_DokHanLp { get; set; }
        public int Ob_DokMagLp { get; set; }
        public int Ob_Znak { get; set; }
        public int Ob_TowId { get; set; }
        public int Ob_TowRodzaj { get; set; }
        public int Ob_MagId { get; set; }
        public string Ob_Opis { get; set; }
        public string Ob_Jm { get; set; }
        /// <summary>
        /// Defaults to 1, so a line with no conversion set writes 1 rather than 0. Ob_IloscMag is
        /// still written as given and is not derived from it.
        /// </summary>
        public decimal Ob_Przelicznik { get; set; } = 1;
        public decimal Ob_Ilosc { get; set; }
        public decimal Ob_IloscMag { get; set; }
        public decimal Ob_Rabat { get; set; }
        public decimal Ob_CenaNetto { get; set; }
        public decimal Ob_CenaBrutto { get; set; }
        public decimal Ob_CenaWaluta { get; set; }
        public decimal Ob_WartNetto { get; set; }
        public decimal Ob_WartBrutto { get; set; }
        public decimal Ob_WartVat { get; set; }
        public int Ob_VatId { get; set; }
        public decimal Ob_VatProc { get; set; }

        /// <summary>Removes every line of the order (before it is written again).</summary>
        public void UsunPozycjeZamowienie(int idZamowienia)
        {
            using (var cmd = new SqlCommand("DELETE FROM POZYCJA_ZAMOWIENIA WHERE ID_ZAMOWIENIA = @id", Conn, Trans))
            {
                cmd.Parameters.Add("@id", SqlDbType.Decimal).Value = idZamowienia;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts one line from the Ob_ fields using the line id and LP given by the caller, then
        /// sets IsProdukt. Any error returns false with the database message in ErrMsg, and
        /// IsProdukt keeps its earlier value.
        /// </summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO POZYCJA_ZAMOWIENIA (ID_POZYCJI_ZAMOWIENIA, ID_ZAMOWIENIA, LP, ID_ARTYKULU, RODZAJ_ARTYKULU, ID_MAGAZYNU, OPIS, TRANSAKCJA, ZAMOWIONO, ZAMOWIONO_MAG, JEDNOSTKA, PRZELICZNIK, REZERWACJA, RABAT, CENA_NETTO, CENA_BRUTTO, CENA_WALUTA, SYM_WALUTY, WARTOSC_NETTO, WARTOSC_BRUTTO, WARTOSC_VAT, KOD_VAT, STAWKA_VAT, DATA_DODANIA)
VALUES (@id, @zam, @lp, @towar, @rodzaj, @mag, @opis, @transakcja, @ilosc, @iloscMag, @jm, @przelicznik, @rezerwacja, @rabat, @cenaNetto, @cenaBrutto, @cenaWaluta, @waluta, @wartNetto, @wartBrutto, @wartVat, @kodVat, @stawkaVat, @data)", Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Decimal).Value = Ob_Id;
                    // Ob_DokId is the order the line belongs to. Ob_DokHanLp becomes LP, the
                    // position of the line within the order.
                    cmd.Parameters.Add("@zam", SqlDbType.Decimal).Value = Ob_DokId;
                    cmd.Parameters.Add("@lp", SqlDbType.Int).Value = Ob_DokHanLp;
                    cmd.Parameters.Add("@towar", SqlDbType.Decimal).Value = Ob_TowId;
                    cmd.Parameters.Add("@rodzaj", SqlDbType.Int).Value = Ob_TowRodzaj;
                    cmd.Parameters.Add("@mag", SqlDbType.Decimal).Value = Ob_MagId;
                    // Text longer than the parameter size is cut before sending. For example, a
                    // 600-character Ob_Opis sends its first 500 characters.
                    cmd.Parameters.Add("@opis", SqlDbType.NVarChar, 500).Value = (object)Ob_Opis ?? DBNull.Value;
                    cmd.Parameters.Add("@transakcja", SqlDbType.NVarChar, 20).Value = (object)Typtransakcji ?? DBNull.Value;
                    cmd.Parameters.Add("@ilosc", SqlDbType.Decimal).Value = Ob_Ilosc;
                    cmd.Parameters.Add("@iloscMag", SqlDbType.Decimal).Value = Ob_IloscMag;
                    cmd.Parameters.Add("@jm", SqlDbType.NVarChar, 10).Value = (object)Ob_Jm ?? DBNull.Value;
                    cmd.Parameters.Add("@przelicznik", SqlDbType.Decimal).Value = Ob_Przelicznik;
                    cmd.Parameters.Add("@rezerwacja", SqlDbType.Bit).Value = Rezerwuj;
                    cmd.Parameters.Add("@rabat", SqlDbType.Decimal).Value = Ob_Rabat;
                    cmd.Parameters.Add("@cenaNetto", SqlDbType.Decimal).Value = Ob_CenaNetto;
                    cmd.Parameters.Add("@cenaBrutto", SqlDbType.Decimal).Value = Ob_CenaBrutto;
                    cmd.Parameters.Add("@cenaWaluta", SqlDbType.Decimal).Value = Ob_CenaWaluta;
                    cmd.Parameters.Add("@waluta", SqlDbType.NVarChar, 3).Value = (object)WalutaSymbol ?? DBNull.Value;
                    cmd.Parameters.Add("@wartNetto", SqlDbType.Decimal).Value = Ob_WartNetto;
                    cmd.Parameters.Add("@wartBrutto", SqlDbType.Decimal).Value = Ob_WartBrutto;
                    cmd.Parameters.Add("@wartVat", SqlDbType.Decimal).Value = Ob_WartVat;
                    cmd.Parameters.Add("@kodVat", SqlDbType.Int).Value = Ob_VatId;
                    cmd.Parameters.Add("@stawkaVat", SqlDbType.Decimal).Value = Ob_VatProc;
                    // An unset DataDodania, year 1, is outside the range of SQL datetime, so the
                    // insert fails and Dodaj returns false.
                    cmd.Parameters.Add("@data", SqlDbType.DateTime).Value = DataDodania;
                    cmd.ExecuteNonQuery();
                }
                // WF-MAG names an article's kind in words; a "Produkt" is made by production.
                IsProdukt = sys.Tekst("SELECT RODZAJ FROM ARTYKUL WHERE ID_ARTYKULU = @p0", Conn, Trans, Ob_TowId) == "Produkt";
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
