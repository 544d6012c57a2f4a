/*
 * Builds one ProduktInput export record from a product view row and its update settings, filling
 * identity, flags, attributes, description, prices, stock, categories and pictures in that order.
 * The update method picks a full or partial update; only a full update loads description and
 * pictures through PobierzOpisZdjecie and reads category mappings from the database over
 * prop.Conn. The webservice type from uWebserwis.typWebserwisu is compared with fixed code strings
 * to pick availability and picture rules. Failures in category mapping and picture handling are
 * written to evLog when it is set, and the record is still returned. When
 * uProdukty.EksportujDoPlikuZamiastDoSklepu is set, the record is also added to
 * xProductEksportFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using emo.Core;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emoToolKit;
using emoToolKit.Data.A2C;
using emoToolKit.Eksport.Interface;
using emoToolKit.Eksport.Interface.Produkt;
using emoToolKit.ERP.web;
using emoToolKit.Eksport;
using static emoToolKit.Eksport.produkt;
using emoToolKit.Data;
using emoToolKit.objekty.Action;
using emoToolKit.objekty;
using Telerik.WinControls.UI;
using emo.Connection;
using emo.Context;
namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Przygotowanie do eksportu
        /// </summary>
        private ProduktInput Przetworz(ProductModelView p, UpdateProperties prop, out TypAktualizacji typAktualizacji, out List<parametr> technika)
        {
            // b is filled by every step below and returned; technika starts as an empty list so
            // the out parameter is assigned even when no full update loads it.
            var b = new ProduktInput();
            technika = new List<parametr>();
            // c holds the webservice type; the availability and picture rules below compare it
            // with fixed code strings.
            var c = uWebserwis.typWebserwisu;
            // Typ "2" makes a combination; any other value, null included, gives a single product.
            // This choice later drives p_PN, the attribute block, whether categories are mapped
            // and how pictures are filtered.
            if (p.Typ == "2")
            {
                b.Typ = ProduktInput.TypProduktu.Kombinacja;
            }
            else
            {
                b.Typ = ProduktInput.TypProduktu.Pojedynczy2;
            }
            // Partial update when metodaAktualizacji is 2, or when it is 3 and the product already
            // exists (czyJest); every other case is a full update. Example: method 3 with czyJest
            // false gives Calosc.
            if (((prop.metodaAktualizacji == 2) || ((prop.metodaAktualizacji == 3) && (prop.czyJest))))
            {
                typAktualizacji = TypAktualizacji.Czesc;
            }
            else
            {
                typAktualizacji = TypAktualizacji.Calosc;
            }
            // Null ids fall back to 0 through default(int). The EAN is sent only when
            // ean.IsValidEan accepts it, else an empty string. For a combination p_PN is the
            // parent symbol and p_PNcecha the row's own symbol; for a single product p_PN is its
            // own symbol and p_PNcecha is empty. KategoriaId here is a default that the category
            // section may replace.
            b.Wlasciwosci = new emoToolKit.Eksport.Interface.Produkt.Properties
            {
                p_AtrybutId = p.AtrybutId ?? default(int),
                Dystrybutor = p.DystrybutorId ?? default(int),
                DystrybutorNazwa = p.Dystrybutor,
                czyProduktMaAtrybuty = prop.czyProduktMaAtrybuty,
                Flaga = "", //String.Empty;
                FlagaWartosc = "", //String.Empty;
                Gabaryt = "", //String.Empty;
                KategoriaId = "1732045636",
                p_DataPromocji = "", //String.Empty;
                p_DataPromocjiHurt = "", //String.Empty;
                p_Id = (int)p.Id,
                Produkt = (int)p.Id,
                p_KluczObcy = p.Id.ToString(),
                p_KluczObcyRodzic = prop.SklepIdJest,
                p_kodkreskowy = ean.IsValidEan(p.EAN.ToString()) ? p.EAN.ToString() : "",
                p_NumerDostawcy = p.PartNo,
                p_PKWIU = "", //String.Empty;
                p_PN = b.Typ == ProduktInput.TypProduktu.Kombinacja ? p.SymbolRodzica : p.Symbol,
                p_PNcecha = b.Typ == ProduktInput.TypProduktu.Kombinacja ? p.Symbol : "", //String.Empty;
                symbolRodzica=p.SymbolRodzica,
                pro_KluczObcy=p.ProducentId.ToString(),
                SklepId = p.IdS ?? default(int),
                p_Waga = p.Waga,
                p_Wirtualny = 0

            };
            // Every marketing flag starts off: all booleans false and the forwarder choice empty.
            b.AtrybutyProduktu = new emoToolKit.Eksport.Interface.Produkt.ProduktNa
            {
                p_BestSeller = false,
                p_DostawaGratis = false,
                p_Negocjuj = false,
                p_Nowosc = false,
                p_Promocja = false,
                p_PromocjaHurt = false,
                p_Start = false,
                p_WyborSpedytora = "", //String.Empty;
                p_Wyprzedaz = false,
                p_Zapowiedz = false,
            };
            // A combination sends its own two attribute names and values, leaving slots three to
            // five empty; a single product with attributes sends two variant name/value pairs from
            // prop instead; any other single product leaves Atrybut unset.
            if (b.Typ == ProduktInput.TypProduktu.Kombinacja)
            {
                b.Atrybut = new Atrybut
                {
                    Nazwa = p.Atrybut,
                    Nazwa2 = p.Atrybut2,
                    Nazwa3 = "", //String.Empty;
                    Nazwa4 = "", //String.Empty;
                    Nazwa5 = "", //String.Empty;
                    Wartosc = p.Wartosc,
                    Wartosc2 = p.Wartosc2,
                    Wartosc3 = "", //String.Empty;
                    Wartosc4 = "", //String.Empty;
                    Wartosc5 = "", //String.Empty;
                    SeparatorAtrybutu = prop.separatorAtrybutu,
                    variantImage = "",
                };
            }
            else if (prop.czyProduktMaAtrybuty)
            {
                b.Atrybut = new Atrybut
                {
                    SeparatorAtrybutu = prop.separatorAtrybutu,
                    Wariant = new Wariant { Name = prop.wariant, Value = prop.wariantValue },
                    Wariant2 = new Wariant { Name = prop.wariant2, Value = prop.wariant2Value }
                };
            }
            // pz stays an empty list on a partial update, so the picture section then finds
            // nothing to send.
            List<produkty_Zdjecia> pz = new List<produkty_Zdjecia>();
            if (typAktualizacji == TypAktualizacji.Calosc)
            {
                var op = new emoToolKit.objekty.Action.opis();
                pz = new List<produkty_Zdjecia>();
                // PobierzOpisZdjecie fills op with the HTML and short description, replaces
                // technika and fills pz with the product's picture rows, reading over prop.Conn.
                PobierzOpisZdjecie(p, ref op, out technika, ref pz, prop.Conn);

                #region Opis produktu
                b.Opis = new emoToolKit.Eksport.Interface.Produkt.Description
                {
                    Jezyk = "1732045636",
                    MetaDescription = "",
                    MetaKeywords = "",
                    MetaTag = "",
                    MetaTitle = "",
                    p_Dystrybutor = p.Dystrybutor,
                    p_Grupa = "", //String.Empty;
                    p_GrupaId = 0,
                    p_JM = p.JednostkaMiary,
                    p_Nazwa = p.Nazwa,
                    p_Opis = op.OpisHTML,
                    p_Producent = p.Producent,
                    p_Skrot = op.KrotkiOpis,
                    p_Uwaga = "" //String.Empty;
                };
                #endregion Opis produktu
            }
            else
            {
                // A partial update sends only the name and producer in the description.
                b.Opis = new emoToolKit.Eksport.Interface.Produkt.Description
                {
                    p_Producent = p.Producent,
                    p_Nazwa = p.Nazwa,
                };
            }


            #region Cena produktu
            #region XptIntegrator_Produkty_Btn_Eksportuj_Click
            // Local price values; the promotion, wholesale and level values declared here are not
            // changed anywhere else in this method, so they go out as 0.
            decimal CenaBrutto = p.CenaBrutto;
            decimal CenaSRPBrutto = 0;
            decimal CenaPromocjiBrutto = 0;
            decimal CenaPromocjiHurtBrutto = 0;
            decimal Poziom3 = 0;
            decimal Poziom4 = 0;
            decimal Poziom5 = 0;
            decimal Poziom6 = 0;
            decimal Poziom7 = 0;
            decimal Poziom8 = 0;
            decimal Poziom9 = 0;
            decimal CenaZakupu = p.CenaZakupu;
            decimal CenaNetto = p.CenaSprzedazy;
            decimal HurtNetto = 0;
            decimal CenaPromocjiNetto = 0;
            decimal CenaPromocjiHurtNetto = 0;
            decimal cenaSugHurNetto = p.CenaSRP;
            decimal Pozim3NetDisc = 0;
            decimal Poziom4NetDisc = 0;
            decimal Poizm5NetDisc = 0;
            decimal Poziom6NetDisc = 0;
            decimal Poziom7NetDisc = 0;
            decimal Poziom8NetDisc = 0;
            decimal Poziom9NetDisc = 0;
            // Gross purchase price is the net purchase price times (1 + VAT/100), rounded to two
            // decimals.
            decimal CenaZakupuBrutto = Math.Round(p.CenaZakupu * (1 + p.VAT / 100), 2);
            #endregion XptIntegrator_Produkty_Btn_Eksportuj_Click
            // Gross SRP is computed from the net suggested price only when prop.isSRP is set;
            // otherwise it is sent as 0.
            if (prop.isSRP)
            {
                CenaSRPBrutto = Math.Round(cenaSugHurNetto * (1 + p.VAT / 100), 2);
            }
            else
            {
                CenaSRPBrutto = 0;
            }
            // aktEksportBrutto chooses the price set. In this branch promo prices are taken only
            // when p.Promocja is set, and both the Brutto and Netto blocks carry the gross selling
            // price and gross SRP, with every level at 0.
            if (prop.aktEksportBrutto)
            {
                b.Cena = new Price
                {
                    Brutto = new PriceType()
                    {
                        p_CenaZakupu = CenaZakupuBrutto,
                        p_Cena = CenaBrutto,
                        p_Hurt = 0,
                        p_CenaPromo = p.Promocja ? CenaPromocjiBrutto : 0,
                        p_CenaHurtPromo = p.Promocja ? CenaPromocjiHurtBrutto : 0,
                        p_SRP = CenaSRPBrutto,
                        Poziom3 = 0,
                        Poziom4 = 0,
                        Poziom5 = 0,
                        Poziom6 = 0,
                        Poziom7 = 0,
                        Poziom8 = 0,
                        Poziom9 = 0
                    },
                    Netto = new PriceType()
                    {
                        p_CenaZakupu = CenaZakupu,
                        p_Cena = CenaBrutto,
                        p_Hurt = 0,
                        p_CenaPromo = p.Promocja ? CenaPromocjiNetto : 0,
                        p_CenaHurtPromo = p.Promocja ? CenaPromocjiHurtNetto : 0,
                        p_SRP = CenaSRPBrutto,
                        Poziom3 = 0,
                        Poziom4 = 0,
                        Poziom5 = 0,
                        Poziom6 = 0,
                        Poziom7 = 0,
                        Poziom8 = 0,
                        Poziom9 = 0,
                    },
                    p_VAT = p.VAT.ToString(),
                    p_VATSymbol = p.VAT.ToString(),
                    p_Waluta = p.Waluta
                };
            }
            else
            {
                // In this branch promo prices are always 0; Netto carries the net selling price,
                // the net suggested price and the net level values, while Brutto keeps the gross
                // values.
                b.Cena = new Price
                {
                    Brutto = new PriceType
                    {
                        p_CenaZakupu = CenaZakupuBrutto,
                        p_Cena = CenaBrutto,
                        p_Hurt = 0,
                        p_CenaPromo = 0,
                        p_CenaHurtPromo = 0,
                        p_SRP = CenaSRPBrutto,
                        Poziom3 = 0,
                        Poziom4 = 0,
                        Poziom5 = 0,
                        Poziom6 = 0,
                        Poziom7 = 0,
                        Poziom8 = 0,
                        Poziom9 = 0
                    },
                    Netto = new PriceType()
                    {
                        p_CenaZakupu = CenaZakupu,
                        p_Cena = CenaNetto,
                        p_Hurt = HurtNetto,
                        p_CenaPromo = 0,
                        p_CenaHurtPromo = 0,
                        p_SRP = cenaSugHurNetto,
                        Poziom3 = Pozim3NetDisc,
                        Poziom4 = Poziom4NetDisc,
                        Poziom5 = Poizm5NetDisc,
                        Poziom6 = Poziom6NetDisc,
                        Poziom7 = Poziom7NetDisc,
                        Poziom8 = Poziom8NetDisc,
                        Poziom9 = Poziom9NetDisc,
                    },
                    p_VAT = p.VAT.ToString(),
                    p_VATSymbol = p.VAT.ToString(),
                    p_Waluta = p.Waluta,
                };
            }
            #endregion Cena produktu


            #region Stan produktu
            // p_Dostepny is true only for stock above 0. p_Widok is false only when stock is 0 or
            // less and ukryjNiedostepne is set; for example stock 0 with hiding on hides the
            // product. For four webservice codes the status text comes from SklepStatus, for the
            // rest from OpisDostepnosci, and it is empty when that text is blank.
            b.Stan = new emoToolKit.Eksport.Interface.Produkt.Stock()
            {
                czasDost = p.SklepRealizacja.ToString(),
                czasNieDost = p.SklepRealizacja.ToString(),
                Dostawa = "", // String.Empty;
                Ilosc = prop._stan,
                Magazyn = null,
                p_Dostepny = (prop._stan > 0) ? true : false,
                p_Widok = ((prop._stan <= 0) && (prop.ukryjNiedostepne == true)) ? false : true,
                p_CzasDostepnosci = "", //String.Empty;
                p_MinOrder = "", //String.Empty;
                p_Rezerwacja = prop._rezerwacja,
                p_StatusDostepnosci = (((c == "1301461164") || (c == "1860998776") || (c == "1302124634") || (c == "126108387")) ? (!String.IsNullOrWhiteSpace(p.SklepStatus) ? p.SklepStatus : "") : (!String.IsNullOrWhiteSpace(p.OpisDostepnosci) ? p.OpisDostepnosci : "")), // String.Empty;
                p_StatusDostepnosciId = p.SklepStatus,
                typDost = p.SklepStatus,
                typNieDost = p.SklepStatus,
                xmlKomplet = "", // String.Empty;
                SposobDostawy = !String.IsNullOrEmpty(p.SposobDostawy) ? p.SposobDostawy : "", // String.Empty;
                PlanowanaDostawa = !string.IsNullOrWhiteSpace(p.PlanowanaDostawa) ? p.PlanowanaDostawa : "" // String.Empty
            };

            // Records whether the code list below has already set p_CzasDostepnosci, so the
            // fallback rules run only when it has not.
            bool czasDostepnosciUstawiony = false;
            // For these webservice codes a SklepRealizacja that is neither empty nor "0" becomes
            // the availability time as is; for example "5" is used directly, while "0" leaves the
            // flag false.
            if (((c == "1860998776") || (c == "1301461164") || (c == "1969921921") || (c == "1301508870") || (c == "1797257573") || (c == "1860998733") || (c == "1841161806") || (c == "1120301360") || (c == "126108387") || (c == "1862648885")))
            {
                if (p.SklepRealizacja.ToString() != String.Empty)
                {
                    if (p.SklepRealizacja.ToString() != "0")
                    {
                        b.Stan.p_CzasDostepnosci = p.SklepRealizacja.ToString();
                        czasDostepnosciUstawiony = true;
                    }
                }
            }
            if (!czasDostepnosciUstawiony)
            {
                // For this code the status is forced to "17" and the availability time keeps the
                // empty value from the initializer.
                if (c == "1302124634"){
                    b.Stan.p_StatusDostepnosci = "17";
                } else
                {
                    // Picks the xProduky entries whose Id matches a product id listed in
                    // p.Produkty; jestWZestawie is true when at least one matches.
                    var produktyZestawu = xProduky.Where(x => p.Produkty.Any(y => x.Id == y.Produkt)).ToList();
                    bool jestWZestawie = produktyZestawu.Any(x => p.Produkty.Any(y => x.Id == y.Produkt));
                    int? srealizacja = 0;
                    string sstatus = String.Empty;
                    // For a combination with a matching component under this code, the first
                    // match's SklepRealizacja goes into the status id and its SklepStatus into the
                    // time; either one becomes "0" when it is null.
                    if (p.Typ == "2" && jestWZestawie && c == "1969921921")
                    {
                        srealizacja = produktyZestawu.Where(x => p.Produkty.Any(y => x.Id == y.Produkt)).FirstOrDefault()?.SklepRealizacja;
                        sstatus = produktyZestawu.Where(x => p.Produkty.Any(y => x.Id == y.Produkt)).FirstOrDefault()?.SklepStatus;
                        b.Stan.p_StatusDostepnosciId = srealizacja?.ToString() ?? "0";
                        b.Stan.p_CzasDostepnosci = sstatus ?? "0";
                    }
                    else
                    {
                        // Otherwise a non-empty, non-zero SklepRealizacja is used as the time.
                        // Failing that, the time takes typDost or typNieDost (both set from
                        // SklepStatus) by stock, and an empty result becomes "0"; a null status
                        // stays null, because only an empty string is replaced.
                        if (p.SklepRealizacja.ToString() != String.Empty && p.SklepRealizacja.ToString() != "0")
                        {
                            b.Stan.p_CzasDostepnosci = p.SklepRealizacja.ToString();
                        }
                        else
                        {
                            b.Stan.p_CzasDostepnosci = (prop._stan > 0) ? b.Stan.typDost : b.Stan.typNieDost;
                            if (b.Stan.p_CzasDostepnosci == String.Empty) b.Stan.p_CzasDostepnosci = "0";
                        }
                    }
                }
            }
            #endregion Stan produktu

            #region Kategorie produktu
            // Categories are mapped only on a full update of a non-combination product; other
            // records keep the default KategoriaId.
            if (typAktualizacji == TypAktualizacji.Calosc && b.Typ != ProduktInput.TypProduktu.Kombinacja)
            {
                string ProKatSQLQuery = String.Empty;

                try
                {
                    // With MapowanieKategoriiPriorytet the most recently changed mapping comes
                    // first, otherwise the highest Id; the first row is the one that becomes the
                    // main category below.
                    if (uProdukty.MapowanieKategoriiPriorytet)
                    {
                        ProKatSQLQuery = "select pr.KategoriaId, pr.KluczObcy, pr.Kategoria from produkty_kategorie_v pr where pr.ProduktId = @ProduktId order by pr.Changed desc";
                    }
                    else
                    {
                        ProKatSQLQuery = "select pr.KategoriaId, pr.KluczObcy, pr.Kategoria from produkty_kategorie_v pr where pr.ProduktId = @ProduktId order by pr.Id desc";
                    }

                    // The product id is passed as a parameter rather than written into the query
                    // text.
                    using (SqlDataAdapter da = new SqlDataAdapter(ProKatSQLQuery, prop.Conn))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@ProduktId", p.Id);
                        DataTable res = new DataTable();
                        da.Fill(res);

                        foreach (DataRow dr in res.Rows)
                        {
                            ProKat pk = new ProKat();
                            pk.Produkt = 0;
                            int kat = 0;
                            // A KategoriaId that is not a number parses to 0, so that row is
                            // skipped along with any row whose id is 0 or less.
                            Int32.TryParse(dr["KategoriaId"].ToString(), out kat);
                            if (kat > 0)
                            {
                                pk.Kategoria = kat;
                                pk.KluczObcy = dr["KluczObcy"].ToString();
                                pk.Symbol = b.Wlasciwosci.p_PN;

                                // Each kept row adds a mapping that carries the product's p_PN as
                                // its symbol.
                                b.ProduktyWKategorii.Add(pk);
                            }
                        }
                    }

                    if (b.ProduktyWKategorii.Count > 0)
                    {
                        // The first kept mapping, in query order, replaces the default
                        // KategoriaId; with no kept rows the default stays.
                        b.Wlasciwosci.KategoriaId = b.ProduktyWKategorii.Take(1).Single<ProKat>().Kategoria.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // A query failure is logged with the symbol, name and message, and the record
                    // goes on with whatever mappings were added before the error.
                    if (evLog != null)
                    {
                        evLog.WriteEntry(String.Format("Błąd mapowania kategorii dla symbol: {0} nazwa: {1} Opis: {2}", b.Wlasciwosci.p_PN, b.Opis.p_Nazwa, ex.Message), EventLogEntryType.Error);
                    }
                }
            }
            #endregion Kategorie produktu

            #region Zdjęcia produktu
            // Single products send only visible pictures (pz_Widok 1); combinations send pictures
            // marked pz_Variant 1 instead, whatever their visibility.
            List<produkty_Zdjecia> zdjecia = new List<produkty_Zdjecia>();
            if (pz != null)
            {
                zdjecia = pz.Where(x => x.pz_Widok == 1).ToList();
                if (b.Typ == ProduktInput.TypProduktu.Kombinacja)
                {
                    zdjecia = pz.Where(x => x.pz_Variant == 1).ToList();
                }
            }
            // bezZdjec skips every picture, even those already selected.
            if (!prop.bezZdjec)
            {
                if (zdjecia != null)
                {
                    try
                    {
                        // If no picture is marked default, the first one in the list is made
                        // default; for example three pictures with none marked makes the first one
                        // main. When one is already marked, no flag changes.
                        Boolean def = true;
                        if (zdjecia.Where(x => x.pz_Domyslne == true).Count() == 0)
                            def = false;

                        foreach (var px in zdjecia)
                        {
                            if (def == false)
                            {
                                px.pz_Domyslne = true;
                                def = true;
                            }

                            #region Zdjęcia i miniaturki
                            try
                            {
                                Image image;
                                // MakeImage is set to add no logo or text; Make builds the image
                                // from the file bytes, after which mk supplies the Base64, MD5 and
                                // size used in the record.
                                MakeImage mk = new MakeImage() { CzyPrzezroczyste = false, FileLogo = null, Przezroczystosc = 0, RozmiarLoga = 0, TekstImage = string.Empty };
                                image = mk.Make(File.ReadAllBytes(px.pz_Plik));
                                if (image != null)
                                {
                                    // The MIME type comes from the installed decoder whose format
                                    // matches the image's raw format; when none matches, a fixed
                                    // string is used.
                                    var info = ImageCodecInfo.GetImageDecoders().ToList().Where(x => x.FormatID == image.RawFormat.Guid).FirstOrDefault();
                                    // The file is read a second time for imgByte. po_Nazwa always
                                    // ends in ".jpg" whatever the real format, and po_Opis joins
                                    // the product name and the picture id with an underscore.
                                    zdjecie zd = new zdjecie
                                    {
                                        base64 = mk.Base64,
                                        cechaVariantId = "1894999031",
                                        glowne = px.pz_Domyslne ?? false,
                                        imgByte = File.ReadAllBytes(px.pz_Plik),
                                        ImgDir = string.Empty,
                                        KodKreskowy = ean.IsValidEan(p.EAN.ToString()) ? p.EAN.ToString() : string.Empty,
                                        md5 = mk.MD5_file,
                                        md5byte=mk.MD5_file,
                                        Obrazek = image,
                                        odebrane = new output(),
                                        po_Height = image.Height.ToString(),
                                        po_KluczObcy = px.pz_Id.ToString(),
                                        po_MIME = info != null ? info.MimeType : "1836043751",
                                        po_Nazwa = p.Nazwa + ".jpg",
                                        po_Opis = String.Format("{0}_{1}", p.Nazwa, px.pz_Id.ToString()),
                                        po_Plik = String.Empty,
                                        po_Produkt = "0",
                                        po_Size = mk.Size.ToString(),
                                        po_Widok = "1",
                                        po_Width = image.Width.ToString(),
                                        po_Zrodlo = uWebserwis.Source,
                                        variantId = "0"

                                    };
                                    // The picture symbol follows the p_PN rule, the parent symbol
                                    // for combinations, except for one webservice code where a
                                    // combination uses its own symbol.
                                    zd.po_Symbol= b.Typ == ProduktInput.TypProduktu.Kombinacja ? p.SymbolRodzica : p.Symbol;
                                    // Trailing dots are removed from the product name given with
                                    // the picture.
                                    zd.nazwaProduktu = p.Nazwa.TrimEnd('.');
                                    if (b.Typ == ProduktInput.TypProduktu.Kombinacja && c == "1301461164")
                                    {
                                        zd.po_Symbol= p.Symbol;
                                    }
                                    // base64 is assigned again from mk when CheckBase64 returns
                                    // true for the webservice type; it already holds the same
                                    // value from the initializer.
                                    if (emoToolKit.Eksport.Interface.Obrazki.MetodyPomocnicze.CheckBase64(prop.typWebserwisu))
                                    {
                                        zd.base64 = mk.Base64;
                                    }


                                    b.ProduktyZdjecia.Add(zd);
                                }
                                else
                                {
                                    // A picture that Make cannot turn into an image is logged with
                                    // its id and left out.
                                    if (evLog != null)
                                    {
                                        evLog.WriteEntry(String.Format("Błąd zdjęcia ID {0} w produkcie {1}", px.pz_Id, b.Opis.p_Nazwa), EventLogEntryType.Error);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure on one picture, such as a file that cannot be read,
                                // is logged and the loop goes on with the next picture.
                                if (evLog != null)
                                {
                                    evLog.WriteEntry(String.Format("Błąd zdjęcia ID {0} w produkcie {1} ({2})", px.pz_Id, b.Opis.p_Nazwa, ex.Message), EventLogEntryType.Error);
                                }
                            }

                            #endregion Zdjęcia i miniaturki

                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure outside a single picture's handling is logged with the symbol
                        // and name; pictures added before it stay in the record.
                        if (evLog != null)
                        {
                            evLog.WriteEntry(string.Format("Błąd eksportu zdjęcia dla symbolu {0} w produkcie {1} ({2})", b.Wlasciwosci.p_PN, b.Opis.p_Nazwa, ex.Message), EventLogEntryType.Error);
                        }
                    }
                }
            }
            #endregion Zdjęcia produktu
            // In file export mode the record is kept in xProductEksportFile as well as returned to
            // the caller.
            if (uProdukty.EksportujDoPlikuZamiastDoSklepu)
            {
                xProductEksportFile.Add(b);
            }
            return b;
        }
    }
}
