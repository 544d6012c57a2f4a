/*
 * Looks up, reads and changes product records through a session handle passed in as Conn, which
 * every method casts to Uchwyt to get the products collection and the product custom-field
 * definitions. Szukaj turns an EAN, a supplier code or a product symbol into a product id.
 * GetParametry reports a fixed set of custom fields for one id. UpdateProduct writes price,
 * web-shop flag and some custom fields for one id. UkryjNieaktualizowane walks every product and
 * clears the web-shop flag where an integer status field is above zero. Each method catches
 * exceptions itself instead of passing them to the caller, and reports through a plain id or State
 * objects.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System;
using Moria = InsERT.Moria.ModelDanych;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.DataAccess.EntityFramework;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Pobiera asortyment wg symbolu.
        /// </summary>
        /// <param name="symbol">Symbol asortymentu.</param>
        /// <returns></returns>
        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {
            // The return value is 0 when nothing is found and -1 when the lookup threw, with
            // ErrMsg then holding the exception message. Any other value is the product's Id.
            int idProduktu = 0;

            try
            {
                var zbiorAsortymentow =
                    ((Uchwyt)Conn)
                        .PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                Moria.Asortyment tempAsortyment = null;

                // EAN search takes priority over poCzymSzkac. It compares only the basic barcode
                // of the basic unit of measure and takes the first match. If no product carries
                // that EAN, the method returns 0 at once without trying the symbol.
                if (wyszukajproduktEAN == true && EAN != string.Empty)
                {
                    tempAsortyment =
                        zbiorAsortymentow
                            .Dane
                            .Wszystkie()
                            .Where(x => x.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == EAN)
                            .FirstOrDefault();

                    if (tempAsortyment == null)
                        return idProduktu;
                    // The matched product's symbol replaces the given one, so the shared Znajdz
                    // call below resolves the same product.
                    symbol = tempAsortyment.Symbol;
                }//wyszukaj po kodach EAN
                else if (poCzymSzkac == "kod")
                {
                    // With "kod", symbol is treated as a supplier's code. The first product with
                    // exactly one supplier entry of that Symbol wins, so a product listing the
                    // same code under two suppliers (count 2) is skipped.
                    tempAsortyment =
                        zbiorAsortymentow
                            .Dane
                            .Wszystkie()
                            .Where(x => x.Dostawcy().Where(z => z.Symbol == symbol).Count() == 1)
                            .FirstOrDefault();

                    // When no product matches the supplier code, the caller's symbol is kept, so
                    // the search falls back to the product's own symbol.
                    if (tempAsortyment != null)
                        symbol = tempAsortyment.Symbol;
                }

                // Every path that does not return early ends here. A symbol that Znajdz cannot
                // resolve leaves idProduktu at 0.
                var asortyment = zbiorAsortymentow.Znajdz(symbol);

                if (asortyment != null)
                {
                    idProduktu = asortyment.Dane.Id;
                }
            }
            catch (Exception ex)
            {
                idProduktu = -1;
                ErrMsg = ex.Message;
            }

            return idProduktu;
        }

        /// <summary>
        /// Pobiera status uzupełnienia produktu, EAN a wszystko to po symbolu.
        /// </summary>
        /// <param name="Conn"></param>
        /// <param name="produkt"></param>
        /// <returns></returns>
        public static List<State> GetParametry(object Conn, int produkt)
        {
            // Entries are appended as fields are read. If anything throws part-way, the empty
            // catch below returns only the entries added before it, possibly none.
            List<State> result = new List<State>();

            try
            {
                var cAsortymenty =
                    ((Uchwyt)Conn)
                        .PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                IEnumerable<InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne> IZaawansowanePoleWlasne;
                // If the product custom-field definitions can't be obtained, nothing is reported
                // and the list stays empty.
                if (((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.Asortyment>(out IZaawansowanePoleWlasne))
                {
                    // Only these six fields are reported, in the order the field definitions
                    // are returned. Fields that are not defined are left out.
                    var pwGlowne =
                        IZaawansowanePoleWlasne
                            .Where(x =>
                                x.Nazwa == "Status uzupełnienia" ||
                                x.Nazwa == "EAN" ||
                                x.Nazwa == "Do poprawy" ||
                                x.Nazwa == "Do dodania" ||
                                x.Nazwa == "Zajrzeć na stronę" ||
                                x.Nazwa == "Do poprawienia"
                            ).ToList();

                    // With none of the six fields defined, the product is never loaded.
                    if (pwGlowne.Count > 0)
                    {
                        // The product is found by Id in the data set and then opened through
                        // Znajdz. The accessor below is built over that opened object's Dane.
                        var mAsortyment =
                            cAsortymenty
                                .Dane
                                .Wszystkie()
                                .Where(x => x.Id == produkt)
                                .FirstOrDefault();
                        var asortyment =
                            cAsortymenty
                                .Znajdz(mAsortyment);

                        var polewlasne =
                            ((Uchwyt)Conn)
                                .UtworzPolaWlasneAdv2Accessor(asortyment.Dane, true);

                        foreach (var pw in pwGlowne)
                        {
                            // An unset value comes back as null and is reported as false, so each
                            // listed field always gives exactly one entry. A text field, such as
                            // "Do poprawienia" that UpdateProduct fills with the status, is read as
                            // text and reported as true when it holds any.
                            bool? x = pw.Typ == InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Tekst
                                ? !string.IsNullOrEmpty(polewlasne.PobierzWartoscTypuTekst(pw.Nazwa))
                                : polewlasne.PobierzWartoscTypuLogicznego(pw.Nazwa);
                            // Each entry carries the field name as Message, e.g. Message "EAN"
                            // with Result true when that logical field is set.
                            result.Add(new State()
                            {
                                Message = pw.Nazwa,
                                Result = (x.HasValue && x.Value ? true : false)
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            { }

            return result;
        }

        /// <summary>
        /// Ukrywa niezaktualizowane produkty.
        /// </summary>
        public static List<State> UkryjNieaktualizowane(object Conn)
        {
            // Holds one State per product, or a single failure entry appended when the whole pass
            // throws.
            List<State> result = new List<State>();

            try
            {
                var zAsortymenty =
                    ((Uchwyt)Conn)
                        .PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                IEnumerable<InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne> IZaawansowanePoleWlasne;
                if (((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.Asortyment>(out IZaawansowanePoleWlasne))
                {
                    // Only "Status uzupełnienia" drives this pass. If that field is not defined,
                    // the method returns an empty list without touching any product.
                    var polewlasne =
                        IZaawansowanePoleWlasne
                            .Where(x =>
                                x.Nazwa == "Status uzupełnienia"
                            ).FirstOrDefault();

                    if (polewlasne != null)
                    {
                        // Each product is reopened through Znajdz and saved on its own. A failure
                        // on one product therefore still lets the rest be processed.
                        foreach (var produkty in zAsortymenty.Dane.Wszystkie())
                        {
                            State state = new State()
                            {
                                Message = string.Empty,
                                Result = false
                            };

                            var mAsortyment =
                                zAsortymenty
                                    .Znajdz(produkty);


                            try
                            {
                                // The status is read as an integer. Any value above zero, e.g. 1,
                                // hides the product from the web shop, while 0 or less leaves it
                                // unchanged and it is reported as already updated.
                                var xx = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(mAsortyment.Dane, true).PobierzWartoscTypuLiczbaCalkowita(polewlasne.Nazwa);

                                if (xx > 0)
                                {
                                    mAsortyment.Dane.SklepInternetowy = false;
                                    // The product is saved right after the flag change. If Zapisz
                                    // returns false, each member error appends "symbol, member, "
                                    // to the message, e.g. "ABC, Nazwa, ".
                                    if (!mAsortyment.Zapisz())
                                    {
                                        foreach (var err in mAsortyment.Bledy)
                                            foreach (var sg in err.MemberErrors)
                                                state.Message += $"{mAsortyment.Dane.Symbol}, {sg.Key}, ";

                                        state.Result = false;

                                        // A failed save keeps its message in this product's
                                        // state, and the loop moves on to the next product.
                                    }
                                    else
                                    {
                                        state.Result = true;
                                        state.Message = "Zaktualizowano produkt.";
                                    }
                                }
                                else
                                {
                                    state.Result = true;
                                    state.Message = "Produkt już wcześniej zaktualizowany.";
                                }
                            }
                            catch (Exception ex)
                            {
                                state.Result = false;
                                // An exception while reading or saving one product is appended,
                                // with the product's symbol, to that product's message, and the
                                // loop continues.
                                state.Message += $"{mAsortyment.Dane.Symbol}, {ex.Message}";
                            }
                            result.Add(state);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Entries already collected stay in the list, and this failure entry is added
                // after them.
                result.Add(new State()
                {
                    Message = "Niestety błąd: " + ex.Message,
                    Result = false
                });
            }

            return result;
        }

        /// <summary>
        /// Applies upd to the product whose Id is upd.ID and saves it once. A null member of upd
        /// leaves the matching product value as it was. With updateCena false, the price is skipped
        /// even when CenaZakupu is set. Result is true only after a successful save.
        /// </summary>
        public static State UpdateProduct(object Conn, UpdProduct upd, bool updateCena = true)
        {
            State wynik = new State() { Message = "", Result = false };

            try
            {
                var cAsortymenty =
                    ((Uchwyt)Conn)
                        .PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>();

                // Same two-step lookup as in GetParametry: first by Id in the data set, then
                // opened through Znajdz for editing.
                var mAsortyment =
                    cAsortymenty
                        .Dane
                        .Wszystkie()
                        .Where(x => x.Id == upd.ID)
                        .FirstOrDefault();

                if (mAsortyment != null)
                {
                    var asortyment =
                      cAsortymenty
                              .Znajdz(mAsortyment);

                    if (updateCena)
                    {
                        if (upd.CenaZakupu != null)
                            asortyment.Dane.CenaEwidencyjna = (decimal)upd.CenaZakupu;
                    }

                    if (upd.Internet != null)
                        asortyment.Dane.SklepInternetowy = (bool)upd.Internet;

                    IEnumerable<InsERT.Moria.PolaWlasne2.IZaawansowanePoleWlasne> IZaawansowanePoleWlasne;
                    // If the custom-field definitions can't be obtained, only the price and
                    // web-shop flag are saved.
                    if (((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<InsERT.Moria.ModelDanych.Asortyment>(out IZaawansowanePoleWlasne))
                    {
                        var polewlasneStan =
                            IZaawansowanePoleWlasne
                                .Where(x => x.Nazwa == "Stan").FirstOrDefault();

                        var polewlasne =
                            ((Uchwyt)Conn)
                                .UtworzPolaWlasneAdv2Accessor(asortyment.Dane, true);

                        // Stan is written according to the field's declared type. An integer field
                        // gets the value cast to int, a real-number field gets it as passed, and a
                        // Stan field of any other type is left unchanged.
                        if (polewlasneStan != null)
                            if (upd.Stan != null)
                                switch (polewlasneStan.Typ)
                                {
                                    case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCałkowita:
                                        polewlasne.UstawWartoscTypuLiczbaCalkowita(polewlasneStan.Nazwa, (int)upd.Stan);
                                        break;
                                    case InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                        polewlasne.UstawWartoscTypuLiczbaRzeczywista(polewlasneStan.Nazwa, upd.Stan);
                                        break;
                                }


                        var polewlasneProduktID =
                            IZaawansowanePoleWlasne
                                .Where(x => x.Nazwa == "Do poprawienia").FirstOrDefault();

                        // Status is written only when it is non-empty, so a null or empty Status
                        // keeps the existing text. GetParametry reports that text as true while it
                        // holds any.
                        if (polewlasneProduktID != null)
                            if (!string.IsNullOrEmpty(upd.Status))
                                polewlasne.UstawWartoscTypuTekst(polewlasneProduktID.Nazwa, upd.Status);

                        var polewlasneIDAllegro =
                            IZaawansowanePoleWlasne
                                .Where(x => x.Nazwa == "ID Allegro").FirstOrDefault();

                        // The Allegro id is written only when it is above zero and the field is an
                        // integer field. A value of 0 or less leaves the stored one unchanged.
                        if (polewlasneIDAllegro != null && upd.A2S_ID > 0 && polewlasneIDAllegro.Typ == InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCałkowita)
                            polewlasne.UstawWartoscTypuLiczbaCalkowita(polewlasneIDAllegro.Nazwa, upd.A2S_ID);
                    }

                    // All changes above are made on asortyment before this single Zapisz call. On
                    // failure, the message collects "symbol, member, " for every member error,
                    // e.g. "ABC, Cena, ABC, Nazwa, ".
                    if (!asortyment.Zapisz())
                    {
                        foreach (var err in asortyment.Bledy)
                            foreach (var sg in err.MemberErrors)
                                wynik.Message += $"{asortyment.Dane.Symbol}, {sg.Key}, ";

                        wynik.Result = false;
                    }
                    else
                    {
                        wynik.Result = true;
                        wynik.Message = "Produkt zostaj zaktualizowany";
                    }
                }
                else
                {
                    // When no product has that Id, a failure state naming the Id is returned and
                    // nothing is saved.
                    wynik = new State()
                    {
                        Message = $"Produktu o numerze ID {upd.ID} nie ma w tabeli Produktów w ERP Sage.",
                        Result = false
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception replaces whatever message had been built so far with "Błąd: "
                // followed by the exception text.
                wynik = new State()
                {
                    Message = $"Błąd: {ex.Message}",
                    Result = false
                };
            }

            return wynik;
        }
    }
}
