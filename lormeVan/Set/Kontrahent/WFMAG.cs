/*
 * Implements the iKontrahent contract for creating, finding and updating contractors, their
 * addresses and contact persons, by handing each request to the erp_api.wapro helpers and entity
 * objects. Every database call reuses the Conn and Trans objects stored on the instance, cast to
 * SqlConnection and SqlTransaction, so both must be set before any method that touches the
 * database runs. Most methods clear ErrMsg on entry; a failed write returns false and puts a
 * prefixed message from the backend object into ErrMsg, so ErrMsg describes only the latest call.
 * Some members return fixed values without any database access.
 */
using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>
    /// Holds the connection, the transaction, a few behaviour flags and the last error for a
    /// sequence of calls, so one instance carries that state across lookups and writes.
    /// </summary>
    public class WFMAG:Kontrahent.iKontrahent
    {
        #region Properties
        /// <summary>
        /// Read only by ZmienAdres, which copies it onto the address object before the edit is
        /// saved.
        /// </summary>
        private bool replaceCompanyNameValue;
        private bool alwaysAddNewDeliveryAddressValue;
        public bool ReplaceCompanyName
        {
            get { return this.replaceCompanyNameValue; }
            set { this.replaceCompanyNameValue = value; }
        }
        public bool AlwaysAddNewDeliveryAddress
        {
            get { return this.alwaysAddNewDeliveryAddressValue; }
            set { this.alwaysAddNewDeliveryAddressValue = value; }

        }

        private int eventIdValue;
        public int EventID
        {
            get { return this.eventIdValue; }
            set { this.eventIdValue = value; }
        }
        /// <summary>
        /// Set to an empty string at the start of most public methods, so read it right after the
        /// call whose failure you are checking.
        /// </summary>
        private string errMsgValue ;
        public string ErrMsg
        {
            get { return this.errMsgValue; }
            set { this.errMsgValue = value; }
        }
        /// <summary>
        /// Stored as object and cast to SqlConnection in every call, so a value of another type
        /// throws InvalidCastException on first use, while null passes the cast as null.
        /// </summary>
        private object connValue ;
        public object Conn
        {
            get { return this.connValue; }
            set { this.connValue = value; }
        }
        /// <summary>
        /// Cast to SqlTransaction the same way as Conn; the same transaction object is given to
        /// every helper and entity, so all writes from one instance share it.
        /// </summary>
        private object transValue;
        public object Trans
        {
            get { return this.transValue; }
            set { this.transValue = value; }
        }

        private bool isCompanyValue;
        public bool IsCompany
        {
            get { return this.isCompanyValue; }
            set { this.isCompanyValue = value; }

        }
        private int countryIdValue;
        public int CountryId
        {
            get { return this.countryIdValue; }
            set { this.countryIdValue = value; }
        }
        #endregion

        /// <summary>
        /// Returns 0 whatever the arguments are.
        /// </summary>
        public int GetJednorazowy(string symbol, Dane dane, Adres adres, int FirmaId = 0)
        {
            int retVal = 0;
            return retVal;
        }

        /// <summary>
        /// Searches in a fixed order: symbol first, then NIP, then phone and email; Id stays 0 when
        /// no branch runs a lookup, and Symbol is filled only by the NIP-and-name search.
        /// </summary>
        public Kontrahent.KontrahentSKU GetKontrahent(string nip, string mail, Kontrahent.SearchType szukaj, string symbol, string telefon, string nazwa, bool withOutPhone, int FirmaId = 0)
        {
            this.errMsgValue = string.Empty;
            Kontrahent.KontrahentSKU k = new Kontrahent.KontrahentSKU();
            k.Id = 0;
            k.Symbol = string.Empty;           
            if (!string.IsNullOrEmpty(symbol))
                k.Id = erp_api.wapro.sys.ZnajdzKontrahenta(symbol, string.Empty, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            else if (!string.IsNullOrEmpty(nip))
            {
                // Counts contractors with this NIP so that an ambiguous NIP (count above 1) can be
                // narrowed by name or skipped.
                int count = erp_api.wapro.sys.ZnajdzKontrahentaCount(nip, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                // When the mode is czyNIPEmail, mail is non-empty and the NIP matches more than
                // one contractor, no lookup runs. For example, count 3, mode czyNIPEmail and mail
                // "a@b" make this false, so Id stays 0.
                if (szukaj != SearchType.czyNIPEmail || string.IsNullOrEmpty(mail) || count <= 1)
                {
                    // An ambiguous NIP is resolved by name only in czyNIPName mode with a
                    // non-empty name; in every other case a plain NIP search runs, which is also
                    // the path for a unique NIP.
                    if (szukaj == SearchType.czyNIPName && !string.IsNullOrEmpty(nazwa) && count > 1)
                    {
                        k.Id = erp_api.wapro.sys.ZnajdzKontrahentaNazwa(nip, nazwa, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                        k.Symbol = nazwa;
                    }
                    else
                        k.Id = erp_api.wapro.sys.ZnajdzKontrahenta(nip, string.Empty, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                }
            }
            else // gdy nip pusty
            {
                //wyszukiwanie po telefonie
                if (!withOutPhone && !string.IsNullOrEmpty(telefon) && mail.Contains("@"))
                {
                    // Used only when phone search is allowed, a phone is given and mail contains
                    // "@". mail is dereferenced here, so it must not be null when nip and symbol
                    // are empty.
                    k.Id = erp_api.wapro.sys.ZnajdzKontrahentaTelefon(telefon, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                }

                // Email is the fallback when the phone search was skipped or returned an id below
                // 1.
                if (k.Id < 1 && mail != string.Empty && string.IsNullOrEmpty(nip))
                    k.Id = erp_api.wapro.sys.ZnajdzKontrahentaEmail(mail, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);

            }
            return k;
        }

        /// <summary>
        /// A main address is looked up with type code 1 and returned in Id. Any other type needs
        /// opcja, which filters type-3 addresses by street and postal code, and is returned in
        /// MiejsceDostawyId. Without opcja both stay 0.
        /// </summary>
        public Kontrahent.Adresy GetAdres(int kontrahent, Kontrahent.TypAdresu typ, Kontrahent.OpcjaSzukaj opcja=null)
        {
            Kontrahent.Adresy a = new Kontrahent.Adresy();
            a.Id = 0;
            a.MiejsceDostawyId = 0;
            this.errMsgValue = string.Empty;
            if (typ == TypAdresu.glowny)
                a.Id = erp_api.wapro.sys.znajdzAdres(kontrahent, 1, null,null, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            else if (opcja!=null)
                a.MiejsceDostawyId = erp_api.wapro.sys.znajdzAdres(kontrahent, 3,opcja.UlicaLokal,opcja.KodPocztowy,(SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            return a;
        }

        /// <summary>
        /// Maps a column name returned by CheckCustomerField onto one of the ten Kh_Pole
        /// properties; a name outside Kh_Pole1..Kh_Pole10 is ignored with no error.
        /// </summary>
        private void SetField(string name, string value, erp_api.wapro.kontrahenci.kontrahent klient)
        {
            switch (name)
            {
                case "Kh_Pole1":
                    klient.Kh_Pole1 = value;
                    break;
                case "Kh_Pole2":
                    klient.Kh_Pole2 = value;
                    break;
                case "Kh_Pole3":
                    klient.Kh_Pole3 = value;
                    break;
                case "Kh_Pole4":
                    klient.Kh_Pole4 = value;
                    break;
                case "Kh_Pole5":
                    klient.Kh_Pole5 = value;
                    break;
                case "Kh_Pole6":
                    klient.Kh_Pole6 = value;
                    break;
                case "Kh_Pole7":
                    klient.Kh_Pole7 = value;
                    break;
                case "Kh_Pole8":
                    klient.Kh_Pole8 = value;
                    break;
                case "Kh_Pole9":
                    klient.Kh_Pole9 = value;
                    break;
                case "Kh_Pole10":
                    klient.Kh_Pole10 = value;
                    break;
            }
        }
        /// <summary>
        /// Builds a new contractor, takes its id from IdentityKh before saving, and on success
        /// copies that id back into d.Id, so callers read the new id from d.
        /// </summary>
        public bool Dodaj(Kontrahent.Dane d)
        {
            this.errMsgValue = string.Empty;
            bool retVal = false;
            erp_api.wapro.kontrahenci.kontrahent klient = new erp_api.wapro.kontrahenci.kontrahent((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            klient.Conn = (SqlConnection)this.connValue;
            klient.Trans = (SqlTransaction)this.transValue;
            klient.Kh_Id = erp_api.wapro.sys.IdentityKh((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            klient.Kh_EMail = d.Mail;
            // Overwritten below by Ustawienia.nowyDetal, so the setting, not CzyFirma, decides the
            // final Kh_OdbDet.
            klient.Kh_OdbDet = d.CzyFirma;
            
            klient.Kh_IdFirmy = (decimal)d.FirmaId;

            klient.Kh_Cena = d.Ustawienia.PoziomCeny;
            klient.Kh_Rodzaj = 2;
            klient.Kh_AdresDostawy = d.CzyAdresDostawy;
            klient.Kh_OdbDet = d.Ustawienia.nowyDetal;
            // A payment form of 0 is stored as 1. For example, 0 becomes 1 and 4 stays 4.
            klient.Kh_IdFormaP = d.Ustawienia.FormaPlatnosci == 0 ? 1 : d.Ustawienia.FormaPlatnosci;
            klient.Kh_IdRabat = 0;
            klient.Kh_IdGrupa = d.Ustawienia.Grupa;
            klient.Kh_Telefon = d.Telefon;
            klient.Waluta = d.Waluta;
            klient.LoginAllegro = d.LoginAllegro;

            // Each of the four field definitions is looked up on KONTRAHENCI. When it maps to a
            // column, that column gets the mail, the phone, d.LoginAllegro, or "FIRMA"/"FIZYCZNA"
            // depending on CzyFirma.
            if (d.Ustawienia.CustomerField)
            {
                var customfield = erp_api.wapro.sys.CheckCustomerField("CRMMNP", "KONTRAHENCI", (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (!string.IsNullOrEmpty(customfield))
                    SetField(customfield, d.Mail, klient);

                customfield = erp_api.wapro.sys.CheckCustomerField("PSP", "KONTRAHENCI", (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (!string.IsNullOrEmpty(customfield))
                    SetField(customfield, d.Telefon, klient);

                customfield = erp_api.wapro.sys.CheckCustomerField("STRONAWWW", "KONTRAHENCI", (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (!string.IsNullOrEmpty(customfield))
                    SetField(customfield, d.LoginAllegro, klient);

                customfield = erp_api.wapro.sys.CheckCustomerField("NIPEUROPA", "KONTRAHENCI", (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (!string.IsNullOrEmpty(customfield))
                    SetField(customfield, !d.CzyFirma ? "FIZYCZNA" : "FIRMA", klient);                    
            }

            // The contact name is filled only when a positive employee id is configured.
            if (d.Ustawienia.Pracownik > 0)                
                klient.Kh_Kontakt = d.Ustawienia.PracownikName;
            

            // For a private person the symbol and full name are built from the names in the order
            // set by FirstName. For example, Imie "A" and Nazwisko "B" give "A B" when it is true
            // and "B A" when it is false.
            if (!d.CzyFirma)
            {
                klient.Kh_Osoba = true;
                klient.Kh_Imie = d.Imie;
                klient.Kh_Nazwisko = d.Nazwisko;
                if (d.Ustawienia.FirstName)
                {
                    klient.Kh_Symbol = string.Format("{0} {1}", d.Imie, d.Nazwisko);
                    klient.Kh_PelnaNazwa = string.Format("{0} {1}", d.Imie, d.Nazwisko);
                }
                else
                {
                    klient.Kh_Symbol = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                    klient.Kh_PelnaNazwa = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                }
            }
            else
            {
                klient.Kh_Symbol = d.Symbol;
                // A company with a blank or whitespace-only Firma falls back to "Imie Nazwisko" as
                // its full name.
                klient.Kh_PelnaNazwa = !string.IsNullOrWhiteSpace(d.Firma) ? d.Firma : string.Format("{0} {1}", d.Imie, d.Nazwisko);
            }

            // Only companies get a NIP and are marked as VAT payers.
            if (d.CzyFirma)
            {
                klient.Kh_Nip = d.NIP;
                klient.Kh_PlatnikVat = true;
            }
            // The database version is read each time and passed to WybierzAkcje together with the
            // Dodaj mode, which performs the insert.
            decimal wersja = erp_api.wapro.sys.ZnajdzWersje((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            if (klient.WybierzAkcje(wersja, erp_api.TrybPracy.Dodaj))
            {
                retVal = true;
                d.Id = klient.Kh_Id;
            }
            else
            {
                retVal = false;
                this.errMsgValue = "Dodanie kontrahenta: " + klient.ErrMsg;
            }
            return retVal;
        }

        /// <summary>
        /// Creates an address for contractor kontrahent, which is written to both Adr_Id and
        /// Adr_IdObiektu. Delivery addresses get type code 3 and every other type gets 1, the same
        /// codes GetAdres searches with.
        /// </summary>
        public bool DodajAdres(int kontrahent, Kontrahent.Adres adr, Kontrahent.TypAdresu typ)
        {
            this.errMsgValue = string.Empty;
            bool retVal = true;
            erp_api.wapro.kontrahenci.adres a = new erp_api.wapro.kontrahenci.adres((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            a.Conn = (SqlConnection)this.connValue;
            a.Trans = (SqlTransaction)this.transValue;

            a.Adr_Id = kontrahent;
            a.Adr_IdObiektu = kontrahent;
            a.Adr_Kod = adr.KodPocztowy;
            a.Adr_Miejscowosc = adr.Miasto;
            a.Adr_Nazwa = adr.Nazwa;
            a.Adr_NazwaPelna = adr.PelnaNazwa;
            a.Adr_TypAdresu = typ == TypAdresu.dostawy ? 3 : 1;
            a.Adr_Symbol = adr.Symbol;
            a.Adr_Ulica = adr.Ulica;
            a.Adr_NrDomu = adr.NrDomu;
            a.Adr_NrLokalu = adr.NrLokalu;
            a.Adr_Telefon = adr.Telefon;
            a.Adr_NIP = adr.NIP;
            a.Adr_Osoba = adr.Osoba;
            a.DeliveryPoint = adr.DeliveryPoint;
            // The country is handled in three ways. An empty Kraj leaves the symbol unset. A
            // two-letter value is taken as the code, so "DE" stays "DE". A longer value such as
            // "Polska" is resolved by SymbolKraju, and "PL" is used when that lookup returns an
            // empty string.
            if (adr.Kraj != string.Empty && adr.Kraj.Length != 2)
            {
                a.Adr_KrajSybmol = erp_api.wapro.sys.SymbolKraju(adr.Kraj, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (a.Adr_KrajSybmol == string.Empty)
                    a.Adr_KrajSybmol = "PL";
            }
            else if (adr.Kraj != string.Empty && adr.Kraj.Length == 2)
                a.Adr_KrajSybmol = adr.Kraj;
            // Builds the street line. For example, Ulica "Dluga", NrDomu "5" and NrLokalu "2" give
            // "Dluga 5/2", and without NrLokalu they give "Dluga 5". Without NrDomu only "Dluga"
            // is stored, even when a flat number is given.
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
                a.Adr_adres = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
                a.Adr_adres = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            else
                a.Adr_adres = adr.Ulica;
            // Saved in Dodaj mode with the current database version, the same pattern Dodaj uses.
            decimal wersja = erp_api.wapro.sys.ZnajdzWersje((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            if (a.WybierzAkcje(wersja, erp_api.TrybPracy.Dodaj))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
                this.errMsgValue = "Dodanie adresu: " + a.ErrMsg;
            }
            a = null;
            return retVal;
        }

        /// <summary>
        /// Adds a contact person under contractor p.Kontrahent, with an id reserved through
        /// IdentityPrac. Unlike the other writes it saves through pr.Dodaj() directly, with no
        /// version lookup.
        /// </summary>
        public bool DodajPracownika(Kontrahent.Pracownik p)
        {
            this.errMsgValue = string.Empty;
            bool retVal = true;
            erp_api.wapro.kontrahenci.pracownik pr = new erp_api.wapro.kontrahenci.pracownik((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            pr.Conn = (SqlConnection)this.connValue;
            pr.Trans = (SqlTransaction)this.transValue;
            pr.Pk_Id = erp_api.wapro.sys.IdentityPrac((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            pr.Pk_khId = p.Kontrahent;
            pr.Pk_Imie = p.Imie;
            pr.Pk_Nazwisko = p.Nazwisko;
            pr.Pk_Telefon = p.Telefon;
            pr.Pk_TelKomorka = p.TelefonKomorkowy;
            pr.Pk_EMail = p.Mail;
            pr.Pk_IdFirmy = (decimal)p.FirmaId;
            if (pr.Dodaj())
            {
                retVal = true;
            }
            else
            {
                retVal = false;
                this.errMsgValue = "Tworzenie pracownika: " + pr.ErrMsg;
            }
            return retVal;
        }

        /// <summary>
        /// Clears ErrMsg and reports success without writing anything.
        /// </summary>
        public bool DodajTelefon(Kontrahent.Telefon t)
        {
            this.errMsgValue = string.Empty;
            return true;
        }

        /// <summary>
        /// Clears ErrMsg and reports success without writing anything.
        /// </summary>
        public bool ZmienTelefon(Kontrahent.Telefon t)
        {
            this.errMsgValue = string.Empty;
            return true;
        }
        /// <summary>
        /// Uses the same field mapping, country rules and street-line format as DodajAdres, adds
        /// ReplaceCompanyName, and saves in Edytuj mode; keep both methods in step when the mapping
        /// changes.
        /// </summary>
        public bool ZmienAdres(int kontrahent, Kontrahent.Adres adr, Kontrahent.TypAdresu typ)
        {
            this.errMsgValue = string.Empty;
            bool retVal = true;
            var a = new erp_api.wapro.kontrahenci.adres((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            a.ReplaceCompanyName = this.ReplaceCompanyName;
            a.Conn = (SqlConnection)this.connValue;
            a.Trans = (SqlTransaction)this.transValue;
            a.Adr_Id = kontrahent;
            a.Adr_IdObiektu = kontrahent;
            a.Adr_Kod = adr.KodPocztowy;
            a.Adr_Miejscowosc = adr.Miasto;
            a.Adr_Nazwa = adr.Nazwa;
            a.Adr_NazwaPelna = adr.PelnaNazwa;
            a.Adr_TypAdresu = typ == TypAdresu.dostawy ? 3 : 1;
            a.Adr_Symbol = adr.Symbol;
            a.Adr_Ulica = adr.Ulica;
            a.Adr_NrDomu = adr.NrDomu;
            a.Adr_NrLokalu = adr.NrLokalu;
            a.Adr_Telefon = adr.Telefon;
            a.Adr_NIP = adr.NIP;
            a.Adr_Osoba = adr.Osoba;
            a.DeliveryPoint = adr.DeliveryPoint;
            if (adr.Kraj != string.Empty && adr.Kraj.Length != 2)
            {
                a.Adr_KrajSybmol = erp_api.wapro.sys.SymbolKraju(adr.Kraj, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
                if (a.Adr_KrajSybmol == string.Empty)
                    a.Adr_KrajSybmol = "PL";
            }
            else if (adr.Kraj != string.Empty && adr.Kraj.Length == 2)
                a.Adr_KrajSybmol = adr.Kraj;
            if (adr.NrLokalu == string.Empty && adr.NrDomu != string.Empty)
                a.Adr_adres = string.Format("{0} {1}", adr.Ulica, adr.NrDomu);
            else if (adr.NrLokalu != string.Empty && adr.NrDomu != string.Empty)
                a.Adr_adres = string.Format("{0} {1}/{2}", adr.Ulica, adr.NrDomu, adr.NrLokalu);
            else
                a.Adr_adres = adr.Ulica;
            decimal wersja = erp_api.wapro.sys.ZnajdzWersje((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            if (a.WybierzAkcje(wersja, erp_api.TrybPracy.Edytuj))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
                this.errMsgValue = "Błąd zmiany adresu: " + a.ErrMsg;
            }
            a = null;
            return retVal;
        }

        /// <summary>
        /// Updates contractor kontrahent from d and saves it in Edytuj mode with the current
        /// database version.
        /// </summary>
        public bool ZmienKontrahenta(int kontrahent, Kontrahent.Dane d)
        {
            this.errMsgValue = string.Empty;
            bool retVal = true;
            erp_api.wapro.kontrahenci.kontrahent kh = new erp_api.wapro.kontrahenci.kontrahent((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            kh.Conn = (SqlConnection)this.connValue;
            kh.Trans = (SqlTransaction)this.transValue;
            kh.Kh_Id = kontrahent;
            kh.Kh_Symbol = d.Symbol;
            // When ChangeEmail is false, an empty string is sent instead of d.Mail.
            if (d.ChangeEmail)
                kh.Kh_EMail = d.Mail;
            else
                kh.Kh_EMail = string.Empty;
            // Set to "Nazwisko Imie" for companies and private persons alike.
            kh.Kh_Pracownik = string.Format("{0} {1}", d.Nazwisko, d.Imie);
            kh.Kh_AdresDostawy = d.CzyAdresDostawy;
            kh.LoginAllegro = d.LoginAllegro;
            // A private person's full name is always "Nazwisko Imie", whatever FirstName says,
            // unlike in Dodaj. The person is forced to retail, non-VAT status.
            if (!d.CzyFirma)
            {
                kh.Kh_PelnaNazwa = string.Format("{0} {1}", d.Nazwisko, d.Imie);
                kh.Kh_OdbDet = true;
                kh.Kh_Osoba = true;
                kh.Kh_PlatnikVat = false;
                kh.Kh_Imie = d.Imie;
                kh.Kh_Nazwisko = d.Nazwisko;
            }
            else
            {
                kh.Kh_OdbDet = false;
                kh.Kh_PelnaNazwa = d.Firma;
                kh.Kh_PlatnikVat = true;
                kh.Kh_Nip = d.NIP;
            }
            decimal wersja = erp_api.wapro.sys.ZnajdzWersje((SqlConnection)this.connValue, (SqlTransaction)this.transValue);
            if (kh.WybierzAkcje(wersja, erp_api.TrybPracy.Edytuj))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
                this.errMsgValue = "Błąd zmiany kontrahenta: " + kh.ErrMsg;
            }
            return retVal;
        }

        /// <summary>
        /// Returns 0 for every group name.
        /// </summary>
        public int GetIdGrupy(string NazwaGrupy)
        {
            return 0;
        }

        /// <summary>
        /// Never writes anything: it sets a fixed error message and returns false, so callers must
        /// treat extra fields as unsupported here.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int kontrahent)
        {
            ErrMsg = "Moduł nie obługuje pól dodatkowych kontrahentów";
            return false;
        }

        /// <summary>
        /// Returns empty mail and phone without a query, whatever ids are passed.
        /// </summary>
        public MailTelefon GetMailTelefon(int kontrahent, int adresHistoria)
        {
            var t = new MailTelefon();
            t.Mail = string.Empty;
            t.Telefon = string.Empty;
            return t;
        }

        /// <summary>
        /// Searches by symbol only, through ZnajdzKontrahentaSymbol, instead of the
        /// ZnajdzKontrahenta call the longer overload uses for symbols. It returns the helper's id
        /// directly rather than a KontrahentSKU.
        /// </summary>
        public int GetKontrahent(string symbol, int FirmaId = 0)
        {
            this.errMsgValue = string.Empty;
            return erp_api.wapro.sys.ZnajdzKontrahentaSymbol(symbol, FirmaId, (SqlConnection)this.connValue, (SqlTransaction)this.transValue);
        }
    }
}
