/*
 * Finds or creates a customer record for a Customer and reports the outcome in a Message carrying
 * the record's Id and a country Id in Kraj. When TAXID is set, it looks for a type-2 subject by
 * normalized tax number; otherwise it creates a company, saves it, adds contacts and an address,
 * and saves again. Without TAXID it looks for a type-1 subject by primary email, then primary
 * phone, then signature; otherwise it creates a person the same way. Country lookups go through
 * Zamowienia.Nexo.getKraj and IsEUCountry on the shared Conn, and any exception becomes a failed
 * Message.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization.Json;
using emo.Core;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using Customer = lormeVan.Set.Customer;
using InsERT.Moria.Magazyny;
using Newtonsoft.Json;
using static System.Collections.Specialized.BitVector32;
using lormeVan.Set.Zamowienia;

namespace lormeVan.Set.Faktury
{
    partial class Nexo : IFaktura
    {
        private Message AddCustomer(Customer d)
        {
            // The message starts as a failure with Id 0 and Kraj 0, and each branch overwrites the
            // fields it knows; a branch that never sets Kraj returns 0.
            var msg = new Message {Msg = string.Empty, Result = false, StackTrace = string.Empty, Id = 0, Kraj = 0};
            InsERT.Moria.Klienci.IPodmioty px = null;

            try
            {
                // Every lookup and creation below goes through this one subjects object from Conn.
                px = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                //dodajemy klienta w sferze
                var sku = "NE" + d.Id.ToString().PadLeft(15, '0');
                if (!string.IsNullOrEmpty(d.TAXID))
                {
                    sku = d.TAXID;
                }

                
                if (!string.IsNullOrEmpty(d.TAXID))
                {
                    // Dashes and spaces are stripped from TAXID and from the stored NIP before
                    // comparing, while NIPUE is compared as stored, so TAXID "PL 123-456" matches
                    // NIP "123456" only if NIPUE equals "PL123456" or the NIP itself is "PL123456"
                    // once cleaned.
                    Podmiot klRet = px.Dane.Wszystkie().Where(tx => tx.Typ == 2 && (tx.NIPUE == d.TAXID.Replace("-", string.Empty).Replace(" ", string.Empty) || tx.NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == d.TAXID.Replace("-", string.Empty).Replace(" ", string.Empty))).FirstOrDefault();
                    if (klRet != null)
                    {
                        msg.Result = true;
                        msg.Msg = "Dodano klienta";
                        msg.Id = klRet.Id;
                        msg.Kraj = klRet.AdresPodstawowy?.Panstwo?.Id ?? 0;
                        // If the found company's primary address has no country, Kraj falls back
                        // to the country looked up from d.Country.
                        if (msg.Kraj == 0)
                        {
                            var kr = Zamowienia.Nexo.getKraj(d.Country, Conn);
                            msg.Kraj = kr.Id;
                        }
                    }
                    else
                    {
                        
                        var id = 0;
                        var firma = px.UtworzFirme();
                        // The using block disposes the new company object only after both saves
                        // below have run.
                        using (firma)
                        {
                            firma.Dane.MozliwoscNegocjacjiCeny = true;
                            firma.Dane.Sygnatura.PelnaSygnatura = sku;

                            firma.Dane.Firma.Nazwa = d.CompanyName;
                            firma.Dane.NazwaSkrocona = d.CompanyName;
                            // NIP is reassigned further down with spaces also removed, so that
                            // later value is the one saved.
                            firma.Dane.NIP = d.TAXID.Replace("-", string.Empty);

                            var euc = Zamowienia.Nexo.IsEUCountry(d.Country, Conn);
                            var krj = Zamowienia.Nexo.getKraj(d.Country, Conn);
                            // For an EU country whose code is not already in TAXID, the code is
                            // prefixed: country code "DE" and TAXID "123 456-789" give NIPUE
                            // "DE123456789"; "DE123456789" is kept as is after cleaning.
                            if (euc && !d.TAXID.Contains(krj.KodPanstwaUE))
                            {
                                firma.Dane.NIPUE = $"{krj.KodPanstwaUE}{d.TAXID.Replace("-", string.Empty).Replace(" ", string.Empty).Trim()}";
                            }
                            else
                            {
                                firma.Dane.NIPUE = d.TAXID.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
                            }


                            firma.Dane.PodatnikUE = euc;
                            firma.Dane.PanstwoRejestracji = Zamowienia.Nexo.getKraj(d.Country, Conn);
                            firma.Dane.NIP = d.TAXID.Replace("-", string.Empty).Replace(" ", string.Empty).Trim();
                            firma.Dane.Telefon = d.Phone;

                            // The company is saved first, before contacts and address, so that the
                            // query below can find it by its Id and set it as the owner of the
                            // primary address.
                            if (!firma.Zapisz())
                            {
                                msg.Msg = msg.Msg + string.Format("Wystąpił błąd przy dodawianiu klienta (TaxID): {0}", d.TAXID);
                                msg.Result = false;
                                // Each failed save appends the key of every member error on its
                                // own line after the heading text.
                                foreach (ITypedDataErrorInfo b in firma.Bledy)
                                {
                                    foreach (IGrouping<IDataError, string> c in b.MemberErrors)
                                    {
                                        msg.Msg = msg.Msg + c.Key + Environment.NewLine;
                                    }
                                }
                            }
                            else
                            {
                                var rko = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();
                                var k = new Kontakt();
                                firma.Dane.Kontakty.Add(k);
                                // In the company branch the email contact is added without
                                // checking d.Email, while the phone contact is added only when the
                                // phone is not blank; both are marked primary.
                                k.Wartosc = d.Email;
                                k.Podstawowy = true;
                                k.Rodzaj = rko.DaneDomyslne.Email;

                                if (!string.IsNullOrWhiteSpace(d.Phone))
                                {
                                    k = new Kontakt();
                                    firma.Dane.Kontakty.Add(k);
                                    k.Wartosc = d.Phone;
                                    k.Podstawowy = true;
                                    k.Rodzaj = rko.DaneDomyslne.Telefon;
                                }

                                AdresPodmiotu ax = firma.DodajAdres(null);
                                ax.Nazwa = d.CompanyName;
                                ax.Panstwo = Zamowienia.Nexo.getKraj(d.Country, Conn);
                                ax.Szczegoly.Miejscowosc = d.City;
                                ax.Szczegoly.KodPocztowy = d.PostalCode;
                                ax.Szczegoly.Ulica = d.Address;
                                // The address's country Id is kept as the fallback for Kraj once
                                // the second save succeeds.
                                id = ax.Panstwo.Id;
                                var tp = px.Dane.Wszystkie().Where(t => t.Id == firma.Dane.Id).FirstOrDefault();
                                ax.PodmiotAdresuPodstawowego = tp;
                                firma.Dane.AdresPodstawowy = ax;
                                // The second save stores the contacts and the primary address; if
                                // it fails, the company from the first save is already stored but
                                // the message reports failure.
                                if (!firma.Zapisz())
                                {
                                    msg.Msg = msg.Msg + string.Format("Wystąpił problem przy dodawianiu adresu klienta (TaxID): {0}", d.TAXID);
                                    msg.Result = false;
                                    foreach (ITypedDataErrorInfo b in firma.Bledy)
                                    {
                                        foreach (IGrouping<IDataError, string> c in b.MemberErrors)
                                        {
                                            msg.Msg = msg.Msg + c.Key + Environment.NewLine;
                                        }
                                    }
                                }
                                else
                                {
                                    msg.Result = true;
                                    msg.Msg = "Dodano klienta do sfery po SKU+TAXID";
                                    msg.Id = firma.Dane.Id;
                                    // klRet is null in this branch, so Kraj always ends up as the
                                    // address country Id when that Id is positive.
                                    msg.Kraj = klRet?.AdresPodstawowy?.Panstwo?.Id ?? 0;
                                    if (msg.Kraj == 0 && id > 0)
                                    {
                                        msg.Kraj = id;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Addresses containing the noreply marker skip the email search, since many
                    // customers can share them; other emails match a type-1 subject whose primary
                    // contact equals the email.
                    Podmiot zl = d.Email != null && d.Email.Contains("noreply.bol.com") ? null : px.Dane.Wszystkie().Where(tx => tx.Typ == 1 && tx.Kontakty.Contains(tx.Kontakty.Where(tx1 => tx1.Wartosc == d.Email && tx1.Podstawowy == true).FirstOrDefault())).FirstOrDefault();
                    if (zl == null && !string.IsNullOrEmpty(d.Email) && !string.IsNullOrEmpty(d.Phone))
                    {
                        // Only for noreply addresses, and only when a phone is given, the search
                        // retries on the primary phone contact instead.
                        if (d.Email.Contains("noreply.bol.com"))
                        {
                            zl = px.Dane.Wszystkie().Where(tx => tx.Typ == 1 && tx.Kontakty.Contains(tx.Kontakty.Where(tx1 => tx1.Wartosc == d.Phone && tx1.Podstawowy == true).FirstOrDefault())).FirstOrDefault();
                        }
                    }
                    if (zl == null)
                    {
                        // The last search matches the signature, which here is always the padded
                        // "NE" form built from the customer Id.
                        zl = px.Dane.Wszystkie().Where(tx => tx.Typ == 1 && tx.Sygnatura.PelnaSygnatura == sku).FirstOrDefault();
                    }
                    if (zl == null)
                    {
                        var osoba = px.UtworzOsobe();

                        using (osoba)
                        {
                            var ktFirstName = d.FirstName;
                            var ktLastName = d.LastName;

                            // With no FirstName, the first two space-separated parts of FullName
                            // are used: "Anna Maria Nowak" gives Anna and Maria, and a single word
                            // leaves the names unchanged; a null FullName ends in the catch block.
                            if (string.IsNullOrEmpty(d.FirstName))
                            {
                                var fn = d.FullName.Split(' ');
                                if (fn.Length >= 2)
                                {
                                    ktFirstName = fn[0].Trim();
                                    ktLastName = fn[1].Trim();
                                }
                            }

                            // A person is created only when both names are non-empty; otherwise
                            // the message reports the missing name with Id 0.
                            if (!string.IsNullOrEmpty(ktFirstName) && !string.IsNullOrEmpty(ktLastName))
                            {
                                osoba.Dane.MozliwoscNegocjacjiCeny = true;
                                osoba.Dane.Sygnatura.PelnaSygnatura = sku;
                                osoba.Dane.Osoba.Imie = ktFirstName;
                                osoba.Dane.Osoba.Nazwisko = ktLastName;
                                if (!osoba.Zapisz())
                                {
                                    // The heading text goes to ErrMsg rather than msg.Msg, so the
                                    // returned message holds only the member error keys.
                                    ErrMsg = string.Format("Wystąpił problem przy dodawianiu klienta: {0}", osoba.Dane.NazwaSkrocona);
                                    msg.Result = false;
                                    foreach (ITypedDataErrorInfo b in osoba.Bledy)
                                    {
                                        foreach (IGrouping<IDataError, string> c in b.MemberErrors)
                                        {
                                            msg.Msg = msg.Msg + c.Key + Environment.NewLine;
                                        }
                                    }

                                }
                                else
                                {
                                    var rko = Conn.PodajObiektTypu<InsERT.Moria.Klienci.IRodzajeKontaktu>();
                                    {
                                        Kontakt k = null;
                                        // Unlike the company branch, the email contact is added
                                        // only when an email is present.
                                        if (!string.IsNullOrEmpty(d.Email))
                                        {
                                            k = new Kontakt();
                                            osoba.Dane.Kontakty.Add(k);
                                            k.Wartosc = d.Email;
                                            k.Podstawowy = true;
                                            k.Rodzaj = rko.DaneDomyslne.Email;
                                        }
                                        if (!string.IsNullOrWhiteSpace(d.Phone))
                                        {
                                            k = new Kontakt();
                                            osoba.Dane.Kontakty.Add(k);
                                            k.Wartosc = d.Phone;
                                            k.Podstawowy = true;
                                            k.Rodzaj = rko.DaneDomyslne.Telefon;
                                        }

                                        AdresPodmiotu ax = osoba.DodajAdres(null);
                                        ax.Nazwa = d.FullName;
                                        ax.Panstwo = Zamowienia.Nexo.getKraj(d.Country, Conn);
                                        ax.Szczegoly.Miejscowosc = d.City;
                                        ax.Szczegoly.KodPocztowy = d.PostalCode;
                                        ax.Szczegoly.Ulica = d.Address;

                                        // As with the company, the person saved just above is
                                        // fetched by Id to own its primary address before the
                                        // second save.
                                        var tp = px.Dane.Wszystkie().Where(t => t.Id == osoba.Dane.Id).FirstOrDefault();
                                        ax.PodmiotAdresuPodstawowego = tp;
                                        osoba.Dane.AdresPodstawowy = ax;

                                        if (!osoba.Zapisz())
                                        {
                                            msg.Msg = msg.Msg + string.Format("Wystąpił problem przy dodawianiu adresu klienta (firmy): {0}", d.TAXID);
                                            msg.Result = false;
                                            foreach (ITypedDataErrorInfo b in osoba.Bledy)
                                            {
                                                foreach (IGrouping<IDataError, string> c in b.MemberErrors)
                                                {
                                                    msg.Msg = msg.Msg + c.Key + Environment.NewLine;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            msg.Result = true;
                                            msg.Msg = "Dodano klienta do sfery po Emailu+Telefonie";
                                            msg.Id = osoba.Dane.Id;
                                            // zl is always null here, so Kraj comes from the country
                                            // set on the new address.
                                            msg.Kraj = ax.Panstwo?.Id ?? 0;

                                        }
                                    }
                                }
                            }
                            else
                            {
                                msg.Result = false;
                                msg.Msg = "Brak imienia lub nazwiska klienta";
                                msg.Id = 0;
                            }
                        }
                    }
                    else
                    {
                        // An existing person is reported by Id only, so Kraj stays 0 in this case.
                        msg.Result = true;
                        msg.Msg = "Dodano klienta";
                        msg.Id = zl.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the country lookups or a null name field,
                // turns into a failed message with the exception text and stack trace and Id reset
                // to 0.
                msg.Result = false;
                msg.Msg = ex.Message;
                msg.StackTrace = ex.StackTrace;
                msg.Id = 0;
            }
            finally
            {
                // The subjects reference is cleared whether the method succeeds or throws.
                px = null;
            }

            return msg;
        }

    }


}
