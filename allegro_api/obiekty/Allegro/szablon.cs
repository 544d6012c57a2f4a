/*
 * Builds marketplace offer payloads from the ERP product settings held on one instance and sends
 * them through an AllegroREST client. Wyslij creates or updates a product offer. Other methods
 * reactivate an ended or inactive offer, change its buy-now price, end it, change its stock and
 * list the seller's offers. Each public call builds its own client from the shared RESTApi
 * credentials and reports through ErrMsg, Ended, Szkic, Aukcja and Validation. Wyslij reads its
 * inputs from the properties, which callers set before calling it. It matches a catalogue product,
 * loads pictures through Pictures and then reads them back from the database, and picks a shipping
 * price list through GetPriceDelivery. It converts units and dispatch hours through GetJM and
 * GetWysylka.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using emoToolKit.Eksport;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022;
using emoToolKit.objekty.Allegro;
using allegro_api.Models;

namespace allegro_api.obiekty.Allegro
{
    /// <summary>
    /// Holds one ERP product's offer settings and publishes or updates it on the marketplace;
    /// Aukcja, Szkic, Ended, ErrMsg and Validation are the results read back after each call.
    /// </summary>
    public class szablon
    {
        bool onConnect;
        /// <summary>
        /// Backs OnConnectingCategory. In Wyslij it limits catalogue matches to products whose
        /// category id equals Kategoria; when it is clear, the first match is taken and its
        /// category is written back.
        /// </summary>
        bool onConnectCat;
        bool onConnectAssign;
        bool copyParams;
        /// <summary>
        /// Backs IsCompany. When true, Wyslij sends the Tax string as a single tax percentage on
        /// create, and as one "PL" rate in taxSettings on update.
        /// </summary>
        bool company;

        /// <summary>
        /// Together with aukcja this chooses the Wyslij path: create needs true with aukcja 0, and
        /// update needs false with aukcja above 0.
        /// </summary>
        bool newAdded;
        /// <summary>
        /// When Wyslij's update ends in a draft with validation errors, this switch replaces the
        /// listed messages with a bare line break in ErrMsg.
        /// </summary>
        bool alwaysTemplate;

        /// <summary>
        /// errmsg is cleared at the start of Wyslij and filled from API error bodies, validation
        /// messages or the client's own ErrMsg, depending on the method and path.
        /// </summary>
        string app, errmsg;

        string nazwa;
        string tax;
        /// <summary>
        /// Holds a category id, compared by exact string equality with catalogue product
        /// categories. Wyslij may overwrite it with a matched product's category.
        /// </summary>
        string kategoria;
        /// <summary>
        /// The value "Niezdefiniowany" is sent as a null publication duration; any other value,
        /// null included, is sent unchanged.
        /// </summary>
        string czasTrwania;
        /// <summary>
        /// Sent as available stock. The update path sends an activation command only when this is
        /// above zero and the offer is inactive.
        /// </summary>
        int qty;
        /// <summary>
        /// opis is the description text and wzorzecOpisu the template; both go to
        /// NowyOpis.PrzetworzNowyStruktura together with the ordered photo list.
        /// </summary>
        string opis, wzorzecOpisu;

        /// <summary>
        /// These three hold policy ids for complaints, returns and warranty. An empty or null id
        /// leaves that policy out of the offer.
        /// </summary>
        string warunkiReklamacji;
        string warunkiZwroty;
        string gwarancja;
        /// <summary>
        /// Raw ERP unit name, turned into a stock unit code by GetJM when the offer is built.
        /// </summary>
        string jm;


        /// <summary>
        /// id selects the rows in the pictures table (Produkt == Id); id and produkt are both
        /// passed to Pictures.GetImages, and program becomes its ProgramId.
        /// </summary>
        int program, id, produkt;
        /// <summary>
        /// Offer number. Wyslij sets it from the response id, so after a successful create it holds
        /// the new offer's number.
        /// </summary>
        long aukcja;
        /// <summary>
        /// szkic and ended are results: Wyslij resets both at the start, and CheckAuction resets
        /// only ended.
        /// </summary>
        bool szkic, ended;
        /// <summary>
        /// dId is passed to Pictures.GetImages as the distributor id.
        /// </summary>
        int obceId, dId;
        /// <summary>
        /// Sent as the offer's external id, and copied into partNo when partNo is empty.
        /// </summary>
        string symbol;
        /// <summary>
        /// Location fields sent with the offer; an empty or null kraj is sent as "PL".
        /// </summary>
        string kraj, wojewodztwo, miasto, kodPocztowy;
        /// <summary>
        /// cena is rounded to two decimals before it is sent as the PLN price.
        /// </summary>
        decimal cena, cenaMin;
        /// <summary>
        /// Chooses the selling format: true sends "BUY_NOW", false sends "AUCTION".
        /// </summary>
        bool kupTeraz;
        /// <summary>
        /// Dispatch time in hours. GetWysylka turns it into a duration, and the same hour count is
        /// added to the current time to give the shipment date.
        /// </summary>
        int wyslijWCiagu;
        /// <summary>
        /// cennik names a shipping price list looked up by GetPriceDelivery. ean and partNo
        /// identify the product in catalogue searches and in a proposed product.
        /// </summary>
        string cennik, ean, partNo;
        string contact;
        /// <summary>
        /// document is sent as the invoice type, with "VAT" used when it is blank. wyrozniajacy and
        /// parametry are passed to the description builder.
        /// </summary>
        string document, wyrozniajacy, parametry;
        /// <summary>
        /// Filled by Wyslij's update path with the response's validation errors, plus any errors
        /// this class adds while publishing or checking the offer.
        /// </summary>
        emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Validation validation;
        /// <summary>
        /// Copied into both the proposed product and the offer parameters when no catalogue product
        /// is matched. It must be set in that case.
        /// </summary>
        List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Parameter> parameters;

        public bool OnConnecting { get => onConnect; set => onConnect = value; }
        public bool OnConnectingCategory { get => onConnectCat; set => onConnectCat = value; }
        public bool OnConnectingAssign { get => onConnectAssign; set => onConnectAssign = value; }
        public bool CopyParameters { get => copyParams; set => copyParams = value; }
        public bool IsCompany { get => company; set => company = value; }

        public bool NewAdded { get => newAdded; set => newAdded = value; }
        public bool AlwaysTemplate { get => alwaysTemplate; set => alwaysTemplate = value; }
        public string App { get => app; set => app = value; }
        public string ErrMsg { get => errmsg; set => errmsg = value; }

        public string Nazwa { get => nazwa; set => nazwa = value; }
        public string Tax { get => tax; set => tax = value; }
        public string Kategoria { get => kategoria; set => kategoria = value; }
        public string CzasTrwania { get => czasTrwania; set => czasTrwania = value; }
        public int Qty { get => qty; set => qty = value; }
        public string Opis { get => opis; set => opis = value; }
        public string WzorzecOpisu { get => wzorzecOpisu; set => wzorzecOpisu = value; }
        public string WarunkiReklamacji { get => warunkiReklamacji; set => warunkiReklamacji = value; }
        public string WarunkiZwrotow { get => warunkiZwroty; set => warunkiZwroty = value; }
        public string Gwarancja { get => gwarancja; set => gwarancja = value; }
        public string JM { get => jm; set => jm = value; }
        /// <summary>
        /// Passed to Pictures as its ProgramId.
        /// </summary>
        public int ProgramId { get => program; set => program = value; }
        public int Id { get => id; set => id = value; }
        public int Produkt { get => produkt; set => produkt = value; }
        /// <summary>
        /// Read by CheckAuction and by Wyslij's update path to build the offer URL, and written by
        /// Wyslij after each successful response.
        /// </summary>
        public long Aukcja { get => aukcja; set => aukcja = value; }
        public bool Szkic { get => szkic; set => szkic = value; }
        public bool Ended { get => ended; set => ended = value; }
        public int ObceId { get => obceId; set => obceId = value; }
        public int DistributorId { get => dId; set => dId = value; }
        public string Symbol { get => symbol; set => symbol = value; }
        public string Kraj { get => kraj; set => kraj = value; }
        public string Wojewodztwo { get => wojewodztwo; set => wojewodztwo = value; }
        public string Miasto { get => miasto; set => miasto = value; }
        public string KodPocztowy { get => kodPocztowy; set => kodPocztowy = value; }
        public decimal Cena { get => cena; set => cena = value; }
        public decimal CenaMin { get => cenaMin; set => cenaMin = value; }
        public bool KupTeraz { get => kupTeraz; set => kupTeraz = value; }
        public int WysylkaWCiagu { get => wyslijWCiagu; set => wyslijWCiagu = value; }
        public string Cennik { get => cennik; set => cennik = value; }
        public string EAN { get => ean; set => ean = value; }
        public string PartNo { get => partNo; set => partNo = value; }
        public string Contact { get => contact; set => contact = value; }
        public string Document { get => document; set => document = value; }
        public string Wyroznik { get => wyrozniajacy; set => wyrozniajacy = value; }
        public string ParametryzProgramu { get => parametry; set => parametry = value; }
        /// <summary>
        /// Replaced by Wyslij on every update that gets a response. CheckAuction only adds to it
        /// and does not create it.
        /// </summary>
        public emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Validation Validation { get => validation; set => validation = value; }
        public List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Parameter> Parameters { get => parameters; set => parameters = value; }

        /// <summary>
        /// Maps an ERP unit name to a marketplace stock unit by substring, case-insensitively.
        /// Checks run in order, so a unit containing both "szt" and "par" gives "SZT"; null, empty
        /// or unmatched units give "KPL".
        /// </summary>
        public string GetJM(string unit)
        {
            if (!string.IsNullOrEmpty(unit))
            {
                // Each branch lowercases the unit again with the current culture before testing
                // for its substring.
                if (unit.ToLower().Contains("szt"))
                {
                    return "SZT";
                }
                else if (unit.ToLower().Contains("par"))
                {
                    return "PARA";
                }
                else if (unit.ToLower().Contains("zł"))
                {
                    return "ZESTAW";
                }
            }
            return "KPL";
        }
        /// <summary>
        /// Turns a dispatch time in hours into an ISO 8601 duration, e.g. 48 becomes "P2D" and 1
        /// becomes "PT1H". Only the listed hour counts are mapped; any other value, 0 included,
        /// gives "P0D".
        /// </summary>
        private string GetWysylka(int wysylka)
        {
            switch(wysylka)
            {
                // One hour is the only value mapped to an hour-based duration; every other mapped
                // value becomes whole days, e.g. 168 hours gives "P7D".
                case 1:
                    return "PT1H";
                case 24:
                    return "P1D";
                case 48:
                    return "P2D";
                case 72:
                    return "P3D";
                case 96:
                    return "P4D";
                case 120:
                    return "P5D";
                case 168:
                    return "P7D";
                case 240:
                    return "P10D";
                case 336:
                    return "P14D";
                case 504:
                    return "P21D";
                default:
                    return "P0D";
            }
        }

        /// <summary>
        /// Returns the GUID of the shipping price list named cennik for this shop, or of the shop's
        /// first price list when that name is not found. Returns an empty string when the shop has
        /// none.
        /// </summary>
        private string GetPriceDelivery(string cennik, int sklep, string ConnStr)
        {
            // A fresh context is opened per call and disposed when the using block ends; Wyslij
            // passes its Emo connection string.
            using (AllegroContext DB = new AllegroContext(ConnStr))
            {
                // Matches on the exact price list name and on the shop, where the shop is the
                // IdUstawienia setting id that Wyslij passes in.
                var cenn = DB.allegro_cennikies.Where(x => x.cen_Nazwa == cennik && x.cen_Sklep == sklep).FirstOrDefault();
                if (cenn != null)
                {
                    // The GUID's string form is what Wyslij sends as the shipping rates id, so an
                    // empty string result sends an empty id.
                    return cenn.cen_GUID.ToString();
                }
                else
                {
                    // Fallback with no ordering, so which price list is taken depends on the row
                    // order the database returns.
                    cenn = DB.allegro_cennikies.Where(x => x.cen_Sklep == sklep).FirstOrDefault();
                    if (cenn != null)
                    {
                        return cenn.cen_GUID.ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new offer when NewAdded is set and Aukcja is 0, or updates offer Aukcja when
        /// NewAdded is clear and Aukcja is above 0; any other combination sends nothing and returns
        /// false. Returns true on success, or when the update leaves a draft with validation
        /// errors.
        /// </summary>
        public bool Wyslij(int IdUstawienia, emo.Core.Rejestry.Helpers.Allegro uAllegro, string EmoConnectionString, string ErpConnectionString)
            {
                // Results are reset first so nothing is left over from an earlier call on the same
                // instance.
                ErrMsg = string.Empty;
                // Both flags start false on every call, so a true value afterwards always comes
                // from this call.
                Szkic = false;
                Ended = false;
                // This context is only used to read the pictures table after Pictures.GetImages
                // has run.
                AllegroContext Database = new AllegroContext(EmoConnectionString);
                // Sandbox is a static switch, so this call moves every AllegroREST user in the
                // process onto the production API.
                RESTApi.Sandbox = false;
                // The client is built per call from the uAllegro settings and the RESTApi
                // credentials; the failure branches below read its ErrMsg.
                AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);
                // Stays empty unless a catalogue product is matched. Empty means a new product is
                // proposed with the offer's own name, category, images and parameters.
                string IdProduktu = string.Empty;

                bool rt = false;

                // Create path: the part number, catalogue lookup, pictures and offer body are
                // prepared in that order, then the offer is sent by POST.
                if (this.NewAdded && this.Aukcja == 0)
                {
                    // When there is no part number the symbol stands in, both for the name search
                    // and for the product id sent when there is no EAN.
                    if (string.IsNullOrEmpty(this.PartNo))
                    {
                        // e.g. PartNo "" and Symbol "ABC-1" make PartNo "ABC-1" for the rest of
                        // this call and on the instance afterwards.
                        this.PartNo = this.Symbol;
                    }

                    // First tries to match a catalogue product by EAN. An empty EAN still sends
                    // the request, and the name search only runs when this one returns no
                    // products.
                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products product = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products>(IdUstawienia, string.Format("/sale/products?ean={0}", EAN), SendHelperREST.TypeREST.GET, null, true);
                    if (product != null && product.products != null && product.products.Count() > 0)
                    {
                        emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Product p = null;
                        // With OnConnectingCategory set, only a product in the chosen category
                        // counts, and no match leaves IdProduktu empty. Otherwise the first
                        // product is taken and its category replaces Kategoria.
                        if (OnConnectingCategory)
                        {
                            // When the EAN search returns products but none in Kategoria, the name
                            // search is skipped and IdProduktu stays empty, so a new product is
                            // proposed.
                            p = product.products.Where(x => x.category.id == Kategoria).FirstOrDefault();
                        }
                        else
                        {
                            p = product.products.FirstOrDefault();
                            // The list is non-empty here, so FirstOrDefault returns its first
                            // element, and that product's category id replaces Kategoria before
                            // the offer category is set.
                            Kategoria = p.category.id;
                        }
                        if (p != null)
                        {
                            IdProduktu = p.id;
                        }
                    }
                    else
                    {
                        // Fallback search by part number, used as the product name, with the same
                        // category rule.
                        product = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products>(IdUstawienia, string.Format("/sale/products?name={0}", PartNo), SendHelperREST.TypeREST.GET, null, true);
                        // Same check as for the EAN search; a null or empty result leaves
                        // IdProduktu empty.
                        if (product != null && product.products != null && product.products.Count() > 0)
                        {
                            emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Product p = null;
                            if (OnConnectingCategory)
                            {
                                p = product.products.Where(x => x.category.id == Kategoria).FirstOrDefault();
                            }
                            else
                            {
                                p = product.products.FirstOrDefault();
                                Kategoria = p.category.id;
                            }
                            if (p != null)
                            {
                                IdProduktu = p.id;
                            }
                        }
                    }

                    // Pictures gets the app name, program, setting id and both connection strings;
                    // OnlySelected is taken from the uAllegro settings object.
                    Pictures p2 = new Pictures
                    {
                        AppName = App,
                        ProgramId = ProgramId,
                        AppSetting = IdUstawienia,
                        EmoConnectionString = EmoConnectionString,
                        ERPConnectionString = ErpConnectionString,
                        OnlySelected = uAllegro.AllegroZdjeciaWybrane
                    };

                    // Images are fetched and stored before they are read back, so the query below
                    // sees the pictures loaded by this call.
                    p2.GetImages(Id, Symbol, DistributorId, PartNo, Produkt, api);

                    // Only active pictures of this product, in their Kolejnosc order; the order
                    // sets the gallery order and the photos passed to the description.
                    var v = Database.allegro_zdjecias.Where(x => x.Produkt == Id && x.Aktywny == true).OrderBy(x => x.Kolejnosc);
                    // The query runs once here, and the list is reused for the gallery, the
                    // proposed product images and the description, so all three share the same
                    // order.
                    List<string> photos = v.Select(x => x.Hyperlink).ToList();

                    // The offer body starts empty, and each part below is set on it before the
                    // POST.
                    ProductOffers o2 = new ProductOffers();

                    // For a company seller the VAT rate is sent; otherwise no tax is set.
                    if (IsCompany)
                    {
                        // The Tax string is sent as it is, with no conversion to a number.
                        o2.tax = new Tax
                        {
                            percentage = Tax
                        };
                    }

                    // When a catalogue product was found only its id is sent, so the catalogue
                    // supplies name, category, images and parameters.
                    if (!string.IsNullOrEmpty(IdProduktu))
                    {
                        // The set holds a single item: one unit of the matched catalogue product.
                        o2.productSet = new Productset[]
                    {
                        new Productset
                        {
                            product = new Product
                            {
                                id = IdProduktu
                            },
                            quantity = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Quantity
                            {
                                value = 1
                            }
                        }
                    };
                    }
                    else
                    {
                        // With no catalogue match a new product is proposed, with EAN as a GTIN
                        // or, when EAN is empty, the part number with idType "ISBN". Parameters
                        // must not be null here or Select throws.
                        o2.productSet = new Productset[]
                    {
                        new Productset
                        {
                            // e.g. EAN "5901234123457" gives id "5901234123457" with idType
                            // "GTIN". An empty EAN with PartNo "AB-12" gives id "AB-12" with
                            // idType "ISBN".
                            product = new Product
                            {
                                id = !string.IsNullOrEmpty(EAN) ? EAN : PartNo,
                                name = this.Nazwa,
                                category = new Category1
                                {
                                    id = this.Kategoria
                                },
                                idType = !string.IsNullOrEmpty(EAN) ? "GTIN" : "ISBN",
                                images = photos.ToArray(),
                                parameters = Parameters.Select(x =>
                                {
                                    // Each source parameter is copied field by field into the
                                    // product Parameter type. A null rangeValue, values or
                                    // valuesIds stays null rather than becoming an empty array.
                                    return new Parameter
                                    {
                                        id = x.id,
                                        rangeValue = x.rangeValue == null ? null : new Rangevalue { from = x.rangeValue.from, to = x.rangeValue.to },
                                        values = x.values == null ? null : x.values.ToArray(),
                                        valuesIds = x.valuesIds == null ? null : x.valuesIds.ToArray()
                                    };
                                }).ToArray()
                            },
                            quantity = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Quantity
                            {
                                value = 1
                            }
                        }
                    };

                        // The same parameters are also set on the offer itself, not only on the
                        // proposed product.
                        o2.parameters = Parameters.Select(x =>
                        {
                            // Same copy into the offer-level Parameter1 type, with the same null
                            // handling for each field.
                            return new Parameter1
                            {
                                id = x.id,
                                rangeValue = x.rangeValue == null ? null : new Rangevalue1 { from = x.rangeValue.from, to = x.rangeValue.to },
                                values = x.values == null ? null : x.values.ToArray(),
                                valuesIds = x.valuesIds == null ? null : x.valuesIds.ToArray()
                            };
                        }).ToArray();
                    }



                    // Each after-sales policy is sent only when its id is set; an empty id leaves
                    // that policy null.
                    o2.afterSalesServices = new Aftersalesservices
                    {
                        impliedWarranty = !string.IsNullOrEmpty(this.WarunkiReklamacji) ? new Impliedwarranty
                        {
                            id = this.WarunkiReklamacji
                        } : null,
                        returnPolicy = !string.IsNullOrEmpty(this.WarunkiZwrotow) ? new Returnpolicy
                        {
                            id = WarunkiZwrotow
                        } : null,
                        warranty = !string.IsNullOrEmpty(this.Gwarancja) ? new Warranty
                        {
                            id = Gwarancja
                        } : null
                    };
                    // Kategoria may already have been replaced by the matched catalogue product's
                    // category above.
                    o2.category = new Category
                    {
                        id = Kategoria
                    };
                    // The shipping rates id is empty when the shop has no price lists.
                    // shipmentDate uses the raw hour count, so 36 hours moves the date 36 hours
                    // ahead even though GetWysylka gives "P0D" for 36.
                    o2.delivery = new Delivery
                    {
                        shippingRates = new ShippingRates
                        {
                            id = GetPriceDelivery(Cennik, IdUstawienia, EmoConnectionString)
                        },
                        handlingTime = GetWysylka(WysylkaWCiagu),
                        shipmentDate = DateTime.Now.AddHours(WysylkaWCiagu)
                    };
                    // The description is built from the template, name, description text, program
                    // parameters and distinguishing text, with the ordered photos.
                    o2.description = NowyOpis.PrzetworzNowyStruktura(WzorzecOpisu, Nazwa, Opis, ParametryzProgramu, Wyroznik, photos);
                    // Symbol is sent as the offer's external id.
                    o2.external = new External
                    {
                        id = Symbol
                    };
                    // The same ordered photo list is also sent as the offer's own images.
                    o2.images = photos.ToArray();
                    // Only the country code has a fallback; city, post code and province are sent
                    // as set, null included.
                    o2.location = new Location
                    {
                        city = Miasto,
                        countryCode = string.IsNullOrEmpty(Kraj) ? "PL" : Kraj,
                        postCode = KodPocztowy,
                        province = Wojewodztwo
                    };
                    // The offer title is cut to its first 50 characters, e.g. a 62-character Nazwa
                    // keeps characters 0 to 49. Nazwa must not be null.
                    if (this.Nazwa.Length > 50)
                    {
                        o2.name = this.Nazwa.Substring(0, 50);
                    }
                    else
                    {
                        o2.name = this.Nazwa;
                    }
                    // A null, empty or whitespace-only Document all send "VAT".
                    o2.payments = new Payments
                    {
                        invoice = string.IsNullOrWhiteSpace(Document) ? "VAT" : Document
                    };
                    // The offer language is fixed to Polish on both paths.
                    o2.language = "pl-PL";
                    o2.publication = new Publication
                    {
                        duration = this.CzasTrwania == "Niezdefiniowany" ? null : CzasTrwania
                    };
                    // Price is rounded to 2 decimals, e.g. 19.995 becomes 20.00 because Math.Round
                    // on decimal uses banker's rounding and 19.995 lies halfway.
                    var priceAmount = Math.Round(Cena, 2);
                    // Only the buy-now flag and the rounded price are sent; the currency is fixed
                    // to PLN.
                    o2.sellingMode = new Sellingmode
                    {
                        format = KupTeraz ? "BUY_NOW" : "AUCTION",
                        price = new Price
                        {
                            amount = priceAmount,
                            currency = "PLN"
                        }
                    };
                    // e.g. Qty 5 with JM "szt." sends 5 available with unit "SZT"; a null JM sends
                    // unit "KPL".
                    o2.stock = new Stock
                    {
                        available = this.Qty,
                        unit = GetJM(this.JM)
                    };

                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.ResponseError errr;
                    // The response is read as EveryThingsAllRight, whose id is the new offer's
                    // number when the POST succeeds.
                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Response.EveryThingsAllRight eee = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Response.EveryThingsAllRight>(IdUstawienia, "/sale/product-offers", SendHelperREST.TypeREST.POST, o2);
                    // No offer id means the POST failed; each error code and user message from the
                    // last response body is appended to ErrMsg.
                    if (string.IsNullOrWhiteSpace(eee?.id))
                    {
                        // LastResponseBody is read through the SendHelperREST type, so it holds
                        // the body of the most recent request sent through that helper.
                        errr = api.Serialize<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.ResponseError>(SendHelperREST.LastResponseBody);
                        if (errr != null)
                        {
                            if (errr.errors != null)
                            {
                                if (errr.errors.Length > 0)
                                {
                                    foreach (var item in errr.errors)
                                    {
                                        // e.g. code "X" with user message "Y" appends "X Y "
                                        // followed by a line break, so several errors give several
                                        // lines.
                                        ErrMsg += string.Format("{0} {1} \r\n", item.code, item.userMessage);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        long l = 0;
                        // A non-numeric id leaves Aukcja at 0, yet the call still counts as a
                        // success.
                        long.TryParse(eee.id, out l);
                        // e.g. id "12345678901" becomes Aukcja 12345678901, which a later update
                        // call then uses in its URL.
                        this.Aukcja = l;

                        rt = true;
                    }
                }
                else if (!NewAdded && Aukcja > 0)
                {
                    if (string.IsNullOrEmpty(this.PartNo))
                    {
                        this.PartNo = this.Symbol;
                    }

                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products product = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products>(IdUstawienia, string.Format("/sale/products?ean={0}", EAN), SendHelperREST.TypeREST.GET, null, true);
                    if (product != null && product.products != null && product.products.Count() > 0)
                    {
                        emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Product p = null;
                        if (OnConnectingCategory)
                        {
                            p = product.products.Where(x => x.category.id == Kategoria).FirstOrDefault();
                        }
                        else
                        {
                            p = product.products.FirstOrDefault();
                            Kategoria = p.category.id;
                        }
                        if (p != null)
                        {
                            IdProduktu = p.id;
                        }
                    }
                    else
                    {
                        product = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Products>(IdUstawienia, string.Format("/sale/products?name={0}", PartNo), SendHelperREST.TypeREST.GET, null, true);
                        if (product != null && product.products != null && product.products.Count() > 0)
                        {
                            emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Product p = null;
                            if (OnConnectingCategory)
                            {
                                p = product.products.Where(x => x.category.id == Kategoria).FirstOrDefault();
                            }
                            else
                            {
                                p = product.products.FirstOrDefault();
                                Kategoria = p.category.id;
                            }
                            if (p != null)
                            {
                                IdProduktu = p.id;
                            }
                        }
                    }


                    Pictures p3 = new Pictures
                    {
                        AppName = App,
                        ProgramId = ProgramId,
                        AppSetting = IdUstawienia,
                        EmoConnectionString = EmoConnectionString,
                        ERPConnectionString = ErpConnectionString,
                        OnlySelected = uAllegro.AllegroZdjeciaWybrane
                    };

                    // Pictures are fetched again on every update, so the gallery sent matches the
                    // picture rows stored at this call.
                    p3.GetImages(Id, Symbol, DistributorId, PartNo, Produkt, api);

                    var v = Database.allegro_zdjecias.Where(x => x.Produkt == Id && x.Aktywny == true).OrderBy(x => x.Kolejnosc);
                    List<string> photos = v.Select(x => x.Hyperlink).ToList();

                    ProductOffers o2 = new ProductOffers();

                    // The update path sends tax as a rate list in taxSettings, unlike the create
                    // path, which sends a single tax percentage.
                    if (IsCompany)
                    {
                        // taxSettings and its rates list are used directly, so ProductOffers must
                        // create them when it is constructed or this line throws.
                        o2.taxSettings.rates.Add(new Rate
                        {
                            rate = Tax,
                            countryCode = "PL"
                        });
                    }

                    if (!string.IsNullOrEmpty(IdProduktu))
                    {
                        o2.productSet = new Productset[]
                    {
                        new Productset
                        {
                            product = new Product
                            {
                                id = IdProduktu
                            },
                            quantity = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Quantity
                            {
                                value = 1
                            }
                        }
                    };
                    }
                    else
                    {
                        o2.productSet = new Productset[]
                    {
                        new Productset
                        {
                            product = new Product
                            {
                                id = !string.IsNullOrEmpty(EAN) ? EAN : PartNo,
                                name = this.Nazwa,
                                category = new Category1
                                {
                                    id = this.Kategoria
                                },
                                idType = !string.IsNullOrEmpty(EAN) ? "GTIN" : "ISBN",
                                images = photos.ToArray(),
                                parameters = Parameters.Select(x =>
                                {
                                    return new Parameter
                                    {
                                        id = x.id,
                                        rangeValue = x.rangeValue == null ? null : new Rangevalue { from = x.rangeValue.from, to = x.rangeValue.to },
                                        values = x.values == null ? null : x.values.ToArray(),
                                        valuesIds = x.valuesIds == null ? null : x.valuesIds.ToArray()
                                    };
                                }).ToArray()
                            },
                            quantity = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Quantity
                            {
                                value = 1
                            }
                        }
                    };

                        o2.parameters = Parameters.Select(x =>
                        {
                            return new Parameter1
                            {
                                id = x.id,
                                rangeValue = x.rangeValue == null ? null : new Rangevalue1 { from = x.rangeValue.from, to = x.rangeValue.to },
                                values = x.values == null ? null : x.values.ToArray(),
                                valuesIds = x.valuesIds == null ? null : x.valuesIds.ToArray()
                            };
                        }).ToArray();
                    }


                    o2.afterSalesServices = new Aftersalesservices
                    {
                        impliedWarranty = !string.IsNullOrEmpty(this.WarunkiReklamacji) ? new Impliedwarranty
                        {
                            id = this.WarunkiReklamacji
                        } : null,
                        returnPolicy = !string.IsNullOrEmpty(this.WarunkiZwrotow) ? new Returnpolicy
                        {
                            id = WarunkiZwrotow
                        } : null,
                        warranty = !string.IsNullOrEmpty(this.Gwarancja) ? new Warranty
                        {
                            id = Gwarancja
                        } : null
                    };
                    o2.category = new Category
                    {
                        id = Kategoria
                    };
                    o2.delivery = new Delivery
                    {
                        shippingRates = new ShippingRates
                        {
                            id = GetPriceDelivery(Cennik, IdUstawienia, EmoConnectionString)
                        },
                        handlingTime = GetWysylka(WysylkaWCiagu),
                        shipmentDate = DateTime.Now.AddHours(WysylkaWCiagu)
                    };
                    o2.description = NowyOpis.PrzetworzNowyStruktura(WzorzecOpisu, Nazwa, Opis, ParametryzProgramu, Wyroznik, photos);
                    o2.external = new External
                    {
                        id = Symbol
                    };
                    o2.images = photos.ToArray();
                    o2.location = new Location
                    {
                        city = Miasto,
                        countryCode = string.IsNullOrEmpty(Kraj) ? "PL" : Kraj,
                        postCode = KodPocztowy,
                        province = Wojewodztwo
                    };
                    if (this.Nazwa.Length > 50)
                    {
                        o2.name = this.Nazwa.Substring(0, 50);
                    }
                    else
                    {
                        o2.name = this.Nazwa;
                    }
                    o2.payments = new Payments
                    {
                        invoice = string.IsNullOrWhiteSpace(Document) ? "VAT" : Document
                    };
                    o2.language = "pl-PL";
                    o2.publication = new Publication
                    {
                        duration = this.CzasTrwania == "Niezdefiniowany" ? null : CzasTrwania
                    };
                    // Same two-decimal rounding as the create path.
                    var priceAmount = Math.Round(Cena, 2);
                    o2.sellingMode = new Sellingmode
                    {
                        format = KupTeraz ? "BUY_NOW" : "AUCTION",
                        price = new Price
                        {
                            amount = priceAmount,
                            currency = "PLN"
                        }
                    };
                    o2.stock = new Stock
                    {
                        available = this.Qty,
                        unit = GetJM(this.JM)
                    };
                    // The result starts false before the PATCH, so only the branches below can set
                    // it to true.
                    rt = false;

                    // PATCH of the existing offer with the full rebuilt offer body.
                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Response.EveryThingsAllRight eee = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.Response.EveryThingsAllRight>(IdUstawienia, "/sale/product-offers/" + this.Aukcja.ToString(), SendHelperREST.TypeREST.PATCH, o2);
                    // A null response sends control to the outer else branch, which copies the
                    // client's message and checks it for a status conflict.
                    if (eee != null)
                    {
                        // Validation is replaced on every update, and it is given an empty error
                        // list when there were no errors, so later code can add to it.
                        if (eee.validation != null && eee.validation.errors.Count() > 0)
                        {
                            // validatedAt is copied from the response. The new Validation must
                            // come with an errors list, or AddRange throws.
                            this.Validation = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Validation
                            {
                                validatedAt = eee.validation.validatedAt
                            };

                            var err = eee.validation.errors.ToList();
                            this.Validation.errors.AddRange(err);
                        }
                        else
                        {
                            // The errors list is created here so the publication checks below can
                            // add to it.
                            this.Validation = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Validation();
                            this.Validation.errors = new List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error>();
                        }

                        // An id in the response means the PATCH was accepted; validation errors
                        // then decide between leaving a draft and trying to publish.
                        if (!string.IsNullOrWhiteSpace(eee.id))
                        {
                            long l = 0;
                            long.TryParse(eee.id, out l);
                            this.Aukcja = l;

                            if (eee.validation != null)
                            {
                                if (eee.validation.errors != null)
                                {
                                    if (eee.validation.errors.Count() > 0)
                                    {
                                        // Validation errors leave the offer as a draft. The call
                                        // still returns true at once and skips publishing and the
                                        // checks further down.
                                        this.Szkic = true;
                                        this.ErrMsg = string.Empty;

                                        if (this.AlwaysTemplate)
                                        {
                                            // With AlwaysTemplate set, the messages are replaced
                                            // by a bare line break, so ErrMsg is not empty but
                                            // shows no text.
                                            this.ErrMsg = "\r\n";
                                        }
                                        else
                                        {
                                            foreach (var item in eee.validation.errors)
                                            {
                                                // Each validation message becomes its own line
                                                // ending in the platform newline, e.g. two errors
                                                // give two lines.
                                                ErrMsg = ErrMsg + string.Format("{0} {1}", item.message, System.Environment.NewLine);
                                            }
                                        }
                                        rt = true;
                                        return rt;
                                    }
                                }
                            }

                            // A new uppercase GUID serves as the id of the publication command and
                            // is later used to look up that command's task.
                            var guid = Guid.NewGuid().ToString().ToUpper().Trim(new char[] { '{' }).Trim(new char[] { '}' });

                            bool blocked = false;
                            // Only an offer with stock that is inactive is sent an activation
                            // command; blocked records that activation was attempted.
                            if (this.Qty > 0)
                            {
                                // The status is compared case-insensitively, and the PATCH
                                // response must carry publication with a status, or this line
                                // throws.
                                if (eee.publication.status.ToLower() == "inactive")
                                {
                                    blocked = true;

                                    // The command names this one offer with type CONTAINS_OFFERS
                                    // and action ACTIVATE. scheduledFor is null here, while
                                    // CheckAuction sends the current time.
                                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request r = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request
                                    {
                                        offerCriteria = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria[]
                                        {
                                        new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria
                                        {
                                            offers = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer[]
                                            {
                                                new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer
                                                {
                                                    id = eee.id
                                                }
                                            },
                                            type = "CONTAINS_OFFERS"
                                        }
                                        },
                                        publication = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Publication
                                        {
                                            action = "ACTIVATE",
                                            scheduledFor = null
                                        }
                                    };

                                    // The PUT goes to the command URL that carries guid as its id.
                                    // A null response adds an error to Validation but leaves the
                                    // final result true.
                                    if (api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Response>(IdUstawienia, "/sale/offer-publication-commands/" + guid, SendHelperREST.TypeREST.PUT, r) == null)
                                    {
                                        this.Validation.errors.Add(new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error
                                        {
                                            code = "BŁĄD WYSYŁANIA",
                                            message = "Nie udało się uruchomić wystawienia aukcji. Oferta w stanie szkicu. ERP Num : " + eee.id
                                        });
                                    }
                                    else
                                    {
                                        // Pause after the activation command is accepted, before
                                        // the status checks below.
                                        System.Threading.Thread.Sleep(2000);
                                    }
                                }
                            }
                            // These status checks use the status from the PATCH response, so they
                            // do not see any activation that has just been sent.
                            if (eee.publication.status.ToLower() == "ended")
                            {
                                try
                                {
                                    // Reads the offer again to get its current publication status,
                                    // rather than the status returned by the PATCH.
                                    var oSearch = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer>(IdUstawienia, "/sale/product-offers/" + eee.id, SendHelperREST.TypeREST.GET);
                                    if (oSearch != null)
                                    {
                                        // An ended offer that now reads as moderated is reported
                                        // as an edited draft, and Szkic is set.
                                        if (oSearch.publication?.status?.ToLower() == "moderated")
                                        {
                                            this.Validation.errors.Add(new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error
                                            {
                                                code = "EDYCJA SZKICU",
                                                message = string.Format("Edytowano szkic o ID [{0}]", oSearch.id)
                                            });
                                            this.Szkic = true;
                                            // blocked is true only when the offer had stock and
                                            // was inactive, so this follow-up runs only after an
                                            // activation attempt on this call.
                                            if (blocked)
                                            {
                                                // When activation was attempted, waits and then
                                                // reads the command's first task. On success any
                                                // "email_format" validation errors are dropped;
                                                // otherwise the task's code and message are added as
                                                // an error.
                                                System.Threading.Thread.Sleep(3000);
                                                // A GET on the same command id returns its tasks;
                                                // only the first task is examined.
                                                var g = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Task.OfferPublicationCommands.PublicationCommands>(IdUstawienia, string.Format("/sale/offer-publication-commands/{0}", guid), SendHelperREST.TypeREST.GET);
                                                if (g != null)
                                                {
                                                    if (g.tasks != null)
                                                    {
                                                        if (g.tasks.Count() > 0)
                                                        {
                                                            var h = g.tasks.FirstOrDefault();
                                                            if (h != null)
                                                            {
                                                                if (h.status.ToLower() == "success")
                                                                {
                                                                    // Codes are compared in lower case, so
                                                                    // "EMAIL_FORMAT" is removed as well; every error
                                                                    // code must be non-null here.
                                                                    var x = Validation.errors.Where(y => y.code.ToLower() == "email_format").ToList();
                                                                    if (x.Count() > 0)
                                                                    {
                                                                        foreach (var item in x)
                                                                        {
                                                                            // The items are removed through a separate list, so
                                                                            // the list being changed is not the one being
                                                                            // enumerated.
                                                                            Validation.errors.Remove(item);
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The error carries the task's own code, with a
                                                                    // message naming the offer id, the task message and
                                                                    // the command guid.
                                                                    this.Validation.errors.Add(new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error
                                                                    {
                                                                        code = h.code,
                                                                        message = string.Format("Wystawienie aukcji o id [{0}] zakończonej niepowodzeniem. Odpowiedź: \r\n{1}. GUID: [{2}] ", oSearch.id, h.message, guid)
                                                                    });
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception e2)
                                {
                                    // Any failure during this check is recorded as a validation
                                    // error and does not stop the update from returning true.
                                    this.Validation.errors.Add(new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error
                                    {
                                        code = "SYSTEM",
                                        message = string.Format("SYSTEM łapie inny błąd przy próbie sprawdzenia czy przypadkiem nie został dodany jako szkic. ID: {0}, GUID: {1}\r\n {2}", eee.id, guid, e2.StackTrace)
                                    });
                                }
                            }
                            else if (eee.publication.status.ToLower() == "inprogress")
                            {
                                // The status is read from the PATCH response; an "inprogress"
                                // status is reported to the caller through Ended.
                                Ended = true;
                            }

                            // Set for every accepted update that reaches this point, whatever the
                            // publication outcome, because failures are only recorded in
                            // Validation.
                            rt = true;
                        }
                        else
                        {
                            // These error codes from the API mark the offer as ended.
                            if (api.ErrMsg.Contains("ERR025") || api.ErrMsg.Contains("ERR020"))
                            {
                                this.Ended = true;
                            }

                            // The client's message replaces anything already in ErrMsg.
                            ErrMsg = api.ErrMsg;
                            rt = false;
                        }
                    }
                    else
                    {
                        // A rejected PATCH because of the offer's current state marks it as ended.
                        if (api.ErrMsg.Contains("ACTION_NOT_ALLOWED_WHILE_IN_CURRENT_STATUS"))
                        {
                            this.Ended = true;
                        }

                        // Here too ErrMsg is overwritten with the client's message before the
                        // error body, if any, is appended below.
                        ErrMsg = api.ErrMsg;
                        rt = false;
                    }

                    // Runs after the branches above: with no id, the API error codes are appended
                    // to ErrMsg. With an id, Aukcja is parsed again and the result is forced to
                    // true.
                    if (string.IsNullOrWhiteSpace(eee?.id))
                    {
                        // Same error-body parse as the create path, appended to the client message
                        // set above.
                        emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.ResponseError errr = api.Serialize<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale2022.ResponseError.ResponseError>(SendHelperREST.LastResponseBody);
                        if (errr != null)
                        {
                            if (errr.errors != null)
                            {
                                if (errr.errors.Length > 0)
                                {
                                    foreach (var item in errr.errors)
                                    {
                                        ErrMsg += string.Format("{0} {1} \r\n", item.code, item.userMessage);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        long l = 0;
                        long.TryParse(eee.id, out l);
                        // e.g. a response id "98765" sets Aukcja to 98765 again; a non-numeric id
                        // would set it to 0.
                        this.Aukcja = l;

                        rt = true;
                    }
                }

                // Returns false with nothing sent when neither path applies, e.g. NewAdded true
                // with Aukcja 5, or NewAdded false with Aukcja 0.
                return rt;
            }

        /// <summary>
        /// Publication duration codes given by day count.
        /// </summary>
        public class CzasTrwaniaAukcji
        {
            /// <summary>
            /// These are static fields, not constants, so they can be reassigned; each one holds
            /// its own name as its value.
            /// </summary>
            public static string dni_3 = "dni_3";
            public static string dni_5 = "dni_5";
            public static string dni_7 = "dni_7";
            public static string dni_10 = "dni_10";
            public static string dni_14 = "dni_14";
            public static string dni_20 = "dni_20";
            public static string dni_30 = "dni_30";
            public static string dni_99 = "dni_99";
        }

        /// <summary>
        /// Modes numbered 1 to 6. No member has the value 0, so default(TrybPracy) matches none of
        /// them.
        /// </summary>
        public enum TrybPracy
        {
            AktualizacjaCen = 1,
            AktualizacjaStanow = 2,
            AktualizacjaCalejOferty = 3,
            ZakonczPrzedCzasem = 4,
            AktualizacjaPrzyrostowa = 5,
            SprawdzAukcje = 6
        }

        /// <summary>
        /// Bit flags, so options can be combined by OR.
        /// </summary>
        public enum OpcjeDodatkowe
        {
            Pogrubienie = 1,
            Miniaturka = 2,
            Podswietlenie = 4,
            Wyroznienie = 8,
            StronaKategorii = 16,
            StronaGlownaAllegro = 32,
            /// <summary>
            /// The seven flags use values 1 to 64, so every combination lies between 0 and 127,
            /// e.g. Pogrubienie | Wyroznienie is 9.
            /// </summary>
            ZnakWodny = 64
        }

        public enum WznawianieOfert
        {
            /// <summary>
            /// NieWznawiaj has the value 0, so it is also the default value of this enum.
            /// </summary>
            NieWznawiaj = 0,
            ZestawPrzedmiotow = 1,
            Niesprzedane = 2
        }

        /// <summary>
        /// Reads offer Aukcja and sends an activation command, scheduled for now, when it is ended
        /// or inactive. Returns true whenever the offer was found, even if activation failed; the
        /// failure is only added to Validation.
        /// </summary>
        public bool CheckAuction(int IdUstawienia, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            // Only Ended is reset. ErrMsg keeps its earlier text unless the failure branch at the
            // end overwrites it.
            this.Ended = false;
            RESTApi.Sandbox = false;
            AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);
            // A GET of offer Aukcja; with Aukcja 0 the path ends in "/0" and the lookup is sent
            // anyway.
            emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer offerSearch = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer>(IdUstawienia, "/sale/product-offers/" + this.Aukcja.ToString(), SendHelperREST.TypeREST.GET);
            // A response without an id is handled in the same way as no response, falling through
            // to the message checks below.
            if (offerSearch != null && !string.IsNullOrEmpty(offerSearch.id))
            {
                // publication and its status must be present. "ENDED" and "INACTIVE" match in any
                // letter case, while every other status only returns true.
                if (offerSearch.publication.status.ToLower() == "ended" || offerSearch.publication.status.ToLower() == "inactive")
                {
                    // Guid.ToString() gives the hyphenated form without braces, so the Trim calls
                    // change nothing and the result is 36 capitalised characters.
                    var guid = Guid.NewGuid().ToString().ToUpper().Trim(new char[] { '{' }).Trim(new char[] { '}' });

                    // The request carries one offer by id with action ACTIVATE, scheduled for the
                    // current local time.
                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request r = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request
                    {
                        offerCriteria = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria[]
                                    {
                                new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria
                                {
                                    offers = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer[]
                                    {
                                        new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer
                                        {
                                            id = offerSearch.id
                                        }
                                    },
                                    type = "CONTAINS_OFFERS"
                                }
                                    },
                        publication = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Publication
                        {
                            action = "ACTIVATE",
                            scheduledFor = DateTime.Now
                        }
                    };

                    // Only a null response counts as failure here; the content of a non-null
                    // response is not checked.
                    if (api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Response>(IdUstawienia, "/sale/offer-publication-commands/" + guid, SendHelperREST.TypeREST.PUT, r) == null)
                    {
                        // Validation must already be set by the caller, or this line throws.
                        this.Validation.errors.Add(new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Error
                        {
                            code = "BŁĄD WYSYŁANIA",
                            message = "Nie udało się uruchomić wystawienia aukcji. Oferta w stanie szkicu. ERP Num : " + offerSearch.id
                        });
                    }
                }

                // Returns true for every offer found, whether or not it needed reactivation.
                return true;
            }
            // An API message containing "is not valid" is treated as an offer that no longer
            // exists: Ended is set and true is returned.
            if (api.ErrMsg.Contains("is not valid"))
            {
                this.Ended = true;
                return true;
            }
            // Any other failure copies the client's message and returns false.
            ErrMsg = api.ErrMsg;
            return false;
        }

        /// <summary>
        /// Sends a buy-now price change command for the active offer. Success is a response whose
        /// output is either SCHEDULED or has no errors.
        /// </summary>
        public bool AktualizacjaCen(int IdUstawienia, PriceItem item, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            // A new command id per call, used both in the URL and as c.id in the body.
            var guid = Guid.NewGuid().ToString().ToUpper().Trim(new char[] { '{' }).Trim(new char[] { '}' });
            RESTApi.Sandbox = false;
            AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);

            // c.input and c.input.buyNowPrice are assigned directly below, so the command type
            // must create them when it is constructed.
            emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangePriceCommand.ChangePriceCommand c = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangePriceCommand.ChangePriceCommand();
            // kupTeraz is cast to decimal as it is, with no rounding.
            c.input.buyNowPrice.amount = (decimal)item.kupTeraz;
            // The currency is fixed to PLN whatever the offer used before.
            c.input.buyNowPrice.currency = "PLN";
            c.id = guid;
            // item.idOferty names the offer in the URL path and guid is the command id, also sent
            // in the command body.
            string url = string.Format("/offers/{0}/change-price-commands/{1}?state=active", item.idOferty, guid);
            // The state=active query string is sent with the PUT; item.idOferty is placed in the
            // path as it is.
            emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangePriceCommand.ChangePriceCommandResponse res = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangePriceCommand.ChangePriceCommandResponse>(IdUstawienia, url, SendHelperREST.TypeREST.PUT, c);
            if (res != null)
            {
                if (res.output != null)
                {
                    // With the OR, a SCHEDULED output succeeds even when it has errors, and any
                    // other status succeeds when its errors are null or empty.
                    if (res.output?.status == "SCHEDULED" || res.output.errors == null || res.output.errors.Count() == 0)
                    {
                        return true;
                    }
                }
            }
            // A null response, a null output, or an output with errors that is not SCHEDULED all
            // copy the client's message and return false.
            ErrMsg = api.ErrMsg;
            return false;
        }

        /// <summary>
        /// Sends an END publication command, scheduled for now, for the given offer number. Success
        /// means only that the command was accepted, not that the offer has ended yet.
        /// </summary>
        public bool ZakonczenieOferty(long Aukcja, int IdUstawienia, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            RESTApi.Sandbox = false;
            AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);

            // The parameter Aukcja hides the property, so the offer ended is the one passed in,
            // not this instance's Aukcja.
            emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request r = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Request
            {
                offerCriteria = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria[]
                    {
                        new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offercriteria
                        {
                            offers = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer[]
                            {
                                new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Offer
                                {
                                    id = Aukcja.ToString()
                                }
                            },
                            type = "CONTAINS_OFFERS"
                        }
                    },
                publication = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Publication
                {
                    action = "END",
                    scheduledFor = DateTime.Now
                }
            };

            // The command id is made after the body is built and only names the command in the
            // URL; it is not part of the body.
            var g = Guid.NewGuid().ToString().ToUpper().Trim(new char[] { '{' }).Trim(new char[] { '}' });

            if (api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Publish.Response>(IdUstawienia, "/sale/offer-publication-commands/" + g, SendHelperREST.TypeREST.PUT, r) == null)
            {
                // On failure ErrMsg gets a fixed message with the offer number, not the client's
                // own message.
                ErrMsg = "Nie udało się zakończyć aukcji, numer ERP [ " + Aukcja.ToString() + " ]";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changes stock by item.quantity with changeType "INCREASE", which adds to the current
        /// stock rather than setting it. Success means the command returned an id.
        /// </summary>
        public bool AktualizacjaStanow(int IdUstawienia, QuantityItem item, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            var guid = Guid.NewGuid().ToString().ToUpper().Trim(new char[] { '{' }).Trim(new char[] { '}' });
            RESTApi.Sandbox = false;
            AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);

            emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.QtyCommand c = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.QtyCommand();
            // e.g. item.quantity 3 with a current stock of 10 asks for 13; a negative quantity is
            // sent unchanged.
            c.modification = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.Modification
            {
                changeType = "INCREASE",
                value = item.quantity
            };
            c.offerCriteria = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.Offercriteria[]
            {
                new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.Offercriteria
                {
                    offers = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.Offer[]
                    {
                        new emoToolKit.Eksport.Shops.Definitions.AllegroREST.ChangeQtyCommand.Offer
                        {
                            // item.idOferty is turned into a string to serve as the offer id in
                            // the criteria.
                            id = item.idOferty.ToString()
                        }
                    },
                    type = "CONTAINS_OFFERS"
                }
            };
            // The command id in the URL is fresh on every call, so repeating a call sends a
            // separate command.
            string o = string.Format("/sale/offer-quantity-change-commands/{0}", guid);
            var outQty = api.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.QtyCommandResponse.Qty>(IdUstawienia, o, SendHelperREST.TypeREST.PUT, c);
            if (outQty != null)
            {
                // A response without an id counts as failure, in the same way as a null response.
                if (!string.IsNullOrEmpty(outQty.id))
                {
                    return true;
                }
            }
            ErrMsg = api.ErrMsg;
            return false;
        }

        /// <summary>
        /// Lists the seller's offers in every publication status given, up to 1000 per request;
        /// DoListRequest reads the items from the "offers" field.
        /// </summary>
        public List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Seller.Offer> PobierzListeAukcji(int IdUstawienia, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            RESTApi.Sandbox = false;
            AllegroREST api = new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);
            // publication.status is repeated once for each of the six statuses requested, and
            // limit=1000 caps each request.
            return api.DoListRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Seller.Offers, emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Seller.Offer>(IdUstawienia, "/sale/offers?publication.status=ACTIVE&publication.status=INACTIVE&publication.status=INITIALIZED&publication.status=ACTIVATING&publication.status=ENDED&publication.status=ENDING&limit=1000", "offers", SendHelperREST.TypeREST.GET);
        }
    }

}
