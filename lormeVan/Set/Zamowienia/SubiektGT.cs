/*
 * Splits order lines before they are written to the ERP and finds or creates producer
 * counterparties. RozbijSKU spreads a line's quantity over several stock records that share its
 * symbol. RozbijKomplety replaces each qualifying kit with component lines whose prices are
 * shifted so their gross total equals the kit's gross total. CzyUsluga and GetProducent look up or
 * add product and counterparty data. Every database call uses the class's shared Conn and Trans,
 * cast to SqlConnection and SqlTransaction, so they all run on that connection inside that
 * transaction. Failures are reported by setting ErrMsg, and EventID in the kit case.
 */
using lormeVan.Set.Zamowienia.Zestaw;
using emo.Core;
using emo.Core.ERP.Dokumenty;
using emo.Core.web;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using subiekt_api;
using subiekt_api.kontr;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns a new list in which each input line is either kept as is or replaced by several
        /// copies, one per stock record, whose quantities add up to the line's quantity. The
        /// exchange rate and currency parameters are not read here.
        /// </summary>
        private List<Linia> RozbijSKU(List<Linia> Linie, Opcje.Linia Ustawienia, DaneDoKursu jakiKursSubiekt, string waluta)
        {
            List<Linia> liniaList = new List<Linia>();
            foreach (Linia linia in Linie)
            {
                SubiektGT.fa faVar = new SubiektGT.fa();
                // Two lookups by the configured search field and the line's symbol: all stock
                // records in the configured warehouse, and the single product used by the filter
                // below.
                List<subiekt_api.sys.BreakingSKU> breakingSkuList = subiekt_api.sys.znajdzTowary(Ustawienia.poCzymSzykacProduktu, linia.Symbol, Ustawienia.Magazyn, (SqlConnection)Conn, (SqlTransaction)Trans);
                faVar.wyszukanyTowar = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, linia.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);

                // The first record that passes faVar's filter decides whether splitting is needed:
                // flag1 is set only when that record holds less than the line asks for.
                subiekt_api.sys.BreakingSKU breakingSKU1 = breakingSkuList.Where(faVar.avx).FirstOrDefault();
                bool flag1 = false;
                if (breakingSKU1 != null && breakingSKU1.Quantity < linia.Ilosc)
                    flag1 = true;

                // Total quantity over the records that pass the filter, used to check that the
                // records together can cover the whole line.
                decimal num = breakingSkuList.Where<subiekt_api.sys.BreakingSKU>((Func<subiekt_api.sys.BreakingSKU, bool>)(es.atj ?? (es.atj = new Func<subiekt_api.sys.BreakingSKU, bool>(es.ata.auq)))).Sum<subiekt_api.sys.BreakingSKU>((Func<subiekt_api.sys.BreakingSKU, Decimal>)(es.atk ?? (es.atk = new Func<subiekt_api.sys.BreakingSKU, Decimal>(es.ata.aur))));
                // A line is split only when more than one record exists, the chosen record is
                // short and the total covers the request; otherwise the original line object is
                // added unchanged.
                if (breakingSkuList.Count > 1 && flag1 && num >= linia.Ilosc)
                {
                    // Remaining quantity still to place; each record takes as much as it can, in
                    // list order.
                    Decimal ilosc = linia.Ilosc;
                    foreach (subiekt_api.sys.BreakingSKU breakingSKU2 in breakingSkuList.Where<subiekt_api.sys.BreakingSKU>((Func<subiekt_api.sys.BreakingSKU, bool>)(es.atl ?? (es.atl = new Func<subiekt_api.sys.BreakingSKU, bool>(es.ata.aus)))))
                    {
                        if (ilosc > Decimal.Zero)
                        {
                            // Takes the smaller of the record's quantity and what is left. For
                            // example, a line of 10 over records holding 4 and 8 gives pieces of 4
                            // and then 6.
                            Decimal num1 = breakingSKU2.Quantity > ilosc ? ilosc : breakingSKU2.Quantity;
                            // Each piece copies the original line but takes the EAN and ERP id of
                            // its stock record, and its value is recomputed as gross price times
                            // the piece quantity, rounded to 2 places.
                            liniaList.Add(new Linia()
                            {
                                EAN = breakingSKU2.EAN,
                                Ilosc = num1,
                                Dystrybutor = linia.Dystrybutor,
                                CenaBrutto = linia.CenaBrutto,
                                Atrybut = linia.Atrybut,
                                AktualnyStanMagazynowy = linia.AktualnyStanMagazynowy,
                                Aukcja = linia.Aukcja,
                                CenaNetto = linia.CenaNetto,
                                CenaZakupu = linia.CenaZakupu,
                                Company = linia.Company,
                                CzyUsluga = linia.CzyUsluga,
                                CzyUslugaJednorazowa = linia.CzyUslugaJednorazowa,
                                CzyWirtualny = linia.CzyWirtualny,
                                erpId = breakingSKU2.Id,
                                Id = linia.Id,
                                JM = linia.JM,
                                JMs = linia.JMs,
                                Nazwa = linia.Nazwa,
                                Opis = linia.Opis,
                                Order = linia.Order,
                                Pomin = linia.Pomin,
                                Produkt = linia.Produkt,
                                Rabat = linia.Rabat,
                                ShortDescription = linia.ShortDescription,
                                Symbol = linia.Symbol,
                                Vat = linia.Vat,
                                VatS = linia.VatS,
                                VatW = linia.VatW,
                                Warehouse = linia.Warehouse,
                                Wartosc = Math.Round(linia.CenaBrutto * num1, 2),
                                WspolczynnikRotacji = linia.WspolczynnikRotacji,
                                Zestaw = linia.Zestaw,
                                Waga = linia.Waga,
                                CzyKomplet = linia.CzyKomplet,
                                ERPZestaw = linia.ERPZestaw,
                                IsDelivery = linia.IsDelivery,
                                IsUpdated = linia.IsUpdated,
                                Lokalizacja = linia.Lokalizacja,
                                Producent = linia.Producent,
                                SKUKomplet = linia.SKUKomplet
                            });
                            // Once ilosc reaches zero, any further records are skipped by the
                            // check above.
                            ilosc -= num1;
                        }
                    }
                }
                else
                    liniaList.Add(linia);
            }
            // Split lines take the place of their originals, so the output can be longer than the
            // input.
            return liniaList;
        }

        /// <summary>
        /// Turns each kit line into lines for its components. The kit line itself is not put in the
        /// result but gets CzyKomplet and Pomin set and keeps its components in ERPZestaw.
        /// Component prices are spread so their gross sum matches the kit's gross sum after any
        /// discount. If one kit has no components, the whole call returns an empty list and sets
        /// ErrMsg and EventID.
        /// </summary>
        private List<Linia> RozbijKomplety(List<Linia> Linie, Opcje.Linia Ustawienia, DaneDoKursu jakiKursSubiekt, string waluta)
        {
            // kontekst carries this instance and the exchange rate data into the delegate used for
            // the currency-converted component sum further down.
            SubiektGT.fb kontekst = new SubiektGT.fb();
            kontekst.avy = this;
            kontekst.jakiKursSubiekt = jakiKursSubiekt;
            List<Linia> liniaList1 = new List<Linia>();
            // wykluczeniaRozbijania is a comma-separated list passed with the line name to
            // pomoc.CheckWyjatkiWykluczenia when deciding whether a kind-8 product is split.
            string[] strArray = Ustawienia.wykluczeniaRozbijania.Split(',');
            foreach (Linia pozycja in Linie)
            {
                Linia linia = pozycja;
                // Service lines are never treated as kits; they pass through with CzyKomplet
                // cleared.
                if (linia.CzyUslugaJednorazowa || linia.CzyUsluga)
                {
                    linia.CzyKomplet = false;
                    liniaList1.Add(linia);
                }
                else
                {
                    bool isZestaw = false;
                    string kodpi = string.Empty;
                    // Resolves the line to an ERP product id; that id is then used for the product
                    // kind lookup and for fetching components.
                    int realTowarId = SzukajSymbolu(1, linia, Ustawienia, out isZestaw, out kodpi);
                    int num = subiekt_api.sys.znajdzRodzajTowaru(realTowarId, (SqlConnection)Conn, (SqlTransaction)Trans);
                    // Since && binds tighter than ||, a line is split when KompletPlus is on and
                    // it carries Zestaw data, or when KompletPlusBlock is off, the product kind is
                    // 8, the id was found and the exclusion check on its name passes.
                    if (Ustawienia.KompletPlus && linia.Zestaw.Count > 0 || !Ustawienia.KompletPlusBlock && num == 8 && (realTowarId > 0 && pomoc.CheckWyjatkiWykluczenia(linia.Nazwa, strArray)))
                    {
                        linia.CzyKomplet = true;
                        linia.Pomin = true;
                        iZestaw iZestaw;
                        // Lines that carry Zestaw data get the kit reader from factory key 0, fed
                        // with the first Zestaw entry; all others use factory key 1.
                        if (linia.Zestaw != null && linia.Zestaw.Count > 0)
                        {
                            iZestaw = Fabryka.GetZestaw(0);
                            iZestaw.WithXML = linia.Zestaw.FirstOrDefault<emo.Core.web.Zestaw>();
                        }
                        else
                            iZestaw = Fabryka.GetZestaw(1);
                        int result;
                        // PoziomCen is parsed as an integer price level; text that does not parse
                        // gives 0, and that value is passed on as Cennik.
                        int.TryParse(Ustawienia.PoziomCen, out result);
                        iZestaw.PoleLokalizacja = Ustawienia.PoleLokalizacja;
                        iZestaw.Conn = Conn;
                        iZestaw.Trans = Trans;
                        iZestaw.Netto = linia.CenaNetto;
                        iZestaw.Brutto = linia.CenaBrutto;
                        iZestaw.BreakTheKitByPrice = Ustawienia.BreakTheKitByPrice;
                        iZestaw.Cennik = (object)result;
                        List<ZestawProdukt> component = iZestaw.GetComponent(Ustawienia.poCzymSzykacProduktu, realTowarId);

                        // An empty component list aborts the whole method, not only this line:
                        // lines gathered so far are dropped and an empty list is returned with
                        // ErrMsg set from the symbol and EventID 20.
                        if (component.Count == 0)
                        {
                            ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722675528 - 1228794832) ^ 1343514500), linia.Symbol);
                            EventID = 20;
                            return new List<Linia>();
                        }
                        int count = component.Count;
                        // num3 keeps the kit's gross total as the target for the final check; num4
                        // starts from the same value and becomes the amount still to spread over
                        // components.
                        Decimal num3 = linia.CenaBrutto * linia.Ilosc;
                        Decimal num4 = linia.CenaBrutto * linia.Ilosc;
                        // A percentage discount is folded into the gross unit price before
                        // splitting. For example, a gross price of 100 with Rabat 10 and Ilosc 2
                        // gives 90.00, net 73.17 at VatW 0.23, value 180 and Rabat 0, so
                        // components carry no discount.
                        if (linia.Rabat > Decimal.Zero)
                        {
                            linia.CenaBrutto = Math.Round(linia.CenaBrutto * (Decimal.One - linia.Rabat / 100M), 2);
                            num4 = linia.CenaBrutto * linia.Ilosc;
                            linia.CenaNetto = Math.Round(linia.CenaBrutto / (Decimal.One + linia.VatW), 2);
                            linia.Wartosc = num4;
                            linia.Rabat = Decimal.Zero;
                            num3 = linia.CenaBrutto * linia.Ilosc;
                        }
                        // num5 accumulates the rounded gross totals of the component lines built
                        // below, so the last component can absorb the difference.
                        Decimal num5 = 0.0M;
                        // After this loop num4 is the kit gross total minus the sum of the
                        // components' own gross totals: negative when the components cost more
                        // than the kit, positive when they cost less.
                        foreach (ZestawProdukt zestawProdukt in component)
                        {
                            Decimal num6 = zestawProdukt.Ilosc * linia.Ilosc;
                            Decimal num7 = zestawProdukt.CenaNetto;
                            Decimal num8 = zestawProdukt.CenaBrutto;
                            // Component prices are converted with the order's exchange rate when
                            // the currency differs from the fixed code and the rate is not 1.
                            if (waluta != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1929034739) && kontekst.jakiKursSubiekt.Kurs != Decimal.One)
                            {
                                num7 = this.PrzeliczNaWalute(zestawProdukt.CenaNetto, kontekst.jakiKursSubiekt.Kurs, kontekst.jakiKursSubiekt.WalutaLiczbaJednostek);
                                num8 = this.PrzeliczNaWalute(zestawProdukt.CenaBrutto, kontekst.jakiKursSubiekt.Kurs, kontekst.jakiKursSubiekt.WalutaLiczbaJednostek);
                            }
                            Decimal vat = zestawProdukt.VAT;
                            // With VATzZestawu set, the kit line's rate (a fraction such as 0.23)
                            // is turned into a percentage and used in place of the component's own
                            // rate.
                            if (Ustawienia.VATzZestawu)
                                vat = linia.VatW * 100M;
                            // A component with no gross price gets one from its net price and the
                            // VAT percentage, rounded to 2 places.
                            if (num8 == Decimal.Zero)
                                num8 = Math.Round(num7 * (Decimal.One + vat / 100M), 2);
                            num4 -= Math.Round(num8 * num6, 2);
                        }
                        int num9 = 0;
                        Decimal[] numArray = new Decimal[count];
                        bool flag = false;
                        // flag is true only when every component passes the filter; then the
                        // difference is shared in proportion to each component's weight, otherwise
                        // it is split evenly.
                        if (((IEnumerable<ZestawProdukt>)component).Count<ZestawProdukt>() == ((IEnumerable<ZestawProdukt>)Enumerable.Where<ZestawProdukt>((IEnumerable<ZestawProdukt>)component, (Func<ZestawProdukt, bool>)(es.atm ?? (es.atm = new Func<ZestawProdukt, bool>(es.ata.aut))))).Count<ZestawProdukt>())
                            flag = true;
                        foreach (ZestawProdukt zestawProdukt in component)
                        {
                            Decimal num6 = zestawProdukt.Ilosc * linia.Ilosc;
                            Decimal num7 = Decimal.One;
                            if (flag)
                            {
                                // num8 is the total weight over all components, with a
                                // currency-converted version when the order is in a foreign
                                // currency; the divisions below assume it is not zero.
                                Decimal num8 = ((IEnumerable<ZestawProdukt>)component).Sum<ZestawProdukt>((Func<ZestawProdukt, Decimal>)(es.atn ?? (es.atn = new Func<ZestawProdukt, Decimal>(es.ata.auu))));
                                if (waluta != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-908390683 >> 2 ^ -227093101) && kontekst.jakiKursSubiekt.Kurs != Decimal.One)
                                {
                                    num8 = ((IEnumerable<ZestawProdukt>)component).Sum<ZestawProdukt>(kontekst.avz ?? (kontekst.avz = new Func<ZestawProdukt, Decimal>(kontekst.awa)));
                                    // num7 is this component's share of the total weight, built
                                    // from its own gross price, converted to the order's currency
                                    // when needed.
                                    num7 = this.PrzeliczNaWalute(zestawProdukt.CenaBrutto, kontekst.jakiKursSubiekt.Kurs, kontekst.jakiKursSubiekt.WalutaLiczbaJednostek) * zestawProdukt.Ilosc / num8;
                                }
                                else
                                    num7 = zestawProdukt.CenaBrutto * zestawProdukt.Ilosc / num8;
                                // Per-unit adjustment: this component's share of the difference
                                // divided by its unit count. In the even branch below, num4 of -20
                                // over 2 components of 2 units each gives -5.00 per unit.
                                numArray[num9] = Math.Round(num4 / num6 * num7, 2);
                            }
                            else
                                numArray[num9] = Math.Round(num4 / (Decimal)count / num6, 2);
                            ++num9;
                        }
                        // itemy is a 1-based position that advances for every component, including
                        // those skipped for zero quantity, so numArray[itemy - 1] stays aligned
                        // and itemy == component.Count marks the last component.
                        int itemy = 1;
                        Decimal num10 = 0.0M;
                        List<Linia> liniaList2 = new List<Linia>();
                        foreach (ZestawProdukt zestawProdukt in component)
                        {
                            Decimal num7 = 0.0M;
                            Decimal hurt = zestawProdukt.Ilosc;
                            Decimal num8 = new Decimal();
                            // Component quantity per kit times the number of kits ordered; a
                            // component whose total comes to zero or less gets no line.
                            Decimal num11 = hurt * linia.Ilosc;
                            Decimal vat = zestawProdukt.VAT;
                            string str = zestawProdukt.VATNazwa;
                            if (Ustawienia.VATzZestawu)
                            {
                                vat = linia.VatW * 100M;
                                str = linia.VatS;
                            }
                            if (num11 > Decimal.Zero)
                            {
                                Linia linia1 = new Linia();
                                linia1.Id = linia.Id;
                                linia1.VatW = vat / 100M;
                                linia1.VatS = str;
                                linia1.Produkt = linia.Produkt;
                                linia1.Dystrybutor = linia.Dystrybutor;
                                linia1.Nazwa = zestawProdukt.Nazwa;
                                linia1.Symbol = zestawProdukt.Symbol;
                                linia1.Rabat = Decimal.Zero;
                                if (linia.Rabat > Decimal.Zero)
                                    linia1.Rabat = Decimal.Zero;
                                Decimal cenaNetto = zestawProdukt.CenaNetto;
                                Decimal cenaBrutto = zestawProdukt.CenaBrutto;
                                // Unit prices start from the component's catalogue prices,
                                // converted to the order currency under the same rule as in the
                                // loops above.
                                if (waluta != SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320773674) && kontekst.jakiKursSubiekt.Kurs != Decimal.One)
                                {
                                    cenaNetto = this.PrzeliczNaWalute(zestawProdukt.CenaNetto, kontekst.jakiKursSubiekt.Kurs, kontekst.jakiKursSubiekt.WalutaLiczbaJednostek);
                                    cenaBrutto = this.PrzeliczNaWalute(zestawProdukt.CenaBrutto, kontekst.jakiKursSubiekt.Kurs, kontekst.jakiKursSubiekt.WalutaLiczbaJednostek);
                                }
                                if (cenaBrutto == Decimal.Zero)
                                    cenaBrutto = Math.Round(cenaNetto * (Decimal.One + vat / 100M), 2);
                                // The per-unit adjustment from numArray is added to the
                                // component's gross price.
                                Decimal num12 = numArray[itemy - 1];
                                // With zero VAT the net price equals the gross price; otherwise
                                // net is derived from gross with the rate stored on the new line.
                                if (vat == Decimal.Zero)
                                {
                                    linia1.CenaBrutto = Math.Round(cenaBrutto + num12, 2);
                                    linia1.CenaNetto = linia1.CenaBrutto;
                                }
                                else
                                {
                                    linia1.CenaBrutto = Math.Round(cenaBrutto + num12, 2);
                                    linia1.CenaNetto = Math.Round(linia1.CenaBrutto / (Decimal.One + linia1.VatW), 2);
                                }
                                linia1.CenaZakupu = linia.CenaZakupu;
                                linia1.Ilosc = num11;
                                // Line value is net price times quantity, rounded to 4 places,
                                // unlike the 2-place gross figures.
                                linia1.Wartosc = Math.Round(linia1.CenaNetto * num11, 4);
                                linia1.Vat = 0;
                                linia1.JM = 0;
                                linia1.JMs = zestawProdukt.JM;
                                linia1.Opis = string.Empty;
                                linia1.EAN = zestawProdukt.EAN;
                                num4 -= num12;
                                // Running gross total of all component lines so far, each rounded
                                // to 2 places.
                                num5 += Math.Round(linia1.CenaBrutto * linia1.Ilosc, 2);
                                // Only the last component gets the leftover between the kit total
                                // and num5, spread over its units. For example, kit total 180.00,
                                // num5 179.97 and 3 units give +0.01 gross and +0.008 net per unit
                                // at 23 percent.
                                if (itemy == component.Count)
                                {
                                    // The two branches differ only in sign: a positive leftover
                                    // raises the last component's price, and a negative one lowers
                                    // it.
                                    if (linia.CenaBrutto * linia.Ilosc > num5)
                                    {
                                        num8 = (linia.CenaBrutto * linia.Ilosc - num5) / num11;
                                        num7 = num8 / (Decimal.One + vat / 100M);
                                    }
                                    else
                                    {
                                        num8 = Decimal.MinusOne * (num5 - linia.CenaBrutto * linia.Ilosc) / num11;
                                        num7 = num8 / (Decimal.One + vat / 100M);
                                    }
                                    linia1.CenaNetto += Math.Round(num7, 3);
                                    linia1.CenaBrutto += Math.Round(num8, 2);
                                    linia1.Wartosc += Math.Round(num7, 3) * linia1.Ilosc;
                                }
                                // num10 sums the final gross totals without rounding, for the
                                // check against num3 below.
                                num10 += linia1.CenaBrutto * linia1.Ilosc;
                                liniaList2.Add(linia1);
                            }
                            ++itemy;
                        }
                        // Any gap left by rounding is pushed onto one line so the component lines'
                        // gross sum can match the kit's total.
                        if (num3 != Math.Round(num10, 2))
                        {
                            // When a line passes the filter, the whole gap is added to its gross
                            // unit price.
                            Linia linia1 = liniaList2.Where<Linia>((Func<Linia, bool>)(es.ato ?? (es.ato = new Func<Linia, bool>(es.ata.auv)))).FirstOrDefault<Linia>();
                            if (linia1 != null)
                            {
                                linia1.CenaBrutto += num3 - num10;
                                liniaList1.AddRange((IEnumerable<Linia>)liniaList2);
                            }
                            else
                            {
                                // Otherwise the first component line gives up one unit, and a new
                                // one-unit line carries that unit's price plus the gap. For
                                // example, 3 units at 30.00 with a gap of 0.01 become 2 at 30.00
                                // and 1 at 30.01.
                                Linia linia2 = liniaList2.FirstOrDefault<Linia>();
                                --linia2.Ilosc;
                                Decimal cb = linia2.CenaBrutto + (num3 - num10);
                                Linia linia3 = new Linia()
                                {
                                    EAN = linia2.EAN,
                                    Ilosc = Decimal.One,
                                    Dystrybutor = linia2.Dystrybutor,
                                    CenaBrutto = cb,
                                    Atrybut = linia2.Atrybut,
                                    AktualnyStanMagazynowy = linia2.AktualnyStanMagazynowy,
                                    Aukcja = linia2.Aukcja,
                                    CenaNetto = Math.Round(cb / (Decimal.One + linia2.VatW), 2),
                                    CenaZakupu = linia2.CenaZakupu,
                                    Company = linia2.Company,
                                    CzyUsluga = linia2.CzyUsluga,
                                    CzyUslugaJednorazowa = linia2.CzyUslugaJednorazowa,
                                    CzyWirtualny = linia2.CzyWirtualny,
                                    erpId = linia2.erpId,
                                    Id = linia2.Id,
                                    JM = linia2.JM,
                                    JMs = linia2.JMs,
                                    Nazwa = linia2.Nazwa,
                                    Opis = linia2.Opis,
                                    Order = linia2.Order,
                                    Pomin = linia2.Pomin,
                                    Produkt = linia2.Produkt,
                                    Rabat = Decimal.Zero,
                                    ShortDescription = linia2.ShortDescription,
                                    Symbol = linia2.Symbol,
                                    Vat = linia2.Vat,
                                    VatS = linia2.VatS,
                                    VatW = linia2.VatW,
                                    Warehouse = linia2.Warehouse,
                                    Wartosc = cb,
                                    WspolczynnikRotacji = linia2.WspolczynnikRotacji,
                                    Zestaw = linia2.Zestaw
                                };
                                liniaList2.Add(linia3);
                                liniaList1.AddRange((IEnumerable<Linia>)liniaList2);
                            }
                        }
                        else
                            liniaList1.AddRange((IEnumerable<Linia>)liniaList2);
                        // The component lines are also kept on the kit line, which is not itself
                        // added to the result.
                        linia.ERPZestaw = liniaList2;
                    }
                    else
                    {
                        // A line that does not qualify as a kit is passed through with CzyKomplet
                        // cleared.
                        linia.CzyKomplet = false;
                        liniaList1.Add(linia);
                    }
                }
            }
            return liniaList1;
        }

        /// <summary>
        /// A symbol counts as a service when it equals one of eight fixed codes; any other symbol
        /// is looked up in the ERP, and product kind 2 means service.
        /// </summary>
        private bool CzyUsluga(string _symbol)
        {
            bool flag = false;
            if (_symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1020541580 - -1773562748) ^ 753013242)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1588480442 ^ -1588488344)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-866664422 ^ -866656016)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1225559098 - -1333831342) ^ 108280614)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-433781949 ^ -433774021)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-172502171 ^ -1528388 ^ 174022479)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-631091976 >> 6 ^ -9852793)
                || _symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1756756175 ^ -1756748033))
                flag = true;
            else
                flag = subiekt_api.sys.znajdzRodzajTowaru(_symbol, (SqlConnection)Conn, (SqlTransaction)Trans) == 2;
            return flag;
        }

        /// <summary>
        /// Returns the ERP id of the counterparty whose symbol is Nazwa, creating it first if it
        /// does not exist. Existing counterparties get address types 2 and 11 only when missing;
        /// new ones get types 1, 2 and 11. Each failed insert overwrites ErrMsg, and the method
        /// carries on with the next step.
        /// </summary>
        private int GetProducent(string Nazwa)
        {
            Kontrahent kontrahent = new Kontrahent();
            kontrahent.Trans = (SqlTransaction)Trans;
            kontrahent.Conn = (SqlConnection)Conn;
            // Prepare is called on the counterparty object before KodKontrahentaPrepare looks up
            // the id by name; a result of 0 or less means not found.
            kontrahent.Prepare();
            int kod = (int)kontrahent.KodKontrahentaPrepare(Nazwa);
            if (kod > 0)
            {
                Adres adres;
                // An address of this type is added only when znajdzAdresGl finds none for the
                // counterparty; each new address id comes from sys.Identity.
                if (subiekt_api.sys.znajdzAdresGl(kod, 2, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    adres = new Adres()
                    {
                        Conn = (SqlConnection)Conn,
                        Trans = (SqlTransaction)Trans,
                        Adr_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1999785195 ^ 1999768203), (SqlConnection)Conn, (SqlTransaction)Trans),
                        Adr_IdObiektu = kod,
                        Adr_Nazwa = kontrahent.Kh_Symbol = Nazwa
                    };
                    // The full address name copies the short name, which is also assigned to the
                    // counterparty's symbol in the initializer above.
                    adres.Adr_NazwaPelna = adres.Adr_Nazwa;
                    adres.Adr_TypAdresu = (byte)2;
                    if (!adres.Dodaj())
                        ErrMsg = adres.ErrMsg;
                    adres = (Adres)null;
                }
                if (subiekt_api.sys.znajdzAdresGl(kod, 11, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    adres = new Adres()
                    {
                        Conn = (SqlConnection)Conn,
                        Trans = (SqlTransaction)Trans,
                        Adr_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1836043751 ^ 1836026759), (SqlConnection)Conn, (SqlTransaction)Trans),
                        Adr_IdObiektu = kod,
                        Adr_Nazwa = kontrahent.Kh_Symbol = Nazwa
                    };
                    adres.Adr_NazwaPelna = adres.Adr_Nazwa;
                    adres.Adr_TypAdresu = (byte)11;
                    if (!adres.Dodaj())
                        ErrMsg = adres.ErrMsg;
                    adres = (Adres)null;
                }
            }
            else
            {
                // A new counterparty gets Nazwa as its symbol and kind 0. kod is replaced by the
                // new id only when Dodaj succeeds; on failure the lookup result is returned.
                kontrahent.Kh_Symbol = Nazwa;
                kontrahent.Kh_Rodzaj = 0;
                kontrahent.Kh_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(216461093 + -1330428370) ^ -1113951451), (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!kontrahent.Dodaj())
                    ErrMsg = kontrahent.ErrMsg;
                else
                    kod = kontrahent.Kh_Id;
                // The three addresses are created with the new counterparty id, whether or not its
                // insert succeeded.
                Adres adres = new Adres()
                {
                    Conn = (SqlConnection)Conn,
                    Trans = (SqlTransaction)Trans,
                    Adr_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255753820), (SqlConnection)Conn, (SqlTransaction)Trans),
                    Adr_IdObiektu = kontrahent.Kh_Id,
                    Adr_Nazwa = Nazwa
                };
                adres.Adr_NazwaPelna = adres.Adr_Nazwa;
                adres.Adr_TypAdresu = (byte)1;
                if (!adres.Dodaj())
                    ErrMsg = adres.ErrMsg;
                adres = (Adres)null;
                adres = new Adres()
                {
                    Conn = (SqlConnection)Conn,
                    Trans = (SqlTransaction)Trans,
                    Adr_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2032489962 << 4 ^ 1839916800), (SqlConnection)Conn, (SqlTransaction)Trans),
                    Adr_IdObiektu = kontrahent.Kh_Id,
                    Adr_Nazwa = Nazwa
                };
                adres.Adr_NazwaPelna = adres.Adr_Nazwa;
                adres.Adr_TypAdresu = (byte)2;
                if (!adres.Dodaj())
                    ErrMsg = adres.ErrMsg;
                adres = (Adres)null;
                adres = new Adres()
                {
                    Conn = (SqlConnection)Conn,
                    Trans = (SqlTransaction)Trans,
                    Adr_Id = subiekt_api.sys.Identity(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1089959235 ^ 1089942307), (SqlConnection)Conn, (SqlTransaction)Trans),
                    Adr_IdObiektu = kontrahent.Kh_Id,
                    Adr_Nazwa = Nazwa
                };
                adres.Adr_NazwaPelna = adres.Adr_Nazwa;
                adres.Adr_TypAdresu = (byte)11;
                if (!adres.Dodaj())
                    ErrMsg = adres.ErrMsg;
                adres = (Adres)null;
            }
            // The id found or created, or the failed lookup result when the new counterparty could
            // not be added.
            return kod;
        }
    }
}
