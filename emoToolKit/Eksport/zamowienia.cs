using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using emo.Core.Rejestry.Helpers;
using emo.Core.web;
using emoToolKit.ERP.web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Downloads a shop's orders from its web service (SklepREST): GET {address}/orders?from={date} gives
    /// the orders as a JSON list of emo.Core.web.dok. Without an address set up no shop is reached
    /// (BrakSklepuException's message).
    /// </summary>
    public class zamowienia
    {
        /// <summary>The download's options, as the shop's product settings give them.</summary>
        public class Dane
        {
            /// <summary>The first day of the orders to download (yyyy-MM-dd or the culture's short date).</summary>
            public string Data { get; set; }
            /// <summary>The shop statuses of the orders to download; 0 = any.</summary>
            public List<int> Status { get; set; }
            public int ZamowieniaZPrzed { get; set; }
            public bool Attribut2Description { get; set; }
            public bool ZamDataRealizacji { get; set; }
            public bool OrderPaymentsHistory { get; set; }
            public bool GetPurchasePrice { get; set; }
            public int SelectedOrderSource { get; set; }
            public bool AlwaysOrderId { get; set; }
            public string SeparatorAtrybutu { get; set; }
            public bool ShopNumber { get; set; }
            public bool ExpAtrybuty { get; set; }
            public bool SymbolToId { get; set; }
            public bool czySymbolFK { get; set; }
            public bool DostawaZero { get; set; }
            public bool TranslacjaJednostekMiar { get; set; }
            public bool RozbijSkladniki { get; set; }
            public bool SzukajPoEAN { get; set; }
            public bool ZamLastId { get; set; }
            public string Wyroznik { get; set; }
            public bool isNewMethodDownloadProducts { get; set; }
            public bool VATDostawa { get; set; }
            public bool KrajDoAmazonPodWyroznikRedCart { get; set; }
        }

        public string Typ { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public string ErrMsg { get; private set; } = string.Empty;
        /// <summary>Seconds to wait between two requests to the shop.</summary>
        public int CzasPostoju { get; set; }
        public List<emo.Core.Helpers.New.EventLogHelper> evLog { get; private set; } = new List<emo.Core.Helpers.New.EventLogHelper>();

        public zamowienia(string typ, int sklep, SqlConnection conn)
        {
            Typ = typ;
            Sklep = sklep;
            Conn = conn;
        }

        /// <summary>
        /// The shop's orders from Dane.Data on, with one of Dane.Status; an empty list with ErrMsg set
        /// when the shop can't be read.
        /// </summary>
        public List<dok> Wyslij(Dane dane, List<emoToolKit.Data.zamowienia> zamowienia, List<ERPOrders> erpOrders)
        {
            ErrMsg = string.Empty;
            try
            {
                DateTime od;
                string from = DateTime.TryParse(dane.Data, out od) ? od.ToString("yyyy-MM-dd") : dane.Data;
                string json = new SklepREST(Conn, Sklep).Send("orders?from=" + Uri.EscapeDataString(from ?? string.Empty), SendHelperREST.TypeREST.GET, null).ToString();

                List<dok> orders = JsonConvert.DeserializeObject<List<dok>>(json) ?? new List<dok>();
                List<int> status = dane.Status ?? new List<int>();
                if (status.Count > 0 && !status.Contains(0))
                    orders = orders.Where(o => status.Contains(o.Status)).ToList();
                // The order's addresses and lines come as JSON objects; they are made adres and dok_line.
                foreach (dok o in orders)
                {
                    o.Adresy = new ArrayList((o.Adresy ?? new ArrayList()).Cast<object>().Select(a => a is JObject ? ((JObject)a).ToObject<adres>() : a).ToList());
                    o.Linie = new ArrayList((o.Linie ?? new ArrayList()).Cast<object>().Select(l => l is JObject ? ((JObject)l).ToObject<dok_line>() : l).ToList());
                }
                return orders;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                evLog.Add(new emo.Core.Helpers.New.EventLogHelper { ErrMsg = ex.Message, Type = emo.Core.Helpers.New.EventType.Error });
                return new List<dok>();
            }
        }
    }
}
