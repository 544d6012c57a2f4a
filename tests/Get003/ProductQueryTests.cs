using lormeVan.Get;
using lormeVan.Get.Produkty;
using Xunit;

namespace Welvavo.Tests.Get003
{
    /// <summary>
    /// The Allegro product query that 007's offer screens get from Fabryka.GetProdukt(program).
    /// </summary>
    public class ProductQueryTests
    {
        private static DaneAllegro Offer()
        {
            return new DaneAllegro
            {
                FirmaId = "1",
                MagazynId = "3",
                IdUstawienia = 5,
                NazwaProduktu = "Kubek O'Neill",
                ProduktSuffix = "PROMO",
                Stan = "nowy",
                CzyPromocje = false
            };
        }

        [Fact]
        public void EachProgramBuildsTheQueryFromTheOffer()
        {
            // 2 = nexo: the offer name with its suffix, quotes doubled, and the stock text
            string nexo = Fabryka.GetProdukt(2).Allegro(Offer());
            Assert.Contains("Htm1 = 'PROMO Kubek O''Neill'", nexo);
            Assert.Contains("Stan = 'nowy'", nexo);

            // 3 = WF-MAG: the suffix in brackets and the offer's warehouse
            IProdukty wfmag = Fabryka.GetProdukt(3);
            wfmag.Wlasciwosci = new lormeVan.Get.Produkty.Properties();
            string wf = wfmag.Allegro(Offer());
            Assert.Contains("'[PROMO] Kubek O''Neill' as Nazwa", wf);
            Assert.Contains("magazyn.magn_MagazynId = 3", wf);

            // 1, and any other number = Subiekt GT: the stock text, the price and quantity columns
            string gt = Fabryka.GetProdukt(1).Allegro(Offer());
            Assert.Contains("'nowy' AS Stan", gt);
            Assert.Contains("Product.Product_StockLevelMin", gt);
            Assert.Equal(gt, Fabryka.GetProdukt(4).Allegro(Offer()));
        }

        [Fact]
        public void NexoListingSendsTheStockAsTheQuantityAndDefinesItsCtesOnce()
        {
            string nexo = Fabryka.GetProdukt(2).Allegro(Offer());

            Assert.Contains("Ilosc = IlProd,", nexo);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(nexo, @"\bIlPost as \("));
        }

        [Fact]
        public void WfmagStockCountsTheWarehousesOfALinkedDatabase()
        {
            // warehouse 77 stands in database ODDZIAL: its stock is read there, by a subquery
            IProdukty wfmag = Fabryka.GetProdukt(3);
            wfmag.Conn = new System.Data.SqlClient.SqlConnection(Welvavo.Tests.Settings.SqlStandIn.ConnStr("WFMAG"));
            wfmag.Wlasciwosci = new lormeVan.Get.Produkty.Properties { stanWieleBaz = true, jakieBazyStan = "ODDZIAL" };
            wfmag.Wlasciwosci.W2S.JakieMagazyny = "3,77";
            wfmag.Wlasciwosci.Magazyny.Add(new emo.Context.magazyny_kolejnosc { mag_MagazynId = 77, mag_NazwaMagazynu = "Sklep:ODDZIAL" });

            string wf = wfmag.Allegro(Offer());

            Assert.Contains("dbo.tw__Towar#[ODDZIAL]", wf);
        }
    }
}
