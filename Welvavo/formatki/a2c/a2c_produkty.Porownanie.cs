/*
 * Part of the a2c_produkty form that reconciles the shared xProduky product list. Products are
 * grouped by Key and linked through EgoEgoProductRelation and EgoEgoProduct, and the methods
 * compare them with shop prices and quantities. PoliczIloscProduktowGlownych stores on the first
 * main product of each Key how many main products share it. ProtectionforSymbol clears the
 * relation of unexported products under duplicated Keys and saves, while PorownajCeny checks price
 * and quantity for Keys with a single main product and can bind the list to the grid with column
 * formats read from the database. ProduktyNowe and ProduktyZaktualizowane narrow xProduky in
 * place, so results depend on the order in which these methods run.
 */
using emoToolKit.Data.A2C;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Counts main products (EgoEgoProductRelation 0) per Key and writes the count to the first
        /// product of each group, flagging it for update. For example, three main products with Key
        /// "A" give the first one IloscSklep 3, and the other two keep their values.
        /// </summary>
        public void PoliczIloscProduktowGlownych(BackgroundWorker bw)
        {
            // Copies every product into a thread-safe collection; at the end xProduky is replaced
            // by a new list built from it.
            BlockingCollection<ProductModelView> lNewProducts = new BlockingCollection<ProductModelView>();
            xProduky.ForEach(p => lNewProducts.Add(p));

            // GroupBy never yields an empty group, so FirstOrDefault below always returns a
            // product. The groups are materialized with ToList before the parallel loop starts.
            Parallel.ForEach(
              xProduky.Where(w => w.EgoEgoProductRelation == 0)
              .GroupBy(g => g.Key).ToList(),
              i =>
              {
                  ProductModelView xN = i.FirstOrDefault();
                  xN.IloscSklep = i.Count();
                  xN.Aktualizuj = true;
              });

            xProduky = lNewProducts.ToList();
        }

        /// <summary>
        /// Returns false only when the lowercased value is one of three fixed symbols, and callers
        /// then skip the comparison; any other value returns true. A null value throws on ToLower.
        /// Example: "2-Komory" lowers to "2-komory" and gives false.
        /// </summary>
        private bool WyjatekPorownania(string _doPorownania)
        {
            bool retVal = true;
            switch (_doPorownania.ToLower())
            {
                case "2-komory":
                case "200,00":
                case "2":
                    retVal = false;
                    break;
                default: retVal = true; break;
            }

            return retVal;
        }

        /// <summary>
        /// For Keys shared by more than one main product, finds linked products whose relation the
        /// first product of the Key does not confirm. It detaches the unexported ones and saves
        /// when anything changed.
        /// </summary>
        private void ProtectionforSymbol(BackgroundWorker bw)
        {
            // Keys that appear on at least two products with EgoEgoProductRelation 0.
            var Unoriginal = xProduky
              .Where(w => w.EgoEgoProductRelation == 0)
              .GroupBy(g => g.Key).Where(w => w.Count() > 1)
              .Select(w => new { Key = w.Key }).ToList();

            BlockingCollection<string> errorEntries = new BlockingCollection<string>();

            if (Unoriginal != null)
            {
                // All products of those Keys, main and related alike.
                var productList = xProduky
                  .Join(Unoriginal, p => p.Key, o => o.Key, (p, o) => new { p }).ToList();

                int i = 0;
                int ile = Unoriginal.Count();

                Parallel.ForEach(Unoriginal,
                  item =>
                  {
                      i++;
                      // Products of the current Key; the first one serves as the reference.
                      List<ProductModelView> xProducts = productList.Where(w => w.p.Key == item.Key).Select(s => s.p).ToList();
                      ProductModelView xPr = xProducts.FirstOrDefault();

                      if (xPr != null)
                      {
                          List<long> list1;
                          // When the reference is flagged for update, in shop and exported,
                          // related products must also be flagged for update to count as matched.
                          // Otherwise being in shop and exported is enough.
                          if (xPr.Aktualizuj && xPr.WSklepie && xPr.Eksport)
                          {
                              list1 = xProducts.Where(w => w.Id == xPr.Id && w.EgoEgoProductRelation != 0 && w.WSklepie && w.Aktualizuj && w.Eksport).Select(w => w.EgoEgoProduct).ToList();
                          }
                          else
                          {
                              list1 = xProducts.Where(w => w.Id == xPr.Id && w.EgoEgoProductRelation != 0 && w.WSklepie && w.Eksport).Select(w => w.EgoEgoProduct).ToList();
                          }

                          // Distinct relation values of in-shop products of the Key that are not
                          // in the matched list. Each value is then looked up as a product Id.
                          var unMatch = xProducts.Where(w => w.WSklepie).Select(w => w.EgoEgoProductRelation).Except(list1).Distinct().ToList();

                          bool jestZmiana = false;

                          unMatch.ForEach(relacja =>
                          {
                              foreach (var p in xProducts.Where(w => w.Id == relacja))
                              {
                                  // While RelationsEntity.Casewall is false, products with
                                  // CenaSprzedazy 2 and TwPrice 200 are left untouched.
                                  if (RelationsEntity.Casewall == false && p.CenaSprzedazy == 2 && p.TwPrice == 200)
                                  {

                                  }
                                  else
                                  {
                                      // Only unexported products lose their relation, which is set
                                      // to 0 and makes them main products. Exported ones are only
                                      // logged.
                                      if (!p.Eksport)
                                      {
                                          p.EgoEgoProductRelation = 0;
                                          jestZmiana = true;
                                      }
                                      else
                                      {
                                          showLog("uwaga! " + p.CenaSprzedazy, System.Diagnostics.EventLogEntryType.Information);
                                      }
                                  }
                              }
                          });

                          // Saves at most once per Key, and only if at least one relation was
                          // cleared.
                          if (jestZmiana) saveCHanges();
                      }
                  });

                int j = 1;

                int ilAll = errorEntries.Count;

                // Writes each collected entry to the event log as an error and, when a worker is
                // given, reports progress as "j of total".
                foreach (string t in errorEntries)
                {
                    evLog.WriteEntry(t, EventLogEntryType.Error);

                    if (bw != null)
                    {
                        bw.ReportProgress(1, string.Format("Zapisuję błąd: {0} z {1}", j, ilAll));
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Handles Keys that have exactly one exported, in-shop, non-trashed main product. It fills
        /// the price list name, aligns the shop price with the lowest linked price, and collects
        /// products whose shop price or quantity differ; with dodajZrodlo it also shows the list in
        /// the grid.
        /// </summary>
        private void PorownajCeny(bool dodajZrodlo, BackgroundWorker bw = null)
        {
            // Count == 1 is taken over the filtered products only, so other products with the same
            // Key do not prevent a match.
            var x1 = xProduky.Where(w => w.Eksport && w.EgoEgoProductRelation == 0 && w.WSklepie && !w.Trash)
              .GroupBy(g => g.Key).Where(w => w.Count() == 1)
              .Select(s => new { Key = s.Key });

            if (x1 != null)
            {
                // The join brings back every product of those Keys, including ones the filter
                // above excluded.
                var productList = xProduky
                  .Join(x1, p => p.Key, o => o.Key, (p, o) => new { p }).ToList();

                try
                {
                    if (productList != null)
                    {
                        ConcurrentBag<long> xCompare = new ConcurrentBag<long>();

                        int i = 0;
                        int ile = productList.Count();

                        Parallel.ForEach(productList,
                          product =>
                          {
                              i++;

                              ProductModelView p = product.p;
                              // A null shop price or quantity counts as 0. cenaSklepy is read
                              // here, before CenaSklep may be overwritten below, so the later
                              // price test uses the original value.
                              decimal cenaSklepy = p.CenaSklep ?? 0;
                              decimal cenaTwPrice = (decimal)p.TwPrice;
                              decimal ilSklepy = p.IloscSklep ?? 0;
                              decimal ilTwPrice = p.Dostepnosc;

                              // The first price list whose symbols contain the Key supplies its
                              // full name.
                              PAsortCeny xT = Cennik.FirstOrDefault(w => w.symbole.Contains(p.Key));
                              if (xT != null)
                              {
                                  p.Cennik = xT.nazwapelna;
                              }

                              string relationEgo = "";

                              if (p.WSklepie)
                              {
                                  // Linked products are those in shop, not main, that point to
                                  // this product through EgoEgoProduct.
                                  var grupa = xProduky.Where(w => w.WSklepie && w.EgoEgoProduct == p.Id && w.EgoEgoProductRelation != 0).ToList();
                                  if (grupa != null && grupa.Count > 0)
                                  {
                                      try
                                      {
                                          // A linked product with TwPrice 200 contributes its
                                          // CenaSklep instead, so linked TwPrice 150 and 200 (with
                                          // CenaSklep 180) give min(150, 180) = 150. If this
                                          // differs from the product's own TwPrice, the shop price
                                          // is set to it and the product is flagged for update
                                          // with a note.
                                          var t = grupa.Min(x => x.TwPrice == 200 ? x.CenaSklep : x.TwPrice);
                                          if (p.TwPrice != t)
                                          {
                                              relationEgo = "<br>uwaga przepięte " + (int)p.TwPrice + " -> " + (int)t + "<br>";
                                              p.CenaSklep = t;
                                              p.InformacjaOlewnych = relationEgo;

                                              p.Aktualizuj = true;
                                          }
                                      }
                                      catch (Exception)
                                      {
                                      }
                                  }


                                  relationEgo += "<br>" + (p.EgoEgoProductRelation != 0 ? p.EgoEgoProductRelation.ToString() : p.Id.ToString());
                              }

                              // The shop price is compared with TwPrice converted by ToPLN.
                              // Symbols for which WyjatekPorownania returns false are never
                              // collected.
                              if (cenaSklepy != ToPLN((double)cenaTwPrice))
                              {
                                  if (WyjatekPorownania(p.Key))
                                  {
                                      xCompare.Add(p.EgoEgoProduct);
                                  }
                              }

                              // Quantity differences are collected only for main products.
                              if (ilSklepy != ilTwPrice)
                              {
                                  if (WyjatekPorownania(p.Key) && p.EgoEgoProductRelation == 0)
                                  {
                                      xCompare.Add(p.EgoEgoProduct);
                                  }
                              }
                          });

                        // Grid setup runs on the calling thread after the parallel loop has
                        // finished.
                        if (dodajZrodlo)
                        {
                            tSSLabel.Text = "ładuję produkty do listy";

                            dGProdukty.DataSource = xProduky;

                            string typ = string.Empty;

                            // aktTyp picks the label in the title: 2 for price, 3 for quantity,
                            // anything else for new products.
                            if (aktTyp == 2) { typ = "cena"; }
                            else if (aktTyp == 3) { typ = "ilość"; }
                            else { typ = "nowych"; }

                            this.Text = string.Format("Powiadomienia: {0} o różnicach na CENIE EgoSklep vs Ego-gniazdko ({1})", xProduky.Count, typ);

                            using (SqlConnection cn = new SqlConnection(this.ConnStr))
                            {
                                cn.Open();

                                if (cn.State == System.Data.ConnectionState.Open)
                                {
                                    foreach (GridViewDataColumn dc in dGProdukty.Columns)
                                    {
                                        // getField is called with the open connection once per
                                        // column. A column without a matching formatGrid row keeps
                                        // its current settings.
                                        formatGrid fm = getField(cn, this.Sklep).Where(w => w.Grid == dc.FieldName).FirstOrDefault();

                                        if (fm != null)
                                        {
                                            dc.ReadOnly = fm.ReadOnly;
                                            dc.IsVisible = fm.Visible;
                                            dc.HeaderText = fm.Header;
                                        }
                                    }

                                    cn.Close();
                                }
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any exception from the comparison or the grid setup is logged only when
                    // evLog exists; otherwise it is dropped.
                    if (evLog != null)
                    {
                        evLog.WriteEntry(err.Message, EventLogEntryType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Leaves in xProduky only exported products that are not yet in the shop and removes the
        /// rest.
        /// </summary>
        private void ProduktyNowe()
        {
            try
            {
                List<ProductModelView> xProdukyTemp = new List<ProductModelView>();

                // Iterating a sorted copy lets removal from xProduky happen afterwards without
                // changing the list being enumerated.
                var orderedRelations = xProduky.OrderBy(x => x.EgoEgoProductRelation).ToList();

                orderedRelations.ForEach(p =>
                {
                    if (p.Eksport == false || p.WSklepie)
                    {
                        xProdukyTemp.Add(p);
                    }
                });

                // List.Remove takes out the first element equal to each collected product.
                xProdukyTemp.ForEach(tem => xProduky.Remove(tem));
            }
            catch (Exception err)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Nie skasowano niedodanych nowych produktów: " + err.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Leaves in xProduky only in-shop products whose price or quantity differ from the shop,
        /// marking them as exported.
        /// </summary>
        private void ProduktyZaktualizowane()
        {
            List<OnlyUptadeRemove> otherClause2 = new List<OnlyUptadeRemove>();

            try
            {
                List<ProductModelView> xProdukyTemp = new List<ProductModelView>();

                var orderedRelations = xProduky.OrderBy(x => x.EgoEgoProductRelation).ToList();

                foreach (var p in orderedRelations)
                {
                    int id = p.Id;
                    decimal xX = p.CenaSprzedazy;
                    // A null shop price or quantity counts as 0, so CenaSklep null with
                    // CenaSprzedazy 10 is treated as a difference.
                    decimal xY = p.CenaSklep ?? 0;
                    decimal xZ = p.Dostepnosc;
                    decimal xS = p.IloscSklep ?? 0;

                    // An in-shop product with equal quantity and price is removed unless its Id is
                    // listed in otherClause2. For example, Dostepnosc 5 equals IloscSklep 5 and
                    // CenaSprzedazy 10 equals CenaSklep 10.
                    if (p.WSklepie && xZ == xS && xX == xY && otherClause2.Where(w => w.nrew == id).Count() == 0)
                    {
                        xProdukyTemp.Add(p);
                    }
                    else
                    {
                        // A differing in-shop product that is not exported is switched to
                        // exported, so the next test keeps it.
                        if (p.Eksport == false && p.WSklepie)
                        {
                            p.Eksport = true;
                        }

                        // Differing products that are not in the shop are removed.
                        if (p.Eksport == false || p.WSklepie == false)
                        {
                            xProdukyTemp.Add(p);
                        }
                    }
                }

                xProdukyTemp.ForEach(tem => xProduky.Remove(tem));
            }
            catch (Exception err)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Nie skasowano niedodanych nowych produktów: " + err.Message, EventLogEntryType.Error);
                }
            }
        }



        /// <summary>
        /// Each read returns the current value of the static field order and then increments it, so
        /// successive reads return consecutive numbers.
        /// </summary>
        private static int Order
        {
            get
            {
                return order++;
            }
        }
    }

}
