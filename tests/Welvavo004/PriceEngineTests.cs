using System.Collections.Generic;
using emoToolKit.Data.A2C;
using Welvavo.objekty;
using Xunit;

namespace Welvavo.Tests.Welvavo004
{
    /// <summary>
    /// The price and margin engine that a2c_produkty prices products with (objekty/ExtensionMethods).
    /// </summary>
    public class PriceEngineTests
    {
        private static ExtensionMethods.input Input(decimal? bandMargin, bool kwotowa = false)
        {
            return new ExtensionMethods.input
            {
                xKategorie = new List<kategorie> { new kategorie { kat_Id = 5, kat_Nazwa = "bez marzy" } },
                xKategorieMarze = new List<kategorie_Marza>(),
                xMarze = new List<marza>
                {
                    new marza { mar_CenaOd = 0, mar_CenaDo = 100, mar_Marza = bandMargin, mar_Kwotowa = kwotowa },
                    new marza { mar_CenaOd = 100.01m, mar_CenaDo = 1000, mar_Marza = 10 }
                },
                kategoria = 5,
                vat = 23
            };
        }

        [Fact]
        public void PriceBandMarginWithRoundingToWholeGrossAmount()
        {
            ExtensionMethods.input w = Input(30);
            // 10 + 30% = 13.00 net, 15.99 gross
            Assert.Equal(13.00m, 10m.GetPrice(w));
            Assert.Equal(15.99m, 10m.GetPriceBrutto(w));

            w.round = true;
            // gross rounded up to 16.00; net is 16 / 1.23
            Assert.Equal(16.00m, 10m.GetPriceBrutto(w));
            Assert.Equal(13.01m, 10m.GetPrice(w));

            w.grosik = true;
            // one grosz under the whole amount, never under the plain gross price
            Assert.Equal(15.99m, 10m.GetPriceBrutto(w));

            // the next band applies above 100
            w.round = false; w.grosik = false;
            Assert.Equal(220.00m, 200m.GetPrice(w));
        }

        [Fact]
        public void MarginRulesTakeTheirTurnAndFeesAreAdded()
        {
            // a margin above 100 is the whole price in percent; an amount margin is added as money
            Assert.Equal(15.00m, 10m.GetPrice(Input(150)));
            Assert.Equal(14.00m, 10m.GetPrice(Input(4, kwotowa: true)));

            ExtensionMethods.input w = Input(30);
            w.xKategorie[0].kat_Marza = 50;          // the category's margin goes before the band
            Assert.Equal(15.00m, 10m.GetPrice(w));
            w.marzaProducenta = 20;                   // the producer's before the category's
            Assert.Equal(12.00m, 10m.GetPrice(w));
            w.marza = 40;                             // the product's before the producer's
            Assert.Equal(14.00m, 10m.GetPrice(w));
            w.ustalona = 11;                          // a fixed price before all margins
            Assert.Equal(11.00m, 10m.GetPrice(w));

            w.large = true; w.oplata = 5; w.deliveryCost = 2;
            Assert.Equal(18.00m, 10m.GetPrice(w));

            // no rule at all: 20%
            ExtensionMethods.input none = Input(null);
            none.xMarze.Clear();
            Assert.Equal(12.00m, 10m.GetPrice(none));

            // without margin the purchase price stays as it is
            w.withOutMargin = true;
            Assert.Equal(10.00m, 10m.GetPrice(w));
        }

        [Fact]
        public void ACategoryPriceRangeMarginPricesAProductWhoseCategoryIsNotListed()
        {
            ExtensionMethods.input w = Input(null);
            w.xMarze.Clear();
            w.kategoria = 6;                          // no row of category 6 in the category list
            w.xKategorieMarze.Add(new kategorie_Marza { katm_Kategoria = 6, katm_Od = 0, katm_Do = 100, katm_Marza = 25 });
            Assert.Equal(12.50m, 10m.GetPrice(w));
        }

        [Fact]
        public void StatusAndLeadTimeComeFromTheStockRangeOfTheDistributorsStatus()
        {
            var xStatus = new List<dystrybutor_status>
            {
                new dystrybutor_status { dyss_Sklep = 1, dyss_Dystrybutor = 2, dyss_Status = "dostepny ", dyss_Od = 0, dyss_Do = 5, dyss_SklepStatus = "7", dyss_SklepCzasRealizacji = 3 },
                new dystrybutor_status { dyss_Sklep = 1, dyss_Dystrybutor = 2, dyss_Status = "dostepny", dyss_Od = 5, dyss_Do = 100, dyss_SklepStatus = "8" }
            };
            var xSklepStatus = new List<sl_sklep_status>
            {
                new sl_sklep_status { stat_id = 7, stat_ObceId = "malo" },
                new sl_sklep_status { stat_id = 8, stat_ObceId = "duzo" }
            };

            var r = new ExtensionMethods.inputRealizacja { Sklep = 1, Dystrybutor = 2, TypSklepu = "sklep", Status = " dostepny", Ilosc = 4, xStatus = xStatus };
            Assert.Equal(3, ExtensionMethods.GetRealizacja(r));
            r.Ilosc = 5;                              // the upper bound is exclusive; no lead time set gives 99
            Assert.Equal(99, ExtensionMethods.GetRealizacja(r));
            r.Dystrybutor = 9;                        // no row for the distributor
            Assert.Equal(0, ExtensionMethods.GetRealizacja(r));

            var s = new ExtensionMethods.inputStatus { Sklep = 1, Dystrybutor = 2, TypSklepu = "sklep", Status = "dostepny", Ilosc = 4 };
            Assert.Equal("malo", ExtensionMethods.GetStatus(s, xStatus, xSklepStatus));
            s.Ilosc = 50;
            Assert.Equal("duzo", ExtensionMethods.GetStatus(s, xStatus, xSklepStatus));
        }
    }
}
