using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using emo.Context;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Builds the note of an ERP document and its custom fields from the shop's note template
    /// (uwagi, keyed by sl_uwagi.us_Nazwa): each element added by DodajElement goes into the note
    /// (u_Widok, after its label u_Tekst) and, unless u_BezPola, into the custom field u_PoleWlasne.
    /// </summary>
    public class Uwagi
    {
        private readonly SqlConnection conn;
        private readonly SqlTransaction trans;
        private readonly int idUstawienia;
        private readonly string bazaEMO;
        /// <summary>
        /// This list is never cleared, so elements pile up across Stworz calls on the same
        /// instance.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> elementy = new List<KeyValuePair<string, string>>();

        public Dictionary<string, string> AdditionalValues { get; set; }
        public List<UwagiPolaWlasne> UwagiPoleWlasne { get; private set; }

        public Uwagi(SqlConnection conn, SqlTransaction trans, int idUstawienia, string bazaEMO)
        {
            this.conn = conn;
            this.trans = trans;
            this.idUstawienia = idUstawienia;
            this.bazaEMO = bazaEMO;
            UwagiPoleWlasne = new List<UwagiPolaWlasne>();
        }

        public void DodajElement(string klucz, string wartosc)
        {
            // Null is stored as empty, and Stworz skips empty or blank values.
            elementy.Add(new KeyValuePair<string, string>(klucz, wartosc ?? string.Empty));
        }

        /// <summary>
        /// Returns the note text. paragon/faktura pick the template rows for that document (u_All rows always).
        /// </summary>
        public string Stworz(int idUstawienia, bool paragon = false, bool faktura = false, bool withoutNewLine = false)
        {
            string uwaga = string.Empty;
            UwagiPoleWlasne = new List<UwagiPolaWlasne>();
            var wartosci = elementy.ToList();
            // AdditionalValues follow the added elements; a key present several times yields one
            // entry per value.
            if (AdditionalValues != null) wartosci.AddRange(AdditionalValues);

            string lastDB = conn.Database;
            // The template lives in the EMO database. The finally block switches back even when
            // the query throws, so the caller's connection keeps its database.
            conn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext dc = new dcDataContext(conn))
                {
                    // A connection with a pending local transaction rejects commands not enlisted
                    // in it.
                    dc.Transaction = trans;
                    // idUstawienia here is the method's parameter, which hides the field of the
                    // same name.
                    var szablon = (from u in dc.uwagis
                                   from s in dc.sl_uwagis
                                   where u.u_Klucz == s.us_Id && u.u_Sklep == idUstawienia
                                   orderby u.u_Kolejnosc
                                   select new { u, s.us_Nazwa }).ToList();

                    foreach (var w in szablon)
                    {
                        // Without paragon or faktura every row counts; with either, a row needs
                        // u_All or the matching flag. Null flags count as false.
                        if ((paragon || faktura) && w.u.u_All != true && !(paragon && w.u.u_Paragon == true) && !(faktura && w.u.u_Faktura == true))
                            continue;
                        foreach (var e in wartosci.Where(x => x.Key == w.us_Nazwa && !string.IsNullOrWhiteSpace(x.Value)))
                        {
                            if (w.u.u_Widok == true)
                            {
                                string tekst = string.Format("{0}{1}", w.u.u_Tekst, e.Value);
                                // The label "Tel: " and the value "123" give "Tel: 123". Entries
                                // are joined by spaces when withoutNewLine is set; otherwise each
                                // ends with a new line, the last one too.
                                uwaga += withoutNewLine ? (uwaga == string.Empty ? tekst : " " + tekst) : tekst + Environment.NewLine;
                            }
                            // The custom field is filled even when u_Widok keeps the value out of
                            // the note.
                            if (w.u.u_BezPola != true && !string.IsNullOrWhiteSpace(w.u.u_PoleWlasne))
                                UwagiPoleWlasne.Add(new UwagiPolaWlasne { Pole = w.u.u_PoleWlasne, Wartosc = e.Value });
                        }
                    }
                }
            }
            finally
            {
                conn.ChangeDatabase(lastDB);
            }
            return uwaga;
        }
    }
}
