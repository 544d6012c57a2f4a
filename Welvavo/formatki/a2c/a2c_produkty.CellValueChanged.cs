/*
 * Saves single-cell edits from the product grid to the database and copies them into the in-memory
 * product list. Each cell-changed event opens a fresh model connection, reads the row's
 * identifiers and stock figures from fixed cell names, then branches on the edited column's name.
 * Flag columns, the margin and the fixed price are written to the products table with a direct
 * update. Name, EAN and VAT go into a per-product own-data row that is created on first edit, and
 * the shop id adds, updates or removes the product's mapping for the current shop. Margin and
 * fixed-price edits also recompute the cached sale and gross prices, and any exception not caught
 * inside a branch ends in an error message box.
 */
using emo.Context;
using emo.Core;
using emoToolKit.Data.A2C;
using Z.EntityFramework.Extensions;
using kategorie = emoToolKit.Data.A2C.kategorie;
using produkty_sklep = emoToolKit.Data.A2C.produkty_sklep;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Welvavo.objekty;
using Newtonsoft.Json;
using System.ServiceModel.Channels;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Docking;
using System.Data.Entity;
using DocumentFormat.OpenXml.Office2010.ExcelAc;
using System.Linq.Expressions;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        #region FUNKCJE ZDARZEŃ SIATKI

        /// <summary>
        /// Raised after a cell value in dGProdukty changes, with e.ColumnIndex and e.RowIndex
        /// locating the edit. Nothing is returned: each branch writes to the database and to the
        /// matching entry in xProduky, so the list reflects the edit without a reload.
        /// </summary>
        private void dGProdukty_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // Any exception that escapes, such as a null cell value or no matching entry in
            // xProduky, is shown to the user by the catch at the end instead of leaving the event
            // handler.
            try
            {
                // The column supplies the Name used by the filter and the switch below; a column
                // that is not a GridViewDataColumn makes the cast throw into the outer catch.
                GridViewDataColumn dc = (GridViewDataColumn)dGProdukty.Columns[e.ColumnIndex];
                // Only non-negative row indexes are handled, because Rows is indexed from 0.
                if (e.RowIndex >= 0)
                {
                    // Edits to any other column are not saved.
                    if (dc.Name == "Eksport" || dc.Name == "Promocja" || dc.Name == "Nowosc" || dc.Name == "Bestseller" || dc.Name == "Nazwa" || dc.Name == "EAN" || dc.Name == "Marza" || dc.Name == "VAT" || dc.Name == "CenaUstalona" || dc.Name == "IdS" || dc.Name == "Ceneo Status" || dc.Name == "Ceneo Cena" || dc.Name == "ERLI Status" || dc.Name == "ERLI Cena")
                    {
                        // A new context is made for each edit and disposed at the end of the using
                        // block, so no tracked entities carry over between edits.
                        using (A2CModel a2c = new A2CModel(ConnStr))
                        {
                            bool eksport = true;
                            // vStan stays 0 and is only used as the virtual stock of a newly
                            // inserted shop mapping.
                            int produkt = 0,
                                  atrybutId = 0,
                                  vStan = 0,
                                  programId = 0,
                                  pSklepID = 0;

                            decimal cena = 0,
                                    moqMult = 0,
                                    ilosc = 0;

                            // Every row value goes through ToString and TryParse: text that does
                            // not parse leaves the default 0 or false, while a null cell value
                            // throws at ToString. Decimal separators follow the current culture.
                            int.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Prod_ID"].Value.ToString(), out produkt);
                            bool.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Eksport"].Value.ToString(), out eksport);
                            int.TryParse(dGProdukty.Rows[e.RowIndex].Cells["pSklepID"].Value.ToString(), out pSklepID);
                            int.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Atrybut Id"].Value.ToString(), out atrybutId);
                            int.TryParse(dGProdukty.Rows[e.RowIndex].Cells["ProgramId"].Value.ToString(), out programId);
                            decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Cena SEM"].Value.ToString(), out cena);
                            decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Ilosc SEM"].Value.ToString(), out moqMult);
                            decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells["Ilosc"].Value.ToString(), out ilosc);

                            decimal marza = 0;

                            // product is the cached entry for this row; if no entry has this id it
                            // is null, and any case that sets its properties throws into the outer
                            // catch.
                            var product = (from v in xProduky where v.ProduktId == produkt select v).FirstOrDefault();
                            // Holds the parsed VAT rate in the VAT case.
                            decimal eksportProcent = 0;
                            switch (dc.Name)
                            {
                                case "Eksport":
                                    (from v in xProduky where v.ProduktId == produkt select v).FirstOrDefault().Eksport = eksport;
                                    product.Eksport = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value);
                                    // UpdateFromQuery runs one UPDATE for rows with this p_Id
                                    // directly in the database without loading them, so the
                                    // following SaveChanges has nothing from it to save; zero
                                    // matching rows is not an error.
                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_Eksport = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value) });
                                    a2c.SaveChanges();
                                    break;
                                case "IdS":
                                    try
                                    {
                                        // Only the first mapping for this product and the current
                                        // Sklep is used.
                                        var prod_sklep = a2c.produkty_sklep.Where(a => a.psk_Produkt == produkt && a.psk_Sklep == Sklep).FirstOrDefault();
                                        // With no mapping, a new one is built from the row's
                                        // current price, quantity, stock code and name, marked
                                        // active, with dystrybutor 0 and an empty package text.
                                        if (prod_sklep == null)
                                        {
                                            prod_sklep = new produkty_sklep()
                                            {
                                                psk_Atrybut = atrybutId,
                                                psk_Cena = cena,
                                                psk_Dystrybutor = 0,
                                                psk_IdSklepu = pSklepID,
                                                psk_Ilosc = ilosc,
                                                psk_Kod = dGProdukty.Rows[e.RowIndex].Cells["Kod magazynowy"].Value.ToString(),
                                                psk_Modyfikacja = DateTime.Now,
                                                psk_Nazwa = dGProdukty.Rows[e.RowIndex].Cells["Nazwa"].Value.ToString(),
                                                psk_Paczka = string.Empty,
                                                psk_Produkt = produkt,
                                                psk_Sklep = Sklep,
                                                psk_Status = true,
                                                psk_Wirtualny = vStan
                                            };
                                            // SingleInsert writes the row at once rather than
                                            // waiting for SaveChanges.
                                            a2c.SingleInsert(prod_sklep);
                                        }
                                        else
                                        {
                                            // A shop id of 0, which is also the result when the
                                            // pSklepID cell does not parse, removes the existing
                                            // mapping.
                                            if (prod_sklep != null && pSklepID == 0)
                                            {
                                                a2c.SingleDelete(prod_sklep);
                                            }
                                            else
                                            {
                                                // Otherwise the mapping keeps its row but gets the
                                                // new shop id and attribute, with price and quantity
                                                // reset to 0, unlike the insert path, which copies
                                                // them from the grid. Example: with 1234 in the
                                                // pSklepID cell of a mapped product, the row ends
                                                // with psk_IdSklepu 1234, psk_Cena 0 and psk_Ilosc
                                                // 0.
                                                prod_sklep.psk_IdSklepu = pSklepID;
                                                prod_sklep.psk_Modyfikacja = DateTime.Now;
                                                prod_sklep.psk_Atrybut = atrybutId;
                                                prod_sklep.psk_Cena = 0;
                                                prod_sklep.psk_Ilosc = 0;
                                            }
                                        }
                                        // Saves the tracked changes from the update branch; the
                                        // insert and delete calls have already run.
                                        a2c.SaveChanges();
                                    }
                                    catch (Exception ev)
                                    {
                                        // Failures in this branch are only written to the event
                                        // log with the product id, and only when evLog is set; the
                                        // user sees no message and the outer catch is not reached.
                                        if (evLog != null) evLog.WriteEntry(string.Format("{0}Wystąpił błąd: {1}{0}Indeks produktu: {2}", Environment.NewLine, ev.Message, dGProdukty.Rows[e.RowIndex].Cells["Prod_ID"].Value.ToString()), EventLogEntryType.Error);
                                    }
                                    (from v in xProduky where v.ProduktId == produkt select v).FirstOrDefault();
                                    break;
                                case "Promocja":
                                    // Same pattern as Eksport: the cached entry is changed first,
                                    // then p_Promocja is updated directly.
                                    product.Promocja = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value);
                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_Promocja = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value) });
                                    a2c.SaveChanges();
                                    break;
                                case "Nowosc":
                                    // The cached flag changes before the database update, so if
                                    // the update throws, the list and the database disagree until
                                    // the data is reloaded.
                                    product.Nowosc = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value);
                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_Nowosc = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value) });
                                    a2c.SaveChanges();
                                    break;
                                case "Bestseller":
                                    product.Bestseller = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value);
                                    // The grid column Bestseller maps to the database field
                                    // p_BestSeller.
                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_BestSeller = Convert.ToBoolean(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value) });
                                    a2c.SaveChanges();
                                    break;

                                case "Nazwa":
                                    product.Nazwa = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
                                    // Name edits go to the product's own-data row, not to the
                                    // products table: the first edit for a product creates that
                                    // row with only pw_Nazwa set, and later edits change it in
                                    // place.
                                    var prod_wlasne = a2c.produkty_wlasne.Where(a => a.pw_Produkt == produkt).FirstOrDefault();
                                    if (prod_wlasne == null)
                                    {
                                        // Add only stages the row; it is inserted by the
                                        // SaveChanges below.
                                        a2c.produkty_wlasne.Add(new produkty_wlasne()
                                        {
                                            pw_EAN = null,
                                            pw_Nazwa = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(),
                                            pw_Opis = null,
                                            pw_Produkt = produkt,
                                            pw_VAT = null
                                        });
                                    }
                                    else
                                    {
                                        prod_wlasne.pw_Nazwa = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
                                    }
                                    a2c.SaveChanges();
                                    break;
                                case "EAN":
                                    product.EAN = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
                                    // Same create-or-update as Nazwa. A first EAN edit creates the
                                    // row with pw_Nazwa null, so a later name edit updates that
                                    // row rather than adding a second one.
                                    var prod_wlasne2 = a2c.produkty_wlasne.Where(a => a.pw_Produkt == produkt).FirstOrDefault();
                                    if (prod_wlasne2 == null)
                                    {
                                        a2c.produkty_wlasne.Add(new produkty_wlasne()
                                        {
                                            pw_EAN = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(),
                                            pw_Nazwa = null,
                                            pw_Opis = null,
                                            pw_Produkt = produkt,
                                            pw_VAT = null
                                        });
                                    }
                                    else
                                    {
                                        prod_wlasne2.pw_EAN = dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString();
                                    }
                                    a2c.SaveChanges();
                                    break;

                                case "Marza":
                                    // A margin that does not parse becomes 0 and is still saved.
                                    decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out marza);
                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_Marza = marza });
                                    a2c.SaveChanges();
                                    // The cached margin is set after the database update, then
                                    // both prices are recomputed from the purchase price.
                                    product.Marza = marza;
                                    // Both calls get an identical input built from the new margin,
                                    // the category id (0 when unset), the fee, the large-item fee,
                                    // the rounding settings, the shop and the fixed price, with
                                    // empty category and margin lists.
                                    product.CenaSprzedazy = product.CenaZakupu.GetPrice(new objekty.ExtensionMethods.input { grosik = aktZaokraglenieGrosik, marza = marza, kategoria = product.KategoriaId ?? 0, large = aktOplataLarge, oplata = product.Oplata, round = aktZaokraglenie, sklep = Sklep, ustalona = product.CenaUstalona, vat = product.VAT, xKategorie = new List<kategorie>(), xKategorieMarze = new List<kategorie_Marza>(), xMarze = new List<marza>() });
                                    product.CenaBrutto = product.CenaZakupu.GetPriceBrutto(new objekty.ExtensionMethods.input { grosik = aktZaokraglenieGrosik, marza = marza, kategoria = product.KategoriaId ?? 0, large = aktOplataLarge, oplata = product.Oplata, round = aktZaokraglenie, sklep = Sklep, ustalona = product.CenaUstalona, vat = product.VAT, xKategorie = new List<kategorie>(), xKategorieMarze = new List<kategorie_Marza>(), xMarze = new List<marza>() });
                                    break;
                                // These status and price columns are listed in the filter but
                                // nothing is saved for them.
                                case "Ceneo Status":
                                case "Ceneo Cena":
                                    break;
                                case "ERLI Status":
                                case "ERLI Cena":
                                    break;
                                case "VAT":
                                    // Only a rate that parses is saved, for example "23" becomes
                                    // 23. Text that does not parse changes nothing and shows no
                                    // message.
                                    if (decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out eksportProcent))
                                    {
                                        product.VAT = eksportProcent;
                                        // The own-data row is created on demand exactly as for
                                        // Nazwa, here with only pw_VAT set.
                                        var prod_wlasne3 = a2c.produkty_wlasne.Where(a => a.pw_Produkt == produkt).FirstOrDefault();
                                        if (prod_wlasne3 == null)
                                        {
                                            a2c.produkty_wlasne.Add(new produkty_wlasne()
                                            {
                                                pw_EAN = null,
                                                pw_Nazwa = null,
                                                pw_Opis = null,
                                                pw_Produkt = produkt,
                                                pw_VAT = eksportProcent
                                            });
                                        }
                                        else
                                        {
                                            prod_wlasne3.pw_VAT = eksportProcent;
                                        }
                                        a2c.SaveChanges();
                                        // This is the only branch that confirms success to the
                                        // user.
                                        MessageBox.Show(this, "Poprawnie zaktualizowano", "Ok", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    break;
                                case "CenaUstalona":
                                    decimal _cenaProduktu = 0;
                                    // A fixed price that does not parse becomes 0, and that 0 is
                                    // stored in p_CenaStala.
                                    decimal.TryParse(dGProdukty.Rows[e.RowIndex].Cells[dc.Name].Value.ToString(), out _cenaProduktu);
                                    product.CenaUstalona = _cenaProduktu;

                                    a2c.produkties.Where(a => a.p_Id == produkt).UpdateFromQuery(a => new produkty() { p_CenaStala = _cenaProduktu });
                                    a2c.SaveChanges();

                                    // Prices are recomputed as in the Marza case, but with the
                                    // margin already cached on the entry and the new fixed price.
                                    marza = Convert.ToDecimal(product.Marza);
                                    product.CenaSprzedazy = product.CenaZakupu.GetPrice(new objekty.ExtensionMethods.input { grosik = aktZaokraglenieGrosik, marza = marza, kategoria = product.KategoriaId ?? 0, large = aktOplataLarge, oplata = product.Oplata, round = aktZaokraglenie, sklep = Sklep, ustalona = product.CenaUstalona, vat = product.VAT, xKategorie = new List<kategorie>(), xKategorieMarze = new List<kategorie_Marza>(), xMarze = new List<marza>() });
                                    product.CenaBrutto = product.CenaZakupu.GetPriceBrutto(new objekty.ExtensionMethods.input { grosik = aktZaokraglenieGrosik, marza = marza, kategoria = product.KategoriaId ?? 0, large = aktOplataLarge, oplata = product.Oplata, round = aktZaokraglenie, sklep = Sklep, ustalona = product.CenaUstalona, vat = product.VAT, xKategorie = new List<kategorie>(), xKategorieMarze = new List<kategorie_Marza>(), xMarze = new List<marza>() });

                                    break;
                                default:
                                    try
                                    {
                                        int.TryParse(dGProdukty.Rows[e.RowIndex].Cells["pSklepID"].Value.ToString(), out pSklepID);
                                        product.IdS = pSklepID;
                                        a2c.produkty_sklep.Where(a => a.psk_Produkt == produkt && a.psk_Sklep == Sklep).UpdateFromQuery(a => new produkty_sklep() { psk_IdSklepu = pSklepID });
                                        a2c.SaveChanges();
                                    }
                                    catch (Exception ev)
                                    {
                                        if (evLog != null) evLog.WriteEntry(string.Format("{0}Wystąpił błąd: {1}{0}Indeks produktu: {2}", Environment.NewLine, ev.Message, dGProdukty.Rows[e.RowIndex].Cells["Prod_ID"].Value.ToString()), EventLogEntryType.Error);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors reaching here are shown with an information icon. The new value stays in
                // the grid cell even when nothing was saved.
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
