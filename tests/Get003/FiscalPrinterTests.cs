using System;
using System.Collections.Generic;
using System.IO;
using lormeVan.Fiscalization;
using Xunit;
using Link = lormeVan.Fiscalization.Connection;

namespace Welvavo.Tests.Get003
{
    /// <summary>
    /// Receipts through the register that HelperKasy picks, on the printer stand-ins
    /// (stubs/Fiscal, VAT table 23, 8, 5, 0; printed receipts go to FISCAL_STANDIN_JOURNAL).
    /// </summary>
    public class FiscalPrinterTests : IDisposable
    {
        private readonly string journal = Path.Combine(Path.GetTempPath(), "fiscal_" + Guid.NewGuid().ToString("N") + ".txt");

        public FiscalPrinterTests()
        {
            Environment.SetEnvironmentVariable("FISCAL_STANDIN_JOURNAL", journal);
            Environment.SetEnvironmentVariable("FISCAL_STANDIN_VAT", "23,8,5,0");
        }

        public void Dispose()
        {
            if (File.Exists(journal))
                File.Delete(journal);
        }

        private static List<Line> TwoLines(string secondVat)
        {
            return new List<Line>
            {
                new Line { Name = "Kubek", Qty = 2, JM = "szt", Price = 12.50m, VAT = "23" },
                new Line { Name = "Herbata", Qty = 1, JM = "szt", Price = 8.99m, VAT = secondVat }
            };
        }

        private string Printed()
        {
            return File.Exists(journal) ? File.ReadAllText(journal) : string.Empty;
        }

        [Theory]
        [InlineData("Posnet", Link.RS232, "COM1")]
        [InlineData("Elzab", Link.NETWORK, "127.0.0.1:6001")]
        public void ReceiptOfTwoLinesIsPrinted(string model, Link connection, string port)
        {
            var kasa = HelperKasy.GetKasa(model);
            var param = new Parametr { TypeConnection = connection, Name = port, Speed = 9600, PaymentName = "Gotówka", PaymentId = "0" };

            Message result = kasa.AddReceipt(param, TwoLines("8"));

            Assert.False(result.Error, result.Msg);
            string printed = Printed();
            Assert.Contains("Kubek", printed);
            Assert.Contains("Herbata", printed);
            Assert.Contains("suma=3399", printed);
        }

        [Theory]
        [InlineData("Posnet", Link.RS232, "COM1")]
        [InlineData("Elzab", Link.NETWORK, "127.0.0.1:6001")]
        public void ReceiptWithARateThePrinterLacksIsRefused(string model, Link connection, string port)
        {
            var kasa = HelperKasy.GetKasa(model);
            var param = new Parametr { TypeConnection = connection, Name = port, Speed = 9600, PaymentName = "Gotówka", PaymentId = "0" };

            Message result = kasa.AddReceipt(param, TwoLines("7"));

            Assert.True(result.Error);
            Assert.Equal(string.Empty, Printed());

            // the refused receipt was cancelled: the next one prints
            Assert.False(kasa.AddReceipt(param, TwoLines("8")).Error);
        }

        [Fact]
        public void ElzabPrintsADispositionalLineAtTheDispositionalRate()
        {
            // the fifth slot holds the dispositional rate (10000), the fourth 0%
            Environment.SetEnvironmentVariable("FISCAL_STANDIN_VAT", "23,8,5,0,100");
            var param = new Parametr { TypeConnection = Link.NETWORK, Name = "127.0.0.1:6001", PaymentName = "Gotówka", PaymentId = "0" };
            var lines = new List<Line> { new Line { Name = "Usluga", Qty = 1, JM = "szt", Price = 10m, VAT = "DYSPOZYCYJNA" } };

            Message result = HelperKasy.GetKasa("Elzab").AddReceipt(param, lines);

            Assert.False(result.Error, result.Msg);
            Assert.Contains("VAT=10000", Printed());
        }

        [Fact]
        public void UnknownModelRefusesEveryReceipt()
        {
            Message result = HelperKasy.GetKasa("").AddReceipt(new Parametr(), TwoLines("23"));

            Assert.True(result.Error);
        }

        [Fact]
        public void PosnetConnectionCheckListsTheDeviceRates()
        {
            var param = new Parametr { TypeConnection = Link.NETWORK, Name = "127.0.0.1:6666", TestVAT = true };

            Message result = HelperKasy.GetKasa("POSNET Thermal").CheckConnection(param);

            Assert.False(result.Error, result.Msg);
            Assert.Contains("A: 23%", result.Msg);
            Assert.Contains("D: 0%", result.Msg);
        }
    }
}
