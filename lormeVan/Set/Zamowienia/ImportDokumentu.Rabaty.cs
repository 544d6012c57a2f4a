/*
 * Helpers for ImportDokumentu that run while a document is imported. The database helpers switch
 * the shared connection to the emo database, query it inside the caller's transaction and switch
 * back. They look up the branch for a shop status, resolve "virtual" product symbols to ERP
 * products, and load the payment table from SQL held in configuration. On a caught error they
 * store the message in ErrMsg and return a default value. The discount helpers spread the
 * order-level discount (WartoscPoRabacieBrutto) over the lines as one percentage, keeping service
 * lines at full price unless services use up the whole total, then close any rounding gap.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using lormeVan.Set;
using lormeVan.Set.Produkty;
using lormeVan.Set.Kontrahent;
using System.Data;
using emo.Connection;
using emo.Context;
using emo.Core.ERP.Dokumenty;
using lormeVan.Get.Query;
using emo.Core.ERP;
using emo.Core.Extensions;
using emo.Core.web;
namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// Returns st_Oddzial from the statusies row for this shop (idUstawienia) and shop status.
        /// It returns 0 when there is no row, when the value is null or not positive, or when the
        /// query fails. The switch back to the previous database comes after the catch, so a failed
        /// query still leaves the connection where it was.
        /// </summary>
        private int GetOddzial(SqlConnection lConn, SqlTransaction lTrans,  int idUstawienia, string bazaEMO, int status)
        {
            int oddzial = 0;
            string lastbase = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext context = new dcDataContext(lConn))
                {
                    // A command on a connection with an open transaction must be enlisted in it,
                    // so the context gets the caller's transaction and sees its uncommitted rows.
                    context.Transaction = lTrans;
                    var kolor = context.statusies.FirstOrDefault(x => x.st_Sklep == idUstawienia && x.st_SklepId == status);
                    if (kolor != null && kolor.st_Oddzial != null && kolor.st_Oddzial > 0) oddzial = kolor.st_Oddzial.Value;
                }
            }
            catch (Exception er)
            {
                ErrMsg = er.Message;
            }
            lConn.ChangeDatabase(lastbase);
            return oddzial;
        }

        /// <summary>
        /// Treats the text after the last dot as a virtual id. For "ABC.12.5", iTmp is "5" and
        /// newSymbol is "ABC.12". A non-numeric suffix leaves iWirtualny at 0. The flag and erpId
        /// are reset first, so a false result leaves them as 0 and false.
        /// </summary>
        private bool CheckWirtualne(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, ref emo.Core.ERP.Dokumenty.Linia Linia)
        {
            Linia.erpId = 0;
            Linia.CzyWirtualny = false;
            bool czywirtualne = false;
            string[] sTmp = Linia.Symbol.Split('.');
            string iTmp = sTmp[(sTmp.Length - 1)];
            string newSymbol = Linia.Symbol.Substring(0, Linia.Symbol.Length - iTmp.Length - 1);
            int iWirtualny = 0;
            int.TryParse(iTmp, out iWirtualny);
            //mozliwe ze to wirtualny produkt
            string lastbase = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            using (dcDataContext context = new dcDataContext(lConn))
            {
                context.Transaction = lTrans;
                try
                {
                    // First checks for any row with this id and symbol, whatever its shop. The
                    // next query keeps only rows for this shop, for shop 0 or for no shop.
                    int cw = context.allegro_wirtualnes.Count(x => x.aw_Id == iWirtualny && x.aw_Symbol == newSymbol);
                    if (cw > 0)
                    {
                        var vir = context.allegro_wirtualnes.FirstOrDefault(x => x.aw_Id == iWirtualny && x.aw_Symbol == newSymbol && (x.aw_SklepId == idUstawienia || x.aw_SklepId == 0 || x.aw_SklepId == null));
                        if (vir != null)
                        {
                            // Linia is passed by ref, so the caller's line gets the base symbol
                            // and the ERP product id.
                            Linia.Symbol = newSymbol;
                            Linia.CzyWirtualny = true;
                            Linia.erpId = vir.aw_Produkt.Value;
                            czywirtualne = true;
                        }
                    }
                }
                catch (Exception er)
                {
                    ErrMsg = er.Message;
                }
            }
            lConn.ChangeDatabase(lastbase);
            return czywirtualne;
        }

        /// <summary>
        /// Runs the SQL text stored under the PLATNOSCI key for this program, on the caller's
        /// connection and transaction. It returns null when that fails, so callers must check for
        /// null before reading rows.
        /// </summary>
        private DataTable GetPlatnosc(SqlConnection lConn, SqlTransaction lTrans, int IdProgramu)
        {
            DataTable dtPlatnosc = new DataTable("Platnosc");
            try
            {
                using (var rCommand = new SqlCommand(ConfigurationManager.GetWartosc(IdProgramu, "PLATNOSCI"), lConn))
                {
                    rCommand.Transaction = lTrans;
                    using (var adapter = new SqlDataAdapter(rCommand))
                    {
                        adapter.Fill(dtPlatnosc);
                    }
                }

            }
            catch (Exception er)
            {
                dtPlatnosc = null;
                ErrMsg = er.Message;
            }
            return dtPlatnosc;
        }
        private void PrzeliczRabat(ref emo.Core.web.dok zDok, int program, bool kompensata, bool bezRabatu)
        {
            if (!CzyRabatPrzekroczy(zDok))
            {
                PrzeliczRabatBezUslug(ref zDok, program, kompensata, bezRabatu);
                return;
            }

            decimal wartosc = zDok.WartoscPoRabacieBrutto;
            decimal wartoscTmpBrutto = 0;
            decimal nowyRabat = 0;
            foreach (emo.Core.web.dok_line dl in zDok.Linie)
            {
                // The unit price is rounded to the grosz before it is multiplied by the quantity,
                // and the product is rounded again.
                wartoscTmpBrutto += Math.Round(Math.Round(dl.CenaBrutto, 2) * dl.Ilosc, 2);
            }

            if (wartoscTmpBrutto != wartosc)
            {
                if (wartoscTmpBrutto > wartosc)
                {
                    nowyRabat = Math.Round(100 - (wartosc / wartoscTmpBrutto) * 100, 4);
                }
            }
            foreach (emo.Core.web.dok_line dl in zDok.Linie)
            {
                // Writes a decimal comma whatever separator the current culture gives.
                dl.Rabat = nowyRabat.ToString().Replace(".", ",");
            }
        }
        /// <summary>
        /// Scales a discount by newAmount / oldAmount, rounded to 2 places. For example, old 200,
        /// new 100 and discount 10 give 5.00. An oldAmount of 0 throws DivideByZeroException.
        /// </summary>
        private decimal Recalculate(decimal oldAmount, decimal newAmount, decimal discount)
        {
            return Math.Round(newAmount * discount / oldAmount, 2);
        }
        /// <summary>
        /// Spreads the order discount as one percentage over non-service lines so that lines add up
        /// to WartoscPoRabacieBrutto, then closes any remaining rounding gap by adjusting one line
        /// or adding a balancing line. An exception goes on to the caller with the step named, so
        /// Make reports it and writes no order from the partly changed document.
        /// </summary>
        private void PrzeliczRabatBezUslug(ref emo.Core.web.dok zDok, int program, bool kompensata, bool bezRabatu)
        {
            decimal wartosc = zDok.WartoscPoRabacieBrutto;
            decimal wartoscTmpBrutto = 0;
            decimal nowyRabat = 0;
            decimal wartoscUslug = 0;
            try
            {
                // Services are summed apart from goods, because only goods take the discount and
                // services keep their full price.
                foreach (emo.Core.web.dok_line dl in zDok.Linie)
                {
                    if (!CzyUsluga(dl))
                    {
                        wartoscTmpBrutto += Math.Round(Math.Round(dl.CenaBrutto, 2) * dl.Ilosc, 2);
                    }
                    else
                    {
                        wartoscUslug += Math.Round(Math.Round(dl.CenaBrutto, 2) * dl.Ilosc, 2);
                    }
                }
                // The goods target is the total minus services. Example: goods 300, services 20,
                // total 290 gives a goods target of 270 and a discount of 100 - 90 = 10.00. Goods
                // already at or below the target keep a discount of 0.
                if (wartoscTmpBrutto != (wartosc - wartoscUslug))
                {
                    if (wartoscTmpBrutto > (wartosc - wartoscUslug))
                    {
                        nowyRabat = Math.Round(100 - ((wartosc - wartoscUslug) / wartoscTmpBrutto) * 100, 2);
                    }
                }
                foreach (emo.Core.web.dok_line dl in zDok.Linie)
                {
                    if (!CzyUsluga(dl))
                    {
                        dl.Rabat = nowyRabat.ToString().Replace(".", ",");
                    }
                }

                // Recomputes the sum the way each line will show it: the discounted unit price
                // rounded to 2 places, times the quantity. For 9.99 × 3 at 10%, the price is 8.99
                // and the line is 26.97, not 26.973, so this sum can miss the target.
                decimal tmpBrutto = 0;
                decimal wartoscTmpBrutto2 = 0;
                foreach (emo.Core.web.dok_line dl in zDok.Linie)
                {
                    tmpBrutto += Math.Round(dl.CenaBrutto * dl.Ilosc, 2);
                    wartoscTmpBrutto2 += Math.Round(dl.CenaBrutto * (1 - ((CzyUsluga(dl) ? 0 : nowyRabat) / 100)), 2) * dl.Ilosc;
                }

                decimal roznicaCalosc = 0;
                decimal.TryParse(ConfigurationManager.GetWartosc(program, ConfigurationManager.ROZNICA_ZAOKRAGLENIA_DOKUMENTU), out roznicaCalosc);
                // Raises the discount in steps taken from ROZNICA_ZAOKRAGLENIA_DOKUMENTU until the
                // line sum falls below the target. If that setting is missing or not a number, the
                // step is 0 and the loop is skipped.
                while (roznicaCalosc > 0 && zDok.WartoscPoRabacieBrutto <= wartoscTmpBrutto2)
                {
                    tmpBrutto = 0;
                    wartoscTmpBrutto2 = 0;
                    nowyRabat += roznicaCalosc;
                    foreach (emo.Core.web.dok_line dl in zDok.Linie)
                    {
                        if (!CzyUsluga(dl))
                        {
                            dl.Rabat = nowyRabat.ToString();
                        }
                        tmpBrutto += Math.Round(dl.CenaBrutto * dl.Ilosc, 2);
                        wartoscTmpBrutto2 += Math.Round(dl.CenaBrutto * (1 - ((CzyUsluga(dl) ? 0 : nowyRabat) / 100)), 2) * dl.Ilosc;
                    }
                }

                // roznica is what the lines still lack; it is negative when they exceed the
                // target. WartoscBrutto is set to the target before the lines are adjusted.
                if (zDok.WartoscPoRabacieBrutto != wartoscTmpBrutto2)
                {
                    zDok.WartoscBrutto = zDok.WartoscPoRabacieBrutto;
                    decimal roznica = zDok.WartoscPoRabacieBrutto - wartoscTmpBrutto2;
                    decimal dRabat = 0;
                    // Picks the first goods line whose unit gross price covers the gap, and falls
                    // back to a service line. A negative gap matches any line with a non-negative
                    // price.
                    emo.Core.web.dok_line dl = zDok.Linie.Cast<emo.Core.web.dok_line>().Where(c => c.CenaBrutto >= roznica && !CzyUsluga(c)).FirstOrDefault();
                    if (dl == null)
                    {
                        dl = zDok.Linie.Cast<emo.Core.web.dok_line>().Where(c => c.CenaBrutto >= roznica && CzyUsluga(c)).FirstOrDefault();
                        if (dl != null)
                        {
                            decimal.TryParse(dl.Rabat.Replace("%", ""), out dRabat);
                            decimal nowaCena = Math.Round(dl.CenaBrutto * (1 - dRabat / 100), 2);
                            nowaCena += roznica;
                            // With bezRabatu, the service line's price becomes its discounted
                            // price plus the gap. Every line whose Rabat gives a positive ToInt
                            // then has its discount built into its price, and its Rabat is set to
                            // "0".
                            if (bezRabatu)
                            {
                                dl.CenaBrutto = Math.Round(nowaCena, 2);
                                // VatW is a fraction such as 0.23. Net is gross divided by 1 +
                                // VatW, rounded to 4 places, and Wartosc is net times quantity.
                                dl.CenaNetto = Math.Round(dl.CenaBrutto / (1 + dl.VatW), 4);
                                dl.Wartosc = dl.CenaNetto * dl.Ilosc;
                                dl.Rabat = "0";
                                foreach (emo.Core.web.dok_line dlLine in zDok.Linie.Cast<emo.Core.web.dok_line>().Where(x => x.Rabat.ToInt() > 0))
                                {

                                    decimal.TryParse(dlLine.Rabat.Replace("%", ""), out dRabat);
                                    nowaCena = Math.Round(dlLine.CenaBrutto * (1 - dRabat / 100), 2);
                                    dlLine.CenaBrutto = Math.Round(nowaCena, 2);
                                    dlLine.CenaNetto = Math.Round(dlLine.CenaBrutto / (1 + dlLine.VatW), 4);
                                    dlLine.Wartosc = dlLine.CenaNetto * dlLine.Ilosc;
                                    dlLine.Rabat = "0";
                                }
                            }
                        }
                    }
                    if (dl != null)
                    {
                        // Only without bezRabatu is the found line raised here. Example: price
                        // 100, Rabat 10, quantity 2, gap 0.02 gives 90.01, and 90.01 / 0.9 rounds
                        // to 100.01. Discounted again, that is 90.01 × 2 = 180.02, which is up by
                        // 0.02.
                        if (!bezRabatu)
                        {
                            decimal.TryParse(dl.Rabat.Replace("%", ""), out dRabat);
                            decimal nowaCena = Math.Round(dl.CenaBrutto * (1 - dRabat / 100), 2);
                            nowaCena += roznica / dl.Ilosc;
                            decimal newDiscount = dRabat;
                            // Grossed up by the line's own discount so that, after the discount is
                            // applied again, the line's value rises by about roznica.
                            dl.CenaBrutto = Math.Round(nowaCena / (1 - newDiscount / 100), 2);
                            dl.CenaNetto = Math.Round(dl.CenaBrutto / (1 + dl.VatW), 4);
                            dl.Wartosc = dl.CenaNetto * dl.Ilosc;
                        }
                    }
                    else
                    {
                        // No line can absorb the gap, so one balancing line is added.
                        emo.Core.web.dok_line nowyDokLine = null;

                        // A single "emo_kompensata" line carries the gap at 23% VAT, with the net
                        // rounded to 2 places (0.05 gives 0.04). Its symbol makes CzyUsluga treat
                        // it as a service on later passes.
                        if (kompensata)
                        {
                            decimal vatW = 0.23m;
                            decimal wartoscNetto = Math.Round(roznica / (1+vatW), 2);
                            nowyDokLine = new emo.Core.web.dok_line()
                            {
                                Aukcja = "",
                                CenaBrutto = roznica,
                                Ilosc = 1,
                                CenaNetto = wartoscNetto,
                                VatW = vatW,
                                CenaZakupu = 0,
                                CzyUsluga = true,
                                CzyUslugaJednorazowa = false,
                                Dokument = 0,
                                EAN = "",
                                Emo_source = 0,
                                ERP_ID = 0,
                                Id = 0,
                                JM = 0,
                                Jms = "szt.",
                                Nazwa = "Rozbicie kompensaty",
                                Opis = "",
                                Pomin = false,
                                Produkt = 0,
                                Rabat = "0",
                                RabatKwotowy = 0,
                                ShortDescription = "",
                                Symbol = "emo_kompensata",
                                Vat = 0,
                                VatS = "23",
                                Wartosc = wartoscNetto
                            };
                        }
                        else
                        {


                            // Takes one unit off the first line with a quantity of at least 1. It
                            // then re-adds that unit as its own line, priced so that the document
                            // total meets the target exactly.
                            dl = zDok.Linie.Cast<emo.Core.web.dok_line>().Where(c => c.Ilosc >= 1).FirstOrDefault();

                            dl.Ilosc = (dl.Ilosc) - 1;

                            decimal wartoscBrutto = 0;
                            decimal dc = 0;
                            // Sums the document after that removal, with each line's discounted
                            // unit price rounded to 2 places and multiplied by its quantity. A
                            // Rabat with no "%" goes through the ToDecimal overload that takes a
                            // string argument.
                            foreach (emo.Core.web.dok_line dlc in zDok.Linie)
                            {
                                decimal ddc = 0;
                                if (dlc.Rabat.Contains("%"))
                                {
                                    ddc = dlc.Rabat.ToDecimal();
                                }
                                else
                                {
                                    ddc = dlc.Rabat.ToDecimal("xWfnO".Xor(13204));
                                }
                                wartoscBrutto += (dlc.Ilosc * Math.Round(dlc.CenaBrutto * (1 - ddc / 100), 2));
                            }

                            decimal.TryParse(dl.Rabat, out dRabat);

                            decimal nBrutto = 0;
                            decimal nNetto = 0;
                            decimal nWart = 0;
                            nBrutto = (zDok.WartoscPoRabacieBrutto - wartoscBrutto);



                            nNetto = Math.Round((nBrutto / (1 + dl.VatW)), 4);
                            nWart = nNetto * 1;

                            // A copy of the shortened line with quantity 1, no discount and the
                            // balancing price, so the product, VAT and identifiers stay the same.
                            nowyDokLine = new emo.Core.web.dok_line()
                            {
                                Aukcja = dl.Aukcja,
                                CenaBrutto = nBrutto,
                                Ilosc = 1,
                                CenaNetto = nNetto,
                                VatW = dl.VatW,
                                CenaZakupu = dl.CenaZakupu,
                                CzyUsluga = dl.CzyUsluga,
                                CzyUslugaJednorazowa = dl.CzyUslugaJednorazowa,
                                Dokument = dl.Dokument,
                                EAN = dl.EAN,
                                Emo_source = dl.Emo_source,
                                ERP_ID = dl.ERP_ID,
                                Id = dl.Id,
                                JM = dl.JM,
                                Jms = dl.Jms,
                                Nazwa = dl.Nazwa,
                                Opis = dl.Opis,
                                Pomin = dl.Pomin,
                                Produkt = dl.Produkt,
                                Rabat = "0",
                                RabatKwotowy = dl.RabatKwotowy,
                                ShortDescription = dl.ShortDescription,
                                Symbol = dl.Symbol,
                                Vat = dl.Vat,
                                VatS = dl.VatS,
                                Wartosc = nWart
                            };
                            // Features are copied one by one, and only the first Zestawy entry is
                            // copied across.
                            if (dl.Cechy.Count > 0)
                            {
                                foreach (object cdl in dl.Cechy)
                                {
                                    nowyDokLine.Cechy.Add(cdl);
                                }
                            }

                            List<emo.Core.web.Zestaw> list1 = new List<emo.Core.web.Zestaw>();
                            if (dl.Zestawy != null && dl.Zestawy.Count > 0)
                            {
                                emo.Core.web.Zestaw zz = (emo.Core.web.Zestaw)dl.Zestawy[0];
                                list1.Add(zz);
                                foreach (emo.Core.web.Zestaw z in list1)
                                {
                                    nowyDokLine.Zestawy.Add(z);
                                }
                            }
                        }
                        zDok.Linie.Add(nowyDokLine);
                    }
                }
            }
            catch (Exception er)
            {
                // The original exception is kept as the inner exception.
                throw new Exception("Błąd przeliczania rabatu: " + er.Message, er);
            }
        }

        /// <summary>
        /// Returns true when rounded service values reach or pass WartoscPoRabacieBrutto, leaving
        /// nothing for goods. For example, a total of 15.00 with transport of 15.00 gives true.
        /// </summary>
        private bool CzyRabatPrzekroczy(emo.Core.web.dok zDok)
        {
            decimal wartoscUslug = 0;
            foreach (emo.Core.web.dok_line dl in zDok.Linie)
            {
                if (CzyUsluga(dl))
                {
                    wartoscUslug += Math.Round(Math.Round(dl.CenaBrutto, 2) * dl.Ilosc, 2);
                }
            }

            if (zDok.WartoscPoRabacieBrutto - wartoscUslug > 0) return false;
            return true;
        }
        /// <summary>
        /// Decides by symbol, compared in lower case, against five fixed service symbols, or by the
        /// line's own CzyUsluga flag.
        /// </summary>
        private bool CzyUsluga(emo.Core.web.dok_line produkt)
        {
            bool czyUsluga = false;
            switch (produkt.Symbol.ToLower())
            {
                case "emo_transport":
                case "emo_cache":
                case "emo_inpost":
                case "emo_transport_real":
                case "emo_kompensata":
                    czyUsluga = true;
                    break;
            }
            if (!czyUsluga && produkt.CzyUsluga)
            {
                czyUsluga = true;
            }
            return czyUsluga;
        }
        /// <summary>
        /// Asks the program's product module from Fabryka whether the symbol is a service,
        /// searching by poCzymSzukac in the given warehouse. The caller's connection and
        /// transaction are set on the module before the call.
        /// </summary>
        private bool CzyUsluga(emo.Core.web.dok_line produkt, string poCzymSzukac, int magazyn, int program, object Conn, object Trans)
        {
            iProdukty prod = Fabryka.GetProdukt(program);
            prod.Conn = Conn;
            prod.Trans = Trans;
            return prod.CzyUsluga(produkt.Symbol, poCzymSzukac, magazyn);
        }
        /// <summary>
        /// Returns what the program's product module finds for the EAN in the given warehouse. The
        /// module uses the caller's connection and transaction.
        /// </summary>
        private SearchSKU SearchEAN(string EAN, int magazyn, int program, object Conn, object Trans)
        {
            SearchSKU sku = new SearchSKU();
            sku.Id = 0;
            sku.Symbol = "";
            iProdukty prod = Fabryka.GetProdukt(program);
            prod.Conn = Conn;
            prod.Trans = Trans;
            return prod.SzukajEAN(EAN, magazyn);
        }

        /// <summary>
        /// A weighted digit sum over every character except the last, using weights from offset
        /// onward. For "1234" with weights 1, 3, 1 it gives 1·1 + 3·2 + 1·3 = 10. A non-digit makes
        /// int.Parse throw, and weights needs at least offset + length - 1 entries. Empty or
        /// one-character input gives 0.
        /// </summary>
        private static int CalculateControlSum(string input, int[] weights, int offset = 0)
        {
            int result = 0;
            for (int i = 0; i < input.Length - 1; i++)
            {
                result += weights[i + offset] * int.Parse(input[i].ToString());
            }
            return result;
        }
    }
}
