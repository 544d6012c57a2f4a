using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Data.SqlClient;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emoToolKit.Eksport.Interface;
using emoToolKit.Eksport.Interface.Produkt;
using Newtonsoft.Json.Linq;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends products to the shop's web service (SklepREST): Dodaj collects them, Aktualizacja sends what
    /// was collected (POST {address}/products) and keeps the shop's id of each in produkty_sklep,
    /// Ukrywanie hides the products not updated since a time (POST {address}/products/hide).
    /// </summary>
    public class produkt
    {
        /// <summary>
        /// Only Czesc is a partial update; Calosc and Nowy both send the full product.
        /// </summary>
        public enum TypAktualizacji { Calosc, Czesc, Nowy }

        public string Typ { get; private set; }
        public int Sklep { get; private set; }
        public List<ProductAtrybutModelView> Atrybuty { get; private set; }
        public List<grupaAtrybutow> GrupyAtrybutow { get; private set; }
        public Options Opcje { get; private set; }
        public SqlConnection Conn { get; private set; }
        public EventLogHelper EvLog { get; private set; }
        public BackgroundWorker Worker { get; set; }
        public FTP uFTP { get; set; }
        public Obrazki uObrazki { get; set; }
        public int IdUstawienia { get; set; }
        public string Aplikacja { get; set; }
        public int IloscDoAktualizacji { get; set; }

        /// <summary>
        /// Order matters: the shop's answers are matched to this list by position.
        /// </summary>
        private readonly List<KeyValuePair<ProduktInput, TypAktualizacji>> paczka = new List<KeyValuePair<ProduktInput, TypAktualizacji>>();

        public produkt(string typ, int sklep, List<ProductAtrybutModelView> atrybuty, List<grupaAtrybutow> grupyAtrybutow, Options opcje, SqlConnection conn, EventLogHelper evLog)
        {
            Typ = typ;
            Sklep = sklep;
            Atrybuty = atrybuty;
            GrupyAtrybutow = grupyAtrybutow;
            Opcje = opcje;
            Conn = conn;
            EvLog = evLog;
        }

        /// <summary>Adds a product to the batch that the next Aktualizacja sends.</summary>
        public void Dodaj(ProduktInput produkt, TypAktualizacji typAktualizacji)
        {
            paczka.Add(new KeyValuePair<ProduktInput, TypAktualizacji>(produkt, typAktualizacji));
        }

        /// <summary>
        /// Sends the collected batch to the shop. Each product the shop took gets the shop's id
        /// (Wlasciwosci.SklepId) and, unless the settings say not to, its row of produkty_sklep (shop id, price,
        /// stock, time, batch key); each it refused is written to the event log.
        /// </summary>
        public void Aktualizacja()
        {
            // An empty batch makes no request.
            if (paczka.Count == 0)
                return;
            // If the send or the cast throws, the exception propagates before Clear, so the batch
            // is kept and a later call sends it again.
            JArray answer = (JArray)new SklepREST(Conn, Sklep).Send("products", SendHelperREST.TypeREST.POST, paczka.Select(p => Produkt(p.Key, p.Value)).ToList());
            // Answer i belongs to product i. If the shop answers fewer, the rest are neither
            // logged nor saved but are still cleared; with 5 sent and 3 answered, products 4 and 5
            // are dropped.
            for (int i = 0; i < paczka.Count && i < answer.Count; i++)
            {
                ProduktInput p = paczka[i].Key;
                // Each answer is expected to carry Error, and on failure Komunikat holds the
                // shop's message.
                if ((bool)answer[i]["Error"])
                {
                    EvLog?.WriteEntry(string.Format("Produkt {0}: {1}", p.Wlasciwosci.p_PN, (string)answer[i]["Komunikat"]), System.Diagnostics.EventLogEntryType.Error);
                    continue;
                }
                // Set before saving so the produkty_sklep row gets the shop's id.
                p.Wlasciwosci.SklepId = (int)answer[i]["Id"];
                if (Opcje.czyAktualizowacProduktySklep)
                    ZapiszProduktSklep(p);
            }
            paczka.Clear();
        }

        /// <summary>The product as the shop takes it; a partial update (Czesc) sends no names, texts or categories.</summary>
        private static object Produkt(ProduktInput p, TypAktualizacji typ)
        {
            // Nowy counts as full, like Calosc.
            bool calosc = typ != TypAktualizacji.Czesc;
            return new
            {
                Id = p.Wlasciwosci.SklepId,
                Key = p.Wlasciwosci.p_KluczObcy,
                Symbol = p.Typ == ProduktInput.TypProduktu.Kombinacja ? p.Wlasciwosci.p_PNcecha : p.Wlasciwosci.p_PN,
                Parent = p.RodzicAtrybutu?.Wlasciwosci.p_KluczObcy,
                Full = calosc,
                Name = calosc ? p.Opis?.p_Nazwa : null,
                Description = calosc ? p.Opis?.p_Opis : null,
                Producer = calosc ? p.Opis?.p_Producent : null,
                Ean = calosc ? p.Wlasciwosci.p_kodkreskowy : null,
                Weight = p.Wlasciwosci.p_Waga,
                Categories = calosc ? p.ProduktyWKategorii.Select(k => k.Kategoria).ToList() : null,
                Photos = calosc ? p.ProduktyZdjecia.Select(z => z.po_Plik).ToList() : null,
                Price = p.Cena?.Brutto?.p_Cena,
                NetPrice = p.Cena?.Netto?.p_Cena,
                Vat = p.Cena?.p_VAT,
                Stock = p.Stan?.Ilosc,
                Available = p.Stan?.p_Dostepny,
                Visible = p.Stan?.p_Widok,
                DeliveryTime = p.Stan?.p_CzasDostepnosci,
                Status = p.Stan?.p_StatusDostepnosci
            };
        }

        private void ZapiszProduktSklep(ProduktInput p)
        {
            // The IS NULL branch is needed because psk_Atrybut = NULL is never true, so a product
            // without an attribute would otherwise always insert a new row.
            const string sql = "IF EXISTS (SELECT 1 FROM produkty_sklep WHERE psk_Produkt = @produkt AND psk_Sklep = @sklep AND ((@atrybut IS NULL AND psk_Atrybut IS NULL) OR psk_Atrybut = @atrybut)) " +
                "UPDATE produkty_sklep SET psk_IdSklepu = @id, psk_Cena = @cena, psk_Ilosc = @ilosc, psk_Modyfikacja = @czas, psk_Paczka = @paczka WHERE psk_Produkt = @produkt AND psk_Sklep = @sklep AND ((@atrybut IS NULL AND psk_Atrybut IS NULL) OR psk_Atrybut = @atrybut) " +
                "ELSE INSERT INTO produkty_sklep (psk_Produkt, psk_Sklep, psk_Dystrybutor, psk_IdSklepu, psk_Atrybut, psk_Cena, psk_Ilosc, psk_Modyfikacja, psk_Nazwa, psk_Paczka) VALUES (@produkt, @sklep, @dystrybutor, @id, @atrybut, @cena, @ilosc, @czas, @nazwa, @paczka)";
            using (SqlCommand cmd = new SqlCommand(sql, Conn))
            {
                cmd.Parameters.Add("@produkt", SqlDbType.Int).Value = p.Wlasciwosci.p_Id;
                cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = Sklep;
                // 0 means no attribute and is stored as NULL, matching the branch above.
                cmd.Parameters.Add("@atrybut", SqlDbType.Int).Value = p.Wlasciwosci.p_AtrybutId == 0 ? (object)DBNull.Value : p.Wlasciwosci.p_AtrybutId;
                cmd.Parameters.Add("@dystrybutor", SqlDbType.Int).Value = p.Wlasciwosci.Dystrybutor;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = p.Wlasciwosci.SklepId;
                cmd.Parameters.Add("@cena", SqlDbType.Decimal).Value = (object)p.Cena?.Brutto?.p_Cena ?? DBNull.Value;
                cmd.Parameters.Add("@ilosc", SqlDbType.Decimal).Value = (object)p.Stan?.Ilosc ?? DBNull.Value;
                // Local time; Ukrywanie compares against it, so its cut-off must be local time
                // too.
                cmd.Parameters.Add("@czas", SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 500).Value = (object)p.Opis?.p_Nazwa ?? DBNull.Value;
                cmd.Parameters.Add("@paczka", SqlDbType.NVarChar, 100).Value = (object)Opcje.PaczkaSK ?? DBNull.Value;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Hides in the shop the products of this shop whose produkty_sklep row was not updated since the given time.</summary>
        public void Ukrywanie(DateTime niezaktualizowaneOd)
        {
            List<int> ids = new List<int>();
            // Rows never stamped (NULL) count as stale; psk_IdSklepu > 0 skips products the shop
            // never took.
            using (SqlCommand cmd = new SqlCommand("SELECT psk_IdSklepu FROM produkty_sklep WHERE psk_Sklep = @sklep AND psk_IdSklepu > 0 AND (psk_Modyfikacja IS NULL OR psk_Modyfikacja < @od)", Conn))
            {
                cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = Sklep;
                cmd.Parameters.Add("@od", SqlDbType.DateTime).Value = niezaktualizowaneOd;
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        ids.Add(r.GetInt32(0));
            }
            if (ids.Count > 0)
                new SklepREST(Conn, Sklep).Send("products/hide", SendHelperREST.TypeREST.POST, new { Ids = ids.Distinct().ToList() });
        }

        public void CleanCache()
        {
            // Drops products added but not yet sent.
            paczka.Clear();
        }
    }
}
