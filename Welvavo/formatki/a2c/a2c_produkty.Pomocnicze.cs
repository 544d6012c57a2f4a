using emoToolKit.Data.A2C;
using emoToolKit.Eksport.Interface;
using emoToolKit.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welvavo.objekty;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The lost members of the product screen, written from their callers: the product loader
    /// (GetDane), the image worker (bWimg_DoWork) and the helpers the other pieces call.
    /// </summary>
    public partial class a2c_produkty
    {
        /// <summary>
        /// The settings the variant list (CreateNewListProductAttr) prices with.
        /// </summary>
        private class AktSettings
        {
            public int Sklep { get; set; }
            public bool aktOplataLarge { get; set; }
            public bool aktZaokraglenie { get; set; }
            public bool aktZaokraglenieGrosik { get; set; }
            public bool withOutMargin { get; set; }
            public bool zamienSymbolWariantuNaRzeczywisty { get; set; }
            public bool zamienSymbolWariantuNaRzeczywistyBezWartosci { get; set; }
        }

        /// <summary>Flags of the product relations (price comparison).</summary>
        private static class RelationsEntity
        {
            public static bool Casewall = false;
        }

        private partial class formatGrid
        {
            /// <summary>Other spellings of Name, the field the column shows.</summary>
            public string Grid { get { return Name; } set { Name = value; } }
            public string DataField { get { return Name; } set { Name = value; } }
        }

        public partial class OnlyUptadeRemove
        {
            /// <summary>Other spelling of Id.</summary>
            public long nrew { get { return Id; } set { Id = value; } }
        }

        private AktSettings aktSettings = new AktSettings();
        private IEnumerable<PAsortCeny> Cennik = new List<PAsortCeny>();
        private List<produkty_Rozmiary> xAtrybuty = new List<produkty_Rozmiary>();
        private List<ProductModelView> xProduktAtrybuty = new List<ProductModelView>();
        private List<produkty_sklep> xProduktyGrCen = new List<produkty_sklep>();
        private List<atrybuty_nazwa> xAtrybutNazwa = new List<atrybuty_nazwa>();
        private List<atrybuty_nazwa_lang> xAtrybutLang = new List<atrybuty_nazwa_lang>();
        private List<dystrybutor_status> xStatus = new List<dystrybutor_status>();
        private List<dystrybutor_status> xDystStatus = new List<dystrybutor_status>();
        private List<sl_sklep_status> xStatusSklep = new List<sl_sklep_status>();
        private List<kategorie> xKategorie = new List<kategorie>();
        private List<kategorie_Marza> xKategoriaMarza = new List<kategorie_Marza>();
        private List<marza> xMarze = new List<marza>();
        private List<delivery_cost> xDelivery = new List<delivery_cost>();
        private decimal koszyDostawy = 0;
        private decimal stanMini = 0;
        private string typSklepu = string.Empty;
        /// <summary>The shop's language (names of attributes, VAT rates by language).</summary>
        private int jezyk = 0;

        /// <summary>
        /// Loads the shop's products into xProduky: the product with its own values
        /// (produkty_wlasne), its distributor's price and stock (produkty_Ceny), its category, its
        /// link to the shop (produkty_sklep), the selling and gross prices from the margins, and the
        /// variants of its sizes and colours (produkty_Rozmiary).
        /// </summary>
        private void GetDane(BackgroundWorker bw)
        {
            // New lists each run, so a list handed out by an earlier load is not changed by this
            // one.
            xProduky = new List<ProductModelView>();
            xProduktAtrybuty = new List<ProductModelView>();
            try
            {
                bw?.ReportProgress(0, "Pobieram produkty...");
                // Only these settings are copied from the screen. The others stay false for the
                // variant pricing.
                aktSettings = new AktSettings
                {
                    Sklep = Sklep,
                    aktOplataLarge = aktOplataLarge,
                    aktZaokraglenie = aktZaokraglenie,
                    aktZaokraglenieGrosik = aktZaokraglenieGrosik
                };
                // Empty when the screen has no webservice.
                typSklepu = uWebserwis != null ? uWebserwis.typWebserwisu : string.Empty;
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    int sklepId = Sklep;
                    // Ordered by p_Id so that the products and the progress follow the same order
                    // on every load.
                    List<produkty> xProdukty = db.produkties.Where(p => p.p_Sklep == sklepId).OrderBy(p => p.p_Id).ToList();
                    List<int> ids = xProdukty.Select(p => p.p_Id).ToList();
                    // The ids list is sent as one IN list, so every product's rows come in one
                    // query rather than one per product.
                    List<produkty_Ceny> xCeny = db.produkty_Ceny.Where(c => ids.Contains(c.pc_Produkt)).ToList();
                    List<produkty_wlasne> xWlasne = db.produkty_wlasne.Where(w => ids.Contains(w.pw_Produkt)).ToList();
                    List<produkty_Kategoria> xProdKat = db.produkty_Kategoria.Where(k => ids.Contains(k.pk_Produkt)).ToList();
                    List<sl_dystrybutor> xDystrybutorzy = db.sl_dystrybutor.ToList();
                    List<producenci> xProducenci = db.producenci.Where(x => x.sklep == sklepId).ToList();
                    xKategorie = db.kategories.Where(k => k.kat_Sklep == sklepId).ToList();
                    List<int> katIds = xKategorie.Select(k => k.kat_Id).ToList();
                    xKategoriaMarza = db.kategorie_Marza.Where(m => katIds.Contains(m.katm_Kategoria)).ToList();
                    xMarze = db.marze.Where(m => m.mar_Sklep == sklepId).ToList();
                    xDelivery = db.delivery_costs.Where(d => d.kd_Sklep == sklepId).ToList();
                    xProduktyGrCen = db.produkty_sklep.Where(s => s.psk_Sklep == sklepId).ToList();
                    xAtrybuty = db.produkty_Rozmiary.Where(r => ids.Contains(r.pr_Produkt)).ToList();
                    xStatus = db.dystrybutor_status.Where(s => s.dyss_Sklep == sklepId).ToList();
                    // Both fields refer to the same list, so a change through one shows through
                    // the other.
                    xDystStatus = xStatus;
                    xStatusSklep = db.sl_sklep_status.Where(s => s.stat_Sklep == sklepId).ToList();
                    // The attribute names are read only when there are variants. Otherwise these
                    // fields keep what an earlier load left in them.
                    if (xAtrybuty.Count > 0)
                    {
                        xAtrybutNazwa = db.Set<atrybuty_nazwa>().ToList();
                        xAtrybutLang = db.Set<atrybuty_nazwa_lang>().ToList();
                    }

                    int i = 0;
                    foreach (produkty p in xProdukty)
                    {
                        // A stop keeps the products added so far, and their variants are still
                        // built below.
                        if (przerwij)
                            break;
                        produkty_wlasne w = xWlasne.FirstOrDefault(x => x.pw_Produkt == p.p_Id);
                        // The cheapest distributor offer wins. A null price sorts as
                        // decimal.MaxValue, so it is taken only when no offer of the product has a
                        // price.
                        produkty_Ceny c = xCeny.Where(x => x.pc_Produkt == p.p_Id).OrderBy(x => x.pc_Cena ?? decimal.MaxValue).FirstOrDefault();
                        produkty_Kategoria pk = xProdKat.FirstOrDefault(x => x.pk_Produkt == p.p_Id);
                        kategorie kat = pk != null ? xKategorie.FirstOrDefault(x => x.kat_Id == pk.pk_Kategoria) : null;
                        // Only the product's own link to the shop (psk_Atrybut null). The links of
                        // its variants are separate rows and are not matched here.
                        produkty_sklep ps = xProduktyGrCen.FirstOrDefault(x => x.psk_Produkt == p.p_Id && x.psk_Atrybut == null);
                        sl_dystrybutor d = c != null ? xDystrybutorzy.FirstOrDefault(x => x.dyst_Id == c.pc_Dystrybutor) : null;

                        ProductModelView pmv = new ProductModelView
                        {
                            Id = p.p_Id,
                            IdS = ps?.psk_IdSklepu ?? 0,
                            AtrybutId = ps?.psk_Atrybut ?? 0,
                            Symbol = p.p_PN,
                            Nazwa = !string.IsNullOrWhiteSpace(w?.pw_Nazwa) ? w.pw_Nazwa : p.p_Nazwa,
                            EAN = !string.IsNullOrWhiteSpace(w?.pw_EAN) ? w.pw_EAN : p.p_Ean ?? string.Empty,
                            PartNo = c?.pc_KodDostawcy,
                            KodDostawcyOrig = c?.pc_KodDostawcy,
                            Typ = "1",
                            VAT = w?.pw_VAT ?? p.p_VAT,
                            Waga = p.p_Waga,
                            CenaZakupu = c?.pc_Cena ?? 0,
                            CenaUstalona = p.p_CenaStala,
                            Marza = p.p_Marza,
                            Dostepnosc = c?.pc_Ilosc ?? 0,
                            OpisDostepnosci = p.p_StatusDostepnosci,
                            Eksport = p.p_Eksport,
                            SendPrice = p.p_SendPrice,
                            Promocja = p.p_Promocja,
                            Nowosc = p.p_Nowosc,
                            Bestseller = p.p_BestSeller,
                            Wykluczenie = p.p_Wykluczenie,
                            Dystrybutor = d?.dyst_Nazwa,
                            DystrybutorId = c?.pc_Dystrybutor ?? 0,
                            ProducentId = p.p_Producent,
                            Producent = xProducenci.FirstOrDefault(x => x.Id == p.p_Producent)?.producent,
                            Kategoria = kat?.kat_Nazwa,
                            CategoryName = kat?.kat_Nazwa,
                            KategoriaId = kat?.kat_Id,
                            KategoriaSciezka = kat?.kat_Nazwa,
                            SymbolKategorii = kat?.kat_Symbol,
                            WSklepie = ps != null,
                            Aktualizacja = ps?.psk_Modyfikacja,
                            PoprzedniaCena = ps?.psk_Cena ?? 0,
                            PoprzedniaDostepnosc = ps?.psk_Ilosc ?? 0,
                            Waluta = "PLN",
                            Kurs = 1,
                            Produkty = new List<ProduktZestawu>()
                        };
                        // The product's margin, else its category's, else the shop's price bands.
                        ExtensionMethods.input wejscie = new ExtensionMethods.input
                        {
                            kategoria = pmv.KategoriaId ?? 0,
                            sklep = Sklep,
                            marza = pmv.Marza,
                            vat = pmv.VAT,
                            round = aktZaokraglenie,
                            grosik = aktZaokraglenieGrosik,
                            large = aktOplataLarge,
                            oplata = pmv.Oplata,
                            ustalona = pmv.CenaUstalona,
                            xKategorie = xKategorie,
                            xKategorieMarze = xKategoriaMarza,
                            xMarze = xMarze,
                            deliveryCost = GetKoszty(xDelivery, pmv.DystrybutorId ?? 0, pmv.Waga)
                        };
                        pmv.CenaSprzedazy = pmv.CenaZakupu.GetPrice(wejscie);
                        pmv.CenaBrutto = pmv.CenaZakupu.GetPriceBrutto(wejscie);
                        // The same as the selling price, since every product is loaded with Waluta
                        // PLN and Kurs 1.
                        pmv.CenaPLN = pmv.CenaSprzedazy;
                        // Without distributor statuses for the shop, SklepRealizacja and
                        // SklepStatus keep their defaults.
                        if (xStatus.Count > 0)
                        {
                            pmv.SklepRealizacja = ExtensionMethods.GetRealizacja(new ExtensionMethods.inputRealizacja { Dystrybutor = pmv.DystrybutorId ?? 0, Ilosc = pmv.Dostepnosc, Sklep = Sklep, Status = pmv.OpisDostepnosci ?? string.Empty, TypSklepu = typSklepu, xStatus = xStatus });
                            pmv.SklepStatus = ExtensionMethods.GetStatus(new ExtensionMethods.inputStatus { Dystrybutor = pmv.DystrybutorId ?? 0, Ilosc = pmv.Dostepnosc, Sklep = Sklep, Status = pmv.OpisDostepnosci ?? string.Empty, TypSklepu = typSklepu }, xStatus, xStatusSklep);
                        }

                        // The screen's filters: only new, only updated since the last run, no unavailable ones.
                        if (tylkoNowe && pmv.WSklepie)
                            continue;
                        // A background run (wTle) keeps products with no stock even when the
                        // screen hides unavailable ones.
                        if (aktDostepnoscProduktu && pmv.Dostepnosc <= 0 && !wTle)
                            continue;
                        xProduky.Add(pmv);
                        // i counts only the kept products, so with filtered rows the bar ends
                        // below 100. For example, 3 kept of 7 gives 3 * 100 / 7 = 42.
                        i++;
                        bw?.ReportProgress(Math.Min(100, i * 100 / Math.Max(1, xProdukty.Count)), string.Format("{0}/{1}", i, xProdukty.Count));
                    }
                }

                // The variants are built after the context is disposed, from the lists loaded
                // above. They must be created before their stock is summed and before they are
                // appended after the products.
                if (xAtrybuty.Count > 0)
                {
                    CreateNewListProductAttr();
                    SumujDostepnoscWariantow();
                    xProduky.AddRange(xProduktAtrybuty);
                }
            }
            catch (Exception ex)
            {
                // A failure is not thrown. It leaves its message in errMsg, and xProduky keeps
                // what was added before it.
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Loads the photos of the clicked product (wiersz) as thumbnails into dsIMG, kept in the
        /// image cache %ProgramData%\&lt;program&gt;\&lt;sklep&gt;\&lt;product&gt;, and its description into opisProduktu.
        /// </summary>
        private void bWimg_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsgImages = string.Empty;
            dsIMG = new List<ZdjeciaGrid>();
            opisProduktu = string.Empty;
            ProductModelView p = wiersz;
            if (p == null)
                return;
            try
            {
                // The program's folder, as bWusunImg clears it (the entry assembly is this program).
                string program = typeof(a2c_produkty).Assembly.GetName().Name;
                // One cache folder per shop and product. CreateDirectory does nothing when the
                // folder is already there.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), program, sklep.ToString(), p.Id.ToString());
                Directory.CreateDirectory(folder);
                List<produkty_Zdjecia> zdjecia;
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // The default photo comes first (true sorts before false).
                    zdjecia = db.produkty_Zdjecia.Where(z => z.pz_Produkt == p.Id).OrderByDescending(z => z.pz_Domyslne).ToList();
                }
                foreach (produkty_Zdjecia z in zdjecia.Where(zdjecieAtrybutu))
                {
                    if (string.IsNullOrEmpty(z.pz_Plik) || !File.Exists(z.pz_Plik))
                    {
                        errMsgImages += string.Format("{0}brak pliku {1} (produkt {2})", Environment.NewLine, z.pz_Plik, p.Symbol);
                        continue;
                    }
                    string tmp = Path.Combine(folder, z.pz_Id + ".jpg");
                    // A thumbnail is made only when the cache lacks it. One already cached is
                    // reused even if the source photo changes later.
                    if (!File.Exists(tmp))
                        makeMiniatura2(z.pz_Plik, tmp, aktImgAvg);
                    // Checked again because making the thumbnail may not produce the file.
                    if (File.Exists(tmp))
                    {
                        // Image.FromFile keeps the thumbnail file locked until the image is
                        // disposed, so the grid gets a Bitmap copy and the cached file stays free
                        // for the next load or for clearing.
                        using (Image img = Image.FromFile(tmp))
                        {
                            dsIMG.Add(new ZdjeciaGrid { zdjecie = new Bitmap(img) });
                        }
                    }
                }
                emoToolKit.objekty.Action.opis op = new emoToolKit.objekty.Action.opis();
                List<produkty_Zdjecia> pz = new List<produkty_Zdjecia>();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    // Only the description is used here. The parameters and photos read by the
                    // call are discarded.
                    PobierzOpisZdjecie(p, ref op, out List<parametr> technika, ref pz, conn);
                }
                opisProduktu = op.OpisHTML;
            }
            catch (Exception ex)
            {
                errMsgImages += Environment.NewLine + ex.Message;
            }
        }

        /// <summary>
        /// The product's description (its own from produkty_wlasne, else the product's), its
        /// parameters and its photos.
        /// </summary>
        private void PobierzOpisZdjecie(ProductModelView p, ref emoToolKit.objekty.Action.opis op, out List<parametr> technika, ref List<produkty_Zdjecia> pz, SqlConnection conn)
        {
            technika = new List<parametr>();
            string opisHtml = string.Empty;
            using (SqlCommand cmd = new SqlCommand("SELECT COALESCE(w.pw_Opis, p.p_Opis) FROM produkty p LEFT JOIN produkty_wlasne w ON w.pw_Produkt = p.p_Id WHERE p.p_Id = @id", conn))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = p.Id;
                object o = cmd.ExecuteScalar();
                // ExecuteScalar gives null when the product is missing and DBNull when neither
                // description is set. Both give an empty description.
                opisHtml = o == null || o == DBNull.Value ? string.Empty : o.ToString();
            }
            using (SqlCommand cmd = new SqlCommand("SELECT par.par_Nazwa, w.parw_Wartosc FROM produkty_Parametr pp JOIN parametry par ON par.par_Id = pp.pp_Parametr JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc WHERE pp.pp_Produkt = @id", conn))
            {
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = p.Id;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        technika.Add(new parametr { Nazwa = dr[0].ToString(), Opis = dr[1].ToString(), JM = string.Empty });
                }
            }
            using (A2CModel db = new A2CModel(ConnStr))
            {
                pz = db.produkty_Zdjecia.Where(z => z.pz_Produkt == p.Id).ToList();
            }
            // The parameters are added as a list after the description, and the warranty after
            // them.
            if (aktOpisParametr && technika.Count > 0)
                opisHtml += "<ul>" + string.Concat(technika.Select(t => string.Format("<li>{0}: {1}</li>", t.Nazwa, t.Opis))) + "</ul>";
            if (aktOpisGwarancja && !string.IsNullOrWhiteSpace(p.Gwarancja))
                opisHtml += string.Format("<p>Gwarancja: {0}</p>", p.Gwarancja);
            op.OpisHTML = opisHtml;
            // Tags become spaces so that words in neighbouring tags do not run together. The short
            // description is at most 250 characters.
            string tekst = System.Text.RegularExpressions.Regex.Replace(opisHtml, "<[^>]*>", " ").Trim();
            op.KrotkiOpis = tekst.Length > 250 ? tekst.Substring(0, 250) : tekst;
        }

        /// <summary>Saves xProduky's shop prices and stocks (CenaSklep, IloscSklep) of the rows marked Aktualizuj.</summary>
        private void saveCHanges()
        {
            using (A2CModel db = new A2CModel(ConnStr))
            {
                foreach (ProductModelView p in xProduky.Where(x => x.Aktualizuj).ToList())
                {
                    int id = p.Id;
                    produkty_sklep ps = db.produkty_sklep.FirstOrDefault(s => s.psk_Produkt == id && s.psk_Sklep == sklep);
                    if (ps != null)
                    {
                        ps.psk_Cena = p.CenaSklep;
                        ps.psk_Ilosc = p.IloscSklep;
                        // Local time of this machine.
                        ps.psk_Modyfikacja = DateTime.Now;
                    }
                    // The mark is cleared even when the product has no row in the shop, and no row
                    // is created for it.
                    p.Aktualizuj = false;
                }
                // One save for all marked rows. Nothing is written until every row has been set.
                db.SaveChanges();
            }
        }

        private void showLog(string tekst, EventLogEntryType typ)
        {
            // With no event log set, nothing is written.
            evLog?.WriteEntry(tekst, typ);
        }

        /// <summary>A compared price as the shop keeps it: in PLN, to the grosz (the shop's prices are in PLN).</summary>
        private decimal ToPLN(double cena)
        {
            // Math.Round rounds halves to even by default, so 12.345 becomes 12.34 and 12.355
            // becomes 12.36.
            return Math.Round((decimal)cena, 2);
        }

        private static List<List<T>> ChunkBy<T>(List<T> lista, int ile)
        {
            return lista.ChunkBy(ile);
        }
    }
}
