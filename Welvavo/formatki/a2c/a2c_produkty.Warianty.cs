/*
 * Turns each parent product in xProduky into one row per attribute record in xAtrybuty, with its
 * own symbol, price, stock and shop data, and collects those rows in xProduktAtrybuty. It then
 * rolls variant stock up into parent rows and prunes xProduky of repeated symbols and surplus
 * sizes. The methods pass no data to each other and work on the form's shared lists:
 * CreateNewListProductAttr fills xProduktAtrybuty, which SumujDostepnoscWariantow reads.
 * SprawdzDuplikatySymboli and UsunZbedneRozmiary edit xProduky in place while holding a lock on
 * it.
 */
using Welvavo.objekty;
using emoToolKit.Data.A2C;
using Welvavo.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.String;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Adds a variant row to xProduktAtrybuty for every attribute record of every product.
        /// Products are split into chunks of Settings.Default.a2c_produkty_chunk. Each chunk is
        /// processed in parallel, and the chunks run one after another.
        /// </summary>
        private void CreateNewListProductAttr()
        {
            var total = xProduky.Count;
            // Chunk count rounds up: 250 products with a chunk size of 100 gives 3 chunks, the
            // last holding 50.
            var max = (int)Math.Ceiling((double)total / Settings.Default.a2c_produkty_chunk);
            var _chunkedProducts = ChunkBy<ProductModelView>(xProduky, Settings.Default.a2c_produkty_chunk);

            for (var currentIndex = 0; currentIndex < max; currentIndex++)
            {
                // The lambda captures the loop variable currentIndex itself. Wait() blocks before
                // the loop increments it, so each task reads the index it was started for. Without
                // the Wait, a task could run after the increment and read the wrong chunk or an
                // index equal to max.
                Task.Run(() => Parallel.ForEach(_chunkedProducts[currentIndex], p =>
                {
                    // Attribute records belong to a product through pr_Produkt == p.Id, so a
                    // product with no records yields no rows.
                    xAtrybuty.Where(a => a.pr_Produkt == p.Id).ToList().ForEach(atr =>
                    {
                        var AtrSymbol = Empty;
                        // The default variant symbol joins the parent symbol, colour and size with
                        // underscores. "ABC", "RED" and "M" give "ABC_RED_M", and without a size
                        // the result is "ABC_RED". When the colour is empty the size branch runs
                        // even if the size is empty too, giving "ABC_".
                        if (!IsNullOrEmpty(atr.pr_Kolor) && !IsNullOrEmpty(atr.pr_Rozmiar))
                        {
                            AtrSymbol = Format("{0}_{1}_{2}", p.Symbol, atr.pr_Kolor, atr.pr_Rozmiar);
                        }
                        else if (!IsNullOrEmpty(atr.pr_Kolor))
                        {
                            AtrSymbol = Format("{0}_{1}", p.Symbol, atr.pr_Kolor);
                        }
                        else
                        {
                            AtrSymbol = Format("{0}_{1}", p.Symbol, atr.pr_Rozmiar);
                        }

                        // The shop record is matched on this parent-based symbol, before any
                        // distributor-id replacement below. The match therefore holds even when
                        // the row's final Symbol differs.
                        var xSklep = xProduktyGrCen.Where(r => r.psk_Kod == AtrSymbol).FirstOrDefault();
                        // A colour name is looked up only when the record has a colour, and a size
                        // name only when it has a size; otherwise the name stays empty.
                        var atrybut1 = IsNullOrEmpty(atr.pr_Kolor) ? Empty : atr.pr_Nazwa.GetAtrybutNazwa(jezyk, xAtrybutNazwa, xAtrybutLang);
                        var atrybut2Name = IsNullOrEmpty(atr.pr_Rozmiar) ? Empty : atr.pr_Nazwa2.GetAtrybutNazwa(jezyk, xAtrybutNazwa, xAtrybutLang);

                        if (aktSettings.zamienSymbolWariantuNaRzeczywisty && !IsNullOrWhiteSpace(atr.pr_IdDystrybutora2))
                        {
                            // In this mode the distributor id becomes the whole variant symbol,
                            // because the outer condition already guarantees it is not blank.
                            if (aktSettings.zamienSymbolWariantuNaRzeczywistyBezWartosci)
                            {
                                if (!IsNullOrWhiteSpace(atr.pr_IdDystrybutora2))
                                {
                                    AtrSymbol = atr.pr_IdDystrybutora2;
                                }
                                else if (!IsNullOrEmpty(atr.pr_Kolor) && !IsNullOrEmpty(atr.pr_Rozmiar))
                                {
                                    AtrSymbol = Format("{0}_{1}_{2}", p.Symbol, atr.pr_Kolor, atr.pr_Rozmiar);
                                }
                                else if (!IsNullOrEmpty(atr.pr_Kolor))
                                {
                                    AtrSymbol = Format("{0}_{1}", p.Symbol, atr.pr_Kolor);
                                }
                                else
                                {
                                    AtrSymbol = Format("{0}_{1}", p.Symbol, atr.pr_Rozmiar);
                                }
                            }
                            else
                            {
                                // Here the distributor id replaces the parent symbol as the
                                // prefix: id "D9" with colour "RED" and size "M" gives "D9_RED_M".
                                if (!IsNullOrEmpty(atr.pr_Kolor) && !IsNullOrEmpty(atr.pr_Rozmiar))
                                {
                                    AtrSymbol = Format("{0}_{1}_{2}", atr.pr_IdDystrybutora2, atr.pr_Kolor, atr.pr_Rozmiar);
                                }
                                else if (!IsNullOrEmpty(atr.pr_Kolor))
                                {
                                    AtrSymbol = Format("{0}_{1}", atr.pr_IdDystrybutora2, atr.pr_Kolor);
                                }
                                else
                                {
                                    AtrSymbol = Format("{0}_{1}", atr.pr_IdDystrybutora2, atr.pr_Rozmiar);
                                }
                            }
                        }

                        // If only a size name exists, it moves into Atrybut and the size moves
                        // into Wartosc; Atrybut2 and Wartosc2 are filled only when both names
                        // exist. Prices are recalculated from the record's own price when that
                        // price is set and non-zero, using the parent's margin, fee, VAT and
                        // category data; otherwise the parent's prices are copied. Stock below
                        // stanMini, or a null quantity, becomes 0. SymbolRodzica keeps the parent
                        // symbol, and Typ "sklep_produkty" is what SumujDostepnoscWariantow
                        // filters on.
                        var pr = new ProductModelView
                        {
                            Aktualizacja = !(xSklep == null) ? xSklep.psk_Modyfikacja : null,
                            Atrybut = IsNullOrWhiteSpace(atrybut1) && !IsNullOrWhiteSpace(atrybut2Name) ? atrybut2Name : atrybut1,
                            Atrybut2 = !IsNullOrWhiteSpace(atrybut1) && !IsNullOrWhiteSpace(atrybut2Name) ? atrybut2Name : Empty,
                            AtrybutSymbol = !IsNullOrWhiteSpace(atrybut1) ? atr.pr_IdDystrybutora2 : Empty,
                            AtrybutId = xSklep != null ? (int)xSklep.psk_Atrybut.Value : 0,
                            Bestseller = p.Bestseller,
                            CenaBrutto = (atr.pr_Cena.HasValue && atr.pr_Cena != 0m) ? atr.pr_Cena.Value.GetPriceBrutto(new ExtensionMethods.input
                            {
                                kategoria = p.KategoriaId ?? 0,
                                grosik = aktSettings.aktZaokraglenieGrosik,
                                large = aktSettings.aktOplataLarge,
                                marza = p.Marza,
                                oplata = p.Oplata,
                                round = aktSettings.aktZaokraglenie,
                                sklep = aktSettings.Sklep,
                                ustalona = p.CenaUstalona,
                                vat = p.VAT,
                                xKategorie = xKategorie,
                                xKategorieMarze = xKategoriaMarza,
                                xMarze = xMarze,
                                withOutMargin = aktSettings.withOutMargin,
                                deliveryCost = koszyDostawy
                            }) : p.CenaBrutto,
                            CenaPLN = p.CenaPLN,
                            CenaSprzedazy = (atr.pr_Cena.HasValue && atr.pr_Cena != 0m) ? atr.pr_Cena.Value.GetPrice(new ExtensionMethods.input
                            {
                                kategoria = p.KategoriaId ?? 0,
                                grosik = aktSettings.aktZaokraglenieGrosik,
                                large = aktSettings.aktOplataLarge,
                                marza = p.Marza,
                                oplata = p.Oplata,
                                round = aktSettings.aktZaokraglenie,
                                sklep = aktSettings.Sklep,
                                ustalona = p.CenaUstalona,
                                vat = p.VAT,
                                xKategorie = xKategorie,
                                xKategorieMarze = xKategoriaMarza,
                                xMarze = xMarze,
                                withOutMargin = aktSettings.withOutMargin,
                                deliveryCost = koszyDostawy
                            }) : p.CenaSprzedazy,
                            CenaSRP = p.CenaSRP,
                            CenaUstalona = p.CenaUstalona,
                            CenaZakupu = p.CenaZakupu,
                            DataWprowadzenia = p.DataWprowadzenia,
                            DataZapowiedzi = p.DataZapowiedzi,
                            Dostepnosc = atr.pr_Ilosc >= stanMini ? atr.pr_Ilosc.Value : 0,
                            Dystrybutor = p.Dystrybutor,
                            DystrybutorId = p.DystrybutorId,
                            EAN = !IsNullOrWhiteSpace(atr.pr_EAN) ? atr.pr_EAN : Empty,
                            Eksport = p.Eksport,
                            Gwarancja = p.Gwarancja,
                            Id = p.Id,
                            IdAtrybutBaza = atr.pr_Id,
                            IdS = p.IdS,
                            JednostkaMiary = p.JednostkaMiary,
                            Kategoria = p.Kategoria,
                            KategoriaId = p.KategoriaId,
                            KategoriaSciezka = !IsNullOrWhiteSpace(p.KategoriaSciezka) ? p.KategoriaSciezka : p.Kategoria,
                            KodDostawcyOrig = p.KodDostawcyOrig,
                            PartNo = p.PartNo,
                            PKWIU = p.PKWIU,
                            KodProducenta = p.KodProducenta,
                            Kurs = p.Kurs,
                            MapaRodzicaKategorii = p.MapaRodzicaKategorii,
                            Marza = p.Marza,
                            Modyfikacja = atr.pr_Modyfikacja,
                            Nazwa = p.Nazwa,
                            Nowosc = p.Nowosc,
                            OpisDostepnosci = p.OpisDostepnosci,
                            Oplata = p.Oplata,
                            PoprzedniaCena = xSklep?.psk_Cena ?? 0,
                            PoprzedniaDostepnosc = xSklep?.psk_Ilosc ?? 0,
                            PoprzedniWidok = p.PoprzedniWidok,
                            Producent = p.Producent,
                            ProducentId = p.ProducentId,
                            Promocja = p.Promocja,
                            Rodzic = p.Rodzic,
                            SklepRealizacja = ExtensionMethods.GetRealizacja(new ExtensionMethods.inputRealizacja
                            {
                                Dystrybutor = p.DystrybutorId ?? 0,
                                Ilosc = atr.pr_Ilosc ?? 0,
                                Sklep = aktSettings.Sklep,
                                Status = p.OpisDostepnosci ?? string.Empty,
                                TypSklepu = typSklepu,
                                xStatus = xDystStatus
                            }),
                            SklepStatus = ExtensionMethods.GetStatus(new ExtensionMethods.inputStatus
                            {
                                Dystrybutor = p.DystrybutorId ?? 0,
                                Ilosc = atr.pr_Ilosc ?? 0,
                                Sklep = aktSettings.Sklep,
                                Status = p.OpisDostepnosci ?? string.Empty,
                                TypSklepu = typSklepu
                            }, xStatus, xStatusSklep),
                            Symbol = AtrSymbol,
                            SymbolKategorii = p.SymbolKategorii,
                            SymbolRodzica = p.Symbol,
                            Typ = "sklep_produkty",
                            Ukryj = p.Ukryj,
                            VAT = p.VAT,
                            Waga = p.Waga,
                            Waluta = p.Waluta,
                            Wartosc = IsNullOrWhiteSpace(atrybut1) && !IsNullOrWhiteSpace(atrybut2Name) ? atr.pr_Rozmiar : atr.pr_Kolor,
                            Wartosc2 = !IsNullOrWhiteSpace(atrybut1) && !IsNullOrWhiteSpace(atrybut2Name) ? atr.pr_Rozmiar : Empty,
                            WCenniku = p.WCenniku,
                            WSklepie = xSklep != null,
                            Wykluczenie = p.Wykluczenie
                        };

                        // Called concurrently from the parallel loop's worker threads.
                        xProduktAtrybuty.Add(pr);
                    });
                })).Wait();
            }
        }

        /// <summary>
        /// Sets a parent row's Dostepnosc to the total stock of its group: variants with 3 and 5 in
        /// stock give the parent 8. The parent row is found in xProduktAtrybuty as the row whose
        /// Symbol equals the group's SymbolRodzica.
        /// </summary>
        private void SumujDostepnoscWariantow()
        {
            var lNewProducts = new BlockingCollection<ProductModelView>();
            // The collection holds the same row objects as xProduktAtrybuty, so setting
            // head.Dostepnosc below changes those rows.
            Parallel.ForEach(xProduktAtrybuty, p => lNewProducts.Add(p));

            Parallel.ForEach(lNewProducts.GroupBy(x => x.SymbolRodzica), p =>
            {
                var head = lNewProducts.Where(a => a.Symbol == p.Key).FirstOrDefault();
                // A group with no row whose Symbol equals its key is skipped, so no total is
                // written for it.
                if (head != null)
                    head.Dostepnosc = lNewProducts.Where(a => a.Typ == "sklep_produkty" && a.SymbolRodzica == p.Key).Sum(x => x.Dostepnosc);
            });
        }

        /// <summary>
        /// Products sharing a Symbol are resolved so that the one with the lowest Id keeps its
        /// symbol. Any other product in the group with a different distributor is renamed to
        /// "&lt;DystrybutorId&gt;_&lt;Symbol&gt;", and any with the same distributor is removed
        /// from xProduky. For example, Ids 4 and 9 both named "X1" with distributors 2 and 7: Id 9
        /// becomes "7_X1".
        /// </summary>
        private void SprawdzDuplikatySymboli(BackgroundWorker bw)
        {
            var errorEntries = new BlockingCollection<string>();
            // This snapshot list is separate from xProduky, so removals do not change what is
            // scanned. It wraps the same product objects, though, so a rename is visible here as
            // well.
            var xProductList = xProduky.Select(x => new { product = x }).ToList();
            var i = 0;
            var ile = xProductList.Count;

            Parallel.ForEach(xProductList.Select(x => new { x.product.Symbol }).Distinct(), c =>
            {
                var items = xProductList.Where(x => x.product.Symbol == c.Symbol).OrderBy(x => x.product.Id).ToList();
                var isProduct = items.FirstOrDefault();

                // Items sharing the kept product's Id are skipped too, so they are neither renamed
                // nor removed.
                foreach (var t in items.Where(x => x.product.Id != isProduct.product.Id))
                {
                    var symbol = t.product.Symbol;
                    var s = Format("{0}_{1}", t.product.DystrybutorId, t.product.Symbol);

                    // A different distributor means a separate product, which is kept under a
                    // distributor-prefixed symbol; the same distributor means a repeat, which is
                    // dropped.
                    if (t.product.DystrybutorId != isProduct.product.DystrybutorId)
                    {
                        lock (xProduky)
                        {
                            // The product is located by Id inside the lock because other
                            // iterations remove from xProduky concurrently.
                            xProduky.Where(x => x.Id == t.product.Id).FirstOrDefault().Symbol = s;
                        }
                        // Log entries are collected only when evLog is set: "new / old symbol" for
                        // a rename, or "symbol / distributor" for a removal.
                        if (evLog != null)
                            errorEntries.Add(Format("{0} / {1}", s, symbol));
                    }
                    else
                    {
                        lock (xProduky)
                        {
                            xProduky.Remove(t.product);
                        }
                        if (evLog != null)
                            errorEntries.Add(Format("{0} / {1}", symbol, t.product.Dystrybutor));
                    }
                }

                // Progress is reported as "i/total products" and is skipped when no worker is
                // passed.
                if (bw != null)
                    bw.ReportProgress(1, string.Format("{0}/{1}", i, ile));
                i++;
            });
        }

        /// <summary>
        /// Keeps one product per Symbol and removes the rest from xProduky. If any product in the
        /// group has Atrybut2, the cheapest such product by CenaSprzedazy is kept; otherwise the
        /// cheapest of all is kept. For example, rows of "S" priced 8 and 10 without Atrybut2 and
        /// 12 with "XL" leave only the 12 row.
        /// </summary>
        private void UsunZbedneRozmiary(BackgroundWorker bw)
        {
            var xProductList = xProduky.Select(x => new { product = x }).ToList();
            var xCompare = new List<long>();
            var i = 0;
            var ile = xProductList.Count;

            Parallel.ForEach(xProductList, c =>
            {
                // This lock wraps the whole body, so iterations run one at a time and the xCompare
                // checks never interleave with removals.
                lock (xProductList)
                {
                    // Ids already removed are recorded in xCompare, so they never start a group of
                    // their own. The kept product is not recorded, so its group is evaluated again
                    // when its own turn comes.
                    if (xCompare.Where(x => x == c.product.Id).Count() == 0)
                    {
                        // The group comes from the snapshot, so it can include products already
                        // removed from xProduky.
                        var itemsSizes = xProductList.Where(x => x.product.Symbol == c.product.Symbol).OrderBy(x => x.product.CenaSprzedazy).ToList();

                        if (itemsSizes.Where(x => !IsNullOrWhiteSpace(x.product.Atrybut2)).Count() > 0)
                        {
                            // When any second attribute is present, rows without one are dropped
                            // even if they are cheaper.
                            var isProduct = itemsSizes.Where(x => !IsNullOrWhiteSpace(x.product.Atrybut2)).OrderBy(x => x.product.CenaSprzedazy).FirstOrDefault();

                            foreach (var t in itemsSizes.Where(x => x.product.Id != isProduct.product.Id))
                            {
                                lock (xProduky) { xProduky.Remove(t.product); }
                                lock (xCompare) { xCompare.Add(t.product.Id); }
                            }
                        }
                        else
                        {
                            var isProduct = itemsSizes.OrderBy(x => x.product.CenaSprzedazy).FirstOrDefault();

                            // This nested parallel loop still takes separate locks on xProduky and
                            // xCompare for each removal.
                            Parallel.ForEach(itemsSizes.Where(x => x.product.Id != isProduct.product.Id), t =>
                            {
                                lock (xProduky) { xProduky.Remove(t.product); }
                                lock (xCompare) { xCompare.Add(t.product.Id); }
                            });
                        }
                    }

                    if (bw != null)
                        bw.ReportProgress(1, string.Format("{0}/{1}", i, ile));
                    i++;
                }
            });
        }
    }
}
