/*
 * Lookups read every customer through Podmioty.Dane.Wszystkie() and filter the list in memory.
 * Writes load an editable customer with Znajdz, change it and save it through Zapisz, which turns
 * save errors into ErrMsg. Besides the return value, methods report through the shared EventID,
 * IsCompany and CountryId properties. GetJednorazowy and ZmienAdres hand off to Dodaj and
 * DodajAdres, and ZmienTelefon hands off to DodajTelefon, so those calls also clear and set
 * ErrMsg.
 */
using System;
using System.Linq;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// The nexo customer writer: finds, adds and changes customers (podmioty), their addresses and
    /// contacts through the Sfera handle in Conn. Each mutating method clears ErrMsg and leaves a
    /// message only when it fails.
    /// </summary>
    public class Nexo : iKontrahent
    {
        /// <summary>
        /// Read by Ustaw: when set, a non-empty full name replaces the short address name.
        /// </summary>
        public bool ReplaceCompanyName { get; set; }
        /// <summary>
        /// When set, ZmienAdres always adds a new delivery address instead of overwriting the last
        /// one.
        /// </summary>
        public bool AlwaysAddNewDeliveryAddress { get; set; }
        /// <summary>
        /// Set to 30 by Dodaj whenever the save fails.
        /// </summary>
        public int EventID { get; set; }
        /// <summary>
        /// Set by Dodaj only after a successful save.
        /// </summary>
        public bool IsCompany { get; set; }
        /// <summary>
        /// Set by DodajAdres after a save; it is 0 when the address has no country.
        /// </summary>
        public int CountryId { get; set; }
        public string ErrMsg { get; set; }
        public object Conn { get; set; }
        public object Trans { get; set; }

        /// <summary>
        /// Conn must hold a Uchwyt. The collection is fetched again on every access.
        /// </summary>
        private IPodmioty Podmioty { get { return ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>(); } }

        /// <summary>
        /// The default contact kinds; e-mail and phone contacts are matched against these.
        /// </summary>
        private RodzajeKontaktuDomyslne Rodzaje { get { return ((Uchwyt)Conn).PodajObiektTypu<IRodzajeKontaktu>().DaneDomyslne; } }

        /// <summary>
        /// Gives tax numbers a common form for comparison: null becomes empty, and dashes, spaces
        /// and every "PL" are removed, so "PL 123-456-78-90" becomes "1234567890".
        /// </summary>
        private static string Bez(string nip)
        {
            return (nip ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).Replace("PL", string.Empty).Trim();
        }

        /// <summary>
        /// Address kinds are stored as the enum name, so dostawy is matched as the text "dostawy".
        /// </summary>
        private static string Rodzaj(TypAdresu typ)
        {
            return typ.ToString();
        }

        /// <summary>
        /// Each error group overwrites ErrMsg, so only the last one is kept.
        /// </summary>
        private bool Zapisz(IPodmiot p)
        {
            if (p.Zapisz()) return true;
            foreach (ITypedDataErrorInfo oError in p.Bledy)
                foreach (IGrouping<IDataError, string> oGroub in oError.MemberErrors)
                    ErrMsg = string.Format("Kontrahent {0} Błąd: {1}", p.Dane.Sygnatura.PelnaSygnatura, oGroub.Key);
            return false;
        }

        public int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            // A customer already found by symbol is returned at once, and nothing is created.
            // Otherwise the result is the new id only when both the customer and its one-off
            // address were saved, and 0 in every other case.
            int idKht = dane.Symbol != "#Jednorazowy#" ? GetKontrahent(symbol, FirmaId) : 0;
            if (idKht > 0) return idKht;
            if (Dodaj(dane) && DodajAdres(dane.Id, adres, TypAdresu.jednorazowy))
                idKht = dane.Id;
            return idKht;
        }

        /// <summary>
        /// Same priority as the lookup by symbol, tax number, then phone or e-mail. A given symbol
        /// or tax number decides the result even when it finds nothing.
        /// </summary>
        public KontrahentSKU GetKontrahent(string nip, string mail, SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            var wszystkie = Podmioty.Dane.Wszystkie().ToList();
            Podmiot p = null;
            if (!string.IsNullOrEmpty(symbol))
                p = wszystkie.FirstOrDefault(a => a.Sygnatura.PelnaSygnatura == symbol);
            else if (!string.IsNullOrEmpty(nip))
            {
                // Both sides are normalised, so stored and given numbers match regardless of
                // dashes or prefix.
                var poNip = wszystkie.Where(a => Bez(a.NIP) == Bez(nip)).ToList();
                // Narrowing applies only when more than one customer shares the number. If no
                // customer passes it, the result is none, not the first match.
                if (szukaj == SearchType.czyNIPEmail && !string.IsNullOrEmpty(mail) && poNip.Count > 1)
                    p = poNip.FirstOrDefault(a => a.Kontakty.Any(k => k.Wartosc == mail));
                else if (szukaj == SearchType.czyNIPName && !string.IsNullOrEmpty(nazwa) && poNip.Count > 1)
                    p = poNip.FirstOrDefault(a => a.Firma.Nazwa == nazwa || a.NazwaSkrocona == nazwa);
                else
                    p = poNip.FirstOrDefault();
            }
            else
            {
                var rodzaje = Rodzaje;
                // The phone and e-mail searches only consider customers without a tax number.
                if (!withOutPhone && !string.IsNullOrEmpty(telefon))
                    p = wszystkie.FirstOrDefault(a => a.Kontakty.Any(k => k.Rodzaj == rodzaje.Telefon && k.Wartosc == telefon) && string.IsNullOrEmpty(a.NIP));
                if (p == null && !string.IsNullOrEmpty(mail))
                    p = wszystkie.FirstOrDefault(a => a.Kontakty.Any(k => k.Rodzaj == rodzaje.Email && k.Wartosc == mail) && string.IsNullOrEmpty(a.NIP));
            }
            // No match gives Id 0 and an empty Symbol.
            return new KontrahentSKU { Id = p != null ? p.Id : 0, Symbol = p != null ? p.Sygnatura.PelnaSygnatura : string.Empty };
        }

        public int GetKontrahent(string symbol, int FirmaId = 0)
        {
            var p = Podmioty.Dane.Wszystkie().FirstOrDefault(a => a.Sygnatura.PelnaSygnatura == symbol);
            return p != null ? p.Id : 0;
        }

        public Adresy GetAdres(int kontrahent, TypAdresu typ, OpcjaSzukaj opcja = null)
        {
            var wynik = new Adresy { Id = 0, MiejsceDostawyId = 0, Kraj = 0 };
            var p = Podmioty.Dane.Wszystkie().FirstOrDefault(a => a.Id == kontrahent);
            if (p == null) return wynik;
            var adresy = p.Adresy.Where(a => a.Rodzaj == Rodzaj(typ));
            // With opcja, the postal code must match exactly, and "Ulica NrLokalu" after trimming
            // must equal UlicaLokal. For example, street "Polna" with no flat number matches
            // "Polna".
            if (opcja != null)
                adresy = adresy.Where(a => a.Szczegoly.KodPocztowy == opcja.KodPocztowy
                    && string.Format("{0} {1}", a.Szczegoly.Ulica, a.Szczegoly.NrLokalu).Trim() == (opcja.UlicaLokal ?? string.Empty).Trim());
            // When several addresses match, the last one in the list wins.
            var adres = adresy.LastOrDefault();
            if (adres != null)
            {
                wynik.Id = adres.Id;
                wynik.MiejsceDostawyId = typ == TypAdresu.dostawy ? adres.Id : 0;
                wynik.Kraj = adres.Panstwo != null ? adres.Panstwo.Id : 0;
            }
            return wynik;
        }

        /// <summary>
        /// Uses d.Symbol exactly as given. A person gets "Imie Nazwisko" trimmed as both name and
        /// short name, so "Jan" with an empty last name gives "Jan".
        /// </summary>
        public bool Dodaj(Dane d)
        {
            ErrMsg = string.Empty;
            IPodmiot p = d.CzyFirma ? Podmioty.UtworzFirme() : Podmioty.UtworzOsobe();
            p.Dane.Sygnatura.PelnaSygnatura = d.Symbol;
            p.Dane.Osoba.Imie = d.Imie;
            p.Dane.Osoba.Nazwisko = d.Nazwisko;
            p.Dane.Firma.Nazwa = d.CzyFirma ? d.Firma : string.Format("{0} {1}", d.Imie, d.Nazwisko).Trim();
            p.Dane.NazwaSkrocona = p.Dane.Firma.Nazwa;
            p.Dane.Telefon = d.Telefon;
            p.Dane.NIP = d.NIP;
            p.Dane.PESEL = d.PESEL;
            p.Dane.REGON = d.REGON;
            // The e-mail and phone contacts are added as primary, and only when they are
            // non-empty.
            if (!string.IsNullOrEmpty(d.Mail)) p.Dane.Kontakty.Add(new Kontakt { Rodzaj = Rodzaje.Email, Wartosc = d.Mail, Podstawowy = true });
            if (!string.IsNullOrEmpty(d.Telefon)) p.Dane.Kontakty.Add(new Kontakt { Rodzaj = Rodzaje.Telefon, Wartosc = d.Telefon, Podstawowy = true });
            if (!Zapisz(p))
            {
                EventID = 30;
                return false;
            }
            // The id is available only after the save.
            d.Id = p.Dane.Id;
            IsCompany = d.CzyFirma;
            return true;
        }

        /// <summary>
        /// Does not create any other addresses; only the requested one is added.
        /// </summary>
        public bool DodajAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            var p = Podmioty.Znajdz(kontrahent);
            if (p == null)
            {
                ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", kontrahent);
                return false;
            }
            var a = p.DodajAdres(Rodzaj(typ));
            Ustaw(a, adr);
            // A main address always becomes the primary one. An address of any other kind becomes
            // primary only while the customer has none.
            if (typ == TypAdresu.glowny || p.Dane.AdresPodstawowy == null) p.Dane.AdresPodstawowy = a;
            if (!Zapisz(p)) return false;
            // MiejsceDostawyId is filled only for delivery addresses, and 0 otherwise.
            adr.Id = a.Id;
            adr.MiejsceDostawyId = typ == TypAdresu.dostawy ? a.Id : 0;
            CountryId = a.Panstwo != null ? a.Panstwo.Id : 0;
            return true;
        }

        private void Ustaw(AdresPodmiotu a, Adres adr)
        {
            // The short name is replaced only when ReplaceCompanyName is set and PelnaNazwa is
            // non-empty.
            a.Nazwa = ReplaceCompanyName && !string.IsNullOrEmpty(adr.PelnaNazwa) ? adr.PelnaNazwa : adr.Nazwa;
            a.NazwaPelna = adr.PelnaNazwa;
            a.Szczegoly.Ulica = adr.Ulica;
            a.Szczegoly.NrDomu = adr.NrDomu;
            a.Szczegoly.NrLokalu = adr.NrLokalu;
            a.Szczegoly.KodPocztowy = adr.KodPocztowy;
            a.Szczegoly.Miejscowosc = adr.Miasto;
            // An empty Kraj leaves the country as it is. Otherwise the text is used as both the EU
            // code and the name, and any previous country id is kept.
            if (!string.IsNullOrEmpty(adr.Kraj)) a.Panstwo = new Panstwo { Id = a.Panstwo?.Id ?? 0, KodPanstwaUE = adr.Kraj, Nazwa = adr.Kraj };
        }

        public bool DodajPracownika(Pracownik p)
        {
            ErrMsg = string.Empty;
            var k = Podmioty.Znajdz(p.Kontrahent);
            if (k == null)
            {
                ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", p.Kontrahent);
                return false;
            }
            // The mobile number wins over the landline whenever it is non-empty.
            k.Dane.Osoby.Add(new OsobaKontaktowa { Imie = p.Imie, Nazwisko = p.Nazwisko, Email = p.Mail, Telefon = string.IsNullOrEmpty(p.TelefonKomorkowy) ? p.Telefon : p.TelefonKomorkowy });
            return Zapisz(k);
        }

        private IPodmiot PodmiotAdresu(int idAdresu, int idKontrahenta)
        {
            // Returns the first customer whose id equals idKontrahenta or that owns the address
            // idAdresu, then reloads it for editing. It returns null when neither matches.
            var p = Podmioty.Dane.Wszystkie().FirstOrDefault(a => a.Id == idKontrahenta || a.Adresy.Any(x => x.Id == idAdresu));
            return p == null ? null : Podmioty.Znajdz(p.Id);
        }

        public bool DodajTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            var p = PodmiotAdresu(t.IdAdresu, t.IdKontrahenta);
            if (p == null)
            {
                ErrMsg = string.Format("Nie znaleziono adresu {0}.", t.IdAdresu);
                return false;
            }
            // The phone contact is tied to the address through AdresId.
            p.Dane.Kontakty.Add(new Kontakt { Rodzaj = Rodzaje.Telefon, Wartosc = t.Numer, Nazwa = t.Nazwa, Podstawowy = t.CzyPodstawowy, AdresId = t.IdAdresu });
            return Zapisz(p);
        }

        public bool ZmienAdres(int kontrahent, Adres adr, TypAdresu typ)
        {
            ErrMsg = string.Empty;
            var p = Podmioty.Znajdz(kontrahent);
            if (p == null)
            {
                ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", kontrahent);
                return false;
            }
            var a = p.Dane.Adresy.LastOrDefault(x => x.Rodzaj == Rodzaj(typ));
            // On this path DodajAdres also fills MiejsceDostawyId and CountryId. The in-place path
            // below does not set them.
            if (a == null || (typ == TypAdresu.dostawy && AlwaysAddNewDeliveryAddress)) return DodajAdres(kontrahent, adr, typ);
            Ustaw(a, adr);
            if (!Zapisz(p)) return false;
            adr.Id = a.Id;
            return true;
        }

        /// <summary>
        /// The company name is changed only for companies with a non-empty Firma, and the tax
        /// number only when one is given. Empty values keep what is stored.
        /// </summary>
        public bool ZmienKontrahenta(int kontrahent, Dane d)
        {
            ErrMsg = string.Empty;
            var p = Podmioty.Znajdz(kontrahent);
            if (p == null)
            {
                ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", kontrahent);
                return false;
            }
            if (d.CzyFirma && !string.IsNullOrEmpty(d.Firma)) p.Dane.Firma.Nazwa = d.Firma;
            if (!string.IsNullOrEmpty(d.NIP)) p.Dane.NIP = d.NIP;
            // The e-mail is updated on the primary e-mail contact. A primary e-mail contact is
            // added when none exists.
            var mail = p.Dane.Kontakty.FirstOrDefault(k => k.Rodzaj == Rodzaje.Email && k.Podstawowy);
            if (d.ChangeEmail && !string.IsNullOrEmpty(d.Mail))
            {
                if (mail == null) p.Dane.Kontakty.Add(new Kontakt { Rodzaj = Rodzaje.Email, Wartosc = d.Mail, Podstawowy = true });
                else mail.Wartosc = d.Mail;
            }
            // d.Id is set before the save, so it holds kontrahent even when the save fails.
            d.Id = kontrahent;
            return Zapisz(p);
        }

        public bool ZmienTelefon(Telefon t)
        {
            ErrMsg = string.Empty;
            var p = PodmiotAdresu(t.IdAdresu, t.IdKontrahenta);
            // Matches the first phone contact on the address, whatever its number. Only its value
            // and primary flag are changed.
            var k = p?.Dane.Kontakty.FirstOrDefault(x => x.Rodzaj == Rodzaje.Telefon && x.AdresId == t.IdAdresu);
            // Also reached when no customer was found; DodajTelefon then reports the missing
            // address.
            if (k == null) return DodajTelefon(t);
            k.Wartosc = t.Numer;
            k.Podstawowy = t.CzyPodstawowy;
            return Zapisz(p);
        }

        public int GetIdGrupy(string NazwaGrupy)
        {
            return 0;
        }

        /// <summary>
        /// Sets the custom field named pole to wartosc and saves the customer.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent)
        {
            ErrMsg = string.Empty;
            var p = Podmioty.Znajdz(kontrahent);
            if (p == null)
            {
                ErrMsg = string.Format("Nie znaleziono kontrahenta {0}.", kontrahent);
                return false;
            }
            p.Dane.PolaWlasne[pole] = wartosc;
            return Zapisz(p);
        }

        /// <summary>
        /// Uses the first e-mail and the first phone contact, primary or not. Either one is empty
        /// when the customer or that contact is not found.
        /// </summary>
        public MailTelefon GetMailTelefon(int kontrahent, int adresHistoria)
        {
            var p = Podmioty.Dane.Wszystkie().FirstOrDefault(a => a.Id == kontrahent);
            return new MailTelefon
            {
                Mail = p?.Kontakty.FirstOrDefault(k => k.Rodzaj == Rodzaje.Email)?.Wartosc ?? string.Empty,
                Telefon = p?.Kontakty.FirstOrDefault(k => k.Rodzaj == Rodzaje.Telefon)?.Wartosc ?? string.Empty
            };
        }
    }
}
