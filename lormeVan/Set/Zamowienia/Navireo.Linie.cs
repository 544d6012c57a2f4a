using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The members of the Subiekt GT (Navireo) order writer that its pieces call and that were
    /// not shipped: the nested DTOs, the line writer DodajLinie and the small look-ups.
    /// </summary>
    public partial class Navireo
    {
        private ConnectionInfo agz;

        /// <summary>The kinds of order agents (Subiekt sessions) that the writer waits for.</summary>
        private enum agenci { MM = 1 }

        /// <summary>Symbol helpers of the product writer.</summary>
        private static class pomoc
        {
            /// <summary>The model part of a symbol: the text before the attribute separator.</summary>
            public static string CheckSymbol(string symbol, string separator)
            {
                if (string.IsNullOrEmpty(separator) || string.IsNullOrEmpty(symbol) || !symbol.Contains(separator))
                    return symbol;
                return symbol.Substring(0, symbol.IndexOf(separator, StringComparison.Ordinal));
            }
        }

        /// <summary>A sale of the product (sales history of the rotation).</summary>
        public class TwSprzedaz
        {
            public DateTime dok_DataWyst { get; set; }
            public string NrPelnyFSd { get; set; }
            public int dok_Id { get; set; }
            public string dok_NrPelny { get; set; }
            public decimal Wartosc { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal Cena { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal CenaNettoPrzedRabatem { get; set; }
            public string Nazwa { get; set; }
            public string kat_Nazwa { get; set; }
            public decimal WartoscNettoPrzedRabatem { get; set; }
            public string adrh_Nazwa { get; set; }
            public decimal WartoscBruttoPrzedRabatem { get; set; }
            public decimal CenaPrzedRabatem { get; set; }
            public decimal dok_IloscMag { get; set; }
            public decimal Rabat { get; set; }
        }

        /// <summary>A stock movement of the product (movement history of the rotation).</summary>
        public class TwRuch
        {
            public string adrh_nazwa { get; set; }
            public string dok_han { get; set; }
            public int dok_id { get; set; }
            public string dok_nrpelny { get; set; }
            public DateTime mr_data { get; set; }
            public int mr_id { get; set; }
            public decimal Narastajaco { get; set; }
            public decimal ob_CenaBrutto { get; set; }
            public decimal ob_CenaMag { get; set; }
            public decimal ob_CenaNetto { get; set; }
            public string ob_NumerSeryjny { get; set; }
            public string ob_Opis { get; set; }
            public decimal ob_WartMag { get; set; }
            public decimal przychod { get; set; }
            public decimal rozchod { get; set; }
        }

        /// <summary>The stock of a product in a warehouse as the stock view gives it; Magazyn, Stan and Rezerwacja read its columns.</summary>
        public class ProductRotation
        {
            public int Item { get; set; }
            public string SKU { get; set; }
            public decimal PurchasePrice { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
            public decimal Reservation { get; set; }
            public int Magazyn { get { return Warehouse; } }
            public decimal Stan { get { return Qty; } }
            public decimal Rezerwacja { get { return Reservation; } }
        }

        public class CheckTowar
        {
            public string Towar { get; set; }
            public decimal Qty { get; set; }
        }

        public class RememberItem
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        /// <summary>A product queued for an internal issue (RW); nothing fills the queue yet.</summary>
        public class TowarDoRW
        {
        }

        /// <summary>The rotation is worked out by ObliczRotacjeWeryfikacja (Navireo.4).</summary>
        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return ObliczRotacjeWeryfikacja(linie, ustawienia, ustawieniaDokument);
        }

        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(nazwaMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        public string ZnajdzMagazynId(int idMagazynu)
        {
            return subiekt_api.sys.znajdzMagazyn(idMagazynu, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The document's full number.</summary>
        public string GetNumber(int dokId)
        {
            return subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The full number of the invoice or receipt made from the order, empty when there is none.</summary>
        public string GetNumberFa(int dokId)
        {
            return subiekt_api.sys.znajdzNumerDokumentuDo(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        /// <summary>The order's original (shop) number.</summary>
        public string GetNumberZam(int dokId)
        {
            return subiekt_api.sys.zzNumerPelnyOryg(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
        }

        private static bool CheckMagazyn(List<int> magazyny, string magazyn)
        {
            int m;
            return int.TryParse(magazyn, out m) && magazyny.Contains(m);
        }

        /// <summary>A symbol counts as a service when the ERP has it as one (tw_Rodzaj 2).</summary>
        private bool CzyUsluga(string symbol)
        {
            return subiekt_api.sys.znajdzRodzajTowaru(symbol, (SqlConnection)Conn, (SqlTransaction)Trans) == (int)subiekt_api.sys.RodzajProduktu.Usluga;
        }

        /// <summary>The customer that stands for the manufacturer of this name; added when there is none.</summary>
        private int GetProducent(string nazwa)
        {
            string symbol = nazwa.Length > 20 ? nazwa.Substring(0, 20) : nazwa;
            int id = subiekt_api.sys.znajdzKontrahentaSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
            if (id > 0) return id;
            var k = new subiekt_api.kontr.Kontrahent
            {
                Conn = (SqlConnection)Conn,
                Trans = (SqlTransaction)Trans,
                Kh_Id = subiekt_api.sys.Identity("kh_Id", (SqlConnection)Conn, (SqlTransaction)Trans),
                Kh_Symbol = symbol,
                Kh_Nazwisko = nazwa
            };
            if (!k.Dodaj())
            {
                ErrMsg = k.ErrMsg;
                return 0;
            }
            return k.Kh_Id;
        }

        private void WriteMessage(string tekst)
        {
            System.Diagnostics.Trace.WriteLine(tekst, "Navireo");
        }

        /// <summary>Removes the order from the ERP through Navireo (RemoveDokument), waiting for it.</summary>
        private bool RemoveOrderDo(Dane dane)
        {
            return RemoveDokument(dane, true).GetAwaiter().GetResult();
        }

        /// <summary>Logs in to Navireo with the ERP's ConnectionInfo; null, with ErrMsg, when it can't.</summary>
        private InsERT.Navireo SetConnection()
        {
            try
            {
                var gt = new InsERT.GT
                {
                    Produkt = InsERT.ProduktEnum.gtaProduktSubiekt,
                    Serwer = ConnectionInfo.Server,
                    Baza = ConnectionInfo.DatabaseName,
                    Operator = ConnectionInfo.AppUserName,
                    OperatorHaslo = ConnectionInfo.AppPassword
                };
                if (ConnectionInfo.IsWindowsAuthentication)
                    gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                else
                {
                    gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                    gt.Uzytkownik = ConnectionInfo.UserName;
                    gt.UzytkownikHaslo = ConnectionInfo.Password;
                }
                return (InsERT.Navireo)gt.Uruchom(2, 6);
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return null;
            }
        }

        /// <summary>Adds the order lines to a Navireo document: the product found for each line, its quantity, net price, discount and VAT.</summary>
        private void AddLines(ref InsERT.SuDokument dokument, List<Linia> linie, Opcje.Linia ustawienia)
        {
            int lp = 1;
            foreach (var l in linie.Where(x => !x.Pomin))
            {
                int towar = SzukajSymbolu(lp++, l, ustawienia, out _, out _);
                if (towar < 1)
                    throw new ApplicationException("Nie odnaleziono towaru: " + l.Symbol);
                var poz = dokument.Pozycje.Dodaj(towar);
                poz.IloscJm = l.Ilosc;
                poz.CenaNettoPrzedRabatem = l.CenaNetto;
                poz.RabatProcent = l.Rabat;
                poz.VatId = l.VatId > 0 ? l.VatId : ZnajdzVat(l, null);
            }
        }

        /// <summary>
        /// The VAT rate (sl_StawkaVAT) of a line: by its symbol, else by its rate, remapped by the
        /// VAT map (VAT: the rate's id, NewVAT: the id to use instead).
        /// </summary>
        private int ZnajdzVat(Linia l, List<VatMap> vatMaps)
        {
            int id = 0;
            if (!string.IsNullOrEmpty(l.VatS))
                id = subiekt_api.sys.Liczba("SELECT MIN(vat_Id) FROM sl_StawkaVAT WHERE vat_Symbol = @p0", (SqlConnection)Conn, (SqlTransaction)Trans, l.VatS.Replace("P_", string.Empty).Replace("S_", string.Empty));
            if (id == 0)
                id = subiekt_api.sys.Liczba("SELECT MIN(vat_Id) FROM sl_StawkaVAT WHERE vat_Stawka = @p0", (SqlConnection)Conn, (SqlTransaction)Trans, Math.Round(l.VatW * 100m, 2));
            var map = vatMaps?.FirstOrDefault(m => m.VAT == id.ToString());
            int nowy;
            if (map != null && int.TryParse(map.NewVAT, out nowy))
                id = nowy;
            return id;
        }

        private decimal StawkaVat(int vatId)
        {
            using (var cmd = new SqlCommand("SELECT vat_Stawka FROM sl_StawkaVAT WHERE vat_Id = @id", (SqlConnection)Conn, (SqlTransaction)Trans))
            {
                cmd.Parameters.AddWithValue("@id", vatId);
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0m : Convert.ToDecimal(o) / 100m;
            }
        }

        /// <summary>
        /// Writes the order's lines (dok_Pozycja) under the document: finds each line's product
        /// (SzukajSymbolu), adds a missing one (DodajProdukt) unless new products are blocked, maps
        /// its VAT rate, prices it net or gross (CzyBrutto) less its discount, in the document's
        /// currency when a rate is given, and reserves it when the settings say so. pozycje gets
        /// the totals, goods and services apart.
        /// </summary>
        private bool DodajLinie(subiekt_api.dok.dokument dok, int poziomCeny, List<Linia> linie, Opcje.Linia ustawienia, out Wartosci pozycje,
            List<VatMap> vatMaps, int kraj, bool orderPurchisePrice, DaneDoKursu kurs, long dokumentSklepId, decimal totalWithRabat,
            bool kompensata, bool isUpdated, List<subiekt_api.dok.dokument.RemoveItem> removeItems)
        {
            pozycje = new Wartosci();
            ErrMsg = string.Empty;
            NoweLinie = new List<Linia>();
            var remember = new List<RememberItem>();
            int lp = 0;
            foreach (var itm in linie.Where(x => !x.Pomin))
            {
                lp++;
                bool czyCecha;
                string cechaSymbol;
                int towar = SzukajSymbolu(lp, itm, ustawienia, out czyCecha, out cechaSymbol);
                // The product's own rate when the settings say so or the line carries no rate.
                int vatId = (ustawienia.VATzSubiektGT || itm.VatW == 0m) && towar > 0
                    ? subiekt_api.sys.Liczba("SELECT tw_IdVatSp FROM tw__Towar WHERE tw_Id = @p0", (SqlConnection)Conn, (SqlTransaction)Trans, towar)
                    : ZnajdzVat(itm, vatMaps);
                if (vatId == 0)
                {
                    ErrMsg = string.Format("Nie odnaleziono stawki VAT {0} dla pozycji {1}: {2}", itm.VatS, lp, itm.Symbol);
                    EventID = (int)followUp.Numer.ObslugaZamowien5;
                    return false;
                }
                if (towar < 1)
                {
                    if (ustawienia.blokujNowyProdukt)
                    {
                        ErrMsg = string.Format("Brak produktu w bazie, symbol: {0}", itm.Symbol);
                        EventID = (int)followUp.Numer.ObslugaZamowien5;
                        return false;
                    }
                    if (!DodajProdukt(lp, vatId, czyCecha, cechaSymbol, itm, ustawienia, out towar, remember))
                        return false;
                }
                int rodzaj = subiekt_api.sys.znajdzRodzajTowaru(towar, (SqlConnection)Conn, (SqlTransaction)Trans);
                bool usluga = itm.CzyUsluga || rodzaj == (int)subiekt_api.sys.RodzajProduktu.Usluga;
                decimal stawka = StawkaVat(vatId);
                decimal cenaNetto, cenaBrutto;
                if (ustawienia.CzyBrutto)
                {
                    cenaBrutto = Math.Round(itm.CenaBrutto, 2);
                    cenaNetto = Math.Round(cenaBrutto / (1m + stawka), 2);
                }
                else
                {
                    cenaNetto = Math.Round(itm.CenaNetto, 2);
                    cenaBrutto = Math.Round(cenaNetto * (1m + stawka), 2);
                }
                decimal rabat = itm.Rabat;
                decimal nettoPoRabacie = Math.Round(cenaNetto - cenaNetto * rabat / 100m, 2);
                decimal bruttoPoRabacie = Math.Round(cenaBrutto - cenaBrutto * rabat / 100m, 2);
                decimal wartNetto = Math.Round(nettoPoRabacie * itm.Ilosc, 2);
                decimal wartBrutto = Math.Round(bruttoPoRabacie * itm.Ilosc, 2);
                decimal waluta = nettoPoRabacie;
                if (kurs != null && kurs.Kurs > 0)
                {
                    nettoPoRabacie = PrzeliczNaKurs(nettoPoRabacie, kurs.Kurs, kurs.WalutaLiczbaJednostek);
                    bruttoPoRabacie = PrzeliczNaKurs(bruttoPoRabacie, kurs.Kurs, kurs.WalutaLiczbaJednostek);
                    wartNetto = PrzeliczNaKurs(wartNetto, kurs.Kurs, kurs.WalutaLiczbaJednostek);
                    wartBrutto = PrzeliczNaKurs(wartBrutto, kurs.Kurs, kurs.WalutaLiczbaJednostek);
                }
                var linia = new subiekt_api.dok.linie
                {
                    Conn = (SqlConnection)Conn,
                    Trans = (SqlTransaction)Trans,
                    Ob_Id = subiekt_api.sys.Identity("dok_Pozycja", (SqlConnection)Conn, (SqlTransaction)Trans),
                    Ob_DokHanId = dok.Dok_Id,
                    Ob_DokHanLp = lp,
                    Ob_TowId = towar,
                    Ob_TowRodzaj = rodzaj,
                    Ob_MagId = dok.Dok_MagId,
                    Ob_VatId = vatId,
                    Ob_Znak = -1,
                    Ob_Ilosc = itm.Ilosc,
                    Ob_IloscMag = itm.Ilosc,
                    Ob_Rabat = rabat,
                    Ob_CenaNetto = nettoPoRabacie,
                    Ob_CenaBrutto = bruttoPoRabacie,
                    Ob_CenaWaluta = waluta,
                    Ob_CenaMag = orderPurchisePrice ? itm.CenaZakupu : 0m,
                    Ob_WartNetto = wartNetto,
                    Ob_WartBrutto = wartBrutto,
                    Ob_WartVat = wartBrutto - wartNetto,
                    Ob_WartMag = orderPurchisePrice ? Math.Round(itm.CenaZakupu * itm.Ilosc, 2) : 0m,
                    Ob_Opis = itm.Opis,
                    Rezerwacja = ustawienia.CzyRezerwacja
                };
                if (!linia.Dodaj())
                {
                    ErrMsg = string.Format("Błąd dodania pozycji {0}: {1}, {2}", lp, itm.Symbol, linia.ErrMsg);
                    return false;
                }
                itm.erpId = towar;
                itm.VatId = vatId;
                itm.DokumentIdNew = dok.Dok_Id;
                itm.IdNew = linia.Ob_Id;
                NoweLinie.Add(itm);
                pozycje.Netto += wartNetto;
                pozycje.Brutto += wartBrutto;
                pozycje.Vat += wartBrutto - wartNetto;
                if (usluga)
                {
                    pozycje.NettoUS += wartNetto;
                    pozycje.BruttoUS += wartBrutto;
                }
                else
                {
                    pozycje.NettoTW += wartNetto;
                    pozycje.BruttoTW += wartBrutto;
                    pozycje.SumaIlosci += itm.Ilosc;
                }
            }
            return true;
        }

        /// <summary>A product queued for an internal receipt (PW); nothing fills the queue yet.</summary>
        public class TowarDoPW
        {
        }
    }

    /// <summary>The event ids (EventID) the order writers report for the order's follow-up.</summary>
    public static class followUp
    {
        public enum Numer
        {
            ObslugaZamowien1 = 1, ObslugaZamowien3 = 3, ObslugaZamowien5 = 5, ObslugaZamowien11 = 11,
            ObslugaZamowien12 = 12, ObslugaZamowien14 = 14, ObslugaZamowien21 = 21
        }
    }

    /// <summary>The ERP documents' states as the import writes them (Dane.Status: 6 waiting, 7 with reservation).</summary>
    public static class DokumentyERP
    {
        public enum DokumentStatus { OczekiwanieRealizacjaMail = 6, ZlozonaRealizacjaMail = 7, ZlozonaRealizacja = 7 }
    }

    /// <summary>The VAT operation kinds (Dok_RodzajOperacjiVat) for which the consumer's country is written.</summary>
    public enum VatZakupSubtype { InnovativeSuppliers = 1, TriangulationAcquisition = 2 }

    /// <summary>
    /// The order agent for warehouse transfers: a Subiekt session (Sfera GT) logged in with the
    /// ERP's ConnectionInfo, which writes one MM per source warehouse from the rotation.
    /// </summary>
    public class ZamowieniaSubiektAgent : IDisposable
    {
        private InsERT.Navireo subiekt;
        public string ErrMsg { get; set; }

        public ZamowieniaSubiektAgent(ConnectionInfo info)
        {
            ErrMsg = string.Empty;
            try
            {
                var gt = new InsERT.GT
                {
                    Produkt = InsERT.ProduktEnum.gtaProduktSubiekt,
                    Serwer = info.Server,
                    Baza = info.DatabaseName,
                    Operator = info.AppUserName,
                    OperatorHaslo = info.AppPassword,
                    Autentykacja = info.IsWindowsAuthentication ? InsERT.AutentykacjaEnum.gtaAutentykacjaWindows : InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana,
                    Uzytkownik = info.UserName,
                    UzytkownikHaslo = info.Password
                };
                subiekt = gt.Uruchom(2, 6);
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
        }

        /// <summary>Whether the agents of this kind are free: the one session always is (a failed login is reported by DodajKwitMMNaPodstawieRotacji).</summary>
        public bool CzyWszyscyDostepniAgenci(int rodzaj)
        {
            return true;
        }

        /// <summary>
        /// One MM per source warehouse: the rotation's products and quantities moved to their
        /// receiving warehouse (or the first of the order), noted with the order number.
        /// </summary>
        public bool DodajKwitMMNaPodstawieRotacji(Dictionary<int, List<WspolczynnikRotacji>> magazyny, string numerZamowienia,
            List<ImportDokumentu.WarehouseOrder> kolejnosc, int kategoria, int status)
        {
            if (subiekt == null)
            {
                ErrMsg = string.IsNullOrEmpty(ErrMsg) ? "Brak połączenia z Subiektem." : ErrMsg;
                return false;
            }
            try
            {
                int domyslny = kolejnosc.OrderBy(k => k.Order).Select(k => k.Magazyn).FirstOrDefault();
                foreach (var mag in magazyny)
                {
                    var mm = subiekt.SuDokumentyManager.DodajMM();
                    mm.MagazynNadawczyId = mag.Key;
                    int odbiorczy = mag.Value.Select(r => r.MagazynOdbiorczy).FirstOrDefault(m => m > 0);
                    mm.MagazynOdbiorczyId = odbiorczy > 0 ? odbiorczy : domyslny;
                    mm.Tytul = "MM";
                    mm.Uwagi = "Zamówienie " + numerZamowienia;
                    mm.DataWystawienia = mm.DataMagazynowa = DateTime.Now;
                    foreach (var r in mag.Value)
                    {
                        var poz = mm.Pozycje.Dodaj(r.TowarId);
                        poz.IloscJm = r.StanPrzeliczonyPodMM > 0 ? r.StanPrzeliczonyPodMM : r.Ilosc;
                    }
                    mm.Zapisz();
                    mm.Zamknij();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public void Dispose()
        {
            if (subiekt != null) subiekt.Zakoncz();
            subiekt = null;
        }
    }
}
