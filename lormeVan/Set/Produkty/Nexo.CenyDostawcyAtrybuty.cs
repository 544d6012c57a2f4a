/*
 * Fills in a product's data in the ERP through its Sfera API: attribute features built from size
 * pairs, net prices on two configured price levels, a supplier and a manufacturer. The static
 * helpers wrap the attribute class lormeVan.Set.Atrybut.Nexo with the given connection and no
 * transaction. The instance methods rely on the shared Conn and Konfiguracja properties and write
 * the text of a save error into ErrMsg. The supplier and manufacturer helpers look up a company by
 * its short name and create it when it is absent. After a successful save they query again to get
 * the stored entity before linking it to the product. Of the shown methods, only DodajRozmiar
 * saves the product itself.
 */
using System;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.CennikiICeny;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using lormeVan.Set.Atrybut;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Holds only the latest error text. Each failing member overwrites it, so earlier messages
        /// from the same save are lost.
        /// </summary>
        public string ErrMsg { get; set; }

        /// <summary>
        /// Session handle from which every business object used by the instance methods is
        /// obtained. It must be set before they are called.
        /// </summary>
        public Uchwyt Conn { get; set; }

        public object Trans { get; set; }

        /// <summary>
        /// Supplies the price level ids as strings. DodajCeny compares them with
        /// Cennik.Id.ToString().
        /// </summary>
        public Ustawienia Konfiguracja { get; set; }

        /// <summary>
        /// Returns the id written to the out parameter by Dodaj. Callers treat only values above
        /// zero as a usable feature.
        /// </summary>
        public static int DodajZnajdzCechaAtrybut(string cechaNazwa, Uchwyt Conn)
        {
            int IdCechy;
            var erpatr = new lormeVan.Set.Atrybut.Nexo() {
                Conn = Conn,
                Trans = null
            };
            erpatr.Dodaj(cechaNazwa,out IdCechy);
            return IdCechy;
        }

        public static void PrzypiszAtrybutProdukt(IAsortyment jestTowar, int CechaId, Uchwyt Conn)
        {
            var erpatr = new lormeVan.Set.Atrybut.Nexo() {
                Conn = Conn,
                Trans = null
            };
            erpatr.DodajAtrybut(jestTowar, CechaId);
        }

        /// <summary>
        /// Builds labels of the form "Cecha: Wartosc". For example, Cecha "Rozmiar" with Wartosc
        /// "42" gives "Rozmiar: 42". The second label is built only when both Cecha2 and Wartosc2
        /// differ from string.Empty.
        /// </summary>
        public static bool DodajRozmiar(IAsortyment jestTowar, Atrybut atr, int IdUstawienia, Uchwyt Conn, string ConnString, ref string ErrMsg)
        {
            bool wynik = true;
            string cecha1 = $"{atr.Cecha}: {atr.Wartosc}";
            string cecha2 = string.Empty;
            if (atr.Cecha2 != string.Empty && atr.Wartosc2 != string.Empty)
            {
                cecha2 = $"{atr.Cecha2}: {atr.Wartosc2}";
            }

            int idCechy1 = DodajZnajdzCechaAtrybut(cecha1, Conn);
            // The second lookup runs even when cecha2 stayed empty. A feature is assigned only
            // when its id is above zero.
            int idCechy2 = DodajZnajdzCechaAtrybut(cecha2, Conn);
            if (idCechy1 > 0)
            {
                PrzypiszAtrybutProdukt(jestTowar, idCechy1, Conn);
            }

            if (idCechy2 > 0)
            {
                PrzypiszAtrybutProdukt(jestTowar, idCechy2, Conn);
            }

            // The save comes after both assignments, so both features are stored together. On
            // failure, ErrMsg receives the key of the last member error.
            if (!jestTowar.Zapisz())
            {
                wynik = false;
                foreach (ITypedDataErrorInfo oError in jestTowar.Bledy)
                {
                    foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
                    {
                        ErrMsg = $"Symbol {jestTowar.Dane.Symbol} Błąd: {oGroub.Key}";
                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// For each price list position of the product, fetches its editable object and sets the
        /// net price. The retail level is checked first, so if both configured ids are the same,
        /// the retail price wins. A price of zero or less leaves the position unchanged. Positions
        /// are saved only when czyAktualizowac is true; otherwise the prices are only set on the
        /// objects here.
        /// </summary>
        private bool DodajCeny(IAsortyment jestTowar, Cena Ceny, string symbol, bool czyAktualizowac)
        {
            bool wynik = true;
            IPozycjeCennika cennik = ((Uchwyt) Conn).PodajObiektTypu<IPozycjeCennika>();
            bool poziomCennikaOk;

            foreach (PozycjaCennika pozycja in jestTowar.Dane.PozycjeCennika)
            {
                poziomCennikaOk = false;

                IPozycjaCennika pozCennika = cennik.Znajdz(pozycja);

                if (pozCennika.Dane.Cennik.Id.ToString() == Konfiguracja.PoziomCenyDetal && Ceny.Detal > 0)
                {
                    poziomCennikaOk = true;
                    pozCennika.Dane.CenaNetto = Ceny.Detal;
                }
                else
                {
                    if (pozCennika.Dane.Cennik.Id.ToString() == Konfiguracja.PoziomCenyHurt && Ceny.Hurt > 0)
                    {
                        poziomCennikaOk = true;
                        pozCennika.Dane.CenaNetto = Ceny.Hurt;
                    }
                }

                if (czyAktualizowac && poziomCennikaOk)
                {
                    if (!pozCennika.Zapisz())
                    {
                        foreach (ITypedDataErrorInfo oError in pozCennika.Bledy)
                        {
                            // wynik turns false only inside this loop, so it requires Bledy to
                            // hold at least one entry.
                            wynik = false;
                            foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
                            {
                                // The message names the price level so the failing position can be
                                // identified.
                                ErrMsg = $"Symbol {symbol} wystąpił błąd {oGroub.Key} na poziomie cennika {pozCennika.Dane.Cennik.PoziomCen.Nazwa}";
                            }
                        }
                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// An empty supplier name skips all work and returns true. The lookup compares short names
        /// exactly, including case.
        /// </summary>
        private bool DodajDostawce(IAsortyment jestTowar, string Dostawca, string symbolDostawcy)
        {
            bool wynik = true;
            if (Dostawca != string.Empty)
            {
                IPodmioty Firmy = ((Uchwyt) Conn).PodajObiektTypu<IPodmioty>();

                Podmiot zdostawca2 = Firmy.Dane.Wszystkie().Where(dostawca2 => $"{dostawca2.NazwaSkrocona}" == Dostawca).FirstOrDefault();
                if (zdostawca2 == null)
                {
                    // On a failed save the method reports false, the re-query finds nothing and
                    // zdostawca2 stays null, so no supplier is added.
                    IPodmiot nowa = ((Uchwyt) Conn).PodajObiektTypu<Podmioty>().UtworzFirme();
                    nowa.NadajNumer();
                    nowa.Dane.NazwaSkrocona = Dostawca;
                    if (!nowa.Zapisz())
                    {
                        wynik = false;
                    }
                    Podmiot dostawca = Firmy.Dane.Wszystkie().Where(dostawca1 => $"{dostawca1.NazwaSkrocona}" == Dostawca).FirstOrDefault();
                    if (dostawca != null)
                    {
                        zdostawca2 = dostawca;
                    }
                }

                // Links the company only when no supplier entry with the same short name already
                // exists, which keeps the product from listing the same supplier twice.
                if (zdostawca2 != null && jestTowar.Dane.Dostawcy().Where(PodmiotOcc => $"{PodmiotOcc.Podmiot.NazwaSkrocona}" == Dostawca).Count() == 0)
                {
                    jestTowar.Dostawcy.Dodaj(zdostawca2);
                }

                // Each matching supplier entry gets the supplier symbol and an average delivery
                // time of 30. Both are set only when symbolDostawcy is not null or empty.
                foreach (DaneAsortymentuDlaPodmiotu daPodmiotu in jestTowar.Dane.Dostawcy().Where(PodmiotOcc => $"{PodmiotOcc.Podmiot.NazwaSkrocona}" == Dostawca))
                {
                    if (!string.IsNullOrEmpty(symbolDostawcy))
                    {
                        daPodmiotu.Symbol = symbolDostawcy;
                        daPodmiotu.SredniCzasDostawy = 30;
                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// An empty manufacturer name skips all work and returns true. Otherwise the company is
        /// found by exact short name or created, and save errors set ErrMsg and turn wynik false.
        /// </summary>
        private bool DodajProducenta(IAsortyment jestTowar, string Producent)
        {
            bool wynik = true;
            if (Producent != string.Empty)
            {
                IPodmioty Firmy = ((Uchwyt) Conn).PodajObiektTypu<IPodmioty>();
                Podmiot zprodutsym = Firmy.Dane.Wszystkie().Where(prodo => $"{prodo.NazwaSkrocona}" == Producent).FirstOrDefault();
                if (zprodutsym == null)
                {
                    IPodmiot nowa = ((Uchwyt) Conn).PodajObiektTypu<Podmioty>().UtworzFirme();
                    nowa.NadajNumer();
                    nowa.Dane.NazwaSkrocona = Producent;
                    if (!nowa.Zapisz())
                    {
                        foreach (ITypedDataErrorInfo oError in nowa.Bledy)
                        {
                            foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
                            {
                                ErrMsg = $"Producent: {Producent} Błąd: {oGroub.Key}";
                                wynik = false;
                            }
                        }
                    }
                    else
                    {
                        Podmiot prodoTest = Firmy.Dane.Wszystkie().Where(prodo => $"{prodo.NazwaSkrocona}" == Producent).FirstOrDefault();
                        if (prodoTest != null)
                        {
                            zprodutsym = prodoTest;
                        }
                    }
                }

                // The check against the existing suppliers ignores case. Any exception in it is
                // swallowed and leaves IsDostawca false, which falls through to the plain
                // manufacturer branch.
                bool IsDostawca = false;
                //sprawdz czy jest już dostawcą
                try
                {
                    if (jestTowar.Dane.Dostawcy().Count() > 0)
                    {
                        if (jestTowar.Dane.Dostawcy().Where(dest => dest.Podmiot != null && dest.Podmiot.NazwaSkrocona != null).Count() > 0)
                        {
                            foreach (DaneAsortymentuDlaPodmiotu dest in jestTowar.Dane.Dostawcy().Where(dest => dest.Podmiot != null && dest.Podmiot.NazwaSkrocona != null))
                            {
                                if (dest.Podmiot.NazwaSkrocona.ToLower() == Producent.ToLower())
                                {
                                    IsDostawca = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                catch (Exception)
                {
                }

                // When the manufacturer is already a supplier, a separate company is used whose
                // full signature is "PRODUCENT_" followed by the lowercased name. For example,
                // "Acme" gives "PRODUCENT_acme". That company is found or created with the same
                // short name.
                if (IsDostawca)
                {
                    string producentPR = "PRODUCENT_" + Producent.ToLower();

                    // Both sides are lowercased, so "ACME" and "acme" match the same company.
                    Podmiot znajdz = Firmy.Dane.Wszystkie().Where(w => w.NazwaSkrocona.ToLower() == Producent.ToLower() && w.Sygnatura.PelnaSygnatura == producentPR).FirstOrDefault();
                    if (znajdz == null)
                    {
                        IPodmiot zmien = ((Uchwyt) Conn).PodajObiektTypu<Podmioty>().UtworzFirme();
                        zmien.Dane.Sygnatura.PelnaSygnatura = producentPR;
                        zmien.Dane.NazwaSkrocona = Producent;
                        if (!zmien.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo oError in zmien.Bledy)
                            {
                                foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
                                {
                                    ErrMsg = $"Producent: {Producent} Błąd: {oGroub.Key}";
                                    wynik = false;
                                }
                            }
                        }
                        else
                        {
                            Podmiot zmienDwa = Firmy.Dane.Wszystkie().Where(w => w.NazwaSkrocona.ToLower() == Producent.ToLower() && w.Sygnatura.PelnaSygnatura == producentPR).FirstOrDefault();
                            if (zmienDwa != null)
                            {
                                znajdz = zmienDwa;
                            }
                        }
                    }

                    if (znajdz != null)
                    {
                        // If an existing supplier's name matches exactly, this count is nonzero
                        // and the signed company is only set as manufacturer. A match that differs
                        // only in case adds it as a supplier as well.
                        if (jestTowar.Dane.Dostawcy().Where(daPodmiotu => $"{daPodmiotu.Podmiot.NazwaSkrocona}" == Producent).Count() == 0)
                        {
                            jestTowar.Dostawcy.Dodaj(znajdz);
                        }

                        // The product's manufacturer is set to the signed company rather than to
                        // the plain supplier company.
                        jestTowar.Producent.Ustaw(znajdz);
                        znajdz = null;
                        Firmy = null;
                    }
                }
                else if (zprodutsym != null)
                {
                    // When the manufacturer is not yet a supplier, it is added as one before it is
                    // set as manufacturer.
                    if (jestTowar.Dane.Dostawcy().Where(dostawca => $"{dostawca.Podmiot.NazwaSkrocona}" == Producent).Count() == 0)
                    {
                        jestTowar.Dostawcy.Dodaj(zprodutsym);
                    }

                    jestTowar.Producent.Ustaw(zprodutsym);
                    zprodutsym = null;
                    Firmy = null;
                }
            }

            return wynik;
        }
    }
}
