/*
 * Turns an incoming order (Dane) into a subiekt_api document and writes it, using the instance's
 * shared Conn and Trans for every database call, so all reads and writes join the caller's
 * transaction. MakeOrder fills the header in a fixed order: warehouse, document id (insert or
 * update), category, payer and delivery addresses, VAT operation, price level, currency, payment
 * split and converted amounts. Only then does it call Dodaj or Zmien. Lines are added through
 * DodawaniePozycjiDoZamowienia, which also rewrites the header totals from the line totals, and a
 * successful write is followed by order completion, the payment text and the flag. Failures return
 * false with ErrMsg set and often an EventID for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Dynamic;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        private Boolean MakeOrder(Dane dane, Kontrahent.Adres adrDostawy)
        {
            // Reset so the caller only sees errors from this call; r stays true unless a later
            // step fails.
            ErrMsg = String.Empty;
            Boolean r = true;
            // The document object reuses the instance's connection and transaction, so its lookups
            // and writes are part of the same transaction as the rest of this method.
            subiekt_api.dok.dokument dok = new subiekt_api.dok.dokument();
            dok.Conn = (SqlConnection)Conn;
            dok.Trans = (SqlTransaction)Trans;
            // With the Dieta setting on, only the first four characters become the subtitle, and a
            // value shorter than four leaves the subtitle unset. Without it,
            // TranslacjaJednostkiMiar copies the whole value.
            if (dane.Ustawienia.Dieta != null && dane.Ustawienia.Dieta == true)
            {
                if (dane.Dieta.Length >= 4)
                    dok.Dok_Podtytul = dane.Dieta.Substring(0, 4);
            }
            else if (dane.Ustawienia.TranslacjaJednostkiMiar)
            {
                dok.Dok_Podtytul = dane.Dieta;
            }

            dok.Dok_Typ = dane.Typ;
            dok.Dok_Podtyp = dane.PodTyp;
            dok.Dok_NrRoz = dane.NrRoz;
            dok.Dok_NrPelny = dane.NrPelny;
            dok.Dok_NrPelnyOryg = dane.NrPelnyOryg;
            dok.Dok_MscWyst = dane.MiejsceWystawienia;
            dok.Dok_DataWyst = dane.DataWyst;
            dok.Dok_DataMag = dane.DataMag;
            dok.Dok_Wystawil = dane.Wystawil;
            dok.Dok_Odebral = dane.Odebral;
            dok.Dok_PersonelId = dane.PersonelId;
            // Net pricing maps to 0; every other TypCen value maps to 1.
            dok.Dok_CenyTyp = dane.CenyTyp == emo.Core.ERP.Dokumenty.TypCen.netto ? 0 : 1;
            dok.Dok_Uwagi = dane.Uwaga;

            if (dane.Ustawienia.PodmienMagazyn && !String.IsNullOrEmpty(dane.Ustawienia.jakieMagazyny))
            {
                // The current Dok_MagId is passed as the fallback to PodmienMagazyn. The chosen
                // warehouse is written back to dane and UstawieniaLinia so that line handling
                // later uses the same warehouse as the header.
                dok.Dok_MagId = PodmienMagazyn(dane.Magazyn, dane.Linie, dane.Ustawienia.jakieMagazyny, dane.UstawieniaLinia, dok.Dok_MagId);
                dane.Magazyn = dok.Dok_MagId;
                dane.MagazynNazwa = subiekt_api.sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }
            else
            {
                // Without substitution the order's own warehouse is used. It still needs its name
                // looked up and copied into UstawieniaLinia.
                dok.Dok_MagId = dane.Magazyn;
                dane.MagazynNazwa = subiekt_api.sys.znajdzMagazyn(dok.Dok_MagId, (SqlConnection)Conn, (SqlTransaction)Trans);
                dane.UstawieniaLinia.Magazyn = dok.Dok_MagId;
            }

            // An empty name means the warehouse id is not in the database. The method stops before
            // anything has been written.
            if (String.IsNullOrEmpty(dane.MagazynNazwa))
            {
                ErrMsg = $@"Nie odnaleziono w bazie magazynu o id=[{dok.Dok_MagId}].";
                return false;
            }

            // Stays 0 when NoCheckOryginal is set. Otherwise it holds the id of a stored document
            // with the same original number, if one exists.
            Int32 idZapisanegoDokumentu = 0;

            if (!dane.NoCheckOryginal)
                idZapisanegoDokumentu = dok.SprawdzNumer(dane.NrPelnyOryg);

            // Update path. If the given Id exists, a document found by original number takes
            // precedence over it. If the Id is gone but the number is found, that document's id is
            // used and the order is switched to the insert path. If neither is found, the method
            // fails with ObslugaZamowien11.
            if (dane.CzyAktualizowac && dane.Id > 0)
            {
                if (dok.Sprawdz(dane.Id) > 0)
                {
                    if (idZapisanegoDokumentu > 0)
                    {
                        //Pobieramy maksymalny ID jezeli w tabeli jest juz istnieje zapisany dokument 
                        dok.Dok_Id = idZapisanegoDokumentu;
                    }
                    else
                    {
                        // The Id exists and no document carries this original number, so the given
                        // Id is updated.
                        dok.Dok_Id = dane.Id;
                    }
                }
                else if (idZapisanegoDokumentu > 0)
                {
                    dok.Dok_Id = idZapisanegoDokumentu;
                    //Moze mamy przykry przypadek ze po prostu ktos usunal nasza order i wtedy nie mamy istniejacego dok_id
                    dane.CzyAktualizowac = false;
                }
                else
                {
                    ErrMsg = $@"Nie odnaleziono w bazie ID zamówienia o nr=[{dane.NrPelnyOryg}].";
                    this.EventID = (Int32)followUp.Numer.ObslugaZamowien11;
                    return false;
                }
            }
            else
            {
                // Insert path. An order whose original number is already stored is refused as a
                // duplicate rather than written twice.
                if (idZapisanegoDokumentu > 0)
                {
                    ErrMsg = $@"Zamówienie w bazie zostało odnalezione o nr=[{dane.NrPelnyOryg}].";
                    this.EventID = (Int32)followUp.Numer.ObslugaZamowien12;
                    return false;
                }

                dane.CzyAktualizowac = false;
                // A fresh document id is taken from the DOKUMENTY_POM identity before the insert.
                dok.Dok_Id = subiekt_api.sys.Identity("DOKUMENTY_POM", (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            // A category given by name is used first, and a positive KategoriaId replaces it. When
            // neither resolves to a positive id, the title is written instead of a category. A
            // matching VatMap further down can still set a category.
            Int32 jakaKategoria = String.IsNullOrWhiteSpace(dane.Kategoria) ? 0 : GetKategoria(dane.Kategoria);
            if (dane.KategoriaId > 0)
            {
                jakaKategoria = GetKategoriaId(dane.KategoriaId);
            }
            if (jakaKategoria > 0)
                dok.Dok_KatId = jakaKategoria;
            else
                dok.Dok_Tytul = dane.Tytul;

            dok.Dok_PlatnikId = dane.PlatnikId;
            // The receiver is always the payer, with the same address history entry, which is
            // taken from the settings address.
            dok.Dok_PlatnikAdreshId = subiekt_api.sys.znajdzAdresHistoria(dane.Ustawienia.Adres, (SqlConnection)Conn, (SqlTransaction)Trans);

            dok.Dok_OdbiorcaId = dok.Dok_PlatnikId;
            dok.Dok_OdbiorcaAdreshId = dok.Dok_PlatnikAdreshId;

            //Dodajemy informacje o miejscu dostawy - AdresDostawyAdresHid
            Int32 adresDostawyAdreshHid = 0;
            // Both delivery ids stay 0 when no delivery address is given.
            Int32 adresDostawyId = 0;
            if (adrDostawy != null)
            {
                // CheckAdres fills adresDostawyAdreshHid by ref for the payer's address of type
                // 0x0b, built from the delivery address. znajdzAdres2 then looks up the payer's
                // address id of that same type.
                subiekt_api.kontr.Adres.CheckAdres(ref adresDostawyAdreshHid, (SqlConnection)Conn, (SqlTransaction)Trans, new subiekt_api.kontr.Adres.AdresCheck()
                {
                    IdObiektu = dane.PlatnikId,
                    TypAdresu = 0x0b,
                    Kod = adrDostawy.KodPocztowy,
                    Miejscowosc = adrDostawy.Miasto,
                    Nazwa = adrDostawy.Nazwa,
                    NazwaPelna = adrDostawy.Nazwa,
                    NIP = adrDostawy.NIP,
                    NrDomu = adrDostawy.NrDomu,
                    NrLokalu = adrDostawy.NrLokalu,
                    Ulica = adrDostawy.Ulica
                });

                adresDostawyId = subiekt_api.sys.znajdzAdres2(dane.PlatnikId, 0x0b, (SqlConnection)Conn, (SqlTransaction)Trans);

                // The delivery address is attached only when the settings allow addresses other
                // than the main one and both lookups returned positive ids. Otherwise the document
                // keeps only the payer address.
                if (!dane.Ustawienia.TylkoAdresGlowny && adresDostawyId > 0 && adresDostawyAdreshHid > 0)
                {
                    dok.dok_AdresDostawyAdreshId = adresDostawyAdreshHid;
                    dok.dok_AdresDostawyId = adresDostawyId;
                }
            }

            //Pobieramy informacje o kontrahencie
            var getDane = subiekt_api.kontr.Kontrahent.GetTransaction(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);

            //Obsluga EU
            if (dane.RodzajOperacjiVat > 0)
            {
                // An explicit VAT operation kind on the order wins, and VatMaps are consulted only
                // when it is 0 or less.
                dok.Dok_RodzajOperacjiVat = dane.RodzajOperacjiVat;
                //Jezeli reverse charge to podajemy panstwo pochodzenia
                if (dane.RodzajOperacjiVat == (Int32)VatZakupSubtype.InnovativeSuppliers || dane.RodzajOperacjiVat == (Int32)VatZakupSubtype.TriangulationAcquisition)
                {
                    // For these two subtypes the consumer country is the order's Kraj and the
                    // shipment start country is fixed to 1. The same assignment is repeated in the
                    // VatMap branch.
                    dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                    dok.dok_IdPanstwaRozpoczeciaWysylki = 1;
                }
            }
            else
            {
                // A contractor with no country stored falls back to the order's country and
                // company flag. This changes only the in-memory getDane, which is also the country
                // later passed to line adding.
                if (getDane.Country == 0)
                {
                    getDane.Country = dane.Kraj;
                    getDane.IsCompany = dane.IsCompany;
                }

                // The first map in list order wins, so more specific entries must come before
                // wildcards. A null Country or IsCompany matches anything. Example: for a company
                // in country 5, {Country=5, IsCompany=null} matches, and {Country=6} does not.
                VatMap parametry = dane.VatMaps.Where(x =>
                    (!x.Country.HasValue || x.Country.Value == getDane.Country)
                    && (!x.IsCompany.HasValue || x.IsCompany == getDane.IsCompany)
                    ).FirstOrDefault();

                if (parametry != null)
                {
                    // A map category replaces the earlier one only if it resolves to a positive
                    // id; the title set earlier is left as it is.
                    if (parametry.Category != null && parametry.Category > 0)
                    {
                        jakaKategoria = GetKategoriaId(parametry.Category.Value);
                        if (jakaKategoria > 0)
                            dok.Dok_KatId = jakaKategoria;
                    }

                    Int32 transactionId = 0;
                    // A non-numeric Transakcja leaves transactionId at 0, which is then written as
                    // the VAT operation kind.
                    Int32.TryParse(parametry.Transakcja, out transactionId);
                    dok.Dok_RodzajOperacjiVat = transactionId;

                    if (transactionId == (Int32)VatZakupSubtype.InnovativeSuppliers || transactionId == (Int32)VatZakupSubtype.TriangulationAcquisition)
                    {
                        dok.dok_IdPanstwaKonsumenta = dane.Kraj;
                        dok.dok_IdPanstwaRozpoczeciaWysylki = 1;
                    }
                }
                else
                {
                    // No matching map means no VAT operation kind.
                    dok.Dok_RodzajOperacjiVat = 0;
                }
            }

            Int32 poziomZDokumentu = 0;
            Int32 poziomKontrahenta = 0;

            // The contractor's own price level is read only when the setting enables it.
            if (dane.Ustawienia.PoziomKontrahenta)
            {
                poziomKontrahenta = subiekt_api.kontr.Kontrahent.GetPoziom(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            if (dane.Ustawienia.CenyPoziom != String.Empty)
            {
                // A configured price level name is resolved to its id.
                poziomZDokumentu = subiekt_api.sys.znajdzPoziomCenowy(dane.Ustawienia.CenyPoziom, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            //Tymczasem poziom cen zerujemy ustawiamy na podstawie konfiguracji.
            if (poziomKontrahenta > 0)
            {
                dok.Dok_CenyPoziom = poziomKontrahenta;
            }
            else if (poziomZDokumentu > 0)
            {
                dok.Dok_CenyPoziom = poziomZDokumentu;
            }
            else
            {
                dok.Dok_CenyPoziom = dane.CenyPoziom;
                poziomZDokumentu = dane.CenyPoziom;
            }

            // Reprices every line from the price level, including promotions and discounts.
            // SzukajSymbolu gets the 1-based line number. Lines whose product is not found keep
            // their incoming prices. dane.Waluta is replaced by each priced line's currency, so
            // the last priced line decides it.
            if (dane.UstawieniaLinia.DiscountPriceLevel && poziomZDokumentu > 0)
            {
                Int32 linia = 1;
                foreach (emo.Core.ERP.Dokumenty.Linia poz in dane.Linie)
                {
                    String kodProduktu = String.Empty;
                    Boolean AutomatycznieDodany = false;
                    Int32 idTowaru = SzukajSymbolu(linia, poz, dane.UstawieniaLinia, out AutomatycznieDodany, out kodProduktu);

                    if (idTowaru > 0)
                    {
                        subiekt_api.pro.Ceny.PriceLevel priceLevel = subiekt_api.pro.Ceny.GetPriceLevelPromoDiscount(idTowaru, dane.PlatnikId, poziomZDokumentu, true, true, (SqlConnection)Conn, (SqlTransaction)Trans);

                        poz.CenaBrutto = priceLevel.Gross;
                        poz.CenaNetto = priceLevel.Net;
                        dane.Waluta = priceLevel.Waluta;
                    }
                    linia++;
                }
            }

            DaneDoKursu kursSubiekta = null;
            // For foreign currencies, the rate read by GetKurs is used when kurszSubiekta is on
            // and it is positive. Otherwise the order's own rate is used with a unit count of 1.
            // The bank id and date still come from GetKurs in both cases.
            if (dane.Waluta != @"PLN")
            {
                kursSubiekta = GetKurs(dane.Waluta, dane.DataWyst, dane.Ustawienia.IdProgramu);
                if (dane.Ustawienia.kurszSubiekta && kursSubiekta.Kurs > 0.0m)
                {
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = kursSubiekta.Kurs;
                    dok.Dok_WalutaRodzajKursu = kursSubiekta.WalutaRodzajKursu;
                    dok.dok_WalutaIdBanku = kursSubiekta.IdBanku;
                    dok.dok_WalutaDataKursu = kursSubiekta.Data;
                    dok.dok_WalutaLiczbaJednostek = kursSubiekta.WalutaLiczbaJednostek;
                }
                else
                {
                    // kursSubiekta is changed here because the same object is passed on to line
                    // adding. That keeps line conversions on the same rate as the header.
                    kursSubiekta.Kurs = dane.WalutaKurs;
                    kursSubiekta.WalutaLiczbaJednostek = 1;
                    dok.Dok_Waluta = dane.Waluta;
                    dok.Dok_WalutaKurs = dane.WalutaKurs;
                    dok.dok_WalutaIdBanku = kursSubiekta.IdBanku;
                    dok.dok_WalutaDataKursu = kursSubiekta.Data;
                    dok.dok_WalutaLiczbaJednostek = 1;
                }
            }
            else
            {
                // PLN uses rate 1 per 1 unit, so PrzeliczNaKurs leaves amounts unchanged apart
                // from rounding.
                dok.Dok_Waluta = "PLN";
                dok.Dok_WalutaKurs = 1;
                dok.dok_WalutaLiczbaJednostek = 1;
            }

            // This runs after the currency block and replaces the rate kind set from GetKurs with
            // the order's value.
            dok.Dok_WalutaRodzajKursu = dane.WalutaRodzajKursu;
            dok.Dok_CenyRodzajKursu = dane.CenyRodzajKursu;
            dok.Dok_CenyKurs = (Decimal)dane.CenyKurs;
            dok.Dok_CenyNarzut = dane.CenyNarzut;
            dok.Dok_RabatProc = dane.RabatProc;

            // Converts into PLN with the document rate. These two service totals are assigned
            // again further down from NettoUS and BruttoUS.
            dok.Dok_WartUsNetto = PrzeliczNaKurs(dane.WartUsNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek); ;
            dok.Dok_WartUsBrutto = PrzeliczNaKurs(dane.WartUsBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_JestVatAuto = dane.JestVatAuto;
            dok.Dok_Status = dane.Status;
            dok.Dok_JestRuchMag = dane.JestRuchMag;

            //Termin realizacji
            if (dane.TerminRealizacji.ToShortDateString() != dane.DataWyst.ToShortDateString())
                dok.Dok_TerminRealizacji = dane.TerminRealizacji;
            else
                dok.Dok_TerminRealizacji = dane.DataWyst;

            //Dodajemy info o platnosci
            Int32 jakaPlatnosc = 0;
            // Both values stay 0 when no payment settings row matches, and setPlatnosc then
            // receives id 0.
            Int32 jakiTerminPlatnosci = 0;
            subiekt_api.dok.FormaPlatnosci platnosc = new subiekt_api.dok.FormaPlatnosci();

            subiekt_api.dok.KontrahentPlatnosc getPlatnoscKontrahenta = new subiekt_api.dok.KontrahentPlatnosc();
            // The payment form is read from the contractor card only when the setting enables it
            // and the payer id is positive. Otherwise the empty KontrahentPlatnosc leaves
            // kh_IdFormaP unset, and the later branches are used.
            if (dane.Ustawienia.PlatnoscKontrahenta && dane.PlatnikId > 0)
            {
                //Odczytujemy forme platnosci z karty kontrahenta
                getPlatnoscKontrahenta = subiekt_api.kontr.Kontrahent.GetIdFormaP(dane.PlatnikId, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            // Three sources are tried in order: the contractor's payment form, then the shop
            // payment name, then the configured payment id. Each one looks up rows in the
            // Platnosci table, and if several rows match, the last one wins.
            if (getPlatnoscKontrahenta.kh_IdFormaP > 0)
            {
                //Odszukujemy w opcjach itemow ustawienia, bedziemy potrzebowac ich informacji
                foreach (DataRow dr in dane.Ustawienia.Platnosci.Select($@"ShopPaymentId = {getPlatnoscKontrahenta.kh_IdFormaP }"))
                {
                    Int32.TryParse(dr["PaymentId"].ToString(), out jakaPlatnosc);
                    Int32.TryParse(dr["DeferredPayment"].ToString(), out jakiTerminPlatnosci);
                }

                //Ustawiamy platnosc
                platnosc.setPlatnosc(jakaPlatnosc, getPlatnoscKontrahenta.kh_IdFormaP, dane.WartBrutto, jakiTerminPlatnosci);
                // Each amount from setPlatnosc is scaled by the contractor's percentage share for
                // that payment kind, divided by 100.
                platnosc.dok_KwGotowka = platnosc.dok_KwGotowka * (getPlatnoscKontrahenta.kh_ProcGotowka / 100);
                platnosc.dok_KwKarta = platnosc.dok_KwKarta * (getPlatnoscKontrahenta.kh_ProcKarta / 100);
                platnosc.dok_KwKredyt = platnosc.dok_KwKredyt * (getPlatnoscKontrahenta.kh_ProcKredyt / 100);
                platnosc.dok_KwPrzelew = platnosc.dok_KwPrzelew * (getPlatnoscKontrahenta.kh_ProcPrzelew / 100);
                platnosc.dok_KwDoZaplaty = platnosc.dok_KwDoZaplaty * (getPlatnoscKontrahenta.kh_ProcPozostalo / 100);
            }
            else if (dane.Ustawienia.PlatnosciTekst != String.Empty && dane.Ustawienia.Platnosci != null)
            {
                //Odszukujemy w opcjach itemow ustawienia, bedziemy potrzebowac ich informacji
                foreach (DataRow dr in dane.Ustawienia.Platnosci.Select($@"StoreName = '{dane.Ustawienia.FormaPlatnosciSklep}'"))
                {
                    Int32.TryParse(dr["PaymentId"].ToString(), out jakaPlatnosc);
                    Int32.TryParse(dr["DeferredPayment"].ToString(), out jakiTerminPlatnosci);
                }
                //Ustawiamy platnosc
                platnosc.setPlatnosc(jakaPlatnosc, dane.Ustawienia.FormaPlatnosciSklep, dane.WartBrutto, jakiTerminPlatnosci);
            }
            else if (dane.Ustawienia.Platnosci != null)
            {
                //Odszukujemy w opcjach itemow ustawienia, bedziemy potrzebowac ich informacji
                foreach (DataRow dr in dane.Ustawienia.Platnosci.Select($@"Id = {dane.Ustawienia.FormaPlatnosci}"))
                {
                    Int32.TryParse(dr["PaymentId"].ToString(), out jakaPlatnosc);
                    Int32.TryParse(dr["DeferredPayment"].ToString(), out jakiTerminPlatnosci);
                }
                //Ustawiamy platnosc
                platnosc.setPlatnosc(jakaPlatnosc, dane.Ustawienia.FormaPlatnosci, dane.WartBrutto, jakiTerminPlatnosci);
            }

            // The computed payment split is copied onto the document. DodawaniePozycjiDoZamowienia
            // sends these split amounts again when it rewrites the totals.
            dok.Dok_PlatId = platnosc.dok_PlatId;
            dok.Dok_KartaId = platnosc.dok_KartaId;
            dok.Dok_KredytId = platnosc.dok_KredytId;
            dok.Dok_KwGotowka = platnosc.dok_KwGotowka;
            dok.Dok_KwKarta = platnosc.dok_KwKarta;
            dok.Dok_KwKredyt = platnosc.dok_KwKredyt;
            dok.Dok_KwPrzelew = platnosc.dok_KwPrzelew;
            dok.Dok_KwDoZaplaty = platnosc.dok_KwDoZaplaty;

            //Pozostale kwoty i dane
            dok.Dok_KwWartosc = PrzeliczNaKurs(platnosc.dok_KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);

            //Dodajemy termin platnosci
            dok.Dok_PlatTermin = dane.DataWyst.AddDays(platnosc.TerminDni);

            //Dodajemy informacje o wartosciach
            dok.Dok_WartTwNetto = PrzeliczNaKurs(dane.NettoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            // All header amounts are converted to PLN now. After the lines are added, ZmienKwoty
            // replaces the value, VAT and net/gross fields with totals summed from the lines.
            dok.Dok_WartUsNetto = PrzeliczNaKurs(dane.NettoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartTwBrutto = PrzeliczNaKurs(dane.BruttoTW, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartUsBrutto = PrzeliczNaKurs(dane.BruttoUS, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartNetto = PrzeliczNaKurs(dane.WartNetto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartVat = PrzeliczNaKurs(dane.WartVat, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_WartBrutto = PrzeliczNaKurs(dane.WartBrutto, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);
            dok.Dok_KwWartosc = PrzeliczNaKurs(dane.KwWartosc, dok.Dok_WalutaKurs, dok.dok_WalutaLiczbaJednostek);

            #region pola_wlasne
            if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
            {
                // Custom fields are copied field by field into the document's extra fields. They
                // are skipped when the list is null or empty.
                dok.PolaDodatkowe = dane.PolaWlasne.Select(x => new subiekt_api.dok.PolaWlasne() { NrPola = x.NrPola, IdObiektu = x.IdObiektu, Wartosc = x.Wartosc, TypDanych = x.TypDanych, Nazwa = x.Nazwa, Alias = x.Alias }).ToList();
            }

            #endregion

            // Update path. Dok_Id can be positive here only when it came from the lookups above.
            if (dane.CzyAktualizowac && dok.Dok_Id > 0)
            {
                // An update is refused when the status is not one of the two mail realization
                // states, or when SprawdzStatusEx returns a positive value, because && binds
                // before ||.
                Int32 dok_status = dok.SprawdzStatus(dane.Id);
                dok.SprawdzStatusEx(dane.Id);
                if (dok_status != (Int32)DokumentyERP.DokumentStatus.OczekiwanieRealizacjaMail && dok_status != (Int32)DokumentyERP.DokumentStatus.ZlozonaRealizacjaMail || dok.SprawdzStatusEx(dane.Id) > 0)
                {
                    r = false;
                    this.EventID = (Int32)followUp.Numer.ObslugaZamowien1;
                    ErrMsg = $@"Spradzono obecność zamówienia w bazie, zamówienie nie może być zmodyfikowane z powodu jego statusu # {dane.NrPelnyOryg}";
                }
                else if (dok.Zmien())
                {
                    // Every incoming line, with its id and quantity, is queued for removal.
                    // UsunPozycje may change the list through ref before it is passed to line
                    // adding.
                    List<subiekt_api.dok.dokument.RemoveItem> itemToRemove = dane.Linie.Select(x => new subiekt_api.dok.dokument.RemoveItem() { ItemId = x.Id, Quantity = x.Ilosc }).ToList();
                    if (!dok.UsunPozycje(dane.Id, dane.CzyRezerwujemy, dane.UstawieniaLinia.poCzymSzykacProduktu, ref itemToRemove))
                    {
                        r = false;
                        ErrMsg = $@"Wystąpił problem przy usuwaniu pozycji z zamówienia: {dok.ErrMsg}";
                    }
                    else
                    {
                        // Uses the contractor's country when known, otherwise the order's Kraj.
                        // This matches the fallback used for VatMap matching.
                        r = DodawaniePozycjiDoZamowienia(dok, poziomZDokumentu, dane, kursSubiekta, getDane.Country > 0 ? getDane.Country : dane.Kraj, dane.OrderPurchisePrice, true, dokumentSklepId: dane.SklepId, totalWithRabat: dane.BruttoRabat, kompensata: dane.Kompensata, isUpdated: true, removeItems: itemToRemove);
                    }
                }
                else
                {
                    r = false;
                    ErrMsg = $"Wystąpił problem przy zmianie zamówienia: {dok.ErrMsg}";
                    // The error text returned by the document decides between the two event ids.
                    if (dok.ErrMsg.Contains("bo jest już skojarzony"))
                    {
                        EventID = (Int32)followUp.Numer.ObslugaZamowien21;
                    }
                    else
                    {
                        EventID = (Int32)followUp.Numer.ObslugaZamowien3;
                    }
                }
            }
            else
            {
                // Insert path, also taken when an update found the document only by its original
                // number.
                if (!dok.Dodaj())
                {
                    r = false;
                    ErrMsg = $@"Wystąpił problem przy dodawaniu zamówienia: {dok.ErrMsg}";

                    // The text of the insert error chooses ObslugaZamowien21 or ObslugaZamowien14.
                    if (dok.ErrMsg.Contains("dawno temu wygenerowany"))
                    {
                        this.EventID = (Int32)followUp.Numer.ObslugaZamowien21;
                    }
                    else
                    {
                        this.EventID = (Int32)followUp.Numer.ObslugaZamowien14;
                    }

                }
                else
                {
                    // New orders add lines without a removal list.
                    r = DodawaniePozycjiDoZamowienia(dok, poziomZDokumentu, dane, kursSubiekta, getDane.Country > 0 ? getDane.Country : dane.Kraj, dane.OrderPurchisePrice, dokumentSklepId: dane.SklepId, totalWithRabat: dane.BruttoRabat, kompensata: dane.Kompensata);
                }
            }
            // Completion, the payment field and the flag run only after the header and lines were
            // written without error.
            if (r)
            {
                //Aktualizacja statusow
                Navireo.CompleteOrder complete = KompletacjaZamowienia(dok.Dok_Id, dane.Status == (Int32)DokumentyERP.DokumentStatus.ZlozonaRealizacja, dane.PZOne2One, dane.PZWarehouse, dane.NrPelnyOryg, dok.Dok_MagId, new List<Navireo.CheckTowar>(), (SqlConnection)Conn, (SqlTransaction)Trans, dane.Linie,dane.Distributors, dane.SklepId);
                // The completion result is stored on dane, and its warehouse receipts are appended
                // to any already in dane.PZ.
                dane.Kompletacja = complete.Complete; 
                dane.PZ.AddRange(complete.WarehouseReceipt);

                //Dopisujemy platnosci do pola w zamowieniu
                if (dane.Ustawienia.polePlatnosci != String.Empty)
                {
                    // When the payment field is written, its result becomes r. A false result
                    // skips the flag, but the id and number are still copied back below.
                    r = ZapisPlatnosc(dok.Dok_Id, dane.Ustawienia.polePlatnosci, dane.Ustawienia.PlatnosciTekst);
                }

                //Uzupelniamy o flage
                if (r && dane.FlagInput && !ZapiszFlage(dok.Dok_Id, dane.StatusZamowienia, dane.Konfiguracja.IdUstawienia, dok.Dok_PersonelId,
                                             dane.Ustawienia.PlatnosciTekst, dane.Ustawienia.DostawaTekst,  dane.FlagIdInput, "Onlineshop"))
                {
                    // The flag error message wraps whatever ErrMsg ZapiszFlage left behind.
                    r = false;
                    ErrMsg = $@"Wystąpił błąd przy zapisie flagi w zamówieniu # {ErrMsg}";
                }

                // The caller gets back the stored id, and the full number read back for it.
                dane.Id = dok.Dok_Id;
                dane.NrPelnyOryg = GetNumber(dok.Dok_Id);
            }
            else
            {
                // A failed order reports id 0 to the caller.
                dane.Id = 0;
            }
            dok = null;
            return r;
        }

        /// <summary>
        /// Adds the lines through DodajLinie, which returns the summed line totals in pozycje. It
        /// then writes those totals to the stored header with ZmienKwoty, while keeping the payment
        /// split amounts from dok. It returns false if either step fails, and only a DodajLinie
        /// failure gets a prefixed ErrMsg.
        /// </summary>
        private Boolean DodawaniePozycjiDoZamowienia(subiekt_api.dok.dokument dok,
                                                     Int32 poziomCeny,
                                                     Dane dane,
                                                     DaneDoKursu jakiKursSubiekt, Int32 kraj,
                                                     Boolean orderPurchisePrice,
                                                     Boolean zmien = false,
                                                     Int64 dokumentSklepId = 0,
                                                     decimal totalWithRabat = 0,
                                                     Boolean kompensata = true, Boolean isUpdated = false,
                                                     List<subiekt_api.dok.dokument.RemoveItem> removeItems = null)
        {
            Boolean r = true;
            Wartosci pozycje = new Wartosci();

            //Pozycje zamowienia
            if (!DodajLinie(dok, poziomCeny, dane.Linie, dane.UstawieniaLinia, out pozycje, dane.VatMaps, kraj, orderPurchisePrice, jakiKursSubiekt, dokumentSklepId, totalWithRabat, kompensata, isUpdated, removeItems))
            {
                r = false;
                ErrMsg = @" Problem przy dodaniu pozycji do zamówienia " + ErrMsg;
            }
            else if (subiekt_api.dok.dokument.ZmienKwoty(dok.Dok_Id, new subiekt_api.dok.dokument.Wartosci()
            {
                //Dokument zmienamy od razu po aktualizowaniu pozycji
                dok_KwDoZaplaty = dok.Dok_KwDoZaplaty,
                dok_KwGotowka = dok.Dok_KwGotowka,
                dok_KwKarta = dok.Dok_KwKarta,
                dok_KwKredyt = dok.Dok_KwKredyt,
                dok_KwPrzelew = dok.Dok_KwPrzelew,
                dok_KwWartosc = pozycje.Brutto,
                dok_WartBrutto = pozycje.Brutto,
                dok_WartNetto = pozycje.Netto,
                dok_WartVat = pozycje.Vat,
                dok_WartTwBrutto = pozycje.BruttoTW,
                dok_WartTwNetto = pozycje.NettoTW,
                dok_WartUsBrutto = pozycje.BruttoUS,
                dok_WartUsNetto = pozycje.NettoUS
            }, (SqlConnection)Conn, (SqlTransaction)Trans))
            {
                // ErrMsg is not changed here, so a failure of ZmienKwoty shows up only as the
                // false result.
                r = false;
            }

            return r;
        }

        /// <summary>
        /// Converts a currency amount to PLN by multiplying by the rate per unit and rounding to
        /// two places with Decimal.Round's default to-even rounding. Example: 100 at rate 1.2345
        /// per 100 units gives 100 × 0.012345 = 1.2345, which becomes 1.23.
        /// </summary>
        private Decimal PrzeliczNaKurs(Decimal cena, Decimal kurs, Int32 jednostka)
        {
            return Decimal.Round(cena * (kurs / jednostka), 2);
        }

        /// <summary>
        /// Inverse of PrzeliczNaKurs: divides by the rate per unit. Example: 43.22 at rate 4.3215
        /// per 1 unit gives about 10.0012, which becomes 10.00.
        /// </summary>
        private Decimal PrzeliczNaWalute(Decimal cena, Decimal kurs, Int32 jednostka)
        {
            return Decimal.Round(cena / (kurs / jednostka), 2);
        }
    }
}
