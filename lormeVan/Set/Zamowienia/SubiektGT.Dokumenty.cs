/*
 * Creates, deletes and transfers warehouse documents in Subiekt GT through its COM automation
 * objects, turning each outcome into a Message or a bool for the caller. Document adds a PZ
 * document, and DelOrder removes a document by id; both open a session with SetConnection, close
 * it with Zakoncz and release the COM object at the end. PrzyjmijMM builds its own GT session on a
 * worker thread and writes one MM document per group of matching lines. Error text travels back
 * through the shared ErrMsg field, so DelOrder and PrzyjmijMM read it after their own work has
 * finished.
 */
using emo.Core;
using emo.Core.ERP.Dokumenty;
using emo.Core.web;
using lormeVan.Set.Faktury;
using Newtonsoft.Json;
using subiekt_api.dok;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Runs synchronously and returns a task that has already completed, so awaiting it adds no
        /// concurrency. The message starts as a success and only the catch blocks or a missing
        /// connection turn it into a failure; on success Msg holds the new document's full number
        /// and Id holds its identifier.
        /// </summary>
        public Task<Message> Document(emo.Core.ERP.Dokumenty.Dokument dokument, int warehouse, int cena, bool obliczNetto, System.Drawing.Image logo)
        {
            var source = new TaskCompletionSource<Message>();

            var msg = new Message
            {
                Msg = Enums.Get(Enums.Info.Zapisano),
                Result = true,
                Id = 0,
                StackTrace = string.Empty
            };

            InsERT.Subiekt gt = null;

            // The warehouse id is applied to the session before the document is added, so the new
            // PZ is created in that warehouse.
            var warehousePZ = warehouse;
            var cenaId = cena;

            try
            {
                gt = SetConnection();

                if (gt != null)
                {
                    gt.MagazynId = warehousePZ;

                    InsERT.SuDokument doc = null;

                    doc = gt.SuDokumentyManager.DodajPZ();

                    try
                    {
                        doc.Tytul = emo.Core.Data.Const.DocumentTitlePZ;
                        doc.Uwagi = string.Empty;

                        doc.PoziomCenyId = cenaId;

                        // The two flags are always set as an opposite pair, so the document is
                        // calculated either from net prices or from gross prices.
                        if (obliczNetto == true)
                        {
                            doc.LiczonyOdCenNetto = true;
                            doc.LiczonyOdCenBrutto = false;
                        }
                        else
                        {
                            doc.LiczonyOdCenNetto = false;
                            doc.LiczonyOdCenBrutto = true;
                        }

                        // Issue, stock, receipt and completion dates all take the current local
                        // time, and the currency rate is fixed at 1 for the symbol held in the
                        // class field waluta.
                        doc.DataWystawienia = DateTime.Now;
                        doc.DataMagazynowa = DateTime.Now;
                        doc.DataOtrzymania = DateTime.Now;
                        doc.WalutaSymbol = waluta;
                        doc.WalutaKurs = 1;
                        doc.TerminRealizacji = DateTime.Now;

                        // Opening the collection with Type.Missing for both arguments gives no
                        // filter; the loop takes the first contractor it yields and breaks.
                        var kontrahent = gt.KontrahenciManager.OtworzKolekcje(Type.Missing, Type.Missing);

                        InsERT.Kontrahent contl = null;

                        if (kontrahent != null)
                        {
                            if (kontrahent.Liczba > 0)
                            {
                                foreach (var k in kontrahent)
                                {
                                    contl = (InsERT.Kontrahent)k;
                                    break;
                                }
                            }
                        }

                        doc.KontrahentId = contl.Identyfikator;
                        doc.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;

                        if (msg.Result == true)
                        {
                            // Przelicz recalculates the document before Zapisz stores it, and the
                            // number and identifier are read only after the save.
                            doc.Przelicz();
                        }

                        if (msg.Result == true)
                        {
                            doc.Zapisz();

                            msg.Id = doc.Identyfikator;
                            msg.Msg = doc.NumerPelny;
                            msg.DocumentDate = doc.DataWystawienia;
                            msg.PaymentDate = doc.DataWystawienia;

                            // Zamknij is called only after the values needed for the message have
                            // been copied out.
                            doc.Zamknij();

                            msg.Result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        msg.Result = false;

                        // When the save fails because the document number already exists, the
                        // message is split on spaces and scanned for a word containing the
                        // Istnieje text followed by the Dokument text; the word after that pair is
                        // taken as the existing number. For tokens t0..t4 with the match at t2 and
                        // t3 equal to the Dokument text, t4 is used, so the caller receives the
                        // existing document's id as a success instead of an error.
                        if (ex.Message.Contains(Enums.Get(Enums.Error.JuzIstnieje)) && ex.Message.Contains(Enums.Get(Enums.Error.Numer)))
                        {
                            var exLines = ex.Message.Split(new char[] { ' ' });

                            var exPos = 0;

                            foreach (var exLine in exLines)
                            {
                                if (exLine.Contains(Enums.Get(Enums.Error.Istnieje)) && exLines[exPos + 1] == Enums.Get(Enums.Error.Dokument))
                                {
                                    msg.Msg = exLines[exPos + 2];
                                    // The number is wrapped with the Np format before loading; if
                                    // nothing loads, the result stays a failure and carries the
                                    // full exception text.
                                    InsERT.SuDokument pz = gt.SuDokumentyManager.Wczytaj(string.Format(Enums.Get(Enums.Error.Np), msg.Msg));

                                    if (pz != null)
                                    {
                                        msg.Result = true;
                                        msg.Id = pz.Identyfikator;
                                    }
                                    else
                                    {
                                        msg.Result = false;
                                        msg.Msg = ex.Message;
                                    }
                                }

                                exPos++;
                            }
                        }
                        else if (ex.Message.Contains(Enums.Get(Enums.Error.OperateFailed)))
                        {
                            // The text after the first colon, trimmed, is passed to
                            // Connection.Error.GetError to get a readable error; an empty lookup
                            // keeps the raw exception message.
                            var error = Connection.Error.GetError(ex.Message.Split(new char[] { ':' })[1].Trim());

                            if (string.IsNullOrEmpty(error) == true)
                            {
                                msg.Msg = ex.Message;
                            }
                            else
                            {
                                msg.Msg = error;
                            }
                        }
                        else
                        {
                            msg.Msg = ex.Message;
                        }

                        msg.StackTrace = ex.StackTrace;
                    }

                    // Zakoncz runs after the inner catch, so the session ends whether or not the
                    // save succeeded.
                    gt.Zakoncz();
                }
                else
                {
                    msg.Result = false;
                    msg.Msg = Enums.Get(Enums.Error.SubiektGT);
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures in SetConnection or before the document exists,
                // and it maps OperateFailed errors the same way as the inner catch.
                msg.Result = false;

                if (ex.Message.Contains(Enums.Get(Enums.Error.OperateFailed)))
                {
                    var error = Connection.Error.GetError(ex.Message.Split(new char[] { ':' })[1].Trim());

                    if (string.IsNullOrEmpty(error) == true)
                    {
                        msg.Msg = ex.Message;
                    }
                    else
                    {
                        msg.Msg = error;
                    }
                }
                else
                {
                    msg.Msg = ex.Message;
                }

                msg.StackTrace = ex.StackTrace;
            }

            // The COM reference is released on every path that obtained one, including the error
            // paths.
            if (gt != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(gt);
            }

            source.SetResult(msg);

            return source.Task;
        }

        /// <summary>
        /// The result is the zwrot value passed in, which is cleared to false on each failure
        /// branch; on a successful delete it comes back unchanged. Details of a failure are left in
        /// ErrMsg, and EventID is set only when the first lookup finds nothing.
        /// </summary>
        public bool DelOrder(List<ImportDokumentu.WarehouseOrder> order, Dane dane, bool zwrot, bool zamknij, ref bool klienciLimit)
        {
            InsERT.Subiekt gt = null;

            try
            {
                gt = SetConnection();

                if (gt != null)
                {
                    gt.MagazynId = dane.Magazyn;

                    InsERT.SuDokument tryingToDelete = null;

                    // A lookup that returns null records event 28 with the original full number;
                    // the later branch then overwrites ErrMsg with an id-based message.
                    tryingToDelete = gt.SuDokumentyManager.Wczytaj(dane.Id);

                    if (tryingToDelete == null)
                    {
                        zwrot = false;
                        EventID = 28;
                        ErrMsg = $"Nie znaleziono dokumentu o numerze: ({dane.NrPelnyOryg})";
                    }

                    if (dane.Id > 0)
                    {
                        tryingToDelete = gt.SuDokumentyManager.Wczytaj(dane.Id);
                    }

                    // A delete is attempted only for a positive id that loaded a document; Usun is
                    // called with false.
                    if (dane.Id > 0 && tryingToDelete != null)
                    {
                        tryingToDelete.Usun(false);
                    }
                    else
                    {
                        zwrot = false;
                        ErrMsg = $"Nie znaleziono dokumentu na podstawie przekazanego id: ({dane.Id})";
                    }
                    gt.Zakoncz();
                }
                else
                {
                    zwrot = false;
                    // Without a connection the message is built from the Sa format with the id and
                    // whatever ErrMsg already held.
                    ErrMsg = string.Format(Enums.Get(Enums.Error.Sa), dane.Id, ErrMsg);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from Usun, becomes a failure message that names the
                // document's original full number.
                ErrMsg = $"Błąd podczas próby usunięcia dokumentu: ({dane.NrPelnyOryg}) z listy: {ex.Message}";
                zwrot = false;
            }

            if (gt != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(gt);
            }

            return zwrot;
        }

        /// <summary>
        /// The work runs on a Task.Run thread while the calling thread blocks on
        /// source.Task.Result, so the method returns only after every MM document has been written
        /// or an error has stopped the loop. The worker reports through its bool result and through
        /// ErrMsg.
        /// </summary>
        public Message PrzyjmijMM(int magazynGlowny, System.Collections.Generic.List<emo.Core.ERP.Dokumenty.LiniaMM> pozycje)
        {
            Message message = new Message();
            message.Result = true;

            MM _przedmioty = new MM();
            var _pozycjeMM = pozycje;

            try
            {
                // Settings are loaded once and then decide the remarks, place of issue and
                // document status of every MM created in this call.
                Opcje.MM Ustawienia = new Opcje.MM();
                Ustawienia.Load();

                var source = new TaskCompletionSource<bool>();

                Task.Run(() =>
                {
                    var saved = true;

                    InsERT.GT gt = null;

                    try
                    {
                        gt = new InsERT.GT();

                        gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;

                        // Mixed authentication passes the SQL user and password, while Windows
                        // authentication uses only the current account; server, database and
                        // operator credentials are set in both cases.
                        if (ConnectionInfo.IsWindowsAuthentication == false)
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

                        var esc = 6;

                        // Uruchom opens the Subiekt session that every MM document below is added
                        // through.
                        InsERT.Subiekt sfera = ((InsERT._GT)gt).Uruchom(2, esc);

                        try
                        {
                            int magazynGlownyId;

                            List<string> magazynyPass = _przedmioty.PobierzMagazynyGlowne();

                            // Main warehouse ids come as strings; a value that does not parse
                            // leaves magazynGlownyId at 0, and lines are then matched against 0.
                            foreach (var magazynGlownyS in magazynyPass)
                            {
                                magazynGlownyId = 0;

                                int.TryParse(magazynGlownyS, out magazynGlownyId);

                                List<mmMagazyn> magazynyList = _przedmioty.PobierzMagazyny(magazynGlownyId);

                                foreach (mmMagazyn _magMM in magazynyList)
                                {
                                    // Each group is the set of lines sharing the main warehouse,
                                    // the source warehouse and the order number. For example,
                                    // lines with MagazynGlowny 1, Magazyn 3 and a given Numer end
                                    // up in one MM, with warehouse 3 as sender and warehouse 1 as
                                    // recipient; an empty group creates no document.
                                    List<emo.Core.ERP.Dokumenty.LiniaMM> _pozycjeMMTMP = _pozycjeMM.Where(p => p.MagazynGlowny == magazynGlownyId && p.Magazyn == _magMM.mag_Id && p.Numer == _magMM.NumerZam).ToList();

                                    if (_pozycjeMMTMP.Count > 0)
                                    {
                                        InsERT.SuDokument MMDok = sfera.SuDokumentyManager.DodajMM(); ;

                                        MMDok.MagazynNadawczyId = _magMM.mag_Id;

                                        MMDok.OdbiorcaId = magazynGlownyId;
                                        MMDok.MagazynOdbiorczyId = magazynGlownyId;

                                        MMDok.Tytul = "";
                                        MMDok.Podtytul = "";
                                        MMDok.Uwagi = "Zamówienie nr: ";

                                        // With OneToOne set, the order number is appended to the
                                        // remarks; otherwise the remarks keep only the prefix.
                                        if (Ustawienia.OneToOne == true)
                                        {
                                            MMDok.Uwagi = "Zamówienie nr: " + _magMM.NumerZam;
                                        }

                                        MMDok.KategoriaId = 10;
                                        MMDok.MiejsceWystawienia = Ustawienia.MiejsceWystawienia;
                                        MMDok.DataWystawienia = DateTime.Now;
                                        MMDok.DataMagazynowa = DateTime.Now;
                                        MMDok.DataOtrzymania = DateTime.Now;
                                        MMDok.Wystawil = "emo ERP";
                                        MMDok.Odebral = "system sfera";
                                        MMDok.WalutaSymbol = "PLN";
                                        MMDok.WalutaKurs = 1;
                                        MMDok.TerminRealizacji = DateTime.Now;

                                        // A deferred stock effect takes precedence; otherwise
                                        // MMZeSkutkiemNaZrodlowym chooses between the WywolanyNa
                                        // status and the plain Wywolany status.
                                        if (Ustawienia.MMOdlozonySkutekMagazynowy == true)
                                        {
                                            MMDok.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                                        }
                                        else
                                        {
                                            if (Ustawienia.MMZeSkutkiemNaZrodlowym == true)
                                            {
                                                MMDok.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolanyNa;
                                            }
                                            else
                                            {
                                                MMDok.StatusDokumentu = InsERT.SubiektDokumentStatusEnum.gtaSubiektDokumentStatusWywolany;
                                            }
                                        }

                                        foreach (emo.Core.ERP.Dokumenty.LiniaMM _poz in _pozycjeMMTMP)
                                        {
                                            // Each line becomes a position with its net price
                                            // before discount, quantity and VAT id, and the
                                            // discount is forced to zero.
                                            InsERT.SuPozycja _towPoz = MMDok.Pozycje.Dodaj(_poz.Towar);

                                            _towPoz.CenaNettoPrzedRabatem = _poz.Cena;
                                            _towPoz.IloscJm = _poz.Ilosc;
                                            _towPoz.VatId = _poz.VAT;
                                            _towPoz.RabatProcent = 0m;
                                        }

                                        // Each MM is saved as soon as its positions are added, so
                                        // documents saved before a later failure remain in the
                                        // database.
                                        MMDok.Zapisz();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error here stops all remaining groups, but the session below is
                            // still closed and both COM objects are released.
                            saved = false;
                            ErrMsg = ex.Message;
                        }

                        sfera.Zakoncz();
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(sfera);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(gt);
                    }
                    catch (Exception ex)
                    {
                        // When setup or Uruchom fails, the error is recorded and the result is
                        // still set, so the blocked caller is released.
                        saved = false;
                        ErrMsg = ex.Message;
                    }

                    source.SetResult(saved);
                });

                // Reading Result waits for the worker, and ErrMsg is copied into the message only
                // when the worker reports a failure.
                message.Result = source.Task.Result;

                if (message.Result == false)
                {
                    message.Msg = ErrMsg;
                }
            }
            catch (Exception ex)
            {
                message.Result = false;
                message.Msg = ex.Message;
            }

            return message;
        }
    }
}
