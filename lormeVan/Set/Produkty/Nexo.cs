/*
 * Creates or updates one product in the InsERT Sfera assortment, and optionally its variants, from
 * a Produkt record, as far as the plugin configuration in Konfiguracja allows. It first resolves
 * the VAT rate, unit and group. It then finds the target item by ProgramId, by EAN or by symbol,
 * or, in multi-variant mode, builds a model whose properties and features come from the
 * attributes. Konfiguracja.Typ then picks either a full update or a change limited to one aspect:
 * name, prices, description, short description, EAN, weight or categories. In full mode each
 * attribute then becomes its own item through DodajProdukt, and these items are linked to the
 * model when one was built. Errors are collected in ErrMsg and the boolean result; TowarId and
 * lAtrybuty keep this call's item id and variant ids.
 */
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Dokumenty;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Narzedzia.PolaWlasne2;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using InsERT.Mox.DataAccess.EntityFramework;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using InsERT.Subiekt.Moria.Asortymenty;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using Rozszerzenia = lormeVan.Set.Zamowienia.Rozszerzenia;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Returns true only when no step reported failure. On false, ErrMsg holds the reason. A
        /// save can fail after earlier saves in the same call have been written, and those earlier
        /// saves are not undone.
        /// </summary>
        public bool Dodaj(Produkt produkt)
        {
            // ErrMsg, TowarId and lAtrybuty are members shared across calls, so they are reset
            // here. That way one product's error text, item id or variant list cannot carry over
            // into the next product.
            ErrMsg = string.Empty;
            // ret starts true. Each failing step sets it to false, and several later steps are
            // skipped while it is false, so one failure early on can stop later saves.
            bool ret = true;
            TowarId = 0;
            // firstSave becomes true only on the multi-variant model path. It then skips the
            // single-item block at 279 and switches on linking variants to the model in the loop
            // at 894.
            bool firstSave = false;
            string sku = string.Empty;
            // updateTowaru marks an item that is created in this call, either the main item at 285
            // or a variant at 959. Fields that are otherwise written only under configuration
            // flags are then always written.
            bool updateTowaru = false;
            // Filled at 964 with the id and symbol of each variant that was processed
            // successfully.
            lAtrybuty = new List<AtrybutSKU>();

            // Holds one record per attribute and value slot: which feature that variant has for
            // which property, plus the text it adds to the name. It is read again at 1147 and
            // 1181, matched by property symbol and variant symbol.
            List<ModelWlaciwoscCecha> lModelWlasciwosc = new List<ModelWlaciwoscCecha>();

            // Without a configuration nothing is looked up or saved, and the else branch at 1230
            // returns false.
            if (Konfiguracja!=null)
            {

                IAsortyment towar = null;
                Asortyment aMain = null;
                Model modelMain = null;
                // Groups features by property name. There is one entry per distinct value string,
                // holding the property symbol and every feature seen for it across all attributes.
                List<AddWlasciwosc> lAddWlasciwosc = new List<AddWlasciwosc>();
        
                // mavModel is the edit handle of the model, ctx serves properties and ctxCecha
                // serves features. These are assigned only on the multi-variant path, and ctx and
                // ctxCecha are used again in the variant loop.
                IModel mavModel = null;
                IWlasciwosci ctx = null;
                ICechyAsortymentu ctxCecha = null;
                IAsortymenty ctxProdukt = null;
                JednostkaMiary jm = null;

                try
                {
                    // The VAT percentage from the product is divided by 100 before the lookup. The
                    // same rate is later written as both the sales and the purchase rate.
                    StawkaVat vat = lormeVan.Set.Zamowienia.Nexo.getVAT(produkt.StawkaVAT/100, Conn);
                    ctxProdukt = Conn.PodajObiektTypu<IAsortymenty>();
                    jm = GetJM(produkt.JM, Conn);
                    GrupaAsortymentu grupa = null;
                    // A group is looked up only for a positive GrupaId. Otherwise grupa stays null
                    // and no group is ever assigned to the item or its variants.
                    if (produkt.GrupaId > 0)
                    {
                        grupa = GetGrupa(produkt.GrupaId, Conn);
                    }

                    // A positive ProgramId names the item directly. The EAN and symbol search and
                    // the model building are then skipped, so firstSave stays false and the
                    // single-item and Typ branches use this id.
                    if (produkt.ProgramId > 0)
                    {
                        TowarId = produkt.ProgramId;
                    }
                    else
                    {
                        aMain = null;
                        // The model path needs the multi-variant flag and at least one attribute.
                        // With an empty or null Atrybuty list the item is searched for as a plain
                        // product.
                        if (Konfiguracja.MultiWarianty && produkt.Atrybuty != null && produkt.Atrybuty.Count > 0)
                        {
                            try
                            {
                                firstSave = true;
                                var ctxModel = Conn.PodajObiektTypu<IModele>();
                                // The model is matched by its full signature, which must equal the
                                // product symbol. When none matches, modelMain stays null and a
                                // new model is created at 178.
                                modelMain = ctxModel.Dane.Wszystkie().Where(m => m.Sygnatura.PelnaSygnatura == produkt.Symbol).FirstOrDefault();
                                ctxCecha = Conn.PodajObiektTypu<ICechyAsortymentu>();
                                ctx = Conn.PodajObiektTypu<IWlasciwosci>();
                                foreach (Atrybut atr in produkt.Atrybuty)
                                {
                                    // An attribute without a symbol ends the whole call with
                                    // false. Features created for earlier attributes in this loop
                                    // stay saved.
                                    if (string.IsNullOrEmpty(atr.Symbol))
                                    {
                                        ErrMsg = "Pominięto aktualizację atrybutów do produktu : " + produkt.Symbol;
                                        return false;
                                    }
                                    else
                                    {
                                        // Atrybut is read by reflection. Every public property
                                        // whose name contains "Wartosc" is treated as a value
                                        // slot, and a slot whose value is null or empty is
                                        // skipped.
                                        PropertyInfo[] properties = typeof(Atrybut).GetProperties();
                                        if (properties != null)
                                        {
                                            foreach (PropertyInfo property in properties)
                                            {
                                                string nexoValue = string.Empty;
                                                if (property.Name.Contains("Wartosc") && property.GetValue(atr) != null)
                                                {
                                                    nexoValue = property.GetValue(atr).ToString();
                                                    if (!string.IsNullOrEmpty(nexoValue))
                                                    {
                                                        // The partner property holding the feature name is
                                                        // "field" plus whatever remains of the slot name.
                                                        // For example, Wartosc2 pairs with field2 and
                                                        // Wartosc pairs with field.
                                                        string fieldWartosc = string.Format("field{0}", property.Name.Replace("Wartosc", string.Empty));
                                                        string cechaWartosc = properties.Where(w => w.Name == fieldWartosc).FirstOrDefault().GetValue(atr).ToString();
                                                        // Each filled slot appends its feature to the
                                                        // attribute's name. For example, slots with features
                                                        // Czerwony and XL turn a name N into "N - Czerwony -
                                                        // XL".
                                                        atr.Name += string.Format(" - {0}", cechaWartosc);
                                                        // The property symbol is the slot suffix, a dash and
                                                        // the product symbol. For example, Wartosc2 on
                                                        // product ABC gives "2-ABC", and plain Wartosc gives
                                                        // "-ABC".
                                                        string symbol = string.Format("{0}-{1}", property.Name.Replace("Wartosc", string.Empty), produkt.Symbol);
                                                        string wlasciwoscNEXO = nexoValue;
                                                        // A feature is matched by name, ignoring case. If
                                                        // none exists it is created, and the re-query at 109
                                                        // matches the exact name just saved to get the
                                                        // stored entity.
                                                        CechaAsortymentu cecha = ctxCecha.Dane.Wszystkie().Where(c => c.Nazwa.ToLower() == cechaWartosc.ToLower()).FirstOrDefault();
                                                        if (cecha == null)
                                                        {
                                                            using (ICechaAsortymentu ca = ctxCecha.Utworz())
                                                            {
                                                                ca.Dane.Nazwa = cechaWartosc;
                                                                ca.Zapisz();
                                                            }
                                                            cecha = ctxCecha.Dane.Wszystkie().Where(c => c.Nazwa == cechaWartosc).FirstOrDefault();
                                                        }

                                                        // Entries are keyed by the slot's value, which
                                                        // becomes the property name. A feature is added to
                                                        // an existing entry only if the same feature object
                                                        // is not already in its list.
                                                        AddWlasciwosc aw = lAddWlasciwosc.Where(w => w.Name == wlasciwoscNEXO).FirstOrDefault();
                                                        if (aw == null)
                                                        {
                                                            lAddWlasciwosc.Add(new AddWlasciwosc()
                                                            {
                                                                Name = wlasciwoscNEXO,
                                                                SKU = symbol,
                                                                CechaNexo = new List<CechaAsortymentu>() { cecha }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            if (aw.CechaNexo.Where(c=>c==cecha).Count()==0)
                                                            {
                                                                aw.CechaNexo.Add(cecha);
                                                            }
                                                        }

                                                        // A record is added for every filled slot of every
                                                        // attribute, with no duplicate check. For example,
                                                        // value Kolor with feature Czerwony gives the name
                                                        // text " Kolor: Czerwony".
                                                        lModelWlasciwosc.Add(new ModelWlaciwoscCecha()
                                                        {
                                                            Cecha = cecha,
                                                            SKU_Wlasciwosci = symbol,
                                                            Name_Wlasciwosc = nexoValue,
                                                            Symbol = atr.Symbol,
                                                            DodajDoNazwy = string.Format(" {0}: {1}", nexoValue, cechaWartosc)
                                                        });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // lp is the ordinal of model properties. It grows by one for every
                                // entry in lAddWlasciwosc, even when that entry was already
                                // linked, so the numbers follow the list order.
                                int lp = 1;
                                bool modelSave = false;

                                // The description is cut to at most 3999 characters before it goes
                                // to the model. For example, a 5000-character text keeps its first
                                // 3999.
                                string opis = produkt.Opis;
                                if (opis.Length > 3999)
                                    opis = opis.Substring(0, 3999);

                                // An existing model gets a new description and name, and all its
                                // property links are removed. The links are then rebuilt from
                                // lAddWlasciwosc at 229 after the save.
                                if (modelMain != null)
                                {
                                    mavModel = ctxModel.Znajdz(modelMain);
                                    mavModel.Dane.Opis = opis;
                                    mavModel.Dane.Nazwa = produkt.Nazwa;
                                    mavModel.Dane.WlasciwosciModelu.Clear();
                                    if (mavModel.Zapisz())
                                    {
                                        modelSave = true;
                                    }
                                    else
                                    {
                                        modelSave = false;
                                        // Every member error from the failed save adds one line:
                                        // product symbol, member key, a caret and a CRLF. ret is
                                        // set to false, and the call returns at 250.
                                        foreach (ITypedDataErrorInfo error in mavModel.Bledy)
                                        {
                                            foreach (var memberError in error.MemberErrors)
                                            {
                                                ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                                ret = false;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // A new model takes the product symbol as its full signature,
                                    // which lets the re-query at 245 find it.
                                    mavModel = ctxModel.Utworz();
                                    mavModel.Dane.Opis = opis;
                                    mavModel.Dane.Nazwa = produkt.Nazwa;
                                    mavModel.Dane.Sygnatura.PelnaSygnatura = produkt.Symbol;
                                    if (mavModel.Zapisz())
                                    {
                                        modelSave = true;
                                    }
                                    else
                                    {
                                        modelSave = false;
                                        foreach (ITypedDataErrorInfo error in mavModel.Bledy)
                                        {
                                            foreach (var memberError in error.MemberErrors)
                                            {
                                                ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                                ret = false;
                                            }
                                        }
                                    }
                                }

                                // Properties and links are built only when the model save
                                // succeeded. Otherwise the call returns false with ErrMsg already
                                // filled.
                                if (modelSave)
                                {
                                    foreach (AddWlasciwosc aw in lAddWlasciwosc)
                                    {
                                        // Properties are matched by their symbol. A missing one is
                                        // created with the value name and symbol, then queried
                                        // again so that the stored entity is used from here on.
                                        var currentProp = ctx.Dane.Wszystkie().Where(w => w.Symbol == aw.SKU).FirstOrDefault();
                                        if (currentProp == null)
                                        {
                                            IWlasciwosc ctxProp = ctx.Utworz();
                                            ctxProp.Dane.Nazwa = aw.Name;
                                            ctxProp.Dane.Symbol = aw.SKU;
                                            ctxProp.Zapisz();
                                            currentProp = ctx.Dane.Wszystkie().Where(w => w.Symbol == aw.SKU).FirstOrDefault();
                                        }

                                        // The property is opened for editing so that its data can
                                        // be attached to each feature at 221. A feature gets the
                                        // link only if it has no property with this symbol yet,
                                        // and it is saved each time one is added.
                                        IWlasciwosc ctxprop = ctx.Znajdz(currentProp);
                                        foreach (CechaAsortymentu atrCecha in aw.CechaNexo)
                                        {
                                            using (ICechaAsortymentu ctxca = ctxCecha.Znajdz(atrCecha))
                                            {
                                                if (ctxca.Dane.Wlasciwosci.FirstOrDefault(f => f.Symbol == aw.SKU) == null && ctxprop != null)
                                                {
                                                    ctxca.Dane.Wlasciwosci.Add(ctxprop.Dane);
                                                    ctxca.Zapisz();
                                                }
                                            }
                                        }

                                        // The property is read once more for the model link, which
                                        // uses the stored entity and not the edit handle.
                                        var currentProp1 = ctx.Dane.Wszystkie().Where(w => w.Symbol == aw.SKU).FirstOrDefault();

                                        // Two entries can share a symbol when different values
                                        // came from the same slot. In that case only the first is
                                        // linked to the model, and it is marked unique and
                                        // required.
                                        if (mavModel.Dane.WlasciwosciModelu.Count(m => m.Wlasciwosc.Symbol == aw.SKU) == 0)
                                        {
                                            WlasciwoscModelu wlasciwoscModelu = new WlasciwoscModelu();
                                            mavModel.Dane.WlasciwosciModelu.Add(wlasciwoscModelu);
                                            wlasciwoscModelu.LP = lp;
                                            wlasciwoscModelu.Unikalna = true;
                                            wlasciwoscModelu.Wlasciwosc = currentProp1;
                                            wlasciwoscModelu.Wymagana = true;

                                        }

                                        lp++;
                                    }

                                    // The properties added above are only persisted by this second
                                    // model save.
                                    mavModel.Zapisz();

                                    // The model is read again by signature so that modelMain
                                    // refers to the stored model, including one created in this
                                    // call. The variant loop attaches items to it at 1132.
                                    modelMain = ctxModel.Dane.Wszystkie().Where(m => m.Sygnatura.PelnaSygnatura == produkt.Symbol).FirstOrDefault();

                                }
                                else
                                {
                                    return false;
                                }


                            }
                            catch (Exception ex)
                            {
                                // Any exception while building the model or its properties adds
                                // its message and ends the call with false. Features, properties
                                // and the model saved before the exception stay saved.
                                ErrMsg += string.Format("Błąd dodawania atrybutów asortymentu {0} | {1}", produkt.Symbol, ex.Message);
                                return false;
                            }
                        }

                        else
                        {
                            // With EAN search switched on, an item whose base unit has this EAN as
                            // primary barcode wins. Its symbol replaces the product symbol, so
                            // Znajdz at 271 and all later error texts use it.
                            if (Konfiguracja.wyszukajproduktEAN && produkt.EAN!=string.Empty)
                            {
                                aMain = ctxProdukt.Dane.Wszystkie().Where(a => a.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == produkt.EAN).FirstOrDefault();
                                if (aMain != null)
                                    produkt.Symbol = aMain.Symbol;
                            }

                            // Finding the item by symbol sets TowarId. If nothing is found,
                            // TowarId stays 0 and the default block creates the item.
                            towar = ctxProdukt.Znajdz(produkt.Symbol);

                            if (towar != null)
                                TowarId = towar.Dane.Id;
                        }


                    }
                    // The full-update block runs only outside the model path. On the model path,
                    // items are made per variant in the loop at 894.
                    if (!firstSave && Konfiguracja.Typ == TypAktualizacji.Domyslna)
                    {
                        // A new item is created only when neither a ProgramId nor a match by EAN
                        // or symbol gave one.
                        if (TowarId == 0 && towar == null)
                        {
                            // The creating handle lives only for this using block. The item is
                            // then loaded again by id at 336 for the common update steps.
                            using (towar = ctxProdukt.Utworz())
                            {
                                updateTowaru = true;
                                towar.Dane.Symbol = produkt.Symbol;
                                towar.Dane.Nazwa = produkt.Nazwa;
                                towar.Dane.Opis = produkt.KrotkiOpis;
                                
                                towar.Dane.StawkaVatSprzedaz = vat;
                                towar.Dane.StawkaVatKupno = vat;
                                towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(jm);
                                if (produkt.Ceny.Zakupu > 0)
                                    towar.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                                towar.Dane.SklepInternetowy = true;
                                if (grupa!=null)
                                {
                                    towar.Dane.Grupa = grupa;
                                }
                                var ctxRodzajeAsortymentu = Conn.PodajObiektTypu<IRodzajeAsortymentu>();
                                // Set (Komplet) takes precedence over service, and goods is the
                                // fallback. With both flags on, the item becomes a set.
                                if (Konfiguracja.ReplaceItemToSet)
                                {
                                    towar.Dane.Rodzaj = ctxRodzajeAsortymentu.DaneDomyslne.Komplet;
                                }
                                else if (Konfiguracja.produktJakoUsluga)
                                {
                                    towar.Dane.Rodzaj = ctxRodzajeAsortymentu.DaneDomyslne.Usluga;
                                }
                                else
                                {
                                    towar.Dane.Rodzaj = ctxRodzajeAsortymentu.DaneDomyslne.Towar;
                                }

                                // If the create fails, its errors are added and TowarId stays 0.
                                // Both following blocks are then skipped and the call returns
                                // false.
                                if (!towar.Zapisz())
                                {
                                    foreach (ITypedDataErrorInfo error in towar.Bledy)
                                    {
                                        foreach (var memberError in error.MemberErrors)
                                        {
                                            ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                            ret = false;
                                        }
                                    }

                                }
                                else
                                {
                                    TowarId = towar.Dane.Id;
                                }
                            }
                        }
                        // This runs for a new item and for an existing one. Field-by-field updates
                        // follow, controlled by the configuration flags, and are saved once at
                        // 551.
                        if (TowarId > 0)
                        {
                            // The item is loaded again by TowarId, both after a create and when
                            // only ProgramId was known.
                            using (towar = ctxProdukt.Znajdz(ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault()))
                            {               
                                // The group is written whenever one was resolved, whatever the
                                // update flags say.
                                if (grupa != null)
                                {
                                    towar.Dane.Grupa = grupa;
                                }
                                // The name, and the product URL when there is one, are written
                                // only when name updates are switched on. An empty URL leaves the
                                // stored one as it is.
                                if (Konfiguracja.CzyAktualizowacNazwa)
                                {
                                    towar.Dane.Nazwa = produkt.Nazwa;
                                    if (!string.IsNullOrEmpty(produkt.ProductUrl))
                                    {
                                        towar.Dane.StronaWWW = produkt.ProductUrl;
                                    }
                                }

                                if (Konfiguracja.CzyAktualizowacKrotkiOpis)
                                {
                                    towar.Dane.Opis = produkt.KrotkiOpis;
                                }
                                // Each A2S field is written only when an advanced custom field
                                // with exactly that name is defined for assortment. The quantity
                                // is cast to int, which drops any fraction; for example 3.7
                                // becomes 3.
                                if (Konfiguracja.UpdateA2S)
                                {
                                    IZaawansowanePolaWlasne polaWlasneAdv2 = Conn.PodajObiektTypu<IZaawansowanePolaWlasne>();
                                    if (polaWlasneAdv2.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out IEnumerable<IZaawansowanePoleWlasne> zaawansowanePolaWlasne))
                                    {
                                        IZaawansowanePoleWlasne zaawansowanePoleWlasne_A2sId = zaawansowanePolaWlasne.Where(x => x.Nazwa == "A2S_ID").FirstOrDefault();
                                        if (zaawansowanePoleWlasne_A2sId != null)
                                        {
                                            IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                            pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_A2sId.Nazwa, produkt.A2S_ID);
                                        }

                                        IZaawansowanePoleWlasne zaawansowanePoleWlasne_A2sIlosc = zaawansowanePolaWlasne.Where(x => x.Nazwa == "A2S_Ilosc_Dostepna").FirstOrDefault();
                                        if (zaawansowanePoleWlasne_A2sIlosc != null)
                                        {
                                            IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                            pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_A2sIlosc.Nazwa, (int)produkt.Ilosc);
                                        }
                                    }
                                }
                                // The cost price changes only for a positive purchase price, so a
                                // zero or negative price leaves the stored value.
                                if (Konfiguracja.CzyAktualizowacCeny)
                                {
                                    if (produkt.Ceny.Zakupu > 0)
                                        towar.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                                }
                                // The online-shop flag is set on every full update, not only when
                                // the item is created.
                                towar.Dane.SklepInternetowy = true;
                                if (Konfiguracja.CzyAktualizowacProdukty)
                                {
                                    towar.Dane.StawkaVatSprzedaz = vat;
                                    towar.Dane.StawkaVatKupno = vat;
                                }

                                // Up to four extra fields are collected. Each needs a field name
                                // in the configuration and a non-empty value in the product,
                                // otherwise it is left out.
                                var lPola = new List<PoleDodatkowe>();
                                if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(produkt.PoleDodatkowe1))
                                {
                                    lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = produkt.PoleDodatkowe1 });
                                }
                                if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe2) && !string.IsNullOrEmpty(produkt.PoleDodatkowe2))
                                {
                                    lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe2, FieldValue = produkt.PoleDodatkowe2 });
                                }
                                if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe3) && !string.IsNullOrEmpty(produkt.PoleDodatkowe3))
                                {
                                    lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe3, FieldValue = produkt.PoleDodatkowe3 });
                                }
                                if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe4) && !string.IsNullOrEmpty(produkt.PoleDodatkowe4))
                                {
                                    lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe4, FieldValue = produkt.PoleDodatkowe4 });
                                }

                                // The list of advanced custom fields is read once for all
                                // collected fields. If it cannot be read, no extra field is
                                // written and ret does not change.
                                if (lPola.Count > 0 && Conn.PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out IEnumerable<IZaawansowanePoleWlasne> polaWlasneDodatkowe))
                                {
                                    foreach (PoleDodatkowe pole in lPola)
                                    {
                                        // Every "UDF_" is removed from the configured name before
                                        // it is matched against custom field names. For example,
                                        // "UDF_Material" matches a field named "Material".
                                        var idField = pole.FieldName.Replace("UDF_", string.Empty);
                                        IZaawansowanePoleWlasne zaawansowanePoleWlasne_Dodatkowe = polaWlasneDodatkowe.Where(x => x.Nazwa == idField).FirstOrDefault();
                                        if (zaawansowanePoleWlasne_Dodatkowe != null)
                                        {
                                            IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                            // The value is written according to the field type.
                                            // Memo text is cut to 4000 characters and logical
                                            // fields are written as text cut to 255. Dates,
                                            // decimals and integers are written only when they
                                            // parse, using the current culture. Other types are
                                            // ignored.
                                            switch (zaawansowanePoleWlasne_Dodatkowe.Typ)
                                            {
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.Memo:
                                                    string fValueMemo = pole.FieldValue;
                                                    if (fValueMemo != null && fValueMemo.Length > 4000)
                                                        fValueMemo = pole.FieldValue.Substring(0, 4000);
                                                    pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueMemo);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.Logiczna:
                                                    string fValueTextBool = pole.FieldValue;
                                                    if (fValueTextBool != null && fValueTextBool.Length > 255)
                                                        fValueTextBool = pole.FieldValue.Substring(0, 255);
                                                    pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueTextBool);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.DataCzas:
                                                    DateTime dateTimeValue;
                                                    if (DateTime.TryParse(pole.FieldValue, out dateTimeValue))
                                                        pwa2.UstawWartoscTypuData(zaawansowanePoleWlasne_Dodatkowe.Nazwa, dateTimeValue);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                                    decimal decimalValue;
                                                    if (decimal.TryParse(pole.FieldValue, out decimalValue))
                                                        pwa2.UstawWartoscTypuLiczbaRzeczywista(zaawansowanePoleWlasne_Dodatkowe.Nazwa, decimalValue);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                    int intValue = 0;
                                                    if (int.TryParse(pole.FieldValue, out intValue))
                                                        pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_Dodatkowe.Nazwa, intValue);
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // With an EAN, the barcode and sizes are set only when no item in
                                // the database has this code on its base unit. A code that is
                                // already used, even by this item, leaves both barcode and sizes
                                // unchanged.
                                if (produkt.EAN != string.Empty)
                                {
                                    KodKreskowy kod = new KodKreskowy();
                                    kod.Kod = produkt.EAN;

                                    if (ctxProdukt.Dane.Wszystkie().Any(a => a.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Any(x => x.Kod == kod.Kod)) == false)
                                    {
                                        towar.Dane.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Add(kod);
                                        // The new code is added to the base unit's barcodes and
                                        // also becomes its primary barcode.
                                        towar.Dane.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kod;

                                        if (!string.IsNullOrEmpty(produkt.Wysokosc))
                                        {
                                            // Sizes are parsed as whole numbers. A value that does
                                            // not parse, such as "12.5", or one not above zero,
                                            // leaves the stored size unchanged.
                                            int wys = 0;
                                            int.TryParse(produkt.Wysokosc, out wys);
                                            if (wys > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = wys;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(produkt.Szerokosc))
                                        {
                                            int szer = 0;
                                            int.TryParse(produkt.Szerokosc, out szer);
                                            if (szer > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = szer;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(produkt.Dlugosc))
                                        {
                                            int dlg = 0;
                                            int.TryParse(produkt.Dlugosc, out dlg);
                                            if (dlg > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = dlg;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an EAN, sizes are applied with the same parsing
                                    // rules as above.
                                    if (!string.IsNullOrEmpty(produkt.Wysokosc))
                                    {
                                        int wys = 0;
                                        int.TryParse(produkt.Wysokosc, out wys);
                                        if (wys > 0)
                                        {
                                            towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = wys;
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(produkt.Szerokosc))
                                    {
                                        int szer = 0;
                                        int.TryParse(produkt.Szerokosc, out szer);
                                        if (szer > 0)
                                        {
                                            towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = szer;
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(produkt.Dlugosc))
                                    {
                                        int dlg = 0;
                                        int.TryParse(produkt.Dlugosc, out dlg);
                                        if (dlg > 0)
                                        {
                                            towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = dlg;
                                        }
                                    }
                                }

                                // The supplier and producer are written for a new item or when
                                // product updates are on, and only when the name is not empty. A
                                // failure sets ret to false, which blocks the save at 551.
                                if ((updateTowaru || Konfiguracja.CzyAktualizowacProdukty) && produkt.Dostawca != string.Empty)
                                {
                                    if (!DodajDostawce(towar, produkt.Dostawca, produkt.SymbolDostawcy))
                                    {
                                        ret = false;
                                    }
                                }
                                if ((updateTowaru || Konfiguracja.CzyAktualizowacProdukty) && produkt.Producent != string.Empty)
                                {
                                    if (!DodajProducenta(towar, produkt.Producent))
                                    {
                                        ret = false;
                                    }
                                }
                                // The single | binds tighter than &&, so this reads ret &&
                                // (CzyAktualizowacProdukty | updateTowaru). Categories are added
                                // only while no earlier step has failed.
                                if (ret && Konfiguracja.CzyAktualizowacProdukty | updateTowaru)
                                {
                                    if (produkt.Kategoria > 0)
                                    {
                                        if (!DodajKategorie(towar, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                        {
                                            ret = false;
                                        }
                                    }
                                }
                                // Weight is written only when positive. A zero weight keeps the
                                // stored mass.
                                if (produkt.Waga > 0)
                                {
                                    towar.Dane.PodstawowaJednostkaMiaryAsortymentu.Masa= produkt.Waga;
                                }
                                // The full description is written when description updates are on
                                // or the item is new. Unlike the model description, it is not
                                // shortened here.
                                if (Konfiguracja.CzyAktualizowacOpis | updateTowaru)
                                {
                                    towar.Dane.PelnaCharakterystyka = produkt.Opis;
                                }
                                // The item is saved only while ret is true. An earlier supplier,
                                // producer or category failure therefore discards every field
                                // change made in this block. Errors come from both Bledy and
                                // Rozszerzenia.WypiszBledy.
                                if (ret && !towar.Zapisz())
                                {
                                    foreach (ITypedDataErrorInfo error in towar.Bledy)
                                    {
                                        foreach (var memberError in error.MemberErrors)
                                        {
                                            ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                        }
                                    }

                                    foreach (var error in Rozszerzenia.WypiszBledy(towar))
                                    {
                                        ErrMsg += error;
                                    }
                                    ret = false;
                                }
                            }
                            // The item is loaded again after the save so that prices are applied
                            // to the stored state. This block is entered only when one of the two
                            // flags holds, so the last argument to DodajCeny is true here.
                            using (towar = ctxProdukt.Znajdz(ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault()))
                            {
                                if (ret && Konfiguracja.CzyAktualizowacCeny | updateTowaru)
                                {
                                    if (!DodajCeny(towar, produkt.Ceny, produkt.Symbol, updateTowaru || Konfiguracja.CzyAktualizowacCeny))
                                    {
                                        ret = false;
                                    }
                                }
                            }

                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoNazwa)
                    {
                        // In name-only mode the item is loaded by TowarId when it was not found
                        // by symbol, so ProgramId alone is enough here.
                        if (towar == null)
                        {
                            Asortyment a1 = ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault();
                            towar = ctxProdukt.Znajdz(a1);
                        }
                        // Only the name is changed. A failed save adds member errors and returns
                        // false, and nothing else of the item is touched.
                        towar.Dane.Nazwa = produkt.Nazwa;
                        if (!towar.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo error in towar.Bledy)
                            {
                                foreach (var memberError in error.MemberErrors)
                                {
                                    ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                }
                            }

                            ret = false;
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoCena)
                    {
                        // In price-only mode the item is always loaded by id, and prices are
                        // forced by passing true.
                        using (towar = ctxProdukt.Znajdz(ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault()))
                        {
                            if (!DodajCeny(towar, produkt.Ceny, produkt.Symbol, true))
                            {
                                ret = false;
                            }
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoOpis)
                    {
                        if (towar == null)
                        {
                            Asortyment a1 = ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault();
                            towar = ctxProdukt.Znajdz(a1);
                        }
                        // Only the full description is written, with no length cut.
                        towar.Dane.PelnaCharakterystyka = produkt.Opis;
                        if (!towar.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo error in towar.Bledy)
                            {
                                foreach (var memberError in error.MemberErrors)
                                {
                                    ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                }
                            }

                            ret = false;
                        }

                        // In description-only mode, variant items get their URL, sizes and first
                        // extra field, and each is saved. towar is reused for each
                        // variant, and variants without a symbol are skipped.
                        if (firstSave || (produkt.Atrybuty != null && Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu)))
                        {
                            foreach (Atrybut atr in produkt.Atrybuty)
                            {
                                if (!string.IsNullOrEmpty(atr.Symbol))
                                {
                                    // Each variant is looked up by its own symbol. A variant with
                                    // no matching item is skipped without any message.
                                    towar = ctxProdukt.Znajdz(atr.Symbol);
                                    if (towar != null)
                                    {
                                        if (!string.IsNullOrEmpty(atr.ProductUrl))
                                        {
                                            towar.Dane.StronaWWW = atr.ProductUrl;
                                        }

                                        if (!string.IsNullOrEmpty(atr.Wysokosc))
                                        {
                                            int wys = 0;
                                            int.TryParse(atr.Wysokosc, out wys);
                                            if (wys > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = wys;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(atr.Szerokosc))
                                        {
                                            int szer = 0;
                                            int.TryParse(atr.Szerokosc, out szer);
                                            if (szer > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = szer;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(atr.Dlugosc))
                                        {
                                            int dlg = 0;
                                            int.TryParse(atr.Dlugosc, out dlg);
                                            if (dlg > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = dlg;
                                            }
                                        }

                                        // Variants take only the first configured extra field,
                                        // with the same type handling as the main item.
                                        var lPola = new List<PoleDodatkowe>();
                                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(atr.PoleDodatkowe1))
                                        {
                                            lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = atr.PoleDodatkowe1 });
                                        }

                                        if (lPola.Count > 0 && Conn.PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out IEnumerable<IZaawansowanePoleWlasne> polaWlasneDodatkowe))
                                        {
                                            foreach (PoleDodatkowe pole in lPola)
                                            {
                                                var idField = pole.FieldName.Replace("UDF_", string.Empty);
                                                IZaawansowanePoleWlasne zaawansowanePoleWlasne_Dodatkowe = polaWlasneDodatkowe.Where(x => x.Nazwa == idField).FirstOrDefault();
                                                if (zaawansowanePoleWlasne_Dodatkowe != null)
                                                {
                                                    IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                                    switch (zaawansowanePoleWlasne_Dodatkowe.Typ)
                                                    {
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Memo:
                                                            string fValueMemo = pole.FieldValue;
                                                            if (fValueMemo != null && fValueMemo.Length > 4000)
                                                                fValueMemo = pole.FieldValue.Substring(0, 4000);
                                                            pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueMemo);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Logiczna:
                                                            string fValueTextBool = pole.FieldValue;
                                                            if (fValueTextBool != null && fValueTextBool.Length > 255)
                                                                fValueTextBool = pole.FieldValue.Substring(0, 255);
                                                            pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueTextBool);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.DataCzas:
                                                            DateTime dateTimeValue;
                                                            if (DateTime.TryParse(pole.FieldValue, out dateTimeValue))
                                                                pwa2.UstawWartoscTypuData(zaawansowanePoleWlasne_Dodatkowe.Nazwa, dateTimeValue);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                                            decimal decimalValue;
                                                            if (decimal.TryParse(pole.FieldValue, out decimalValue))
                                                                pwa2.UstawWartoscTypuLiczbaRzeczywista(zaawansowanePoleWlasne_Dodatkowe.Nazwa, decimalValue);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                            int intValue = 0;
                                                            if (int.TryParse(pole.FieldValue, out intValue))
                                                                pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_Dodatkowe.Nazwa, intValue);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                        // A failed variant save reports the variant symbol and
                                        // sets ret to false. The loop still goes on to the next
                                        // variant.
                                        if (!towar.Zapisz())
                                        {
                                            foreach (ITypedDataErrorInfo error in towar.Bledy)
                                            {
                                                foreach (var memberError in error.MemberErrors)
                                                {
                                                    ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", atr.Symbol, memberError.Key, "\r\n");
                                                }
                                            }

                                            ret = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoOpisSkrocony)
                    {
                        if (towar == null)
                        {
                            Asortyment a1 = ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault();
                            towar = ctxProdukt.Znajdz(a1);
                        }
                        towar.Dane.Opis = produkt.KrotkiOpis;
                        if (!towar.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo error in towar.Bledy)
                            {
                                foreach (var memberError in error.MemberErrors)
                                {
                                    ErrMsg += string.Format("Wystąpił błąd przy aktualizacji właściwości produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                }
                            }

                            ret = false;
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoEAN)
                    {
                        // In EAN-only mode the EAN replaces the primary barcode of the base unit.
                        // The item is saved only when the barcode actually changed.
                        JednostkaMiaryAsortymentu jmObj = null;
                        KodKreskowy kodKreskowyObj = null;
                        bool kodKreskowyObjIsDirty = false;

                        if (!string.IsNullOrWhiteSpace(produkt.EAN))
                        {
                            if (towar == null)
                            {
                                Asortyment a1 = ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault();
                                towar = ctxProdukt.Znajdz(a1);
                            }
                            jmObj = towar.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                            // There are three cases. With no primary barcode, the new code is
                            // added and made primary. With a different code, the old one is
                            // removed and the new one added and made primary. With the same code,
                            // nothing changes and no save happens.
                            if (jmObj.PodstawowyKodKreskowy == null)
                            {
                                kodKreskowyObj = new KodKreskowy() { Kod = produkt.EAN };
                                jmObj.KodyKreskowe.Add(kodKreskowyObj);
                                jmObj.PodstawowyKodKreskowy = kodKreskowyObj;
                                kodKreskowyObjIsDirty = true;
                            }
                            else if (jmObj.PodstawowyKodKreskowy.Kod != produkt.EAN)
                            {
                                jmObj.KodyKreskowe.Remove(jmObj.PodstawowyKodKreskowy);
                                kodKreskowyObj = new KodKreskowy() { Kod = produkt.EAN };
                                jmObj.KodyKreskowe.Add(kodKreskowyObj);
                                jmObj.PodstawowyKodKreskowy = kodKreskowyObj;
                                kodKreskowyObjIsDirty = true;
                            }

                            if (kodKreskowyObjIsDirty && !towar.Zapisz())
                            {
                                foreach (ITypedDataErrorInfo error in towar.Bledy)
                                {
                                    foreach (var memberError in error.MemberErrors)
                                    {
                                        ErrMsg += string.Format("Wystąpił błąd przy aktualizacji kodu EAN produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                    }
                                }

                                ret = false;
                            }
                        }
                        else
                        {
                            // An empty EAN on the main product only adds a note. ret stays true
                            // and the variants below are still processed.
                            ErrMsg += string.Format("Pominięto aktualizację pustego kodu EAN produktu {0}{1}", produkt.Symbol, "\r\n");
                        }

                        // Only variants with a non-blank EAN are handled. A null Atrybuty list
                        // means there are no variants.
                        foreach (Atrybut atr in (produkt.Atrybuty ?? Enumerable.Empty<Atrybut>()).Where(a => !string.IsNullOrWhiteSpace(a.EAN)))
                        {
                            sku = atr.Symbol;
                            // Variants are found by symbol. An unknown symbol is skipped without
                            // any message.
                            towar = ctxProdukt.Znajdz(sku);
                            if (towar != null)
                            {
                                // The change flag is reset for every variant, so a change on the
                                // main item or on an earlier variant does not force a save here.
                                kodKreskowyObjIsDirty = false;
                                jmObj = towar.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                                if (jmObj.PodstawowyKodKreskowy == null)
                                {
                                    kodKreskowyObj = new KodKreskowy() { Kod = atr.EAN };
                                    jmObj.KodyKreskowe.Add(kodKreskowyObj);
                                    jmObj.PodstawowyKodKreskowy = kodKreskowyObj;
                                    kodKreskowyObjIsDirty = true;
                                }
                                else if (jmObj.PodstawowyKodKreskowy.Kod != atr.EAN)
                                {
                                    jmObj.KodyKreskowe.Remove(jmObj.PodstawowyKodKreskowy);
                                    kodKreskowyObj = new KodKreskowy() { Kod = atr.EAN };
                                    jmObj.KodyKreskowe.Add(kodKreskowyObj);
                                    jmObj.PodstawowyKodKreskowy = kodKreskowyObj;
                                    kodKreskowyObjIsDirty = true;
                                }

                                if (kodKreskowyObjIsDirty && !towar.Zapisz())
                                {
                                    foreach (ITypedDataErrorInfo error in towar.Bledy)
                                    {
                                        foreach (var memberError in error.MemberErrors)
                                        {
                                            // A failed variant save reports the variant's EAN, not
                                            // its symbol.
                                            ErrMsg += string.Format("Wystąpił błąd przy aktualizacji kodu EAN produktu {0} | {1}^{2}", atr.EAN, memberError.Key, "\r\n");
                                        }
                                    }

                                    ret = false;
                                }
                            }
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoWaga)
                    {
                        if (towar == null)
                        {
                            Asortyment a1 = ctxProdukt.Dane.Wszystkie().Where(a => a.Id == this.TowarId).FirstOrDefault();
                            towar = ctxProdukt.Znajdz(a1);
                        }
                        // In weight-only mode the weight is written even when it is zero, unlike
                        // the positive-only check in the full update.
                        towar.Dane.PodstawowaJednostkaMiaryAsortymentu.Masa = produkt.Waga;
                        if (!towar.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo error in towar.Bledy)
                            {
                                foreach (var memberError in error.MemberErrors)
                                {
                                    ErrMsg += string.Format("Wystąpił błąd przy aktualizacji wagi produktu {0} | {1}^{2}", produkt.Symbol, memberError.Key, "\r\n");
                                }
                            }

                            ret = false;
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoKategorie)
                    {
                        // Categories use the item handle found by symbol earlier in this call. On
                        // failure ErrMsg is replaced, not appended to.
                        if (!DodajKategorie(towar, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                        {
                            ErrMsg = "Błąd dodawania kategorii";
                            ret = false;
                        }
                    }
                    else
                    {
                        // This is reached when TowarId is 0 in a restricted mode, for example
                        // name-only for a product that was not found. On the model path no error
                        // is set, because the variants carry the work.
                        if (!firstSave)
                        {
                            ErrMsg = string.Format("Błąd aktualizacji : {0}", produkt.Symbol);
                            ret = false;
                        }
                    }
                    // The variant stage runs only in full-update mode and after the main item has
                    // been handled. It covers the model path and the attribute separator setting.
                    if (Konfiguracja.Typ == TypAktualizacji.Domyslna)
                    {
                        if (firstSave || (produkt.Atrybuty != null && Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu)))
                        {
                            // asym keeps the parent symbol. It is the default variant symbol when
                            // an attribute has none and GetTowarId does not change it.
                            string asym = produkt.Symbol;

                            foreach (Atrybut a in produkt.Atrybuty)
                            {
                                // Each variant starts with no handle, the parent symbol, an empty
                                // name suffix and id 0.
                                towar = null;
                                string symbolAtrybut = asym;
                                string name = string.Empty;
                                int idProd = 0;

                                // An attribute with a symbol builds its name suffix from Wartosc
                                // and Wartosc2. For example, "Czerwony" and "XL" give " Czerwony
                                // XL", only Wartosc2 "XL" gives " XL", and otherwise the suffix is
                                // " " plus Wartosc.
                                if (!string.IsNullOrEmpty(a.Symbol))
                                {
                                    symbolAtrybut = a.Symbol;
                                    towar = ctxProdukt.Znajdz(symbolAtrybut);
                                    if (towar != null)
                                    {
                                        idProd = towar.Dane.Id;
                                    }
                                    if (!string.IsNullOrEmpty(a.Wartosc) && !string.IsNullOrEmpty(a.Wartosc2))
                                    {
                                        name = string.Format(" {0} {1}", a.Wartosc, a.Wartosc2);
                                    }
                                    else if (!string.IsNullOrEmpty(a.Wartosc2))
                                    {
                                        name = string.Format(" {0}", a.Wartosc2);
                                    }
                                    else
                                    {
                                        name = string.Format(" {0}", a.Wartosc);
                                    }
                                }
                                else
                                {
                                    // An attribute without a symbol leaves the lookup to
                                    // GetTowarId. It may set the symbol and name suffix through
                                    // ref and returns the item or null; null gives id 0.
                                    var item = GetTowarId(a, ref symbolAtrybut, Konfiguracja, ref name);
                                    idProd = item == null ? 0 : item.Id;
                                }



                                // The variant copies the parent's data. It has no attributes, uses
                                // its own retail price when positive and its own EAN when not
                                // empty, and its name is the parent name plus the suffix.
                                Produkt p = new Produkt()
                                {
                                    Atrybuty = null,
                                    Ceny = new Cena() { Detal = a.Cena.Detal > 0 ? a.Cena.Detal : produkt.Ceny.Detal, Hurt = produkt.Ceny.Hurt, Promocja = produkt.Ceny.Promocja, Zakupu = produkt.Ceny.Zakupu },
                                    Dostawca = produkt.Dostawca,
                                    EAN = a.EAN != string.Empty ? a.EAN : produkt.EAN,
                                    Eksport = produkt.Eksport,
                                    Id = produkt.Id,
                                    Ilosc = produkt.Ilosc,
                                    JM = produkt.JM,
                                    Kategoria = produkt.Kategoria,
                                    Nazwa = produkt.Nazwa + name,
                                    Opis = produkt.Opis,
                                    PKWiU = produkt.PKWiU,
                                    Producent = produkt.Producent,
                                    ProgramId = produkt.ProgramId,
                                    Sparowany = produkt.Sparowany,
                                    StawkaVAT = produkt.StawkaVAT,
                                    Symbol = symbolAtrybut,
                                    SymbolDostawcy = produkt.SymbolDostawcy,
                                    SymbolSubiektGT = produkt.SymbolSubiektGT,
                                    Waga = produkt.Waga
                                };
                                // updateTowaru is true unless a found id is above 1. Both it and
                                // idProd are passed by ref to DodajProdukt, which may change them.
                                updateTowaru = idProd > 1 ? false : true;
                                // A variant is processed only while ret is true, its symbol is at
                                // most 64 characters and DodajProdukt reports success. For
                                // example, a 70-character symbol skips the variant with no
                                // message.
                                if (ret && p.Symbol.Length <= 64 && DodajProdukt(ctxProdukt, jm, ref idProd, p, ref updateTowaru))
                                {
                                    // The variant is loaded again by symbol, and its stored id and
                                    // symbol are recorded in lAtrybuty before the field updates.
                                    using (towar = ctxProdukt.Znajdz(symbolAtrybut))
                                    {
                                        lAtrybuty.Add(new AtrybutSKU() { ID = towar.Dane.Id, SKU = towar.Dane.Symbol });

                                        if (Konfiguracja.UpdateA2S)
                                        {
                                            IZaawansowanePolaWlasne polaWlasneAdv2 = Conn.PodajObiektTypu<IZaawansowanePolaWlasne>();
                                            if (polaWlasneAdv2.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out IEnumerable<IZaawansowanePoleWlasne> zaawansowanePolaWlasne))
                                            {
                                                IZaawansowanePoleWlasne zaawansowanePoleWlasne_A2sId = zaawansowanePolaWlasne.Where(x => x.Nazwa == "A2S_ID").FirstOrDefault();
                                                if (zaawansowanePoleWlasne_A2sId != null)
                                                {
                                                    IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                                    pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_A2sId.Nazwa, a.A2S_ID);
                                                }

                                                IZaawansowanePoleWlasne zaawansowanePoleWlasne_A2sIlosc = zaawansowanePolaWlasne.Where(x => x.Nazwa == "A2S_Ilosc_Dostepna").FirstOrDefault();
                                                if (zaawansowanePoleWlasne_A2sIlosc != null)
                                                {
                                                    IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                                    pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_A2sIlosc.Nazwa, (int)a.Ilosc);
                                                }
                                            }
                                        }

                                        if (Konfiguracja.CzyAktualizowacNazwa)
                                        {
                                            // When name updates are on, the variant takes the
                                            // parent name without the suffix. On the model path
                                            // this is later replaced at 1194.
                                            towar.Dane.Nazwa = produkt.Nazwa;
                                            if (!string.IsNullOrEmpty(a.ProductUrl))
                                            {
                                                towar.Dane.StronaWWW = a.ProductUrl;
                                            }
                                        }
                                        if (Konfiguracja.CzyAktualizowacKrotkiOpis)
                                        {
                                            towar.Dane.Opis = produkt.KrotkiOpis;
                                        }

                                        if (grupa != null)
                                        {
                                            towar.Dane.Grupa = grupa;
                                        }

                                        // A variant barcode is added only for a new variant or
                                        // when product updates are on, and only when no item
                                        // already uses the code.
                                        if (updateTowaru || Konfiguracja.CzyAktualizowacProdukty)
                                        {
                                            if (a.EAN != string.Empty)
                                            {
                                                KodKreskowy kod = new KodKreskowy();
                                                kod.Kod = a.EAN;
                                                if (ctxProdukt.Dane.Wszystkie().Any(s => s.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Any(x => x.Kod ==kod.Kod)) == false)
                                                {
                                                    towar.Dane.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Add(kod);
                                                    towar.Dane.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kod;
                                                }
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(a.Wysokosc))
                                        {
                                            int wys = 0;
                                            int.TryParse(a.Wysokosc, out wys);
                                            if (wys > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = wys;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(a.Szerokosc))
                                        {
                                            int szer = 0;
                                            int.TryParse(a.Szerokosc, out szer);
                                            if (szer > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = szer;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(a.Dlugosc))
                                        {
                                            int dlg = 0;
                                            int.TryParse(a.Dlugosc, out dlg);
                                            if (dlg > 0)
                                            {
                                                towar.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = dlg;
                                            }
                                        }

                                        // Variants take only the first configured extra field,
                                        // with the same type handling as the main item.
                                        var lPola = new List<PoleDodatkowe>();
                                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(a.PoleDodatkowe1))
                                        {
                                            lPola.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = a.PoleDodatkowe1 });
                                        }

                                        if (lPola.Count > 0 && Conn.PodajObiektTypu<IZaawansowanePolaWlasne>().SprobujPobracZaawansowanePolaWlasne<Asortyment>(out IEnumerable<IZaawansowanePoleWlasne> polaWlasneDodatkowe))
                                        {
                                            foreach (PoleDodatkowe pole in lPola)
                                            {
                                                var idField = pole.FieldName.Replace("UDF_", string.Empty);
                                                IZaawansowanePoleWlasne zaawansowanePoleWlasne_Dodatkowe = polaWlasneDodatkowe.Where(x => x.Nazwa == idField).FirstOrDefault();
                                                if (zaawansowanePoleWlasne_Dodatkowe != null)
                                                {
                                                    IPolaWlasneAdv2Accessor pwa2 = Conn.UtworzPolaWlasneAdv2Accessor(towar.Dane, true);
                                                    switch (zaawansowanePoleWlasne_Dodatkowe.Typ)
                                                    {
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Memo:
                                                            string fValueMemo = pole.FieldValue;
                                                            if (fValueMemo != null && fValueMemo.Length > 4000)
                                                                fValueMemo = pole.FieldValue.Substring(0, 4000);
                                                            pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueMemo);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Logiczna:
                                                            string fValueTextBool = pole.FieldValue;
                                                            if (fValueTextBool != null && fValueTextBool.Length > 255)
                                                                fValueTextBool = pole.FieldValue.Substring(0, 255);
                                                            pwa2.UstawWartoscTypuTekst(zaawansowanePoleWlasne_Dodatkowe.Nazwa, fValueTextBool);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.DataCzas:
                                                            DateTime dateTimeValue;
                                                            if (DateTime.TryParse(pole.FieldValue, out dateTimeValue))
                                                                pwa2.UstawWartoscTypuData(zaawansowanePoleWlasne_Dodatkowe.Nazwa, dateTimeValue);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywista:
                                                            decimal decimalValue;
                                                            if (decimal.TryParse(pole.FieldValue, out decimalValue))
                                                                pwa2.UstawWartoscTypuLiczbaRzeczywista(zaawansowanePoleWlasne_Dodatkowe.Nazwa, decimalValue);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                            int intValue = 0;
                                                            if (int.TryParse(pole.FieldValue, out intValue))
                                                                pwa2.UstawWartoscTypuLiczbaCalkowita(zaawansowanePoleWlasne_Dodatkowe.Nazwa, intValue);
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                        }

                                        if ((updateTowaru || Konfiguracja.CzyAktualizowacProdukty) && produkt.Dostawca != string.Empty)
                                        {
                                            // A variant gets the parent's supplier but an empty
                                            // supplier symbol.
                                            if (!DodajDostawce(towar, produkt.Dostawca, string.Empty))
                                            {
                                                ret = false;
                                            }
                                        }

                                        if ((updateTowaru || Konfiguracja.CzyAktualizowacProdukty) && p.Producent != string.Empty)
                                        {
                                            if (!DodajProducenta(towar, p.Producent))
                                            {
                                                ret = false;
                                            }
                                        }
                                        if (ret && Konfiguracja.CzyAktualizowacProdukty | updateTowaru)
                                        {
                                            if (p.Kategoria > 0)
                                            {
                                                if (!DodajKategorie(towar, p.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                                {
                                                    ret = false;
                                                }
                                            }
                                        }

                                        // DodajRozmiar returns its error text through name1. That
                                        // text replaces ErrMsg on failure.
                                        var name1 = string.Empty;
                                        // Sizes through DodajRozmiar apply only outside the model
                                        // path. Model linking at 1130 applies only on it, and only
                                        // when a stored model was found at 245.
                                        if (ret && towar != null && !firstSave)
                                            if (!DodajRozmiar(towar, a, Konfiguracja.IdUstawienia, Conn, Konfiguracja.ConnString, ref name1))
                                            {
                                                ret = false;
                                                ErrMsg = name1;
                                            }
                                        if (ret && towar != null && firstSave && modelMain != null)
                                        {
                                            towar.Dane.Model = modelMain;
                                            var model = string.Empty;
                                            if (towar.Dane.WlasciwosciAsortymentu.Count > 0)
                                            {
                                                foreach (var prop in towar.Dane.WlasciwosciAsortymentu)
                                                {
                                                    // Existing properties lose all features. Each is
                                                    // then given the feature recorded for the current
                                                    // variant for that same property.
                                                    prop.CechyAsortymentu.Clear();
                                                    // Only property groups whose symbol matches this
                                                    // existing property are used. Entries of other
                                                    // properties are left alone.
                                                    foreach (AddWlasciwosc aw in lAddWlasciwosc.Where(c => c.CechaNexo != null && c.SKU == prop.Wlasciwosc.Symbol))
                                                    {
                                                        var currentProp = ctx.Dane.Wszystkie().Where(w => w.Symbol == aw.SKU).FirstOrDefault();
                                                        // The entry recorded for the current variant a
                                                        // is used.
                                                        var currentSKU = lModelWlasciwosc.Where(w => w.SKU_Wlasciwosci == aw.SKU && w.Symbol == a.Symbol).FirstOrDefault();
                                                        if (currentSKU != null)
                                                        {
                                                            if (prop.CechyAsortymentu.Where(w => w == currentSKU.Cecha).Count() == 0)
                                                            {
                                                                prop.CechyAsortymentu.Add(currentSKU.Cecha);
                                                            }
                                                            // model collects the name text of each property
                                                            // matched for this variant. For example, " Kolor:
                                                            // Czerwony" and then " Rozmiar: XL" are joined into
                                                            // one string.
                                                            model += currentSKU.DodajDoNazwy;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A variant without properties gets one for each
                                                // model property, in the same order as the model.
                                                // Each is required and unique and carries the
                                                // feature recorded for this variant.
                                                int lp = 1;
                                                foreach (AddWlasciwosc aw in lAddWlasciwosc)
                                                {
                                                    // A property already on the variant is reused, so it
                                                    // is not added twice when two entries share a
                                                    // symbol.
                                                    WlasciwoscAsortymentu wlasciwoscAs = towar.Dane.WlasciwosciAsortymentu.FirstOrDefault(f => f.Wlasciwosc.Symbol == aw.SKU);
                                                    if (wlasciwoscAs == null)
                                                    {
                                                        wlasciwoscAs = new WlasciwoscAsortymentu();
                                                        towar.Dane.WlasciwosciAsortymentu.Add(wlasciwoscAs);
                                                        var currentProp = ctx.Dane.Wszystkie().Where(w => w.Symbol == aw.SKU).FirstOrDefault();
                                                        wlasciwoscAs.LP = lp;
                                                        wlasciwoscAs.Wlasciwosc = currentProp;
                                                        wlasciwoscAs.Wymagana = true;
                                                        wlasciwoscAs.Unikalna = true;
                                                    }


                                                    var currentSKU = lModelWlasciwosc.Where(w => w.SKU_Wlasciwosci == aw.SKU && w.Symbol == a.Symbol).FirstOrDefault();
                                                    if (currentSKU != null)
                                                    {
                                                        if (wlasciwoscAs.CechyAsortymentu.Where(w => w == currentSKU.Cecha).Count() == 0)
                                                        {
                                                            wlasciwoscAs.CechyAsortymentu.Add(currentSKU.Cecha);
                                                        }
                                                        model += currentSKU.DodajDoNazwy;
                                                    }
                                                    lp++;
                                                }
                                            }

                                            // The variant name becomes the parent name, a space
                                            // and the collected text. For example, "Koszulka" and
                                            // " Kolor: Czerwony" give "Koszulka  Kolor: Czerwony",
                                            // with two spaces.
                                            towar.Dane.Nazwa = string.Format("{0} {1}", produkt.Nazwa, model);
                                            towar.Zapisz();
                                        }
                                    }
                                    // The variant is loaded again after the save above so that
                                    // prices are applied to the stored state. As at 568, the last
                                    // argument to DodajCeny is true whenever this block is
                                    // entered.
                                    using (towar = ctxProdukt.Znajdz(symbolAtrybut))
                                    {
                                        if (ret && Konfiguracja.CzyAktualizowacCeny | updateTowaru)
                                        {
                                            if (!DodajCeny(towar, p.Ceny, p.Symbol, updateTowaru || Konfiguracja.CzyAktualizowacCeny))
                                            {
                                                ret = false;
                                            }
                                        }
                                    }

                                }
                                p = null;
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // An unexpected exception replaces everything gathered in ErrMsg with its own
                    // message. The assignment sets ret and returns false in one step.
                    ErrMsg = e.Message;
                    return ret = false;
                }
                finally
                {
                    // Runs on every exit from the try block, including the early returns, and
                    // clears the local references to the service, unit and item.
                    ctxProdukt = null;
                    jm = null;
                    towar = null;
                }
            }
            else
            {
                // A missing configuration is reported with a fixed message, and the method returns
                // false.
                ErrMsg = "Nieprawidłowa konfiguracja wtyczki.";
                return ret = false;
            }


            // The full-update path and every restricted mode that ran without an exception end
            // here, with ret telling whether every checked step succeeded.
            return ret;
        }
    }
}
