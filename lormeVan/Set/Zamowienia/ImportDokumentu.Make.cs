/*
 * Imports one shop order (`zDok`) into the ERP, running every database call on the connection's
 * shared transaction. The shop data is normalised first: the discount is recalculated, the NIP is
 * cleaned and a contractor symbol is chosen. An `iKontrahent` from `Fabryka` then finds, creates
 * or updates the contractor and its main and delivery addresses, and the ids `kontrId`, `typoz`
 * and `dostawaId` are kept for the order. Next it builds the order notes through `Uwagi`, resolves
 * the warehouse and turns each shop line into a `Linia` while summing goods and service totals
 * into one `Dane`. Lines are then grouped by warehouse and company, and `IZamowienia.Dodaj`
 * creates one order per group. Results go to `o`; failures set `ErrMsg` and return false,
 * including any exception.
 */
using emo.Core.web;
using lormeVan.Set.Connection;
using lormeVan.Set.Kontrahent;
using lormeVan.Set.Magazyny;
using lormeVan.Set.Produkty;
using lormeVan.Set.Zamowienia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Policy;
using emo.Core.Helpers;
using emo.Core.Extensions;
using Dane = emo.Core.ERP.Dokumenty.Dane;
using emo.Core.ERP.Dokumenty;
using emo;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// Returns true only when the contractor stage passed and every order group was added.
        /// Along the way `Make` rewrites `zDok` fields and lines, such as the NIP, the document
        /// kind, symbols and prices, and later steps read those rewritten values rather than the
        /// shop originals.
        /// </summary>
        public bool Make(emo.Core.web.dok zDok, Connection.iConnection Conn, DaneInput d, out DaneOut o)
        {
            // `o` is created before anything can fail, so callers always receive a non-null
            // `DaneOut`, even when the outer catch ends the run.
            o = new DaneOut();
            // `ErrMsg` is cleared per call. Later steps overwrite it with the most recent failure
            // text, so it only ever holds one message.
            ErrMsg = string.Empty;
            bool result = true;

            try
            {
                // Recalculation runs only when the shop reports a positive after-discount gross
                // value that differs from `Suma`. For example, `Suma` 100 with
                // `WartoscPoRabacieBrutto` 90 triggers it, while 0 or 100 do not.
                if (zDok.WartoscPoRabacieBrutto > 0 && zDok.Suma != zDok.WartoscPoRabacieBrutto)
                {
                    // Forcing gross mode here later makes `CenyTyp` become `TypCen.brutto` and
                    // sets `UstawieniaLinia.CzyBrutto`, so recalculated documents are always
                    // priced in gross.
                    d.CzyBrutto = true;
                    // `zDok` is passed by ref, so `PrzeliczRabat` can change the document's lines
                    // and totals before any of the address and line handling below reads them.
                    PrzeliczRabat(ref zDok, d.IdProgramu, d.Kompensata, d.BezRabatu);
                }

                // Stored in the shared `dtPlatnosci` field and handed to both the contractor data
                // (`daneKon.Platnosci`) and the order settings, so both use the same payment table
                // for this program id.
                dtPlatnosci = GetPlatnosc(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdProgramu);

                // Failure flag for the contractor stage. Most later contractor calls check it and
                // are skipped once it is set, and the order loop reuses it to report a failed
                // `Dodaj`.
                bool exceptionKon = false;

                // Walidacja NIP-u EU kontrahenta
                ErrMsg = string.Empty;
                // The check applies only when the shop sent an address with `Typ` 2. Without one,
                // the NIP is left exactly as received.
                emo.Core.web.adres vatEU = zDok.Adresy.Cast<emo.Core.web.adres>().Where(x => x.Typ == 2).FirstOrDefault();
                if (vatEU != null)
                {
                    // The replacement is case-sensitive and removes every lowercase "pl", wherever
                    // it occurs. "pl1234567890" becomes "1234567890", but "PL1234567890" is kept
                    // unchanged.
                    if (zDok.F_NIP.Contains("pl"))
                    {
                        zDok.F_NIP = zDok.F_NIP.Replace("pl", string.Empty);
                    }
                    // "NIP: " and "NIP " prefixes are stripped and the value trimmed only for the
                    // check; `F_NIP` itself keeps them. When validation is on and fails, the NIP
                    // is dropped and the document is downgraded to "Paragon", so the order is then
                    // treated as a non-company sale.
                    if (d.ValidateTAXNumber && !string.IsNullOrEmpty(zDok.F_NIP) && !IsValidNIP(zDok.F_NIP.Replace("NIP: ", string.Empty).Replace("NIP ", string.Empty).Trim()))
                    {
                        zDok.F_NIP = string.Empty;
                        zDok.Dok_Dokument = "Paragon";
                    }
                }

                if (zDok.F_NIP == string.Empty && zDok.F_Mail == string.Empty)
                {
                    zDok.F_Mail = string.Format("{0}@blank.mail", zDok.Id);
                }

                // The symbol is chosen in priority order: `F_Subiekt`, then the shop's customer id
                // when `CompanyShopId` is on and the id is positive, then the raw name when
                // `CzyNazwaDoSkrotu` is set. Only if none of these apply is a new symbol
                // generated.
                string sku = string.Empty;
                if (!String.IsNullOrEmpty(zDok.F_Subiekt))
                {
                    sku = zDok.F_Subiekt;
                }
                else if (d.CompanyShopId && zDok.F_Id > 0)
                {
                    sku = zDok.F_Id.ToString();
                }
                else if (d.CzyNazwaDoSkrotu == true)
                {
                    sku = zDok.F_Nazwa;
                }
                else
                {
                    string msg = string.Empty;
                    // Generation runs before the address checks below, so a document later
                    // rejected for missing addresses still calls `GetNewSKU`. A returned message
                    // is kept in `ErrMsg` but does not stop the import.
                    sku = GetNewSKU(zDok.F_Nazwa, zDok.F_NIP, zDok.F_Mail, d.CzyNIPemail, Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, out msg);

                    if (!string.IsNullOrEmpty(msg))
                    {
                        ErrMsg = msg;
                    }
                }

                bool czyWymuszonySymbol = false;
                bool czyNieZmieniacAdresu = d.CzyNieZmieniacAdresuDlaWymuszonegoKontr;
                // A forced symbol applies only when the option is on and the symbol is not blank.
                // With "only without NIP" set and a NIP present, forcing is skipped and
                // `czyNieZmieniacAdresu` is cleared, so the matched contractor can still be
                // updated below.
                if (d.CzyWymusicSymbolKontrahenta == true && !String.IsNullOrWhiteSpace(d.SymbolWymuszonegoKontrahenta))
                {
                    //Jeżeli była wybrana opcja "wymuś tylko bez nip" to sprawdzamy czy nip jest pusty jeżeli nie to pomijamy wymuszenie - reszta kontrahenta bez zmian
                    if(d.CzyWymusicSymbolBezNip != true || String.IsNullOrWhiteSpace(zDok.F_NIP))
                    {
                        czyWymuszonySymbol = true;
                        sku = d.SymbolWymuszonegoKontrahenta;
                    }
                    else
                    {
                        czyNieZmieniacAdresu = false;
                    }
                } 

                int kontrId = 0;
                int typoz = 0;
                int dostawaId = 0;
                // The implementation depends on `IdProgramu`. It is given the same connection and
                // transaction as the rest of the import, so contractor writes commit or roll back
                // together with the order.
                iKontrahent kon = Fabryka.GetKlient(d.IdProgramu);

                kon.AlwaysAddNewDeliveryAddress = d.AlwaysAddNewDeliveryAddress;
                kon.ReplaceCompanyName = d.ReplaceCompanyName;

                kon.Conn = Conn.Dane.Conn;
                kon.Trans = Conn.Dane.Trans;

                int jednorazowyId = 0;
                int countryjednorazowy = 0;
                lormeVan.Set.Kontrahent.Adres vat = null;
                lormeVan.Set.Kontrahent.Adres dostawa = null;

                emo.Core.web.adres adresJednorazowy = null;
                emo.Core.web.adres adresKon = null;
                emo.Core.web.adres przesylkaLabel = null;
                Adresy dostawaAdres = null;
                Adresy adresGlowny = null;
                OpcjaSzukaj opSzukaj = null;
                
                
                
                // These returns happen before any contractor is touched. Index 1 is later read as
                // the buyer address and index 2 as the delivery address, so at least two addresses
                // and one line are required.
                if (zDok.Adresy.Count == 0)
                {
                    ErrMsg = "Błąd pobierania adresu do dokumentu: " + zDok.Numer;
                    return false;
                }
                else if (zDok.Adresy.Count == 1)
                {
                    ErrMsg = "Błąd pobierania adresu kontrahenta do dokumentu: " + zDok.Numer;
                    return false;
                }
                else if (zDok.Linie.Count == 0)
                {
                    ErrMsg = "Błąd pobierania zamówień z dokumentu: " + zDok.Numer;
                    return false;
                }

                int formaPlatnosciSklep = 0;
                // The shop payment text is mapped to a form of payment only when it is non-empty;
                // otherwise `formaPlatnosciSklep` stays 0 for both the contractor and the order.
                if (zDok.PlatnoscTekst != string.Empty)
                {
                    formaPlatnosciSklep = GetMapaPlatnosci(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans,
                    d.IdUstawienia, d.EmoBaza,
                    zDok.PlatnoscTekst, zDok.Waluta, zDok.Dok_DostawaTekst, 1);
                }

                
                // One-off contractor path: no search, update, employee or delivery address.
                // `adresGlowny` and `dostawa` stay null, so the order's country later comes from
                // `countryjednorazowy` and `dostawaId` stays 0.
                if (d.KontrahentJednorazowy == true)
                {
                    // When registry data with a NIP is supplied, a company address is built from
                    // it. Contact fields such as phone, names and province come from the shop's
                    // second address, the country is fixed to "PL", and house and flat numbers are
                    // left empty.
                    if (!String.IsNullOrEmpty(d.GUS?.Nip))
                    {
                        emo.Core.web.adres orginalAdres = (emo.Core.web.adres)zDok.Adresy[1];
                        adresJednorazowy = new emo.Core.web.adres()
                        {
                            Company = true,
                            Nazwa = d.GUS.Nazwa,
                            Kod = d.GUS.KodPocztowy,
                            Miasto = d.GUS.Miejscowosc,
                            Ulica = d.GUS.Adres,
                            Kraj = "PL",
                            NIP = d.GUS.Nip,
                            Typ = orginalAdres.Typ,
                            Dokument = orginalAdres.Dokument,
                            Id = orginalAdres.Id,
                            Imie = orginalAdres.Imie,
                            Nazwisko = orginalAdres.Nazwisko,
                            Lokal = string.Empty,
                            Numer = string.Empty,
                            Telefon = orginalAdres.Telefon,
                            Wojewodztwo = orginalAdres.Wojewodztwo
                        };
                    }
                    else
                    {
                        adresJednorazowy = (emo.Core.web.adres)zDok.Adresy[1];
                    }

                    // Both the contractor and its address use the fixed symbol "VAT-booster". The
                    // company name is filled only when a NIP exists, and the returned id becomes
                    // `kontrId`.
                    jednorazowyId = kon.GetJednorazowy("Jednorazowy",
                        new Kontrahent.Dane()
                        {
                            Id = 0,
                            CzyAdresDostawy = false,
                            CzyFirma = false,
                            Imie = zDok.Uzytkownik.Imie,
                            Firma = zDok.F_NIP != string.Empty ? zDok.F_Nazwa : string.Empty,
                            FirmaId = 0,
                            Mail = zDok.F_Mail,
                            Nazwisko = zDok.Uzytkownik.Nazwisko,
                            NIP = zDok.F_NIP,
                            PESEL = zDok.Dok_PESEL,
                            REGON = string.Empty,
                            Symbol = "VAT-booster",
                            Telefon = zDok.F_Telefon,
                            Ustawienia = new Kontrahent.Opcja()
                            {
                                CustomerField = d.CustomerField,
                                FirstName = d.FirstName,
                                czyNIPEU = false,
                                Grupa = 0,
                                FormaPlatnosci = 0,
                                nowyDetal = true,
                                PoziomCeny = 0,
                                Pracownik = 0,
                                PracownikName = string.Empty,
                                pustyNipDetal = true,
                            },
                        },
                        new Kontrahent.Adres()
                        {
                            KodPocztowy = adresJednorazowy.Kod,
                            Kraj = adresJednorazowy.Kraj,
                            Miasto = adresJednorazowy.Miasto,
                            Nazwa = adresJednorazowy.Nazwa,
                            PelnaNazwa = adresJednorazowy.Nazwa,
                            NIP = adresJednorazowy.NIP,
                            NrDomu = adresJednorazowy.Numer,
                            NrLokalu = adresJednorazowy.Lokal,
                            Telefon = adresJednorazowy.Telefon,
                            Ulica = adresJednorazowy.Ulica,
                            Symbol = "VAT-booster",
                            Wojewodztwo = adresJednorazowy.Wojewodztwo
                        }, 0);

                    kontrId = jednorazowyId;
                    // The one-off contractor's main address id becomes the order's address.
                    // `CountryId` is read from `kon` after `GetJednorazowy`, so it reflects that
                    // call.
                    typoz = kon.GetAdres(kontrId, TypAdresu.glowny, null).Id;

                    countryjednorazowy = kon.CountryId;
                }
                else
                {
                    // Same registry-based address as the one-off path, but the registry name also
                    // replaces `F_Nazwa`. That name then feeds `daneKon.Firma` and the
                    // `FirmaWysylkaW` note.
                    if (!String.IsNullOrEmpty(d.GUS?.Nip))
                    {
                        emo.Core.web.adres orginalAdres = (emo.Core.web.adres)zDok.Adresy[1];

                        zDok.F_Nazwa = d.GUS.Nazwa;
                        adresKon = new emo.Core.web.adres()
                        {
                            Company = true,
                            Nazwa = d.GUS.Nazwa,
                            Kod = d.GUS.KodPocztowy,
                            Miasto = d.GUS.Miejscowosc,
                            Ulica = d.GUS.Adres,
                            Kraj = "PL",
                            NIP = d.GUS.Nip,
                            Typ = orginalAdres.Typ,
                            Dokument = orginalAdres.Dokument,
                            Id = orginalAdres.Id,
                            Imie = orginalAdres.Imie,
                            Nazwisko = orginalAdres.Nazwisko,
                            Lokal = string.Empty,
                            Numer = string.Empty,
                            Telefon = orginalAdres.Telefon,
                            Wojewodztwo = orginalAdres.Wojewodztwo
                        };
                    }
                    else
                    {
                        // The buyer address is the one with `Typ` 1; if none is marked, index 1 is
                        // used, which the earlier count check guarantees to exist.
                        adresKon = zDok.Adresy.Cast<emo.Core.web.adres>().Where(x => x.Typ == 1).FirstOrDefault();
                        if (adresKon == null)
                        {
                            adresKon = (emo.Core.web.adres)zDok.Adresy[1];
                        }
                    }
                    
                    // E-mail matching wins over name matching when both options are set. With
                    // neither set, `SearchType.Brak` is passed.
                    SearchType searchKonType = SearchType.Brak;
                    if (d.CzyNIPemail) searchKonType = SearchType.czyNIPEmail;
                    else if (d.CzyNIPName) searchKonType = SearchType.czyNIPName;


                    // `F_Subiekt` is passed as well, so an explicit ERP symbol can drive the
                    // match. `FirmaId` is 0 when `DaneW2S` is null.
                    KontrahentSKU kontrahentSKU = kon.GetKontrahent(zDok.F_NIP, zDok.F_Mail, searchKonType, zDok.F_Subiekt, zDok.F_Telefon, zDok.F_Nazwa,
                        d.WithOutPhone,
                        d.DaneW2S == null ? 0 : d.DaneW2S.FirmaId);
                    kontrId = kontrahentSKU.Id;

                    // A found contractor's own symbol replaces the symbol chosen earlier,
                    // including a forced one. That symbol is then written into the `vat` and
                    // `dostawa` addresses.
                    if (kontrId > 0 && !String.IsNullOrEmpty(kontrahentSKU.Symbol))
                    {
                        sku = kontrahentSKU.Symbol;
                    }

                    if (czyWymuszonySymbol)
                    {
                        // When forcing applies, the contractor id comes from the forced symbol and
                        // replaces any match found by NIP, e-mail or name.
                        kontrId = kon.GetKontrahent(d.SymbolWymuszonegoKontrahenta, d.DaneW2S == null ? 0 : d.DaneW2S.FirmaId);
                    }

                    int grupa = 0;
                    // A group named by the shop is used only when the lookup returns a positive
                    // value. If the shop sends a group name, the configured default group is not
                    // used at all.
                    if (zDok.Dok_Grupa != string.Empty)
                    {
                        int getGrupa = kon.GetIdGrupy(zDok.Dok_Grupa);
                        if (getGrupa > 0)
                            grupa = getGrupa;
                    }
                    else if (d.GrupaKontrahenta > 0)
                        grupa = d.GrupaKontrahenta;

                    // `CzyAdresDostawy` is true only with exactly three shop addresses. `CzyFirma`
                    // and `Firma` follow whether a NIP is present, and `czyNIPEU` is true only for
                    // the literal "T".
                    Kontrahent.Dane daneKon = new Kontrahent.Dane()
                    {
                        UzyjMiejsceUzyciaKontaktu = d.UzyjMiejsceUzyciaKontakt,
                        ChangeEmail = d.ChangeEmail,
                        Kraj = adresKon.Kraj,
                        LoginAllegro = zDok.Allegro_nick,
                        Waluta = zDok.Waluta,
                        NIP = zDok.F_NIP,
                        Mail = zDok.F_Mail,
                        PESEL = zDok.Dok_PESEL,
                        Platnosci = dtPlatnosci,
                        REGON = zDok.F_REGON,
                        Telefon = zDok.F_Telefon,
                        Imie = zDok.Uzytkownik.Imie,
                        Nazwisko = zDok.Uzytkownik.Nazwisko,
                        CzyAdresDostawy = zDok.Adresy.Count == 3 ? true : false,
                        Ustawienia = new Kontrahent.Opcja()
                        {
                            OnlyCompany = d.OnlyCompany,
                            DefaultReport = d.DefaultReport,
                            DefaultCurency = d.DefaultCurrency,
                            CustomerField = d.CustomerField,
                            FirstName = d.FirstName,
                            Pracownik = d.Pracownik,
                            nowyDetal = d.NowyDetal,
                            PracownikName = d.PracownikName,
                            pustyNipDetal = d.PustyNipDetal,
                            czyNIPEU = zDok.Dok_NIPUE == "T" ? true : false,
                            Grupa = grupa,
                            FormaPlatnosci = formaPlatnosciSklep,
                            PoziomCeny = d.CennikKontrahenta
                        },
                        SymbolAutoSubiekt = d.SymbolAutoSubiekt,
                        CzyFirma = zDok.F_NIP != string.Empty ? true : false,
                        Symbol = sku,
                        Firma = zDok.F_NIP != string.Empty ? zDok.F_Nazwa : string.Empty,
                        FirmaId = (d.DaneW2S ?? new DaneW2S()).FirmaId,
                        DostawcaOdbiorca = d.DostawcaOdbiorca,
                        CennikKontrahenta = d.CennikKontrahenta
                    };

                    // `daneKon.Id` is not set yet at this point; `Kontrahent` is reassigned after
                    // `Dodaj`, whose result the code reads from `daneKon.Id`.
                    Kontrahent.Pracownik daneProc = new Kontrahent.Pracownik()
                    {
                        Imie = zDok.Uzytkownik.Imie,
                        Kontrahent = daneKon.Id,
                        Mail = zDok.F_Mail,
                        TelefonKomorkowy = zDok.F_Telefon,
                        Nazwisko = zDok.Uzytkownik.Nazwisko,
                    };

                    // Main (VAT) address for create and update. It takes the NIP from the document
                    // rather than from the address, and `Osoba` joins first and last name with a
                    // space.
                    vat = new Kontrahent.Adres()
                    {
                        KodPocztowy = adresKon.Kod,
                        Kraj = adresKon.Kraj,
                        Miasto = adresKon.Miasto,
                        Nazwa = adresKon.Nazwa,
                        PelnaNazwa = adresKon.Nazwa,
                        NIP = zDok.F_NIP,
                        NrDomu = adresKon.Numer,
                        NrLokalu = adresKon.Lokal,
                        Symbol = sku,
                        Telefon = adresKon.Telefon,
                        Ulica = adresKon.Ulica,
                        Osoba = $"{adresKon.Imie} {adresKon.Nazwisko}",
                        Wojewodztwo = adresKon.Wojewodztwo
                    };

                    // A second shop phone takes priority as the delivery phone; the
                    // delivery-address phone is used only if this is still blank.
                    if (!String.IsNullOrWhiteSpace(zDok.F_Telefon2))
                    {
                        daneKon.TelefonDostawa = zDok.F_Telefon2;
                    }

                    // The pickup-point branch wins over a normal delivery address. Street, city
                    // and person come from the `Typ` 3 address, or index 2, when there are three
                    // addresses. With fewer, those fields are empty, the country defaults to "PL"
                    // and only the pickup code fills the name and `DeliveryPoint`.
                    if (d.PaczkomatAdres && zDok.Dok_Paczkomat != null && !string.IsNullOrWhiteSpace(zDok.Dok_Paczkomat.Trim()))
                    {
                        if (zDok.Adresy.Count == 3)
                        {
                            przesylkaLabel = zDok.Adresy.Cast<emo.Core.web.adres>().Where(x => x.Typ == 3).FirstOrDefault();
                            if (przesylkaLabel == null)
                            {
                                przesylkaLabel = (emo.Core.web.adres)zDok.Adresy[2];
                            }
                        }
                        else
                        {
                            przesylkaLabel = null;
                        }

                        dostawa = new Kontrahent.Adres()
                        {
                            KodPocztowy = przesylkaLabel != null ? przesylkaLabel.Kod : string.Empty,
                            Kraj = przesylkaLabel != null ? przesylkaLabel.Kraj : "PL",
                            Miasto = przesylkaLabel != null ? przesylkaLabel.Miasto : string.Empty,
                            Nazwa = String.Format("Paczkomat: {0}", zDok.Dok_Paczkomat.Trim()),
                            PelnaNazwa = String.Format("Paczkomat: {0}", zDok.Dok_Paczkomat.Trim()),
                            NIP = string.Empty,
                            NrDomu = string.Empty,
                            NrLokalu = string.Empty,
                            Symbol = sku,
                            Telefon = przesylkaLabel != null ? przesylkaLabel.Telefon : string.Empty,
                            Ulica = przesylkaLabel != null ? przesylkaLabel.Ulica : string.Empty,
                            Osoba = przesylkaLabel != null ? $"{przesylkaLabel.Imie} {przesylkaLabel.Nazwisko}" : string.Empty,
                            DeliveryPoint = zDok.Dok_Paczkomat.Trim(),
                            Wojewodztwo = przesylkaLabel != null ? przesylkaLabel.Wojewodztwo : default
                        };
                    }
                    else if (zDok.Adresy.Count == 3)
                    {
                        // The delivery address is the one with `Typ` 3, or index 2 as a fallback.
                        emo.Core.web.adres dostawaAdesWww = zDok.Adresy.Cast<emo.Core.web.adres>().Where(x => x.Typ == 3).FirstOrDefault();
                        if (dostawaAdesWww == null)
                        {
                            dostawaAdesWww = (emo.Core.web.adres)zDok.Adresy[2];
                        }

                        // For company documents or company delivery addresses with
                        // `KontrahentFirmaImieNazwisko` on, the name gains the person. For
                        // example, name "Shop" with person "A B" gives "Shop - A B".
                        dostawa = new Kontrahent.Adres()
                        {
                            KodPocztowy = dostawaAdesWww.Kod,
                            Kraj = dostawaAdesWww.Kraj,
                            Miasto = dostawaAdesWww.Miasto,
                            Nazwa = (zDok.F_NIP != string.Empty || dostawaAdesWww.Company) && d.KontrahentFirmaImieNazwisko ?
                                    $"{dostawaAdesWww.Nazwa} - {dostawaAdesWww.Imie} {dostawaAdesWww.Nazwisko}" : dostawaAdesWww.Nazwa,
                            PelnaNazwa = (zDok.F_NIP != string.Empty || dostawaAdesWww.Company) && d.KontrahentFirmaImieNazwisko ?
                                    $"{dostawaAdesWww.Nazwa} - {dostawaAdesWww.Imie} {dostawaAdesWww.Nazwisko}" : dostawaAdesWww.Nazwa,
                            NIP = string.Empty,
                            NrDomu = dostawaAdesWww.Numer,
                            NrLokalu = dostawaAdesWww.Lokal,
                            Symbol = sku,
                            Telefon = dostawaAdesWww.Telefon,
                            Ulica = dostawaAdesWww.Ulica,
                            Osoba = $"{dostawaAdesWww.Imie} {dostawaAdesWww.Nazwisko}",
                            DeliveryPoint = dostawaAdesWww.DeliveryPoint,
                            Wojewodztwo = dostawaAdesWww.Wojewodztwo
                        };

                        if (string.IsNullOrWhiteSpace(daneKon.TelefonDostawa) && !string.IsNullOrWhiteSpace(dostawaAdesWww.Telefon))
                        {
                            daneKon.TelefonDostawa = dostawa.Telefon;
                        }
                    }
                    else
                    {
                        // With only two addresses and no pickup point, the buyer address is also
                        // used as the delivery address, without a NIP.
                        dostawa = new Kontrahent.Adres()
                        {
                            KodPocztowy = adresKon.Kod,
                            Kraj = adresKon.Kraj,
                            Miasto = adresKon.Miasto,
                            Nazwa = adresKon.Nazwa,
                            PelnaNazwa = adresKon.Nazwa,
                            NIP = string.Empty,
                            NrDomu = adresKon.Numer,
                            NrLokalu = adresKon.Lokal,
                            Symbol = sku,
                            Telefon = adresKon.Telefon,
                            Ulica = adresKon.Ulica,
                            Osoba = $"{adresKon.Imie} {adresKon.Nazwisko}",
                            Wojewodztwo = adresKon.Wojewodztwo
                        };
                    }

                    // When the shop named an ERP symbol that matched nothing, no contractor is
                    // created. The flag set here makes `Make` return false after the contractor
                    // stage.
                    if (!string.IsNullOrEmpty(zDok.F_Subiekt))
                    {
                        if (kontrId <= 0)
                        {
                            exceptionKon = true;
                            ErrMsg = String.Format("Nie znaleziono symbolu podstawowego {0}", zDok.F_Subiekt);
                        }
                    }
                    else if (kontrId <= 0)
                    {
                        // Creation order: contractor, extra fields, employee, main address, shop
                        // phone, delivery address, delivery phone. Only a failed `Dodaj` returns
                        // at once; later failures set the flag, and most remaining calls check it
                        // and are skipped.
                        if (!exceptionKon && !kon.Dodaj(daneKon))
                        {
                            exceptionKon = true;
                            ErrMsg = kon.ErrMsg;

                            // An event id from `kon` is preferred. Otherwise the
                            // duplicate-contractor message text is mapped to event 32 so the
                            // caller can tell this case apart.
                            if (kon.EventID > 0)
                            {
                                o.EventID = kon.EventID;
                            }
                            else if (kon.ErrMsg.Contains("Taki kontrahent już istnieje"))
                            {
                                o.EventID = 32;
                            }

                            return false;
                        }

                        if (!string.IsNullOrEmpty(zDok.Ebay_nick) && !string.IsNullOrEmpty(d.ebayNick))
                        {
                            if (!kon.ZmienPoleDodatkowe(d.ebayNick, zDok.Ebay_nick, daneKon.Id))
                            {
                                exceptionKon = true;
                                ErrMsg = kon.ErrMsg;
                            }
                        }

                        if (!string.IsNullOrEmpty(zDok.Ebay_kraj) && !string.IsNullOrEmpty(d.ebayPochodzenie))
                        {
                            if (!kon.ZmienPoleDodatkowe(d.ebayPochodzenie, zDok.Ebay_kraj, daneKon.Id))
                            {
                                exceptionKon = true;
                                ErrMsg = kon.ErrMsg;
                            }
                        }

                        // From here on, the contractor id comes from `daneKon.Id` as left by
                        // `Dodaj`, and the employee record is linked to it.
                        kontrId = daneKon.Id;
                        daneProc.Kontrahent = daneKon.Id;
                        if (!d.WithOutEmployee && !exceptionKon && !kon.DodajPracownika(daneProc))
                        {
                            exceptionKon = true;
                            ErrMsg = kon.ErrMsg;
                        }

                        if (!exceptionKon && !kon.DodajAdres(daneKon.Id, vat, TypAdresu.glowny))
                        {
                            if (kon.EventID > 0)
                            {
                                o.EventID = kon.EventID;
                            }
                            ErrMsg = kon.ErrMsg;
                            exceptionKon = true;
                        }
                        else
                        {
                            // `typoz` is set from `vat.Id` after `DodajAdres`, so the shop phone
                            // is attached to the newly added main address.
                            typoz = vat.Id;

                            if (!string.IsNullOrWhiteSpace(zDok.F_Telefon) && !exceptionKon)
                            {
                                if (!kon.DodajTelefon(new Kontrahent.Telefon
                                {
                                    IdAdresu = typoz,
                                    Numer = zDok.F_Telefon,
                                    RodzajTelefonu = 2,
                                    Nazwa = "sklep",
                                    CzyPodstawowy = true
                                }))
                                {
                                    ErrMsg = kon.ErrMsg;
                                    exceptionKon = true;
                                }
                            }

                            if (dostawa != null)
                            {
                                if (!exceptionKon && !kon.ZmienAdres(daneKon.Id, dostawa, TypAdresu.dostawy))
                                {
                                    if (kon.EventID > 0)
                                    {
                                        o.EventID = kon.EventID;
                                    }
                                    ErrMsg = kon.ErrMsg;
                                    exceptionKon = true;
                                }
                                else if (!exceptionKon)
                                {
                                    // `dostawaId` is taken only after a successful `ZmienAdres`.
                                    dostawaId = dostawa.Id;
                                }

                                // The delivery phone is stored under `typoz`, the main address id,
                                // not under `dostawaId`, and is marked as not primary.
                                if (!String.IsNullOrWhiteSpace(dostawa.Telefon) && !exceptionKon)
                                {
                                    if (!kon.DodajTelefon(new Kontrahent.Telefon
                                    {
                                        IdAdresu = typoz,
                                        Numer = dostawa.Telefon,
                                        RodzajTelefonu = 2,
                                        Nazwa = "Telefon dostawa",
                                        CzyPodstawowy = false
                                    }))
                                    {
                                        ErrMsg = kon.ErrMsg;
                                        exceptionKon = true;
                                    }

                                }
                            }
                        }
                    }
                    else if (kontrId > 0 && !d.EdytujKontr && !czyNieZmieniacAdresu)
                    {
                        if (!exceptionKon && !kon.ZmienKontrahenta(kontrId, daneKon))
                        {
                            exceptionKon = true;
                            ErrMsg = kon.ErrMsg;
                            // This NIP-duplicate message from the update maps to the same event 32
                            // as a duplicate on create.
                            if (kon.ErrMsg.Contains("Jeden kontrahent lub wielu kontrahentów posiada wprowadzone jeden lub kilka takich samych identyfikatorów NIP"))
                            {
                                o.EventID = 32;
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(zDok.Ebay_nick) && !string.IsNullOrEmpty(d.ebayNick))
                            {
                                if (!kon.ZmienPoleDodatkowe(d.ebayNick, zDok.Ebay_nick, kontrId))
                                {
                                    exceptionKon = true;
                                    ErrMsg = kon.ErrMsg;
                                }
                            }

                            if (!string.IsNullOrEmpty(zDok.Ebay_kraj) && !string.IsNullOrEmpty(d.ebayPochodzenie))
                            {
                                if (!kon.ZmienPoleDodatkowe(d.ebayPochodzenie, zDok.Ebay_kraj, kontrId))
                                {
                                    exceptionKon = true;
                                    ErrMsg = kon.ErrMsg;
                                }
                            }

                            // With `AdresNoChange` set, the main address is not rewritten, but the
                            // else branch still runs. `typoz` is then taken from `vat.Id` and is
                            // replaced by the looked-up main address after the contractor stage.
                            if (!exceptionKon && !d.AdresNoChange && !kon.ZmienAdres(kontrId, vat, TypAdresu.glowny))
                            {
                                if (kon.EventID > 0)
                                {
                                    o.EventID = kon.EventID;
                                }

                                exceptionKon = true;
                                ErrMsg = kon.ErrMsg;
                            }
                            else
                            {
                                typoz = vat.Id;

                                string tel = string.Empty;

                                // `tel` remembers the shop phone written here, so the delivery
                                // phone below is skipped when it is the same number.
                                if (d.AktualizujTelefon == true && !exceptionKon)
                                {
                                    if (!kon.ZmienTelefon(new Kontrahent.Telefon
                                    {
                                        IdKontrahenta = kontrId,
                                        IdAdresu = typoz,
                                        Numer = zDok.F_Telefon,
                                        RodzajTelefonu = 2,
                                        Nazwa = "Telefon sklep",
                                        CzyPodstawowy = true
                                    }))
                                    {
                                        exceptionKon = true;
                                        ErrMsg = kon.ErrMsg;
                                    }
                                    else tel = zDok.F_Telefon;
                                }

                                // The delivery address is rewritten unless `Adres2NoChange` is
                                // set. The delivery phone is updated only when it is non-empty,
                                // differs from `tel` and `AktualizujTelefon` is on.
                                if (dostawa != null && !d.Adres2NoChange)
                                {
                                    if (!exceptionKon && !kon.ZmienAdres(kontrId, dostawa, TypAdresu.dostawy))
                                    {
                                        if (kon.EventID > 0)
                                        {
                                            o.EventID = kon.EventID;
                                        }
                                        exceptionKon = true;
                                        ErrMsg = kon.ErrMsg;
                                    }
                                    else if (!exceptionKon)
                                    {
                                        dostawaId = dostawa.Id;
                                    }

                                    if (!String.IsNullOrEmpty(dostawa.Telefon) && dostawa.Telefon != tel && d.AktualizujTelefon)
                                    {
                                        if (!kon.ZmienTelefon(new Kontrahent.Telefon
                                        {
                                            IdKontrahenta = kontrId,
                                            IdAdresu = typoz,
                                            Numer = dostawa.Telefon,
                                            RodzajTelefonu = 2,
                                            Nazwa = "Telefon dostawa",
                                            CzyPodstawowy = false
                                        }))
                                        {
                                            exceptionKon = true;
                                            ErrMsg = kon.ErrMsg;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (exceptionKon)
                    {
                        return false;
                    }

                    // When a delivery address was built, its postal code and street are used as
                    // search options, so `GetAdres` picks the matching delivery address; otherwise
                    // `opSzukaj` stays null.
                    if (dostawa != null)
                    {
                        opSzukaj = new OpcjaSzukaj();
                        opSzukaj.KodPocztowy = dostawa.KodPocztowy;
                        opSzukaj.UlicaLokal = dostawa.Ulica;

                    }
                    // The final address ids always come from these lookups, replacing `typoz` and
                    // `dostawaId` set during create or update. The country of the main address is
                    // kept for the order.
                    adresGlowny = kon.GetAdres(kontrId, TypAdresu.glowny, null);
                    dostawaAdres = kon.GetAdres(kontrId, TypAdresu.dostawy, opSzukaj);
                    typoz = adresGlowny.Id;
                    dostawaId = dostawaAdres.Id;
                    countryjednorazowy = adresGlowny.Kraj;

                    if (dostawaAdres.MiejsceDostawyId > 0)
                        dostawa.MiejsceDostawyId = dostawaAdres.MiejsceDostawyId;

                    // When no delivery address id is found, the main address is used. For example,
                    // `dostawaId` 0 with `typoz` 41 gives 41.
                    if (dostawaId < 1) dostawaId = typoz;
                }

                if (exceptionKon)
                {
                    return false;
                }

                // From here on, `kon` is no longer used.
                kon = null;

                DateTime dataMag = DateTimeHelper.ParseString(zDok.Data);
                // Both dates start from the order date. In the order, `DataMag` and `DataWyst` use
                // the order date, while `TerminRealizacji` uses `DataRealizacji` when it is
                // present.
                DateTime dataWyst = DateTimeHelper.ParseString(zDok.Data);
                if (!string.IsNullOrEmpty(zDok.DataRealizacji))
                {
                    dataWyst = DateTimeHelper.ParseString(zDok.DataRealizacji);
                }

                int klucObcy = IntHelper.ParseString(zDok.KluczObcy);
                int opVat = IntHelper.ParseString(zDok.Dok_RodzajOperacjiVat);
                int zamTyp = IntHelper.ParseString(zDok.Typ);
                int dokCat = IntHelper.ParseString(zDok.Dok_KatId);

                int magazyn = d.MagazynGlowny;
                string uwaga = string.Empty;

                // With this option on, an invoice request without a NIP becomes a receipt. The
                // comparison ignores case.
                if (d.FakturaCzyParagonJesliBrakNIPU && string.IsNullOrWhiteSpace(zDok.F_NIP) && zDok.Dok_Dokument.ToLower() == "faktura")
                {
                    zDok.Dok_Dokument = "Paragon";
                }

                if (zDok.PlatnoscTekst != string.Empty)
                {
                    uwaga += string.Format("{0}{1}{2}", zDok.PlatnoscTekst, uwaga != string.Empty ? "; " : string.Empty, Environment.NewLine);
                }

                if (zDok.Uwaga != string.Empty)
                {
                    uwaga += string.Format("{0}{1}{2}", zDok.Uwaga, uwaga != string.Empty ? "; " : string.Empty, Environment.NewLine);
                }

                // `Uwagi` collects named elements that `Stworz` later renders into the order note
                // and the custom-field list. It is bound to the same transaction and settings id.
                Uwagi u = new Uwagi(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);

                if (zDok.AdditionalFields != null && zDok.AdditionalFields.Count > 0)
                {
                    u.AdditionalValues = zDok.AdditionalFields;
                }

                string wysylkaw = string.Empty;

                // The shipping note uses index 2 directly. The street line is "street
                // number/flat", "street number" without a flat, or just the street when there is
                // no number. For example, "Lipowa", "5", "2" gives "Lipowa 5/2".
                if (zDok.Adresy.Count == 3)
                {
                    string ulica = string.Empty;
                    emo.Core.web.adres atds = (emo.Core.web.adres)zDok.Adresy[2];
                    if (atds.Lokal == string.Empty && atds.Numer != string.Empty)
                    {
                        ulica = string.Format("{0} {1}", atds.Ulica, atds.Numer);
                    }
                    else if (atds.Lokal != string.Empty && atds.Numer != string.Empty)
                    {
                        ulica = string.Format("{0} {1}/{2}", atds.Ulica, atds.Numer, atds.Lokal);
                    }
                    else
                    {
                        ulica = atds.Ulica;
                    }

                    // The delivery country is also stored separately as `KrajWysylkaW`; it stays
                    // empty when there is no third address.
                    wysylkaw = atds.Kraj;

                    u.DodajElement("WysylkaW", string.Format("{0}, {1} {2}{3}NIP: {4}{3}{5} {6}",
                        ulica, atds.Kod, atds.Miasto, Environment.NewLine, atds.NIP,
                        zDok.F_NIP != string.Empty && d.KontrahentFirmaImieNazwisko ? $"{atds.Nazwa} - {atds.Imie} {atds.Nazwisko}" : atds.Nazwa,
                        atds.Kraj));
                }

                // Without a delivery text on the document, the carrier is taken from the lines.
                // The name is lowercased and "'dostawa':" is removed. For line id 999999, a value
                // longer than 15 characters yields its text from index 15 as the carrier; a
                // shorter one is stored as "Dostawa". Other lines whose name contains "'dostawa'"
                // give the whole value as the carrier.
                if (zDok.Dok_DostawaTekst == string.Empty)
                {
                    foreach (emo.Core.web.dok_line l in zDok.Linie)
                    {
                        string value = l.Nazwa.ToLower().Replace("'dostawa':", string.Empty).Trim();
                        if (l.Id == 999999 && value.Length > 15 && value.Length > 0)
                        {
                            u.DodajElement("PrzewoznikDostawa", value.Substring(15));
                        }
                        else if (l.Id == 999999 && value.Length > 0)
                        {
                            u.DodajElement("Dostawa", value);
                        }
                        else if (l.Nazwa.ToLower().Contains("'dostawa'") && value.Length > 0)
                        {
                            u.DodajElement("PrzewoznikDostawa", value);
                        }
                    }
                }
                else
                {
                    u.DodajElement("PrzewoznikDostawa", zDok.Dok_DostawaTekst);
                }

                // A delayed shipping date is added only when its year is after 2000, so default
                // values such as `DateTime.MinValue` are left out.
                if (zDok.ShippingDateDelayed != null && zDok.ShippingDateDelayed.Value.Year > 2000)
                {
                    u.DodajElement("DataWysylki", zDok.ShippingDateDelayed.Value.ToShortDateString());
                }
                u.DodajElement("CompanyOpenHours", zDok.CompanyOpenHours);
                u.DodajElement("ShippingComments", zDok.UwagaShipping);
                u.DodajElement("Platnosc", zDok.PlatnoscTekst);
                u.DodajElement("KGO", zDok.KGO);
                u.DodajElement("NumerPrzesylki", zDok.Dok_NumerPrzesylki);
                u.DodajElement("Wewnatrz", zDok.Uwaga);
                u.DodajElement("Handlowiec", zDok.UwagaHandlowiec);
                u.DodajElement("Telefon", zDok.F_Telefon);
                u.DodajElement("Dokument", zDok.Dok_Dokument);
                u.DodajElement("Zaplacono", zDok.Dok_Zaplacono.ToString());
                u.DodajElement("PaczkomatNazwa", zDok.Dok_Paczkomat);
                u.DodajElement("OneBox", zDok.Dok_AllegroOneBox);
                u.DodajElement("OnePunkt", zDok.Dok_AllegroOnePunkt);
                u.DodajElement("eMail", zDok.F_Mail);
                u.DodajElement("PlatnoscStatus", zDok.PlatnoscStatus);
                u.DodajElement("Allegro_ID", zDok.Allegro_nick);
                u.DodajElement("IdPunktuOdbioru", zDok.Dok_PunktOdbioru);
                // A package count of 0 is raised to 1 on the document itself before being written
                // to the note.
                if (zDok.Dok_IloscPaczek == 0) zDok.Dok_IloscPaczek = 1;
                u.DodajElement("IloscPaczek", zDok.Dok_IloscPaczek.ToString());
                u.DodajElement("NumerTransakcji", zDok.NumerTransakcji);
                u.DodajElement("PlatnoscTransakcja", zDok.PlatnoscTransakcja);
                u.DodajElement("ZrodloZamowienia", zDok.ZrodloDokumentu);
                u.DodajElement("NIP", zDok.F_NIP);
                u.DodajElement("KRIO", zDok.KosztyDostawy.ToString());
                // The seller account is looked up only when its id is non-zero.
                if (zDok.IdKontaSprzedajacego != 0) u.DodajElement("LoginAllegroOPI", GetLoginAllegro(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.IdKontaSprzedajacego));
                u.DodajElement("TransDate", zDok.DataTransakcji.ToString());
                // The order-number element prefers `NumerReplace`, then all merged order numbers
                // joined by spaces, then the shop number.
                if (!string.IsNullOrEmpty(zDok.NumerReplace))
                {
                    u.DodajElement("Zam", zDok.NumerReplace);
                }
                else if (zDok.ManyOrders != null && zDok.ManyOrders.Count() > 0)
                {
                    u.DodajElement("Zam", string.Join(" ", zDok.ManyOrders.Select(x => x.Number)));
                }
                else
                {
                    u.DodajElement("Zam", zDok.Numer);
                }
                u.DodajElement("OrderNotice", string.Format("Nr zamówienia: {0}{1}", zDok.Numer, zDok.Dok_DostawaTekst));

                // The order key is the shop GUID when present, otherwise the numeric shop id.
                if (!string.IsNullOrEmpty(zDok.GUID))
                {
                    u.DodajElement("OrderKeyId", zDok.GUID);
                }
                else
                {
                    u.DodajElement("OrderKeyId", zDok.Id.ToString());
                }
                u.DodajElement("Status", GetStatusName(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.Status));
                u.DodajElement("PoleDodatkowe1", zDok.PoleDodatkowe1);
                u.DodajElement("PoleDodatkowe2", zDok.PoleDodatkowe2);
                u.DodajElement("WymaganaWplatazPobrania", zDok.CzyDostawaPobranie);
                u.DodajElement("FirmaWysylkaW", zDok.F_Nazwa);
                u.DodajElement("KrajWysylkaW", wysylkaw);
                u.DodajElement("CalkowitaWartoscZamowienia", zDok.Suma.ToString());
                u.DodajElement("LPID", zDok.Attribut2Field);

                // The cash-on-delivery amount is added only when it is set and positive.
                if (zDok.Dok_KwotaPobrania != null && zDok.Dok_KwotaPobrania > 0)
                {
                    u.DodajElement("PobranieKwota", zDok.Dok_KwotaPobrania.ToString());
                }

                if (zDok.Dok_Zaplacono != zDok.Suma)
                {
                    u.DodajElement("Zaplacono", zDok.Dok_Zaplacono.ToString());
                }

                // Notes are rendered once here. Only the warehouse remark and the " WP:" link are
                // appended to `daneZ.Uwaga` later.
                string uwaga2 = u.Stworz(idUstawienia: d.IdUstawienia, withoutNewLine: d.UwagiWithoutNewLine);
                List<UwagiPolaWlasne> uwagiPola = u.UwagiPoleWlasne;

                // Program 1 remaps custom fields through `ReplaceFields` using the raw connection
                // string.
                if (d.IdProgramu == 1)
                {
                    uwagiPola = ReplaceFields(Conn.ConnStr, uwagiPola, IdFields.ZamowienieSkojarzone);
                }

                // The order writer uses the same connection and transaction as the contractor
                // stage, and also gets this object's `ConnectionInfo`.
                IZamowienia z = Fabryka.GetZamowienia(d.IdProgramu);

                z.Conn = Conn.Dane.Conn;
                z.Trans = Conn.Dane.Trans;
                z.ConnectionInfo = this.ConnectionInfo;

                // Line symbols containing the search string are split on '.', and the last part is
                // parsed as a warehouse id. When that id is in the allowed list, the line keeps
                // only the first part. For example, "X.Y.7" with 7 allowed gives symbol "X" and
                // warehouse 7.
                if (d.IsMultiplicationWarehouse)
                {
                    List<int> listOfWarehouses = new List<int>(); 
                    foreach (dok_line line in zDok.Linie)
                    {
                        if (line.Symbol.Contains(prirorel.Set.Sklep.Calvidor.SearchingString))
                        {
                            var explodedSymbol = line.Symbol.Split(new char[] { '.' });

                            if (explodedSymbol.Length > 1)
                            {
                                var warehouseString = explodedSymbol.LastOrDefault();

                                if (!string.IsNullOrEmpty(warehouseString))
                                {
                                    int chekmagId = 0;
                                    if (int.TryParse(warehouseString, out chekmagId))
                                    {
                                        if (d.MultiplicationWarehouse.Where(i => i == chekmagId).Count() > 0)
                                        {
                                            listOfWarehouses.Add(chekmagId);
                                            line.Symbol = explodedSymbol.FirstOrDefault();
                                        }
                                    }
                                }                            
                            }
                        }
                    }

                    // `Dok_Magazyn` is overwritten only when exactly one entry was collected. Each
                    // matching line adds an entry, so two lines that both point to warehouse 7
                    // give a count of 2 and leave it unchanged.
                    if (listOfWarehouses.Count() == 1)
                    {
                        zDok.Dok_Magazyn = listOfWarehouses.FirstOrDefault().ToString();
                    }
                }

                // A numeric `Dok_Magazyn` greater than 0 is used as it is. A non-numeric one is
                // resolved by name and used only when it appears in the warehouse order list.
                // Otherwise the configured main warehouse stays.
                List<WarehouseOrder> kolejnoscMag = GetKolejnosc(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);
                int tempMag = 0;
                if (int.TryParse(zDok.Dok_Magazyn, out tempMag))
                {
                    tempMag = IntHelper.ParseString(zDok.Dok_Magazyn);
                    if (tempMag > 0)
                    {
                        if (tempMag > 1 && kolejnoscMag.Where(x => x.Magazyn == tempMag).Count() > 0)
                        {
                            magazyn = tempMag;
                        }
                        else
                        {
                            magazyn = tempMag;
                        }
                    }
                }
                else
                {
                    int magName = z.ZnajdzMagazyn(zDok.Dok_Magazyn);
                    if (magName > 0 && kolejnoscMag.Where(x => x.Magazyn == magName).Count() > 0)
                    {
                        magazyn = magName;
                    }
                }

                // The warehouse order is passed to the order writer only when warehouse
                // substitution is enabled.
                if (d.PodmienMagazyn)
                {
                    z.KolejnoscMagazynow = kolejnoscMag;
                }
                // The searchable warehouses are the ordered warehouse ids joined by newlines. With
                // an empty order list, only the chosen warehouse is searched.
                string magazynySzukajZam =  string.Join(Environment.NewLine, kolejnoscMag.Select(x => x.Magazyn));

                if(String.IsNullOrEmpty(magazynySzukajZam))
                    magazynySzukajZam =  magazyn.ToString();

                // A "Magazyn" attribute that resolves to a warehouse sets the warehouse for the
                // whole document, so the last matching line wins. The line and attribute symbols
                // are cut at the attribute separator. `Convert.ToChar` needs a one-character
                // separator; anything else throws and ends in the outer catch.
                if(d.ExpAtrybuty && d.CzyAtrybutMagazyn)
                {
                   foreach(dok_line line in zDok.Linie)
                    {
                        foreach(dok_cecha attribute in line.Cechy)
                        {
                            if(attribute.Nazwa == "Magazyn" && attribute.Wartosc != string.Empty)
                            {
                                int warhouseNo = z.ZnajdzMagazyn(attribute.Wartosc);
                                
                                if(warhouseNo > 0)
                                {
                                    magazyn = warhouseNo;

                                    string[] s = line.Symbol.Split(Convert.ToChar(d.SeparatorAtrybutu));
                                    
                                    attribute.Symbol = s[0];
                                    line.Symbol = s[0];
                                }
                            }
                        }
                    }
                }
 
                List<Linia> linie = new List<Linia>();
                decimal retailBrutto = 0;
                decimal retailNetto = 0;
                decimal usluBrutto = 0;
                decimal usluNetto = 0;

                int counter = 1;
                bool dokAdd = false;
                decimal diff = 0;
                dok_line dokCalc = null;
                // Transport cost is spread over the other lines by their share of the order value,
                // rounded to 4 decimals. The per-unit surcharge is rounded to 2. For example,
                // transport 10 over lines of 60 (2 units) and 40 (1 unit) adds 3.00 per unit to
                // the first line and 4.00 to the second.
                if (d.RozbijKosztyTransportu)
                {
                    try
                    {
                        dok_line diffLine = zDok.Linie.Cast<dok_line>().Where(i => i.CzyKosztyTransportu == true).FirstOrDefault();
                        if (diffLine != null && diffLine.CenaBrutto > 0)
                        {
                            decimal transportPrice = diffLine.CenaBrutto;
                            decimal orderSumWithoutDiffCost = zDok.Suma - transportPrice;
                            // The transport line is removed from the document, so it never becomes
                            // an order line.
                            zDok.Linie.Remove(diffLine);
                            decimal totalDiffCost = 0;
                            foreach (dok_line item in zDok.Linie)
                            {
                                // A zero order value without transport, or a zero quantity, raises
                                // a division error. The catch below turns that into a failed
                                // import with its own message.
                                decimal factor = Math.Round((item.Ilosc * item.CenaBrutto) / orderSumWithoutDiffCost, 4);
                                var newTransportItemPrice = Math.Round((transportPrice * factor) / item.Ilosc, 2);

                                item.CenaBrutto = item.CenaBrutto + newTransportItemPrice;
                                item.CenaNetto = Math.Round(item.CenaBrutto / (1 + item.VatW), 4);
                                item.Wartosc = item.CenaBrutto * item.Ilosc;

                                totalDiffCost += newTransportItemPrice * item.Ilosc;
                            }

                            // The rounding remainder goes to the first non-transport line. For
                            // example, 10 spread over three lines of 10 gives 3.33 each, totalling
                            // 9.99, so 0.01 is added to the first line's unit price, making it
                            // 13.34.
                            if(transportPrice != totalDiffCost)
                            {
                                decimal lastLineDiffCost = transportPrice - totalDiffCost;
                                var lastLine = zDok.Linie.Cast<dok_line>().Where(i => i.CzyKosztyTransportu == false).FirstOrDefault();
                                if (lastLine != null)
                                {
                                    lastLine.CenaBrutto = lastLine.CenaBrutto + lastLineDiffCost;
                                    lastLine.CenaNetto = Math.Round(lastLine.CenaBrutto / (1 + lastLine.VatW), 4);
                                    lastLine.Wartosc = lastLine.CenaBrutto * lastLine.Ilosc;
                                }
                                else
                                {
                                    // When no line qualifies, the remainder is kept in `diff` and
                                    // applied later by splitting one unit off the first line.
                                    dokCalc = zDok.Linie.Cast<dok_line>().FirstOrDefault();
                                    diff = lastLineDiffCost;
                                    dokAdd = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrMsg = string.Format("Błąd pobierania linii z kosztami dostawy : {0}", ex.Message);
                        return false;
                    }
                }

                foreach (dok_line l in zDok.Linie)
                {
                    if (l.Symbol == null)
                    {
                        l.Symbol = string.Empty;
                    }

                    // The maximum symbol length is fetched for each line and is used both for the
                    // `ExceededSymbol` check and for the length error below.
                    int length = GetSymbolLength(d.IdProgramu, d.PoCzymSzykacProduktu, Conn.Dane.Conn, Conn.Dane.Trans);

                    // With `SymbolToId`, non-service lines use the shop product id as their
                    // symbol.
                    if (d.SymbolToId && !CzyUsluga(l.Symbol.ToLower()))
                    {
                        l.Symbol = l.Produkt.ToString();
                    }

                    long a = LongHelper.ParseString(l.Aukcja);
                    decimal r = DecimalHelper.ParseString(l.Rabat);
                    Atrybuty atr = null;
                    SearchSKU sku2 = null;
                    List<emo.Core.web.Zestaw> zestawy = new List<emo.Core.web.Zestaw>();

                    // The first feature becomes the main attribute. Each later feature adds its
                    // `Nazwa`/`Wartosc` and `Nazwa2`/`Wartosc2` pairs only when both parts of a
                    // pair are non-blank.
                    if (l.Cechy.Count > 0)
                    {
                        foreach (dok_cecha c in l.Cechy.Cast<dok_cecha>())
                        {
                            if (atr == null)
                            {
                                int sub = 0;
                                int.TryParse(c.SubiektId, out sub);

                                atr = new Atrybuty
                                {
                                    EAN = c.EAN,
                                    Nazwa = c.Nazwa,
                                    Nazwa2 = c.Nazwa2,
                                    SubiektId = sub,
                                    Symbol = c.Symbol,
                                    Wartosc = c.Wartosc,
                                    Wartosc2 = c.Wartosc2,
                                    AdditionalAttribute = new List<Atrybuty>()
                                };
                            }
                            else
                            {
                                if (!String.IsNullOrWhiteSpace(c.Nazwa) && !String.IsNullOrWhiteSpace(c.Wartosc))
                                {
                                    atr.AdditionalAttribute.Add(new Atrybuty
                                    {
                                        Nazwa = c.Nazwa,
                                        Wartosc = c.Wartosc
                                    });
                                }

                                if (!String.IsNullOrWhiteSpace(c.Nazwa2) && !String.IsNullOrWhiteSpace(c.Wartosc2))
                                {
                                    atr.AdditionalAttribute.Add(new Atrybuty
                                    {
                                        Nazwa = c.Nazwa2,
                                        Wartosc = c.Wartosc2
                                    });
                                }
                            }
                        }
                    }

                    // Only the first kit entry of a line is carried over.
                    if (l.Zestawy != null && l.Zestawy.Count > 0)
                    {
                        emo.Core.web.Zestaw zestaw = (emo.Core.web.Zestaw)l.Zestawy[0];
                        zestawy.Add(zestaw);
                    }

                    // Blank symbols with `BezSymbolu`, or over-long symbols with `ExceededSymbol`,
                    // turn the line into a one-off service. Program 3 also gives it a generated
                    // "USLUGA_" symbol built from the cleaned `DataRz` and the line counter.
                    if (d.BezSymbolu && String.IsNullOrWhiteSpace(l.Symbol))
                    {
                        l.CzyUslugaJednorazowa = true;

                        if (d.IdProgramu == 3)
                        {
                            l.Symbol = String.Format("USLUGA_{0}_{1}",
                                zDok.DataRz.Replace("nie wysyłka bierz mam:", string.Empty).Replace(": produkt bez symbolu z oprogramowania Link*", string.Empty).Replace(".", string.Empty).Replace("Order:", string.Empty).Replace(":20230120111456910", string.Empty),
                                counter);
                        }
                    }
                    else if (d.ExceededSymbol && l.Symbol.Length > length)
                    {
                        l.CzyUslugaJednorazowa = true;

                        if (d.IdProgramu == 3)
                        {
                            l.Symbol = String.Format("USLUGA_{0}_{1}",
                                zDok.DataRz.Replace("Order:", string.Empty).Replace(":20230120111625540", string.Empty).Replace(".", string.Empty).Replace("Paczkomat: ", string.Empty).Replace("'off'", string.Empty),
                                counter);
                        }
                    }
                    else if (d.SzukajPoEAN && !string.IsNullOrWhiteSpace(l.EAN))
                    {
                        // An EAN match replaces the symbol and sets the ERP id; with no match, the
                        // shop symbol stays.
                        sku2 = SearchEAN(l.EAN, magazyn, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                        if (sku2.Id > 0)
                        {
                            l.Symbol = sku2.Symbol;
                            l.ERP_ID = sku2.Id;
                        }
                    }

                    // Only stock lines get the B2B distributor when B2B is enabled.
                    if (!l.CzyUsluga && !l.CzyUslugaJednorazowa && d.EnableB2B)
                    {
                        l.Dystrybutor = d.B2BTaxID;
                    }

                    // The three service checks short-circuit, so the database-backed `CzyUsluga`
                    // overload runs only when the line flag and the line-only check are both
                    // false. `Company` reads `DaneW2S.FirmaId` for program 3.
                    Linia zl = new Linia
                    {
                        Order = counter,
                        Producent = !string.IsNullOrEmpty(l.Producent) ? l.Producent : string.Empty,
                        CenaBrutto = l.CenaBrutto,
                        CenaNetto = l.CenaNetto,
                        CenaZakupu = l.CenaZakupu,
                        CzyWirtualny = false,
                        Aukcja = a,
                        EAN = l.EAN,
                        erpId = sku2 != null && sku2.Id > 0 ? sku2.Id : 0,
                        Id = l.Id,
                        Ilosc = l.Ilosc,
                        JM = l.JM,
                        JMs = l.Jms,
                        Nazwa = l.Nazwa,
                        Opis = l.Opis,
                        Pomin = l.Pomin,
                        Produkt = l.Produkt,
                        Rabat = r,
                        Symbol = l.Symbol,
                        Vat = l.Vat,
                        VatS = l.VatS,
                        VatW = l.VatW,
                        Wartosc = l.Wartosc,
                        Atrybut = atr,
                        Zestaw = zestawy,
                        ShortDescription = String.IsNullOrEmpty(l.ShortDescription) ? string.Empty : l.ShortDescription,
                        CzyUslugaJednorazowa = l.CzyUslugaJednorazowa,
                        Warehouse = magazyn,
                        Company = d.IdProgramu == 3 ? d.DaneW2S.FirmaId : 0,
                        CzyUsluga = l.CzyUsluga || CzyUsluga(l) || CzyUsluga(l, d.PoCzymSzykacProduktu, magazyn, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans),
                        Dystrybutor = l.Dystrybutor
                    };

                    // Delivery lines are recognised by "dostawa" or "przesyłka" in the symbol,
                    // ignoring case. A configured template replaces "%DostawaId%" and
                    // "%Platnosc%"; for example, "DOST_%DostawaId%" with id 4 gives "DOST_4".
                    // Otherwise the symbol comes from the delivery mapping by delivery text,
                    // symbol, VAT and, optionally, payment text.
                    if (l.Symbol.ToLower().Contains("dostawa") || l.Symbol.ToLower().Contains("przesyłka"))
                    {
                        zl.IsDelivery = true;

                        if (!String.IsNullOrEmpty(d.SymbolKosztowDostawy))
                        {
                            zl.Symbol = d.SymbolKosztowDostawy.Replace("%DostawaId%", zDok.Dok_DostawaId.ToString()).Replace("%Platnosc%", zDok.Platnosc.ToString());
                        }
                        else
                        {
                            string vatSymbol = GetVAT(l.VatS, l.VatW, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);

                            zl.Symbol = GetDeliverySKU(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans,
                             d.IdUstawienia, d.EmoBaza,
                             zDok.Dok_DostawaTekst, l.Symbol, vatSymbol, d.DeliveryWithPayments ? zDok.PlatnoscTekst : string.Empty);
                        }
                    }

                    // With grouped orders, each stock line gets its warehouse and company from
                    // `GetMagazyn`. Program 3 searches within the W2S company and takes the
                    // database name from the result; other programs get a fixed database name.
                    if (!zl.CzyUsluga)
                    {
                        if (d.GroupOrders == true)
                        {
                            CheckMagazyn m = null;
                            if(d.IdProgramu == 3)
                            {
                                m = GetMagazyn(l.Symbol, zl.EAN, d.PoCzymSzykacProduktu, magazyn, d.DaneW2S.FirmaId, magazynySzukajZam, kolejnoscMag, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                            }
                            else
                            {
                                m = GetMagazyn(l.Symbol, zl.EAN, d.PoCzymSzykacProduktu, magazyn, 0, magazynySzukajZam, kolejnoscMag, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans);
                            }

                            zl.Warehouse = m.Magazyn;
                            zl.Company = m.Firma;

                            if(d.IdProgramu == 3)
                            {
                                zl.DbName = m.NazwaBazy;
                            }
                            else
                            {
                                zl.DbName = "DRARIVEX2014";
                            }
                        }
                    }

                    // A złoty discount is turned into a percentage of the gross price. For example, a gross
                    // price of 50 with "10%" adds 45.00 per unit to the totals.
                    decimal p = 0;
                    if (l.Rabat.Contains("%"))
                    {
                        p = l.Rabat.ToDecimal("%");
                    }
                    else
                    {
                        p = l.CenaBrutto != 0 ? l.Rabat.ToDecimal("zł") / l.CenaBrutto * 100 : 0;
                    }

                    if (zl.CzyUsluga || zl.CzyUslugaJednorazowa)
                    {
                        // The discounted unit price is rounded to 2 decimals before being
                        // multiplied by quantity. For example, 9.99 with 15% gives 8.4915, rounded
                        // to 8.49, times 3 equals 25.47. Gross and net are computed separately,
                        // and services and goods go into separate totals.
                        usluBrutto += Math.Round(l.CenaBrutto * (1 - (p / 100)), 2) * l.Ilosc;
                        usluNetto += Math.Round(l.CenaNetto * (1 - (p / 100)), 2) * l.Ilosc;
                    }
                    else
                    {
                        retailBrutto += Math.Round(l.CenaBrutto * (1 - (p / 100)), 2) * l.Ilosc;
                        retailNetto += Math.Round(l.CenaNetto * (1 - (p / 100)), 2) * l.Ilosc;
                    }

                    bool kitSku = false;
                    // `KIT_MCP` symbols are checked as virtual kits; `CheckWirtualne` may change
                    // `zl` through ref, and a true result exempts the line from the length check.
                    if (l.Symbol.Contains("KIT_MCP")) kitSku = CheckWirtualne(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans,
                     d.IdUstawienia, d.EmoBaza,
                     ref zl);

                    // Symbol length is enforced only for real, non-one-off, non-kit lines.
                    // `KompletPlus` symbols containing '+' are also exempt. Exceeding the length
                    // stops the whole import with event 25.
                    if (!d.SymbolToId && !zl.CzyUslugaJednorazowa && !kitSku)
                    {
                        if (!d.KompletPlus || !l.Symbol.Contains('+'))
                        {
                            if (l.Symbol.Length > length)
                            {
                                ErrMsg = string.Format("Symbol produktu {0} ma za dużo znaków ({1}), maksymalnie {2}", l.Symbol, l.Symbol.Length, length);
                                o.EventID = 25;
                                return false;
                            }
                        }
                    }

                    // Only the order line gets the default unit "sztuk"; the shop line keeps its
                    // empty value.
                    if (string.IsNullOrWhiteSpace(l.Jms))
                    {
                        zl.JMs = "sztuk";
                    }

                    // A blank symbol on anything but a one-off service stops the import with event
                    // 22.
                    if (!zl.CzyUslugaJednorazowa && string.IsNullOrWhiteSpace(l.Symbol))
                    {
                        ErrMsg = string.Format("Symbol pozycji nr {0} zamówienia jest pusty.", l.Id.ToString());
                        o.EventID = 22;
                        return false;
                    }

                    // The line chosen for the remainder gives up one unit, which becomes a
                    // separate line priced with the remainder added. For example, 3 × 10.00 with
                    // `diff` 0.02 becomes 2 × 10.00 plus 1 × 10.02. Both lines share the same
                    // `Order` value.
                    if(dokAdd && dokCalc == l)
                    {
                        zl.Ilosc = zl.Ilosc - 1;
                        zl.Wartosc = zl.CenaBrutto * zl.Ilosc;

                        decimal newPrice = l.CenaBrutto + diff;
                        decimal newPriceNetto = Math.Round(l.CenaBrutto / (1 + l.VatW), 4);

                        Linia newLine = new Linia
                        {
                            Order = counter,
                            Producent = !string.IsNullOrEmpty(l.Producent) ? l.Producent : string.Empty,
                            CenaBrutto = newPrice,
                            CenaNetto = newPriceNetto,
                            CenaZakupu = l.CenaZakupu,
                            CzyWirtualny = false,
                            Aukcja = a,
                            EAN = l.EAN,
                            erpId = sku2 != null && sku2.Id > 0 ? sku2.Id : 0,
                            Id = l.Id,
                            Ilosc = 1,
                            JM = l.JM,
                            JMs = l.Jms,
                            Nazwa = l.Nazwa,
                            Opis = l.Opis,
                            Pomin = l.Pomin,
                            Produkt = l.Produkt,
                            Rabat = r,
                            Symbol = l.Symbol,
                            Vat = l.Vat,
                            VatS = l.VatS,
                            VatW = l.VatW,
                            Wartosc = newPrice,
                            Atrybut = atr,
                            Zestaw = zestawy,
                            ShortDescription = String.IsNullOrEmpty(l.ShortDescription) ? string.Empty : l.ShortDescription,
                            CzyUslugaJednorazowa = l.CzyUslugaJednorazowa,
                            Warehouse = magazyn,
                            Company = d.IdProgramu == 3 ? d.DaneW2S.FirmaId : 0,
                            CzyUsluga = l.CzyUsluga || CzyUsluga(l) || CzyUsluga(l, d.PoCzymSzykacProduktu, magazyn, d.IdProgramu, Conn.Dane.Conn, Conn.Dane.Trans),
                            Dystrybutor = l.Dystrybutor
                        };

                        linie.Add(newLine);
                    }

                    linie.Add(zl);
                    counter++;
                }

                // A branch found for the shop status takes precedence over the configured
                // `d.Oddzial` when it is positive.
                int oddzialid = GetOddzial(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza, zDok.Status);

                //removeorder
                bool czyUsun = false;
                // Removal and internal-issue modes apply only when the status is positive and
                // appears exactly once in the configured list.
                if (zDok.Status > 0 && d.StatusRemove != null && d.StatusRemove.Where(a => a == zDok.Status).Count() == 1)
                {
                    czyUsun = true;
                }

                bool czyRW = false;
                if (zDok.Status > 0 && d.StatusRW != null && d.StatusRW.Where(a => a == zDok.Status).Count() == 1)
                {
                    czyRW = true;
                }

                // Fixed choices in the order data: type 16, status 7 with reservation or 6
                // without, currency "PLN" when blank, and price level and personnel 1 when unset.
                // `NrPelnyOryg` is the shop number, or "number/sub-prefix" when `CzyPrefiks` is
                // off and a sub-prefix exists, e.g. "1001/B2C". `KwDoZaplaty` sums goods and
                // service gross, and `WartVat` is gross minus net: 123 gross and 100 net give 23.
                Dane daneZ = new Dane()
                {
                    Payments = zDok.Payments,
                    UpdateOrderWithoutPayments = d.UpdateOrderWithoutPayments,
                    IsCompany = zDok.F_NIP != string.Empty ? true : false,
                    OrdersOnlyUpdateWithoutRemoveLines = d.ZamUpdateWithOutRemoveLines,
                    MakeTheProductionOrder = d.MakeTheProductionOrder,
                    BrakiZwrot = d.BrakiZwrot,
                    OrderPurchisePrice = d.OrderPurchisePrice,
                    Distributors = d.Distributors,
                    PZOne2One = d.PZOne2One,
                    PZWarehouse = d.PZWarehouse,
                    PZPurchasePrice = d.PZPurchasePrice,
                    Kraj = adresGlowny != null && adresGlowny.Kraj > 0 ? adresGlowny.Kraj : countryjednorazowy > 0 ? countryjednorazowy : 0,
                    VatMaps = d.VatMaps,
                    RemoveOrder = czyUsun,
                    MakeRW = czyRW,
                    StatusAktualizacjiProgram = d.StatusAktualizacjiProgram,
                    CzyKodKreskowy = d.CzyKodKreskowy,
                    KodKreskowyZamowienie = zDok.KodKreskowy,
                    NoCheckOryginal = d.NoCheckOryginal,
                    FlagInput = zDok.FlagaWejscie > 0 ? true : d.FlagInput,
                    FlagInputUpdateWithOut = d.FlagInputUpdateWithOut,
                    FlagIdInput = zDok.FlagaWejscie,
                    FlagIdInputAlternative = zDok.FlagaWejscieAlternative,
                    NumerTransakcji = zDok.NumerTransakcji,
                    AdresDostawyzKontrahenta = d.AdresDostawyZKontrahenta,
                    OrdersOnlyUpdatePackage = d.OrdersOnlyUpdatePackage,
                    Kompensata = zDok.Kompensata,
                    BruttoRabat = zDok.WartoscPoRabacieBrutto,
                    PolaWlasne = uwagiPola,
                    StatusZamowienia = zDok.Status,
                    StatusERP = zDok.StatusERP,
                    StatusERP2 = zDok.StatusERP2,
                    Konfiguracja = new Stale()
                    {
                        emoBaza = d.EmoBaza,
                        IdUstawienia = d.IdUstawienia
                    },
                    BruttoTW = retailBrutto,
                    BruttoUS = usluBrutto,
                    NettoTW = retailNetto,
                    NettoUS = usluNetto,
                    Zaplacono = zDok.Dok_Zaplacono,
                    InsertPaid = d.OrderInsertPaid,
                    Ustawienia = new Opcje.Dokument()
                    {
                        AddPayment = d.AddOrderPayment,
                        Adres = typoz,
                        AdresDostawy = dostawaId,
                        TylkoAdresGlowny = d.TylkoAdresGlowny,
                        PoziomKontrahenta = d.PoziomKontrahenta,
                        CenyPoziom = zDok.Dok_CenyPoziom,
                        FormaPlatnosci = d.FormaPlatnosci,
                        FormaPlatnosciSklep = formaPlatnosciSklep,
                        IdProgramu = d.IdProgramu,
                        kurszSubiekta = d.KurszSubiekta,
                        PlatnosciTekst = zDok.PlatnoscTekst,
                        Platnosci = dtPlatnosci,
                        PlatnoscKontrahenta = d.PlatnoscKontrahenta,
                        DostawaTekst = zDok.Dok_DostawaTekst,
                        polePlatnosci = d.PolePlatnosci,
                        FakturaCzyParagon = !string.IsNullOrWhiteSpace(zDok.Dok_Dokument) ? (bool?)zDok.Dok_Dokument.ToLower().Contains("faktura") : null,
                        jakieMagazyny = magazynySzukajZam,
                        PodmienMagazyn = d.PodmienMagazyn,
                        NumerPrzesylki = (String.IsNullOrWhiteSpace(zDok.Dok_NumerPrzesylki)) ? null : zDok.Dok_NumerPrzesylki,
                        bezPlatnosci = d.ZamBezPlatnosci,
                        DaneW2S = d.DaneW2S,
                        DomyslnaJednostka = d.DomyslnaJednostka,
                        TranslacjaJednostkiMiar = d.TranslacjaJednostkiMiar,
                        Dieta = d.Dieta,
                        NumeracjaNaMagazyn = d.NumeracjaNaMagazyn
                    },
                    Id = klucObcy,
                    Dieta = String.IsNullOrEmpty(zDok.Dok_Dieta) ? string.Empty : zDok.Dok_Dieta,
                    CzyAktualizowac = d.ZamUpdate,
                    Kategoria = zDok.Dok_Kategoria,
                    KategoriaId = dokCat > 0 ? dokCat : d.KategoriaZam,
                    Typ = 16,
                    PodTyp = d.ZamZaliczka ? 1 : 0,
                    Tytul = zamTyp == 4 ? "OFERTA ZE SKLEPU" : "ZAMÓWIENIE ZE SKLEPU",
                    NrRoz = String.Empty,
                    NrPelny = string.Empty,
                    MiejsceWystawienia = d.Miejsce,
                    NrPelnyOryg = d.CzyPrefiks ? zDok.Numer : !string.IsNullOrWhiteSpace(d.SubPrefiksNazwa) ? string.Format("{0}/{1}", zDok.Numer, d.SubPrefiksNazwa) : zDok.Numer,
                    NrShop = zDok.Numer,
                    DataMag = dataMag,
                    DataWyst = dataMag,
                    TerminRealizacji = dataWyst,
                    OdbiorcaId = kontrId,
                    PlatnikId = kontrId,
                    Wystawil = zDok.Dok_Wystawiajacy != string.Empty ? zDok.Dok_Wystawiajacy : d.Pracownik != 0 ? d.PracownikName : "Administrator",
                    WystawilId = d.Pracownik,
                    Odebral = string.Empty,
                    PersonelId = d.Pracownik == 0 ? 1 : d.Pracownik,
                    CenyPoziom = d.PoziomCeny > 0 ? d.PoziomCeny : 1,
                    CenyPoziomText = d.PoziomCenyText,
                    CenyTyp = d.CzyBrutto == true ? TypCen.brutto : TypCen.netto,
                    Waluta = zDok.Waluta != string.Empty ? zDok.Waluta : "PLN",
                    JestVatAuto = true,
                    WalutaKurs = zDok.Kurs,
                    Status = d.CzyRezerwowac ? 7 : 6,
                    JestRuchMag = d.CzyRezerwowac ? true : false,
                    WalutaRodzajKursu = 1,
                    RodzajOperacjiVat = opVat,
                    CenyRodzajKursu = 1,
                    CenyKurs = 1,
                    CenyNarzut = 0,
                    RabatProc = 0,
                    WartUsNetto = 0,
                    WartUsBrutto = 0,
                    KwDoZaplaty = retailBrutto + usluBrutto,
                    WartBrutto = retailBrutto + usluBrutto,
                    KwWartosc = retailBrutto + usluBrutto,
                    WartNetto = retailNetto + usluNetto,
                    WartVat = retailBrutto + usluBrutto - (retailNetto + usluNetto),
                    Magazyn = magazyn,
                    SklepId = zDok.Id,
                    CzyDodacMM = false,
                    KompletacjaZawsze = d.KompletacjaZawsze,
                    CzyRezerwujemy = d.CzyRezerwowac,
                    CzyRezerwujemyDostawa = d.CzyRezerwowacDostawe,
                    CzyCzesciowaDostawa = d.CzyCzesciowaDostawa,
                    WartTwNetto = retailNetto,
                    WartTwBrutto = retailBrutto,
                    PracownikWystawil = d.Pracownik == 0 ? 1 : d.Pracownik,
                    Uwaga = uwaga2,
                    Oddzial = oddzialid > 0 ? oddzialid : d.Oddzial,
                    WithoutStockOnWarehouse = d.WithoutStockOnWarehouse,
                    UstawieniaLinia = new Opcje.Linia()
                    {
                        PoleLokalizacja = d.PoleLokalizacja,
                        KompletPlus = d.KompletPlus,
                        KompletPlusBlock = d.KompletPlusBlock,
                        PobierzZamiennik = d.PodmienZamiennik,
                        BreakTheKitByPrice = d.BreakTheKitByPrice,
                        BreakTheKitByPercentage = d.BreakTheKitByPercentage,
                        VATzZestawu = d.VATzZestawu,
                        OrderUpdatePurchasePrice = d.OrderUpdatePurchasePrice,
                        QtyGreaterThanZero = d.QtyGreaterThanZero,
                        UwzglednijRezerwacjePrzyPodmianie = d.UwzglednijRezerwacjePrzyPodmianie,
                        ZestawJezeliNieMa = d.ZestawJezeliNieMa,
                        PrefixProdukt = d.PrefixProdukt,
                        ConnStr = Conn.GetSQLConn().ConnectionString,
                        PoziomCen = d.PoziomCeny.ToString(),
                        PoziomCenText = d.PoziomCenyText,
                        CennikLEO = d.CennikLEO,
                        CzyAtrybuty = d.ExpAtrybuty,
                        CzyAtrybutyModel = d.CzyAtrybutyModel,
                        FlagazProduktow = d.FlagazProduktow,
                        FlagaBrakiProdukty = d.FlagaBrakiProdukty,
                        CzyAtrybutyzPolaWlasnego = d.ExpAtrybutyPola,
                        CzyBrutto = d.CzyBrutto,
                        CzyJednostkaSubiekta = d.CzyJednostkaSubiekta,
                        CzyRabatLEO = d.CzyRabatLEO,
                        DiscountPriceLevel = d.DiscountPriceLevel,
                        CzyRezerwacja = d.CzyRezerwowac,
                        IdUstawienia = d.IdUstawienia,
                        Kontrahent = kontrId,
                        Magazyn = magazyn,
                        niedodawajProZam = d.NiedodawajProZam,
                        poCzymSzykacProduktu = d.PoCzymSzykacProduktu,
                        RabatUst = d.RabatUst,
                        RodzajOperacjiVat = opVat,
                        rozbijKomplet = d.RozbijKomplet,
                        rozbijSKU = d.RozbijSKU,
                        KompletMergeLines = d.KompletMergeLines,
                        wykluczeniaRozbijania = d.WykluczeniaSkladnikow,
                        separatorAtrybutu = d.SeparatorAtrybutu,
                        SymbolToId = d.SymbolToId,
                        szukajPoEAN = d.SzukajPoEAN,
                        EprDB = Conn.Dane.ErpDB,
                        EmoDB = Conn.Dane.EmoDB,
                        VATzSubiektGT = d.VATzSubiektGT,
                        Waluta = zDok.Waluta != string.Empty ? zDok.Waluta : "PLN",
                        zamSklepInternetowy = d.ZamSklepInternetowy,
                        Rabat = false,
                        blokujNowyProdukt = d.BlokujZamProdukt,
                        UslugaJednorazowaJezeliNieMa = d.UslugaJednorazowaJezeliNieMa,
                        JednorazowaSymboldoOpisu = d.JednorazowaSymboldoOpisu,
                        MontazKompletow = d.MontazKompletow,
                        MontazKompletowPodKonfig = d.MontazKompletowPodKonfig,
                        CzyNieZmieniacAdresuDlaWymuszonegoKontr = czyNieZmieniacAdresu,
                        CzyWymusicSymbolKontrahenta = d.CzyWymusicSymbolKontrahenta,
                        SymbolWymuszonegoKontrahenta = d.SymbolWymuszonegoKontrahenta,
                        CzyRabatZawyzajacyCene = d.CzyRabatZawyzajacyCene
                    }
                }; 

                string uwagaMagazyn = string.Empty;

                // Rotation data is computed for all lines before any warehouse is reassigned. If
                // `ObliczRotacje` fails, the import stops with its message.
                if (d.RozbijZamNaPodstawieZaawansRotacji)
                {
                    List<WarehouseOrder> kolejnoscMMMag = GetKolejnoscMM(Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);

                    daneZ.Ustawienia.KolejnoscMagazynowMM = kolejnoscMMMag;
                    if(!z.ObliczRotacje(linie, daneZ.UstawieniaLinia, daneZ.Ustawienia))
                    {
                        ErrMsg = z.ErrMsg;
                        return false;
                    }
                }

                int temporaryWarehouse = 0;

                if (d.RozbijZamNaPodstawieZaawansRotacji)
                {
                    // A positive pickup warehouse moves the whole order and every line there. For
                    // lines without a beneficiary rotation, the worst rotation is assigned to it
                    // and an MM is queued for the shortfall: 5 ordered with 2 in stock queues 3,
                    // and with no stock record all 5 are queued.
                    temporaryWarehouse = CzySpelniaWarunekMagazynuOdbioru(zDok, Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza);
                    if (temporaryWarehouse > 0)
                    {
                        magazyn = temporaryWarehouse;
                        daneZ.Magazyn = temporaryWarehouse;
                        uwagaMagazyn = "Pobrany magazyn: ";
                        foreach (Linia item in linie)
                        {
                            if (item.WspolczynnikRotacji.Where(a => a.Beneficjent == true).Count() == 0)
                            {
                                WspolczynnikRotacji lWsp = ZwrocNajgorszaRotacje(item.WspolczynnikRotacji);
                                if (lWsp != null)
                                {
                                    uwagaMagazyn = "Przydzielony magazyn: ";
                                    lWsp.MagazynOdbiorczy = temporaryWarehouse;
                                    AktualnyStanMagazyn magKsiega = item.AktualnyStanMagazynowy.Where(a => a.Magazyn == temporaryWarehouse).FirstOrDefault();
                                    if (magKsiega != null)
                                    {
                                        lWsp.StanPrzeliczonyPodMM = lWsp.Ilosc - magKsiega.Stan;
                                    }
                                    else
                                    {
                                        lWsp.StanPrzeliczonyPodMM = lWsp.Ilosc;
                                    }
                                    z.DodajMMDoKolejki(lWsp);
                                }
                            }

                            item.Warehouse = temporaryWarehouse;
                        }
                    }
                }

                // Without a pickup warehouse but with the rotation condition met, each line moves
                // to its worst-rotation warehouse, or keeps the order warehouse when there is
                // none.
                if (temporaryWarehouse <= 0 && d.RozbijZamNaPodstawieZaawansRotacji && CzySpelniaWarunekRotacji(zDok, Conn.GetSQLConn(), (SqlTransaction)Conn.Dane.Trans, d.IdUstawienia, d.EmoBaza))
                {
                    uwagaMagazyn = "";
                    foreach (Linia item in linie)
                    {
                        WspolczynnikRotacji lWsp = ZwrocNajgorszaRotacje(item.WspolczynnikRotacji);
                        if (lWsp != null)
                        {
                            uwagaMagazyn = "Przydzielony magazyn: ";
                            item.Warehouse = lWsp.Magazyn;
                        }
                        else
                        {
                            item.Warehouse = daneZ.Magazyn;
                        }
                    }
                }

                // The warehouse remark is appended to the note with a trailing newline whenever
                // one was set.
                if (!String.IsNullOrWhiteSpace(uwagaMagazyn))
                {
                    if (String.IsNullOrWhiteSpace(daneZ.Uwaga))
                    {
                        daneZ.Uwaga = String.Empty;   
                    }

                    daneZ.Uwaga += String.Format("{0}{1}", uwagaMagazyn, Environment.NewLine);
                }

                // Order groups are the distinct warehouse, company and database triples of stock
                // lines, deduplicated according to how `n` compares its values.
                List<n<int, int, string>> mg = linie.Where(i => i.CzyUsluga == false && i.CzyUslugaJednorazowa == false)
                .Select(i => new n<int, int, string>
                {
                    Warehouse = i.Warehouse,
                    Company = i.Company,
                    d = i.DbName
                }).GroupBy(i => i)
                .Select(n => n.Key).ToList();

                // When every line is a service, the groups are built from all lines instead, so at
                // least one order is still created.
                if(mg == null || mg.Count == 0)
                {
                    mg = linie.Select(i => new n<int, int, string>
                    {
                        Warehouse = i.Warehouse,
                        Company = i.Company,
                        d = i.DbName
                    }).GroupBy(i => i)
                    .Select(n => n.Key).ToList();
                }

                // With a single group, every line except one-off services, including regular
                // services, is moved to that group's warehouse and company.
                if (mg.Count == 1)
                {
                    foreach(var item in linie.Where(i => i.CzyUslugaJednorazowa == false))
                    {
                        item.Warehouse = mg.First().Warehouse;
                        item.Company = mg.First().Company;
                    }
                }

                int firstOrder = 0;
                int eventID = 0;

                int temporaryMag = 0;
                string firstOrderNumber = string.Empty;
                string firstOrderWarehouse = string.Empty;

                // One order per group. `daneZ` is reused, so its `Magazyn`, `FirmaId` and `Linie`
                // are reset each pass. From the second pass on, " WP:" and the first order number
                // are appended to the note, which keeps every earlier append.
                foreach (var item in mg)
                {
                    daneZ.Magazyn = item.Warehouse;
                    daneZ.FirmaId = item.Company;
                    
                    if (firstOrder > 0)
                    {
                        daneZ.Uwaga = daneZ.Uwaga + " WP:" + firstOrderNumber;
                    }
                    
                    daneZ.UstawieniaLinia.Magazyn = item.Warehouse;

                    // Stock lines go into the order of their group. Regular and one-off services
                    // all go into the first order.
                    daneZ.Linie = linie.Where(x => (x.Warehouse == item.Warehouse && x.Company == item.Company
                    && (x.CzyUsluga == false && x.CzyUslugaJednorazowa == false)) || (firstOrder == 0 && (x.CzyUsluga || x.CzyUslugaJednorazowa))).ToList();

                    // A failed `Dodaj` stops the loop. Orders already added are not undone here;
                    // `o.Id` reports the id in `daneZ` at the time of the failure.
                    if (!z.Dodaj(daneZ, dostawa))
                    {
                        exceptionKon = true;
                        firstOrder = daneZ.Id;
                        firstOrderNumber = daneZ.NrPelnyOryg;
                        ErrMsg = z.ErrMsg;
                        eventID = z.EventID;
                        break;
                    }
                    else
                    {
                        if (z.NoweLinie != null)
                        {
                            // Lines newly created by each successful `Dodaj` are collected across
                            // all groups.
                            o.Lines.AddRange(z.NoweLinie);
                        }

                        // The first successful order supplies the number, id, event, warehouse id
                        // and warehouse name returned to the caller.
                        if (firstOrder == 0)
                        {
                            firstOrder = daneZ.Id;
                            firstOrderNumber = daneZ.NrPelnyOryg;
                            eventID = z.EventID;
                            temporaryMag = daneZ.Magazyn;
                            firstOrderWarehouse = z.ZnajdzMagazynId(daneZ.Magazyn);
                        }

                        if (daneZ.KP.Count > 0)
                        {
                            o.KP.AddRange(daneZ.KP);
                        }

                        // With several groups, the id is cleared after each success so the next
                        // `Dodaj` is handed id 0 instead of the first order's id.
                        if (mg.Count > 1 && firstOrder > 0)
                        {
                            daneZ.Id = 0;
                        }
                    }
                }

                // On failure, only the event and id are returned. On success, the remaining
                // outputs come from the last `daneZ` after the loop, while the number and
                // warehouse come from the first order.
                if (exceptionKon)
                {
                    result = false;
                    o.EventID = eventID;
                    o.Id = firstOrder;
                }
                else
                {
                    result = true;
                    o.Numer = firstOrderNumber;
                    o.Id = firstOrder;
                    o.IsUpdateShopStatus = daneZ.IsUpdateShopStatus;
                    o.MagazynId = temporaryMag;
                    o.Magazyn = firstOrderWarehouse;
                    o.MagazynDocelowy = daneZ.MagazynNazwa;
                    o.PZ = daneZ.PZ;
                    o.Kompletacja = daneZ.Kompletacja;
                    o.Country = countryjednorazowy;
                    o.MsgZwrotBraki = daneZ.MsgBrakiZwrot;
                    o.EventID = eventID;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including those from lookups, parsing or a separator conversion,
                // is reduced to its message, and `Make` returns false.
                ErrMsg = ex.Message;
                result = false;
            }

            return result;
        }
    }
}
