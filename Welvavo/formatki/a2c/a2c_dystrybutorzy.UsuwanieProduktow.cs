/*
 * Deletes from the A2C database, in chunks of 1000, the products of the current sklep that the
 * current dystrybutor prices, and then the sklep's products that have no price row at all,
 * together with the rows that hang on them. Both product lists are read once up front. Each chunk
 * then runs in its own transaction, bulk-deletes dependent rows before the product rows and
 * reports progress through bwUsuwanie. Failures are not thrown: they roll back the chunk, land in
 * errMsg and the loop moves on, so errMsg holds the last error, or stays empty when every chunk
 * succeeds.
 */
using lormeVan;
using emoToolKit.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        /// <summary>
        /// Expects dystrybutor and sklep to be set before the call, since they filter the product
        /// lists and most of the dependent-row queries below.
        /// </summary>
        void UsuwanieProduktow()
        {
            // Cleared first so that a message left by an earlier run cannot be read as a failure
            // of this one.
            errMsg = string.Empty;
            try
            {
                using (var dc = new emoToolKit.Data.A2C.A2CModel(Main.GetConnemoDB().ConnectionString))
                {
                    // Zero removes the command timeout, so the long bulk deletes and wide reads
                    // below wait as long as the database needs.
                    dc.Database.CommandTimeout = 0;

                    // Gives one entry per price row of this distributor, so a product with two
                    // such rows appears twice in the list.
                    var produkty = (from item in dc.produkty_Ceny
                                    where item.pc_Dystrybutor == dystrybutor && item.produkty.p_Sklep == sklep
                                    select item.produkty).ToList();

                    // Left join through produkty_Ceny, where x.ceny is null only when no
                    // distributor has a price for the product. It is taken before the first loop
                    // runs, so it does not pick up products whose prices that loop removes.
                    var produktyBezCen = (from pro in dc.produkties
                                          where pro.p_Sklep == sklep
                                          join pc in dc.produkty_Ceny on pro.p_Id equals pc.pc_Produkt into ppcc
                                          select new { pro, ceny = ppcc.FirstOrDefault() } into x
                                          where x.ceny == null
                                          select x.pro).ToList();

                    // Chunk count for the progress text. For example, 2500 products give
                    // Ceiling(2.5) = 3, and zero products give 0, in which case the loop body
                    // never runs.
                    int Total = (int)Math.Ceiling((double)produkty.Count() / 1000);
                    int CurrentProgress = 1;
                    DateTime start2 = DateTime.Now;
                    foreach (var item in produkty.ChunkBy(1000))
                    {
                        // One transaction per chunk, so a failure undoes only that chunk while
                        // chunks already committed stay deleted.
                        var dbContextTransaction = dc.Database.BeginTransaction();
                        try
                        {
                            // item is an in-memory list, so this join reads the filtered price
                            // rows from the database and matches them to the chunk by p_Id in
                            // memory.
                            var produkty_cenyBulk = (from p in item
                                                     join pc in dc.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep) on p.p_Id equals pc.pc_Produkt
                                                     select pc).ToList();

                            dc.BulkDelete(produkty_cenyBulk);

                            // Read after the delete above, so it finds only price rows of other
                            // distributors. Each product is listed once per such row and handed to
                            // UsunProdukty.
                            var produkty_cenyBulk2 = (from p in item
                                                      join pc in dc.produkty_Ceny on p.p_Id equals pc.pc_Produkt
                                                      select pc.produkty).ToList();

                            if (produkty_cenyBulk2.Count > 0)
                            {
                                produkty_cenyBulk2.ForEach(UsunProdukty);
                            }

                            // Only links to categories whose kat_Dystrybutor is this distributor
                            // are removed here.
                            var produkty_kategoriaBulk = (from p in item
                                                          join pk in dc.produkty_Kategoria.Where(x => x.produkty.p_Sklep == sklep && x.kategorie.kat_Dystrybutor == dystrybutor) on p.p_Id equals pk.pk_Produkt
                                                          select pk).ToList();

                            dc.BulkDelete(produkty_kategoriaBulk);

                            // Any category link still left after the delete, whatever its
                            // distributor, sends its product to UsunProdukty.
                            var produkty_kategoriaBulk2 = (from p in item
                                                           join pk in dc.produkty_Kategoria.Where(x => x.produkty.p_Sklep == sklep) on p.p_Id equals pk.pk_Produkt
                                                           select pk.produkty).ToList();

                            if (produkty_kategoriaBulk2.Count > 0)
                            {
                                produkty_kategoriaBulk2.ForEach(UsunProdukty);
                            }

                            var produkty_RozmiaryBulk = (from p in item
                                                         join pr in dc.produkty_Rozmiary.Where(x => x.pr_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep) on p.p_Id equals pr.pr_Produkt
                                                         select pr).ToList();

                            List<emoToolKit.Data.A2C.produkty_Parametr> PP = new List<emoToolKit.Data.A2C.produkty_Parametr>();
                            List<emoToolKit.Data.A2C.parametry_Wartosci> PW = new List<emoToolKit.Data.A2C.parametry_Wartosci>();
                            List<emoToolKit.Data.A2C.parametry> PR = new List<emoToolKit.Data.A2C.parametry>();

                            // Walks the navigation properties. PP gets every parameter link of the
                            // chunk, and PR gets one definition per link, so a definition shared
                            // by two chunk products appears twice. PW gets every value of each
                            // definition, not only the linked one.
                            item.ForEach(x =>
                            {
                                PP.AddRange(from ars in x.produkty_Parametr
                                            select ars);

                                foreach (var pp in x.produkty_Parametr)
                                {
                                    PR.Add(pp.parametry);
                                    PW.AddRange(from ss in pp.parametry.parametry_Wartosci
                                                select ss);
                                }
                            });

                            // Definitions are shared and values are linked by pp_Wartosc: whatever a
                            // product outside this chunk still uses stays.
                            var idsPaczki = item.Select(p => p.p_Id).ToList();
                            var idsParametrow = PR.Select(r => r.par_Id).ToList();
                            var uzywane = dc.produkty_Parametr.Where(x => idsParametrow.Contains(x.pp_Parametr) && !idsPaczki.Contains(x.pp_Produkt))
                                                              .Select(x => new { x.pp_Parametr, x.pp_Wartosc }).ToList();
                            // For example, A and B in the chunk use parameter 7 with values 70 and
                            // 71, while C outside uses parameter 7 with value 71. Parameter 7 and
                            // value 71 stay in the database, and value 70 is deleted.
                            PR = PR.Where(r => !uzywane.Any(u => u.pp_Parametr == r.par_Id)).ToList();
                            PW = PW.Where(w => !uzywane.Any(u => u.pp_Wartosc == w.parw_Id)).ToList();

                            var produkty_skleepBulk = (from p in item
                                                       join psk in dc.produkty_sklep.Where(x => x.psk_Dystrybutor == dystrybutor && x.psk_Sklep == sklep) on p.p_Id equals psk.psk_Produkt
                                                       select psk).ToList();

                            var produkty_ZdjeciaBulk = (from p in item
                                                        join pr in dc.produkty_Zdjecia.Where(x => x.pz_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep) on p.p_Id equals pr.pz_Produkt
                                                        select pr).ToList();

                            // Not filtered by distributor or sklep, and left unmaterialized, so
                            // the query runs only when BulkDelete enumerates it.
                            var produkty_wlasneBulk = item.Join(dc.produkty_wlasne, o => o.p_Id, i => i.ow_Produkt, (pro, pw) => new { pw, pro }).Select(x => x.pw);

                            // Links go before the values and definitions they name, and every row
                            // keyed by product id goes before the chunk's product rows, which are
                            // deleted last.
                            dc.BulkDelete(produkty_RozmiaryBulk);
                            dc.BulkDelete(PP);
                            dc.BulkDelete(PW);
                            dc.BulkDelete(PR);
                            dc.BulkDelete(produkty_ZdjeciaBulk);
                            dc.BulkDelete(produkty_wlasneBulk);
                            dc.BulkDelete(produkty_skleepBulk);
                            dc.BulkDelete(item);

                            dbContextTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rolls back and records the message, then the loop continues, so a
                            // later error overwrites this one and errMsg keeps only the last.
                            dbContextTransaction.Rollback();
                            errMsg = "Błąd po stronie bulka" + ex.Message;
                        }
                        // Measures time since the loop started, not per chunk. The text uses the
                        // Minutes and Seconds parts of the TimeSpan, so 2 min 5 s shows as 2 and
                        // 5.
                        TimeSpan endTS = DateTime.Now - start2;
                        bwUsuwanie.ReportProgress(CurrentProgress, string.Format("Usunięto produkt {0} z {1} w czasie {2} minut {3} sekund", new object[] { CurrentProgress, Total, endTS.Minutes, endTS.Seconds }));
                        CurrentProgress++;
                    }

                    var paczkiBezCen = produktyBezCen.ChunkBy(1000);
                    // Here Total is the chunk count itself rather than the Ceiling formula used
                    // above.
                    Total = paczkiBezCen.Count;
                    DateTime start3 = DateTime.Now;
                    CurrentProgress = 1;
                    foreach (var item in paczkiBezCen)
                    {
                        var dbContextTransaction = dc.Database.BeginTransaction();
                        try
                        {
                            // These products have no price row, so category links in the sklep,
                            // sizes, shop rows and photos are deleted for every distributor, and
                            // nothing is passed to UsunProdukty.
                            var produkty_kategoriaBulk = (from p in item
                                                          join pk in dc.produkty_Kategoria.Where(x => x.produkty.p_Sklep == sklep) on p.p_Id equals pk.pk_Produkt
                                                          select pk).ToList();

                            dc.BulkDelete(produkty_kategoriaBulk);

                            var produkty_RozmiaryBulk = (from p in item
                                                         join pr in dc.produkty_Rozmiary on p.p_Id equals pr.pr_Produkt
                                                         select pr).ToList();

                            List<emoToolKit.Data.A2C.produkty_Parametr> PP = new List<emoToolKit.Data.A2C.produkty_Parametr>();
                            List<emoToolKit.Data.A2C.parametry_Wartosci> PW = new List<emoToolKit.Data.A2C.parametry_Wartosci>();
                            List<emoToolKit.Data.A2C.parametry> PR = new List<emoToolKit.Data.A2C.parametry>();

                            item.ForEach(x =>
                            {
                                PP.AddRange(from ars in x.produkty_Parametr
                                            select ars);

                                foreach (var pp in x.produkty_Parametr)
                                {
                                    PR.Add(pp.parametry);
                                    PW.AddRange(from ss in pp.parametry.parametry_Wartosci
                                                select ss);
                                }
                            });

                            // Definitions are shared and values are linked by pp_Wartosc: whatever a
                            // product outside this chunk still uses stays.
                            var idsPaczki = item.Select(p => p.p_Id).ToList();
                            var idsParametrow = PR.Select(r => r.par_Id).ToList();
                            // Same pruning of shared definitions and values as in the first loop,
                            // keeping whatever a product outside this chunk still links to.
                            var uzywane = dc.produkty_Parametr.Where(x => idsParametrow.Contains(x.pp_Parametr) && !idsPaczki.Contains(x.pp_Produkt))
                                                              .Select(x => new { x.pp_Parametr, x.pp_Wartosc }).ToList();
                            PR = PR.Where(r => !uzywane.Any(u => u.pp_Parametr == r.par_Id)).ToList();
                            PW = PW.Where(w => !uzywane.Any(u => u.pp_Wartosc == w.parw_Id)).ToList();

                            var produkty_skleepBulk = (from p in item
                                                       join psk in dc.produkty_sklep on p.p_Id equals psk.psk_Produkt
                                                       select psk).ToList();

                            var produkty_ZdjeciaBulk = (from p in item
                                                        join pr in dc.produkty_Zdjecia on p.p_Id equals pr.pz_Produkt
                                                        select pr).ToList();

                            // Like the first loop, this stays a deferred query over
                            // produkty_wlasne until BulkDelete enumerates it.
                            var produkty_wlasneBulk = item.Join(dc.produkty_wlasne, o => o.p_Id, i => i.ow_Produkt, (pro, pw) => new { pw, pro }).Select(x => x.pw);

                            dc.BulkDelete(produkty_RozmiaryBulk);
                            dc.BulkDelete(PP);
                            dc.BulkDelete(PW);
                            dc.BulkDelete(PR);
                            dc.BulkDelete(produkty_ZdjeciaBulk);
                            dc.BulkDelete(produkty_wlasneBulk);
                            dc.BulkDelete(produkty_skleepBulk);
                            // The product rows go last, after every row keyed by their p_Id has
                            // been removed in this transaction.
                            dc.BulkDelete(item);

                            dbContextTransaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Same per-chunk rollback as in the first loop, with its own message
                            // prefix so the two loops can be told apart in errMsg.
                            dbContextTransaction.Rollback();
                            errMsg = "Błąd po stronie bulka (produkty bez cen) " + ex.Message;
                        }
                        TimeSpan endTS = DateTime.Now - start3;
                        bwUsuwanie.ReportProgress(CurrentProgress, string.Format("Usunięto produkty bez cen {0} z {1} w czasie {2} minut {3} sekund", new object[] { CurrentProgress, Total, endTS.Minutes, endTS.Seconds }));
                        CurrentProgress++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the chunk try blocks, such as creating the context
                // or the two initial reads. It ends the whole run and replaces any earlier chunk
                // error.
                errMsg = "Błąd po stronie busuwania produktów " + ex.Message;
            }
        }
    }

}
