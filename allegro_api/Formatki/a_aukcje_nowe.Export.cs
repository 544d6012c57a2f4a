/*
 * Exports the rows of the product grid to Allegro offers one row at a time, on a background
 * worker. For each row the cell values are parsed, the quantity is capped by stock, and a szablon
 * object is filled with the row and settings data. The TrybPracy mode then picks the path: mode 6
 * only checks an existing offer, mode 1 updates its price, and mode 2 updates its stock. Other
 * modes build the description and parameters, then send the offer when none exists yet or in mode
 * 3, or update the price and stock of an existing one in mode 5. Before any call, a row is checked
 * for required data, and a row with zero quantity and an offer may have that offer ended. One
 * connection, switched to EmoBaza, is shared by the category field lookup, the description reads,
 * the local database updates and the history procedure, and each handled row adds one RapProdukt
 * to showRaport.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using System.Data;
using allegro_api.obiekty;
using allegro_api.obiekty.Interfejs;
using emoToolKit.objekty.Allegro;
using emoToolKit.objekty;
using allegro_api.obiekty.Allegro;
using emoToolKit.objekty.ERP;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Publication;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Publication.Minus;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.OfferCreateCommand;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Images;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST;
using System.Runtime;

using System.Diagnostics;
using System.Diagnostics.Eventing;

namespace allegro_api.Formatki
{
    public partial class a_aukcje_nowe
    {
        /// <summary>
        /// Reads the product grid dGProdukty row by row. The bw argument is used only to check for
        /// cancellation, while progress goes out through bWexport. The outcome of each processed
        /// row lands in showRaport, so callers read that list after the method returns.
        /// </summary>
        public void Export(BackgroundWorker bw)
        {
            // A fresh report list is made on every call, so results from an earlier export are
            // replaced rather than merged.
            showRaport = new List<RapProdukt>();
            szablon a = null;
            // One connection serves the whole run. Category field lookup, description and template
            // reads, ending offers in the database and the history stored procedure all receive
            // this same conn, so it has to stay open until the loop ends.
            using (SqlConnection conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    // Switches the open connection to the EmoBaza database before any command
                    // runs, and every later use of conn relies on this database being current.
                    conn.ChangeDatabase(EmoBaza);
                    try
                    {

                        Boolean az = uAllegro.AllegroZdjeciaWybrane;
                        Boolean ay = uAllegro.AllegroZdjeciaProstokat;
                        Boolean ax = uAllegro.BezGaleriaAllegro;

                        // Frame settings for this settings id are loaded once, before any row is
                        // handled.
                        RamkiDraw.Load(uAllegro, IdUstawienia);

                        // One-based count of handled rows, used only for the progress value and
                        // text. It grows after each report entry is added.
                        int Ile = 1;

                        Boolean Edit = false;

                        // Takes every grid row as a list up front. The Where keeps all rows, so
                        // the loop sees them in grid order.
                        List<DataGridViewRow> Data = dGProdukty.Rows.Cast<DataGridViewRow>().Where(r => true).ToList();

                        List<AdditionalField> listFidPar = new List<AdditionalField>();

                        // Modes 1 and 2 only touch the price or stock of existing offers, so they
                        // count as edits and skip the category field lookup below.
                        if (TrybPracy == 2 || TrybPracy == 1)
                        {
                            Edit = true;
                        }

                        // Category fields are fetched only outside mode 6 and outside edits, so in
                        // modes 1, 2 and 6 listFidPar stays empty and no parameters can be
                        // matched.
                        if ((6 != TrybPracy) && (!Edit))
                        {
                            // Builds the distinct category values from rows where Kat is set.
                            // Grouping by the string removes repeats, so two rows in category
                            // "123" add it once.
                            List<string> listKat = dGProdukty.Rows.Cast<DataGridViewRow>()
                              .Where(r => r.Cells["Kat"].Value != null)
                              .GroupBy(r => r.Cells["Kat"].Value.ToString())
                              .Select(g => g.Key).ToList();

                            List<int> listIntKat = new List<int>();
                            foreach (string s in listKat)
                            {
                                int k = 0;
                                // A category that is not a number parses to 0 and is still added,
                                // so "abc" becomes category 0 in the lookup.
                                int.TryParse(s.ToString(), out k);
                                listIntKat.Add(k);
                            }

                            // The category object is chosen by the program type of the settings.
                            // It is given the app name, login, settings id and the same open
                            // connection before use.
                            IAukcjeKategorie Category = Fabryka.WybierzKategorie(uAllegro.Program);
                            Category.AppName = AppName; Category.Login = uAllegro.User; Category.IdUstawienia = IdUstawienia; Category.Conn = conn; Category.uAllegro = uAllegro;

                            // A single call fetches the extra fields for all categories at once.
                            // Each row later picks its own fields by matching their link value.
                            listFidPar = Category.PobierzPolaKat(
                                 listIntKat
                                 , null);
                        }

                        // Setting flags are read once into locals so every row uses the same
                        // values. t, x, y, z, xd and xe go onto each template, xa picks the cell
                        // used for part-number fields, and xb is passed to the HTML stripping.
                        // When xc is true, offers are sent even with missing fields.
                        var t = uAllegro.OnConnecting;
                        var x = uAllegro.OnConnectingCategory;
                        var y = uAllegro.CopyParameters;
                        var z = uAllegro.OnConnectingAssign;

                        var xa = uAllegro.ReplacePN;
                        var xb = uAllegro.RemoveHTMLTags;
                        var xc = uAllegro.WithOutChecking;
                        var xd = uAllegro.AlwaysTemplate;
                        var xe = uAllegro.NewAdded;

                        foreach (DataGridViewRow Row in Data)
                        {
                            // Product holds the offer number from the Aukcja cell, where 0 means
                            // no offer yet. Produkt comes from the Update cell and is the key
                            // passed when reading the current description or ending an offer in
                            // the database.
                            Int64 Product = 0;
                            int Produkt = 0;
                            int IdSz = 0;
                            int Produkt_Id = 0;
                            int Distributor_Id = 0;
                            decimal Tax = 0;

                            // These parses run outside the per-row try. A cell whose Value is null
                            // throws here and is caught only by the outer handler, which ends the
                            // whole loop. A value that does not parse just leaves 0 or false.
                            decimal.TryParse(Row.Cells["Tax"].Value.ToString(), out Tax);

                            int.TryParse(Row.Cells["SzablonId"].Value.ToString(), out IdSz);
                            int.TryParse(Row.Cells["Produkt_Id"].Value.ToString(), out Produkt_Id);
                            int.TryParse(Row.Cells["Update"].Value.ToString(), out Produkt);
                            int.TryParse(Row.Cells["Distributor_Id"].Value.ToString(), out Distributor_Id);
                            Int64.TryParse(Row.Cells["Aukcja"].Value.ToString(), out Product);
                            Boolean sellAPriceIsKnown = false; Boolean.TryParse(Row.Cells["SellAPriceIsKnown"].Value.ToString(), out sellAPriceIsKnown);

                            // Cancellation is checked after parsing and before the report entry is
                            // built, so the row being read when cancellation arrives gets no entry
                            // in showRaport.
                            if (bw.CancellationPending) { break; } // check system var for cancellation

                            Boolean CanSell = false;

                            // One report entry per row. It is added after the row's try block, so
                            // rows that throw still appear with their error.
                            RapProdukt RP = new RapProdukt();
                            RP.Nazwa = Row.Cells["Nazwa"].Value.ToString();
                            RP.Symbol = Row.Cells["Symbol"].Value.ToString();

                            decimal Qty = 0;
                            decimal Stan = 0;

                            try
                            {
                                // CanSell, Qty and Stock are parsed with the machine culture,
                                // unlike the two prices below.
                                Boolean.TryParse(Row.Cells["CanSell"].Value.ToString(), out CanSell);
                                decimal.TryParse(Row.Cells["Qty"].Value.ToString(), out Qty);
                                decimal.TryParse(Row.Cells["Stock"].Value.ToString(), out Stan);
                                decimal dQty;
                                // Commas are turned into dots before parsing with the invariant
                                // culture, so either "12.50" or "12,50" reads as 12.50 whatever
                                // the machine culture.
                                decimal.TryParse(Row.Cells["Price"].Value.ToString().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out dQty);
                                decimal dQty1;
                                decimal.TryParse(Row.Cells["MinPrice"].Value.ToString().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out dQty1);
                                decimal dQtyA;
                                // The round trip through two-decimal text rounds to cents, so
                                // dQtyA is Price rounded, and 19.996 becomes 20.00. dQtyB does the
                                // same for MinPrice.
                                decimal.TryParse(dQty.ToString("F2"), out dQtyA);
                                decimal dQtyB;
                                decimal.TryParse(dQty1.ToString("F2"), out dQtyB);
                                Boolean BuyNow = false;
                                Boolean.TryParse(Row.Cells["BuyNow"].Value.ToString(), out BuyNow);

                                // Stock caps the quantity: stock 3 with Qty 5 gives Qty 3, and
                                // stock 0.5 gives Qty 0. With a negative stock, Qty first becomes
                                // 0 and then the negative stock, so such a row never passes the
                                // Qty > 0 test below.
                                if (Stan < 1) { Qty = 0; }
                                if (Stan < Qty) { Qty = Stan; }

                                // The en-US format forces a dot as the decimal separator, so a tax
                                // of 23 is stored as "23.00" whatever the machine culture.
                                NumberFormatInfo myFormat = new CultureInfo("en-US", false).NumberFormat;


                                // A new template object per row. It carries the whole offer state
                                // out to the calls, and brings ErrMsg, Ended, Szkic, Aukcja and
                                // Validation back from them.
                                a = new szablon();
                                a.Id = IdSz;
                                a.NewAdded = xe;
                                a.IsCompany = true;
                                a.AlwaysTemplate = xd;
                                a.OnConnecting = t;
                                a.OnConnectingCategory = x;
                                a.OnConnectingAssign = z;
                                a.CopyParameters = y;
                                a.Tax = Tax.ToString("0.00", myFormat);
                                a.DistributorId = Distributor_Id;
                                a.PartNo = Row.Cells["PartNo"].Value.ToString();
                                a.ProgramId = IdProgramu;
                                a.Produkt = Produkt_Id;
                                a.App = AppName;
                                a.Contact = uAllegro.Contact;
                                a.Document = uAllegro.Document;
                                a.Nazwa = Row.Cells["Nazwa"].Value.ToString();
                                a.Symbol = Row.Cells["Symbol"].Value.ToString();

                                // The EAN is copied only when it passes the check. Otherwise a.EAN
                                // keeps the value the new template gave it, and the later GTIN
                                // step relies on that.
                                if (ean.IsValidEan(Row.Cells["EAN"].Value.ToString()))
                                { a.EAN = Row.Cells["EAN"].Value.ToString(); }
                                a.Aukcja = Product;
                                a.Cennik = Row.Cells["Cennik"].Value.ToString();
                                a.JM = Row.Cells["JM"].Value.ToString();

                                a.Wojewodztwo = uAllegro.WojewodztwoREST;
                                a.Miasto = uAllegro.Miasto;
                                a.KodPocztowy = uAllegro.KodPocztowy;
                                a.Kraj = uAllegro.KrajREST;

                                a.WarunkiReklamacji = Row.Cells["WarunkiReklamacji"].Value.ToString();
                                a.WarunkiZwrotow = Row.Cells["WarunkiZwrotow"].Value.ToString();

                                a.Kategoria = Row.Cells["Kat"].Value.ToString();
                                a.Gwarancja = Row.Cells["Gwarancja"].Value.ToString();
                                int WysylkaWCiagu = 0;
                                int.TryParse(Row.Cells["WysylkaWCiagu"].Value.ToString(), out WysylkaWCiagu);
                                // The Time cell is mapped to a duration, and a null result makes
                                // the row fail with "No Period" below.
                                a.CzasTrwania = GetCzasTrwania(Row.Cells["Time"].Value.ToString());
                                a.WysylkaWCiagu = WysylkaWCiagu;
                                RP.Kategoria = Row.Cells["Kat"].Value.ToString();

                                // Mode 6 only checks offers. A row with an offer number is
                                // verified online and, when it has ended and the capped quantity
                                // is 0, closed in the database. Nothing about price, stock or
                                // description is sent.
                                if (TrybPracy == 6) //nie wystawiane
                                {
                                    if (Product > 0)
                                    {
                                        if (a.CheckAuction(IdUstawienia, uAllegro))
                                        {
                                            RP.Numer = Product.ToString();
                                            // The & on two booleans evaluates both sides, and
                                            // Ended here comes from the CheckAuction call just
                                            // made.
                                            if (a.Ended & Qty == 0) { zakonczAukcjeBaza(a.Aukcja, Produkt, conn); RP.Komunikat = "Auction: " + a.Aukcja + " is ended"; }
                                            else { RP.Error = false; RP.Komunikat = "Aukcja OK"; }
                                        }
                                        else { RP.Error = true; RP.Komunikat = "AukcjaFail: " + a.ErrMsg; }
                                    }
                                    else { RP.Error = false; RP.Komunikat = ""; }
                                }
                                else if (!sellAPriceIsKnown)
                                {
                                    // These checks run in this order and the first failure sets
                                    // the message. A row missing both warranty and delivery
                                    // reports only "No Warranty", and no failing row sends
                                    // anything.
                                    RP.Error = true; RP.Komunikat = "Can Sell: Nie";
                                }
                                else if (a.WysylkaWCiagu == 0)
                                { RP.Error = true; RP.Komunikat = "No ShippingRates"; }
                                else if (Row.Cells["Gwarancja"].Value.ToString() == "")
                                { RP.Error = true; RP.Komunikat = "No Warranty"; }
                                else if (Row.Cells["Dostawa"].Value.ToString() == "")
                                { RP.Error = true; RP.Komunikat = "No Delivery"; }
                                else if (Row.Cells["WarunkiReklamacji"].Value.ToString() == "")
                                { RP.Error = true; RP.Komunikat = "No WarrantyConditions"; }
                                else if (Row.Cells["WarunkiZwrotow"].Value.ToString() == "")
                                { RP.Error = true; RP.Komunikat = "No ReturnPolicy"; }
                                else if (string.IsNullOrEmpty(a.Nazwa))
                                { RP.Error = true; RP.Komunikat = "No Title"; }
                                else if (a.CzasTrwania == null)
                                { RP.Error = true; RP.Komunikat = "No Period"; }
                                else if (string.IsNullOrEmpty(a.Kraj))
                                { RP.Error = true; RP.Komunikat = "No Country"; }
                                else if (string.IsNullOrEmpty(a.Wojewodztwo))
                                { RP.Error = true; RP.Komunikat = "No Province"; }
                                else if (string.IsNullOrEmpty(a.Miasto))
                                { RP.Error = true; RP.Komunikat = "No City"; }
                                else if (string.IsNullOrEmpty(a.KodPocztowy))
                                { RP.Error = true; RP.Komunikat = "No Postal Code"; }
                                else if (CanSell && Qty > 0)
                                {

                                    // Mode 1 sends only a price update for the existing offer
                                    // number taken from the row.
                                    if (TrybPracy == 1) //aktualizuj tylko ceny
                                    {
                                        PriceItem PI = new PriceItem();
                                        PI.idOferty = Product;

                                        // A start price of 0 means the offer is buy-now only. For
                                        // example, with Price 10.00, MinPrice 15.00, Qty 1 and
                                        // BuyNow false, the start price is 10 and buy-now is 15.
                                        // With Qty 2 or BuyNow true, the start price is 0 and
                                        // buy-now is 15.
                                        if (Qty > 1)
                                        {
                                            PI.cenaStartowa = 0f;
                                            PI.kupTeraz = (float)dQtyB;
                                        }
                                        else
                                        {
                                            if (BuyNow)
                                            {
                                                PI.cenaStartowa = 0f;
                                                PI.kupTeraz = (float)dQtyB;
                                            }
                                            else
                                            {
                                                PI.cenaStartowa = (float)dQtyA;
                                                PI.kupTeraz = (float)dQtyB;
                                            }

                                        }

                                        // Only on success is the local price record updated, with
                                        // the rounded MinPrice value that was sent as kupTeraz.
                                        if (a.AktualizacjaCen(IdUstawienia, PI, uAllegro))
                                        { RP.Error = false; RP.Numer = Product.ToString(); AktualizacjaCeny(Product, dQtyB); }
                                        else
                                        { RP.Error = true; RP.Komunikat = string.Format("Update Price Error: {0}", a.ErrMsg); RP.Numer = Product.ToString(); }
                                    }

                                    // This is an else-if, so in mode 1 only the price update above
                                    // runs and control does not reach the else (edit or add) branch.
                                    else if (TrybPracy == 2) //aktualizuj tylko stany
                                    {
                                        // The quantity is truncated to an int, so 4.8 is sent as
                                        // 4.
                                        QuantityItem QI = new QuantityItem();
                                        QI.idOferty = Product;
                                        QI.quantity = (int)Qty;

                                        // The local stock record changes only after the online
                                        // stock update reports success.
                                        if (a.AktualizacjaStanow(IdUstawienia, QI, uAllegro))
                                        {
                                            RP.Error = false; RP.Komunikat = "Update Qty:ok"; RP.Numer = Product.ToString(); AktualizacjaStan(Product, (int)Qty);
                                        }
                                        else
                                        {
                                            // The error text is appended to whatever message the
                                            // entry already holds rather than replacing it.
                                            RP.Error = true; RP.Komunikat = RP.Komunikat + string.Format("Update Qty Error: {0}", a.ErrMsg); RP.Numer = Product.ToString();
                                        }
                                    }

                                    else // edytuj lub dodaj
                                    {
                                        // Mode 1 takes the price branch and mode 2 the stock branch;
                                        // every other mode that reaches here rebuilds the description
                                        // and parameters and may call Wyslij.
                                        PobierzOpisZBazy(Produkt_Id, Produkt);

                                        // A description that cannot be read leaves the template loaded by symbol.
                                        string GetDesc;
                                        try { GetDesc = CurrentDescription(IdSz, Produkt, conn); }
                                        catch (Exception) { GetDesc = string.Empty; }

                                        // A non-empty stored description becomes the description
                                        // pattern. Otherwise the template is loaded by the row's
                                        // symbol under this app name.
                                        if (!string.IsNullOrEmpty(GetDesc)) { a.WzorzecOpisu = GetDesc; }
                                        else { a.WzorzecOpisu = ZaladujSzablon(Row.Cells["Symbol"].Value.ToString(), conn, AppName); }

                                        // The row's description has HTML tags removed according to
                                        // the RemoveHTMLTags setting before it becomes the offer
                                        // text.
                                        a.Opis = NowyOpis.RemoveHTMLTags(Row.Cells["Opis"].Value.ToString(), xb);

                                        // The parameter builder is picked by application name. It
                                        // is given the company, warehouse, product, symbol, ERP
                                        // database and the shared connection before GetParametry
                                        // is called.
                                        var Params = Fabryka.WybierzParametry(AppName);
                                        Params.FirmaId = FirmaId;
                                        Params.IdUstawienia = Convert.ToInt32(IdUstawienia);
                                        Params.MagazynId = MagazynId;
                                        Params.produkt = Produkt_Id;
                                        Params.symbol = Row.Cells["Symbol"].Value.ToString();
                                        Params.uProdukty = uProdukty;
                                        Params.BazaERP = ErpBaza;
                                        Params.Conn = conn;
                                        // The parameter text is HTML-decoded before it is stored,
                                        // so entities such as &amp; reach the offer as plain
                                        // characters.
                                        a.ParametryzProgramu = System.Web.HttpUtility.HtmlDecode(Params.GetParametry());
                                        a.Wyroznik = Row.Cells["Badge"].Value.ToString();

                                        // The offer quantity is the capped Qty truncated to an
                                        // int.
                                        a.Qty = (int)Qty;

                                        // With BuyNow the offer gets only a buy-now price, the
                                        // rounded MinPrice. Otherwise the rounded Price goes to
                                        // CenaMin and the rounded MinPrice to Cena.
                                        if (BuyNow)
                                        {
                                            a.KupTeraz = true; a.Cena = dQtyB;
                                        }
                                        else
                                        {
                                            a.CenaMin = dQtyA; a.Cena = dQtyB; a.KupTeraz = false;
                                        }

                                        // The extra-field reader is built on the Emo connection
                                        // string, not on the shared conn.
                                        PolaDodatkowe PD = new PolaDodatkowe(ConnStrEmo);

                                        int FidyKat = 0;
                                        // FidyKat is parsed from the Produkt_Id cell, so the field
                                        // lists below are matched by product link. kat is the
                                        // category number passed on to PobierzDlaProduktu.
                                        int kat = 0; int.TryParse(Row.Cells["Kat"].Value.ToString(), out kat); int.TryParse(Row.Cells["Produkt_Id"].Value.ToString(), out FidyKat);

                                        // Grouping by Allegro id, name and the PN and Producer
                                        // flags drops repeated field rows linked to this product
                                        // before their stored values are looked up.
                                        List<PolaDodatkowe.CheckFID> listFid = listFidPar
                                            .Where(w => w.link == FidyKat)
                                            .GroupBy(r => new { Allegro = r.Allegro, Nazwa = r.Nazwa, PN = r.PN, Producer = r.Producer })
                                            .Select(g => new PolaDodatkowe.CheckFID { Nazwa = g.Key.Nazwa, Allegro = g.Key.Allegro, PN = g.Key.PN, Producer = g.Key.Producer }).ToList();

                                        List<PolaDodatkowe.PolaDodatkoweFidy> pfidy = PD.PobierzDlaProduktu(kat, IdUstawienia, listFid);

                                        // Parameters start empty for every row and are filled by
                                        // the two passes below and the GTIN step.
                                        a.Parameters = new List<Parameter>();
                                        Boolean error = false;
                                        String errorParams = String.Empty;

                                        // Lists the fields still lacking a value. Each entry is
                                        // removed once a parameter with its id is added, and
                                        // whatever remains blocks sending unless xc is set.
                                        List<PolaDodatkowe.CheckFID> listFidBrak = listFidPar
                                            .Where(w => w.link == FidyKat)
                                            .GroupBy(r => new { Allegro = r.Allegro, Nazwa = r.Nazwa })
                                            .Select(g => new PolaDodatkowe.CheckFID { Nazwa = g.Key.Nazwa, Allegro = g.Key.Allegro }).ToList();

                                        // First pass: values stored for this product in the
                                        // extra-field tables.
                                        foreach (PolaDodatkowe.PolaDodatkoweFidy fid in pfidy)
                                        {
                                            try
                                            {

                                                // Blank values are skipped, and their fields stay in
                                                // the missing list.
                                                if (!string.IsNullOrWhiteSpace(fid.Wartosc))
                                                {
                                                    Parameter par = new Parameter();
                                                    par.id = fid.Fid;

                                                    // Typ 3 sends the value as a dictionary id. Typ 4
                                                    // splits on '-' and becomes a range only with
                                                    // exactly two parts, so "10-20" gives from "10" to
                                                    // "20", while "15" or "1-2-3" is sent as a plain
                                                    // value. Any other type is sent as a plain value.
                                                    if (fid.Typ == 3)
                                                    {
                                                        par.valuesIds = new List<string>();
                                                        par.valuesIds.Add(fid.Wartosc);
                                                    }
                                                    else if (fid.Typ == 4)
                                                    {
                                                        string[] values = fid.Wartosc.Split('-');
                                                        if (values.Length == 2)
                                                        {
                                                            par.rangeValue = new RangeValue();
                                                            par.rangeValue.from = values[0];
                                                            par.rangeValue.to = values[1];
                                                        }
                                                        else
                                                        {
                                                            par.values = new List<string>();
                                                            par.values.Add(fid.Wartosc);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        par.values = new List<string>();
                                                        par.values.Add(fid.Wartosc);
                                                    }

                                                    // A field is added only once per offer, so a second
                                                    // stored value with the same id is ignored. Its id
                                                    // also has to appear among the fetched fields of any
                                                    // category.
                                                    int index = a.Parameters.Where(w => w.id == fid.Fid).Count();
                                                    int fidCount = listFidPar.Where(w => w.Allegro == fid.Fid).Count();
                                                    if (index == 0 && fidCount > 0)
                                                    {
                                                        a.Parameters.Add(par);

                                                        PolaDodatkowe.CheckFID f = listFidBrak
                                                           .Where(w => w.Allegro == fid.Fid)
                                                           .FirstOrDefault();
                                                        if (f != null) { listFidBrak.Remove(f); }
                                                    }
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                // A failing field does not stop the pass. Its id,
                                                // type and exception message are gathered, and all
                                                // of them are logged in one entry below.
                                                error = true;
                                                errorParams = errorParams + string.Format("Atrybut:{0}{1}   TYP:{2}   Wartość:{3} ", fid.Fid, Environment.NewLine, fid.Typ.ToString(), e.Message);
                                            }
                                        }

                                        // Second pass over this product's fields that still have
                                        // no parameter, filling them from row cells.
                                        var fidG = listFidPar
                                            .Where(w => w.link == FidyKat);

                                        Boolean Ean = false;
                                        foreach (AdditionalField fid in fidG)
                                        {
                                            if (a.Parameters.Where(w => w.id == fid.Allegro).FirstOrDefault() == null)
                                            {
                                                Parameter Par = new Parameter();
                                                Par.id = fid.Allegro;

                                                // Part-number fields take PartNo when ReplacePN is
                                                // on, and NumerKatalogowy otherwise.
                                                if (fid.PN)
                                                {
                                                    if (xa) { Par.values = new List<string>() { Row.Cells["PartNo"].Value.ToString() }; }
                                                    else { Par.values = new List<string>() { Row.Cells["NumerKatalogowy"].Value.ToString() }; }
                                                }
                                                else if (fid.Producer)
                                                {
                                                    Par.values = new List<string>() { Row.Cells["Manufacturer"].Value.ToString() };
                                                }
                                                else if (fid.Nazwa.Contains("EAN") && ean.IsValidEan(Row.Cells["EAN"].Value.ToString()))
                                                {
                                                    Par.values = new List<string>() { Row.Cells["EAN"].Value.ToString() };
                                                    // Marks that an EAN parameter was set, so the GTIN
                                                    // step below is skipped.
                                                    Ean = true;
                                                }

                                                // A field that matches none of the three cases keeps
                                                // values null. It is not added and stays in the
                                                // missing list.
                                                if (Par.values != null && Par.values.Count > 0)
                                                {
                                                    a.Parameters.Add(Par);

                                                    PolaDodatkowe.CheckFID f = listFidBrak
                                                            .Where(w => w.Allegro == fid.Allegro)
                                                            .FirstOrDefault();

                                                    if (f != null) { listFidBrak.Remove(f); }
                                                }
                                            }

                                        }

                                        // When no EAN parameter was set but the offer holds a
                                        // valid EAN, the EAN is sent under the field named exactly
                                        // "GTIN (EAN, UPC)". That field may come from any category
                                        // and is added only if not already set. If no such field
                                        // was fetched, the offer's EAN is cleared.
                                        if (!Ean && !string.IsNullOrEmpty(a.EAN))
                                        {
                                            AdditionalField addFid2 = listFidPar.Where(r => r.Nazwa.Equals("GTIN (EAN, UPC)")).FirstOrDefault();
                                            if (addFid2 != null)
                                            {
                                                int itemNum = a.Parameters.Where(w => w.id == addFid2.Allegro).Count();
                                                if (itemNum == 0)
                                                {
                                                    Parameter parEan = new Parameter();
                                                    parEan.id = addFid2.Allegro;
                                                    parEan.values = new List<string>() { Row.Cells["EAN"].Value.ToString() };
                                                    a.Parameters.Add(parEan);
                                                }
                                            }
                                            else { a.EAN = string.Empty; }

                                        }

                                        // First-pass field errors go to the event log only when
                                        // one exists. They do not stop the row.
                                        if (error)
                                        {
                                            if (evLog != null)
                                            {
                                                evLog.WriteEntry(errorParams, System.Diagnostics.EventLogEntryType.Error);
                                            }
                                        }
                                        //Edycja
                                        if (Product == 0 || TrybPracy == 3)
                                        {
                                            // Missing fields block sending unless WithOutChecking
                                            // is set. The row is then not marked as an error, and
                                            // its message only lists the field names, for example
                                            // "Dodatkowe pola: Marka Model".
                                            if (listFidBrak.Count > 0 && xc == false)
                                            {
                                                RP.Error = false;
                                                RP.Komunikat = "Dodatkowe pola: " + String.Join(" ", listFidBrak.Select(p => p.Nazwa).ToArray());
                                                evLog.WriteEntry(string.Format("Aukcja: {0}, Nie dodano aukcji. Brak pól dodatkowych: {1}", a.Symbol, "Dodatkowe pola: " + String.Join(" ", listFidBrak.Select(p => p.Nazwa).ToArray())), System.Diagnostics.EventLogEntryType.Error);
                                            }
                                            else
                                            {
                                                // Wyslij creates or updates the offer using both
                                                // connection strings. On success a.Aukcja holds the
                                                // offer number, and Szkic tells whether only a draft
                                                // was made.
                                                if (a.Wyslij(IdUstawienia, uAllegro, ConnStrEmo, ConnStr))
                                                {
                                                    RP.Error = false;
                                                    RP.Szkic = false;

                                                    // For a draft, the message returned by the send is
                                                    // used when present. Otherwise the draft number is
                                                    // reported.
                                                    if (a.Szkic)
                                                    {
                                                        if (!string.IsNullOrEmpty(a.ErrMsg))
                                                        {
                                                            RP.Komunikat = a.ErrMsg;
                                                            RP.Szkic = true;
                                                        }
                                                        else
                                                        {
                                                            RP.Komunikat = string.Format("Dodany szkic aukcji: {0}", a.Aukcja);
                                                            RP.Szkic = true;
                                                        }
                                                    }
                                                    else { RP.Komunikat = "Wystawiono"; }

                                                    RP.Numer = a.Aukcja.ToString();
                                                    //ustawiamy cenę lub jeżeli 0 to kończymy
                                                    if (a.Ended & Qty == 0)
                                                    {
                                                        // An offer that came back ended while the capped
                                                        // quantity is 0 is closed in the database, and its
                                                        // message replaces the send result.
                                                        zakonczAukcjeBaza(a.Aukcja, Produkt, conn);
                                                        RP.Komunikat = "Auction: " + a.Aukcja + " is ended";
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the local records get the capped
                                                        // quantity and the rounded Price, and a history row
                                                        // is written.
                                                        AktualizacjaStan(a.Aukcja, (int)Qty);
                                                        AktualizacjaCeny(a.Aukcja, dQtyA);

                                                        // _buy is read from the Price cell with the machine
                                                        // culture, and _index is 0 when the index cell is
                                                        // not a number.
                                                        decimal _price = 0; decimal _buy = 0; int _index = 0;

                                                        decimal.TryParse(Row.Cells["Price"].Value.ToString(), out _buy);
                                                        int.TryParse(Row.Cells["index"].Value.ToString(), out _index);

                                                        // The history procedure runs on the shared
                                                        // connection. If it throws, the row is reported
                                                        // through the per-row catch even though the offer
                                                        // has already been sent.
                                                        SqlCommand cmd = new SqlCommand("dbo.allegro_offer_add_history", conn);
                                                        cmd.CommandType = CommandType.StoredProcedure;

                                                        cmd.Parameters.Add("@settings_id", SqlDbType.Int).Value = IdUstawienia;
                                                        cmd.Parameters.Add("@offer_id", SqlDbType.BigInt).Value = a.Aukcja;
                                                        // Convert.ToInt32 throws on a product id that is not
                                                        // a number, which also lands in the per-row catch.
                                                        cmd.Parameters.Add("@produkt_id", SqlDbType.Int).Value = Convert.ToInt32(Row.Cells["Produkt_Id"].Value.ToString());
                                                        cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 50).Value = Row.Cells["Symbol"].Value.ToString();
                                                        cmd.Parameters.Add("@curent_min_price", SqlDbType.Money).Value = dQtyA;
                                                        cmd.Parameters.Add("@current_stock", SqlDbType.Int) .Value = (int)Qty;
                                                        cmd.Parameters.Add("@new_price", SqlDbType.Money).Value = _price;
                                                        cmd.Parameters.Add("@cennik", SqlDbType.NVarChar, 50).Value = Row.Cells["Cennik"].Value.ToString();
                                                        cmd.Parameters.Add("@new_buy_now", SqlDbType.Money).Value = _buy;
                                                        cmd.Parameters.Add("@rownum", SqlDbType.Int).Value = _index;

                                                        cmd.ExecuteNonQuery();
                                                    }
                                                }
                                                else if (a.Ended & Qty == 0)
                                                {
                                                    // When the send fails but the offer is ended and the
                                                    // quantity is 0, the offer is still closed in the
                                                    // database.
                                                    zakonczAukcjeBaza(a.Aukcja, Produkt, conn);
                                                    RP.Komunikat = "Auction: " + a.Aukcja + " is ended";
                                                }
                                                else
                                                {
                                                    // A failed send is reported with Error true and
                                                    // the message from the send.
                                                    RP.Error = true;
                                                    RP.Komunikat = "Błąd: " + a.ErrMsg;
                                                }

                                                // Validation errors returned by the send are logged
                                                // one entry each. The offer number is included only
                                                // once one has been assigned.
                                                if (a.Validation != null)
                                                {
                                                    if (a.Validation.errors?.Count > 0)
                                                    {
                                                        foreach (Error err in a.Validation.errors)
                                                        {
                                                            if (a.Aukcja > 0)
                                                            { evLog.WriteEntry($"Symbol: {a.Symbol}{System.Environment.NewLine} {err.message}{System.Environment.NewLine} {err.code}{System.Environment.NewLine} Allegro ({a.Aukcja}){System.Environment.NewLine}", System.Diagnostics.EventLogEntryType.Error); }
                                                            else
                                                            { evLog.WriteEntry($"Symbol: {a.Symbol}{System.Environment.NewLine} {err.message}{System.Environment.NewLine} {err.code}{System.Environment.NewLine}", System.Diagnostics.EventLogEntryType.Error); }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (Product > 0)
                                        {
                                            // For an existing offer reaching this point, mode 5
                                            // runs the price block and then the stock block. A
                                            // failed price update leaves its text, and the stock
                                            // block appends to it.
                                            if (TrybPracy == 5 || TrybPracy == 1) //aktualizuj ceny
                                            {
                                                PriceItem PI = new PriceItem();
                                                PI.idOferty = Product;

                                                // The same start-price and buy-now rule as the mode
                                                // 1 price update above.
                                                if (Qty > 1)
                                                {
                                                    PI.cenaStartowa = 0f;
                                                    PI.kupTeraz = (float)dQtyB;
                                                }
                                                else
                                                {
                                                    if (BuyNow)
                                                    {
                                                        PI.cenaStartowa = 0f;
                                                        PI.kupTeraz = (float)dQtyB;
                                                    }
                                                    else
                                                    {
                                                        PI.cenaStartowa = (float)dQtyA;
                                                        PI.kupTeraz = (float)dQtyB;
                                                    }

                                                }

                                                if (a.AktualizacjaCen(IdUstawienia, PI, uAllegro))
                                                { RP.Error = false; RP.Numer = Product.ToString(); AktualizacjaCeny(Product, dQtyB); }
                                                else
                                                { RP.Error = true; RP.Komunikat = string.Format("Update Price Error: {0}", a.ErrMsg); RP.Numer = Product.ToString(); }
                                            }

                                            // Stock update for an existing offer. The local stock
                                            // record changes only after the online call succeeds.
                                            if (TrybPracy == 5 || TrybPracy == 2) //aktualizuj stany
                                            {
                                                QuantityItem QI = new QuantityItem();
                                                QI.idOferty = Product;
                                                QI.quantity = (int)Qty;

                                                if (a.AktualizacjaStanow(IdUstawienia, QI, uAllegro))
                                                { RP.Error = false; RP.Komunikat = "Update Qty:ok"; RP.Numer = Product.ToString(); AktualizacjaStan(Product, (int)Qty); }
                                                else
                                                { RP.Error = true; RP.Komunikat = RP.Komunikat + string.Format("Update Qty Error: {0}", a.ErrMsg); RP.Numer = Product.ToString(); }
                                            }
                                        }
                                        else { RP.Error = false; RP.Komunikat = "Produkt nie ma aukcji"; }
                                    }
                                }
                                else if ((Qty <= 0) & (a.Aukcja > 0))
                                {

                                    // Ending offers at zero or negative stock depends on
                                    // CzyZakonczyc. When it is off, the row is reported as an
                                    // error that shows its quantity.
                                    Boolean Zakoncz = uAllegro.CzyZakonczyc;
                                    Int64.TryParse(Row.Cells["Aukcja"].Value.ToString(), out Product);
                                    if (Zakoncz)
                                    {
                                        //zakonczamy bo 0 stan
                                        if (a.ZakonczenieOferty(a.Aukcja, IdUstawienia, uAllegro))
                                        {
                                            // After the offer is ended online, it is also closed
                                            // in the database under the Update key.
                                            RP.Error = false; RP.Numer = Product.ToString(); zakonczAukcjeBaza(a.Aukcja, Produkt, conn);
                                        }
                                        else
                                        {
                                            RP.Error = true; RP.Komunikat = a.ErrMsg; RP.Numer = Product.ToString();
                                        }
                                    }
                                    else
                                    { RP.Error = true; RP.Komunikat = "Nie zakończono. Stan: " + Qty.ToString(); }
                                }
                                else { RP.Error = false; RP.Komunikat = "Produkt nie ma aukcji"; if (Qty == 0) { RP.Komunikat = RP.Komunikat + ", Brak w magazynie"; } }
                            }
                            catch (Exception ex)
                            {
                                // An exception in a row is reported with Error true and its
                                // message. The loop then carries on with the next row.
                                RP.Error = true;
                                RP.Komunikat = ex.Message;
                                if (evLog != null)
                                {
                                    // The log entry names the product and symbol of the failing
                                    // row, and is written only when an event log exists.
                                    evLog.WriteEntry(string.Format("Produkt: {0}, Symbol: {1}, Wystąpił Błąd: {2}", Row.Cells["Nazwa"].Value.ToString(), Row.Cells["Symbol"].Value.ToString(), ex.Message), System.Diagnostics.EventLogEntryType.Error);
                                }
                            }

                            // The entry is added whichever path the row took, including the
                            // per-row catch.
                            showRaport.Add(RP);
                            // Passes the row count as the progress value. For example, the third
                            // row of 40 reports 3 with the text "3 / 40", where 40 comes from
                            // ileProduktow.
                            bWexport.ReportProgress(Ile, string.Format("{0} / {1}", Ile, ileProduktow));
                            Ile = Ile + 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception outside a row's own try ends the loop. Rows handled before
                        // it stay in showRaport, and the message is logged when an event log
                        // exists.
                        if (evLog != null)
                        {
                            evLog.WriteEntry("Wystąpił Błąd: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                        }
                    }
                    finally
                    {
                        // Drops the reference to the last row's template, whether the loop
                        // finished, was cancelled or stopped on an error.
                        a = null;
                    }
                    // Closes the connection after the loop, and the using block then disposes it.
                    conn.Close();
                }
            }
        }
    }
}
