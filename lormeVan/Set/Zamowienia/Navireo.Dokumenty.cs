/*
 * Creates and deletes InsERT Navireo documents. Each public method does its COM work on a new
 * thread of its own and hands the outcome back to the awaiting caller. CreatePZ and CreateDocument
 * open a session through SetConnection, fill in a new document's header, optionally add lines
 * through AddLines, then recalculate, save and close it, returning number, id and dates in a
 * Message. RemoveDokument loads a document by id and deletes it. CreateMM opens its own GT session
 * and writes one MM per matching source warehouse and order number. Failures are caught on the
 * thread and reported through Message fields or the shared ErrMsg field.
 */
using emo.Core;
using emo.Core.ERP.Dokumenty;
using lormeVan.Set.Connection;
using lormeVan.Set.Faktury;
using InsERT;
using subiekt_api.kontr;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia
    {
        /// <summary>
        /// Creates and saves one PZ in warehouse warehousePZ, using price level cenaId, netto or
        /// brutto pricing and currency waluta. On success the Message carries the full number in
        /// Msg and the document id in Id. The work runs on a new thread, and the returned task
        /// completes when that thread calls SetResult.
        /// </summary>
        public async Task<Message> CreatePZ(int warehousePZ, int cenaId, bool obliczNetto, string waluta)
        {
            // Links the worker thread to the async caller: the thread sets the result and the
            // await at the end of the method resumes.
            var source = new TaskCompletionSource<Message>();

            var thread = new System.Threading.Thread(() =>
            {
                // Result starts true and nothing inside the inner try sets it false, so the
                // Przelicz and Zapisz checks pass whenever no exception has been thrown.
                var msg = new Message
                {
                    Msg = "",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };
                // Declared outside the try so the release at the end of the thread still sees it
                // when a later step throws.
                InsERT.Navireo navireo = null;
                try
                {
                    // A null session skips all document work and is reported through the
                    // no-connection message in the else branch.
                    navireo = SetConnection();

                    if (navireo != null)
                    {
                        // Set before DodajPZ, so the document is added while this warehouse is the
                        // session's current one.
                        navireo.MagazynId = warehousePZ;

                        InsERT.SuDokument pz = null;
                        pz = navireo.SuDokumentyManager.DodajPZ();

                        try
                        {
                            pz.Tytul = "PZ";
                            pz.Uwagi = string.Empty;
                            pz.PoziomCenyId = cenaId;

                            // The two flags are always set as an opposite pair, so exactly one
                            // pricing mode is active.
                            if (obliczNetto)
                            {
                                pz.LiczonyOdCenNetto = true;
                                pz.LiczonyOdCenBrutto = false;
                            }
                            else
                            {
                                pz.LiczonyOdCenNetto = false;
                                pz.LiczonyOdCenBrutto = true;
                            }

                            pz.DataWystawienia = DateTime.Now;
                            pz.DataMagazynowa = DateTime.Now;
                            pz.DataOtrzymania = DateTime.Now;

                            pz.WalutaSymbol = waluta;
                            // The rate is fixed at 1 whatever currency symbol is passed in.
                            pz.WalutaKurs = 1;

                            pz.TerminRealizacji = DateTime.Now;

                            InsERT.KontrahenciKolekcja kt = navireo.KontrahenciManager.OtworzKolekcje();

                            InsERT.Kontrahent kontr = null;

                            // kontr becomes the first item the collection enumerates; the loop
                            // exists only to take that first item and breaks at once.
                            if (kt != null && kt.Liczba > 0)
                            {
                                foreach (object x in kt)
                                {
                                    kontr = (InsERT.Kontrahent)x;
                                    break;
                                }
                            }

                            pz.KontrahentId = kontr.Identyfikator;
                            pz.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                            if (msg.Result)
                            {
                                pz.Przelicz();
                            }

                            if (msg.Result)
                            {
                                pz.Zapisz();

                                // Id, full number and dates are read after Zapisz and before
                                // Zamknij, while the document object is still open; both dates are
                                // the issue date.
                                msg.Id = pz.Identyfikator;
                                msg.Msg = pz.NumerPelny;
                                msg.DocumentDate = pz.DataWystawienia;
                                msg.PaymentDate = pz.DataWystawienia;

                                pz.Zamknij();
                                msg.Result = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the document steps lands here, after the document
                            // was added, so the session is still ended below.
                            msg.Result = false;
                            // A save error that mentions an Id is treated as recoverable. The
                            // message is split on spaces, and the token two places after a token
                            // containing "Id that is followed by "=" becomes Msg. For example, the
                            // tokens "Id, =, 123 give Msg 123, and document ZM123 is loaded; if it
                            // is found, the call counts as a success with that document's id.
                            if (ex.Message.Contains(".Zapisz") && ex.Message.Contains(", Id = "))
                            {
                                var bl = ex.Message.Split(' ');

                                int i = 0;
                                foreach (var blad in bl)
                                {
                                    if (blad.Contains("\"Id") && bl[i + 1] == "=")
                                    {
                                        msg.Msg = bl[i + 2];
                                        InsERT.SuDokument dock = navireo.SuDokumentyManager.Wczytaj(string.Format("ZM{0}", msg.Msg));

                                        if (dock != null)
                                        {
                                            msg.Result = true;
                                            msg.Id = dock.Identyfikator;
                                        }
                                        else
                                        {
                                            msg.Result = false;
                                            msg.Msg = ex.Message;
                                        }
                                    }

                                    i++;
                                }
                            }
                            else if (ex.Message.Contains("Zdarzenie TerminWaznosci"))
                            {
                                // For TerminWaznosci events the text between the first and second
                                // colon, trimmed, is passed to Error.GetError, and an empty result
                                // falls back to the raw exception message.
                                var m = Error.GetError(ex.Message.Split(':')[1].Trim());
                                if (string.IsNullOrEmpty(m))
                                {
                                    msg.Msg = ex.Message;
                                }
                                else
                                {
                                    msg.Msg = m;
                                }
                            }
                            else
                            {
                                msg.Msg = ex.Message;
                            }

                            // The stack trace is kept even when the recovery above turns the
                            // result back to success.
                            msg.StackTrace = ex.StackTrace;
                        }

                        // Ends the session after the inner try, whether the document was saved or
                        // the inner catch ran.
                        navireo.Zakoncz();
                    }
                    else
                    {
                        msg.Result = false;
                        msg.Msg = "Error3 brak połączenie";
                    }
                }
                catch (Exception ex)
                {
                    // Handles exceptions raised outside the document steps, such as from
                    // SetConnection or Zakoncz, with the same TerminWaznosci mapping as the inner
                    // catch.
                    msg.Result = false;
                    if (ex.Message.Contains("Zdarzenie TerminWaznosci"))
                    {
                        var m = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(m))
                        {
                            msg.Msg = ex.Message;
                        }
                        else
                        {
                            msg.Msg = m;
                        }
                    }
                    else
                    {
                        msg.Msg = ex.Message;
                    }
                    msg.StackTrace = ex.StackTrace;
                }

                // Releases the COM reference once the work is finished; in the no-connection case
                // navireo is null and the release is skipped.
                if (navireo != null)
                    Marshal.ReleaseComObject(navireo);

                // Completed last, after the release, so the caller resumes only when the thread's
                // COM work is over.
                source.SetResult(msg);
            });

            thread.Start();

            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // context, since the result comes from the worker thread.
            return await source.Task.ConfigureAwait(false);
        }

        /// <summary>
        /// Creates one document through DodajOfertura for shop document dokumentSklepId and adds
        /// linie through AddLines. dostawa.StatusMsg chooses the title prefix and status.
        /// Ustawienia supplies the warehouse, price level, pricing mode, currency and contractor
        /// id. dostawa is dynamic, so StatusMsg and InvoicePre are resolved at run time, and a
        /// missing member throws inside the thread's try block.
        /// </summary>
        public async Task<Message> CreateDocument(dynamic dostawa, long dokumentSklepId, List<Linia> linie, Opcje.Linia Ustawienia)
        {
            WriteMessage("Generowanie dokumentu " + dokumentSklepId);

            var taskCompletionSource = new TaskCompletionSource<Message>();

            var thread = new System.Threading.Thread(() =>
            {
                var msg = new Message
                {
                    Msg = "",
                    Result = true,
                    Id = 0,
                    StackTrace = string.Empty
                };
                InsERT.Navireo Navireo = null;
                try
                {
                    Navireo = SetConnection();

                    if (Navireo != null)
                    {
                        WriteMessage("Połączono z Navireo " + dokumentSklepId);
                        Navireo.MagazynId = Ustawienia.Magazyn;


                        var nowy = Navireo.SuDokumentyManager.DodajOfertura();

                        try
                        {
                            #region Wszystko inne
                            // Only the exact text "Faktura" gives an FA title; any other value,
                            // including null, gives a WZ title.
                            if(dostawa.StatusMsg == "Faktura")
                            {
                                nowy.Tytul = "FA " + dostawa.InvoicePre;
                            }
                            else
                            {
                                nowy.Tytul = "WZ " + dostawa.InvoicePre;
                            }

                            nowy.Uwagi = "";
                            nowy.PoziomCenyId = (int)Ustawienia.CenaId;

                            if(Ustawienia.LiczycOdNetto)
                            {
                                nowy.LiczonyOdCenNetto = true;
                                nowy.LiczonyOdCenBrutto = false;
                            }
                            else
                            {
                                nowy.LiczonyOdCenNetto = false;
                                nowy.LiczonyOdCenBrutto = true;
                            }

                            // All dates are stamped with the current local time, so issue,
                            // warehouse, receipt and completion dates match the moment of
                            // creation.
                            nowy.DataWystawienia = DateTime.Now;
                            nowy.DataMagazynowa = DateTime.Now; ;
                            nowy.DataOtrzymania = DateTime.Now;


                            nowy.WalutaSymbol = Ustawienia.Waluta;
                            nowy.WalutaKurs = 1;

                            nowy.TerminRealizacji = DateTime.Now;

                            InsERT.KontrahenciKolekcja kt = Navireo.KontrahenciManager.OtworzKolekcje();

                            InsERT.Kontrahent kontr = null;

                            // Ustawienia.Kontrahent is the id of the contractor that is looked up.
                            // When it is 0, no contractor is set and the document stays
                            // deferred.
                            if (kt != null && kt.Liczba > 0 && Ustawienia.Kontrahent != 0)
                            {
                                WriteMessage("Odnaleziono kolekcję kontrahentów i jest ich "
                                + kt.Liczba + ", odpytuję o kontrahenta o id " + Ustawienia.Kontrahent);
                                // Linear search that compares both ids as Int64, so ids held in
                                // different numeric types match by value; the first match wins.
                                foreach (object x in kt)
                                {
                                    var k = (InsERT.Kontrahent)x;
                                    if (Convert.ToInt64(k.Identyfikator) == Convert.ToInt64(Ustawienia.Kontrahent))
                                    {
                                        kontr = k;
                                        break;
                                    }
                                }
                            }

                            // Status table: contractor found with "Faktura" gives Wywolany;
                            // contractor found with any other StatusMsg gives Odlozony; no
                            // contractor gives Odlozony whatever StatusMsg is.
                            if(kontr != null)
                            {
                                WriteMessage("Ustawiam informacje kontrahenta na fakturze");
                                nowy.KontrahentId = kontr.Identyfikator;

                                if (dostawa.StatusMsg == "Faktura")
                                {
                                    WriteMessage("To faktura zmieniać status na wystawiony");
                                    nowy.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                }
                                else
                                {
                                    WriteMessage("To WZ zmieniam status na odłożony i pytam czy przynajmniej mam kontrahenta");
                                    nowy.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                }
                            }
                            else
                            {
                                WriteMessage("Przypisuje status odłożony");
                                nowy.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                            }
                            #endregion

                            #region Pozycje

                            if (msg.Result)
                            {
                                WriteMessage("Dodaję pozycje");

                                // nowy is passed by ref, so AddLines may replace the reference
                                // that Przelicz, Zapisz and the result fields use afterwards.
                                AddLines(ref nowy, linie, Ustawienia);

                                WriteMessage("Pozycje działają");
                            }

                            #endregion

                            #region Finalizuj

                            if (msg.Result)
                            {
                                WriteMessage("Rozpoczynam przeliczanie dokumentu");
                                // Recalculation runs after the lines are added and before the
                                // save, so the saved document reflects them.
                                nowy.Przelicz();

                                WriteMessage("Zapisuje dokument");
                                nowy.Zapisz();
                                // The bool is appended as text, giving for example "Przypisuje
                                // statusTrue".
                                WriteMessage("Przypisuje status" + (bool)msg.Result);
                                msg.Result = true;

                                msg.Id = nowy.Identyfikator;
                                msg.Msg = nowy.NumerPelny;
                                msg.DocumentDate = nowy.DataWystawienia;
                                msg.PaymentDate = nowy.DataWystawienia;

                                nowy.Zamknij();
                                msg.Result = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            msg.Result = false;
                            WriteMessage("ApiNavireo Wystąpił w try catch " + ex.Message);
                            // Same Id recovery as in CreatePZ: the token after "Id =" is prefixed
                            // with ZM and loaded, and a found document turns the result back to
                            // success.
                            if (ex.Message.Contains(".Zapisz") && ex.Message.Contains(", Id = "))
                            {
                                var bl = ex.Message.Split(' ');

                                int i = 0;
                                foreach (var blad in bl)
                                {
                                    if (blad.Contains("\"Id") && bl[i + 1] == "=")
                                    {
                                        msg.Msg = bl[i + 2];
                                        var dock = Navireo.SuDokumentyManager.Wczytaj("ZM" + msg.Msg);

                                        if (dock != null)
                                        {
                                            msg.Result = true;
                                            msg.Id = dock.Identyfikator;
                                        }
                                        else
                                        {
                                            msg.Result = false;
                                            msg.Msg = ex.Message;
                                        }
                                    }

                                    i++;
                                }
                            }
                            else if (ex.Message.Contains("Zdarzenie TerminWaznosci"))
                            {
                                // Here the GetError result is used directly, without the
                                // raw-message fallback used in the other TerminWaznosci branches.
                                msg.Msg = Error.GetError(ex.Message.Split(':')[1].Trim());
                            }
                            else
                            {
                                msg.Msg = ex.Message;
                            }

                            msg.StackTrace = ex.StackTrace;
                        }

                        #endregion

                        Navireo.Zakoncz();

                    }
                    else
                    {
                        msg.Result = false;
                        // Appends the current text of the shared ErrMsg field to the no-connection
                        // message.
                        msg.Msg = "Error3 brak połączenie " + ErrMsg;
                    }
                }
                catch (Exception ex)
                {
                    msg.Result = false;
                    if (ex.Message.Contains("Zdarzenie TerminWaznosci"))
                    {
                        var m = Error.GetError(ex.Message.Split(':')[1].Trim());
                        if (string.IsNullOrEmpty(m))
                        {
                            msg.Msg = ex.Message;
                        }
                        else
                        {
                            msg.Msg = m;
                        }
                    }
                    else
                    {
                        msg.Msg = ex.Message;
                    }
                    msg.StackTrace = ex.StackTrace;
                }

                if (Navireo != null)
                    Marshal.ReleaseComObject(Navireo);

                taskCompletionSource.SetResult(msg);
            });

            thread.Start();

            return await taskCompletionSource.Task.ConfigureAwait(false);
        }

        /// <summary>
        /// Deletes the document with id dane.Id while the session works in warehouse dane.Magazyn,
        /// and returns zwrot. The caller passes zwrot in as the default result, and the thread sets
        /// it to false on any failure, with the reason in ErrMsg. The lambda captures the parameter
        /// itself, so assignments made on the thread are seen by the return after the join. For
        /// example, called with zwrot true for an id that cannot be loaded, it returns false.
        /// </summary>
        public async Task<bool> RemoveDokument(Dane dane, bool zwrot)
        {
            var thread = new System.Threading.Thread(() =>
            {
                InsERT.Navireo _Navireo = null;
                try
                {
                    _Navireo = SetConnection();

                    if (_Navireo != null)
                    {
                        _Navireo.MagazynId = dane.Magazyn;

                        InsERT.SuDokument _firstDoc = null;
                        _firstDoc = _Navireo.SuDokumentyManager.Wczytaj(dane.Id);

                        // This first load only checks that the document exists; if the second load
                        // also returns null, the else branch below replaces this ErrMsg.
                        if (_firstDoc == null)
                        {
                            zwrot = false;
                            ErrMsg = string.Format("Nie odnaleziono dokumentu: {0}", dane.NrPelnyOryg);
                        }

                        InsERT.SuDokument suDokument = null;
                        // Only positive ids are loaded; zero or a negative id skips loading and
                        // reports the conversion message.
                        if (dane.Id > 0)
                        {
                            suDokument = _Navireo.SuDokumentyManager.Wczytaj(dane.Id);
                        }
                        if (dane.Id > 0 && suDokument != null)
                        {
                            // Deletion happens only when the id is positive and the load returned
                            // a document.
                            suDokument.Usun(false);
                        }
                        else
                        {
                            zwrot = false;
                            ErrMsg = string.Format("Nie mogę przekonwertować dokumentu na ID - {0}", dane.Id);
                        }

                        _Navireo.Zakoncz();
                    }
                    else
                    {
                        zwrot = false;
                        // The earlier ErrMsg is wrapped inside the new text, so the connection
                        // failure detail is kept.
                        ErrMsg = string.Format("Error {0}: brak połączenia z API Subiekta {1}", dane.Id, ErrMsg);
                    }
                }
                catch (Exception ex)
                {
                    ErrMsg = string.Format("Error {0}: {1}", dane.NrPelnyOryg, ex.Message);
                    zwrot = false;
                }

                if (_Navireo != null)
                    Marshal.ReleaseComObject(_Navireo);
            });

            thread.Start();

            // Task.Run blocks a pool thread on Join, so the caller awaits without blocking its own
            // thread, and zwrot is read only after the worker has finished.
            await Task.Run(() => thread.Join()).ConfigureAwait(false);

            return zwrot;
        }

        /// <summary>
        /// Writes MM documents through a GT session built from ConnectionInfo instead of
        /// SetConnection. For each main warehouse id string, and each source warehouse and order
        /// number that PobierzMagazyny returns for it, the entries of _pozycjeMM with matching
        /// MagazynGlowny, Magazyn and Numer go into one new MM. Each MM moves goods from that
        /// source warehouse into the main warehouse. Returns true unless an exception was caught,
        /// in which case the message is in ErrMsg.
        /// </summary>
        public async Task<bool> CreateMM(MM _przedmioty, List<LiniaMM> _pozycjeMM, Opcje.MM Ustawienia)
        {
            var source = new TaskCompletionSource<bool>();

            var thread = new System.Threading.Thread(() =>
            {
                bool wynik = true;
                try
                {
                    // Creates the GT COM object from the CLSID given here; every connection
                    // setting below is assigned to it before Uruchom is called.
                    var gt = (InsERT.GT)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00000000-0000-0000-0000-000000000000")));
                    gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;

                    // Without Windows authentication the session uses mixed authentication with
                    // the stored user name and password; otherwise Windows authentication alone is
                    // set.
                    if (!ConnectionInfo.IsWindowsAuthentication)
                    {
                        gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
                        gt.Uzytkownik = ConnectionInfo.UserName;
                        gt.UzytkownikHaslo = ConnectionInfo.Password;
                    }
                    else
                    {
                        gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                    }

                    gt.Serwer = ConnectionInfo.Server;
                    gt.Baza = ConnectionInfo.DatabaseName;
                    gt.Operator = ConnectionInfo.AppUserName;
                    gt.OperatorHaslo = ConnectionInfo.AppPassword;

                    int tryb = 6;
                    // Uruchom opens the session, and its result is cast to Navireo for the
                    // document managers.
                    var navireo = (InsERT.Navireo)gt.Uruchom(2, tryb);

                    try
                    {
                        // Main warehouse ids arrive as strings; TryParse leaves 0 for any text
                        // that is not an integer, so such entries are matched against
                        // MagazynGlowny 0.
                        foreach (string x in _przedmioty.PobierzMagazynyGlowne())
                        {
                            int magazynGlowny = 0;
                            int.TryParse(x, out magazynGlowny);

                            foreach (var _magMM in _przedmioty.PobierzMagazyny(magazynGlowny))
                            {
                                var pozycje = _pozycjeMM
                                    .Where(p => p.MagazynGlowny == magazynGlowny && p.Magazyn == _magMM.mag_Id && p.Numer == _magMM.NumerZam)
                                    .ToList();

                                // A group with no matching lines produces no document.
                                if (pozycje.Count > 0)
                                {
                                    InsERT.SuDokument mm = navireo.SuDokumentyManager.DodajMM();
                                    mm.MagazynNadawczyId = _magMM.mag_Id;
                                    // The main warehouse id serves as both the recipient and the
                                    // receiving warehouse.
                                    mm.OdbiorcaId = magazynGlowny;
                                    mm.MagazynOdbiorczyId = magazynGlowny;
                                    mm.Tytul = "MM";
                                    mm.Podtytul = "";
                                    mm.Uwagi = "";

                                    // With OneToOne the order number goes into the remarks;
                                    // otherwise they stay empty.
                                    if (Ustawienia.OneToOne)
                                    {
                                        mm.Uwagi = "Zamówienie " + _magMM.NumerZam;
                                    }

                                    mm.KategoriaId = 10;
                                    mm.MiejsceWystawienia = Ustawienia.MiejsceWystawienia;
                                    mm.DataWystawienia = DateTime.Now;
                                    mm.DataMagazynowa = DateTime.Now;
                                    mm.DataOtrzymania = DateTime.Now;
                                    mm.Wystawil = "";
                                    mm.Odebral = "";
                                    mm.WalutaSymbol = "PLN";
                                    mm.WalutaKurs = 1;
                                    mm.TerminRealizacji = DateTime.Now;

                                    // MMOdlozonySkutekMagazynowy takes precedence over
                                    // MMZeSkutkiemNaZrodlowym, and when neither is set the status
                                    // is Wywolany.
                                    if (Ustawienia.MMOdlozonySkutekMagazynowy)
                                    {
                                        mm.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                    }
                                    else if (Ustawienia.MMZeSkutkiemNaZrodlowym)
                                    {
                                        mm.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolanyNa;
                                    }
                                    else
                                    {
                                        mm.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                    }

                                    foreach (LiniaMM linia in pozycje)
                                    {
                                        // Each line is added by its Towar, with the net price
                                        // before discount, quantity and VAT id copied from the
                                        // entry and the discount forced to zero.
                                        InsERT.SuPozycja pozycja = mm.Pozycje.Dodaj(linia.Towar);
                                        pozycja.CenaNettoPrzedRabatem = linia.Cena;
                                        pozycja.IloscJm = linia.Ilosc;
                                        pozycja.VatId = linia.VAT;
                                        pozycja.RabatProcent = 0m;
                                    }

                                    mm.Zapisz();
                                }
                            }
                        }

                        // An exception in any document stops the whole loop and sets the result
                        // false; MM documents already passed to Zapisz are not undone here.
                        wynik = true;
                    }
                    catch (Exception ex)
                    {
                        wynik = false;
                        ErrMsg = ex.Message;
                    }

                    // Runs after the inner catch as well, but an exception before or during
                    // Uruchom goes to the outer catch and skips these calls.
                    navireo.Zakoncz();
                    Marshal.ReleaseComObject(navireo);
                    Marshal.ReleaseComObject(gt);
                }
                catch (Exception ex)
                {
                    wynik = false;
                    ErrMsg = ex.Message;
                }

                // Completed last, so the awaiting caller sees the result only after the session
                // has ended.
                source.SetResult(wynik);
            });

            thread.Start();

            return await source.Task.ConfigureAwait(false);
        }
    }
}
