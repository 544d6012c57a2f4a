using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emoToolKit.Eksport.Interface;
using emoToolKit.Eksport.Interface.Produkt;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends products to the shop: Dodaj collects them, Aktualizacja sends what was collected.
    /// No shop is set up yet: Aktualizacja and Ukrywanie throw BrakSklepuException.
    /// </summary>
    public class produkt
    {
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

        /// <summary>Sends the collected batch to the shop.</summary>
        public void Aktualizacja()
        {
            if (paczka.Count == 0)
                return;
            throw new BrakSklepuException();
        }

        /// <summary>Hides in the shop the products not updated since the given time.</summary>
        public void Ukrywanie(System.DateTime niezaktualizowaneOd)
        {
            throw new BrakSklepuException();
        }

        public void CleanCache()
        {
            paczka.Clear();
        }
    }
}
