using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using emo.Core.ERP.Dokumenty;
using wapro = erp_api.wapro;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Kits and features of order lines for the WF-MAG order writer: breaks the shop's kits into their
    /// components, gathers a line's features and finds the line's article.
    /// </summary>
    public static class Zestawy
    {
        /// <summary>A feature of an ordered product (name and value).</summary>
        public class Cecha
        {
            public string Nazwa { get; set; }
            public string Wartosc { get; set; }
        }

        /// <summary>How an order line's article is searched for.</summary>
        public class SearchItem
        {
            public bool CzyAtrybuty { get; set; }
            public int Magazyn { get; set; }
            /// <summary>The article column that holds the shop's symbol (empty: the catalogue index).</summary>
            public string poCzymSzykacProduktu { get; set; }
            public string separatorAtrybutu { get; set; }
        }

        /// <summary>The line settings that breaking kits follows.</summary>
        public class Dane
        {
            public SearchItem searchItem { get; set; }
            public bool QtyGreaterThanZero { get; set; }
            public bool szukajPoEAN { get; set; }
            /// <summary>Comma-separated name fragments of kits that are not broken.</summary>
            public string wykluczeniaRozbijania { get; set; }
        }

        /// <summary>
        /// The lines with each kit that the shop sent with its components (Linia.Zestaw) replaced by its
        /// components; services, plain lines and kits whose name holds an excluded fragment stay as they are.
        /// The component prices are the shop's, in the order's currency.
        /// </summary>
        public static List<Linia> RozbijKomplety(List<Linia> linie, Dane dane, object conn, object trans, string waluta, DateTime data)
        {
            var wynik = new List<Linia>();
            string[] wykluczenia = (dane.wykluczeniaRozbijania ?? string.Empty).Split(',').Select(w => w.Trim()).Where(w => w.Length > 0).ToArray();
            foreach (Linia l in linie)
            {
                bool wykluczony = wykluczenia.Any(w => (l.Nazwa ?? string.Empty).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
                if (l.CzyUsluga || l.CzyUslugaJednorazowa || l.Zestaw == null || l.Zestaw.Count == 0 || wykluczony)
                {
                    wynik.Add(l);
                    continue;
                }
                var zestaw = Fabryka.GetZestaw(0);
                zestaw.WithXML = l.Zestaw.FirstOrDefault();
                zestaw.Conn = conn;
                zestaw.Trans = trans;
                zestaw.Netto = l.CenaNetto;
                zestaw.Brutto = l.CenaBrutto;
                foreach (emo.Core.web.ZestawProdukt s in zestaw.GetComponent(dane.searchItem.poCzymSzykacProduktu, 0, l.CenaBrutto))
                {
                    wynik.Add(new Linia
                    {
                        Id = l.Id,
                        Order = l.Order,
                        Symbol = s.Symbol,
                        Nazwa = s.Nazwa,
                        EAN = s.EAN,
                        JMs = string.IsNullOrEmpty(s.JM) ? l.JMs : s.JM,
                        Ilosc = s.Ilosc * l.Ilosc,
                        CenaNetto = s.CenaNetto,
                        CenaBrutto = s.CenaBrutto,
                        Wartosc = s.CenaNetto * s.Ilosc * l.Ilosc,
                        VatS = string.IsNullOrEmpty(s.VATNazwa) ? l.VatS : s.VATNazwa,
                        VatW = s.VAT > 0 ? s.VAT / 100M : l.VatW,
                        Rabat = l.Rabat,
                        Warehouse = l.Warehouse,
                        SKUKomplet = l.Symbol,
                        CzyKomplet = true
                    });
                }
            }
            return wynik;
        }

        /// <summary>The features of an ordered product: its first and second attribute and the additional ones.</summary>
        public static List<Cecha> ZbierzCechy(Atrybuty atrybut)
        {
            var cechy = new List<Cecha>();
            if (atrybut == null)
                return cechy;
            if (!string.IsNullOrEmpty(atrybut.Nazwa))
                cechy.Add(new Cecha { Nazwa = atrybut.Nazwa, Wartosc = atrybut.Wartosc });
            if (!string.IsNullOrEmpty(atrybut.Nazwa2))
                cechy.Add(new Cecha { Nazwa = atrybut.Nazwa2, Wartosc = atrybut.Wartosc2 });
            if (atrybut.AdditionalAttribute != null)
                foreach (Atrybuty a in atrybut.AdditionalAttribute)
                    cechy.AddRange(ZbierzCechy(a));
            return cechy;
        }

        /// <summary>
        /// The WF-MAG article of the line in the warehouse: the one already chosen (erpId), else the one whose
        /// search column holds the variant's symbol (features on and the line has one) or the line's symbol;
        /// with QtyGreaterThanZero the one with the most stock. 0 when there is none.
        /// </summary>
        public static int ZnajdzIdTowaru(List<Cecha> cechy, Linia linia, SearchItem item, bool qtyGreaterThanZero, SqlConnection conn, SqlTransaction trans)
        {
            if (linia.erpId > 0)
                return linia.erpId;
            string symbol = item.CzyAtrybuty && cechy.Count > 0 && linia.Atrybut != null && !string.IsNullOrWhiteSpace(linia.Atrybut.Symbol)
                ? linia.Atrybut.Symbol
                : linia.Symbol;
            // The search column is a column name from the settings, not a value.
            string kolumna = string.IsNullOrWhiteSpace(item.poCzymSzykacProduktu) ? "INDEKS_KATALOGOWY" : item.poCzymSzykacProduktu;
            string sql = string.Format("SELECT TOP 1 ID_ARTYKULU FROM ARTYKUL WHERE [{0}] = @symbol AND ID_MAGAZYNU = @magazyn ORDER BY {1}",
                kolumna, qtyGreaterThanZero ? "STAN DESC" : "ID_ARTYKULU");
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.AddWithValue("@symbol", symbol ?? string.Empty);
                cmd.Parameters.AddWithValue("@magazyn", item.Magazyn);
                object id = cmd.ExecuteScalar();
                return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
            }
        }
    }
}
