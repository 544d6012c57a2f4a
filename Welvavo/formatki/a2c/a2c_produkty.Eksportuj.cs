/*
 * Exports the product rows in xProduky to the shop from a BackgroundWorker, and lets the user mark
 * or unmark products for export. Eksportuj calls NowyEksport. NowyEksport opens one SQL connection
 * and builds export options from the uProdukty settings. It turns each non-variant row, plus the
 * rows grouped under it, into queued ProduktInput items on a shared Eksport.produkt. It flushes
 * that queue in batches, then hides stale products and clears the cache. Failures are not thrown:
 * their messages go into errMsg, which the completion handler shows. Each menu handler sets three
 * mode flags and the progress bar before starting a marking worker.
 */
using emo.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using emoToolKit.Data.A2C;
using emoToolKit.objekty;
using Welvavo.objekty;
using emoToolKit.Eksport;
using Telerik.WinControls.UI;
using emoToolKit.objekty.AB;
using Telerik.WinControls;
using emoToolKit.objekty.Action;
using emo.Core.Rejestry.Helpers;
using emoToolKit.Eksport.Interface;
using emoToolKit.Eksport.Interface.Produkt;
using emoToolKit.ERP.web;
using System.Diagnostics.Eventing.Reader;
using Microsoft.Win32.TaskScheduler;
using Eksport = emoToolKit.Eksport;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Meant to run on the worker thread. Every exception is caught and only its message is
        /// stored in errMsg. A cancellation seen inside the loop returns at once, so items still
        /// queued are not flushed and the hiding step does not run.
        /// </summary>
        public void NowyEksport(BackgroundWorker worker)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();

                    // If the connection is not open here, nothing is exported and errMsg stays
                    // unchanged.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        // Each Przetworz call below overwrites this list through its out
                        // parameter, so it holds the parameters from the most recent call. After a
                        // parent with children, that is the last child processed.
                        var listParametry = new List<parametr>();
                        int sklepId = Sklep;

                        var aktualizujDostepnosc = aktDostepnoscProduktu;
                        var aktualizujCeneNetto = aktBruttoEksport;
                        var ukryjNiezaktualizowane = aktUkryjNieaktualizowane;
                        // bezFoto is true only for aktImgUpdate 0. The value 1 instead sets
                        // imgUsun in the options, and any other value sets neither.
                        var bezFoto = aktImgUpdate == 0 ? true : false;
                        var czyEksport = false;
                        var typWebSerwisu = uWebserwis.typWebserwisu;
                        var czyZwarttosci = false;
                        var czyEksportParametry = aktEksportParametr;
                        var czyAktualizacjaCalosciowa = aktTyp;

                        // czyEksport only suppresses the batch flushes and parameter sending
                        // inside the loop; the final Aktualizacja after the loop still runs.
                        // Eksportuj never calls this method when eksportTylkoDoPliku is set, so on
                        // that path only the uProdukty flag below matters.
                        if (eksportTylkoDoPliku)
                            czyEksport = true;   //jeżeli tylko eksport do pliku
                       
                        if (uProdukty.EksportujDoPlikuZamiastDoSklepu)
                            czyEksport = true;

                        // Batch size for flushing. A setting of 0 falls back to 200.
                        int ilePaczka = uProdukty.IleSzybka;

                        if (ilePaczka == 0)
                            ilePaczka = 200;

                        var ileDost = uProdukty.cbProdDostCzas;
                        var ileNie = uProdukty.cbProdNieCzas;
                        var mTxtProdDostIle = uProdukty.mTxtProdDostIle;
                        var mTxtProdNieIle = uProdukty.mTxtProdNieIle;


                        // A hash of the current tick count gives each run its own batch key, which
                        // is passed to the exporter as PaczkaSK.
                        var paczkaSK = emoToolKit.objekty.AB.plik.HashString(DateTime.Now.Ticks.ToString());

                        //wiem, że jest as w bazie , ale chcę samo 
                        var ukryjNieaktualizowane = DateTime.Now;
                        // Cutoff set 15 minutes before the run started. Ukrywanie receives it at
                        // the end, when hiding of products that were not updated is switched on.
                        ukryjNieaktualizowane = ukryjNieaktualizowane.Add(new TimeSpan(0, -15, 0));        //muszą być produkty te co wgrała teraz paczka /dzisiejsze aktualizacje

                        List<grupaAtrybutow> listaAtrybutow = new List<grupaAtrybutow>();

                        // These three values never change in this method, so SymbolToId and
                        // SymbolFK are always false and bezPromocji is always true.
                        bool CzySymbToIdNadrzednego = false, CzySymbFKNadrzednego = false, wszystkieWariancje = true;

                        // True when at least one row has a GrupaAtrybut other than the empty
                        // string (null also passes this test) and a non-empty Atrybut or Atrybut2.
                        // It sets SendAtrybuty and decides whether parents copy attribute names
                        // from their first child.
                        czyZwarttosci = xProduky.Where(w => w.GrupaAtrybut != string.Empty && (w.Atrybut != string.Empty || w.Atrybut2 != string.Empty)).Count() > 0 ? true : false;

                        //przygotuj opcje eksportu
                        var _optionsEks = new Eksport.Interface.Produkt.Options
                        {
                            czyAktualizowacProduktySklep = uProdukty.NieAktProdWBazie ? false : true,
                            CzyCenaBrutto = false,
                            gradacjaUsun = false,
                            imgUsun = aktImgUpdate == 1 ? true : false,
                            PaczkaSK = paczkaSK,
                            PromocjaBezGlownej = false,
                            SendAtrybuty = czyZwarttosci,
                            SymbolToId = CzySymbToIdNadrzednego,
                            TylkoStan = uProdukty.SklepTylkoStan,
                            ukryjNiezaktualizowane = ukryjNiezaktualizowane,
                            SymbolFK = CzySymbFKNadrzednego,
                            bezPromocji = wszystkieWariancje,
                            CzyWymusicSzukanieProduktowPoEAN = uProdukty.szukajPoKodzieEAN,
                            DystrybutorJakoDostawca = uProdukty.DystrybutorJakoDostawca,
                            CzyAktualizowac = new CzyAktualizowac
                            {
                                Cena = uProdukty.CzyCena,
                                CenaSRP = uProdukty.CzyCenaSRP,
                                CzasDostepnosci = uProdukty.CzyCzasDostepnosci,
                                Dostepnosc = uProdukty.CzyDostepnosc,
                                EAN = uProdukty.CzyEAN,
                                JM = uProdukty.CzyJM,
                                Kategoria = uProdukty.CzyKategoria,
                                KrotkiOpis = uProdukty.CzyKrotkiOpis,
                                Nazwa = uProdukty.CzyNazwa,
                                Opis = uProdukty.CzyOpis,
                                Producent = uProdukty.CzyProducent,
                                SEO = uProdukty.CzySEO,
                                Stan = uProdukty.CzyStan,
                                VAT = uProdukty.CzyVAT,
                                Wage = uProdukty.CzyWaga,
                                Widocznosc = uProdukty.CzyWidocznosc,
                                Priorytet = uProdukty.CzyPriorytety,
                                AdditionalOptions = uProdukty.CzyDodatkoweOpcjeProduktu,
                                Wymiary = uProdukty.CzyWymiary,
                                VATSzybka = uProdukty.CzyVATSzybka,
                                CenaSzybka = uProdukty.CzyCenaSzybka,
                                SRPSzybka = uProdukty.CzySRPSzybka,
                                StanSzybka = uProdukty.CzyStanSzybka,
                                WidokSzybka = uProdukty.CzyWidokSzybka,
                                StatusSzybka = uProdukty.CzyStatusSzybka,
                                CzasSzybka = uProdukty.CzyCzasSzybka,
                                Polecany = uProdukty.CzyPolecany
                            }
                        };

                        //START
                        List<ProductAtrybutModelView> _ProductAtrybutModelView = new List<ProductAtrybutModelView>();
                        // One entry per distinct combination of group, both attribute names and
                        // type, so rows that repeat the same combination collapse into a single
                        // entry.
                        _ProductAtrybutModelView = xProduky
                                            .GroupBy(g => new { g.GrupaAtrybut, g.Atrybut, g.Atrybut2, g.Typ })
                                            .Select(s => new ProductAtrybutModelView
                                            {
                                                Symbol = s.Key.GrupaAtrybut,
                                                SiloAtrybut1 = s.Key.Atrybut,
                                                SiloAtrybut2 = s.Key.Atrybut2,
                                                SiloTyp = s.Key.Typ
                                            }).ToList();


                        // The exporter receives the open connection and uses it for the whole run,
                        // together with the settings and the attribute models built above.
                        Eksport.produkt eksportProduktow = new Eksport.produkt("garnoVioK", Sklep, _ProductAtrybutModelView, listaAtrybutow, _optionsEks, conn, evLog);
                        eksportProduktow.Worker = worker;
                        eksportProduktow.uFTP = uFTP;
                        eksportProduktow.uObrazki = uObrazki;
                        eksportProduktow.IdUstawienia = Sklep;
                        eksportProduktow.Aplikacja = "welvavo";
                        // Counts rows whose Typ is not "wariant", matching the loop filter. Rows
                        // that the loop later skips for missing attributes are counted too.
                        eksportProduktow.IloscDoAktualizacji = xProduky.Where(w => w.Typ != "wariant").Count();

                        // "-" is the separator for hidden symbols. A row "ABC-2" that is not yet
                        // in the shop takes WSklepie and IdS from the row whose Symbol is "ABC".
                        // The same value is passed on as separatorAtrybutu.
                        var jest = "-";
                        int pozycja = 1;
                        bool czySRP = uProdukty.CzyCenaSRPBrutto;

                        // Rows of type "wariant" are reached only as children, through a parent
                        // whose Symbol equals their GrupaAtrybut. Ordering by Typ keeps rows of
                        // the same type together.
                        foreach (var _p in xProduky.OrderBy(o => o.Typ).Where(w => w.Typ != "wariant"))
                        {
                            if (worker.CancellationPending == true) return;
                            try
                            {
                                // A "produkt" row is skipped unless at least one pair, Atrybut
                                // with Wartosc or Atrybut2 with Wartosc2, is fully filled. Because
                                // continue bypasses the increment at the end of the loop, pozycja
                                // is advanced here instead.
                                if (_p.Typ == "produkt")
                                {
                                    if (string.IsNullOrEmpty(_p.Atrybut) || string.IsNullOrEmpty(_p.Wartosc))
                                        if (string.IsNullOrEmpty(_p.Atrybut2) || string.IsNullOrEmpty(_p.Wartosc2))
                                        {
                                            evLog?.WriteEntry(string.Format("Produkt bez atrybutów i bez wartości: {0}", _p.Symbol), EventLogEntryType.Error);
                                            pozycja++;
                                            continue;
                                        }
                                }

                                bool czyJest = false;
                                bool czyProduktMaAtrybuty = false;
                                decimal stan = _p.Dostepnosc;
                                decimal rezerwacja;
                                rezerwacja = 0;
                                czyJest = _p.WSklepie;

                                string wariant = string.Empty, wariant2 = string.Empty, wariantValue = string.Empty, wariant2Value = string.Empty, sklepIdJest = string.Empty;

                                //wyszukaj eID na podstawie ukrytych symboli
                                if (!czyJest && jest != string.Empty && _p.Symbol.Contains(jest))
                                {
                                    var _tmpJest = _p.Symbol.ToString().Split(Convert.ToChar(jest));
                                    foreach (var _uj in xProduky.Where(w=> _tmpJest[0] == w.Symbol))
                                    {
                                        czyJest = _uj.WSklepie;
                                        sklepIdJest = _uj.IdS.GetValueOrDefault().ToString();
                                    }
                                }

                                // The attribute names and values come from the first child row in
                                // list order; break stops after one. Every child built below
                                // reuses these same values rather than its own.
                                if (czyZwarttosci)
                                {
                                    foreach (var _pa in xProduky.Where(w => w.GrupaAtrybut == _p.Symbol))
                                    {
                                        czyProduktMaAtrybuty = true;
                                        wariant = _pa.Atrybut;
                                        wariant2 = _pa.Atrybut2;
                                        wariantValue = _pa.Wartosc;
                                        wariant2Value = _pa.Wartosc2;
                                        break;
                                    }
                                }
                                else
                                {
                                    czyProduktMaAtrybuty = false;
                                }

                                    // Every row grouped under this symbol, whatever its Typ,
                                    // becomes a child of this parent.
                                    var atd = xProduky.Where(w => w.GrupaAtrybut == _p.Symbol).ToList();

                                    // Przetworz builds the parent item, and returns the update
                                    // type and parameter list through out parameters.
                                    var parent = Przetworz(_p, 
                                                                new UpdateProperties
                                                                {
                                                                    bezZdjec = bezFoto,
                                                                    czyJest = czyJest,
                                                                    czyProduktMaAtrybuty = czyProduktMaAtrybuty,
                                                                    isSRP = czySRP,
                                                                    metodaAktualizacji= czyAktualizacjaCalosciowa,
                                                                    SklepIdJest = sklepIdJest,
                                                                    aktEksportBrutto = aktBruttoEksport,
                                                                    Conn = conn,
                                                                    separatorAtrybutu = jest,
                                                                    typWebserwisu = typWebSerwisu,
                                                                    ukryjNiedostepne = aktDostepnoscProduktu,
                                                                    wariant = wariant,
                                                                    wariant2 = wariant2,
                                                                    wariant2Value = wariant2Value,
                                                                    wariantValue = wariantValue,
                                                                    _rezerwacja = rezerwacja,
                                                                    _stan = stan
                                                                }, out Eksport.produkt.TypAktualizacji _typAktualizuj, out listParametry);


                                    //jeżeli jest co najmniej jeden wariant 
                                    //to dodaj do tabeli
                                    if (atd.Count() > 0)
                                    {
                                        // Children are collected in atd order; the parent later
                                        // receives a copy sorted by Symbol.
                                        var childs = new BlockingCollection<ProduktInput>();

                                        //dodaj dzieci
                                        foreach (var _a in atd)
                                        {
                                            // A child is skipped only when both Atrybut and
                                            // Wartosc are empty. A child with an empty Atrybut but
                                            // a filled Atrybut2 still passes.
                                            if (_a.Atrybut == string.Empty && _a.Wartosc == string.Empty) {
                                                evLog?.WriteEntry(string.Format("Produkt bez atrybutow i bez wartości (może jest, a8id, ale bez toworev: {0})", _a.Symbol), EventLogEntryType.Error);
                                                continue; 
                                            } 

                                            // stan now carries the child's availability. The
                                            // parent was already built from its own value.
                                            stan = _a.Dostepnosc;

                                            // A child with IdS 0 inherits the parent's IdS when
                                            // that is positive. A null IdS is not equal to 0, so
                                            // it stays null and becomes "-" in SklepIdJest below.
                                            if (_a.IdS == 0)        //jeżeli jest nierozpoznane przypisz te same id dla ceny
                                            {
                                                if (_p.IdS > 0)
                                                    _a.IdS = _p.IdS;
                                            }

                                            // Children are built with czyProduktMaAtrybuty false
                                            // and with the parent-level attribute names and
                                            // values, not their own.
                                            var createChild = Przetworz(_a, 
                                                                        new UpdateProperties {
                                                                                                bezZdjec = bezFoto,
                                                                                                czyJest = _a.WSklepie,
                                                                                                czyProduktMaAtrybuty = false,
                                                                                                isSRP = czySRP,
                                                                                                metodaAktualizacji = czyAktualizacjaCalosciowa,
                                                                                                SklepIdJest = _a.IdS == null ? "-" : _a.IdS.ToString(),
                                                                                                aktEksportBrutto = aktBruttoEksport,
                                                                                                Conn = conn,
                                                                                                separatorAtrybutu = jest,
                                                                                                typWebserwisu = typWebSerwisu,
                                                                                                ukryjNiedostepne = aktDostepnoscProduktu,
                                                                                                wariant = wariant,
                                                                                                wariant2 = wariant2,
                                                                                                wariant2Value = wariant2Value,
                                                                                                wariantValue = wariantValue,
                                                                                                _rezerwacja = rezerwacja,
                                                                                                _stan = stan
                                                                                            }, out _typAktualizuj, out listParametry);
                                            // Links the child back to its parent item before both
                                            // are queued.
                                            createChild.RodzicAtrybutu = parent;
                                            childs.Add(createChild);
                                        }

                                        parent.PowiazaneAtrybutyProduktowe = childs.OrderBy(o => o.Symbol).ToList();

                                        // The parent is queued first, then each child. All of them
                                        // use _typAktualizuj from the latest Przetworz call, which
                                        // for a parent with children is the last child's type.
                                        eksportProduktow.Dodaj(parent, _typAktualizuj); 

                                        foreach (var child in childs)
                                        {
                                            eksportProduktow.Dodaj(child, _typAktualizuj);
                                        }
                                    }
                                    else
                                    {
                                        eksportProduktow.Dodaj(parent, _typAktualizuj);
                                    }

                                    if (!czyEksport)                     //jeżeli nie eksportuj do pliku, tylko normalnie wysyłaj do sklepu
                                    {
                                        // A new product flushes the queue at once and resets the
                                        // counter; otherwise a flush happens when pozycja is a
                                        // multiple of ilePaczka. With 200, the first flush comes
                                        // at the 200th row. Because pozycja is then reset to 1 and
                                        // incremented to 2, later flushes come every 199 rows.
                                        if (_typAktualizuj == Eksport.produkt.TypAktualizacji.Nowy || (pozycja) % ilePaczka == 0)
                                        {
                                            pozycja = 1;
                                            eksportProduktow.Aktualizacja();

                                            //jeżeli nie są to atrybuty.
                                            //aktualizuj parametry

                                            if (ProduktInput.TypProduktu.atrybut != parent.Typ)
                                            {
                                                if (_typAktualizuj == Eksport.produkt.TypAktualizacji.Nowy)
                                                {
                                                    var _toRemove = uProdukty.NowaMetodaEksportuParametrow;
                                                    // _isRemove simply mirrors the
                                                    // NowaMetodaEksportuParametrow setting and is passed
                                                    // to Wyslij as isRemove.
                                                    var _isRemove = _toRemove == true ? true : false;

                                                    // Both alternatives of the inner condition need
                                                    // aktEksportParametr and a non-empty list, so
                                                    // NowaMetodaEksportuParametrow changes only the
                                                    // isRemove flag, not whether parameters are sent.
                                                    if (typWebSerwisu != "excel")       //ponieważ nie można dostarczyć parametrów do excel
                                                        if ((aktEksportParametr && listParametry.Count > 0) || aktEksportParametr && _toRemove && listParametry.Count > 0)
                                                        {
                                                            var listaDoParametryEksport = new List<ParametrHelper>();

                                                            // A new parameter exporter is created for each
                                                            // product sent. It uses the same open connection.
                                                            Eksport.parametry eksportParametry = new Eksport.parametry("welvavo", sklepId, conn, null, evLog);
                                                            foreach (var _parametr in listParametry)
                                                            {
                                                                var Opis = _parametr.Opis;

                                                                // A unit is appended in brackets: Opis "10" with JM
                                                                // "kg" becomes "10 (kg)". A blank or whitespace JM
                                                                // leaves Opis unchanged.
                                                                if (!String.IsNullOrWhiteSpace(_parametr.JM))
                                                                {
                                                                    Opis = Opis + " (" + _parametr.JM + ")";
                                                                }

                                                                // Each parameter row is keyed by the parent's Symbol
                                                                // and by its DystrybutorId written as a string.
                                                                listaDoParametryEksport.Add(new ParametrHelper
                                                                {
                                                                    Symbol = _p.Symbol,
                                                                    Parametr = _parametr.Nazwa,
                                                                    Wartosc = Opis,
                                                                    Dystrybutor = _p.DystrybutorId.ToString(),
                                                                    PlikUpload = string.Empty
                                                                });

                                                            }

                                                            eksportParametry.Wyslij(listaDoParametryEksport, isRemove: _isRemove);
                                                        }
                                                }
                                            }

                                        }

                                    }
                            }

                            catch (Exception ex)
                            {
                                // A failure affects only this row. The loop continues, and errMsg
                                // keeps the latest message, so the completion handler reports an
                                // error even if later rows succeed.
                                errMsg = ex.Message;
                            }

                            // Advances the batch counter for every row that reaches this point,
                            // including rows that failed.
                            if (_p.Typ != "wariant")
                                pozycja++;
                        }


                        //aktualizuj pozostałości
                        eksportProduktow.Aktualizacja();

                        //na końcu ukryj te niezaktualizowane - przeliczanie widoczności
                        if (ukryjNiezaktualizowane)
                            eksportProduktow.Ukrywanie(ukryjNieaktualizowane);

                        // Runs after the final flush and after hiding.
                        eksportProduktow.CleanCache();

                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }


        /// <summary>
        /// Does nothing when eksportTylkoDoPliku is set. When tylkoAktualizacja is set, the cleanup
        /// of parameter update rows runs even if NowyEksport stored an error.
        /// </summary>
        public void Eksportuj(BackgroundWorker _bw)
        {
            if (!eksportTylkoDoPliku)
            {
                NowyEksport(_bw);

                if (tylkoAktualizacja)
                    DeleteDataAktualizacji(tylkoAktualizacjaData);
            }
        }

        /// <summary>
        /// Deletes this shop's parameter update rows dated at or before _data, using typed SQL
        /// parameters. A failure overwrites errMsg with its own message.
        /// </summary>
        private void DeleteDataAktualizacji(DateTime _data)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();

                    if (conn.State == System.Data.ConnectionState.Open)
                    {

                        using (SqlCommand cmd = new SqlCommand("DELETE FROM A2C_Produkty_Parametry_Aktualizacje WHERE Data <= @data AND Sklep = @sklep", conn))
                        {
                            cmd.CommandTimeout = 30;           // BARDZO WAŻNE, 30 SEK
                            cmd.Parameters.Add("@data", SqlDbType.DateTime).Value = _data;
                            cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        }

                        conn.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Returns the path segments that follow the first segment equal to _return, each followed
        /// by "#", with empty segments dropped. Example: "a/b/c//d" with "b" gives "c#d#". If
        /// _return never appears, the result is empty. A later repeat of _return is included in the
        /// output.
        /// </summary>
        private string innaSciezka(string sciezka, string _return)
        {
            string ret = string.Empty;
            bool add = false;
            var tmp = sciezka.Split('/');

            foreach (var s in tmp)
            {
                if (add == true && s != string.Empty)
                {
                    ret = ret + s + "#";
                }

                if (s == _return)
                    add = true;
            }

            return ret;
        }

        /// <summary>
        /// sender is the BackgroundWorker that raised the event, so the export can check it for
        /// cancellation.
        /// </summary>
        private void bWeksport_DoWork(object sender, DoWorkEventArgs e)
        {
            Eksportuj((BackgroundWorker)sender);
        }

        /// <summary>
        /// A stored error takes precedence over the interrupted flag. The export button is
        /// re-enabled and the stop button disabled in every case.
        /// </summary>
        private void bWeksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Welvavo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (przerwij)
            {
                tSSLabel.Text = "Przerwane";
            }
            else
            {
                tSSLabel.Text = "Zakończono";
            }
            butExport.Enabled = true;
            butPrzerwij.Enabled = false;
        }

        private void bWeksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The bar value is set only when it does not exceed Maximum. UserState is formatted
            // with ToString, so a null UserState throws here.
            if (tSPBar.Maximum >= e.ProgressPercentage)
                tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = string.Format("{0} {1}", "Eksport...", e.UserState.ToString());
        }

        /// <summary>
        /// All marking handlers differ only in three flags: tylkoWsklepie (shop or database),
        /// zaznaczEksport (mark or unmark) and zmianyWbazie (save to the database or keep only for
        /// this export). The "Wybrane" variants start bWzaznaczEksportWybrane instead. Here the
        /// IsBusy check ignores a click while the worker is running.
        /// </summary>
        private void wSklepieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = true;
            zaznaczEksport = false;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie w sklepie...";

            if (!bWzaznaczEksport.IsBusy)
                bWzaznaczEksport.RunWorkerAsync();
        }

        private void stwórzPodkategorieNaPodstawieTypuToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Marks in the shop with changes saved. The context menu is disabled until the worker
        /// finishes.
        /// </summary>
        private void wSklepieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = true;
            zaznaczEksport = true;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie w sklepie...";

            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// Marks in the database with changes saved.
        /// </summary>
        private void ZaznaczWbazie_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie w bazie...";

            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// Same flags as ZaznaczWbazie but runs the worker for selected rows. The bar maximum is
        /// still the full row count.
        /// </summary>
        private void ZaznaczWbazieWybrane_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie w bazie...";

            bWzaznaczEksportWybrane.RunWorkerAsync();
        }


        /// <summary>
        /// With zmianyWbazie false, marking is meant to apply only to this export and not to the
        /// database.
        /// </summary>
        private void ZaznaczTymczasowo_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = false;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie tylko do eksportu...";

            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// Temporary marking for selected rows, using the same flags as ZaznaczTymczasowo.
        /// </summary>
        private void ZaznaczTymczasowoWybrane_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = true;
            zmianyWbazie = false;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Zaznaczanie tyko do eksportu...";

            bWzaznaczEksportWybrane.RunWorkerAsync();
        }

        /// <summary>
        /// Unmarks in the database with changes saved.
        /// </summary>
        private void OdznaczWbazie_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie w bazie...";

            bWzaznaczEksport.RunWorkerAsync();
        }


        /// <summary>
        /// Unmarks selected rows in the database, using the same flags as OdznaczWbazie.
        /// </summary>
        private void OdznaczWbazieWybrane_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = true;

            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Odznaczanie w bazie...";

            bWzaznaczEksportWybrane.RunWorkerAsync();
        }
    }
}
