/*
 * Deletes the products selected in the grid from the A2C database, along with their dependent
 * records, then refreshes the grid. For each selected row it finds the matching products through
 * their price records, first by distributor, shop and supplier code, and otherwise by product id.
 * The collected products are deleted in batches, each in its own transaction that removes
 * dependent rows before the products. The deleted ids are then dropped from the in-memory xProduky
 * list, which is rebound to the grid and counted in the window title.
 */
#define DETALE
#define WYDAJNOSC_PRODUKTY

using emo.Context;
using emoToolKit.Data.A2C;
using emoToolKit.ExtensionMethods;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic; 
using System.Linq;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using System.Data.Entity;
using System.Data.SqlTypes;
using Z.EntityFramework.Extensions;
using static Welvavo.formatki.a2c.a2c_produkty;
using System.Data;
using System.ServiceModel;
using Telerik.WinControls;
using DocumentFormat.OpenXml.Office.CustomUI;
using Telerik.WinControls.Data;
using lormeVan;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Errors do not escape this handler; they go into errMsg, and a later batch error
        /// overwrites an earlier one.
        /// </summary>
        void usuńProduktToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                string rodzajWyswietlanych = String.Empty;
                // The label only affects the window title set after the deletion.
                if (aktTyp == a2cAsortymentTyp.niewWykupione)
                {
                    rodzajWyswietlanych = "nie wykupionych"; 
                }
                else if (aktTyp == a2cAsortymentTyp.wykupione)
                {
                    rodzajWyswietlanych = "wykupionych";
                }
                else
                {
                    rodzajWyswietlanych = "wszystkich";
                }
                // Cleared so that errMsg holds only errors from this run.
                errMsg = string.Empty;
                try
                {
                    using (var dc = new emoToolKit.Data.A2C.A2CModel(Main.GetConnemoDB().ConnectionString))
                    {
                        // A timeout of 0 lets commands wait without limit, so long bulk deletes
                        // are not cut off.
                        dc.Database.CommandTimeout = 0;
                        // Declared outside the row loop, so it collects products from every row
                        // processed so far, and that whole list is batched and trimmed from
                        // xProduky after each row.
                        List<emoToolKit.Data.A2C.produkty> lProdukty = new List<emoToolKit.Data.A2C.produkty>();

                        foreach (GridViewRowInfo vr in dGProdukty.SelectedRows)
                        {
                            var kodDostawcy = String.Empty;
                            var asortyment = String.Empty;
                            var dystrybutor = 0;
                            var idsProduktu = 0;

                            // If the cell text is not a number, TryParse leaves 0, so the row is
                            // matched against distributor 0 or product id 0. A null cell value
                            // throws here and is caught by the outer catch.
                            int.TryParse(vr.Cells["ds"].Value.ToString(), out dystrybutor);
                            int.TryParse(vr.Cells["idsProduktu"].Value.ToString(), out idsProduktu);
                            kodDostawcy = vr.Cells["kodDostawcy"].Value.ToString();
                            asortyment = vr.Cells["Asortyment"].Value.ToString();

                            // Primary lookup by supplier code. A product with several matching
                            // price rows is added once per row.
                            var lpc = dc.produkty_Ceny.Where(w => w.pc_Dystrybutor == dystrybutor && w.produkty.p_Sklep == sklep && w.pc_KodDostawcy == kodDostawcy).Select(s => s.produkty).ToList();
                            if (lpc.Count > 0)
                            {
                                lProdukty.AddRange(lpc);
                            }
                            else
                            {
                                // Fallback when no price row carries the supplier code: match on
                                // the product id instead.
                                var lpc1 = dc.produkty_Ceny.Where(w => w.pc_Dystrybutor == dystrybutor && w.produkty.p_Sklep == sklep && w.pc_Produkt == (long)idsProduktu).Select(s => s.produkty).ToList();
                                lProdukty.AddRange(lpc1);
                            }

                            // Batches are cut from the whole accumulated list, not only from this
                            // row's products.
                            List<List<emoToolKit.Data.A2C.produkty>> lProduktyChunk = lProdukty.ChunkBy(1000);

                            DateTime dtStart = DateTime.Now;

                            TimeSpan dtPostepu = DateTime.Now - dtStart;

                            foreach (var f in lProduktyChunk)
                            {

                                // Each batch commits on its own, so a failure rolls back only that
                                // batch and earlier batches stay deleted.
                                using (var transaction = dc.Database.BeginTransaction())
                                    try
                                    {
                                        // These ids drive every Contains filter below, which keeps
                                        // each delete inside this batch.
                                        var idsProduktow = f.Select(x => (long?)x.p_Id).ToList();
                                        {
                                            // Because && binds tighter than ||, a price row
                                            // qualifies when it matches distributor, shop and
                                            // supplier code, or when its product equals
                                            // idsProduktu. In either case its product must be in
                                            // this batch.
                                            var pcQ = dc.produkty_Ceny.Where(w => (w.pc_Dystrybutor == dystrybutor && w.produkty.p_Sklep == sklep && w.pc_KodDostawcy == kodDostawcy || w.pc_Produkt == (long)idsProduktu) && idsProduktow.Contains(w.pc_Produkt)).ToList();
                                            dc.BulkDelete(pcQ);
                                        }
                                        {
                                            // The distributor check uses the linked category's
                                            // kat_Dystrybutor, not a column on the link row.
                                            var kQ = dc.produkty_Kategoria.Where(w => w.produkty.p_Sklep == sklep && w.kategorie.kat_Dystrybutor == dystrybutor && idsProduktow.Contains(w.pk_Produkt)).ToList();
                                            dc.BulkDelete(kQ);
                                        }
                                        {
                                            var pr = dc.produkty_Rozmiary.Where(w => w.pr_Dystrybutor == dystrybutor && w.produkty.p_Sklep == sklep && idsProduktow.Contains(w.pr_Produkt)).ToList();
                                            dc.BulkDelete(pr);
                                        }

                                        {
                                            // Parameters and parameter values are filtered by
                                            // product id only, with no distributor or shop
                                            // condition.
                                            var pp = dc.produkty_Parametr.Where(w => idsProduktow.Contains(w.pp_Produkt)).ToList();
                                            dc.BulkDelete(pp);
                                        }
                                        {
                                            var pp = dc.parametry_Wartosci.Where(w => idsProduktow.Contains(w.pw_Produkt)).ToList();
                                            dc.BulkDelete(pp);
                                        }
                                        {
                                            var pz = dc.produkty_Zdjecia.Where(w => w.pz_Dystrybutor == dystrybutor && w.produkty.p_Sklep == sklep && idsProduktow.Contains(w.pz_Produkt)).ToList();
                                            dc.BulkDelete(pz);
                                        }
                                        {
                                            var pw = dc.produkty_wlasne.Where(w => idsProduktow.Contains(w.produkty.p_Id)).ToList();
                                            dc.BulkDelete(pw);
                                        }
                                        {
                                            var psk = dc.produkty_sklep.Where(w => w.psk_Dystrybutor == dystrybutor && w.psk_Sklep == sklep && idsProduktow.Contains(w.psk_Produkt)).ToList();
                                            dc.BulkDelete(psk);
                                        }
                                        // The products go last, after the rows that refer to them
                                        // have been removed.
                                        dc.BulkDelete(f);

                                        transaction.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        // After the rollback, the loop moves on to the next batch
                                        // instead of stopping.
                                        transaction.Rollback();
                                        errMsg = "Błąd podczas usuwania produktów od dostawcy: " + kodDostawcy + " - " + ex.Message;
                                    }

                            }
                            // Ids are compared after casting x.id to int, across every product
                            // collected so far.
                            xProduky.RemoveAll(x => lProdukty.Select(s => s.p_Id).Contains((int)x.id));
                        }
                    }
                    // A new BindingSource makes the grid reload from the trimmed list.
                    var bs = new BindingSource();
                    bs.DataSource = xProduky;
                    dGProdukty.DataSource = bs;
                    this.Text = $"Asortyment Action2Commerce - {xProduky.Count} - {rodzajWyswietlanych}";
                    dGProdukty.Refresh();
                }
                catch (Exception ex)
                {
                    // Catches failures outside the batch transactions, such as opening the
                    // context, reading cells or the lookup queries.
                    errMsg = "Nie powiodło się usuwanie wybranych produktów - " + ex.Message;
                }

            }
            else
            {
                // Nothing is deleted when no row is selected.
                MessageBox.Show(this, "Nie zaznaczono żadnych produktów do usunięcia", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
